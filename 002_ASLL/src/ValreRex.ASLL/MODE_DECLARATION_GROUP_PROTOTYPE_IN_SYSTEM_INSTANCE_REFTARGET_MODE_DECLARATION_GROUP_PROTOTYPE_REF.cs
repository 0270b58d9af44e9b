/*
 * Reads and writes a TARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF element, whose DEST is a
 * MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM looked up through c.e.eb. Like the other
 * reference types it also carries a text Value and the optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX strings. The internal writer builds the start tag, content and end tag, and ToXml adds a
 * line break after them. FromXml wraps FromXmlScan, which matches attributes character by
 * character, refuses duplicates, requires DEST and then collects the content. Both directions
 * index c.e.eb with the enum value, so the enum and that table must keep the same order.
 */
using ValreRex.Xml.Dialects.File_MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF;
using System.Xml;

using Helper = ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF
    /// </summary>
    public partial class MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF: ARRefBase
    {
        /// <summary>
        /// The writer appends c.e.eb at this index, and the scanner fills it with ScanEnumValue
        /// over the same c.e.eb.
        /// </summary>
        protected MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element content; it stays null after reading a self-closing element.
        /// </summary>
        protected string m_Value;
        public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Writes the element and then CR LF. If sType differs from this element's type name, an
        /// xsi:type attribute is added.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.Add('\r','\n');
        }

        /// <summary>
        /// Output order is the optional xsi:type, DEST, then whichever of S, T, BASE,
        /// BLUEPRINT-VALUE and INDEX are non-null, then '&gt;', the content and the end tag.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Length hint: constants plus sTag.Length plus 8 per character of each non-null
            // optional attribute. For sTag "TARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF" (43
            // characters) with all optional attributes null: 5+43+8+32+5+5+8+19+9+98+12 = 244.
            int nLen = 5 + sTag.Length + 8 + 32 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 98 + 12;
            sbXml.AddLength((uint)nLen);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // xsi:type is left out only when the caller already expects this exact type.
            if (sType != "MODE-DECLARATION-GROUP-PROTOTYPE-IN-SYSTEM-INSTANCE-REFTARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF")
            {
                sbXml.Add(@" xsi:type=""MODE-DECLARATION-GROUP-PROTOTYPE-IN-SYSTEM-INSTANCE-REFTARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF""");
            }
            sbXml.Add(@" DEST=""");
            // Only enum value 0 has text here; any higher value is written as DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.Append(c.e.eb[(int)m_DEST]);
            }
            sbXml.Add('"');
            // Optional values pass through AddQuote; attribute names are written unchanged.
            if (m_S != null)
            {
                sbXml.Add(@" S=""");
                sbXml.AddQuote(m_S);
                sbXml.Add('"');
            }
            if (m_T != null)
            {
                sbXml.Add(@" T=""");
                sbXml.AddQuote(m_T);
                sbXml.Add('"');
            }
            if (m_BASE != null)
            {
                sbXml.Add(@" BASE=""");
                sbXml.AddQuote(m_BASE);
                sbXml.Add('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(@" BLUEPRINT-VALUE=""");
                sbXml.AddQuote(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Add(@" INDEX=""");
                sbXml.AddQuote(m_INDEX);
                sbXml.Add('"');
            }
            sbXml.Add('>');
            // A null Value still gives an explicit end tag rather than '/>'.
            if (m_Value != null)
            {
                sbXml.AddQuote(m_Value);
            }
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// The root element must be TARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF. The scanner is
        /// disposed on return or on an exception, and the end-tag flag is discarded.
        /// </summary>
        public static MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF", false))
            {
                return FromXmlScan(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Starts at s.i inside the start tag and returns with s.i past the element and its
        /// following whitespace. bScanEndTag is false only for a self-closing tag.
        /// </summary>
        internal static unsafe MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF ws = new MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF();
            bool bScan_DEST = false;
            bool bScan_S = false;
            bool bScan_T = false;
            bool bScan_BASE = false;
            bool bScan_BLUEPRINT_VALUE = false;
            // Each pass handles one attribute or ends the start tag; unknown attributes go to
            // SkipAttr.
            bool bScan_INDEX = false;
            while (true)
            {
                s.ScanWs();
                // 16 matches the longest comparison in the pass, the BLUEPRINT-VALUE test reading
                // s.i through s.i+15.
                s.AddLength(16);
                s.ScanTag = "DEST";
                // The '=' is part of the match, so spaces before it or a longer name beginning
                // with DEST fall through.
                if (s.sp[s.i] == 'D' && s.sp[s.i+1] =='E'  && s.sp[s.i+2] =='S'  && s.sp[s.i+3] =='T'  && s.sp[s.i+4] =='=' )
                {
                    s.i += 5;
                    if (bScan_DEST) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "DEST", s.nIndex);
                    // Uses the same c.e.eb table the writer indexes, so read and written DEST text
                    // agree.
                    ws.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnumValue(c.e.eb);
                    bScan_DEST = true;
                    continue;
                }
                s.ScanTag = "S";
                // Single-letter names need '=' next, so names such as SHORT-NAME or TYPE are not
                // taken as S or T.
                if (s.sp[s.i] == 'S' && s.sp[s.i+1] =='=' )
                {
                    s.i += 2;
                    if (bScan_S) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "S", s.nIndex);
                    ws.m_S = s.ScanString();
                    bScan_S = true;
                    continue;
                }
                s.ScanTag = "T";
                if (s.sp[s.i] == 'T' && s.sp[s.i+1] =='=' )
                {
                    s.i += 2;
                    if (bScan_T) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "T", s.nIndex);
                    ws.m_T = s.ScanString();
                    bScan_T = true;
                    continue;
                }
                s.ScanTag = "BASE";
                if (s.sp[s.i] == 'B' && s.sp[s.i+1] =='A'  && s.sp[s.i+2] =='S'  && s.sp[s.i+3] =='E'  && s.sp[s.i+4] =='=' )
                {
                    s.i += 5;
                    if (bScan_BASE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "BASE", s.nIndex);
                    ws.m_BASE = s.ScanString();
                    bScan_BASE = true;
                    continue;
                }
                s.ScanTag = "BLUEPRINT-VALUE";
                // BASE and BLUEPRINT-VALUE differ at the second character, so their tests do not
                // overlap.
                if (s.sp[s.i] == 'B' && s.sp[s.i+1] =='L'  && s.sp[s.i+2] =='U'  && s.sp[s.i+3] =='E'  && s.sp[s.i+4] =='P'  && s.sp[s.i+5] =='R'  && s.sp[s.i+6] =='I'  && s.sp[s.i+7] =='N'  && s.sp[s.i+8] =='T'  && s.sp[s.i+9] =='-'  && s.sp[s.i+10] =='V'  && s.sp[s.i+11] =='A'  && s.sp[s.i+12] =='L'  && s.sp[s.i+13] =='U'  && s.sp[s.i+14] =='E'  && s.sp[s.i+15] =='=' )
                {
                    s.i += 16;
                    if (bScan_BLUEPRINT_VALUE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.nIndex);
                    ws.m_BLUEPRINT_VALUE = s.ScanString();
                    bScan_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.ScanTag = "INDEX";
                if (s.sp[s.i] == 'I' && s.sp[s.i+1] =='N'  && s.sp[s.i+2] =='D'  && s.sp[s.i+3] =='E'  && s.sp[s.i+4] =='X'  && s.sp[s.i+5] =='=' )
                {
                    s.i += 6;
                    if (bScan_INDEX) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "INDEX", s.nIndex);
                    ws.m_INDEX = s.ScanString();
                    bScan_INDEX = true;
                    continue;
                }
                // && binds tighter than ||: this stops on '>' or on '/>', and a lone '/' is handed
                // to SkipAttr.
                if (s.sp[s.i] == '>' || s.sp[s.i] == '/' && s.sp[s.i+1] == '>')
                {
                    break;
                }
                // Unrecognised attributes such as xsi:type are skipped and not stored.
                s.SkipAttr();
            }
            s.ScanTag = null;
            // DEST is mandatory; the exception carries the element type name and s.nIndex.
            if (!bScan_DEST) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MANDATORY_ATTRIBUTE_MISSING, "MODE-DECLARATION-GROUP-PROTOTYPE-IN-SYSTEM-INSTANCE-REFTARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF", s.nIndex);
            // A separate end tag is assumed unless the start tag closes with '/>'.
            bScanEndTag = true;
            if (s.sp[s.i] == '>')
            {
                s.i++;
            }
            else
            {
                // The flag for the '/>' case comes from SkipEmptyTag.
                bScanEndTag = s.SkipEmptyTag();
            }
            if(bScanEndTag)
            {
                string sInner = s.ScanInner();
                // Value joins the inner text with whatever ScanEndTag returns.
                ws.m_Value = sInner + s.ScanEndTag();
                s.ScanWs();
            }
            else
            {
                // Whitespace after a self-closing element is consumed too, so both paths leave s.i
                // at the same kind of position.
                s.ScanWs();
            }
            return ws;
        }
    }
}
