/*
 * Wizard step that lets the user pick TerraExplorer option values and writes them into a TEZ as a
 * startup tool page. The constructor registers controls with a ControlPropertyMap and fills the
 * drop-down lists from it. The Get Current Options button reads live values through
 * Helper.SGWorld.GetOptionParam and loads them into the controls. Edits to most controls call
 * CueUiChanges, which reports to frmMain that the step can move forward. CreateTEOptions then
 * turns the control state into a teoptions.html whose Init script calls SetOptionParam per option,
 * plus a Tool.xml pointing at that page; combo indexes and the HeadUpDisplay bit mask are the
 * encoding shared by reading and writing.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using TEPropertyMap;
using TerraExplorerX;

namespace TEZCreator.TEZActions
{
    public partial class __5_TerraExplorerOptions : UserControl, IValidation
    {
        public frmMain _frmMain { get; set; }

        /// <summary>
        /// Starts false, so the wizard cannot advance from this step until CueUiChanges runs after
        /// some edit or after loading the current options.
        /// </summary>
        private Boolean _CanGoForward = false;
        public Boolean CanGoForward
        {
            get { return _CanGoForward; }
        }

        public Boolean CanGoBack
        {
            get { return true; }
        }


        public String NextButtonText
        {
            get { return "Next > "; }
        }

        // Define constants for terrain and models cache sizes
        private const int terrainMaxCache = 2000;
        /// <summary>
        /// Upper limits, in the MB shown beside the text boxes, that the Leave handlers clamp the
        /// terrain and models cache entries to.
        /// </summary>
        private const int modelsMaxCache = 5000;

        public bool OnCompletion()
        {
            return true;
        }

        /// <summary>
        /// Once set, forward stays enabled; nothing here sets _CanGoForward back to false.
        /// </summary>
        public void CueUiChanges()
        {
            _CanGoForward = true;
            _frmMain.CueUiChanges(CanGoBack, CanGoForward, true);
        }

        // Make a class variable of type ControlPropertyMap
        public ControlPropertyMap controlPropertyMap;

        public __5_TerraExplorerOptions(frmMain parentForm)
        {
            InitializeComponent();
            _frmMain = parentForm;
                        
            // Each Add pairs a control name on this form with a TerraExplorer option name. Only
            // the combo entries carry value lists; the rest pass null.
            controlPropertyMap = new ControlPropertyMap(this);
           
            // Use the Add methods to add items to the list of controls
            controlPropertyMap.Add("txt_terrainCache", "TerrainCacheSize", PropertyType.PropertyTypeInt, null);
            controlPropertyMap.Add("txt_modelsCache", "ModelsCacheSize", PropertyType.PropertyTypeInt, null);

            // List order gives the combo item index, and CreateTEOptions writes SelectedIndex
            // directly as the option value, so each entry's position must match its value string:
            // "High" is item 1 and is written as 1.
            controlPropertyMap.Add("cmb_terrainModelQuality", "TerrainModelQuality", PropertyType.PropertyTypeInt, new List<ComboBoxValue>{
                new ComboBoxValue("Normal","0"),
                new ComboBoxValue("High","1"),
                new ComboBoxValue("Best","2")
            });
            
            controlPropertyMap.Add("cmb_speed", "Speed", PropertyType.PropertyTypeInt, new List<ComboBoxValue>{
                new ComboBoxValue("Km/h","0"),
                new ComboBoxValue("Mph","1"),
                new ComboBoxValue("Knots","2")
            });
           
            controlPropertyMap.Add("cmb_altDist", "AltitudeAndDistance", PropertyType.PropertyTypeInt, new List<ComboBoxValue>{
                new ComboBoxValue("Meters","0"),
                new ComboBoxValue("Feet","1")
            });
            controlPropertyMap.Add("cmb_altType", "AltitudeType", PropertyType.PropertyTypeInt, new List<ComboBoxValue>{
                new ComboBoxValue("Above Ground Level (AGL)","0"),
                new ComboBoxValue("Absolute Values","1")
            });
            controlPropertyMap.Add("cmb_latLong", "LatLongCoordinates", PropertyType.PropertyTypeInt, new List<ComboBoxValue>{
                new ComboBoxValue("Decimal Degrees","0"),
                new ComboBoxValue("Degrees, Minutes, Seconds","1"),
                new ComboBoxValue("Degrees, Decimal Minutes","2")
            });

            // These check box and button entries have no combo list, so GenerateOptions skips
            // them.
            controlPropertyMap.Add("cbPyramidCreation", "SuggestPyramidCreation", PropertyType.PropertyTypeInt, null);
            controlPropertyMap.Add("cb_showMgrs", "ShowMGRS", PropertyType.PropertyTypeInt, null);
            controlPropertyMap.Add("chkShowMeasurements", "ShowMeasuresOnObject", PropertyType.PropertyTypeInt, null);
            controlPropertyMap.Add("btn_hudColor", "HudColor", PropertyType.PropertyTypeInt, null);

           
            // Now call a method to fill the combo boxes on the form,  
            // using the structure of the ControlPropertyMap
            GenerateOptions();
        }
       
        /// <summary>
        /// Adds each map entry's EntryText values to the ComboBox found by name, searching child
        /// containers too. For an entry whose control is not a ComboBox, the cast throws and the
        /// empty catch moves on to the next entry.
        /// </summary>
        private void GenerateOptions()
        {
                       
            // Go through all the ControlPropertyMapItems
            foreach (ControlPropertyMapItem cpm in controlPropertyMap.ControlPropertyItems)
            {
                try
                {
                    ComboBox cmb = ((ComboBox)this.Controls.Find(cpm.ControlName, true)[0]);

                    // Go through the ComboValues of each Map Item and populate the comboBox with the values
                    foreach (ComboBoxValue cbv in cpm.ComboValues)
                    {
                        cmb.Items.Add(cbv.EntryText);
                    }
                }
                catch (Exception)
                {
                }

            }
           
        }

        /// <summary>
        /// Decodes the HeadUpDisplay bit mask: 0x1 advanced navigation, 0x100 simplified, 0x2
        /// center sign, 0x4 status bar, 0x8 compass. For example 0x10A checks navigation controls,
        /// simplified, center sign and compass, and leaves advanced and the status bar clear.
        /// </summary>
        public void ApplyHUDValue(int headUpDisplay)
        {
            // Set first because its CheckedChanged handler may check rdoNavAdvance when neither
            // radio is set; the next two lines then overwrite both radios with the bit values.
            cb_navControls.Checked = ((headUpDisplay & 0x100) > 0 | (headUpDisplay & 0x1) > 0);
            rdoSimplified.Checked = ((headUpDisplay & 0x100) > 0);
            rdoNavAdvance.Checked = ((headUpDisplay & 0x1) > 0);
            cb_centerSign.Checked = ((headUpDisplay & 0x2) > 0);
            cb_statusBar.Checked = ((headUpDisplay & 0x4) > 0);
            cb_compass.Checked = ((headUpDisplay & 0x8) > 0);
        }

        private void btnGetCurrentOptions_Click(object sender, EventArgs e)
        {
            // Get the user options from TerraExplorer and put them on the screen
            try
            {
                // The unboxing casts throw if TerraExplorer returns something other than an int.
                // The catch then shows a message, and controls already filled keep their new
                // values.
                int terrainCacheValue = (int)Helper.SGWorld.GetOptionParam("TerrainCacheSize");
                // A cache size of zero or less leaves the text box as it was.
                if (terrainCacheValue > 0)
                {
                    txt_terrainCache.Text = terrainCacheValue.ToString();
                }

                int modelsCacheValue = (int)Helper.SGWorld.GetOptionParam("ModelsCacheSize");
                if (modelsCacheValue > 0)
                {
                    txt_modelsCache.Text = modelsCacheValue.ToString();
                }

                // Check whether the TerrainModelQuality has been set
                if (Helper.SGWorld.GetOptionParam("TerrainModelQuality") != null)
                {
                    cmb_terrainModelQuality.SelectedIndex = (int)Helper.SGWorld.GetOptionParam("TerrainModelQuality");
                }

                cmb_speed.SelectedIndex = (int)Helper.SGWorld.GetOptionParam("Speed"); ;
                cmb_altDist.SelectedIndex = (int)Helper.SGWorld.GetOptionParam("AltitudeAndDistance");
                cmb_altType.SelectedIndex = (int)Helper.SGWorld.GetOptionParam("AltitudeType");
                cmb_latLong.SelectedIndex = (int)Helper.SGWorld.GetOptionParam("LatLongCoordinates"); ;

                cbPyramidCreation.Checked = ((int)Helper.SGWorld.GetOptionParam("SuggestPyramidCreation") == 1);

                cb_showMgrs.Checked = ((int)Helper.SGWorld.GetOptionParam("ShowMGRS") == 1);

                int headUpDisplay = (int)Helper.SGWorld.GetOptionParam("HeadUpDisplay");
                ApplyHUDValue(headUpDisplay);

                chkShowMeasurements.Checked = ((int)Helper.SGWorld.GetOptionParam("ShowMeasuresOnObject") == 1);

                // Get HUD color as integer
                int hudColor = (int)Helper.SGWorld.GetOptionParam("HudColor");
                // FromWin32 reads the int as 0x00BBGGRR, the same layout CreateTEOptions packs
                // back, so the color round-trips.
                btn_hudColor.BackColor = ColorTranslator.FromWin32(hudColor);
            }
            catch
            {
                MessageBox.Show("Unexpected error getting current options.");
            }

            // Runs even after a failed read, so the Next button is enabled either way.
            CueUiChanges();
        }

        private void txt_terrainCache_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.Text != String.Empty)
            {
                int value = 0;
                // Non-numeric text or a value over 2000 becomes 2000, so "2500" turns into "2000".
                // An empty box is left empty and later omitted from the script.
                if (!int.TryParse(txt.Text, out value) || value > terrainMaxCache)
                {
                    txt.Text = terrainMaxCache.ToString();
                }
            }
        }

        private void ConfirmIsInteger(object sender, EventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            int i;

            // Empty text is allowed, so the user can clear the box. Any other non-integer text is
            // rejected, cleared, and focus returns to the box.
            if (textbox.Text != String.Empty && !Int32.TryParse(textbox.Text, out i))
            {
                MessageBox.Show("The text entered was not an integer.", "Invalid Data");
                textbox.Clear();
                textbox.Focus();
            }
            CueUiChanges();
        }

        private void txt_modelsCache_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.Text != String.Empty)
            {
                int value = 0;
                // Same clamp as the terrain cache box, against the 5000 limit.
                if (!int.TryParse(txt.Text, out value) || value > modelsMaxCache)
                {
                    txt.Text = modelsMaxCache.ToString();
                }
            }
        }

        /// <summary>
        /// Keeps the radios consistent with the parent check box. Turning navigation on with no
        /// mode chosen picks the advanced mode; turning it off clears both modes, so neither HUD
        /// navigation bit is written.
        /// </summary>
        private void cb_navControls_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_navControls.Checked)
            {
                if (!rdoNavAdvance.Checked && !rdoSimplified.Checked)
                {
                    rdoNavAdvance.Checked = true;
                }
            }
            else
            {
                rdoNavAdvance.Checked = false;
                rdoSimplified.Checked = false;
            }

            CueUiChanges();
        }

        private void btn_hudColor_Click(object sender, EventArgs e)
        {
            // The dialog opens with its default color, not the current button color. Cancelling
            // leaves the color unchanged and does not call CueUiChanges.
            ColorDialog cd = new ColorDialog();
            if (cd.ShowDialog() == DialogResult.OK)
            {
                btn_hudColor.BackColor = cd.Color;
                CueUiChanges();
            }
        }

        /// <summary>
        /// Writes dirPath\TEOptions\teoptions.html and Tool.xml. Returns false and adds the
        /// exception message to Helper.ErrorText if any step throws.
        /// </summary>
        public Boolean CreateTEOptions(String dirPath)
        {
            Boolean blnSuccess = true;

            try
            {
                // Build the Tool directory folder
                String dir1 = Path.Combine(dirPath, "TEOptions");
                Directory.CreateDirectory(dir1);

                String fileName = "teoptions.html";
                String path = Path.Combine(dir1, fileName);
                String toolPath = Path.Combine(dir1, "Tool.xml");

                // Create the teoptions.html
                StreamWriter teoptionsHtml = new StreamWriter(path);
                String teoptionsHtmlText = String.Empty;

                // Init begins with SetParam(8013, 1) and ends with SetParam(8013, 0), so every
                // SetOptionParam call in the script runs between those two calls.
                teoptionsHtmlText = "<html>\r\n" +
                "<head>\r\n" +
                "\t<script language=\"JavaScript\">\r\n" +
                "\r\n" +
                "\tfunction Init()\r\n" +
                "\t{\r\n" +
                "\t\tSGWorld.SetParam(8013, 1);\r\n";
                if (txt_terrainCache.Text.Length > 0)
                {
                    // The text is inserted as a raw script literal; ConfirmIsInteger and the Leave
                    // clamp keep it a plain integer.
                    teoptionsHtmlText += "\t\tSGWorld.SetOptionParam(\"TerrainCacheSize\", " + txt_terrainCache.Text + ");\r\n";
                }
                if (txt_modelsCache.Text.Length > 0)
                {
                    teoptionsHtmlText += "\t\tSGWorld.SetOptionParam(\"ModelsCacheSize\", " + txt_modelsCache.Text + ");\r\n";
                }
                // An index of -1 means nothing was selected or loaded, and that option is then
                // left out of the script.
                if (cmb_terrainModelQuality.SelectedIndex >= 0)
                {
                    teoptionsHtmlText += "\t\tSGWorld.SetOptionParam(\"TerrainModelQuality\", " + cmb_terrainModelQuality.SelectedIndex.ToString() + ");\r\n";
                }
                if (cmb_speed.SelectedIndex >= 0)
                {
                    teoptionsHtmlText += "\t\tSGWorld.SetOptionParam(\"Speed\", " + cmb_speed.SelectedIndex.ToString() + ");\r\n";
                }
                if (cmb_altDist.SelectedIndex >= 0)
                {
                    teoptionsHtmlText += "\t\tSGWorld.SetOptionParam(\"AltitudeAndDistance\", " + cmb_altDist.SelectedIndex.ToString() + ");\r\n";
                }
                if (cmb_altType.SelectedIndex >= 0)
                {
                    teoptionsHtmlText += "\t\tSGWorld.SetOptionParam(\"AltitudeType\", " + cmb_altType.SelectedIndex.ToString() + ");\r\n";
                }
                if (cmb_latLong.SelectedIndex >= 0)
                {
                    teoptionsHtmlText += "\t\tSGWorld.SetOptionParam(\"LatLongCoordinates\", " + cmb_latLong.SelectedIndex.ToString() + ");\r\n";
                }

                // The three check box options are always written, as 1 or 0.
                teoptionsHtmlText += cb_showMgrs.Checked ? "\t\tSGWorld.SetOptionParam(\"ShowMGRS\", 1);\r\n" : "\t\tSGWorld.SetOptionParam(\"ShowMGRS\", 0);\r\n";
                teoptionsHtmlText += cbPyramidCreation.Checked ? "\t\tSGWorld.SetOptionParam(\"SuggestPyramidCreation\", 1);\r\n" : "\t\tSGWorld.SetOptionParam(\"SuggestPyramidCreation\", 0);\r\n";
                teoptionsHtmlText += chkShowMeasurements.Checked ? "\t\tSGWorld.SetOptionParam(\"ShowMeasuresOnObject\", 1);\r\n" : "\t\tSGWorld.SetOptionParam(\"ShowMeasuresOnObject\", 0);\r\n";

                // Built with the same bits ApplyHUDValue reads. Navigation with advanced mode plus
                // compass gives 0x1 + 0x8 = 9. Navigation with neither radio checked adds no
                // navigation bit.
                int headUpDisplay = 0;
                if (cb_navControls.Checked)
                {
                    if (rdoNavAdvance.Checked)
                    {
                        headUpDisplay += 0x1;     //advanced
                    }
                    else if (rdoSimplified.Checked)
                    {
                        headUpDisplay += 0x100;      //simplified
                    }
                }
                if (cb_centerSign.Checked)
                {
                    headUpDisplay += 0x2;
                }
                if (cb_statusBar.Checked)
                {
                    headUpDisplay += 0x4;
                }
                if (cb_compass.Checked)
                {
                    headUpDisplay += 0x8;
                }


                teoptionsHtmlText += "\t\tSGWorld.SetOptionParam(\"HeadUpDisplay\", " + headUpDisplay.ToString() + ");\r\n";


                // HudColor is written only when at least one HUD element is on.
                if (headUpDisplay > 0)
                {
                    // Packs blue, green, red into 0x00BBGGRR. White gives 0xFFFFFF = 16777215;
                    // R=255, G=128, B=0 gives 128<<8 + 255 = 33023.
                    int hudColor = (btn_hudColor.BackColor.B << 16);
                    hudColor += (btn_hudColor.BackColor.G << 8);
                    hudColor += btn_hudColor.BackColor.R;

                    teoptionsHtmlText += "\t\tSGWorld.SetOptionParam(\"HudColor\", " + hudColor.ToString() + ");\r\n";
                }

                teoptionsHtmlText += "\t\tSGWorld.SetParam(8013, 0);\r\n";

                teoptionsHtmlText += "\t}\r\n" +
                "\r\n" +
                "\t</script>\r\n" +
                "</head>\r\n" +
                "<body onload=\"Init()\">\r\n" +
                "\t<object id=\"SGWorld\" classid=\"CLSID:3a4f91b0-65a8-11d5-85c1-0001023952c1\" style=\"visibility:hidden;height:0 \"></object>\r\n" +
                "</body>\r\n" +
                "</html>\r\n";
                
                teoptionsHtml.WriteLine(teoptionsHtmlText);
                teoptionsHtml.Close();

                // Create the Tool.xml file
                StreamWriter tool = new StreamWriter(toolPath);
                // Path is relative to the TEZ root and matches the TEOptions folder and file name
                // written above.
                String toolText = "<Tool caption=\"TE Options\" id=\"TEOp000\" Path=\"TEOptions\\teoptions.html\" NeedProject=\"0\" RunOnce=\"1\" AutoStart=\"1\"><Ribbon Show=\"0\" Toggle=\"0\"/><Container><Hidden /></Container></Tool>\r\n";
                        
                tool.WriteLine(toolText);
                tool.Close();
            }
            catch (Exception ee)
            {
                Helper.ErrorText.Add(ee.Message);
                blnSuccess = false;
            }

            return blnSuccess;
        }

        /// <summary>
        /// Shared handler for the radios, HUD check boxes and combos; any change there enables
        /// forward navigation.
        /// </summary>
        private void Generic_ItemChanged(object sender, EventArgs e)
        {
            CueUiChanges();
        }
    }
}
