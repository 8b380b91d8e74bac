/*
 * Optional wizard page for choosing the certificate that MakeTEZ uses for signing, held in
 * Helper.CertForSigning. A certificate comes from the picker, from a PFX file, or on load from the
 * thumbprint that OnCompletion saved in lastThumbprint.txt under the user's app data folder.
 * ValidateAndSelectCert is the single path that sets the certificate and the read-only detail
 * fields, and it accepts only certificates with a private key. Clear removes both the selection
 * and the saved thumbprint.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;

namespace TEZCreator.TEZActions
{
    public partial class __9_SelectCertificateForSigning : UserControl, IValidation
    {
        public frmMain _frmMain { get; set; }

        public __9_SelectCertificateForSigning(frmMain parentForm)
        {
            InitializeComponent();
            _frmMain = parentForm;
        }

        public bool CanGoForward
        {
            get { return true; }
        }

        public bool CanGoBack
        {
            get { return true; }
        }

        public string NextButtonText
        {
            get { return "Next > "; }
        }

        /// <summary>
        /// Saves the thumbprint so the next session preselects the same certificate; write errors
        /// are ignored, since signing this build does not depend on the file.
        /// </summary>
        public bool OnCompletion()
        {
            if (Helper.CertForSigning != null)
            {
                // store thumbprint
                string thumbprint = Helper.CertForSigning.Thumbprint;
                string thumbprintFile = Application.UserAppDataPath + @"\lastThumbprint.txt";
                try
                {
                    File.WriteAllText(thumbprintFile, thumbprint);
                }
                catch { }
            }
            return true;
        }

        public void CueUiChanges()
        {
            _frmMain.CueUiChanges(CanGoBack, CanGoForward, true);
        }

        private void selectButton_Click(object sender, EventArgs e)
        {
            // Cleared first, so a cancelled or rejected pick leaves no certificate and the build
            // is not signed.
            ClearFields();

            X509Certificate2 cert = ZipSigning.PickSignatureCert(this);

            ValidateAndSelectCert(cert);
        }

        private void ValidateAndSelectCert(X509Certificate2 cert)
        {
            if (cert != null)
            {
                // Signing needs the private key; a certificate without one is rejected and
                // Helper.CertForSigning is left unchanged.
                if (cert.PrivateKey == null)
                {
                    MessageBox.Show("Selected certificate has no private key information");
                    return;
                }

                // The false argument gives the subject's simple name; true, on the issuer line,
                // gives the issuer's.
                subjectTextBox.Text = cert.GetNameInfo(X509NameType.SimpleName, false);
                validFromTextBox.Text = cert.NotBefore.ToShortDateString();
                validToTextBox.Text = cert.NotAfter.ToShortDateString();
                issuerTextBox.Text = cert.GetNameInfo(X509NameType.SimpleName, true);

                Helper.CertForSigning = cert;
            }
        }

        private void ClearFields()
        {
            subjectTextBox.Text = "";
            validFromTextBox.Text = "";
            validToTextBox.Text = "";
            issuerTextBox.Text = "";
            Helper.CertForSigning = null;
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            ClearFields();
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "PFX files|*.pfx|All Files|*.*";
            dialog.Multiselect = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The first attempt uses an empty password, which opens PFX files that have none.
                string password = "";
                X509Certificate2 cert;
                try
                {
                    cert = new X509Certificate2(dialog.FileName, password);
                    
                }
                catch(Exception ex)
                {
                    
                    // A password error is recognised only by the word "password" in the exception
                    // message; the user is asked once, and a cancelled dialog retries with the
                    // empty password.
                    if (ex.Message.Contains("password"))
                    {
                        PasswordDialog passwordDialog = new PasswordDialog();
                        if (passwordDialog.ShowDialog(this) == DialogResult.OK)
                        {
                            password = passwordDialog.password;
                            passwordDialog.Close();
                        }
                        try
                        {
                            cert = new X509Certificate2(dialog.FileName, password);

                        }
                        catch (Exception ex2)
                        {
                            // A second failure, such as a wrong password, ends the attempt with no
                            // certificate selected.
                            MessageBox.Show(ex2.Message);
                            return;

                        }

                    }
                    else
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    
                }

                ValidateAndSelectCert(cert);
            }
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            ClearFields();

            // remove stored thumbprint
            string thumbprintFile = Application.UserAppDataPath + @"\lastThumbprint.txt";
            // Deleting the file stops the next load from preselecting the cleared certificate.
            if (File.Exists(thumbprintFile))
            {
                try
                {
                    File.Delete(thumbprintFile);
                }
                catch
                {
                    MessageBox.Show("Unable to delete stored thumbprint.");
                }
            }
        }

        private void __9_SelectCertificateForSigning_Load(object sender, EventArgs e)
        {
            // find stored cert
            string thumbprintFile = Application.UserAppDataPath + @"\lastThumbprint.txt";
            if (File.Exists(thumbprintFile))
            {
                try
                {
                    // The file holds only the thumbprint text written by OnCompletion; if the
                    // lookup fails, the error goes to the console and the page starts with no
                    // selection.
                    X509Certificate2 cert = ZipSigning.FindCertByThumbprint(File.ReadAllText(thumbprintFile));
                    if (cert != null)
                    {
                        ValidateAndSelectCert(cert);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error in retrieving last cert used by thumbprint: " + ex.Message);
                }
            }
        }


    }
}
