/*
 * Converts a reference element with a required DEST enumeration attribute, five optional string
 * attributes and a text value to XML, and parses it back. ToXml delegates to ToXmlNoStartEnd,
 * which writes the start tag, the attributes, the escaped text and the end tag. FromXml wraps a
 * string in an XmlStreamScanner and calls ScanXml. ScanXml reads the attributes in any order,
 * requires DEST, then reads the text up to the end tag. Writing and scanning both go through the
 * same saToXML table for DEST.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_PORT_REF;
using System.Xml;

using System.Text;
using ValreRex.Xml.Helper;
using static ValreRex.ASLL.Models;

namespace ValreRex.ASLL
{
    public partial class R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_PORT_REF : ARRefBase
    {
        /// <summary>
        /// Required on input, since ScanXml throws if DEST is missing; on output it is written
        /// every time.
        /// </summary>
        protected ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        public ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Element text; it stays null when the scanned element was self-closed, and a null value
        /// writes nothing between the tags.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlNoStartEnd(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        internal void ToXmlNoStartEnd(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // With all five strings null and a 16-character tag, this gives
            // 5+16+8+32+5+5+8+19+9+49+3+9 = 168; each non-null string adds eight per character.
            int nNeededSize = 5 + sTag.Length
                + 8 + 32
                + 5 + (m_S != null ? m_S.Length << 3 : 0)
                + 5 + (m_T != null ? m_T.Length << 3 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length << 3 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length << 3 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length << 3 : 0)
                + 49 + 3 + 9;

            sbXml.IncreaseSizeBy((uint)nNeededSize);
            sbXml.Append('<').Append(sTag);
            // xsi:type is added only when the caller's expected type name differs from this
            // class's type name.
            if (sType != "R-MODE-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-PORT-REF") { sbXml.Append(" xsi:type=\"R-MODE-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-PORT-REF\""); }
            sbXml.Append(" DEST=\"");
            // Only cast values below 3 are looked up in saToXML and appended raw, without
            // escaping; for any other value, DEST is written with nothing between its quotes.
            if ((int)m_DEST < 3) sbXml.AppendRaw(Models.ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUMExtensions.saToXML[(int)m_DEST]);
            sbXml.Append('"');
            // Optional attributes are escaped and are left out entirely when null.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
            if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"'); }
            // No line break follows '>', so the text value sits directly against the tags.
            sbXml.Append('>');

            if (m_Value != null) { sbXml.AppendEscaped(m_Value); }

            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// The scanner is created expecting a root element named CONTEXT-PORT-REF rather than the
        /// class name.
        /// </summary>
        public static R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_PORT_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlStreamScan xmlStreamScan = new XmlStreamScan(sXml, "CONTEXT-PORT-REF", false))
            {
                return ScanXml(xmlStreamScan, out _);
            }
        }

        # region Scan methods and constructor
        /// <summary>
        /// Each loop pass tries DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX in turn and advances
        /// iRun by the number of characters its comparison covered, so the attributes may come in
        /// any order.
        /// </summary>
        internal static unsafe R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_PORT_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_PORT_REF r = new R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_PORT_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while (true)
            {
                s.SkipWhiteSpace();
                // 16 characters are ensured because the longest test below, BLUEPRINT-VALUE, reads
                // four longs (16 chars) ahead.
                s.CheckMinROoM(16);
                s.sTagWanted = "DEST";

                // The first two characters are checked singly as a quick reject; one long (four
                // chars) plus one ushort (one char) covers five characters, hence iRun += 5.
                if (s.psc[s.iRun] == 'D' && s.psc[s.iRun + 1] == 'E' &&
                    *(long*)(s.psc + s.iRun) == 23644254530502724L &&
                    *(ushort*)(s.psc + s.iRun + 4) == 61)
                {
                    s.iRun += 5;
                    // GetEnum maps the value through the same saToXML table used for writing; a
                    // repeated DEST throws DoubleAttr.
                    if (bDEST) { throw new XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttr, s.sTagWanted, s.strTmp); } else { r.m_DEST = (ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM)s.GetEnum(ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUMExtensions.saToXML); bDEST = true; }
                }
                else
                {
                    s.sTagWanted = "S";

                    if (*(uint*)(s.psc + s.iRun) == 3997779u)
                    {
                        s.iRun += 2;
                        if (bS) { throw new XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttr, s.sTagWanted, s.strTmp); } else { r.m_S = s.GetString(); bS = true; }
                    }
                    else
                    {
                        s.sTagWanted = "T";

                        if (*(uint*)(s.psc + s.iRun) == 3997780u)
                        {
                            s.iRun += 2;
                            if (bT) { throw new XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttr, s.sTagWanted, s.strTmp); } else { r.m_T = s.GetString(); bT = true; }
                        }
                        else
                        {
                            s.sTagWanted = "BASE";

                            // BASE and BLUEPRINT-VALUE share their first letter, so the second
                            // character separates them before the wide reads.
                            if (s.psc[s.iRun] == 'B' && s.psc[s.iRun + 1] == 'A' &&
                                *(long*)(s.psc + s.iRun) == 19422129879580738L &&
                                *(ushort*)(s.psc + s.iRun + 4) == 61)
                            {
                                s.iRun += 5;
                                if (bBASE) { throw new XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttr, s.sTagWanted, s.strTmp); } else { r.m_BASE = s.GetString(); bBASE = true; }
                            }
                            else
                            {
                                s.sTagWanted = "BLUEPRINT-VALUE";

                                // Four long reads cover 16 characters, which matches the iRun +=
                                // 16 below.
                                if (s.psc[s.iRun] == 'B' && s.psc[s.iRun + 1] == 'L' &&
                                    *(long*)(s.psc + s.iRun) == 19422138470236226L &&
                                    *(long*)(s.psc + s.iRun + 4) == 21955361721417808L &&
                                    *(long*)(s.psc + s.iRun + 8) == 18296242856329300L &&
                                    *(long*)(s.psc + s.iRun + 12) == 17170269937664076L)
                                {
                                    s.iRun += 16;
                                    if (bBLUEPRINT_VALUE) { throw new XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttr, s.sTagWanted, s.strTmp); } else { r.m_BLUEPRINT_VALUE = s.GetString(); bBLUEPRINT_VALUE = true; }
                                }
                                else
                                {
                                    s.sTagWanted = "INDEX";

                                    // One long (four chars) plus one uint (two chars) covers six
                                    // characters, hence iRun += 6.
                                    if (s.psc[s.iRun] == 'I' && s.psc[s.iRun + 1] == 'N' &&
                                        *(long*)(s.psc + s.iRun) == 19422065455923273L &&
                                        *(uint*)(s.psc + s.iRun + 4) == 3997784L)
                                    {
                                        s.iRun += 6;
                                        if (bINDEX) { throw new XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttr, s.sTagWanted, s.strTmp); } else { r.m_INDEX = s.GetString(); bINDEX = true; }
                                    }
                                    else { if ((s.psc[s.iRun] == '>') || ((s.psc[s.iRun] == '/') && (s.psc[s.iRun + 1] == '>'))) break; else s.SkipExpectedChars(); }
                                }
                            }
                        }
                    }
                }
            }
            // Cleared so that later errors are not attributed to an attribute name.
            s.sTagWanted = null;

            // Checked only after the loop, so DEST may sit anywhere among the attributes; if it is
            // absent, MandatoryParameterNotFound_1 is thrown naming this type.
            if (!bDEST) { throw new XmlScanException(ValreRex.Xml.Helper.Error.MandatoryParameterNotFound_1, "R-MODE-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-PORT-REF", s.strTmp); }

            bScanEndTag = true;
            // A plain '>' means text follows; otherwise the result of CheckForDoubleCharAndScanTag
            // decides whether text and an end tag are read.
            if (s.psc[s.iRun] == '>') { s.iRun++; }
            else { bScanEndTag = s.CheckForDoubleCharAndScanTag(); }

            if (bScanEndTag == true)
            {
                // Value is the scanned text joined with whatever CheckForEndTagAndReturnTagValue
                // returns while it matches the end tag.
                string strVal = s.ScanValue();
                r.m_Value = strVal + s.CheckForEndTagAndReturnTagValue();
                s.SkipWhiteSpace();
            }
            else { s.SkipWhiteSpace(); }

            // When the element was self-closed, Value stays null.
            return r;
        }

        public R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_PORT_REF() { }
        #endregion
    }
}
