/*
 * Holds one reference item: an enum DEST attribute, a text Value, and the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, whose fields come from the base class. ToXml writes the
 * start tag with an xsi:type attribute when needed, then DEST, each non-null optional attribute,
 * the text and the end tag. ScanXml reads the attributes in any order by matching raw bytes at
 * s.p, throws on a repeated attribute and requires DEST, then reads the text content. When it sets
 * bScanEndTag to true, the closing tag is left for the caller to consume.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF;
using System;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    using static Protection;
    using static Enums;


    /// <summary>
    /// The AUTOSAR data type TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTLV-DATA-ID-DEFINITION-REFSTLV-DATA-ID-DEFINITION-REF complexType.
    /// </summary>
    public class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF : ARRefBase
    {
        /// <summary>
        /// DEST: TLV-DATA-ID-DEFINITION-SET
        /// </summary>
        protected TLV_DATA_ID_DEFINITION_SET__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Getter of DEST.
        /// </summary>
        public TLV_DATA_ID_DEFINITION_SET__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }

            // Any value is stored, but ToXmlCore writes text only for values below 1.
            set
            {
                m_DEST = value;
            }
        }

        /// <summary>
        /// Value: xs:string
        /// </summary>
        protected string m_Value;

        /// <summary>
        /// Getter of Value.
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }

            // A null Value leaves the element without text content.
            set
            {
                m_Value = value;
            }
        }


        /// <summary>
        /// Converter of the TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTLV-DATA-ID-DEFINITION-REFSTLV-DATA-ID-DEFINITION-REF element to XML.
        /// </summary>
        /// <param name="sbXml">The output XML writer.</param>
        /// <param name="sTag">The XML tag name.</param>
        /// <param name="sType">The XML xsi:type attribute value. Null if the element is not a subtype.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // ToXmlCore does the writing; this entry point only adds a line break after the end
            // tag.
            Guard.Check();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Converter of the TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTLV-DATA-ID-DEFINITION-REFSTLV-DATA-ID-DEFINITION-REF element to XML.
        /// </summary>
        /// <param name="sbXml">The output XML writer.</param>
        /// <param name="sTag">The XML tag name.</param>
        /// <param name="sType">The XML xsi:type attribute value. Null if the element is not a subtype.</param>
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size from fixed counts for the tag, xsi:type, DEST and the
            // attribute names, plus eight per character of each non-null optional attribute; the
            // text Value is not counted. With a 26-character tag and every optional attribute null
            // it comes to 233, and an S of 3 characters adds 24.
            int sbXml__cap = 5 + sTag.Length + 8 + 26 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 110 + 12;
            sbXml.EnsureCapacity((uint)sbXml__cap);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // Compared by value with this type's own name, so any other sType, null included, adds
            // the xsi:type attribute; the wrapper passes exactly this name, so its children get
            // none.
            if (sType != "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTLV-DATA-ID-DEFINITION-REFSTLV-DATA-ID-DEFINITION-REF")
            {
                sbXml.Write(" xsi:type=\"TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTLV-DATA-ID-DEFINITION-REFSTLV-DATA-ID-DEFINITION-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // DEST is always written, but only an enum value below 1 looks up text in the table; a
            // value of 1 or more leaves the attribute as an empty pair of quotes.
            if ((int)(m_DEST) < 1)
            {
                sbXml.WriteRaw(EnumStrings.TlvDataIdDefinitionSetSubtypes[(int)(m_DEST)]);
            }

            sbXml.Write('"');
            // Optional attributes follow in a fixed order and are left out when null, with each
            // value passed through WriteXmlAttr.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXmlAttr(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXmlAttr(m_T);
                sbXml.Write('"');
            }

            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteXmlAttr(m_BASE);
                sbXml.Write('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteXmlAttr(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteXmlAttr(m_INDEX);
                sbXml.Write('"');
            }

            sbXml.Write('>');
            // The text goes through the same WriteXmlAttr call as the attribute values.
            if (m_Value != null)
            {
                sbXml.WriteXmlAttr(m_Value);
            }

            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Creates a TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTLV-DATA-ID-DEFINITION-REFSTLV-DATA-ID-DEFINITION-REF object from the given XML string.
        /// </summary>
        /// <param name="sXml">The XML string.</param>
        /// <returns>The converted object.</returns>
        public static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF FromXml(string sXml)
        {
            Guard.Check();
            // The scanner is disposed once ScanXml returns, and the end-tag flag is discarded.
            using (XmlScanner s = new XmlScanner(sXml, "TLV-DATA-ID-DEFINITION-REF", false))
            {
                bool b;
                return ScanXml(s, out b);
            }
        }
        /// <summary>
        /// Converter of the TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTLV-DATA-ID-DEFINITION-REFSTLV-DATA-ID-DEFINITION-REF element from XML.
        /// </summary>
        /// <param name="s">The XML stream.</param>
        /// <param name="bScanEndTag">Returns true if the end tag for this subelement has been scanned.</param>
        /// <returns>The converted object.</returns>
        internal static unsafe TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF o = new TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF();
            // There is one flag per attribute, and a second occurrence throws ELEMENT_DUPLICATED;
            // the DEST flag is checked again after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINTVALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.SkipSpaces();
                s.EnsureChar(16);
                // lastTag names the attribute being tested at each step and is reset to null after
                // the loop.
                s.lastTag = "DEST";
                // Each test checks one byte first, then subtracts constants from wide reads and
                // ORs the results, which is zero only on a full match; the advance that follows
                // equals the matched length, so GetEnum or ScanString starts right after it.
                if (((s.xbuf[s.p + 1]) == 69) && (((*(long*)(s.xbuf + s.p) - 23644254530502724L) | ((s.xbuf[s.p + 4]) - 61)) == 0))
                {
                    s.p += 5;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.ELEMENT_DUPLICATED, "DEST", s.nsError);
                    }

                    // The text is looked up in the same table that ToXmlCore writes from, and its
                    // index is cast to the enum.
                    o.m_DEST = (TLV_DATA_ID_DEFINITION_SET__SUBTYPES_ENUM) s.GetEnum(EnumStrings.TlvDataIdDefinitionSetSubtypes);
                    bDEST = true;
                }
                else
                {
                    s.lastTag = "S";
                    // S and T are each matched by one four-byte comparison but advance only two
                    // bytes.
                    if (*(uint*)(s.xbuf + s.p) == 3997779u)
                    {
                        s.p += 2;
                        if (bS)
                        {
                            throw new XmlScanException(Error.ELEMENT_DUPLICATED, "S", s.nsError);
                        }

                        o.m_S = s.ScanString();
                        bS = true;
                    }
                    else
                    {
                        s.lastTag = "T";
                        if (*(uint*)(s.xbuf + s.p) == 3997780u)
                        {
                            s.p += 2;
                            if (bT)
                            {
                                throw new XmlScanException(Error.ELEMENT_DUPLICATED, "T", s.nsError);
                            }

                            o.m_T = s.ScanString();
                            bT = true;
                        }
                        else
                        {
                            s.lastTag = "BASE";
                            if (((s.xbuf[s.p + 1]) == 65) && (((*(long*)(s.xbuf + s.p) - 19422129879580738L) | ((s.xbuf[s.p + 4]) - 61)) == 0))
                            {
                                s.p += 5;
                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.ELEMENT_DUPLICATED, "BASE", s.nsError);
                                }

                                o.m_BASE = s.ScanString();
                                bBASE = true;
                            }
                            else
                            {
                                s.lastTag = "BLUEPRINT-VALUE";
                                // BLUEPRINT-VALUE needs four wide reads, the longest test here,
                                // and advances 16.
                                if (((s.xbuf[s.p + 1]) == 76) && (((*(long*)(s.xbuf + s.p) - 19422138470236226L) | (*(long*)(s.xbuf + s.p + 4) - 21955361721417808L) | (*(long*)(s.xbuf + s.p + 8) - 18296242856329300L) | (*(long*)(s.xbuf + s.p + 12) - 17170269937664076L)) == 0))
                                {
                                    s.p += 16;
                                    if (bBLUEPRINTVALUE)
                                    {
                                        throw new XmlScanException(Error.ELEMENT_DUPLICATED, "BLUEPRINT-VALUE", s.nsError);
                                    }

                                    o.m_BLUEPRINT_VALUE = s.ScanString();
                                    bBLUEPRINTVALUE = true;
                                }
                                else
                                {
                                    s.lastTag = "INDEX";
                                    if (((s.xbuf[s.p + 1]) == 78) && ((*(long*)(s.xbuf + s.p) - 19422065455923273L) == 0) && ((*(uint*)(s.xbuf + s.p + 4) - 3997784u) == 0))
                                    {
                                        s.p += 6;
                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.ELEMENT_DUPLICATED, "INDEX", s.nsError);
                                        }

                                        o.m_INDEX = s.ScanString();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // When no attribute matched, either of the two byte
                                        // patterns tested ends the loop; anything else goes to
                                        // ScanUnknownAttribute and the loop tries again.
                                        if (((s.xbuf[s.p]) == 62) || ((((s.xbuf[s.p]) == 47) && ((s.xbuf[s.p + 1]) == 62))))
                                        {
                                            break;
                                        }

                                        s.ScanUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            s.lastTag = null;
            // DEST is required; its absence throws ELEMENT_MISSING with the type's name rather
            // than the attribute's.
            if (!bDEST)
            {
                throw new XmlScanException(Error.ELEMENT_MISSING, "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTLV-DATA-ID-DEFINITION-REFSTLV-DATA-ID-DEFINITION-REF", s.nsError);
            }

            bScanEndTag = true;
            // If the single byte tested matches, it is consumed and the text is read; otherwise
            // ScanEndTag decides, and a false result skips the text so Value stays null.
            if (s.xbuf[s.p] == 62)
            {
                s.p++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }

            if (bScanEndTag)
            {
                // Value is the text up to the next open tag joined with whatever ScanXmlEncoding
                // returns.
                string Value = s.ScanUntilOpenTag();
                o.m_Value = Value + s.ScanXmlEncoding();
                s.SkipSpaces();
            }
            else
            {
                s.SkipSpaces();
            }

            // When bScanEndTag is true the closing tag is still ahead, and the wrapper's ScanXml
            // matches it after this call returns.
            return o;
        }
    }
}
