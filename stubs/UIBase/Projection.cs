// Replacement for the maker's UI kit (UIBase), which is not to be had: a coordinate system as the
// 3DML library and the tools pass it around, with only the members they call. ProjNET reads the
// well-known text and builds the systems that an EPSG code names.
namespace UIBase
{
    using System;
    using System.Windows.Forms;
    using ProjNet.CoordinateSystems;

    public class Projection
    {
        /// <summary>No coordinate system: what a source without one of its own has.</summary>
        public static readonly Projection Unknown = new Projection("");

        readonly CoordinateSystem system;

        /// <summary>
        /// The systems ProjNET builds itself: WGS 84 (4326), WGS 84 geocentric (4978), Web
        /// Mercator (3857) and the WGS 84 UTM zones (326xx, 327xx).
        /// </summary>
        public Projection(int epsg)
        {
            if (epsg == 4326)
                system = GeographicCoordinateSystem.WGS84;
            else if (epsg == 4978)
                system = GeocentricCoordinateSystem.WGS84;
            else if (epsg == 3857)
                system = ProjectedCoordinateSystem.WebMercator;
            else if (epsg > 32600 && epsg <= 32660 || epsg > 32700 && epsg <= 32760)
                system = ProjectedCoordinateSystem.WGS84_UTM(epsg % 100, epsg < 32700);
            else
                throw new ArgumentException($"EPSG:{epsg} is not known here", nameof(epsg));
            WKT = system.WKT;
        }

        /// <summary>From well-known text; null or empty gives the unknown system. Text that is not well-known text throws.</summary>
        public Projection(string wkt) : this(wkt, true)
        {
        }

        /// <summary>With readWkt false the text is taken as it is, unread.</summary>
        public Projection(string wkt, bool readWkt)
        {
            WKT = wkt ?? "";
            if (readWkt && WKT.Length > 0)
                system = (CoordinateSystem)new CoordinateSystemFactory().CreateFromWkt(WKT);
        }

        public string WKT { get; }

        /// <summary>The name the well-known text gives the system.</summary>
        public string GetDescription()
        {
            if (WKT.Length == 0)
                return "Unknown";
            return (system ?? (CoordinateSystem)new CoordinateSystemFactory().CreateFromWkt(WKT)).Name;
        }

        /// <summary>Asks for a new system, by EPSG code or well-known text; null when the user cancels.</summary>
        public static Projection SelectNewProjection(IntPtr ownerHwnd, Projection current)
        {
            using (var form = new Form { Text = "Coordinate System", Width = 520, Height = 260, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                var label = new Label { Text = "EPSG code or well-known text:", Dock = DockStyle.Top };
                var text = new TextBox { Multiline = true, Dock = DockStyle.Fill, Text = current?.WKT ?? "", ScrollBars = ScrollBars.Vertical };
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                buttons.Controls.AddRange(new Control[] { cancel, ok });
                form.Controls.AddRange(new Control[] { text, label, buttons });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog(Control.FromHandle(ownerHwnd)) != DialogResult.OK)
                    return null;
                string entry = text.Text.Trim();
                return int.TryParse(entry, out int epsg) ? new Projection(epsg) : new Projection(entry);
            }
        }

        public override bool Equals(object obj) => obj is Projection other && other.Key == Key;

        public override int GetHashCode() => Key.GetHashCode();

        /// <summary>The text as ProjNET writes it back, so that one system in two spellings is equal.</summary>
        string Key => system?.WKT ?? WKT;

        public static bool operator ==(Projection a, Projection b) => a is null ? b is null : a.Equals(b);

        public static bool operator !=(Projection a, Projection b) => !(a == b);

        public override string ToString() => GetDescription();
    }
}
