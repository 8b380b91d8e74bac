/*
 * Signs and checks TEZ archives: zip files that carry a JAR-style signature in META-INF plus a
 * PKCS#7 signature in the bytes at the end of the file. CreateSignedZip hands an archive and a
 * chosen certificate to SignApk. VerifySignedZip first checks the trailing signature via
 * VerifyArchiveCert, then parses MANIFEST.MF and CERT.SF and checks their digests in a fixed
 * order, stopping at the first failure. Results are status strings, with "Verified" the only
 * success value. A separate META-INF/properties.xml entry holds key/value pairs stored as a
 * serialized Property list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Ionic.Zip;
using System.Windows.Forms;

using SignApk;

using System.Xml.Serialization;

using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Pkcs;

namespace TEZCreator
{
    class ZipSigning
    {
        #region Public

        /// <summary>
        /// Lets the user choose from the current user's personal store and returns the first
        /// certificate picked. Null comes back when the store is empty (after a message), when the
        /// dialog is not confirmed, when nothing is picked, or when the first pick cannot be cast
        /// to X509Certificate2; the store is closed on each path.
        /// </summary>
        public static X509Certificate2 PickSignatureCert(System.Windows.Forms.Control parent)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);

            X509Certificate2 toReturn = null;

            if (store.Certificates.Count < 1)
            {
                MessageBox.Show("No certificates available.");
                store.Close();
                return null;
            }

            CertPicker certPicker = new CertPicker(store.Certificates);
            if (certPicker.ShowDialog(parent) == DialogResult.OK)
            {
                if (certPicker.picks.Count == 0)
                {
                    store.Close();
                    return toReturn;
                }
                try
                {
                    toReturn = (X509Certificate2)certPicker.picks[0];
                }
                catch (Exception)
                {
                    store.Close();
                    return toReturn;
                }
            }
            store.Close();
            return toReturn;
        }

        /// <summary>
        /// Scans the current user's personal store for an exact, case-sensitive thumbprint match;
        /// X509Certificate2.Thumbprint is uppercase hex, so a lowercase argument finds nothing and
        /// null is returned.
        /// </summary>
        public static X509Certificate2 FindCertByThumbprint(string thumbprint)
        {
            X509Certificate2 toReturn = null;
            X509Store certStore = null;
            try
            {
                certStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                certStore.Open(OpenFlags.ReadOnly);

                foreach (X509Certificate2 cert in certStore.Certificates)
                {
                    if (cert.Thumbprint == thumbprint)
                    {
                        toReturn = cert;
                        break;
                    }
                }
            }
            finally
            {
                certStore.Close();
            }

            return toReturn;
        }

        /// <summary>
        /// Returns the pairs stored in META-INF/properties.xml, or an empty dictionary when the
        /// archive has no such entry; a key repeated in the XML makes Dictionary.Add throw.
        /// </summary>
        public static Dictionary<string, string> ReadPropertiesFromZip(string file)
        {
            Dictionary<string, string> props = new Dictionary<string, string>();

            using (ZipFile zip = new ZipFile(file))
            {
                ZipEntry e = zip["META-INF/properties.xml"];
                if (e != null)
                {
                    XmlSerializer deserializer = new XmlSerializer(typeof(List<Property>));
                    MemoryStream ms = new MemoryStream();
                    e.Extract(ms);
                    // Rewind after extraction so the deserializer starts at the first byte rather
                    // than at the end.
                    ms.Seek(0, SeekOrigin.Begin);

                    List<Property> items = (List<Property>)deserializer.Deserialize(ms);
                    foreach (Property prop in items)
                    {
                        props.Add(prop.key, prop.value);
                    }
                }
            }
            return props;
        }

        /// <summary>
        /// Writes props as a serialized Property list to META-INF/properties.xml, replacing any
        /// earlier entry, and saves the archive in place.
        /// </summary>
        public static void AddPropertiesFileToZip(string file, Dictionary<string, string> props)
        {
            List<Property> propList = new List<Property>();
            foreach (string key in props.Keys)
            {
                Property newProp;
                newProp.key = key;
                newProp.value = props[key];
                propList.Add(newProp);
            }

            XmlSerializer serializer = new XmlSerializer(typeof(List<Property>));
            MemoryStream writer = new MemoryStream();
            serializer.Serialize(writer, propList);

            string entryName = "META-INF/properties.xml";
            using (ZipFile zip = new ZipFile(file))
            {
                if (zip.ContainsEntry(entryName))
                {
                    zip.RemoveEntry(entryName);
                }
                zip.AddEntry(entryName, writer);
                // DotNetZip reads the entry's stream during Save, and serialization left the
                // stream positioned at its end, so this rewind is what gets the XML content
                // written.
                writer.Seek(0, SeekOrigin.Begin);
                zip.Save();
            }
        }

        /// <summary>
        /// Runs the archive signature check and, only on success, reports the signer's subject,
        /// issuer, validity dates in the current culture's short date format, and the chain check
        /// result as "True" or "False"; any failure yields an empty dictionary.
        /// </summary>
        public static Dictionary<string, string> ReadSignaturePropertiesFromZip(string file)
        {
            Dictionary<string, string> props = new Dictionary<string, string>();
            X509Certificate2 outcert = null;
            if (VerifyArchiveCert(file, out outcert) == "Verified")
            {
                props.Add("Subject", outcert.Subject);
                props.Add("Valid From", outcert.NotBefore.ToShortDateString());
                props.Add("Valid To", outcert.NotAfter.ToShortDateString());
                props.Add("Issuer", outcert.Issuer);
                // Verify builds and validates the certificate chain, which the signature check
                // skips, so this can read False for an archive that verified.
                props.Add("Verify Status", outcert.Verify().ToString());
            }
            return props;
        }

        /// <summary>
        /// Signs inputFile into outputFile, creating or truncating the output. The two paths must
        /// differ, because the input is held open without sharing while the output is opened.
        /// </summary>
        public static void CreateSignedZip(X509Certificate2 cert, string inputFile, string outputFile)
        {
            using (FileStream input = File.Open(inputFile, FileMode.Open))
            {
                using (FileStream outFile = File.Open(outputFile, FileMode.Create))
                {
                    SignApk.SignApk.SignPackage(input, cert, outFile, true);
                }
            }
        }

        /// <summary>
        /// Checks the signature stored at the end of the archive and returns "Verified" with the
        /// signing certificate, or a failure message with outcert null. The signature is a detached
        /// PKCS#7 message over the archive bytes before it; its message-digest attribute must equal
        /// the SHA-1 of those bytes before the signature value itself is checked.
        /// </summary>
        public static string VerifyArchiveCert(string file, out X509Certificate2 outcert)
        {
            FileStream fs = File.Open(file, FileMode.Open);
            BinaryReader reader = new BinaryReader(fs);

            int fileLen = (int)reader.BaseStream.Length;
            reader.BaseStream.Seek(fileLen - 6, SeekOrigin.Begin);
            short eocdcommentLen = reader.ReadInt16();

            // The 16-bit little-endian value six bytes from the end is the distance from the
            // signature's start to the end of file, and the signature fills that span minus the
            // final six bytes. Example: 1206 in a 50,000-byte file puts a 1200-byte signature at
            // offset 48,794.
            int certStart = fileLen - eocdcommentLen;
            int certLen = eocdcommentLen - 6;

            reader.BaseStream.Seek(certStart, SeekOrigin.Begin);
            byte[] cert;

            X509Certificate2 x509cert;
            try
            {
                // Bytes that do not parse as a certificate are reported as a missing certificate
                // instead of being thrown.
                cert = new byte[certLen];
                reader.BaseStream.Read(cert, 0, certLen);
                x509cert = new X509Certificate2(cert);
            }
            catch
            {
                reader.Close();
                outcert = null;
                return "Certificate not found in TEZ";
            }


            reader.BaseStream.Seek(0, SeekOrigin.Begin);
            // The signed content is taken as every byte up to 20 bytes before the signature start.
            int count = certStart - 20;
            byte[] payload = new byte[count];
            reader.BaseStream.Read(payload, 0, count);

            Pkcs9SigningTime sigTime;

            Pkcs9MessageDigest boken;

            ContentInfo contentInfo = new ContentInfo(payload);
            // In detached mode the payload is supplied as the content, and Decode then reads only
            // the signature structure from the trailing bytes.
            SignedCms cms = new System.Security.Cryptography.Pkcs.SignedCms(contentInfo, true);

            cms.Decode(cert);

            byte[] documentHash = new byte[20];

            // Only the first signer's signed attributes are examined; the message-digest attribute
            // supplies the hash that the payload must match.
            CryptographicAttributeObjectEnumerator attributes = cms.SignerInfos[0].SignedAttributes.GetEnumerator();
            while (attributes.MoveNext())
            {
                CryptographicAttributeObject attributeObject = attributes.Current;
                switch (attributeObject.Oid.FriendlyName)
                {
                    case "Signing Time":
                        sigTime = (Pkcs9SigningTime)attributeObject.Values[0];
                        DateTime time = sigTime.SigningTime;
                        break;
                    case "Content Type":
                        Pkcs9ContentType cType = (Pkcs9ContentType)attributeObject.Values[0];
                        string contentType = cType.ContentType.FriendlyName;
                        break;
                    case "Message Digest":
                        boken = (Pkcs9MessageDigest)attributeObject.Values[0];
                        documentHash = boken.MessageDigest;
                        break;
                    default:
                        break;
                }
            }


            // compute hash for content //
            string digest = "sha1";
            // With digest set to "sha1", the SHA-1 branch runs and yields 20 bytes to compare with
            // the signed digest.
            byte[] compDigest = new byte[20];
            if (digest.Contains("sha1"))
            {
                SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
                compDigest = sha1.ComputeHash(payload);
            }
            else if (digest.Contains("sha256"))
            {
                SHA256CryptoServiceProvider sha256 = new SHA256CryptoServiceProvider();
                compDigest = sha256.ComputeHash(payload);
            }
            else if (digest.Contains("md5"))
            {
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                compDigest = md5.ComputeHash(payload);
            }

            // compare //
            string computedHash = Convert.ToBase64String(documentHash);
            string computedHash2 = Convert.ToBase64String(compDigest);
            // Both digests are compared as Base64 strings; any difference means the payload bytes
            // differ from what was signed.
            if (computedHash != computedHash2)
            {
                reader.Close();
                outcert = null;
                return "File hash check doesn't match";
            }


            cms.CheckHash();

            try
            {
                // Passing true checks the signature value only, without building or validating the
                // certificate chain; a bad signature becomes a message rather than an exception.
                cms.CheckSignature(true);
            }
            catch (CryptographicException)
            {
                reader.Close();
                outcert = null;
                return "Signature check failed";
            }

            // The certificate embedded with the signer, when present, replaces the one parsed from
            // the raw bytes as the returned certificate.
            X509Certificate2 signerCert = cms.SignerInfos[0].Certificate;
            if (signerCert != null)
            {
                x509cert = signerCert;
            }

            outcert = x509cert;
            reader.Close();
            return "Verified";
        }

        #endregion

        #region verify zip

        public delegate void NotifyProgress(string stageName, int progressPercent);

        /// <summary>
        /// Write-only stream that feeds every written byte into a hash. Reading Hash finalizes the
        /// digest, returns it and starts a fresh algorithm instance, so each read covers only the
        /// bytes written since the previous read; ValidateCertSF relies on this to hash one
        /// manifest section at a time.
        /// </summary>
        private class DigestOutputStream : Stream
        {
            string hashType;
            HashAlgorithm hash;
            byte[] hashBuffer;

            public DigestOutputStream(string hashType)
            {
                this.hashType = hashType;
                hash = System.Security.Cryptography.HashAlgorithm.Create(hashType);

                // Only passed as an empty final block, so its contents never enter the digest.
                hashBuffer = new byte[512];
            }
            public override void Write(byte[] buffer, int offset, int count)
            {
                hash.TransformBlock(buffer, offset, count, null, 0);
            }
            
            public override void WriteByte(byte value)
            {
                byte[] buffer = { value };
                hash.TransformBlock(buffer, 0, 1, null, 0);
            }
            
            public byte[] Hash
            {
                get
                {
                    hash.TransformFinalBlock(hashBuffer, 0, 0);
                    byte[] ret = hash.Hash;

                    hash.Dispose();
                    hash = System.Security.Cryptography.HashAlgorithm.Create(hashType);

                    return ret;
                }
            }

            public override bool CanRead
            {
                get { return false; }
            }

            public override bool CanSeek
            {
                get { return false; }
            }

            public override bool CanWrite
            {
                get { return true; }
            }

            public override void Flush()
            {
            }

            public override long Length
            {
                get { throw new NotSupportedException(); }
            }

            public override long Position
            {
                get
                {
                    throw new NotSupportedException();
                }
                set
                {
                    throw new NotSupportedException();
                }
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                throw new NotSupportedException();
            }

            public override long Seek(long offset, SeekOrigin origin)
            {
                throw new NotSupportedException();
            }

            public override void SetLength(long value)
            {
                throw new NotSupportedException();
            }

            protected override void Dispose(bool disposing)
            {
                hash.Dispose();
            }
        }

        /// <summary>
        /// Writes a manifest-style line as UTF-8 in physical lines of at most 72 bytes: the first
        /// carries 72 bytes, each continuation starts with a space and carries 71, and every line
        /// ends in CRLF. Example: a 150-byte line becomes 72 bytes, CRLF space, 71 bytes, CRLF
        /// space, the last 7 bytes, CRLF.
        /// </summary>
        private static void WriteWrappedLine(Stream output, string line)
        {
            byte[] bytes = new UTF8Encoding().GetBytes(line);
            int pos = 0;
            int max = 72;
            while (bytes.Length - pos > max)
            {
                output.Write(bytes, pos, max);
                output.Write(new byte[] { 13, 10, 32 }, 0, 3);
                pos += max;
                max = 71;
            }
            output.Write(bytes, pos, bytes.Length - pos);
            output.Write(new byte[] { 13, 10 }, 0, 2);
        }

        /// <summary>
        /// First requires CERT.SF's whole-manifest digest to equal manifestHash. It then rebuilds
        /// each manifest section as a Name line, a SHA1-Digest line and a blank line, hashes that
        /// text, and compares its Base64 SHA-1 with the digest CERT.SF lists under the same name. A
        /// name absent from certSF throws KeyNotFoundException instead of returning a message.
        /// </summary>
        private static string ValidateCertSF(Dictionary<string, string> certSF, Dictionary<string, string> manifestMF, string manifestHash, NotifyProgress fnProgress)
        {
            if (certSF["SHA1-Digest-Manifest"] != manifestHash)
            {
                return "Manifest failed hash check";
            }

            DigestOutputStream dos = new DigestOutputStream("SHA1");
            // UTF8Encoding built this way emits no byte-order mark, so no extra bytes enter the
            // hashed section text.
            StreamWriter sw = new StreamWriter(dos, new UTF8Encoding());

            // Progress is reported before each step, so with 3 entries the stage shows 0, 33 and
            // 66; the clamp keeps rounding in the running total from passing 100.
            double progressPer = 100.0 / manifestMF.Count();
            double currentProg = 0;

            foreach (KeyValuePair<string, string> entry in manifestMF)
            {
                if (fnProgress != null) fnProgress("Validate certificate", (int)currentProg);
                currentProg += progressPer;
                if (currentProg > 100)
                {
                    currentProg = 100;
                }

                WriteWrappedLine(dos, "Name: " + entry.Key);
                sw.Write("SHA1-Digest: " + entry.Value + "\r\n");
                sw.Write("\r\n");
                // The name line goes straight to dos while the digest lines wait in the writer's
                // buffer; flushing here appends them after the name before Hash is read.
                sw.Flush();

                byte[] digest = dos.Hash;

                if (Convert.ToBase64String(digest) != certSF[entry.Key])
                {
                    return "Item " + entry.Key + " failed hash check in CERT.SF";
                }
            }

            return "Verified";
        }

        /// <summary>
        /// Returns the first failure message or "Verified". The checks run in this order: the
        /// archive signature, MANIFEST.MF's hash against CERT.SF, CERT.SF's per-section digests,
        /// each listed file's SHA-1, and finally that every non-directory entry is listed. CERT.RSA
        /// only has to parse as a certificate. fnProgress, when given, receives a stage name and a
        /// percentage.
        /// </summary>
        public static string VerifySignedZip(string file, NotifyProgress fnProgress = null)
        {
            // One SHA1 instance is shared across files; ComputeHash starts from a fresh state on
            // each call, so digests of different files do not mix.
            SHA1 sha1 = new SHA1CryptoServiceProvider();
            X509Certificate2 cert = null;
            if (fnProgress != null) fnProgress("Verify Archive Cert", 0);
            string result = VerifyArchiveCert(file, out cert);
            if (fnProgress != null) fnProgress("Verify Archive Cert", 100);
            if (result != "Verified")
            {
                return result;
            }
            
            if(fnProgress != null) fnProgress("Quickly validate manifest", 0);
            using (ZipFile zip = new ZipFile(file))
            {
                ZipEntry e = zip["META-INF/MANIFEST.MF"];
                MemoryStream ms = new MemoryStream();
                e.Extract(ms);
                ms.Seek(0, SeekOrigin.Begin);
                // Base64 of the raw manifest bytes, matched later against CERT.SF's
                // SHA1-Digest-Manifest value.
                string manifestHash = Convert.ToBase64String(sha1.ComputeHash(ms));

                if (fnProgress != null) fnProgress("Quickly validate manifest", 10);
                e = zip["META-INF/CERT.SF"];
                if (e == null)
                {
                    return "No CERT.SF file found";
                }

                MemoryStream ms2 = new MemoryStream();
                e.Extract(ms2);
                ms2.Seek(0, SeekOrigin.Begin);
                if (fnProgress != null) fnProgress("Quickly validate manifest", 20);
                Dictionary<string, string> certSF = ParseCertSFStream(ms2);

                e = zip["META-INF/CERT.RSA"];
                if (e == null)
                {
                    return "No certificate found";
                }
                MemoryStream ms3 = new MemoryStream();
                e.Extract(ms3);
                
                if (fnProgress != null) fnProgress("Quickly validate manifest", 30);
                ms3.Seek(0, SeekOrigin.Begin);
                byte[] certBytes = ms3.ToArray();
                X509Certificate2 findableCert;
                try
                {
                    findableCert = new X509Certificate2(certBytes);
                }
                catch
                {
                    return "Error reading certificate";
                }
                if (findableCert == null)
                {
                    return "Error reading certificate";
                }


                e = zip["META-INF/MANIFEST.MF"];
                if (e == null)
                { 
                    return "Missing manifest";
                }
                MemoryStream ms4 = new MemoryStream();
                e.Extract(ms4);
                if (fnProgress != null) fnProgress("Quickly validate manifest", 40);
                ms4.Seek(0, SeekOrigin.Begin);
                Dictionary<string, string> manifestMF = ParseManifestStream(ms4);

                string certSFValidation = ValidateCertSF(certSF, manifestMF, manifestHash, fnProgress);
                if (certSFValidation != "Verified")
                {
                    return certSFValidation;
                }

                string manifestItemValidation = ValidateManifestHashes(manifestMF, zip, sha1, fnProgress);
                if (manifestItemValidation != "Verified")
                {
                    return manifestItemValidation;
                }

                string noExtraFilesValidation = ValidateNoExtraFilesArePresent(manifestMF, zip, fnProgress);
                if (noExtraFilesValidation != "Verified")
                {
                    return noExtraFilesValidation;
                }
            }

            return "Verified";
        }

        /// <summary>
        /// Adds the three META-INF signature files to the caller's dictionary so they count as
        /// expected, then returns the first non-directory entry whose name is not a key. Add throws
        /// if the manifest already names one of those three files.
        /// </summary>
        private static string ValidateNoExtraFilesArePresent(Dictionary<string, string> manifestDictionary, ZipFile zip, NotifyProgress fnProgress)
        {
            manifestDictionary.Add("META-INF/MANIFEST.MF", "");
            manifestDictionary.Add("META-INF/CERT.SF", "");
            manifestDictionary.Add("META-INF/CERT.RSA", "");
            double progressPer = 100.0 / zip.Count();
            double currentProg = 0;
            foreach (ZipEntry e in zip)
            {
                if (fnProgress != null) fnProgress("Validate accurate manifest", (int)currentProg);
                currentProg += progressPer;
                if (currentProg > 100)
                {
                    currentProg = 100;
                }
                if (!e.IsDirectory && !manifestDictionary.ContainsKey(e.FileName))
                {
                    return "Extra file found: " + e.FileName;
                }
            }
            return "Verified";
        }

        /// <summary>
        /// Extracts each entry the manifest names and compares the Base64 SHA-1 of its contents
        /// with the manifest's digest, stopping at the first mismatch.
        /// </summary>
        private static string ValidateManifestHashes(Dictionary<string, string> manifestDictionary, ZipFile zip, SHA1 sha1, NotifyProgress fnProgress)
        {
            MemoryStream ms2 = null;

            double progressPer = 100.0 / manifestDictionary.Keys.Count();
            double currentProg = 0;
            foreach (string key in manifestDictionary.Keys)
            {
                if (fnProgress != null) fnProgress("Validate files", (int)currentProg);
                currentProg += progressPer;
                if (currentProg > 100)
                {
                    currentProg = 100;
                }
                ms2 = new MemoryStream();
                zip[key].Extract(ms2);
                ms2.Seek(0, SeekOrigin.Begin);
                string itemHash = Convert.ToBase64String(sha1.ComputeHash(ms2));
                string manifestHash = manifestDictionary[key];
                
                if (itemHash != manifestHash)
                {
                    return "Manifest item " + key + " failed hash check";
                }
            }
            return "Verified";
        }

        /// <summary>
        /// Parses CERT.SF into a map from entry name to Base64 digest. The whole-manifest digest is
        /// stored under the text before ": " on its line, for example "SHA1-Digest-Manifest". A
        /// Name line opens an entry, lines starting with a space continue the name, and the next
        /// SHA1 line closes it. The line read when the stream reaches its end is never examined, so
        /// the final line must carry no entry; a trailing blank line meets this.
        /// </summary>
        private static Dictionary<string, string> ParseCertSFStream(Stream input)
        {
            StreamReader sr = new StreamReader(input);
            Dictionary<string, string> dict = new Dictionary<string, string>();
            string nextLine = sr.ReadLine();
            string name = "";
            string hash = "";
            bool nameMultiline = false;
            while (!sr.EndOfStream)
            {
                // Tested before the generic SHA1 prefix, which would also match this line.
                if (nextLine.StartsWith("SHA1-Digest-Manifest"))
                {
                    string[] parts = nextLine.Split(new string[] { ": " }, StringSplitOptions.None);
                    name = parts[0]; // usually SHA1-Digest-Manifest
                    hash = parts[1];
                    dict.Add(name, hash);
                    nameMultiline = false;
                }
                else if (nextLine.StartsWith("Name"))
                {
                    name = nextLine.Split(new string[] { ": " }, StringSplitOptions.None)[1];
                    nameMultiline = true;
                }
                else if (nextLine.StartsWith("SHA1"))
                {
                    hash = nextLine.Split(new string[] { ": " }, StringSplitOptions.None)[1];
                    dict.Add(name, hash);
                    nameMultiline = false;
                }
                else if (nameMultiline && nextLine[0] == ' ')
                {
                    // Continuation lines drop their leading space, undoing the wrapping
                    // WriteWrappedLine produces: "Name: res/a" followed by " bc" yields "res/abc".
                    name += nextLine.Substring(1); // all multilines start with SPC
                }
                else
                {
                    nameMultiline = false;
                }

                nextLine = sr.ReadLine();
            }
            return dict;
        }

        /// <summary>
        /// Follows the same line rules as ParseCertSFStream, except that a SHA1-Digest-Manifest
        /// line only sets the pending name and stores nothing, so the result maps each named entry
        /// to its SHA1-Digest value. Other lines, such as Manifest-Version, fall through and end
        /// any name continuation. A name listed twice makes Add throw.
        /// </summary>
        private static Dictionary<string, string> ParseManifestStream(Stream input)
        {
            StreamReader sr = new StreamReader(input);
            Dictionary<string, string> dict = new Dictionary<string, string>();
            string nextLine = sr.ReadLine();
            string name = "";
            string hash = "";
            bool nameMultiline = false;
            while (!sr.EndOfStream)
            {
                if (nextLine.StartsWith("SHA1-Digest-Manifest"))
                {
                    name = nextLine.Split(new string[] { ": " }, StringSplitOptions.None)[0]; // usually SHA1-Digest-Manifest
                    nameMultiline = false;
                }
                else if (nextLine.StartsWith("Name"))
                {
                    name = nextLine.Split(new string[] { ": " }, StringSplitOptions.None)[1];
                    nameMultiline = true;
                }
                else if (nextLine.StartsWith("SHA1"))
                {
                    hash = nextLine.Split(new string[] { ": " }, StringSplitOptions.None)[1];
                    dict.Add(name, hash);
                    nameMultiline = false;
                }
                else if (nameMultiline && nextLine[0] == ' ')
                {
                    name += nextLine.Substring(1); // all multilines start with SPC
                }
                else
                {
                    nameMultiline = false;
                }
                nextLine = sr.ReadLine();
            }
            return dict;
        }

        #endregion
    }
}
