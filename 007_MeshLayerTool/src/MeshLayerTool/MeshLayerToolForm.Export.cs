using System.Collections.Generic;
using System.IO;
using TerraExplorerX;

namespace MeshLayerTool
{
    public partial class MeshLayerToolForm
    {
        /// <summary>
        /// Writes the polygons of the viewer's feature layer (of the selected item when no id is
        /// given) into a temporary file, as one well-known-binary geometry collection, for the
        /// exporter's -swkb. Reading the features fills the first 20% of the bar. Returns "" when
        /// the user aborted meanwhile.
        /// </summary>
        private string PrepareFeatureLayerForExport(string layerId)
        {
            if (string.IsNullOrEmpty(layerId))
            {
                layerId = sgworld.ProjectTree.GetNextItem(sgworld.ProjectTree.RootID, ItemCode.SELECTED);
            }
            IFeatures71 features = sgworld.ProjectTree.GetLayer(layerId).ExecuteQuery();
            var polygons = new List<byte[]>();
            foreach (IFeature71 feature in features)
            {
                if (Sgworld_OnImportFeatureLayerProgress(polygons.Count * 100 / features.Count, 100))
                {
                    return "";
                }
                polygons.Add((byte[])feature.Geometry.Wks.ExportToWKB(false));
            }
            Sgworld_OnImportFeatureLayerProgress(100, 100);

            string file = Path.GetTempFileName();
            using (var writer = new BinaryWriter(File.Create(file)))
            {
                // A collection (type 7) in little-endian byte order, followed by the polygons.
                writer.Write((byte)1);
                writer.Write(7);
                writer.Write(polygons.Count);
                polygons.ForEach(writer.Write);
            }
            return file;
        }
    }
}
