namespace SkylineGlobeShell {
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Text;
    
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class Form1 : System.Windows.Forms.Form {
        
        public System.Windows.Forms.ToolTip ToolTip1;
        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing) {
            if (Disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }
        public virtual System.Windows.Forms.Timer Timer1 {
            get {
                return this._Timer1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler eventHandler = new System.EventHandler(this.Timer1_Tick);
                if ((this._Timer1 != null)) {
                    this._Timer1.Tick -= eventHandler;
                }
                this._Timer1 = value;
                if ((this._Timer1 != null)) {
                    this._Timer1.Tick += eventHandler;
                }
            }
        }
        public virtual System.Windows.Forms.WebBrowser WebBrowser1 {
            get {
                return this._WebBrowser1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.Windows.Forms.WebBrowserDocumentCompletedEventHandler eventHandler = new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebBrowser1_DocumentCompleted);
                if ((this._WebBrowser1 != null)) {
                    this._WebBrowser1.DocumentCompleted -= eventHandler;
                }
                this._WebBrowser1 = value;
                if ((this._WebBrowser1 != null)) {
                    this._WebBrowser1.DocumentCompleted += eventHandler;
                }
            }
        }
        
        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.WebBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            //
            //Timer1
            //
            this.Timer1.Interval = 1;
            //
            //WebBrowser1
            //
            this.WebBrowser1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.WebBrowser1.Location = new System.Drawing.Point(0, 0);
            this.WebBrowser1.Margin = new System.Windows.Forms.Padding(0);
            this.WebBrowser1.Name = "WebBrowser1";
            this.WebBrowser1.Size = new System.Drawing.Size(916, 602);
            this.WebBrowser1.TabIndex = 0;
            //
            //Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 14.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(918, 607);
            this.Controls.Add(this.WebBrowser1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Arial", 8.0F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(4, 30);
            this.Name = "Form1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "SkylineGlobeShell";
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.Timer _Timer1;
        
        private System.Windows.Forms.WebBrowser _WebBrowser1;
    }
}
