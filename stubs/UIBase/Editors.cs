// Part of the UIBase replacement (see Projection.cs): the property-grid editors and converters,
// and the small helpers the tools call, as plain WinForms.
namespace UIBase
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Globalization;
    using System.Windows.Forms;

    public enum AltitudeUnits
    {
        Meter,
        Feet,
    }

    public static class EnumExtensions
    {
        /// <summary>The text shown for an enum value: its Description attribute, else its name.</summary>
        public static string LocalizedDisplayName(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description?.Description ?? value.ToString();
        }
    }

    /// <summary>Shows a scale as text and reads it back, in the invariant culture.</summary>
    public class ScaleStringConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
            => value is string text ? double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture) : base.ConvertFrom(context, culture, value);

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
            => destinationType == typeof(string) && value is double scale ? scale.ToString(CultureInfo.InvariantCulture) : base.ConvertTo(context, culture, value, destinationType);
    }

    /// <summary>Edits a Projection property with the coordinate-system dialog, owned by currentWindow.</summary>
    public class ProjectionUITypeEditor : UITypeEditor
    {
        public Form currentWindow { get; set; }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) => UITypeEditorEditStyle.Modal;

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            => Projection.SelectNewProjection(currentWindow?.Handle ?? IntPtr.Zero, value as Projection) ?? value;
    }

    /// <summary>Edits a file-name property with an open dialog, or a save dialog when open is false.</summary>
    public class FileNameUITypeEditor : UITypeEditor
    {
        readonly string filter;
        readonly bool open;

        public FileNameUITypeEditor(string filter) : this(filter, true)
        {
        }

        public FileNameUITypeEditor(string filter, bool open)
        {
            this.filter = filter;
            this.open = open;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) => UITypeEditorEditStyle.Modal;

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            using (FileDialog dialog = open ? (FileDialog)new OpenFileDialog() : new SaveFileDialog())
            {
                dialog.Filter = filter;
                dialog.FileName = value as string ?? "";
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : value;
            }
        }
    }

    public static class ROTHelper
    {
        /// <summary>
        /// Finds a running viewer in the Windows running-object table. There is no such table
        /// here, so no viewer is ever found.
        /// </summary>
        public static object GetSGWorldFromROT(Guid moniker, Guid classId) => null;
    }
}

namespace UIBase.Controller
{
    using System.Windows.Forms;

    public interface ICommonDialogController
    {
        DialogResult AskUserYesNoCancel(string message);

        DialogResult Message(string message);
    }

    /// <summary>Message boxes under one title.</summary>
    public class CommonDialogController : ICommonDialogController
    {
        public string MessageBoxTitle { get; set; }

        public DialogResult AskUserYesNoCancel(string message) => MessageBox.Show(message, MessageBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

        public DialogResult Message(string message) => MessageBox.Show(message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }
}

namespace UIBase.SmartGridIdentification
{
    /// <summary>Terrain heights for models placed relative to the terrain.</summary>
    public interface IAltitudeService
    {
    }

    /// <summary>Terrain heights from a running viewer.</summary>
    public class TEAltitudeService : IAltitudeService
    {
        public TEAltitudeService(object sgworld)
        {
            SGWorld = sgworld;
        }

        public object SGWorld { get; }
    }
}
