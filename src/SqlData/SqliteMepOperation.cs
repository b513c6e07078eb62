/*
 * Provides three discipline singletons, for electrical, mechanical and plumbing, over a common
 * base that points at a chosen database file and builds BLLs by reflection. Each singleton lives
 * for the whole process and holds a single XdbPath and helper, so calling InitOperation retargets
 * it for every caller that uses it. Each singleton also gives the full path of its own template
 * database, kept in a Template folder beside the executing assembly.
 */
using XDBExport.BLLs;
using XDBExport.DALs;

namespace XDBExport.SqlData
{
    public class SqliteElectricalOperation : SqliteMepOperation
    {
        /// <summary>
        /// Created eagerly by the static initializer. The private constructor stops any other
        /// instance from being made.
        /// </summary>
        private static SqliteElectricalOperation instance = new SqliteElectricalOperation();

        public static SqliteElectricalOperation Instance
        {
            get
            {
                return instance;
            }
        }

        private SqliteElectricalOperation()
        {
        }

        public string GetTemplateFileName()
        {
            return GetTemplateFileName("ElectricalTemplate.db");
        }
    }

    public class SqliteMechanicalOperation : SqliteMepOperation
    {
        private static SqliteMechanicalOperation instance = new SqliteMechanicalOperation();

        public static SqliteMechanicalOperation Instance
        {
            get
            {
                return instance;
            }
        }

        private SqliteMechanicalOperation()
        {
        }

        public string GetTemplateFileName()
        {
            return GetTemplateFileName("MechanicalTemplate.db");
        }
    }

    public class SqlitePlumbingOperation : SqliteMepOperation
    {
        private static SqlitePlumbingOperation instance = new SqlitePlumbingOperation();

        public static SqlitePlumbingOperation Instance
        {
            get
            {
                return instance;
            }
        }

        private SqlitePlumbingOperation()
        {
        }

        public string GetTemplateFileName()
        {
            return GetTemplateFileName("PlumbingTemplate.db");
        }
    }


    public class SqliteMepOperation : SqliteOperation
    {
        public void InitOperation(string filePath)
        {
            XdbPath = filePath;
            // Replaces the helper at once, because the lazy Helper getter only builds a helper
            // when none exists and would otherwise keep the one for the previous path.
            helper = new SQLiteHelper(XdbPath);
        }
        /// <summary>获取BLL类</summary>
        internal override IBLLCommand GetBLLCommand(System.Type bllType)
        {
            //根据类型创建BLL的实例
            try
            {
                // CreateInstance needs a public parameterless constructor. Any exception, for
                // example for an abstract type, is swallowed and the method returns null.
                var value = System.Activator.CreateInstance(bllType);
                // A created object that is not an IBLLCommand is dropped, and null is returned.
                if (value is IBLLCommand)
                {
                    return value as IBLLCommand;
                }
            }
            catch (System.Exception)
            {
            }
            return null;
        }

        protected string GetTemplateFileName(string file)
        {
            var curtPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // For example, with the assembly in directory D, passing "PlumbingTemplate.db" gives
            // D\Template\PlumbingTemplate.db.
            return System.IO.Path.Combine(curtPath, "Template", file);
        }
    }
}
