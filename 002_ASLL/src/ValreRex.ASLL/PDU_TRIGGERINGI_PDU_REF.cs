/*
 * Writes and reads two XML element types through a shared XmlStreamWriter and a shared scanner.
 * The first is a reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and text content. The second is a container holding a list
 * of I-SIGNAL-TRIGGERING-REF-CONDITIONAL children. Each FromXmlM starts with the cursor s.i just
 * past its element name and stops after its own content. Through bScanEndTag it tells the caller
 * whether a closing tag still has to be consumed, which the container's loop then does for each
 * child.
 */
using SmartXmlCache = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PDU_TRIGGERINGI_PDU_REF;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class PDU_TRIGGERINGI_PDU_REF : ARRefBase {
        protected PDU__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public PDU__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }
        /// <summary>
        /// Runs the license check, writes the element through ToXmlM, then appends CR LF so that
        /// the next element starts on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            LicenseCheck.License();
            ToXmlM(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlM(XmlStreamWriter sbXml, string sTag, string sType) {
            // Sums fixed overhead plus 8 per character of each non-null optional attribute.
            // Example: sTag "I-PDU-REF" with every optional attribute null gives 115 + 9 = 124.
            int iCapacity = 5 + sTag.Length + 8 + 21 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 23 + 12;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own type.
            if (sType != "PDU-TRIGGERINGI-PDU-REF") { sbXml.Append(" xsi:type=\"PDU-TRIGGERINGI-PDU-REF\""); }
            sbXml.Append(" DEST=\"");
            // DEST is always written. Only enum values below 15 are looked up in the table, so any
            // other value leaves the attribute empty, as in DEST="".
            if ((int)m_DEST < 15) sbXml.AppendRaw(EnumTables.PduSubtypes[(int)m_DEST]);
            sbXml.Append('"');
            // The optional attributes follow in a fixed order, each written only when non-null and
            // escaped.
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value leaves the content empty, but an explicit end tag is still written, so
            // the output is never self-closing.
            if (m_Value != null) sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Wraps the string in a scanner that expects the given root element. bScanEndTag is
        /// discarded because nothing outside this call reads a closing tag.
        /// </summary>
        public static PDU_TRIGGERINGI_PDU_REF FromXml(string sXml) {
            LicenseCheck.License();
            using (SmartXmlCache s = new SmartXmlCache(sXml, "I-PDU-REF", false)) {
                bool bScanEndTag;
                return FromXmlM(s, out bScanEndTag);
            }
        }
        internal static unsafe PDU_TRIGGERINGI_PDU_REF FromXmlM(SmartXmlCache s, out bool bScanEndTag)
         {
            PDU_TRIGGERINGI_PDU_REF objRet = new PDU_TRIGGERINGI_PDU_REF();
            // These flags reject repeated attributes and, for DEST, enforce that it is present.
            bool bDESTFound = false;
            bool bSFound = false;
            bool bTFound = false;
            bool bBASEFound = false;
            bool bBLUEPRINT_VALUEFound = false;
            bool bINDEXFound = false;
            unchecked {
                while (true) {
                    s.SkipWhitespace();
                    // Sixteen characters cover the widest comparison below: the BLUEPRINT-VALUE
                    // test reads characters 0 through 15 from the cursor.
                    s.EnsureCapacity(16);
                    // s.tag is set before each test so that a duplicate-attribute exception names
                    // the attribute being checked.
                    s.tag = "DEST";
                    // A single-character pre-check comes first, then the wider comparison. The
                    // differences are ORed together, so the result is zero only if every compared
                    // unit matches. On a match the cursor skips the five compared characters.
                    if (*(ushort*)(s.p + (s.i + 1U) * 2) == 69U && (*(long*)(s.p + s.i * 2) - 23644254530502724L | *(ushort*)(s.p + (s.i + 4U) * 2) - 61) == 0L) {
                        s.i += 5; if (bDESTFound) throw new XmlScanException(Error.AttributeDefinedMultipleTimes, s.tag, s.Source);
                        // Decodes against the same table that ToXmlM uses to write DEST, so the
                        // stored value round-trips.
                        objRet.m_DEST = (PDU__SUBTYPES_ENUM)s.EnumAttributeDecode(EnumTables.PduSubtypes);
                        bDESTFound = true;
                        continue;
                    }
                    s.tag = "S";
                    // Same matching scheme, reading one 32-bit unit, and the cursor moves two
                    // characters.
                    if (*(uint*)(s.p + s.i * 2) == 3997779U) {
                        s.i += 2; if (bSFound) throw new XmlScanException(Error.AttributeDefinedMultipleTimes, s.tag, s.Source);
                        objRet.m_S = s.ReadAttributeValue();
                        bSFound = true;
                        continue;
                    }
                    s.tag = "T";
                    if (*(uint*)(s.p + s.i * 2) == 3997780U) {
                        s.i += 2; if (bTFound) throw new XmlScanException(Error.AttributeDefinedMultipleTimes, s.tag, s.Source);
                        objRet.m_T = s.ReadAttributeValue();
                        bTFound = true;
                        continue;
                    }
                    s.tag = "BASE";
                    if (*(ushort*)(s.p + (s.i + 1U) * 2) == 65U && (*(long*)(s.p + s.i * 2) - 19422129879580738L | *(ushort*)(s.p + (s.i + 4U) * 2) - 61) == 0L) {
                        s.i += 5; if (bBASEFound) throw new XmlScanException(Error.AttributeDefinedMultipleTimes, s.tag, s.Source);
                        objRet.m_BASE = s.ReadAttributeValue();
                        bBASEFound = true;
                        continue;
                    }
                    s.tag = "BLUEPRINT-VALUE";
                    // Four 64-bit reads are ORed together, covering the sixteen characters the
                    // cursor then skips.
                    if (*(ushort*)(s.p + (s.i + 1U) * 2) == 76U && (*(long*)(s.p + s.i * 2) - 19422138470236226L | *(long*)(s.p + (s.i + 4U) * 2) - 21955361721417808L | *(long*)(s.p + (s.i + 8U) * 2) - 18296242856329300L | *(long*)(s.p + (s.i + 12U) * 2) - 17170269937664076L) == 0L) {
                        s.i += 16; if (bBLUEPRINT_VALUEFound) throw new XmlScanException(Error.AttributeDefinedMultipleTimes, s.tag, s.Source);
                        objRet.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                        bBLUEPRINT_VALUEFound = true;
                        continue;
                    }
                    s.tag = "INDEX";
                    // One 64-bit read and one 32-bit read cover the six characters skipped on a
                    // match.
                    if (*(ushort*)(s.p + (s.i + 1U) * 2) == 78U && (*(long*)(s.p + s.i * 2) - 19422065455923273L | *(uint*)(s.p + (s.i + 4U) * 2) - 3997784U) == 0L) {
                        s.i += 6; if (bINDEXFound) throw new XmlScanException(Error.AttributeDefinedMultipleTimes, s.tag, s.Source);
                        objRet.m_INDEX = s.ReadAttributeValue();
                        bINDEXFound = true;
                        continue;
                    }
                    // The loop exits once the start tag ends, either plainly or self-closed. Any
                    // attribute not matched above is passed over by SkipAttribute rather than
                    // rejected.
                    if (*(ushort*)(s.p + s.i * 2) == 62U || (*(ushort*)(s.p + s.i * 2) == 47U && *(ushort*)(s.p + (s.i + 1U) * 2) == 62U)) break;
                    s.SkipAttribute();
                }
                // Cleared so that later errors are not attributed to the last attribute tested.
                s.tag = null;
                // DEST is the only required attribute. Its absence throws even if every other
                // attribute was read.
                if (!bDESTFound) throw new XmlScanException(Error.RequiredAttributeMissing, "PDU-TRIGGERINGI-PDU-REF", s.Source);
                bScanEndTag = true;
                // A plain tag end is stepped over and text follows. Otherwise ScanTextTagEnd's
                // result decides whether content and a closing tag come next.
                if (*(ushort*)(s.p + s.i * 2) == 62U) s.i++;
                else bScanEndTag = s.ScanTextTagEnd();
                if (bScanEndTag) {
                    string sText = s.ReadText();
                    // The text comes from two reads concatenated; the closing tag itself is left
                    // for the caller.
                    objRet.m_Value = sText + s.ReadTextEnd();
                    s.SkipWhitespace();
                }
                else s.SkipWhitespace();
            }
            return objRet;
        }
    }
    public partial class PDU_TRIGGERINGI_SIGNAL_TRIGGERINGS {
        /// <summary>
        /// This list stays null when parsing finds no children, because it is created only on the
        /// first match.
        /// </summary>
        protected List<I_SIGNAL_TRIGGERING_REF_CONDITIONAL> m_I_SIGNAL_TRIGGERING_REF_CONDITIONAL;
        public List<I_SIGNAL_TRIGGERING_REF_CONDITIONAL> I_SIGNAL_TRIGGERING_REF_CONDITIONAL { get => m_I_SIGNAL_TRIGGERING_REF_CONDITIONAL; set => m_I_SIGNAL_TRIGGERING_REF_CONDITIONAL = value; }
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            LicenseCheck.License();
            ToXmlM(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlM(XmlStreamWriter sbXml, string sTag) {
            int iCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list or null items produce an empty container with only its start and end
            // tags.
            if (m_I_SIGNAL_TRIGGERING_REF_CONDITIONAL != null) {
                foreach (I_SIGNAL_TRIGGERING_REF_CONDITIONAL item in m_I_SIGNAL_TRIGGERING_REF_CONDITIONAL) {
                    if (item != null) item.ToXml(sbXml, "I-SIGNAL-TRIGGERING-REF-CONDITIONAL", "I-SIGNAL-TRIGGERING-REF-CONDITIONAL");
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static PDU_TRIGGERINGI_SIGNAL_TRIGGERINGS FromXml(string sXml) {
            LicenseCheck.License();
            using (SmartXmlCache s = new SmartXmlCache(sXml, "I-SIGNAL-TRIGGERINGS", false)) {
                bool bScanEndTag;
                return FromXmlM(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// The container carries no attributes; it reads its children until the next content is
        /// something other than a child start tag.
        /// </summary>
        internal static unsafe PDU_TRIGGERINGI_SIGNAL_TRIGGERINGS FromXmlM(SmartXmlCache s, out bool bScanEndTag)
         {
            PDU_TRIGGERINGI_SIGNAL_TRIGGERINGS objRet = new PDU_TRIGGERINGI_SIGNAL_TRIGGERINGS();
            unchecked {
                bScanEndTag = true;
                if (*(ushort*)(s.p + s.i * 2) == 62U) s.i++;
                else bScanEndTag = s.ScanTagEnd();
                if (bScanEndTag) {
                    // The child name is pushed onto the scanner's tag stack for the duration of
                    // the loop and popped after it.
                    s.Depth++;
                    s.TagStack[s.Depth] = "I-SIGNAL-TRIGGERING-REF-CONDITIONAL";
                    while (true) {
                        s.SkipWhitespace();
                        // Thirty-seven characters cover the start-tag test: the comparison reaches
                        // index 35 and IsNameEnd checks index 36.
                        s.EnsureCapacity(37);
                        // The loop ends on anything that is not this exact child name followed by
                        // a name end, including the container's own closing tag.
                        if (*(ushort*)(s.p + s.i * 2) != 60U || *(ushort*)(s.p + (s.i + 1U) * 2) != 73U || (*(long*)(s.p + (s.i + 1U) * 2) - 20548029785112649L | *(long*)(s.p + (s.i + 5U) * 2) - 21392377407995975L | *(long*)(s.p + (s.i + 9U) * 2) - 20548025492701229L | *(long*)(s.p + (s.i + 13U) * 2) - 23081244447670343L | *(long*)(s.p + (s.i + 17U) * 2) - 12666678899769417L | *(long*)(s.p + (s.i + 21U) * 2) - 12666674604212306L | *(long*)(s.p + (s.i + 25U) * 2) - 19140633428951107L | *(long*)(s.p + (s.i + 29U) * 2) - 22236836698259529L | *(uint*)(s.p + (s.i + 33U) * 2) - 4259918U | *(ushort*)(s.p + (s.i + 35U) * 2) - 76) != 0L || !s.IsNameEnd(36U)) break;
                        // Skips the 36 matched characters so that the child parser starts at its
                        // attributes.
                        s.i += 36;
                        if (objRet.m_I_SIGNAL_TRIGGERING_REF_CONDITIONAL == null) {
                            objRet.m_I_SIGNAL_TRIGGERING_REF_CONDITIONAL = new List<I_SIGNAL_TRIGGERING_REF_CONDITIONAL>();
                        }
                        bool bScanTagResult;
                        objRet.m_I_SIGNAL_TRIGGERING_REF_CONDITIONAL.Add(ValreRex.ASLL.I_SIGNAL_TRIGGERING_REF_CONDITIONAL.FromXmlM(s, out bScanTagResult));
                        // Only true when the child had content, in which case its closing tag must
                        // be verified here. Thirty-eight characters covers the 37-character
                        // comparison plus the terminator read after it.
                        if (bScanTagResult) {
                            s.EnsureCapacity(38);
                            // Any difference from the expected closing tag is reported through
                            // EndTagMismatch.
                            if ((*(uint*)(s.p + s.i * 2) - 3080252U | *(long*)(s.p + (s.i + 2U) * 2) - 20548029785112649L | *(long*)(s.p + (s.i + 6U) * 2) - 21392377407995975L | *(long*)(s.p + (s.i + 10U) * 2) - 20548025492701229L | *(long*)(s.p + (s.i + 14U) * 2) - 23081244447670343L | *(long*)(s.p + (s.i + 18U) * 2) - 12666678899769417L | *(long*)(s.p + (s.i + 22U) * 2) - 12666674604212306L | *(long*)(s.p + (s.i + 26U) * 2) - 19140633428951107L | *(long*)(s.p + (s.i + 30U) * 2) - 22236836698259529L | *(uint*)(s.p + (s.i + 34U) * 2) - 4259918U | *(ushort*)(s.p + (s.i + 36U) * 2) - 76) != 0L) s.EndTagMismatch("I-SIGNAL-TRIGGERING-REF-CONDITIONAL");
                            // After the closing name, a plain terminator is stepped over; anything
                            // else is skipped up to the tag end.
                            s.i += 37; if (*(ushort*)(s.p + s.i * 2) == 62U) s.i++;
                            else s.SkipToTagEnd();
                        }
                    }
                    if (objRet.m_I_SIGNAL_TRIGGERING_REF_CONDITIONAL != null) {
                        // Trims spare list capacity once no more children will be added.
                        objRet.m_I_SIGNAL_TRIGGERING_REF_CONDITIONAL.TrimExcess();
                    }
                    s.Depth--;
                    s.SkipWhitespace();
                }
                else s.SkipWhitespace();
            }
           // Returns an object whose list is null if the container had no children or was
           // self-closed.
           return objRet;
        }
    }
}
