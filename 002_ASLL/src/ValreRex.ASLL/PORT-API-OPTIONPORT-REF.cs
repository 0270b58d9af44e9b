/*
 * Holds a reference element with a mandatory DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes and a text value, and converts it to and from XML.
 * ToXml writes the start tag, the attributes, the text and the end tag through ToXmlInner.
 * FromXml(string) wraps the text in a scanner and hands it to the scanner overload. That overload
 * reads attributes one at a time until the start tag closes, then reads the text content. The S,
 * T, BASE, BLUEPRINT-VALUE and INDEX fields are not declared in this class but are read and
 * written here alongside DEST and Value.
 */
using XmlTextReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_API_OPTIONPORT_REF;
#pragma warning disable

namespace ValreRex.ASLL
{
    using System;
    using System.Text;
    using System.Runtime.CompilerServices;

    using ValreRex.Xml.Helper;

    /// <summary>
    /// PORT-API-OPTIONPORT-REF
    /// </summary>
    public partial class PORT_API_OPTIONPORT_REF : ARRefBase
    {
        /// <summary>
        /// DEST is always written, and parsing rejects an element that lacks it, so a default enum
        /// value is emitted when it was never set.
        /// </summary>
        protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        public PORT_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Element text; null writes no content between the start and end tags.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Same output as ToXmlInner plus a trailing CR LF, so the next element starts on its own
        /// line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Builds a size estimate for the writer before anything is appended; it only sizes the
            // buffer and does not limit what is written.
            int iLen = 0;

            // 5=<></>
            iLen += 5 + sTag.Length;
            iLen += 8;
            // Tab=" xsi:type="
            iLen += 32;
            // Attributes
            iLen += 5 + (this.m_S == null ? 0 : this.m_S.Length * 8);
            iLen += 5 + (this.m_T == null ? 0 : this.m_T.Length * 8);
            iLen += 8 + (this.m_BASE == null ? 0 : this.m_BASE.Length * 8);
            iLen += 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length * 8);
            iLen += 9 + (this.m_INDEX == null ? 0 : this.m_INDEX.Length * 8);
            // Each optional attribute adds a fixed overhead plus 8 per character when present.
            // Example: tag "PORT-REF" with no optional attributes gives 13+8+32+5+5+8+19+9+35 =
            // 134, and an S of 3 characters raises it to 158.
            iLen += 23 + 12;

            // Preformat StringBuilder
            sbXml.SetLength((uint)iLen);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this element's own type name.
            if (sType != "PORT-API-OPTIONPORT-REF")
            {
                sbXml.Append(@" xsi:type=""PORT-API-OPTIONPORT-REF""");
            }
            sbXml.Append(@" DEST=""");
            // Enum values 0 to 5 are written as their label from the same table that parsing uses;
            // any value of 6 or more leaves DEST as an empty string.
            if ((int)m_DEST < 6) { sbXml.AppendLabel(Components.PORT_PROTOTYPE__SUBTYPES_ENUM_label_value[(int)m_DEST]); }
            sbXml.Append('\"');
            // A null attribute is left out entirely, while an empty string is still written as an
            // empty quoted value; every optional attribute below follows the same rule.
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                // Gen Quoted_XML_Attribute
                sbXml.AppendQuoted(m_S);
                sbXml.Append('\"');
            }

            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                // Gen Quoted_XML_Attribute
                sbXml.AppendQuoted(m_T);
                sbXml.Append('\"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(@" BASE=""");
                // Gen Quoted_XML_Attribute
                sbXml.AppendQuoted(m_BASE);
                sbXml.Append('\"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(@" BLUEPRINT-VALUE=""");
                // Gen Quoted_XML_Attribute
                sbXml.AppendQuoted(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(@" INDEX=""");
                // Gen Quoted_XML_Attribute
                sbXml.AppendQuoted(m_INDEX);
                sbXml.Append('\"');
            }

            sbXml.Append('>');

            // The text is written through AppendQuoted, like the attribute values.
            if (this.m_Value != null)
            {
                sbXml.AppendQuoted(m_Value);
            }
            // An end tag is always written, so even a null Value produces a start and end tag pair
            // rather than a self-closing tag.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Builds a scanner over the whole string and returns the parsed item; the end-tag flag
        /// from the inner overload is discarded.
        /// </summary>
        public unsafe static PORT_API_OPTIONPORT_REF FromXml(string sXml)
        {
            using (XmlTextReader memXml = new XmlTextReader(sXml, "PORT-REF", false))
            {
                bool bScanEndTag;
                return PORT_API_OPTIONPORT_REF.FromXml(memXml, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the cursor just past the element name, inside the start tag. It returns the item
        /// and reports through bScanEndTag whether content and an end tag were scanned after the
        /// attributes.
        /// </summary>
        unsafe internal static PORT_API_OPTIONPORT_REF FromXml(XmlTextReader fec, out bool bScanEndTag)
        {
            PORT_API_OPTIONPORT_REF item = new PORT_API_OPTIONPORT_REF();
            {
                // One flag per attribute, in order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX, used
                // to reject repeats and to enforce the mandatory DEST.
                bool bHasmrSMB = false;
                bool bHasmrSMC = false;
                bool bHasmrSMD = false;
                bool bHasmrSME = false;
                bool bHasmrSMF = false;
                bool bHasmrSMG = false;

                // Each pass tests the cursor against every known attribute name in turn, and only
                // the first that matches is consumed. The loop runs until the start tag closes.
                while (true)
                {

                    fec.SkipWS();
                    // The longest prefix read below, for BLUEPRINT-VALUE, spans 16 characters.
                    fec.Check(16);
                    // DEST_________________________________________________________ Attribute.
                    fec.sAttribute = "DEST"; // "DEST"
                    // Each match includes the trailing '=', so a longer attribute name that merely
                    // starts with a known one is not taken for it.
                    if ((fec.pch[fec.iPos + 0] == 68) && (fec.pch[fec.iPos + 1] == 69) && (fec.pch[fec.iPos + 2] == 83) && (fec.pch[fec.iPos + 3] == 84) && (fec.pch[fec.iPos + 4] == 61))
                    {
                        fec.iPos += 5;
                        // A second occurrence of the same attribute throws instead of overwriting
                        // the first value.
                        if (bHasmrSMB == true)
                        {
                            throw new XmlScanException(Error.EAttributeAlreadyDefined, "DEST", fec.Location);
                        }
                        // Parsing uses the same label table as writing, so labels written by
                        // ToXmlInner read back to the same enum value.
                        item.m_DEST = (PORT_PROTOTYPE__SUBTYPES_ENUM)fec.ParseEnumUC(Components.PORT_PROTOTYPE__SUBTYPES_ENUM_label_value);
                        bHasmrSMB = true;
                    }
                    // S____________________________________________________________ Attribute.
                    else
                    {
                        fec.sAttribute = "S"; // "S"
                        if ((fec.pch[fec.iPos + 0] == 83) && (fec.pch[fec.iPos + 1] == 61))
                        {
                            fec.iPos += 2;
                            if (bHasmrSMC == true)
                            {
                                throw new XmlScanException(Error.EAttributeAlreadyDefined, "S", fec.Location);
                            }
                            // The cursor is already past "S=", so Scan reads the value that
                            // follows.
                            item.m_S = fec.Scan();
                            bHasmrSMC = true;
                        }
                        // T____________________________________________________________ Attribute.
                        else
                        {
                            fec.sAttribute = "T"; // "T"
                            if ((fec.pch[fec.iPos + 0] == 84) && (fec.pch[fec.iPos + 1] == 61))
                            {
                                fec.iPos += 2;
                                if (bHasmrSMD == true)
                                {
                                    throw new XmlScanException(Error.EAttributeAlreadyDefined, "T", fec.Location);
                                }
                                item.m_T = fec.Scan();
                                bHasmrSMD = true;
                            }
                            // BASE_________________________________________________________ Attribute.
                            else
                            {
                                fec.sAttribute = "BASE"; // "BASE"
                                if ((fec.pch[fec.iPos + 0] == 66) && (fec.pch[fec.iPos + 1] == 65) && (fec.pch[fec.iPos + 2] == 83) && (fec.pch[fec.iPos + 3] == 69) && (fec.pch[fec.iPos + 4] == 61))
                                {
                                    fec.iPos += 5;
                                    if (bHasmrSME == true)
                                    {
                                        throw new XmlScanException(Error.EAttributeAlreadyDefined, "BASE", fec.Location);
                                    }
                                    item.m_BASE = fec.Scan();
                                    bHasmrSME = true;
                                }
                                // BLUEPRINT_VALUE______________________________________________ Attribute.
                                else
                                {
                                    fec.sAttribute = "BLUEPRINT-VALUE"; // "BLUEPRINT-VALUE"
                                    // A single-character test on the second position rejects most
                                    // non-matches cheaply. The 16 characters are then compared as
                                    // four 8-byte blocks of four characters each, at offsets 0, 4,
                                    // 8 and 12. OR-ing the differences yields zero only when every
                                    // block matches, and 16 is the length of "BLUEPRINT-VALUE=".
                                    if ((fec.pch[fec.iPos + 1] == 76) &&
                                        (((*(long*)(fec.pch + fec.iPos)) - 19422138470236226L |
                                          (*(long*)(fec.pch + fec.iPos + 4)) - 21955361721417808L |
                                          (*(long*)(fec.pch + fec.iPos + 8)) - 18296242856329300L |
                                          (*(long*)(fec.pch + fec.iPos + 12)) - 17170269937664076L) == 0))
                                    {
                                        fec.iPos += 16;
                                        if (bHasmrSMF == true)
                                        {
                                            throw new XmlScanException(Error.EAttributeAlreadyDefined, "BLUEPRINT-VALUE", fec.Location);
                                        }
                                        item.m_BLUEPRINT_VALUE = fec.Scan();
                                        bHasmrSMF = true;
                                    }
                                    // INDEX________________________________________________________ Attribute.
                                    else
                                    {
                                        fec.sAttribute = "INDEX"; // "INDEX"
                                        // Six characters, the name plus '=', are matched, and the
                                        // cursor then advances by 6.
                                        if ((fec.pch[fec.iPos + 0] == 73) && (fec.pch[fec.iPos + 1] == 78) && (fec.pch[fec.iPos + 2] == 68) && (fec.pch[fec.iPos + 3] == 69) && (fec.pch[fec.iPos + 4] == 88) && (fec.pch[fec.iPos + 5] == 61))
                                        {
                                            fec.iPos += 6;
                                            if (bHasmrSMG == true)
                                            {
                                                throw new XmlScanException(Error.EAttributeAlreadyDefined, "INDEX", fec.Location);
                                            }
                                            item.m_INDEX = fec.Scan();
                                            bHasmrSMG = true;
                                        }
                                        else
                                        {
                                            // ">" || "/>"
                                            if (fec.pch[fec.iPos] == 62 || (fec.pch[fec.iPos] == 47 && fec.pch[fec.iPos + 1] == 62)) { break; }
                                            // Any unrecognised attribute is skipped rather than
                                            // rejected, and the loop ends only at '>' or "/>". A
                                            // repeat of a known attribute still throws.
                                            fec.SkipAttribute();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                fec.sAttribute = null;
                // DEST is the only mandatory attribute, and its absence throws even if every other
                // attribute was present.
                if (bHasmrSMB == false) { throw new XmlScanException(Error.EMandatoryAttributesNotDefinedXMLSchema, "PORT-API-OPTIONPORT-REF", fec.Location); }
                // ">"
                bScanEndTag = true;
                // A plain '>' means content and an end tag follow, and it is consumed here.
                if (fec.pch[fec.iPos] == 62)
                {
                    fec.iPos++;
                }
                else
                {
                    // For any other ending, ScanEndOfAttributes decides whether content and an end
                    // tag follow, and that result is passed back to the caller.
                    bScanEndTag = fec.ScanEndOfAttributes();
                }
                if (bScanEndTag == true)
                {
                    // The element value is the text from ScanText joined with whatever ScanTextEnd
                    // returns.
                    string sValue = fec.ScanText();
                    item.m_Value =
                    sValue+
                    fec.ScanTextEnd();
                    fec.SkipWS();
                }
                else
                {
                    fec.SkipWS();
                }
            }

            return item;
        }
    }
}

#pragma warning restore
