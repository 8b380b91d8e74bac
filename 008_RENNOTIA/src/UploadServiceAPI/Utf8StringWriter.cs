/*
 * A StringWriter that reports UTF-8 instead of the default UTF-16, so writers that read the
 * Encoding property, such as XmlWriter, declare encoding="utf-8" in their output.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RENNOTIA.UploadServiceAPI.Properties;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using Encoding = System.Text.Encoding;

namespace RENNOTIA.UploadServiceAPI
{
    public class Utf8StringWriter : StringWriter
    {
        // Use our own encoding
        public Utf8StringWriter(StringBuilder stringBuilder) : base(stringBuilder)
        {
        }

        /// <summary>
        /// Only the reported encoding changes; the text is still stored in the StringBuilder as
        /// ordinary .NET characters.
        /// </summary>
        public override Encoding Encoding => Encoding.UTF8;
    }
}
