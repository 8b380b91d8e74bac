/*
 * Modal dialog that lets the user choose one signing certificate from a given collection. The
 * constructor keeps only certificates whose key usage includes digital signature. On load, those
 * with a private key are wrapped and bound to the list, and the first is selected. Changing the
 * selection refreshes the subject, issuer and validity labels, and the link opens the system
 * certificate viewer. OK adds the selection to picks, which callers read after an OK result.
 */
using System;

namespace TEZCreator
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography.X509Certificates;
    using System.Windows.Forms;

    public partial class CertPicker : Form
    {
        X509Certificate2Collection _certs;
        List<CertWrapper> wrappers = new List<CertWrapper>();
        /// <summary>
        /// Holds the chosen certificate after OK; stays empty on cancel.
        /// </summary>
        public X509Certificate2Collection picks = new X509Certificate2Collection();

        public CertPicker(X509Certificate2Collection certs)
        {
            InitializeComponent();
            // validOnly false keeps expired or untrusted certificates, so only key usage is
            // checked.
            _certs = certs.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, false);
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            // OK with no selection acts like Cancel and leaves picks empty.
            if (certListBox.SelectedItem == null)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            picks.Add(((CertWrapper)certListBox.SelectedItem).cert);
            DialogResult = DialogResult.OK;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void CertPicker_Load(object sender, EventArgs e)
        {
            // With nothing left after the key-usage filter, the dialog closes at once.
            if (_certs.Count < 1)
            {
                this.Close();
                return;
            }
            foreach (X509Certificate2 c in _certs)
            {
                // Certificates without a private key cannot sign and are left out; if all are
                // dropped, the list is empty and the labels keep their Loading text.
                if (c.HasPrivateKey)
                {
                    CertWrapper wrapper = new CertWrapper();
                    wrapper.cert = c;
                    wrappers.Add(wrapper);
                }
            }
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = wrappers;
            certListBox.DataSource = bindingSource;
            // Each list entry shows the wrapper's DisplayMember property.
            certListBox.DisplayMember = "DisplayMember";
            if (wrappers.Count > 0)
            {
                certListBox.SelectedIndex = 0;
            }
        }

        private void SetDisplayFields(X509Certificate2 cert)
        {
            // The false argument takes the subject's name, and true takes the issuer's.
            String label = "Subject: " + cert.GetNameInfo(X509NameType.SimpleName, false);
            NameLabel.Text = label;
            toolTip1.SetToolTip(NameLabel, label);
            label = "Issuer: " + cert.GetNameInfo(X509NameType.SimpleName, true);
            IssuerLabel.Text = label;
            toolTip1.SetToolTip(IssuerLabel, label);
            ValidLabel.Text = "Valid From: " + cert.NotBefore.ToShortDateString() + " to " + cert.NotAfter.ToShortDateString();
        }

        private void certListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDisplayFields(((CertWrapper)certListBox.SelectedItem).cert);
        }

        private void ViewLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (certListBox.SelectedItem == null)
                return;
            X509Certificate2UI.DisplayCertificate(((CertWrapper)certListBox.SelectedItem).cert);
        }
    }
}
