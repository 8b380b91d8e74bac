using System.Collections.Generic;

namespace MeshLayerTool
{
    /// <summary>
    /// What a run starts from: the mesh, the output folder, and the polygon layers offered in the
    /// grid (from the viewer's project; none without it).
    /// </summary>
    public class MLInput
    {
        public string MeshLayerPathName { get; set; } = "";

        public string OutputFolderPath { get; set; } = "";

        public List<InputLayers> Layers { get; set; } = new List<InputLayers>();
    }

    /// <summary>
    /// A polygon layer of the viewer's project, as a row of the grid.
    /// </summary>
    public class InputLayers
    {
        public bool use { get; set; }

        public string Name { get; set; }

        public string Path { get; set; }

        /// <summary>The layer's id in the viewer's project tree.</summary>
        public string Id { get; set; } = "";

        public double Buffer { get; set; }

        /// <summary>The number of features, or a negative number when it is not known.</summary>
        public int FeatureCount { get; set; }
    }
}
