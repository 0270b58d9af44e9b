/*
 * Converts one reference element between XML text and an object. The element has a required DEST
 * enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value.
 * ToXml and ToXmlO write the element through an XmlStreamWriter. FromXml reads it from a
 * ReadAndCheckXml scanner by comparing raw chars through unsafe pointers at the scanner's iNext
 * cursor. Both public entry points call VToolbox.INSTANCE.require() first. The string overload of
 * FromXml builds a scanner and hands it to the scanner overload.
 */
using ReadAndCheckXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGPROCESS_DESIGN_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGPROCESS_DESIGN_REF : ARRefBase
    {
        /// <summary>
        /// An unset DEST holds the enum's 0 value, which ToXmlO writes via asFriendly[0], while
        /// FromXml still rejects input lacking the attribute.
        /// </summary>
        protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        /// <summary>
        /// Both property setters store the value as given, with no checks.
        /// </summary>
        public PROCESS_DESIGN__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set
            {
                m_DEST = value;
            }
        }
        public string Value
        {
            get { return m_Value; }
            set
            {
                m_Value = value;
            }
        }
        /// <summary>
        /// Writes the element, then adds a line break; ToXmlO writes the element alone.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlO(sbXml, sTag, sType);
            sbXml.AddLine();
        }
        internal void ToXmlO(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate with eight slots per char of each inherited string. For a one-char
            // tag and all strings null it is 5+1+8+14+5+5+8+19+9+58+12 = 144.
            int iTotallen = 5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 58 + 12;
            sbXml.AddCapacity((uint)iTotallen);
            sbXml.AddChar('<');
            sbXml.AddString(sTag);
            // xsi:type is emitted only when the caller's expected type name differs from this
            // element's own type name.
            if (sType != "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPINGPROCESS-DESIGN-REF")
            {
                sbXml.AddString(" xsi:type=\"PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPINGPROCESS-DESIGN-REF\"");
            }
            {
                sbXml.AddString(" DEST=\"");
                // Only an enum value below 1 is looked up in asFriendly, so value 0 writes its
                // friendly name and values 1 and above leave DEST="" empty.
                if ((int)m_DEST < 1)
                {
                    sbXml.AddString(PROCESS_DESIGN__SUBTYPES_ENUM_helpers.asFriendly[(int)m_DEST]);
                }
                sbXml.AddChar('\"');
            }
            // Each optional attribute is written only when its inherited field is non-null, in the
            // same order FromXml tests for them.
            if (m_S != null)
            {
                sbXml.AddString(" S=\"");
                sbXml.AddStringQ(m_S);
                sbXml.AddChar('\"');
            }
            if (m_T != null)
            {
                sbXml.AddString(" T=\"");
                sbXml.AddStringQ(m_T);
                sbXml.AddChar('\"');
            }
            if (m_BASE != null)
            {
                sbXml.AddString(" BASE=\"");
                sbXml.AddStringQ(m_BASE);
                sbXml.AddChar('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.AddString(" BLUEPRINT-VALUE=\"");
                sbXml.AddStringQ(m_BLUEPRINT_VALUE);
                sbXml.AddChar('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.AddString(" INDEX=\"");
                sbXml.AddStringQ(m_INDEX);
                sbXml.AddChar('\"');
            }
            sbXml.AddChar('>');
            // A null Value yields an empty element body, and the closing tag is written either
            // way.
            if (m_Value != null)
            {
                sbXml.AddStringQ(m_Value);
            }
            sbXml.AddClosingTag(sTag);
        }
        public static new PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGPROCESS_DESIGN_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The using block disposes the scanner once parsing ends or throws.
            using (ReadAndCheckXml c = new ReadAndCheckXml(sXml, "PROCESS-DESIGN-REF", false))
            {
                // The end-tag flag is not needed by this overload and is discarded.
                return FromXml(c, out bool b);
            }
        }
        internal new unsafe static PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGPROCESS_DESIGN_REF FromXml(ReadAndCheckXml rx, out bool bScanEndTag)
        {
            PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGPROCESS_DESIGN_REF oMe = new PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGPROCESS_DESIGN_REF();
            // One flag per attribute, so that a repeated attribute raises DuplicateTag and a
            // missing DEST raises RequiredTagMissing.
            bool DESTSet = false, SSet = false, TSet = false, BASESet = false, BLUEPRINT_VALUESet = false, INDEXSet = false;
            while (true)
            {
                rx.ScanSpaceAndEquals();
                // The longest comparison below, for BLUEPRINT-VALUE, reads sixteen chars from
                // iNext.
                rx.RequiresupToEndTag(16);
                // sLastTagLabel names the attribute currently being tried, and it is cleared to
                // null once the attribute list ends.
                rx.sLastTagLabel = "DEST";
                // Checks the char at offset 1, then compares four chars read as one long against a
                // packed constant and requires '=' at offset 4. ORing the differences gives zero
                // only when every part matches.
                if (rx.pStringm_DECL_Tables0[rx.iNext + 1] == 'E' && ((*(long*)(rx.pStringm_DECL_Tables0 + rx.iNext) - 23644254530502724L) | (long)(uint)(rx.pStringm_DECL_Tables0[rx.iNext + 4] - '=')) == 0L)
                {
                    // Skips the four name chars and the '=' checked at offset 4.
                    rx.iNext += 5;
                    if (DESTSet) { throw new XmlScanException(Error.DuplicateTag, "DEST", rx.sXml); }
                    oMe.m_DEST = (PROCESS_DESIGN__SUBTYPES_ENUM)rx.ParseEnumString(PROCESS_DESIGN__SUBTYPES_ENUM_helpers.asFriendly);
                    DESTSet = true;
                }
                else
                {
                    rx.sLastTagLabel = "S";
                    // Two chars are read as one uint, so a single compare covers the one-letter
                    // name and the char after it.
                    if ((*(uint*)(rx.pStringm_DECL_Tables0 + rx.iNext)) == 3997779)
                    {
                        rx.iNext += 2;
                        if (SSet) { throw new XmlScanException(Error.DuplicateTag, "S", rx.sXml); }
                        oMe.m_S = rx.ReadAttributeString();
                        SSet = true;
                    }
                    else
                    {
                        rx.sLastTagLabel = "T";
                        if ((*(uint*)(rx.pStringm_DECL_Tables0 + rx.iNext)) == 3997780)
                        {
                            rx.iNext += 2;
                            if (TSet) { throw new XmlScanException(Error.DuplicateTag, "T", rx.sXml); }
                            oMe.m_T = rx.ReadAttributeString();
                            TSet = true;
                        }
                        else
                        {
                            rx.sLastTagLabel = "BASE";
                            // The offset 1 char test rejects most mismatches before the long read.
                            if (rx.pStringm_DECL_Tables0[rx.iNext + 1] == 'A' && ((*(long*)(rx.pStringm_DECL_Tables0 + rx.iNext) - 19422129879580738L) | (long)(uint)(rx.pStringm_DECL_Tables0[rx.iNext + 4] - '=')) == 0L)
                            {
                                rx.iNext += 5;
                                if (BASESet) { throw new XmlScanException(Error.DuplicateTag, "BASE", rx.sXml); }
                                oMe.m_BASE = rx.ReadAttributeString();
                                BASESet = true;
                            }
                            else
                            {
                                rx.sLastTagLabel = "BLUEPRINT-VALUE";
                                // Four long reads at offsets 0, 4, 8 and 12 cover chars 0 to 15,
                                // so the match spans the whole name and the char after it, and the
                                // cursor then advances by 16.
                                if (rx.pStringm_DECL_Tables0[rx.iNext + 1] == 'L' && ((*(long*)(rx.pStringm_DECL_Tables0 + rx.iNext) - 19422138470236226L) | (*(long*)(rx.pStringm_DECL_Tables0 + rx.iNext + 4) - 21955361721417808L) | (*(long*)(rx.pStringm_DECL_Tables0 + rx.iNext + 8) - 18296242856329300L) | (*(long*)(rx.pStringm_DECL_Tables0 + rx.iNext + 12) - 17170269937664076L)) == 0L)
                                {
                                    rx.iNext += 16;
                                    if (BLUEPRINT_VALUESet) { throw new XmlScanException(Error.DuplicateTag, "BLUEPRINT-VALUE", rx.sXml); }
                                    oMe.m_BLUEPRINT_VALUE = rx.ReadAttributeString();
                                    BLUEPRINT_VALUESet = true;
                                }
                                else
                                {
                                    rx.sLastTagLabel = "INDEX";
                                    // A long read over chars 0 to 3 plus a uint read over chars 4
                                    // and 5 covers six chars, matching the six-char advance below.
                                    if (rx.pStringm_DECL_Tables0[rx.iNext + 1] == 'N' && ((*(long*)(rx.pStringm_DECL_Tables0 + rx.iNext) - 19422065455923273L) | (long)(*(uint*)(rx.pStringm_DECL_Tables0 + rx.iNext + 4) - 3997784u)) == 0L)
                                    {
                                        rx.iNext += 6;
                                        if (INDEXSet) { throw new XmlScanException(Error.DuplicateTag, "INDEX", rx.sXml); }
                                        oMe.m_INDEX = rx.ReadAttributeString();
                                        INDEXSet = true;
                                    }
                                    else if ((*(ushort*)(rx.pStringm_DECL_Tables0 + rx.iNext)) == '>' || ((*(ushort*)(rx.pStringm_DECL_Tables0 + rx.iNext)) == '/' && ((*(ushort*)(rx.pStringm_DECL_Tables0 + rx.iNext + 1))) == '>') /* /> */)
                                    {
                                        // Reached on '>' or '/>', which ends the attribute list.
                                        // The cursor stays on that char for the checks after the
                                        // loop.
                                        break;
                                    }
                                    else
                                    {
                                        // Any other attribute is handed to the scanner to skip,
                                        // and the loop then tries the known names again.
                                        rx.ToNexgtTagOrSkipElement();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            rx.sLastTagLabel = null;
            // DEST is the only required attribute. S, T, BASE, BLUEPRINT-VALUE and INDEX stay null
            // when absent.
            if (!DESTSet) { throw new XmlScanException(Error.RequiredTagMissing, "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPINGPROCESS-DESIGN-REF", rx.sXml); }
            bScanEndTag = true;
            // A plain '>' means content and an end tag follow, so the cursor steps past it and
            // bScanEndTag stays true.
            if ((*(ushort*)(rx.pStringm_DECL_Tables0 + rx.iNext)) == '>')
            {
                rx.iNext++;
            }
            else
            {
                // Otherwise the scanner's self-closing check decides whether any content and end
                // tag are still to be read.
                bScanEndTag = rx.ScanSelfclosingTag();
            }
            if (bScanEndTag)
            {
                string s1 = rx.SkipMixedInMixedContent();
                // The element's text is the part returned by SkipMixedInMixedContent joined with
                // the rest read by ReadRestOfcode.
                oMe.m_Value = s1 + rx.ReadRestOfcode();
                rx.ScanSpaceAndEquals();
            }
            else
            {
                rx.ScanSpaceAndEquals();
            }
            return oMe;
        }
    }
}
