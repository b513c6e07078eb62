using XDBExport;
using XDBExport.DALs;
using XDBExport.Models;

namespace XDBExport.BLLs
{
    /// <summary>
    /// XDB执行相关操作的接口
    /// </summary>
    public interface IBLLCommand
    {
        /// <summary>
        /// The helper is set-only, so implementers receive it from outside and callers cannot read
        /// it back through this interface.
        /// </summary>
        SQLiteHelper Helper { set; }
    }

    /// <summary>
    /// XDB的基础对象数据进行操作的接口
    /// </summary>
    public interface IBLLOperation<T> where T : XDBObject
    {
        /// <summary>
        /// 添加XDB模型对象数据到XDB中。
        /// </summary>
        /// <param name="model">XDB模型对象。</param>
        /// <returns>若添加成功，则返回true，否则返回false。</returns>
        bool AddToXDB(T model);
    }
}
