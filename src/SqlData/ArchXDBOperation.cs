/*
 * Supplies the BLL objects for one database file at a given path. The constructor stores the path
 * in XdbPath, and GetBLLCommand maps each requested BLL type to a fresh instance through an
 * explicit chain of type comparisons. The base class's GetBLL calls GetBLLCommand and then
 * attaches its shared helper, so callers should get BLLs through GetBLL rather than by calling
 * this method directly.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using XDBExport.BLLs;

namespace XDBExport.SqlData
{
    public class ArchXDBOperation : SqliteOperation
    {
        /// <summary>
        /// Directory holding the executing assembly, computed once when the type is initialized.
        /// </summary>
        public static readonly string curtPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// Only the path is stored here. The helper is built lazily from this path by the base
        /// Helper getter on its first access.
        /// </summary>
        public ArchXDBOperation(string path)
        {
            XdbPath = path;
        }

        /// <summary>
        /// Compares types exactly with ==, so a subclass of a listed BLL type matches no branch and
        /// gets null. Each call builds a new instance, and nothing is cached between calls.
        /// </summary>
        internal override IBLLCommand GetBLLCommand(Type bllType)
        {
            // Every supported BLL needs its own branch in this chain, unlike SqliteMepOperation,
            // which builds any IBLLCommand type by reflection.
            if (bllType==typeof(BalconysBLL))
            {
                return new BalconysBLL();
            }
            else if (bllType == typeof(BuildingBCsBLL))
            {
                return new BuildingBCsBLL();
            }
            else if (bllType == typeof(BuildingInformationsBLL))
            {
                return new BuildingInformationsBLL();
            }
            else if (bllType == typeof(ColumnsBLL))
            {
                return new ColumnsBLL();
            }
            else if (bllType == typeof(DoorsBLL))
            {
                // For example, GetBLL<DoorsBLL>() reaches this branch and gets a new DoorsBLL, and
                // GetBLL then sets that object's Helper.
                return new DoorsBLL();
            }
            else if (bllType == typeof(ElevatorsBLL))
            {
                return new ElevatorsBLL();
            }
            else if (bllType == typeof(GeometrysBLL))
            {
                return new GeometrysBLL();
            }
            else if (bllType == typeof(HandrailBreastBoardsBLL))
            {
                return new HandrailBreastBoardsBLL();
            }
            else if (bllType == typeof(LODRelationsBLL))
            {
                return new LODRelationsBLL();
            }
            else if (bllType == typeof(MaterialsBLL))
            {
                return new MaterialsBLL();
            }
            else if (bllType == typeof(PlatformsBLL))
            {
                return new PlatformsBLL();
            }
            else if (bllType == typeof(ProjectInformationsBLL))
            {
                return new ProjectInformationsBLL();
            }
            else if (bllType == typeof(ProxysBLL))
            {
                return new ProxysBLL();
            }
            else if (bllType == typeof(RampsBLL))
            {
                return new RampsBLL();
            }
            else if (bllType == typeof(RoofsBLL))
            {
                return new RoofsBLL();
            }
            else if (bllType == typeof(SlabsBLL))
            {
                return new SlabsBLL();
            }
            else if (bllType == typeof(SpacesBLL))
            {
                return new SpacesBLL();
            }
            else if (bllType == typeof(StairsBLL))
            {
                return new StairsBLL();
            }
            else if (bllType == typeof(StepssBLL))
            {
                return new StepssBLL();
            }
            else if (bllType == typeof(StoreyGraphicElementRelationsBLL))
            {
                return new StoreyGraphicElementRelationsBLL();
            }
            else if (bllType == typeof(StoreysBLL))
            {
                return new StoreysBLL();
            }
            else if (bllType == typeof(TexturesBLL))
            {
                return new TexturesBLL();
            }
            else if (bllType == typeof(WallOfSpaceRelationsBLL))
            {
                return new WallOfSpaceRelationsBLL();
            }
            else if (bllType == typeof(WindowsBLL))
            {
                return new WindowsBLL();
            }
            else if (bllType == typeof(XDBInformationsBLL))
            {
                return new XDBInformationsBLL();
            }
            else if (bllType == typeof(XDBInternalDataInformationsBLL))
            {
                return new XDBInternalDataInformationsBLL();
            }
            else if (bllType == typeof(WallsBLL))
            {
                return new WallsBLL();
            }
            else if (bllType == typeof(LanesBLL))
            {
                return new LanesBLL();
            }
            else {
                // An unlisted type yields null, which GetBLL turns into default(T) for its caller.
                return null;
            }
        }
    }
}
