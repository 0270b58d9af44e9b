using System.IO;
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public static class ASRoot
    {
        /// <summary>
        /// Sets the License Key for the Library.
        /// </summary>
        /// <param name="key">The License Key.</param>
        /// <returns>Returns <B>true</B> if the License key was accepted.</returns>
        public static bool SetLicenseKey(string key)
        {
            LicenseManager license = new LicenseManager(key);
            ((VToolbox)VToolbox.INSTANCE).init(license);

            return license.isValid();
        }

        /// <summary>
        /// Loads an AUTOSAR-XML file.
        /// XSD Schema validation is performed
        /// for the XML file if you have validation license.
        /// </summary>
        /// <param name="filePath">The XML-file to read.</param>
        public static AUTOSAR LoadFromFile(string filePath)
        {
            VToolbox.INSTANCE.require();

            using (XmlStreamReader aReader = new XmlStreamReader(filePath, "AUTOSAR"))
            {
                AUTOSAR aRoot = AUTOSAR.FromXml(aReader, out bool bSchema);
                if (bSchema)
                {
                    aReader.ValidateSchema("AUTOSAR");
                }
                return aRoot;
            }
        }

        /// <summary>
        /// Writes an AUTOSAR-object into a file.
        /// The file will be overwritten if it already exists on disk.
        /// </summary>
        /// <param name="a">The source object.</param>
        /// <param name="filePath">The file with entire path to write.</param>
        /// <param name="encoding">Specifies the code page encoding.</param>
        public static void WriteToFile(AUTOSAR a, string filePath,
            ValreRex.Xml.Helper.Encoding encoding)
        {
            VToolbox.INSTANCE.require();

            using (XmlStreamWriter aWriter = XmlStreamWriter.CreateXmlWriter(filePath, encoding))
            {
                a.ToXml(aWriter, "AUTOSAR", "AUTOSAR");
            }
        }

        /// <summary>
        /// Writes an AUTOSAR-object into a memory stream.
        /// </summary>
        /// <param name="a">The source object.</param>
        /// <param name="stream">The memory stream to write.</param>
        /// <param name="encoding">Specifies the code page encoding.</param>
        public static void WriteToFile(AUTOSAR a, Stream stream,
            ValreRex.Xml.Helper.Encoding encoding)
        {
            VToolbox.INSTANCE.require();

            using (XmlStreamWriter aWriter = XmlStreamWriter.CreateXmlWriter(stream, encoding))
            {
                a.ToXml(aWriter, "AUTOSAR", "AUTOSAR");
            }
        }
    }
}
