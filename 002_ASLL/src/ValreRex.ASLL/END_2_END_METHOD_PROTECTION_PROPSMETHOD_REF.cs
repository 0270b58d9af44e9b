/*
 * Serialises an END-2-END-METHOD-PROTECTION-PROPSMETHOD-REF reference to XML and parses it back,
 * carrying a mandatory DEST enum attribute, five optional string attributes (S, T, BASE,
 * BLUEPRINT-VALUE, INDEX) and a text value. ToXml reserves an estimated buffer size, then writes
 * the start tag, the attributes that are set, the text and the closing tag. FromXmlData loops over
 * the attributes in any order by comparing raw UTF-16 characters at the reader's pointer. It
 * rejects duplicates, skips unknown attributes and requires DEST, then reads the element text only
 * when the start tag was not self-closing.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_2_END_METHOD_PROTECTION_PROPSMETHOD_REF;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;

    //BGEN_BEGIN
    /// <summary>
    /// Class representing END_2_END_METHOD_PROTECTION_PROPSMETHOD_REF
    /// </summary>
    public partial class END_2_END_METHOD_PROTECTION_PROPSMETHOD_REF : ARRefBase
    {

        #region Members

        /// <summary>
        /// Member representing DEST.
        /// </summary>
        protected SERVICE_METHOD_DEPLOYMENT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Member representing Value.
        /// </summary>
        protected string m_Value;

        #endregion

        #region Properties

        /// <summary>
        /// Property DEST
        /// </summary>
        public SERVICE_METHOD_DEPLOYMENT__SUBTYPES_ENUM DEST
        {
            get => this.m_DEST;
            set => this.m_DEST = value;
        }

        /// <summary>
        /// Propery Value
        /// </summary>
        public string Value
        {
            get => this.m_Value;
            set => this.m_Value = value;
        }

        #endregion

        #region Serialisation

        /// <summary>
        /// Write as XML
        /// </summary>
        /// <param name="sbXml">Stream</param>
        /// <param name="sTag">Tag name</param>
        /// <param name="sType">Type</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The toolbox check runs before any output, and a CRLF follows the element, so each
            // element written through this public entry ends its own line.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this._ToXml(sbXml, sTag, sType);
            sbXml.m_w('\r', '\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size is an upper estimate, so the writer can reserve once: tag overhead plus 8
            // per character of each string. For example, with tag "REF" and a null Value it is
            // 5+3+8+30+5 = 51, and adding the fixed 55 below gives 106 before the optional
            // attributes.
            int iSize = (5 + sTag.Length + 8) + 30 + 5 + 8 * (this.m_Value == null ? 0 : this.m_Value.Length);	// Size of the string buffer we should reserve

            // Each optional attribute adds its own name-and-quotes overhead only when it will
            // actually be written, matching the null checks further down.
            if (this.m_S != null)
                iSize += 5 + 8 * this.m_S.Length;

            if (this.m_T != null)
                iSize += 5 + 8 * this.m_T.Length;

            if (this.m_BASE != null)
                iSize += 8 + 8 * this.m_BASE.Length;

            if (this.m_BLUEPRINT_VALUE != null)
                iSize += 19 + 8 * this.m_BLUEPRINT_VALUE.Length;

            if (this.m_INDEX != null)
                iSize += 9 + 8 * this.m_INDEX.Length;

            iSize += 43 + 12;	// xsi:type="END-2-END-METHOD-PROTECTION-PROPSMETHOD-REF" DEST="..."
            sbXml.ReserveSize((uint)iSize);

            // <sTag xsi:type="END-2-END-METHOD-PROTECTION-PROPSMETHOD-REF" DEST="...">...</sTag>
            sbXml.m_w('<');
            sbXml.m_w(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // type, so a plain element of this type carries no type attribute.
            if (sType != "END-2-END-METHOD-PROTECTION-PROPSMETHOD-REF")
                sbXml.m_w(" xsi:type=\"END-2-END-METHOD-PROTECTION-PROPSMETHOD-REF\"");

            sbXml.m_w(" DEST=\"");
            // DEST is always written, but the enum text appears only for values below 3, the ones
            // the string table is indexed with here; any other value leaves DEST="" empty.
            if ((int)this.m_DEST < 3)
                sbXml.m_w(SERVICE_METHOD_DEPLOYMENT__SUBTYPES_ENUM_Strings.s_Enum_as_string[(long)(this.m_DEST)]);
            sbXml.m_w('"');

            // Optional attributes are written in a fixed order (S, T, BASE, BLUEPRINT-VALUE,
            // INDEX) and are left out entirely when null, which is what lets the parser tell them
            // apart from empty strings.
            if (this.m_S != null)
            {
                sbXml.m_w(" S=\"");
                sbXml.m_w(this.m_S);
                sbXml.m_w('"');
            }
            if (this.m_T != null)
            {
                sbXml.m_w(" T=\"");
                sbXml.m_w(this.m_T);
                sbXml.m_w('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.m_w(" BASE=\"");
                sbXml.m_w(this.m_BASE);
                sbXml.m_w('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.m_w(" BLUEPRINT-VALUE=\"");
                sbXml.m_w(this.m_BLUEPRINT_VALUE);
                sbXml.m_w('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.m_w(" INDEX=\"");
                sbXml.m_w(this.m_INDEX);
                sbXml.m_w('"');
            }
            sbXml.m_w('>');
            // A null Value gives an empty element body, and the closing tag is always written, so
            // the output never uses the self-closing form.
            if (this.m_Value != null)
                sbXml.m_w(this.m_Value);
            sbXml.Write_Closing_Tag(sTag);
        }

        /// <summary>
        /// Read class from xml
        /// </summary>
        public static END_2_END_METHOD_PROTECTION_PROPSMETHOD_REF FromXml(string sXml)
        {
            // The public parse entry runs the class tests first, and it discards the end-tag flag
            // that nested callers of FromXmlData rely on.
            Tests.s_DoTests();

            using (XmlStreamReader s = new XmlStreamReader(sXml, "METHOD-REF", false))
                return FromXmlData(s, out _);
        }


        internal unsafe static END_2_END_METHOD_PROTECTION_PROPSMETHOD_REF FromXmlData(XmlStreamReader s, out bool bScanEndTag)
        {
            // Create and fill the data structure
            //
            var _Current = new END_2_END_METHOD_PROTECTION_PROPSMETHOD_REF();

            // One flag per attribute drives both the duplicate check inside the loop and the
            // mandatory DEST check after it.
            bool b_DEST_Found = false;
            bool b_S_Found = false;
            bool b_T_Found = false;
            bool b_BASE_Found = false;
            bool b_BLUEPRINT_VALUE_Found = false;
            bool b_INDEX_Found = false;

            while (true)
            {
                s.SkipWhiteSpace();
                // This ensures 16 characters are available from the pointer, the longest span any
                // name comparison below reads (four 64-bit words for BLUEPRINT-VALUE), so the
                // unsafe reads stay in range.
                s.ScanRequiredChars(16);

                // The current name is set before each attempt and cleared after the loop.
                s.m_Current_XML_Tag_Name = "DEST";
                // A single-character check rejects most non-matches cheaply. After it, one 64-bit
                // compare covers four characters and a second compare covers the fifth, so a match
                // advances the pointer past exactly those five.
                if ((*(((ushort*)s.m_Data) + s.m_Pointer + 1) == 69) && (((*(long*)(((ushort*)s.m_Data) + s.m_Pointer) - 23644254530502724L) | ((*(((ushort*)s.m_Data) + s.m_Pointer + 4) - 61))) == 0))
                {
                    // <DEST...
                    s.m_Pointer += 5;
                    if (b_DEST_Found)
                        throw new XmlScanException(Error.itp_DuplicateAttributeNotPermitted, "DEST", s.m_Original_XML_Flow);
                    // The enum value is found by scanning the attribute text against the same
                    // string table ToXml writes from, so the two directions use the same names.
                    _Current.m_DEST = (SERVICE_METHOD_DEPLOYMENT__SUBTYPES_ENUM)s.ScanStringToEnum(SERVICE_METHOD_DEPLOYMENT__SUBTYPES_ENUM_Strings.s_Enum_as_string);
                    b_DEST_Found = true;
                    continue;
                }


                s.m_Current_XML_Tag_Name = "S";
                // One 32-bit read compares two UTF-16 characters at once, which is why a match
                // advances by 2.
                if ((*(uint*)((ushort*)s.m_Data + s.m_Pointer) == 3997779))
                {
                    // <S
                    s.m_Pointer += 2;
                    if (b_S_Found)
                        throw new XmlScanException(Error.itp_DuplicateAttributeNotPermitted, "S", s.m_Original_XML_Flow);
                    _Current.m_S = s.ScanString();
                    b_S_Found = true;
                    continue;
                }
                s.m_Current_XML_Tag_Name = "T";
                if ((*(uint*)((ushort*)s.m_Data + s.m_Pointer) == 3997780))
                {
                    // <T
                    s.m_Pointer += 2;
                    if (b_T_Found)
                        throw new XmlScanException(Error.itp_DuplicateAttributeNotPermitted, "T", s.m_Original_XML_Flow);
                    _Current.m_T = s.ScanString();
                    b_T_Found = true;
                    continue;
                }


                s.m_Current_XML_Tag_Name = "BASE";
                if ((*(((ushort*)s.m_Data) + s.m_Pointer + 1) == 65) && (((*(long*)(((ushort*)s.m_Data) + s.m_Pointer) - 19422129879580738L) | ((*(((ushort*)s.m_Data) + s.m_Pointer + 4) - 61))) == 0))
                {
                    // <BASE...
                    s.m_Pointer += 5;
                    if (b_BASE_Found)
                        throw new XmlScanException(Error.itp_DuplicateAttributeNotPermitted, "BASE", s.m_Original_XML_Flow);
                    _Current.m_BASE = s.ScanString();
                    b_BASE_Found = true;
                    continue;
                }
                s.m_Current_XML_Tag_Name = "BLUEPRINT-VALUE";
                // The four 64-bit differences are ORed together, so the result is zero only when
                // all 16 characters match, and the pointer then moves by 16.
                if ((*((ushort*)s.m_Data + s.m_Pointer + 1) == 76) && (((*(long*)(((ushort*)s.m_Data) + s.m_Pointer) - 19422138470236226L) | ((*(long*)(((ushort*)s.m_Data) + s.m_Pointer + 4) - 21955361721417808L)) | (*(long*)(((ushort*)s.m_Data) + s.m_Pointer + 8) - 18296242856329300L) | (*(long*)(((ushort*)s.m_Data) + s.m_Pointer + 12) - 17170269937664076L)) == 0))
                {
                    // <BLUEPRINT-VALUE...
                    s.m_Pointer += 16;
                    if (b_BLUEPRINT_VALUE_Found)
                        throw new XmlScanException(Error.itp_DuplicateAttributeNotPermitted, "BLUEPRINT-VALUE", s.m_Original_XML_Flow);
                    _Current.m_BLUEPRINT_VALUE = s.ScanString();
                    b_BLUEPRINT_VALUE_Found = true;
                    continue;
                }
                s.m_Current_XML_Tag_Name = "INDEX";
                // A 64-bit read and a 32-bit read together cover six characters, matching the
                // advance of 6.
                if ((*(((ushort*)s.m_Data) + s.m_Pointer + 1) == 78) && (((*(long*)(((ushort*)s.m_Data) + s.m_Pointer) - 19422065455923273L) | ((*(uint*)((ushort*)s.m_Data + s.m_Pointer + 4) - 3997784))) == 0))
                {
                    // <INDEX...
                    s.m_Pointer += 6;
                    if (b_INDEX_Found)
                        throw new XmlScanException(Error.itp_DuplicateAttributeNotPermitted, "INDEX", s.m_Original_XML_Flow);
                    _Current.m_INDEX = s.ScanString();
                    b_INDEX_Found = true;
                    continue;
                }

                // The loop ends on the tag's closing mark, in either its one-character or its
                // two-character form. Anything else that matched no known name is skipped as an
                // unknown attribute, so extra attributes do not cause an error.
                if ((*((ushort*)s.m_Data + s.m_Pointer) == 62) || ((*((ushort*)s.m_Data + s.m_Pointer) == 47) && (*((ushort*)s.m_Data + s.m_Pointer + 1) == 62)))
                    break;

                // Skip unknown data
                s.SkipAttribute();
                continue;
            }
            s.m_Current_XML_Tag_Name = null;

            // Check for Mandatory
            if (!b_DEST_Found)
                throw new XmlScanException(Error.itp_ObligatoryTagAndOrAttributeMissing, "END-2-END-METHOD-PROTECTION-PROPSMETHOD-REF", s.m_Original_XML_Flow);

            // bScanEndTag is true when the single-character close was consumed here. Otherwise
            // ScanOptionalClosingBracket decides, so a self-closing tag leaves Value null and the
            // caller learns that no text or end tag follows.
            bScanEndTag = true;
            if (*((ushort*)s.m_Data + s.m_Pointer) == 62)
                s.m_Pointer++;
            else
                bScanEndTag = s.ScanOptionalClosingBracket();

            if (bScanEndTag)
            {
                // The text is read in two parts, the first run and any continuation, and they are
                // concatenated into Value.
                var _f_Temp_1 = s.ScanText();
                _Current.m_Value = _f_Temp_1 + s.ScanTextContinuation();

                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();

            return _Current;
        }

        #endregion
    }
    //BGEN_END

}
