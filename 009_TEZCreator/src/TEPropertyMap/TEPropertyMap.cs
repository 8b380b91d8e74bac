/*
 * Links named WinForms controls on a parent UserControl to property names, so a property value can
 * be pushed into the matching control. ControlPropertyMap holds a list of ControlPropertyMapItem
 * entries built through Add. SetValue finds the first item whose name matches, ignoring case,
 * looks up its control by name anywhere under the parent, and writes the value in a way chosen by
 * the control's type. ComboBoxValue pairs a combo entry's shown text with its stored value. Each
 * item can also render a sample XML tag that shows the values it accepts.
 */
using System;

namespace TEPropertyMap
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// One combo choice: EntryText is the shown text, and EntryValue is the value that SetValue
    /// matches and GetHelpString lists.
    /// </summary>
    public class ComboBoxValue
    {
        public string EntryText;
        public string EntryValue;
        public ComboBoxValue(string entryText="", string entryValue="")
        {
            EntryText = entryText;
            EntryValue = entryValue;
        }
    }

    /*
     * 
     * A class to hold a Control Name and its mapped property name
     * 
     */
    public class ControlPropertyMapItem
    {
        public string ControlName = "";
        public string PropertyName = "";
        public PropertyType PropType;
        /// <summary>
        /// Order must match the ComboBox item order, because SetValue selects the index of the
        /// matching entry; null for controls that are not combos.
        /// </summary>
        public List<ComboBoxValue> ComboValues;

        public ControlPropertyMapItem(string controlName = "", string propertyName = "", PropertyType propertyType = PropertyType.PropertyTypeString, List<ComboBoxValue> comboValues = null)
        {
            ControlName = controlName;
            PropertyName = propertyName;
            PropType = propertyType;
            ComboValues = comboValues;
        }
        /*
         * Return a string that is the XML tag for this property and values
         * 
         */
        public string GetHelpString()
        {
            string helpstr = "";
            helpstr += "<" + PropertyName + ">";
            // Combo values take priority over PropType: with values "a" and "b" and PropertyName
            // "Mode", the result is <Mode>a/b</Mode>.
            if (ComboValues != null)
            {
                for (int i = 0; i < ComboValues.Count; i++)
                {
                    if (i > 0)
                    {
                        helpstr += "/";
                    }
                    helpstr += ComboValues[i].EntryValue;
                }
            }
            else
            {
                // Without combo values, a placeholder shows the type; for example, PropertyTypeInt
                // with "Width" gives <Width>0</Width>, and any other PropType leaves the tag
                // empty.
                switch(PropType)
                {
                        case PropertyType.PropertyTypeInt:
                            helpstr += "0";
                            break;
                        case PropertyType.PropertyTypeString:
                            helpstr += "text";
                            break;
                        case PropertyType.PropertyTypeBool:
                            helpstr += "true/false";
                            break;
                }
            }
            helpstr += "</" + PropertyName + ">";
            return helpstr;
        }
    }
    /*
     * A class to manage a list of matching Control names and property names.
     * 
     * When a property value is set, the mapped control on the parent form
     * reflects the change.
     * 
     * Unused properties that are mapped just get ignored.
     * 
     */
    public class ControlPropertyMap
    {
        UserControl _parent;
        public List<ControlPropertyMapItem> ControlPropertyItems;

        public ControlPropertyMap(UserControl parent)
        {
            _parent = parent;

            ControlPropertyItems = new List<ControlPropertyMapItem>();
        }

        public void Add(string controlName, string propertyName, PropertyType propertyType, List<ComboBoxValue> comboValues = null)
        {
            ControlPropertyMapItem item = new ControlPropertyMapItem(controlName, propertyName, propertyType, comboValues);
            ControlPropertyItems.Add(item);
        }

        /// <summary>
        /// Returns false when no item has the property name or when setting fails. Otherwise
        /// returns true, even if the control is none of the four handled types or no combo entry
        /// matched.
        /// </summary>
        public bool SetValue(string propertyName, object value)
        {
            // find the control and set it
            foreach (ControlPropertyMapItem item in ControlPropertyItems)
            {
                if (item.PropertyName.Equals(propertyName,StringComparison.OrdinalIgnoreCase))
                {
                    // Find searches all nested children of the parent; if no control has
                    // ControlName, indexing [0] throws and the catch returns false, as it does for
                    // any other failure while setting.
                    try
                    {
                        // find the control and set the text value 
                        Control control = _parent.Controls.Find(item.ControlName, true)[0];
                        if (control is TextBox)
                        {
                            control.Text = value.ToString();
                        }
                        else if (control is Button)
                        {
                            // A whole-number value is read as a Win32 color, so 255 turns the
                            // button red; any other text becomes the button caption.
                            int colorInt = 0;
                            if (int.TryParse(value.ToString(), out colorInt))
                            {
                                control.BackColor = System.Drawing.ColorTranslator.FromWin32(colorInt);
                            }
                            else
                            {
                                control.Text = value.ToString();
                            }
                        }
                        else if (control is CheckBox)
                        {
                            CheckBox check = (CheckBox)control;
                            bool newChecked = false;
                            // "true" and "false" parse in any letter case; otherwise only "0"
                            // unchecks, so "1" or "yes" checks the box.
                            if (!bool.TryParse(value.ToString(), out newChecked))
                                newChecked = ((value.ToString() == "0") ? false : true);
                            check.Checked = newChecked;
                        }
                        else if (control is ComboBox)
                        {
                            // find the combo index for the entry value                            
                            ComboBox combo = (ComboBox)control;
                            // The index is the position in ComboValues of the exact,
                            // case-sensitive EntryValue; with no match the selection stays as it
                            // was. An item without ComboValues throws here, giving false.
                            for (int index = 0; index < item.ComboValues.Count; index++)
                            {
                                if (item.ComboValues[index].EntryValue == value.ToString())
                                {
                                    combo.SelectedIndex = index;
                                    break;
                                }
                            }
                        }
                        return true;
                    }
                    catch (Exception )
                    {
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first item whose property name matches ignoring case, or null.
        /// </summary>
        public ControlPropertyMapItem FindProperty(string propertyName)
        {
            try
            {
                // enumerate the control value items
                foreach (ControlPropertyMapItem item in ControlPropertyItems)
                {
                    if (item.PropertyName.Equals(propertyName, StringComparison.OrdinalIgnoreCase))
                    {
                        return item;
                    }
                }
            }
            catch (Exception )
            {
                return null;
            }
            return null;
        }
    }
}
