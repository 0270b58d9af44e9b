/*
 * Reads and writes a reference element whose text is the reference value. It has a required DEST
 * enum attribute and optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes; apart from
 * DEST, these fields are not declared in this class. ToXml estimates the output size and writes
 * the start tag, adding xsi:type only when the caller names a different type, then the attributes
 * that are set, the escaped text and the end tag. FromXml opens a scanner and calls fmw, which
 * matches attribute names by comparing raw memory blocks. fmw rejects repeated or unknown
 * attributes, requires DEST, then reads the text content.
 */
using ValreRex.Xml.Dialects.File_ECU_INSTANCE_ASSOCIATED_PDUR_I_PDU_GROUP_REFS_ASSOCIATED_PDUR_I_PDU_GROUP_REF;
using ValreRex.Xml.Helper;
using A = ValreRex.ASLL;
namespace ValreRex.ASLL
{
    /// <summary>
    /// The DEST attribute shall be "PDUR-I-PDU-GROUP".
    /// </summary>
    public partial class ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFSASSOCIATED_PDUR_I_PDU_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// Written through the lookup table c.e.lw, and read back through the same table by
        /// GetEnumAttribute.
        /// </summary>
        protected PDUR_I_PDU_GROUP__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Null gives an element with no text between its tags.
        /// </summary>
        protected string m_Value;
        public PDUR_I_PDU_GROUP__SUBTYPES_ENUM DEST { get => this.m_DEST; set => this.m_DEST = value; }
        public string Value { get => this.m_Value; set => this.m_Value = value; }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.Write(XmlCharacter.CARRIAGE_RETURN, XmlCharacter.LINE_FEED);
        }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate counts each present string attribute at 8 units per character plus its
            // name and quotes. For example, an S value of "abc" adds 4 + 1 + 24 = 29. DEST is
            // given a fixed 16.
            int __o = 2 + 3 + sTag.Length
                    + " DEST=\"".Length + 1 + 16
                    + " S=\"".Length + 1 + (m_S == null ? 0 : m_S.Length * 8)
                    + " T=\"".Length + 1 + (m_T == null ? 0 : m_T.Length * 8)
                    + " BASE=\"".Length + 1 + (m_BASE == null ? 0 : m_BASE.Length * 8)
                    + " BLUEPRINT-VALUE=\"".Length + 1 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                    + " INDEX=\"".Length + 1 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
                    + " xsi:type=\"ECU-INSTANCEASSOCIATED-PDUR-I-PDU-GROUP-REFSASSOCIATED-PDUR-I-PDU-GROUP-REF\"".Length;
            sbXml.Alloc((uint)__o);
            sbXml.Write(XmlCharacter.LESS_THAN);
            sbXml.Write(sTag);
            // Passing this class's own type name as sType suppresses xsi:type. Any other value,
            // including null, writes it.
            if (sType != "ECU-INSTANCEASSOCIATED-PDUR-I-PDU-GROUP-REFSASSOCIATED-PDUR-I-PDU-GROUP-REF")
            {
                sbXml.Write(" xsi:type=\"ECU-INSTANCEASSOCIATED-PDUR-I-PDU-GROUP-REFSASSOCIATED-PDUR-I-PDU-GROUP-REF\"");
            }

            sbXml.Write(" DEST=\"");
            // Value 0 is looked up in c.e.lw. Values of 1 or more leave the attribute written as
            // DEST="".
            if ((int)m_DEST < 1)
                sbXml.WriteLiteral(c.e.lw[(int)m_DEST]);
            sbXml.Write('"');
            // Each optional attribute is written, escaped, only when its value is non-null, always
            // in this order: S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write(XmlCharacter.GREATER_THAN);
            if (m_Value != null)
            {
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }
        public static ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFSASSOCIATED_PDUR_I_PDU_GROUP_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            {
                // The scanner expects the root tag ASSOCIATED-PDUR-I-PDU-GROUP-REF, and the using
                // block disposes it after fmw returns.
                using (global::Native.XmlStreamScanner __s = new global::Native.XmlStreamScanner(sXml, "ASSOCIATED-PDUR-I-PDU-GROUP-REF", false))
                {
                    bool __bScanEndTag;
                    return fmw(__s, out __bScanEndTag);
                }
            }
        }
        internal unsafe static ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFSASSOCIATED_PDUR_I_PDU_GROUP_REF fmw(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFSASSOCIATED_PDUR_I_PDU_GROUP_REF __ = new ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFSASSOCIATED_PDUR_I_PDU_GROUP_REF();
            // One flag per attribute. Meeting an attribute a second time throws AttributeRepeated
            // instead of overwriting the first value.
            bool __DEST = false;
            bool __S = false;
            bool __T = false;
            bool __BASE = false;
            bool __BLUEPRINT_VALUE = false;
            bool __INDEX = false;
            do
            {
                s.SkipSpacing();
                // 16 characters covers the longest comparison, BLUEPRINT-VALUE plus '=', so every
                // block read below stays inside the checked range.
                s.Need(16);
                // sAttribute always names the attribute being tried, and it is cleared once the
                // attribute list ends.
                s.sAttribute = "DEST";
                // A single-character test filters quickly before the full match. One 8-byte block
                // covers the four name characters and the fifth character must be '='. The index
                // then advances by 5.
                if (s.lpwSource[s.NextSourceIndex + 1] == 'E' && ((*(long*)&s.lpwSource[s.NextSourceIndex + 0] ^ 23644254530502724) | ((int)s.lpwSource[s.NextSourceIndex + 4] ^ '=')) == 0)
                {
                    s.NextSourceIndex += 2 + 3;
                    if (__DEST) throw new XmlScanException(Error.AttributeRepeated, "DEST", s.Position);
                    __.m_DEST = (PDUR_I_PDU_GROUP__SUBTYPES_ENUM)s.GetEnumAttribute(c.e.lw);
                    __DEST = true;
                }
                else
                {
                    s.sAttribute = "S";
                    // One 4-byte block covers a one-letter name plus '=', so the index advances by
                    // 2. T below works the same way.
                    if (*(uint*)&s.lpwSource[s.NextSourceIndex + 0] == 3997779u)
                    {
                        s.NextSourceIndex += 2;
                        if (__S) throw new XmlScanException(Error.AttributeRepeated, "S", s.Position);
                        __.m_S = s.GetStringAttribute();
                        __S = true;
                    }
                    else
                    {
                        s.sAttribute = "T";
                        if (*(uint*)&s.lpwSource[s.NextSourceIndex + 0] == 3997780u)
                        {
                            s.NextSourceIndex += 2;
                            if (__T) throw new XmlScanException(Error.AttributeRepeated, "T", s.Position);
                            __.m_T = s.GetStringAttribute();
                            __T = true;
                        }
                        else
                        {
                            s.sAttribute = "BASE";
                            // Same layout as DEST: four name characters in one 8-byte block, '='
                            // at offset 4, and an advance of 5.
                            if (s.lpwSource[s.NextSourceIndex + 1] == 'A' && ((*(long*)&s.lpwSource[s.NextSourceIndex + 0] ^ 19422129879580738) | ((int)s.lpwSource[s.NextSourceIndex + 4] ^ '=')) == 0)
                            {
                                s.NextSourceIndex += 2 + 3;
                                if (__BASE) throw new XmlScanException(Error.AttributeRepeated, "BASE", s.Position);
                                __.m_BASE = s.GetStringAttribute();
                                __BASE = true;
                            }
                            else
                            {
                                s.sAttribute = "BLUEPRINT-VALUE";
                                // Four 8-byte blocks cover the 15-character name plus '=', which
                                // gives the advance of 16.
                                if (s.lpwSource[s.NextSourceIndex + 1] == 'L' && ((*(long*)&s.lpwSource[s.NextSourceIndex + 0] ^ 19422138470236226) | *(long*)&s.lpwSource[s.NextSourceIndex + 4] ^ 21955361721417808 | *(long*)&s.lpwSource[s.NextSourceIndex + 8] ^ 18296242856329300 | *(long*)&s.lpwSource[s.NextSourceIndex + 12] ^ 17170269937664076) == 0)
                                {
                                    s.NextSourceIndex += 16;
                                    if (__BLUEPRINT_VALUE) throw new XmlScanException(Error.AttributeRepeated, "BLUEPRINT-VALUE", s.Position);
                                    __.m_BLUEPRINT_VALUE = s.GetStringAttribute();
                                    __BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    // INDEX is the last candidate. If it does not match, the loop
                                    // ends at '>' or '/>'; any other text is passed to
                                    // UnknownAttribute.
                                    s.sAttribute = "INDEX";
                                    // One 8-byte block plus one 4-byte block cover the five name
                                    // characters plus '=', which gives the advance of 6.
                                    if (s.lpwSource[s.NextSourceIndex + 1] == 'N' && ((*(long*)&s.lpwSource[s.NextSourceIndex + 0] ^ 19422065455923273) | *(uint*)&s.lpwSource[s.NextSourceIndex + 4] ^ 3997784u) == 0)
                                    {
                                        s.NextSourceIndex += 6;
                                        if (__INDEX) throw new XmlScanException(Error.AttributeRepeated, "INDEX", s.Position);
                                        __.m_INDEX = s.GetStringAttribute();
                                        __INDEX = true;
                                    }
                                    else if (s.lpwSource[s.NextSourceIndex] == XmlCharacter.GREATER_THAN || s.lpwSource[s.NextSourceIndex] == XmlCharacter.SOLIDUS && s.lpwSource[s.NextSourceIndex + 1] == XmlCharacter.GREATER_THAN) break;
                                    else s.UnknownAttribute();
                                }
                            }
                        }
                    }
                }
            } while (true);
            s.sAttribute = null;
            // DEST is required. Its absence throws with this class's type name once all attributes
            // are read.
            if (!__DEST) throw new XmlScanException(Error.RequiredAttributeMissing, "ECU-INSTANCEASSOCIATED-PDUR-I-PDU-GROUP-REFSASSOCIATED-PDUR-I-PDU-GROUP-REF", s.Position);
            bScanEndTag = true;
            // A '>' means text content follows. Otherwise BScanEndSolidusGreaterThanTag decides,
            // and when it is false Value stays null.
            if (s.lpwSource[s.NextSourceIndex] == XmlCharacter.GREATER_THAN) s.NextSourceIndex++;
            else bScanEndTag = s.BScanEndSolidusGreaterThanTag();
            if (bScanEndTag)
            {
                string _Value = s.Value();
                // The text is s.Value() joined with whatever SkipToTag returns. String
                // concatenation treats a null part as empty.
                __.m_Value = _Value + s.SkipToTag();
                s.SkipSpacing();
            }
            else s.SkipSpacing();
            return __;
        }
    }
}
