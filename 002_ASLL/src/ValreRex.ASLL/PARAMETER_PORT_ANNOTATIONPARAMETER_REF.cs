/*
 * Maps one reference element to and from XML text, carrying a DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and an optional text value. ToXml and _ToXml write
 * the start tag, the attributes that are set and the encoded text, then close the tag. FromXml
 * opens an XmlStreamScanner over a string and hands it to
 * XmlScan_PARAMETER_PORT_ANNOTATIONPARAMETER_REF. That method walks the attributes with unsafe
 * pointer comparisons, rejects duplicates, demands DEST, and then reads the element text into
 * Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_PORT_ANNOTATIONPARAMETER_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PARAMETER_PORT_ANNOTATIONPARAMETER_REF : ARRefBase
    {
        /// <summary>
        /// Stored as an enum, but written out as text from
        /// Lookups.PARAMETER_DATA_PROTOTYPE_SUBTYPES_ENUMs and read back by ScanTokenInt against
        /// that same table.
        /// </summary>
        protected PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        public PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }

        /// <summary>
        /// Holds the element's text content. A null value writes no text, and it stays null after
        /// scanning when XmlScanEndOfTag returns false.
        /// </summary>
        protected string m_Value;

        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// Runs the toolbox check, writes the element through _ToXml, and then appends a CR LF pair
        /// after the closing tag, which _ToXml itself does not write.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ValreRex.Toolbox.DevTools.DateVerifier.CheckAutoUpdateBeforeDate(2025, 10, 31);
            this._ToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Builds a size estimate from fixed amounts plus 8 per character of each non-null
            // optional attribute; m_Value is not counted. For example, with sTag "PARAMETER-REF"
            // (13 characters) and every optional string null, the sum is 146; an S of length 3
            // adds 24, giving 170. The estimate is passed to WriteNewBlockSB before anything is
            // written.
            int ia = 5 + sTag.Length + 8 + 24 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 38 + 12;
            sbXml.WriteNewBlockSB((uint)ia);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own type name.
            if (sType != "PARAMETER-PORT-ANNOTATIONPARAMETER-REF")
            {
                sbXml.Write(" xsi:type=\"PARAMETER-PORT-ANNOTATIONPARAMETER-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // The lookup runs only when the enum value is below 1, so 0 writes the table entry at
            // index 0. Any larger value leaves the attribute empty, as DEST="".
            if (m_DEST < (PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM)1)
            {
                sbXml.Write(ValreRex.ASLL.Lookups.PARAMETER_DATA_PROTOTYPE_SUBTYPES_ENUMs[(int)m_DEST]);
            }
            sbXml.Write('\"');
            // Optional attributes are written in a fixed order and only when non-null, each value
            // XML-encoded.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.Write_XmlEncode(m_S);
                sbXml.Write('\"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.Write_XmlEncode(m_T);
                sbXml.Write('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.Write_XmlEncode(m_BASE);
                sbXml.Write('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.Write_XmlEncode(m_BLUEPRINT_VALUE);
                sbXml.Write('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.Write_XmlEncode(m_INDEX);
                sbXml.Write('\"');
            }
            sbXml.Write('>');
            if (m_Value != null)
            {
                sbXml.Write_XmlEncode(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Runs the same toolbox check as ToXml, then scans a whole XML string. The end-tag flag
        /// from the scan is discarded, and disposing the scanner ends its use here.
        /// </summary>
        public static PARAMETER_PORT_ANNOTATIONPARAMETER_REF FromXml(string sXml)
        {
            ValreRex.Toolbox.DevTools.DateVerifier.CheckAutoUpdateBeforeDate(2025, 10, 31);
            using (XmlScanner s = new XmlScanner(sXml, "PARAMETER-REF", false))
            {
                bool scanEndTag;
                return XmlScan_PARAMETER_PORT_ANNOTATIONPARAMETER_REF(s, out scanEndTag);
            }
        }

        /// <summary>
        /// Reads the attributes in a loop until an end marker, fills a new instance, and then reads
        /// the text content when the tag is not self-closed.
        /// </summary>
        unsafe internal static PARAMETER_PORT_ANNOTATIONPARAMETER_REF XmlScan_PARAMETER_PORT_ANNOTATIONPARAMETER_REF(XmlScanner s, out bool bScanEndTag)
        {
            PARAMETER_PORT_ANNOTATIONPARAMETER_REF temp = new PARAMETER_PORT_ANNOTATIONPARAMETER_REF();
            // One flag per attribute, so a second occurrence throws DuplicateAttribute. Only
            // bsDestSet is checked once the loop ends.
            bool bsDestSet = false;
            bool bsSOpt = false;
            bool bsTOpt = false;
            bool bsBASEOpt = false;
            bool bsBLUEPRINT_VALUEOpt = false;
            bool bsINDEXOpt = false;
            while (true)
            {
                s.ScanXmlWhiteSpace();
                // The longest comparison below reads 16 UTF-16 units from the cursor (four 8-byte
                // reads), so this check happens before any of them.
                s.Check(16);
                // sAttributeName is set to the name under test before each comparison and cleared
                // once the loop ends.
                s.sAttributeName = "DEST";
                // A single-unit test rejects most mismatches cheaply. Next, the packed 8-byte and
                // 2-byte reads are compared against constants, and the OR of the differences is
                // zero only when every part matches. On a match, the cursor skips the matched
                // units.
                if (s.i16Ptr[s.iIdx + 1] == 69 && ((*(long*)(s.i16Ptr + s.iIdx)) - 23644254530502724L | (uint)s.i16Ptr[s.iIdx + 4] - 61) == 0L)
                {
                    s.iIdx += 5;
                    if (bsDestSet)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.buffer);
                    }
                    else
                    {
                        // ScanTokenInt turns the attribute text into an index in the lookup table,
                        // which is then cast to the enum.
                        temp.m_DEST = (PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ScanTokenInt(Lookups.PARAMETER_DATA_PROTOTYPE_SUBTYPES_ENUMs);
                        bsDestSet = true;
                    }
                    continue;
                }
                s.sAttributeName = "S";
                if ((*(int*)(s.i16Ptr + s.iIdx)) == 3997779)
                {
                    s.iIdx += 2;
                    if (bsSOpt)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.buffer);
                    }
                    else
                    {
                        temp.m_S = s.ScanAttributeString();
                        bsSOpt = true;
                    }
                    continue;
                }
                s.sAttributeName = "T";
                if ((*(int*)(s.i16Ptr + s.iIdx)) == 3997780)
                {
                    s.iIdx += 2;
                    if (bsTOpt)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.buffer);
                    }
                    else
                    {
                        temp.m_T = s.ScanAttributeString();
                        bsTOpt = true;
                    }
                    continue;
                }
                s.sAttributeName = "BASE";
                if (s.i16Ptr[s.iIdx + 1] == 65 && ((*(long*)(s.i16Ptr + s.iIdx)) - 19422129879580738L | (uint)s.i16Ptr[s.iIdx + 4] - 61) == 0L)
                {
                    s.iIdx += 5;
                    if (bsBASEOpt)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.buffer);
                    }
                    else
                    {
                        temp.m_BASE = s.ScanAttributeString();
                        bsBASEOpt = true;
                    }
                    continue;
                }
                s.sAttributeName = "BLUEPRINT-VALUE";
                // Four 8-byte reads cover 16 units, matching the 16-unit advance and the 16-unit
                // Check above.
                if (s.i16Ptr[s.iIdx + 1] == 76 && (((*(long*)(s.i16Ptr + s.iIdx)) - 19422138470236226L | (*(long*)(s.i16Ptr + s.iIdx + 4)) - 21955361721417808L | (*(long*)(s.i16Ptr + s.iIdx + 8)) - 18296242856329300L | (*(long*)(s.i16Ptr + s.iIdx + 12)) - 17170269937664076L) == 0L))
                {
                    s.iIdx += 16;
                    if (bsBLUEPRINT_VALUEOpt)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.buffer);
                    }
                    else
                    {
                        temp.m_BLUEPRINT_VALUE = s.ScanAttributeString();
                        bsBLUEPRINT_VALUEOpt = true;
                    }
                    continue;
                }
                s.sAttributeName = "INDEX";
                if (s.i16Ptr[s.iIdx + 1] == 78 && (((*(long*)(s.i16Ptr + s.iIdx)) - 19422065455923273L | (long)(*(int*)(s.i16Ptr + s.iIdx + 4)) - 3997784) == 0L))
                {
                    s.iIdx += 6;
                    if (bsINDEXOpt)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.buffer);
                    }
                    else
                    {
                        temp.m_INDEX = s.ScanAttributeString();
                        bsINDEXOpt = true;
                    }
                    continue;
                }
                // The loop stops at either of the tested end markers. Any attribute matching none
                // of the tests is passed to SkipAttribute, and the scan continues.
                if (s.i16Ptr[s.iIdx] == 62 || (s.i16Ptr[s.iIdx] == 47 && s.i16Ptr[s.iIdx + 1] == 62))
                {
                    break;
                }
                s.SkipAttribute();
            }
            s.sAttributeName = null;
            // DEST is the only required attribute, so its absence throws ScanReadMissingAttributes
            // even when everything else was read.
            if (!bsDestSet)
            {
                throw new XmlScanException(Error.ScanReadMissingAttributes, "PARAMETER-PORT-ANNOTATIONPARAMETER-REF", s.buffer);
            }
            bScanEndTag = true;
            // When the cursor is on the first end marker, the scanner advances one unit and
            // content follows. Otherwise XmlScanEndOfTag decides whether text is read.
            if (s.i16Ptr[s.iIdx] == 62)
            {
                s.Advance();
            }
            else
            {
                bScanEndTag = s.XmlScanEndOfTag();
            }
            if (bScanEndTag)
            {
                string scanTextSection = s.ScanText();
                // The text is the first section from ScanText joined with whatever CollectText
                // gathers after it.
                temp.m_Value = scanTextSection + s.CollectText();
                s.ScanXmlWhiteSpace();
            }
            else
            {
                s.ScanXmlWhiteSpace();
            }
            return temp;
        }
    }// end class PARAMETER_PORT_ANNOTATIONPARAMETER_REF
}
