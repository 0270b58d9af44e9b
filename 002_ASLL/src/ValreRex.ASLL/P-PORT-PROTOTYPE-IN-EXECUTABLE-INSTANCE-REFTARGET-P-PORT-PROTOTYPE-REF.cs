/*
 * Converts one reference element between XML text and an object holding a required DEST enum,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attribute strings, and element text in Value.
 * ToXml checks its arguments and delegates to ToXmlTag, which writes the start tag with its
 * attributes, the text and the closing tag into an XmlStreamWriter. FromXml wraps a string in a
 * scanner and hands it to FromXmlScanner. FromXmlScanner reads attributes in any order, rejects
 * repeats, requires DEST, then reads the element text.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF : ARRefBase
    {
        protected P_PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        protected string m_Value;

        public P_PORT_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Writes the element through ToXmlTag and then ends the line with a carriage return and
        /// line feed, so each element written this way sits on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlObject.Arg_NonNull(sbXml, "sbXml");
            XmlObject.Arg_NonNull(sTag, "sTag");
            XmlObject.Arg_NonNull(sType, "sType");
            ToXmlTag(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlTag(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Buffer estimate passed to Reserve: fixed counts plus 8 per character of each
            // optional string that is set. With a one-character tag and every optional string null
            // this gives 158. Each three-character string that is set adds 24. Value does not
            // enter the sum.
            int nXmlLenLog2 = 5 + sTag.Length + 8 + 16 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 70 + 12;
            sbXml.Reserve((uint)nXmlLenLog2);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute appears only when the caller's expected type name differs
            // from this class's own element type.
            if (sType != "P-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-P-PORT-PROTOTYPE-REF")
            {
                sbXml.Write(" xsi:type=\"P-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-P-PORT-PROTOTYPE-REF\"");
            }
            // DEST is written every time, even when it was never set. The parser treats it as
            // required, so output it produces can be read back.
            sbXml.Write(" DEST=\"");
            m_DEST.ToXml(sbXml);
            sbXml.Write('"');
            // Each optional attribute is emitted only when its field is non-null, so a null field
            // and an absent attribute round-trip the same way.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.Write_PreEscape(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.Write_PreEscape(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.Write_PreEscape(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.Write_PreEscape(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.Write_PreEscape(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            // A null Value still yields an explicit start and end tag pair; this writer never
            // produces a self-closing element.
            if (m_Value != null)
            {
                sbXml.Write_PreEscape(m_Value);
            }
            sbXml.WriteEx("</", sTag, '>');
        }

        /// <exception cref="T:ValreRex.Xml.Helper.XmlScanException">
        ///   <para>Invalid &lt;P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF.DEST/&gt; tag.</para>
        ///   <para>-or-</para>
        ///   <para>Invalid &lt;P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF.S/&gt; tag.</para>
        ///   <para>-or-</para>
        ///   <para>Invalid &lt;P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF.T/&gt; tag.</para>
        ///   <para>-or-</para>
        ///   <para>Invalid &lt;P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF.BASE/&gt; tag.</para>
        /// </exception>
        public static P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF FromXml(string sXml)
        {
            // The scanner is disposed when the using block ends. The end-tag flag from
            // FromXmlScanner is not needed here and is dropped.
            XmlObject.Arg_NonNull(sXml, "sXml");
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "TARGET-P-PORT-PROTOTYPE-REF", overloadSwitch: false))
            {
                bool bScanEndTag;
                return FromXmlScanner(xmlScanner, out bScanEndTag);
            }
        }

        /// <exception cref="T:ValreRex.Xml.Helper.XmlScanException">
        ///   <para>Invalid &lt;P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF/&gt; tag.</para>
        ///   <para>-or-</para>
        ///   <para>Invalid &lt;P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF.DEST/&gt; tag.</para>
        ///   <para>-or-</para>
        ///   <para>Invalid &lt;P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF.S/&gt; tag.</para>
        ///   <para>-or-</para>
        ///   <para>Invalid &lt;P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF.T/&gt; tag.</para>
        ///   <para>-or-</para>
        ///   <para>Invalid &lt;P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF.BASE/&gt; tag.</para>
        /// </exception>
        internal static P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF FromXmlScanner(XmlScanner s, out bool bScanEndTag)
        {
            // Each boolean records whether its attribute has been seen, so a second occurrence
            // raises DuplicateXmlTag instead of silently overwriting the earlier value.
            P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF rv = new P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                // Each pass skips whitespace and tries the attribute tests in turn. A match
                // consumes the attribute and restarts the loop, so attributes may come in any
                // order.
                s.SkipWS();
                s.PutMem(16);
                // scan_tag is reassigned before every test and set to null after the loop.
                s.scan_tag = "DEST";
                // Differences between the scanner's memory and constants are combined with OR. The
                // result is zero only when every compared chunk equals its constant.
                if (s.Mem16(s.offs + 1) == 69 && (s.Mem64(s.offs) - 23644254530502724L | (uint)(s.Mem16(s.offs + 4) - 61)) == 0L)
                {
                    // offs moves past the matched bytes before the duplicate check. The enum value
                    // is then read through the P_PORT_PROTOTYPE__SUBTYPES string table.
                    s.offs += 5u;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.DuplicateXmlTag, "DEST", s.sSrcXml);
                    }
                    rv.m_DEST = (P_PORT_PROTOTYPE__SUBTYPES_ENUM)s.ToEnum(EnumString.P_PORT_PROTOTYPE__SUBTYPES_STRING);
                    bDEST = true;
                    continue;
                }
                s.scan_tag = "S";
                // Single-character attributes need only one 32-bit comparison, and the match
                // advances offs by 2.
                if (s.Mem32(s.offs) == 3997779)
                {
                    s.offs += 2u;
                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicateXmlTag, "S", s.sSrcXml);
                    }
                    rv.m_S = s.ReadAttributeString();
                    bS = true;
                    continue;
                }
                s.scan_tag = "T";
                if (s.Mem32(s.offs) == 3997780)
                {
                    s.offs += 2u;
                    if (bT)
                    {
                        throw new XmlScanException(Error.DuplicateXmlTag, "T", s.sSrcXml);
                    }
                    rv.m_T = s.ReadAttributeString();
                    bT = true;
                    continue;
                }
                s.scan_tag = "BASE";
                if (s.Mem16(s.offs + 1) == 65 && (s.Mem64(s.offs) - 19422129879580738L | (uint)(s.Mem16(s.offs + 4) - 61)) == 0L)
                {
                    s.offs += 5u;
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.DuplicateXmlTag, "BASE", s.sSrcXml);
                    }
                    rv.m_BASE = s.ReadAttributeString();
                    bBASE = true;
                    continue;
                }
                s.scan_tag = "BLUEPRINT-VALUE";
                // The longest name is checked in four overlapping 64-bit reads at offsets 0, 4, 8
                // and 12, then skipped with a 16-byte advance.
                if (s.Mem16(s.offs + 1) == 76 && (s.Mem64(s.offs) - 19422138470236226L | s.Mem64(s.offs + 4) - 21955361721417808L | s.Mem64(s.offs + 8) - 18296242856329300L | s.Mem64(s.offs + 12) - 17170269937664076L) == 0L)
                {
                    s.offs += 16u;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateXmlTag, "BLUEPRINT-VALUE", s.sSrcXml);
                    }
                    rv.m_BLUEPRINT_VALUE = s.ReadAttributeString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.scan_tag = "INDEX";
                if (s.Mem16(s.offs + 1) == 78 && (s.Mem64(s.offs) - 19422065455923273L | s.Mem32(s.offs + 4) - 3997784) == 0L)
                {
                    s.offs += 6u;
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.DuplicateXmlTag, "INDEX", s.sSrcXml);
                    }
                    rv.m_INDEX = s.ReadAttributeString();
                    bINDEX = true;
                    continue;
                }
                // The loop ends only when the current position holds one of the two terminators
                // checked here. Any other input goes to UnknownTag.
                if (s.Mem16(s.offs) == 62 || (s.Mem16(s.offs) == 47 && s.Mem16(s.offs + 1) == 62))
                {
                    break;
                }
                s.UnknownTag();
            }
            s.scan_tag = null;
            // DEST is the only mandatory attribute; without it the whole element is rejected with
            // L_MissingTag.
            if (!bDEST)
            {
                throw new XmlScanException(Error.L_MissingTag, "P-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-P-PORT-PROTOTYPE-REF", s.sSrcXml);
            }
            // If the first terminator form is present, one unit is consumed and content reading is
            // assumed. Otherwise ScanEndTag decides whether any content follows.
            bScanEndTag = true;
            if (s.Mem16(s.offs) == 62)
            {
                s.offs++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                // The optional leading text is concatenated with ToString2's result; a null text
                // counts as empty in C# string concatenation, so Value then equals ToString2
                // alone.
                string text = s.ReadOptionalText();
                rv.m_Value = text + s.ToString2();
                s.SkipWS();
            }
            else
            {
                // When ScanEndTag returns false, no content is read and Value stays null.
                // bScanEndTag reports this to the caller.
                s.SkipWS();
            }
            return rv;
        }
    }
}
