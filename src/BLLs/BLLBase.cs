/*
 * Gives each record type one business-layer wrapper over its data-access object. The constructor
 * builds a T, the Helper setter hands it a SQLite helper, and each public method forwards to the
 * matching underscore method on that object. List queries come back either as a DataSet or as
 * models built row by row.
 */
using System.Collections.Generic;
using System.Data;
using XDBExport.DALs;
using XDBExport.Models;

namespace XDBExport.BLLs
{
	public abstract class BLLBase<T,T1> : IBLLCommand, IBLLOperation<T1>
		where T : DALBase<T1>,new()
		where T1 : XDBObject
	{
		internal T Dal { get; set; }

		SQLiteHelper IBLLCommand.Helper
		{
			set
			{
				// If Dal has been set to null, the helper is dropped without an error.
				if(Dal != null)
				{
					Dal.SqLiteHelper = value;
				}
			}
		}

		internal BLLBase()
		{
			Dal = new T();
		}

		internal bool AddFromXDB(T1 model)
		{
			return Dal._Create(model);
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(T1 model)
		{
			return Dal._Edit(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete()
		{
			return Dal._Delete();
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public T1 GetModel()
		{
			return Dal._GetObject();
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return Dal._GetList(strWhere);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<T1> GetModelList(string strWhere)
		{
			DataSet ds = Dal._GetList(strWhere);
			// Only the first table of the returned DataSet is read, so an empty table gives an
			// empty list.
			return DataTableToList(ds.Tables[0]);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<T1> DataTableToList(DataTable dt)
		{
			List<T1> modelList = new List<T1>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				T1 model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = Dal._CreateObject(dt.Rows[n]);
					// Rows for which _CreateObject returns null are skipped, so the list can be
					// shorter than the table: 3 rows with one null give 2 models.
					if (model != null)
					{
						modelList.Add(model);
					}
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}

		/// <summary>
		/// 获得记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			return Dal._GetRecordCount(strWhere);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			return Dal._GetListByPage(strWhere, orderby, startIndex, endIndex);
		}

        public bool AddToXDB(T1 model)
        {
            return AddFromXDB(model);
        }
    }
}
