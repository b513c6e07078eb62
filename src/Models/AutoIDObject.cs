/*
 * Assigns ids lazily from the shared static counter XDBObject.objIndex. Writes through Id are
 * discarded by the empty setter.
 */
namespace XDBExport.Models
{
    public class AutoIdObject : XDBObject
    {
        public override long? Id
        {
            get
            {
                if (!base.Id.HasValue)
                {
                    // The first read of an unset or zero id takes the counter's current value and
                    // advances it, so the order of reads decides numbering.
                    base.Id = XDBObject.objIndex;
                    XDBObject.objIndex++;
                }
                else if (base.Id.Value == 0)
                {
                    base.Id = XDBObject.objIndex;
                    XDBObject.objIndex++;
                }
                return base.Id;
            }
            // 目前只能自动生成自动ID，不能自定义ID
            set
            {
                //不能设置
            }
        }
    }
}
