/*
 * Serializes and parses one reference element that has an enumerated DEST attribute, optional
 * attributes held in inherited fields, and a text value. _ToXml writes the start tag with its
 * attributes in a fixed order, then the text and the end tag, and ToXml adds the trailing CR LF.
 * _FromXml reads attributes in any order, rejects duplicates and a missing DEST, then reads the
 * text. It stops before the end tag, which the calling list parser checks and consumes.
 */
using XmlSpanParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public class CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF : ARRefBase
    {
        #region attributes
        /// <summary>
        /// Its integer value selects the name written from ASLLReflString's table, and parsing sets
        /// it from that same table; the attribute is required on input.
        /// </summary>
        protected PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;
        #endregion
        #region elements
        /// <summary>
        /// Element text; null writes nothing between the tags, and parsing keeps any leading
        /// whitespace.
        /// </summary>
        protected string m_Value;
        #endregion

        public PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST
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
        /// Writes the element through _ToXml, then appends CR LF after it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            MethodTracing.Trace();
            _ToXml(sbXml, sTag, sType);
            sbXml.WriteChars('\r', '\n');
        }

        internal unsafe void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Space estimate: fixed amounts for the tag, xsi:type and each attribute name, plus
            // eight per character of every optional attribute that is present.
            Int32 iAttrLen = 5 + sTag.Length + 8 + 29 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 77 + 12;
            sbXml.Reserve((uint)iAttrLen);
            sbXml.WriteChars('<');
            sbXml.WriteChars(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // name; the list parent passes exactly this name, so nested elements omit it.
            if (sType != "CAN-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF")
            {
                sbXml.WriteChars(" xsi:type=\"CAN-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF\"");
            }

            sbXml.WriteChars(" DEST=\"");
            // Only values 0 through 7 are looked up; any other value, a negative cast included,
            // leaves DEST with an empty value.
            if ((int)m_DEST < 8)
            {
                sbXml.WriteChars(ValreRex.ASLL.ASLLReflString.ms_PHYSICAL_CHANNEL__SUBTYPES_ENUM[(int)m_DEST]);
            }

            sbXml.WriteChars('"');
            // Optional attributes are written only when non-null, in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.WriteChars(" S=\"");
                sbXml.WriteChars(m_S);
                sbXml.WriteChars('"');
            }

            if (m_T != null)
            {
                sbXml.WriteChars(" T=\"");
                sbXml.WriteChars(m_T);
                sbXml.WriteChars('"');
            }

            if (m_BASE != null)
            {
                sbXml.WriteChars(" BASE=\"");
                sbXml.WriteChars(m_BASE);
                sbXml.WriteChars('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteChars(" BLUEPRINT-VALUE=\"");
                sbXml.WriteChars(m_BLUEPRINT_VALUE);
                sbXml.WriteChars('"');
            }

            if (m_INDEX != null)
            {
                sbXml.WriteChars(" INDEX=\"");
                sbXml.WriteChars(m_INDEX);
                sbXml.WriteChars('"');
            }

            sbXml.WriteChars('>');
            if (m_Value != null)
            {
                sbXml.WriteChars(m_Value);
            }

            sbXml.WriteEndTag(sTag);
        }

        public static CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF FromXml(string sXml)
        {
            MethodTracing.Trace();
            using (XmlSpanParser s = new XmlSpanParser(sXml, "MANAGED-PHYSICAL-CHANNEL-REF", false))
            {
                bool bScanEndTag;
                return _FromXml(s, out bScanEndTag);
            }
        }

        internal static unsafe CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF _FromXml(XmlSpanParser s, out bool bScanEndTag)
        {
            CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF _ = new CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF();
            // One flag per attribute detects a repeat within the start tag, which throws
            // DuplicateAttribute with the line number; f_DEST is also checked after the loop.
            bool f_DEST = false;
            bool f_S = false;
            bool f_T = false;
            bool f_BASE = false;
            bool f_BLUEPRINT_VALUE = false;
            bool f_INDEX = false;
            for (; ; )
            {
                // Each pass skips whitespace and tries the names in turn; the first match skips
                // the name with its '=' and reads the value.
                s.ReadEndWhiteSpaceAndNoMixedContent();
                // 16 characters are reserved because the longest test, the BLUEPRINT-VALUE one,
                // reads 16 characters past Pos.
                s.ReserveNextChars(16);
                // Records which name is being tried on the scanner; it is cleared once the
                // attribute loop ends.
                s.DbgAttributeName = "DEST";
                // The second character is tested first as a cheap filter, then one 8-byte read and
                // a check for '=' at offset 4 confirm five characters, which are skipped.
                if (*(Char*)(s.pInput + s.Pos + 1U) == 'E' && ((*(Int64*)(s.pInput + s.Pos) - 23644254530502724 | (*(UInt16*)(s.pInput + s.Pos + 4U) - '=')) == 0))
                {
                    s.Pos += 5U;
                    if (f_DEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.LineNo);
                    }

                    // The value is searched in the enum name table and the returned number is cast
                    // straight to the enum.
                    _.m_DEST = (ValreRex.ASLL.PHYSICAL_CHANNEL__SUBTYPES_ENUM)s.FindNCharsThenUint16(ValreRex.ASLL.ASLLReflString.ms_PHYSICAL_CHANNEL__SUBTYPES_ENUM);
                    f_DEST = true;
                }
                else
                {
                    s.DbgAttributeName = "S";
                    // One 4-byte compare covers two characters, the one-letter name and the
                    // character after it, so Pos moves by two.
                    if (*(UInt32*)(s.pInput + s.Pos) == 3997779U)
                    {
                        s.Pos += 2U;
                        if (f_S)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.LineNo);
                        }

                        // S, T, BASE, BLUEPRINT-VALUE and INDEX values are each read with
                        // ReadStringAlloc into fields declared outside this class.
                        _.m_S = s.ReadStringAlloc();
                        f_S = true;
                    }
                    else
                    {
                        s.DbgAttributeName = "T";
                        if (*(UInt32*)(s.pInput + s.Pos) == 3997780U)
                        {
                            s.Pos += 2U;
                            if (f_T)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.LineNo);
                            }

                            _.m_T = s.ReadStringAlloc();
                            f_T = true;
                        }
                        else
                        {
                            s.DbgAttributeName = "BASE";
                            if (*(Char*)(s.pInput + s.Pos + 1U) == 'A' && ((*(Int64*)(s.pInput + s.Pos) - 19422129879580738 | (*(UInt16*)(s.pInput + s.Pos + 4U) - '=')) == 0))
                            {
                                s.Pos += 5U;
                                if (f_BASE)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.LineNo);
                                }

                                _.m_BASE = s.ReadStringAlloc();
                                f_BASE = true;
                            }
                            else
                            {
                                s.DbgAttributeName = "BLUEPRINT-VALUE";
                                // Four 8-byte reads match 16 characters, which Pos then skips.
                                if (*(Char*)(s.pInput + s.Pos + 1U) == 'L' && ((*(Int64*)(s.pInput + s.Pos) - 19422138470236226 | (*(Int64*)(s.pInput + s.Pos + 4U) - 21955361721417808) | (*(Int64*)(s.pInput + s.Pos + 8U) - 18296242856329300) | (*(Int64*)(s.pInput + s.Pos + 12U) - 17170269937664076)) == 0))
                                {
                                    s.Pos += 16U;
                                    if (f_BLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.LineNo);
                                    }

                                    _.m_BLUEPRINT_VALUE = s.ReadStringAlloc();
                                    f_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.DbgAttributeName = "INDEX";
                                    if (*(Char*)(s.pInput + s.Pos + 1U) == 'N' && ((*(Int64*)(s.pInput + s.Pos) - 19422065455923273 | ((long)*(UInt32*)(s.pInput + s.Pos + 4U) - 3997784)) == 0))
                                    {
                                        s.Pos += 6U;
                                        if (f_INDEX)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.LineNo);
                                        }

                                        _.m_INDEX = s.ReadStringAlloc();
                                        f_INDEX = true;
                                    }
                                    else
                                    {
                                        // Only '>' or '/>' ends the attribute loop; any other
                                        // unmatched text goes to SkipUnknownAttribute, and
                                        // scanning continues.
                                        if ((*(UInt16*)(s.pInput + s.Pos)) == '>' || (*(UInt16*)(s.pInput + s.Pos)) == '/' && (*(UInt16*)(s.pInput + s.Pos + 1U)) == '>')
                                        {
                                            break;
                                        }

                                        s.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            s.DbgAttributeName = null;
            // DEST is required, so its absence throws MissingAttribute with the element's type
            // name.
            if (!f_DEST)
            {
                throw new XmlScanException(Error.MissingAttribute, "CAN-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF", s.LineNo);
            }

            bScanEndTag = true;
            // A '>' here means content follows; otherwise ReadEndOpenTag decides, and when it
            // reports false the value stays null.
            if (*(UInt16*)(s.pInput + s.Pos) == '>')
            {
                s.Pos++;
            }
            else
            {
                bScanEndTag = s.ReadEndOpenTag();
            }

            if (bScanEndTag)
            {
                // Leading whitespace is read separately and prefixed, so the stored value keeps
                // it.
                string sPreWSU = s.ReadWhiteSpaceAlloc();
                _.m_Value = sPreWSU + s.ReadStringAllocEx();
                // Returns before the closing tag; the list parser that called this method matches
                // and consumes it.
                s.ReadEndWhiteSpaceAndNoMixedContent();
            }
            else
            {
                s.ReadEndWhiteSpaceAndNoMixedContent();
            }

            return _;
        }
    }
}
