namespace TEZCreator
{
    partial class CertPicker
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.OKbutton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.IssuerLabel = new System.Windows.Forms.Label();
            this.ValidLabel = new System.Windows.Forms.Label();
            this.ViewLinkLabel = new System.Windows.Forms.LinkLabel();
            this.certListBox = new System.Windows.Forms.ListBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // OKbutton
            // 
            this.OKbutton.Location = new System.Drawing.Point(12, 291);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(144, 23);
            this.OKbutton.TabIndex = 0;
            this.OKbutton.Text = "OK";
            this.OKbutton.UseVisualStyleBackColor = true;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(162, 291);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(153, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(201, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Pick a certificate for signing";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoEllipsis = true;
            this.NameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NameLabel.Location = new System.Drawing.Point(13, 48);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(302, 17);
            this.NameLabel.TabIndex = 3;
            this.NameLabel.Text = "Loading";
            // 
            // IssuerLabel
            // 
            this.IssuerLabel.AutoEllipsis = true;
            this.IssuerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IssuerLabel.Location = new System.Drawing.Point(13, 78);
            this.IssuerLabel.Name = "IssuerLabel";
            this.IssuerLabel.Size = new System.Drawing.Size(302, 17);
            this.IssuerLabel.TabIndex = 4;
            this.IssuerLabel.Text = "Loading";
            // 
            // ValidLabel
            // 
            this.ValidLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValidLabel.Location = new System.Drawing.Point(13, 108);
            this.ValidLabel.Name = "ValidLabel";
            this.ValidLabel.Size = new System.Drawing.Size(302, 17);
            this.ValidLabel.TabIndex = 5;
            this.ValidLabel.Text = "Loading";
            // 
            // ViewLinkLabel
            // 
            this.ViewLinkLabel.AutoSize = true;
            this.ViewLinkLabel.Location = new System.Drawing.Point(13, 137);
            this.ViewLinkLabel.Name = "ViewLinkLabel";
            this.ViewLinkLabel.Size = new System.Drawing.Size(189, 13);
            this.ViewLinkLabel.TabIndex = 6;
            this.ViewLinkLabel.TabStop = true;
            this.ViewLinkLabel.Text = "Click here to view certificate properties";
            this.ViewLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ViewLinkLabel_LinkClicked);
            // 
            // certListBox
            // 
            this.certListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.certListBox.FormattingEnabled = true;
            this.certListBox.HorizontalScrollbar = true;
            this.certListBox.ItemHeight = 16;
            this.certListBox.Location = new System.Drawing.Point(12, 164);
            this.certListBox.Name = "certListBox";
            this.certListBox.Size = new System.Drawing.Size(303, 116);
            this.certListBox.TabIndex = 7;
            this.certListBox.SelectedIndexChanged += new System.EventHandler(this.certListBox_SelectedIndexChanged);
            // 
            // CertPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 328);
            this.ControlBox = false;
            this.Controls.Add(this.certListBox);
            this.Controls.Add(this.ViewLinkLabel);
            this.Controls.Add(this.ValidLabel);
            this.Controls.Add(this.IssuerLabel);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.OKbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CertPicker";
            this.ShowIcon = false;
            this.Text = "Certificate Dialog";
            this.Load += new System.EventHandler(this.CertPicker_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label IssuerLabel;
        private System.Windows.Forms.Label ValidLabel;
        private System.Windows.Forms.LinkLabel ViewLinkLabel;
        private System.Windows.Forms.ListBox certListBox;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
