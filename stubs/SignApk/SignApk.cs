// Stand-in for the package signing library the packaging wizard calls (not to be had): it signs a
// zip as a JAR is signed, with META-INF/MANIFEST.MF (a SHA-1 digest per entry), META-INF/CERT.SF
// (the manifest's digest and each manifest section's) and META-INF/CERT.RSA (PKCS#7 over
// CERT.SF). To sign the whole file it adds, in the archive comment, a PKCS#7 over all of the archive
// but the comment's length field, followed by the footer the wizard's verify code reads. DotNetZip
// writes the zip; the framework's PKCS#7 (System.Security.Cryptography.Pkcs) signs.
namespace SignApk
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Security.Cryptography.Pkcs;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using Ionic.Zip;

    public static class SignApk
    {
        /// <summary>Leads the whole-file signature; the verify code skips these 18 bytes and the 2 before them.</summary>
        const string Message = "signed by SignApk\0";

        static readonly string[] SignatureFiles = { "META-INF/MANIFEST.MF", "META-INF/CERT.SF", "META-INF/CERT.RSA" };

        public static void SignPackage(Stream input, X509Certificate2 cert, Stream output, bool signWholeFile)
        {
            var entries = new List<KeyValuePair<string, byte[]>>();
            using (var zip = ZipFile.Read(input))
                foreach (var entry in zip.Where(entry => !entry.IsDirectory && !SignatureFiles.Contains(entry.FileName)))
                {
                    var content = new MemoryStream();
                    entry.Extract(content);
                    entries.Add(new KeyValuePair<string, byte[]>(entry.FileName, content.ToArray()));
                }

            var manifest = new StringBuilder("Manifest-Version: 1.0\r\nCreated-By: 1.0 (SignApk)\r\n\r\n");
            var sections = new StringBuilder();
            foreach (var entry in entries)
            {
                string section = $"{Wrapped("Name: " + entry.Key)}SHA1-Digest: {Digest(entry.Value)}\r\n\r\n";
                manifest.Append(section);
                sections.Append($"{Wrapped("Name: " + entry.Key)}SHA1-Digest: {Digest(Encoding.UTF8.GetBytes(section))}\r\n\r\n");
            }
            byte[] manifestBytes = Encoding.UTF8.GetBytes(manifest.ToString());
            byte[] signatureFile = Encoding.UTF8.GetBytes($"Signature-Version: 1.0\r\nSHA1-Digest-Manifest: {Digest(manifestBytes)}\r\nCreated-By: 1.0 (SignApk)\r\n\r\n{sections}");

            var archive = new MemoryStream();
            using (var signed = new ZipFile())
            {
                foreach (var entry in entries)
                    signed.AddEntry(entry.Key, entry.Value);
                signed.AddEntry(SignatureFiles[0], manifestBytes);
                signed.AddEntry(SignatureFiles[1], signatureFile);
                signed.AddEntry(SignatureFiles[2], Sign(signatureFile, cert));
                signed.Save(archive);
            }
            byte[] bytes = archive.ToArray();
            if (!signWholeFile)
            {
                output.Write(bytes, 0, bytes.Length);
                return;
            }

            // The archive has no comment: its last two bytes are the comment's length, which the
            // signature cannot cover.
            byte[] signature = Sign(bytes.Take(bytes.Length - 2).ToArray(), cert);
            byte[] message = Encoding.ASCII.GetBytes(Message);
            int commentLength = message.Length + signature.Length + 6;
            var writer = new BinaryWriter(output);
            writer.Write(bytes, 0, bytes.Length - 2);
            writer.Write((ushort)commentLength);
            writer.Write(message);
            writer.Write(signature);
            // The footer: how far before the end the signature starts, a marker, and the comment's length.
            writer.Write((ushort)(signature.Length + 6));
            writer.Write((ushort)0xFFFF);
            writer.Write((ushort)commentLength);
            writer.Flush();
        }

        /// <summary>A manifest line as a JAR holds it: 72 bytes at most (for an ASCII name), each continuation led by a space.</summary>
        static string Wrapped(string line)
        {
            var wrapped = new StringBuilder();
            for (int start = 0, length = 72; start < line.Length; start += length, length = 71)
                wrapped.Append(start == 0 ? "" : " ").Append(line.Substring(start, Math.Min(length, line.Length - start))).Append("\r\n");
            return wrapped.ToString();
        }

        static string Digest(byte[] content)
        {
            using (var sha1 = SHA1.Create())
                return Convert.ToBase64String(sha1.ComputeHash(content));
        }

        /// <summary>A detached PKCS#7 signature, SHA-1, with the signing time among its signed attributes.</summary>
        static byte[] Sign(byte[] content, X509Certificate2 cert)
        {
            var cms = new SignedCms(new ContentInfo(content), true);
            var signer = new CmsSigner(cert) { DigestAlgorithm = new Oid("1.3.14.3.2.26") };
            signer.SignedAttributes.Add(new Pkcs9SigningTime());
            cms.ComputeSignature(signer);
            return cms.Encode();
        }
    }
}
