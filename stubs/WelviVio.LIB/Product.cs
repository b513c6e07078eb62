// Stand-in for the maker's WelviVio.LIB assembly, which no registry serves: only the member that
// XDBExport calls.
using System;

namespace WelviVio.LIB
{
    public static class Product
    {
        /// <summary>The folder that the running program's data lies in, ending in a separator.</summary>
        public static string DataLocation
        {
            get { return AppContext.BaseDirectory; }
        }
    }
}
