using ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_STORAGEFILES;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PERSISTENCY_FILE_STORAGEFILES
    {
        /// <summary>
        /// ABL call-by-reference attribute, that refers PERSISTENCY_FILE_STORAGEFILES. Only available for declared variables of complex type data.
        /// </summary>
        protected List<PERSISTENCY_FILE> m_PERSISTENCY_FILE;

        /// <summary>
        /// ABL call-by-reference attribute, that refers PERSISTENCY_FILE_STORAGEFILES. Only available for declared variables of complex type data.
        /// </summary>
        public List<PERSISTENCY_FILE> PERSISTENCY_FILE
        {
            get { return m_PERSISTENCY_FILE; }
            set { m_PERSISTENCY_FILE = value; }
        }


        #region XmlSerialization

        /// <summary>
        /// Serialize complex variable value into xml string.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            __BuildXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Internal recursive implementation for serializing variable's value into xml string.
        /// </summary>
        internal void __BuildXml(XmlStreamWriter sbXml, string sTag)
        {
            int minLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)minLen);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_PERSISTENCY_FILE != null)
                foreach (var i in m_PERSISTENCY_FILE)
                {
                    if (i != null)
                    {
                        i.ToXml(sbXml, "PERSISTENCY-FILE", "PERSISTENCY-FILE");
                    }
                }

            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Factory method for deserialization of an incoming xml string into a
        /// variable compatible with the method return type. The method's context
        /// is assumed to be the topmost xml tag.
        /// </summary>
        /// <param name="sXml">xml encoded as a string</param>
        public static PERSISTENCY_FILE_STORAGEFILES FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanr = new global::Native.XmlStreamScanner(sXml, "FILES", false))
            {
                bool bScanEndTag;
                return FromXml(scanr, out bScanEndTag);
            }
        }

        /// <summary>
        /// Internal recursive xml scanning method that constructs a variable of type PERSISTENCY_FILE_STORAGEFILES from xml.
        /// </summary>
        /// <param name="scanr">formatted scanner object used to read from input buffer</param>
        /// <param name="bScanEndTag">external tag is open</param>
        internal static unsafe PERSISTENCY_FILE_STORAGEFILES FromXml(global::Native.XmlStreamScanner scanr, out bool bScanEndTag)
        {
            PERSISTENCY_FILE_STORAGEFILES outV = new PERSISTENCY_FILE_STORAGEFILES();

            bScanEndTag = true;
            if ((scanr.chars[scanr.i]) == '>')
                scanr.i++;
            else
                bScanEndTag = scanr.ScanOpenTagEnd();

            if (bScanEndTag)
            {
                scanr.depth++;
                scanr.tags[scanr.depth] = "PERSISTENCY-FILE";

                while (true)
                {
                    scanr.SkipWhitespace();

                    scanr.EnsureCapacity(18);

                    if (scanr.chars[scanr.i] != '<' || scanr.chars[scanr.i + 1] != 'P'
                        || (*(long*)(scanr.chars + scanr.i + 1) - 23362775258824784L
                          | *(long*)(scanr.chars + scanr.i + 5) - 19422134175727689L
                          | *(long*)(scanr.chars + scanr.i + 9) - 12666756208459854L
                          | *(long*)(scanr.chars + scanr.i + 13) - 19422099815333958L) != 0L
                        || !scanr.ScanOpenTag(17))
                    {
                        break;
                    }

                    scanr.i += 17;

                    if (outV.m_PERSISTENCY_FILE == null)
                        outV.m_PERSISTENCY_FILE = new List<PERSISTENCY_FILE>();

                    bool bScanEndTag_PERSISTENCY_FILE;
                    outV.m_PERSISTENCY_FILE.Add(ValreRex.ASLL.PERSISTENCY_FILE.FromXml(scanr, out bScanEndTag_PERSISTENCY_FILE));

                    if (bScanEndTag_PERSISTENCY_FILE)
                    {
                        scanr.EnsureCapacity(19);
                        if (((long)*(uint*)(scanr.chars + scanr.i) - 3080252L
                            | *(long*)(scanr.chars + scanr.i + 2) - 23362775258824784L
                            | *(long*)(scanr.chars + scanr.i + 6) - 19422134175727689L
                            | *(long*)(scanr.chars + scanr.i + 10) - 12666756208459854L
                            | *(long*)(scanr.chars + scanr.i + 14) - 19422099815333958L) != 0L)
                            scanr.ScanFatal("PERSISTENCY-FILE");

                        scanr.i += 18;

                        if ((scanr.chars[scanr.i]) == '>')
                            scanr.i++;
                        else
                            scanr.ScanClosingTagEnd();
                    }
                }

                if (outV.m_PERSISTENCY_FILE != null)
                    outV.m_PERSISTENCY_FILE.TrimExcess();

                scanr.depth--;
                scanr.SkipWhitespace();
            }
            else
                scanr.SkipWhitespace();

            return outV;
        }
        #endregion XmlSerialization
    }
}
