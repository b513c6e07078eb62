/*
 * Abstract base for SQLite data-access classes over one model type derived from XDBObject.
 * Subclasses supply create, edit, delete, row-to-object mapping, filtered lists, counts and paged
 * queries. The base only holds a settable helper and a table name.
 */
using System.Data;
using System.Data.SQLite;

namespace XDBExport.DALs
{
    public abstract class DALBase<T> where T : Models.XDBObject
    {
        protected DALBase()
        {
        }

        internal abstract bool _Create(T model);
        internal abstract bool _Edit(T model);
        internal abstract bool _Delete();
        internal abstract T _GetObject();
        internal abstract T _CreateObject(DataRow row);
        internal abstract DataSet _GetList(string strWhere);
        internal abstract int _GetRecordCount(string strWhere);
        internal abstract DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);

        /// <summary>
        /// Null until assigned through SqLiteHelper; the base class never sets it itself.
        /// </summary>
        private SQLiteHelper sqLiteHelper;

        internal SQLiteHelper SqLiteHelper
        {
            get { return sqLiteHelper; }
            set { sqLiteHelper = value; }
        }

        /// <summary>
        /// 表名
        /// </summary>
        protected string TableName { get; set; }
    }
}
