/*
 * Declares the COM dual interface for building a 3DML file from data sources. Callers set the
 * projection, description and project name, add or remove sources, pass an events pointer, then
 * start creation or request an abort. LayerPivot carries an optional pivot position with WKT text,
 * as returned by GetLayerPivot.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace _3DML.Api
{
    /// <summary>
    /// Each coordinate is nullable, so a pivot can carry some axes and leave others unset.
    /// </summary>
    public struct LayerPivot
    {
        public double? X;
        public double? Y;
        public double? Height;
        public string WKT;
    }

    [Guid(GUIDS.I3DMLCreator)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface I3DMLCreator
    {
        string ProjectionWKT { get; set; }

        string Description { get; set; }

        string ProjectName { get; set; }

        /// <summary>
        /// Offsets, scales and rotation angles are passed as strings that default to null, and
        /// zValueUnitsCode defaults to meters.
        /// </summary>
        int AddDataSource(
            string title, 
            string path, 
            string modelPath,
            string projectionWKT = null, 
            string altitudeOffset = null, 
            string scaleX = null,
            string scaleY = null,
            string scaleZ = null,
            string yaw = null, 
            string pitch = null, 
            string roll = null,
            object sgworldForTerrainRelativeAltitude = null,
            bool useZValue = false,
            AltitudeUnitTypeCode zValueUnitsCode = AltitudeUnitTypeCode.Meters);

        void RemoveDataSource(int index);

        /// <summary>
        /// Request abort of non-UI operations and processes
        /// </summary>
        void RequestAbort();

        /// <param name="targetFile">File to write to.</param>
        void BeginCreation(string targetFile);

        /// <summary>
        /// External events
        /// </summary>
        long EventsInterface { set; }

        /// <summary>
        /// ComVisible(false) hides this overload from COM, so only managed callers can pass the x
        /// and y offsets and the extra parameter array.
        /// </summary>
        [ComVisible(false)]
        int AddDataSourceEx(
            string title, 
            string path, 
            string modelPath,
            string projectionWKT = null, 
            string xOffset = null,
            string yOffset = null,
            string altitudeOffset = null, 
            string scaleX = null,
            string scaleY = null,
            string scaleZ = null,
            string yaw = null, 
            string pitch = null, 
            string roll = null,
            object sgworldForTerrainRelativeAltitude = null,
            bool useZValue = false,
            AltitudeUnitTypeCode zValueUnitsCode = AltitudeUnitTypeCode.Meters,
            object[] additionalParameters = null);

        LayerPivot? GetLayerPivot(string path, double UnitScale);
    }

    /// <summary>
    /// The members take the default values 0 to 5 in declaration order, so Meters is 0 and Yards is
    /// 5; COM clients pass these numbers.
    /// </summary>
    [ComVisible(true)]
    public enum AltitudeUnitTypeCode
    {
        Meters,
        Feet,
        Centimeters,
        Decimeters,
        Inches,
        Yards,
    }


}
