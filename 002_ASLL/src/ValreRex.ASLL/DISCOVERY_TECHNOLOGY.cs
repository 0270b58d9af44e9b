/*
 * Serializes a DISCOVERY_TECHNOLOGY element to XML and parses it back from a character scanner. On
 * output, ToXml wraps ToXmlData, which writes the opening tag with optional S and T attributes and
 * then hands each non-null child, NAME then VERSION, to its own ToXml. On input, FromXml creates a
 * scanner over the string and calls FromXmlData. FromXmlData reads the attributes, then each child
 * through the child type's FromXmlData, checking each child's closing tag itself. The two sides
 * share one layout: attributes first, then NAME before VERSION.
 */
using ValreRex.Xml.Dialects.File_DISCOVERY_TECHNOLOGY;
using System.Linq;
using System.Xml;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
    public class DISCOVERY_TECHNOLOGY : ARObjectBase
    {
        #region Protected Variables
        protected DISCOVERY_TECHNOLOGY_ENUM m_NAME;

        protected STRING m_VERSION;

        #endregion
        #region Public Properties
        public DISCOVERY_TECHNOLOGY_ENUM NAME
        {
            get { return m_NAME; }
            set { m_NAME = value; }
        }

        public STRING VERSION
        {
            get { return m_VERSION; }
            set { m_VERSION = value; }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Public entry point: writes the element through ToXmlData and then ends the line with
        /// CRLF, so consecutive elements each sit on their own line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            h.oop.ClassHandling();
            ToXmlData(sbXml, sTag, sType);
            sbXml.AppendLiteral('\r', '\n');
        }

        internal void ToXmlData(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Rough size reservation: 5 per fixed part, 8 per attribute character and 32 spare;
            // for example, tag "TECH", a 3-character S and a null T give 5+4+5+24+5+0+20+12 = 75.
            int iNeeded = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 20 + 12;
            sbXml.Reserve((uint)iNeeded);

            sbXml.AppendLiteral('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is only written when the caller's declared type differs from
            // this one, so a reader can still tell the concrete type.
            if (sType != "DISCOVERY-TECHNOLOGY")
            {
                sbXml.AppendLiteral(" xsi:type=\"DISCOVERY-TECHNOLOGY\"");
            }
            // S and T are only emitted when non-null, and their values go through AppendEscaped so
            // quotes and markup characters cannot break the attribute.
            if (m_S != null)
            {
                sbXml.AppendLiteral(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.AppendLiteral('\"');
            }
            if (m_T != null)
            {
                sbXml.AppendLiteral(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.AppendLiteral('\"');
            }
            sbXml.AppendLiteral('>', '\r', '\n');
            // Children are written in the fixed order NAME then VERSION and skipped when null,
            // matching the order FromXmlData accepts.
            if (m_NAME != null)
            {
                m_NAME.ToXml(sbXml, "NAME", "DISCOVERY-TECHNOLOGY-ENUM");
            }
            if (m_VERSION != null)
            {
                m_VERSION.ToXml(sbXml, "VERSION", "STRING");
            }
            // The element ends with AppendTag for the same tag name that opened it.
            sbXml.AppendTag(sTag);
        }

        public static DISCOVERY_TECHNOLOGY FromXml(string sXml)
        {
            h.oop.ClassHandling();
            using(global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "DISCOVERY-TECHNOLOGY", false))
            {
                bool bScanEndTag;
                return FromXmlData(scan, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the element name; m_k counts UTF-16 characters, so
        /// every raw read doubles it to get a byte offset from m_pXml. bScanEndTag reports to the
        /// caller whether it must still check the closing tag.
        /// </summary>
        internal static DISCOVERY_TECHNOLOGY FromXmlData(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                DISCOVERY_TECHNOLOGY item = new DISCOVERY_TECHNOLOGY();
                bool b_S = false;
                bool b_T = false;
                // The attribute loop accepts S= and T= in any order, each at most once, and stops
                // at '>' or '/>'.
                while (true)
                {
                    s.SkipWhiteSpace();
                    s.Match(2);
                    s.m_sScanning = "S";
                    if (*(uint*)((byte*)s.m_pXml + s.m_k * 2) == (uint)(3997779) /* S= */)
                    {
                        s.m_k += 2;
                        // A second S= in the same start tag is rejected with AttributeRepeated
                        // instead of silently overwriting the first value.
                        if (b_S)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRepeated, "S", s.m_sFile);
                        }
                        item.m_S = s.ScanSTRING();
                        b_S = true;
                    }
                    else
                    {
                        s.m_sScanning = "T";
                        if (*(uint*)((byte*)s.m_pXml + s.m_k * 2) == (uint)(3997780) /* T= */)
                        {
                            s.m_k += 2;
                            if (b_T)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRepeated, "T", s.m_sFile);
                            }
                            item.m_T = s.ScanSTRING();
                            b_T = true;
                        }
                        else
                        {
                            // Only '>' or '/>' may end the attribute list; any other character
                            // goes to Unexpected.
                            if (*(char*)((byte*)s.m_pXml + s.m_k * 2) == '>' || (*(char*)((byte*)s.m_pXml + s.m_k * 2) == '/' && *(char*)((byte*)s.m_pXml + (s.m_k + 1) * 2) == '>'))
                            {
                                break;
                            }
                            s.Unexpected();
                        }
                    }
                }
                s.m_sScanning = null;
                // Starts as true, meaning child content follows; for the other ending, ScanEndTag
                // decides whether there is content to read.
                bScanEndTag = true;
                if (*(char*)((byte*)s.m_pXml + s.m_k * 2) == '>')
                { // no-metadata, value given
                    s.m_k += 1;
                }
                else
                { // data-element
                    bScanEndTag = s.ScanEndTag();
                }
                if (bScanEndTag)
                {
                    s.SkipWhiteSpace();
                    s.m_j += 1;
                    // m_j is raised and the expected child name stored at that depth before the
                    // test, then lowered again after the child is handled.
                    s.m_ScanSelectionStart[s.m_j] = "NAME";
                    s.Match(6);
                    // NAME is optional: if the next tag is not NAME, nothing is consumed and
                    // parsing moves on to VERSION.
                    if (*(char*)((byte*)s.m_pXml + s.m_k * 2) == '<' && *(char*)((byte*)s.m_pXml + (s.m_k + 1) * 2) == 'N' && *(long*)((byte*)s.m_pXml + (s.m_k + 1) * 2) == (long)(19422104109776974 /* NAME */) && s.MatchAtLeast(5)) //NAME
                    {
                        {
                            s.m_k += 5;
                            bool bScanEndTag_NAME;
                            // The enum type parses its own attributes and content; when it reports
                            // bScanEndTag, this method checks and skips the NAME closing tag.
                            item.m_NAME = DISCOVERY_TECHNOLOGY_ENUM.FromXmlData(s, out bScanEndTag_NAME);
                            if (bScanEndTag_NAME)
                            {
                                s.Match(7);
                                // All compared parts are subtracted and OR-ed together, so any
                                // mismatch leaves a non-zero result and Expected("NAME") is
                                // reported; m_k then moves past the 6 characters compared.
                                if ((*(uint*)((byte*)s.m_pXml + s.m_k * 2) - 3080252U | *(long*)((byte*)s.m_pXml + (s.m_k + 2) * 2) - 19422104109776974L) != 0L)
                                {
                                    s.Expected("NAME");
                                }
                                s.m_k += 6;
                                if (*(char*)((byte*)s.m_pXml + s.m_k * 2) == '>')
                                { // no-metadata, value given
                                    s.m_k += 1;
                                }
                                else
                                { // data-element
                                    s.SkipEndTag();
                                }
                            }
                        }
                    }
                    s.m_j -= 1;
                    s.SkipWhiteSpace();
                    s.m_j += 1;
                    s.m_ScanSelectionStart[s.m_j] = "VERSION";
                    s.Match(9);
                    // VERSION is likewise optional, but it is only looked for after NAME, so a
                    // VERSION placed before NAME leaves NAME unread.
                    if (*(char*)((byte*)s.m_pXml + s.m_k * 2) == '<' && *(char*)((byte*)s.m_pXml + (s.m_k + 1) * 2) == 'V' && (*(long*)((byte*)s.m_pXml + (s.m_k + 1) * 2) - 23362775258824790L | *(uint*)((byte*)s.m_pXml + (s.m_k + 5) * 2) - (uint)(5177417) | (uint)(*(char*)((byte*)s.m_pXml + (s.m_k + 7) * 2) - 'N')) == 0L && s.MatchAtLeast(8)) //VERSION
                    {
                        {
                            // Moves past the 8 characters just matched, leaving the scanner where
                            // STRING.FromXmlData expects its attributes to start.
                            s.m_k += 8;
                            bool bScanEndTag_VERSION;
                            item.m_VERSION = ValreRex.ASLL.STRING.FromXmlData(s, out bScanEndTag_VERSION);
                            if (bScanEndTag_VERSION)
                            {
                                s.Match(10);
                                // Same subtract-and-OR check as for NAME, over the 9 characters
                                // that the following step skips.
                                if ((*(uint*)((byte*)s.m_pXml + s.m_k * 2) - 3080252U | *(long*)((byte*)s.m_pXml + (s.m_k + 2) * 2) - 23362775258824790L | *(uint*)((byte*)s.m_pXml + (s.m_k + 6) * 2) - (uint)(5177417) | (uint)(*(char*)((byte*)s.m_pXml + (s.m_k + 8) * 2) - 'N')) != 0L)
                                {
                                    s.Expected("VERSION");
                                }
                                s.m_k += 9;
                                if (*(char*)((byte*)s.m_pXml + s.m_k * 2) == '>')
                                { // no-metadata, value given
                                    s.m_k += 1;
                                }
                                else
                                { // data-element
                                    s.SkipEndTag();
                                }
                            }
                        }
                    }
                    s.m_j -= 1;
                    s.SkipWhiteSpace();
                }
                else
                {
                    s.SkipWhiteSpace();
                }
                // Either child may still be null here if it was absent from the input.
                return item;
            }
        }
        #endregion
        #region Constructors
        public DISCOVERY_TECHNOLOGY() { }
        #endregion
    }
}
