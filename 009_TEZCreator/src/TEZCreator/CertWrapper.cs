/*
 * Wraps a certificate for display, joining its subject and issuer simple names with a tab.
 */
using System.Security.Cryptography.X509Certificates;

namespace TEZCreator
{
    public class CertWrapper
    {
        public X509Certificate2 cert { get; set; }

        public string DisplayMember
        {
            get
            {
                // The false flag selects the subject name, and true selects the issuer name.
                return "S: " + cert.GetNameInfo(X509NameType.SimpleName, false) + "\tI: " + cert.GetNameInfo(X509NameType.SimpleName, true);

            }
        }
    }
}
