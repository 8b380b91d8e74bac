// Replacement for the DotNetBar control suite (a commercial WinForms library that is not to be
// had): thin WinForms-derived controls with only the members the model import tool uses.
namespace DevComponents.DotNetBar
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    public enum ePropertyGridHelpType { }

    /// <summary>
    /// This enum has no members, so ManagerStyle can only hold its default or a value cast from a
    /// number; DotNetBar's eStyle names its styles.
    /// </summary>
    public enum eStyle { }

    public enum eButtonColor { }

    public enum eDotNetBarStyle { }

    public enum eCornerType { Square }

    public enum eProgressItemType { Standard, Marquee }

    /// <summary>The look of a control's background; only its corners here.</summary>
    public class ElementStyle
    {
        public eCornerType CornerType { get; set; }
    }

    public class ButtonX : Button
    {
        /// <summary>
        /// ColorTable and Style are only stored, and the button draws as a plain WinForms Button,
        /// whereas DotNetBar's ButtonX draws itself with the chosen colour table and style.
        /// </summary>
        public eButtonColor ColorTable { get; set; }

        public eDotNetBarStyle Style { get; set; }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>Sets the look of the application's forms; the colours are kept, the look is WinForms'.</summary>
    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        public eStyle ManagerStyle { get; set; }

        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    public delegate void ConvertValueEventHandler(object sender, ConvertValueEventArgs e);

    public class ConvertValueEventArgs : EventArgs
    {
        public ConvertValueEventArgs(object typedValue) { TypedValue = typedValue; }

        public object TypedValue { get; }

        public string StringValue { get; set; }

        public bool IsConverted { get; set; }
    }

    public delegate void ProvideUITypeEditorEventHandler(object sender, ProvideUITypeEditorEventArgs e);

    public class ProvideUITypeEditorEventArgs : EventArgs
    {
        public ProvideUITypeEditorEventArgs(PropertyDescriptor propertyDescriptor) { PropertyDescriptor = propertyDescriptor; }

        public PropertyDescriptor PropertyDescriptor { get; }

        public UITypeEditor UITypeEditor { get; set; }

        public bool EditorSpecified { get; set; }
    }

    /// <summary>
    /// A property grid whose handlers choose each property's editor (ProvideUITypeEditor) and the
    /// text shown for its value (ConvertPropertyValueToString).
    /// </summary>
    public class AdvPropertyGrid : PropertyGrid, ISupportInitialize
    {
        public event ConvertValueEventHandler ConvertPropertyValueToString;

        public event ProvideUITypeEditorEventHandler ProvideUITypeEditor;

        public Color GridLinesColor { get => LineColor; set => LineColor = value; }

        public ePropertyGridHelpType HelpType { get; set; }

        /// <summary>
        /// The objects edited (a row being removed has none); the grid sees them through descriptors
        /// that ask the handlers.
        /// </summary>
        public new object[] SelectedObjects
        {
            get => base.SelectedObjects.Select(selected => ((Edited)selected).Target).ToArray();
            set => base.SelectedObjects = value.Where(target => target != null).Select(target => (object)new Edited(this, target)).ToArray();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        class Edited : CustomTypeDescriptor
        {
            readonly AdvPropertyGrid grid;

            public Edited(AdvPropertyGrid grid, object target) : base(TypeDescriptor.GetProvider(target).GetTypeDescriptor(target))
            {
                this.grid = grid;
                Target = target;
            }

            public object Target { get; }

            public override object GetPropertyOwner(PropertyDescriptor pd) => Target;

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
                => new PropertyDescriptorCollection(base.GetProperties(attributes).Cast<PropertyDescriptor>().Select(property => (PropertyDescriptor)new Property(grid, property)).ToArray());

            public override PropertyDescriptorCollection GetProperties() => GetProperties(null);
        }

        class Property : PropertyDescriptor
        {
            readonly AdvPropertyGrid grid;
            readonly PropertyDescriptor inner;

            public Property(AdvPropertyGrid grid, PropertyDescriptor inner) : base(inner)
            {
                this.grid = grid;
                this.inner = inner;
            }

            public override Type ComponentType => inner.ComponentType;
            public override bool IsReadOnly => inner.IsReadOnly;
            public override Type PropertyType => inner.PropertyType;
            public override bool CanResetValue(object component) => inner.CanResetValue(component);
            public override object GetValue(object component) => inner.GetValue(component);
            public override void ResetValue(object component) => inner.ResetValue(component);
            public override void SetValue(object component, object value) => inner.SetValue(component, value);
            public override bool ShouldSerializeValue(object component) => inner.ShouldSerializeValue(component);

            public override object GetEditor(Type editorBaseType)
            {
                var e = new ProvideUITypeEditorEventArgs(inner);
                grid.ProvideUITypeEditor?.Invoke(grid, e);
                return e.EditorSpecified ? e.UITypeEditor : inner.GetEditor(editorBaseType);
            }

            public override TypeConverter Converter => new Shown(grid, inner.Converter);
        }

        /// <summary>The value's own converter, with the text the handler gives it.</summary>
        class Shown : TypeConverter
        {
            readonly AdvPropertyGrid grid;
            readonly TypeConverter inner;

            public Shown(AdvPropertyGrid grid, TypeConverter inner)
            {
                this.grid = grid;
                this.inner = inner;
            }

            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => inner.CanConvertFrom(context, sourceType);

            public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) => inner.ConvertFrom(context, culture, value);

            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => inner.CanConvertTo(context, destinationType);

            public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string))
                {
                    var e = new ConvertValueEventArgs(value);
                    grid.ConvertPropertyValueToString?.Invoke(grid, e);
                    if (e.IsConverted)
                        return e.StringValue;
                }
                return inner.ConvertTo(context, culture, value, destinationType);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => inner.GetStandardValuesSupported(context);

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => inner.GetStandardValuesExclusive(context);

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) => inner.GetStandardValues(context);

            public override bool GetPropertiesSupported(ITypeDescriptorContext context) => inner.GetPropertiesSupported(context);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    using System.Windows.Forms;

    /// <summary>
    /// This column adds nothing to a text box column, so its cells are plain text cells rather than
    /// DotNetBar's LabelX cells.
    /// </summary>
    public class DataGridViewLabelXColumn : DataGridViewTextBoxColumn
    {
    }

    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public eProgressItemType ProgressType
        {
            get => Style == ProgressBarStyle.Marquee ? eProgressItemType.Marquee : eProgressItemType.Standard;
            set => Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous;
        }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    using System.Drawing;

    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; }

        public Color BaseColor { get; }
    }
}
