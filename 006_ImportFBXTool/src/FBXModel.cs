/*
 * Holds the settings for converting one model file into a 3dml output, and shows them in a
 * property grid with localized categories, names and descriptions. The constructor fills in
 * defaults and, when Program.SGWorld is present, takes the altitude units and terrain projection
 * from it. It then reads the file's pivot through _3DMLCreator while the parsing dialog of
 * ProcessingForm runs on its own thread. Changing AltitudeUnits reads the pivot again, so X, Y,
 * Altitude and Projection can change. ProcessingForm later reads these values and sets
 * ConversionSucceded.
 */
using System;
using System.ComponentModel;
using System.IO;
using _3DML.Api;
using UIBase;

namespace ImportFBXTool
{
    class FBXModel
    {
        public FBXModel(String path)
        {
            InputPath = path;
            // The output goes next to the input with the extension replaced, e.g. C:\m\house.fbx
            // becomes C:\m\house.3dml.
            OutputPath = Path.ChangeExtension(InputPath, "3dml");
            Projection = new Projection(4326);
            AltitudeUnits = AltitudeUnits.Meter;
            Scale = 1;
            Title = Path.GetFileNameWithoutExtension(InputPath);

            // An option value of 0 means metres and any other value means feet. The terrain's WKT
            // replaces the default projection only when it is not empty.
            if (Program.SGWorld != null)
            {
                // From Terra Explorer (SGWorld)
                AltitudeUnits = ((int)Program.SGWorld.GetOptionParam("AltitudeAndDistance") == 0 ? AltitudeUnits.Meter : AltitudeUnits.Feet);
                if (!string.IsNullOrEmpty(Program.SGWorld.Terrain.CoordinateSystem.WellKnownText))
                {
                    Projection = new Projection(Program.SGWorld.Terrain.CoordinateSystem.WellKnownText);
                }
            }

            // The finally block makes sure HideParsingBIM runs even if reading the pivot throws,
            // so the main form is enabled again.
            try
            {
                ProcessingForm.ShowParsingBIM();

                updatePivot();
            }
            finally
            {
                ProcessingForm.HideParsingBIM();
            }
        }

        /// <summary>
        /// Asks _3DMLCreator for the pivot of the input file, passing 1 for metres and 0.3048
        /// otherwise. When there is no pivot, nothing changes. Otherwise X and Y are replaced,
        /// Altitude only when a height is given, and Projection only when the WKT is not empty and
        /// building the Projection does not throw; if it throws, the current Projection is kept.
        /// </summary>
        private void updatePivot()
        {
            var _3dmlc = new _3DMLCreator();
            var pivot = _3dmlc.GetLayerPivot(InputPath, _altitudeUnits == AltitudeUnits.Meter ? 1 : 0.3048);

            if (pivot.HasValue)
            {
                X = pivot.Value.X;
                Y = pivot.Value.Y;

                if (pivot.Value.Height != null)
                {
                    Altitude = pivot.Value.Height.Value;
                }

                try
                {
                    if (!string.IsNullOrEmpty(pivot.Value.WKT))
                    {
                        Projection = new Projection(pivot.Value.WKT);
                    }
                }
                catch { }
            }
        }

        [LocalizedCategory("General")]
        [LocalizedDisplayName("InputPath")]
        [LocalizedDescription("InputPathDescription")]
        public String InputPath { get; set; } // Source location of FBX input files.

        [LocalizedCategory("General")]
        [LocalizedDisplayName("Title")]
        [LocalizedDescription("TitleDescription")]
        public String Title { get; set; } // Title for the data source (3dml).

        [LocalizedCategory("General")]
        [LocalizedDisplayName("OutputPath")]
        [LocalizedDescription("OutputPathDescription")]
        public String OutputPath { get; set; } // Destination location for the 3dml output.

        /// <summary>
        /// Defaults to 1 and is passed unchanged to AddBIMDataSource; the grid edits it as text
        /// through ScaleStringConverter.
        /// </summary>
        [LocalizedCategory("General")]
        [LocalizedDisplayName("Scale")]
        [TypeConverter(typeof(ScaleStringConverter))]
        [LocalizedDescription("ScaleDescription")]
        public double Scale { get; set; }

        [LocalizedCategory("General")]
        [LocalizedDisplayName("PaletteFile")]
        [LocalizedDescription("PaletteFileDescription")]
        public String PalettePath { get; set; } // Source of the color palette resource.

        /// <summary>
        /// Stays null when no pivot was found; ProcessingForm then passes 0.
        /// </summary>
        [LocalizedCategory("Position")]
        [LocalizedDisplayName("CenterX")]
        [LocalizedDescription("CenterXDescription")]
        public double? X { get; set; }

        [LocalizedCategory("Position")]
        [LocalizedDisplayName("CenterY")]
        [LocalizedDescription("CenterYDescription")]
        public double? Y { get; set; }

        [LocalizedCategory("Position")]
        [LocalizedDisplayName("Projection")]
        [LocalizedDescription("ProjectionDescription")]
        public Projection Projection { get; set; }

        [LocalizedCategory("Position")]
        [LocalizedDisplayName("Altitude")]
        [LocalizedDescription("AltitudeDescription")]
        public double Altitude { get; set; }

        /// <summary>
        /// Backing field, compared in the setter so that assigning the same unit does not read the
        /// pivot again.
        /// </summary>
        private  AltitudeUnits _altitudeUnits;
        [LocalizedCategory("Position")]
        [LocalizedDisplayName("AltitudeUnits")]
        [LocalizedDescription("AltitudeUnitsDescription")]
        public AltitudeUnits AltitudeUnits
        {
            get { return _altitudeUnits; }
            // A new unit replaces the position with values read in that unit. This read runs
            // without the parsing dialog.
            set { if (_altitudeUnits != value) { _altitudeUnits = value; updatePivot(); } }
        }

        /// <summary>
        /// Hidden from the grid. ProcessingForm sets it after each model, and Form1 counts it for
        /// the result message.
        /// </summary>
        [Browsable(false)]
        public bool ConversionSucceded { get; set; }

        /// <summary>
        /// Only the file name is shown, e.g. "house.fbx".
        /// </summary>
        public override string ToString()
        {
            return Path.GetFileName(InputPath);
        }
    }
}
