/*
 * Base for database access objects. A path is set, a SQLite helper is built lazily from that path,
 * and typed BLLs are handed out sharing that one helper, whose connection Open and Close manage
 * for all of them.
 */
using System;
using System.Data.SQLite;
using XDBExport.BLLs;
using XDBExport.DALs;

namespace XDBExport.SqlData
{
    public abstract class SqliteOperation
    {
        //文件路径
        public string XdbPath { get; set; }

        protected SQLiteHelper helper;

        internal SQLiteHelper Helper
        {
            get
            {
                // Built on first access from the current XdbPath. Changing XdbPath afterwards does
                // not rebuild an existing helper.
                if (helper == null)
                {
                    helper = new SQLiteHelper(XdbPath);
                }
                return helper;
            }
            set
            {
                helper = value;
            }
        }

        /// <summary>根据BLL类型获取实例</summary>
        internal abstract IBLLCommand GetBLLCommand(Type bllType);

        #region 接口

        /// <summary>获取指定类型的BLL</summary>
        public T GetBLL<T>() where T : IBLLCommand
        {
            // A null or empty path returns default(T) before any helper is created.
            if (string.IsNullOrEmpty(XdbPath))
            {
                return default(T);
            }
            var value = (T)GetBLLCommand(typeof(T));
            if (value == null)
            {
                return default(T);
            }
            // Gives the BLL this operation's shared helper, so its queries run through the
            // connection that Open and Close control.
            value.Helper = Helper;
            return value;
        }

        /// <summary>打开数据库链接</summary>
        public void Open()
        {
            if (Helper != null)
            {
               Helper.OpenConnection();
            }
        }
        /// <summary>关闭数据库链接</summary>
        public void Close()
        {
            if (Helper != null)
            {
                Helper.CloseConnection();
            }
        }
        /// <summary>返回数据库链接状态</summary>
        public System.Data.ConnectionState GetConnState()
        {
            if (Helper == null)
            {
                return System.Data.ConnectionState.Closed;
            }
            return Helper.GetState();
        }
        #endregion
    }
}
