/*
 * Writes and reads one reference element that carries a required `DEST` enum attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX held in fields of the base
 * class, and a text value. `ToXml` and `FromXml` are entry points around `_WriteXml__` and
 * `_ReadXml__`; the container class calls these same two methods for each item in its list.
 * `_WriteXml__` writes the start tag, adds `xsi:type` only when the expected type name differs,
 * then writes the attributes, the escaped text and the end tag. `_ReadXml__` starts with the
 * scanner just past the element name. It loops over the attributes, rejecting repeats and
 * requiring `DEST`, then reads the text content.
 */
using ValreRex.Xml.Dialects.File_BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF;
#pragma warning disable 1591

namespace ValreRex.ASLL
{
    using System.Xml.Serialization;
    using ValreRex.ASLL;

    
    /// <summary>
    /// The `m_S`, `m_T`, `m_BASE`, `m_BLUEPRINT_VALUE` and `m_INDEX` fields used below come from
    /// `ARRefBase`, which also declares the `ToXml` overridden here.
    /// </summary>
    public class BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF : ARRefBase
    {
        
        /// <summary>
        /// Holds the enum's default value until set; the writer only looks up a name for values
        /// below 1.
        /// </summary>
        protected BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// Element text; when it is null the element is written with an empty body, and when
        /// parsing finds no content it stays null.
        /// </summary>
        protected string m_Value;
        
        public BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM DEST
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
        /// Appends CR LF after the element, unlike `_WriteXml__`, which the container uses for each
        /// list item.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            __ASLL_XmlHelp.XmlContext x_Context = new __ASLL_XmlHelp.XmlContext();
            _WriteXml__(sbXml, sTag, sType);
            sbXml.AppendChars('\r', '\n');
        }
        internal void _WriteXml__(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            
            // Length value for `AppendCharPointerIn`: the fixed parts plus 8 per character of each
            // non-null attribute. For a 22-character tag with S="ab" and the other attributes null
            // this is 164 + 22 + 16 = 202. `m_Value` is not counted.
            int l_Length = 2 + 3 + sTag.Length + 8 + 27 + 5 + (m_S != null ? (m_S.Length * 8) : 0) + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) + 66 + 12;
            sbXml.AppendCharPointerIn((uint) l_Length);
            sbXml.AppendChars('<');
            sbXml.AppendChars(sTag);
            // The container passes this same type string, so in that path the `xsi:type` attribute
            // is left out; it appears only when a caller names a different expected type.
            if (sType != "BSW-DIRECT-CALL-POINTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF")
            {
                sbXml.AppendChars(" xsi:type=\"BSW-DIRECT-CALL-POINTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF\"");
            }
             // Start of simple for BSW-DISTINGUISHED-PARTITION__SUBTYPES-ENUM/attribute::DEST
            sbXml.AppendChars(" DEST=\"");

            // For a value below 1, such as 0, the text comes from that index of the enum name
            // table; for 1 or more nothing is written between the quotes, giving `DEST=""`.
            if (m_DEST < (BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM)1)
            {
                sbXml.AppendXmlEscapeConv(__ENUMS.s_BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM[(int) m_DEST]);
            }
            sbXml.AppendChars('"');
             // End of simple for BSW-DISTINGUISHED-PARTITION__SUBTYPES-ENUM/attribute::DEST
            if (m_S != null)
            {
                // Each optional attribute is written only when its field is non-null, so an empty
                // string still produces `S=""`.
                sbXml.AppendChars(" S=\"");
                sbXml.AppendQuotedXmlEscapeConv(m_S);
                sbXml.AppendChars('"');
            }
            if (m_T != null)
            {
                sbXml.AppendChars(" T=\"");
                sbXml.AppendQuotedXmlEscapeConv(m_T);
                sbXml.AppendChars('"');
            }
            if (m_BASE != null)
            {
                sbXml.AppendChars(" BASE=\"");
                sbXml.AppendQuotedXmlEscapeConv(m_BASE);
                sbXml.AppendChars('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.AppendChars(" BLUEPRINT-VALUE=\"");
                sbXml.AppendQuotedXmlEscapeConv(m_BLUEPRINT_VALUE);
                sbXml.AppendChars('"');
            }
            if (m_INDEX != null)
            {
                sbXml.AppendChars(" INDEX=\"");
                sbXml.AppendQuotedXmlEscapeConv(m_INDEX);
                sbXml.AppendChars('"');
            }
            sbXml.AppendChars('>');
            if (m_Value != null)
            {
                // The text is escaped with the same routine as the attribute values; a null value
                // writes nothing before the end tag.
                sbXml.AppendQuotedXmlEscapeConv(m_Value);
            }
            sbXml.AppendXmlEndTag(sTag);
        }
        public static BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml(string sXml)
        {
            __ASLL_XmlHelp.XmlContext x_Context = new __ASLL_XmlHelp.XmlContext();
            // The scanner is created for the element name and disposed by `using`, including when
            // parsing throws.
            using(global::Native.XmlStreamScanner x_Buffer = new global::Native.XmlStreamScanner(sXml, "CONTEXT-LIMITATION-REF", false))
            {
                bool bScanEndTag;
                return (_ReadXml__(x_Buffer, out bScanEndTag));
            }
        }
        /// <summary>
        /// Throws `XmlScanException` for a repeated known attribute or a missing `DEST`. Otherwise
        /// it returns the object, with `bScanEndTag` telling the caller whether a closing tag
        /// follows.
        /// </summary>
        internal static unsafe BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF _ReadXml__(global::Native.XmlStreamScanner x_Buffer, out bool bScanEndTag)
        {
            BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF pResult = new BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF();
            // Each flag is set once its attribute has been read, so a second occurrence throws
            // ERR100 (duplicate attribute); `x_DEST_dup` also proves afterwards that `DEST` was
            // present.
            bool x_DEST_dup = false; // dup variable for attribute BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM/attribute::DEST
            bool x_S_dup = false; // dup variable for attribute ARRefBase/attribute::S
            bool x_T_dup = false; // dup variable for attribute ARRefBase/attribute::T
            bool x_BASE_dup = false; // dup variable for attribute ARRefBase/attribute::BASE
            bool x_BLUEPRINT_VALUE_dup = false; // dup variable for attribute ARRefBase/attribute::BLUEPRINT-VALUE
            bool x_INDEX_dup = false; // dup variable for attribute ARRefBase/attribute::INDEX
            // Each pass handles one attribute, testing names in the fixed order DEST, S, T, BASE,
            // BLUEPRINT-VALUE, INDEX. `sAttIdInit` is set before each test, so a duplicate error
            // reports the name being tested.
            while(true)
            {
                x_Buffer.CheckForXmlText();
                // 16 characters are ensured because the widest test below, for BLUEPRINT-VALUE,
                // ends with a long read at offset 12.
                x_Buffer.CheckXmlBufferReallocation(16);
                x_Buffer.sAttIdInit = "DEST";
                // Start of simple for BSW-DISTINGUISHED-PARTITION__SUBTYPES-ENUM/attribute::DEST
                if (x_Buffer.sBuffer[x_Buffer.iBufferIndex + 1] == 69 && ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex]) ^ 23644254530502724 | (long) (*(ushort*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 4]) ^ 61) == 0)
                {
                    // We have a match with attribute BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM/attribute::DEST
                    x_Buffer.iBufferIndex = x_Buffer.iBufferIndex + 5;
                    // The index is advanced before the duplicate check, so the error's line number
                    // refers to the position after the attribute name.
                    if (x_DEST_dup)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR100_XML_DUPLICATE_ATTR, x_Buffer.sAttIdInit, x_Buffer.iCurrentLineNumber);
                    // `FindInEnumTable` resolves the attribute value against the same name table
                    // the writer uses, and its result is cast to the enum.
                    pResult.m_DEST = (BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM) x_Buffer.FindInEnumTable(__ENUMS.s_BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM);
                    x_DEST_dup = true;
                }
                else
                {
                    // End of simple for BSW-DISTINGUISHED-PARTITION__SUBTYPES-ENUM/attribute::DEST
                    x_Buffer.sAttIdInit = "S";
                    // A one-letter attribute is checked with a single uint read covering two
                    // characters, then the index advances by 2.
                    if (((long) (*(uint*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex]) ^ 3997779) == 0)
                    {
                        // We have a match with attribute ARRefBase/attribute::S
                        x_Buffer.iBufferIndex = x_Buffer.iBufferIndex + 2;
                        if (x_S_dup)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR100_XML_DUPLICATE_ATTR, x_Buffer.sAttIdInit, x_Buffer.iCurrentLineNumber);
                        // `GetXmlAttValueString` reads the quoted value and advances the scanner
                        // past it.
                        pResult.m_S = x_Buffer.GetXmlAttValueString();
                        x_S_dup = true;
                    }
                    else
                    {
                        x_Buffer.sAttIdInit = "T";
                        if (((long) (*(uint*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex]) ^ 3997780) == 0)
                        {
                            // We have a match with attribute ARRefBase/attribute::T
                            x_Buffer.iBufferIndex = x_Buffer.iBufferIndex + 2;
                            if (x_T_dup)
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR100_XML_DUPLICATE_ATTR, x_Buffer.sAttIdInit, x_Buffer.iCurrentLineNumber);
                            pResult.m_T = x_Buffer.GetXmlAttValueString();
                            x_T_dup = true;
                        }
                        else
                        {
                            x_Buffer.sAttIdInit = "BASE";
                            // BASE is checked with one long read and one ushort read, then the
                            // index advances by 5.
                            if (x_Buffer.sBuffer[x_Buffer.iBufferIndex + 1] == 65 && ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex]) ^ 19422129879580738 | (long) (*(ushort*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 4]) ^ 61) == 0)
                            {
                                // We have a match with attribute ARRefBase/attribute::BASE
                                x_Buffer.iBufferIndex = x_Buffer.iBufferIndex + 5;
                                if (x_BASE_dup)
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR100_XML_DUPLICATE_ATTR, x_Buffer.sAttIdInit, x_Buffer.iCurrentLineNumber);
                                pResult.m_BASE = x_Buffer.GetXmlAttValueString();
                                x_BASE_dup = true;
                            }
                            else
                            {
                                x_Buffer.sAttIdInit = "BLUEPRINT-VALUE";
                                // The BLUEPRINT-VALUE test ORs four long reads XORed with
                                // constants, so the whole 16-character span has to match before
                                // the index advances by 16.
                                if (x_Buffer.sBuffer[x_Buffer.iBufferIndex + 1] == 76 && ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex]) ^ 19422138470236226 | (long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 4]) ^ 21955361721417808 | (long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 8]) ^ 18296242856329300 | (long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 12]) ^ 17170269937664076) == 0)
                                {
                                    // We have a match with attribute ARRefBase/attribute::BLUEPRINT-VALUE
                                    x_Buffer.iBufferIndex = x_Buffer.iBufferIndex + 16;
                                    if (x_BLUEPRINT_VALUE_dup)
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR100_XML_DUPLICATE_ATTR, x_Buffer.sAttIdInit, x_Buffer.iCurrentLineNumber);
                                    pResult.m_BLUEPRINT_VALUE = x_Buffer.GetXmlAttValueString();
                                    x_BLUEPRINT_VALUE_dup = true;
                                }
                                else
                                {
                                    x_Buffer.sAttIdInit = "INDEX";
                                    // INDEX is checked with one long read and one uint read, then
                                    // the index advances by 6.
                                    if (x_Buffer.sBuffer[x_Buffer.iBufferIndex + 1] == 78 && ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex]) ^ 19422065455923273 | (long) (*(uint*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 4]) ^ 3997784) == 0)
                                    {
                                        // We have a match with attribute ARRefBase/attribute::INDEX
                                        x_Buffer.iBufferIndex = x_Buffer.iBufferIndex + 6;
                                        if (x_INDEX_dup)
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR100_XML_DUPLICATE_ATTR, x_Buffer.sAttIdInit, x_Buffer.iCurrentLineNumber);
                                        pResult.m_INDEX = x_Buffer.GetXmlAttValueString();
                                        x_INDEX_dup = true;
                                    }
                                    else
                                    {
                                        // The loop ends only at 62, or at 47 followed by 62; any
                                        // other unknown attribute goes to `ParseGenericAtt` and
                                        // the loop continues.
                                        if (x_Buffer.sBuffer[x_Buffer.iBufferIndex] == 62 || x_Buffer.sBuffer[x_Buffer.iBufferIndex] == 47 && x_Buffer.sBuffer[x_Buffer.iBufferIndex + 1] == 62)
                                            break;
                                        x_Buffer.ParseGenericAtt();
                                    }
                                }
                            }
                        }
                    }
                }
                // End of attribute BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM/attribute::DEST
            }
            // Cleared so that later errors from this scanner do not carry this element's attribute
            // name.
            x_Buffer.sAttIdInit = null;
            // A missing `DEST` throws ERR111 (mandatory attribute missing) naming the full type,
            // after all other attributes have been read.
            if (!x_DEST_dup)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR111_MANDATORY_ATTR_MISSING, "BSW-DIRECT-CALL-POINTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF", x_Buffer.iCurrentLineNumber);
            }
            bScanEndTag = true;
            // Start of ASLL_VALUE parsing
            if (x_Buffer.sBuffer[x_Buffer.iBufferIndex] == 62)
            {
                // A plain 62 means the element has content, so `bScanEndTag` stays true.
                x_Buffer.iBufferIndex = x_Buffer.iBufferIndex + 1;
            }
            else
            {
                // Otherwise `ParseEptAfterRoot` decides; a false result leaves `m_Value` null and
                // tells the caller not to expect a closing tag.
                bScanEndTag = x_Buffer.ParseEptAfterRoot();
            }
            if (bScanEndTag)
            {
                string x_ValueChunk = x_Buffer.ParseEscapedXmlValue();
                // The value is the first escaped chunk joined with whatever
                // `GetRepeatedXmlValueTerm` returns for the rest of the text.
                pResult.m_Value = x_ValueChunk + x_Buffer.GetRepeatedXmlValueTerm();
                x_Buffer.CheckForXmlText();
            }
            else
            {
                x_Buffer.CheckForXmlText();
            }
            return pResult;
        }
    }
}
