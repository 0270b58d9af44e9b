/*
 * Maps one reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and text content to and from XML. ToXml reserves
 * writer space, writes the start tag and the attributes that are set, then the text and the
 * closing tag. FromXml wraps the string in a scanner and hands it to __m_FromXml, which reads
 * attributes in any order, rejects a repeated known attribute and skips unknown ones. Parsing
 * fails if DEST is absent; text is read only when the tag is not self-closed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF_nn;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF : ARRefBase
    {
        /// <summary>
        /// Holds an index into I_PDU__SUBTYPES_ENUM_X.Names. Only values below 11 are written out
        /// as a name; any other value produces an empty DEST attribute.
        /// </summary>
        protected I_PDU__SUBTYPES_ENUM m_DEST; // The billet of "DEST"

        // The billet of TXT
        protected String m_Value;

        public I_PDU__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        public String Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Public entry point. After the element it appends CR LF, which __m_ToXml itself never
        /// writes.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Called before anything is written, so it runs even when the element would be empty.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            __m_ToXml(sbXml, sTag, sType);

            sbXml.__m_Append('\r', '\n');
        }

        /// <summary>
        /// Appends the element without a trailing line break. The DEST attribute is always present,
        /// while the other attributes appear only when their fields are non-null.
        /// </summary>
        internal void __m_ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // cal max length of name string
            Int32 nLength = 5 + sTag.Length
                + 8 + 21
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 40    // OnLine Length
                + 12;

            // The reservation is a fixed sum plus 8 per character of each non-null optional
            // string. For example, with sTag "REVERSED-TP-SDU-REF" (19 chars) and all optional
            // strings null, it is 5+19+8+21+5+5+8+19+9+40+12 = 151. m_Value is not counted in this
            // sum.
            sbXml.__m_CheckBorder((UInt32)nLength);

            sbXml.__m_Append('<');
            sbXml.__m_Append(sTag);

            // xsi:type is emitted only when the caller's expected type differs from this class's
            // type name.
            if (sType != "FLEXRAY-TP-CONNECTIONREVERSED-TP-SDU-REF")
            {
                sbXml.__m_Append(" xsi:type=\"FLEXRAY-TP-CONNECTIONREVERSED-TP-SDU-REF\"");
            }

            // E_DEST
            sbXml.__m_Append(" DEST=\"");
            // Guards the array lookup. For example, a value of 3 writes Names[3] between the
            // quotes, while 11 or more leaves the quotes empty.
            if (m_DEST < (I_PDU__SUBTYPES_ENUM)11)
            {
                sbXml.__m_AppendXmlString(I_PDU__SUBTYPES_ENUM_X.Names[(Int32)m_DEST]);
            }

            sbXml.__m_Append('"');
            // S
            if (m_S != null)
            {
                // The optional strings go through __m_AppendSimpleXmlString, whereas the DEST name
                // above uses __m_AppendXmlString.
                sbXml.__m_Append(" S=\"");

                sbXml.__m_AppendSimpleXmlString(m_S);

                sbXml.__m_Append('"');
            }
            // T
            if (m_T != null)
            {
                sbXml.__m_Append(" T=\"");

                sbXml.__m_AppendSimpleXmlString(m_T);

                sbXml.__m_Append('"');
            }
            // BASE
            if (m_BASE != null)
            {
                sbXml.__m_Append(" BASE=\"");

                sbXml.__m_AppendSimpleXmlString(m_BASE);

                sbXml.__m_Append('"');
            }
            // BLUEPRINT_VALUE
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__m_Append(" BLUEPRINT-VALUE=\"");

                sbXml.__m_AppendSimpleXmlString(m_BLUEPRINT_VALUE);

                sbXml.__m_Append('"');
            }
            // INDEX - String
            if (m_INDEX != null)
            {
                sbXml.__m_Append(" INDEX=\"");

                sbXml.__m_AppendSimpleXmlString(m_INDEX);

                sbXml.__m_Append('"');
            }

            // The start tag is always closed with '>', not "/>", so a null m_Value still yields an
            // explicit empty element.
            sbXml.__m_Append('>');
            // TXT
            if (m_Value != null)
                sbXml.__m_AppendSimpleXmlString(m_Value);

            sbXml.__m_AppendTagName(sTag);
        }

        public static FLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF FromXml(String sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // The scanner is created with the tag name "REVERSED-TP-SDU-REF" and false, and the
            // using block disposes it once parsing returns or throws.
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "REVERSED-TP-SDU-REF", false))
            {
                Boolean bScanEndTag;

                // The end-tag flag is only needed by nested callers of __m_FromXml, so it is
                // discarded here.
                return __m_FromXml(xmlScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the cursor to be just past the tag name. It leaves the cursor after the element
        /// and any following blanks, and reports through bScanEndTag whether content and an end tag
        /// were read.
        /// </summary>
        internal static unsafe FLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF __m_FromXml(XmlScanner xmlScanner, out Boolean bScanEndTag)
        {
            FLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF apLLFLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF = new FLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF();

            // One seen-flag per known attribute drives the duplicate check in each branch and the
            // required-DEST check after the loop.
            Boolean __m_DEST = false;
            Boolean __m_S = false;
            Boolean __m_T = false;
            Boolean __m_BASE = false;
            Boolean __m_BLUEPRINT_VALUE = false;
            Boolean __m_INDEX = false;

            while (true)
            {
                xmlScanner.__m_ScanBlanks();

                // The widest name test below (BLUEPRINT-VALUE) reads 16 characters from the
                // cursor, which matches this argument.
                xmlScanner.__m_ScanLengthCheck(16);

                xmlScanner.m_Current = "DEST";
                // A single character is checked first as a cheap filter. Then the differences of a
                // 64-bit read and a 16-bit read from their constants are ORed, so the whole test
                // is zero only when every part matches; on a hit the cursor skips 5 characters.
                if (xmlScanner.m_Buffer[xmlScanner.m_BufferIndex + 1] == 'E' && ((*(Int64*)(xmlScanner.m_Buffer + xmlScanner.m_BufferIndex) - 23644254530502724L) | (*(UInt16*)(xmlScanner.m_Buffer + xmlScanner.m_BufferIndex + 4) - '=')) == 0)
                {
                    xmlScanner.m_BufferIndex += 5;

                    // A second occurrence of the same attribute is an error rather than an
                    // overwrite.
                    if (__m_DEST)
                        throw new XmlScanException(Error.Tag_Duplicate, "DEST", xmlScanner.m_BufferLength);

                    // __m_ScanEnumValue is given the same Names table that ToXml indexes, so the
                    // number it returns round-trips.
                    apLLFLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF.m_DEST = (I_PDU__SUBTYPES_ENUM)xmlScanner.__m_ScanEnumValue(I_PDU__SUBTYPES_ENUM_X.Names);

                    __m_DEST = true;
                    continue;
                }
                xmlScanner.m_Current = "S";
                // One 32-bit read covers two UTF-16 chars; on little-endian hardware it equals 'S'
                // followed by '='.
                if (*(UInt32*)(xmlScanner.m_Buffer + xmlScanner.m_BufferIndex) == ((UInt32)'S' | ((UInt32)'=' << 16)))
                {
                    xmlScanner.m_BufferIndex += 2;

                    if (__m_S)
                        throw new XmlScanException(Error.Tag_Duplicate, "S", xmlScanner.m_BufferLength);

                    apLLFLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF.m_S = (String)xmlScanner.__m_ScanAttribute();

                    __m_S = true;
                    continue;
                }
                xmlScanner.m_Current = "T";
                if (*(UInt32*)(xmlScanner.m_Buffer + xmlScanner.m_BufferIndex) == ((UInt32)'T' | ((UInt32)'=' << 16)))
                {
                    xmlScanner.m_BufferIndex += 2;

                    if (__m_T)
                        throw new XmlScanException(Error.Tag_Duplicate, "T", xmlScanner.m_BufferLength);

                    apLLFLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF.m_T = (String)xmlScanner.__m_ScanAttribute();

                    __m_T = true;
                    continue;
                }
                xmlScanner.m_Current = "BASE";
                if (xmlScanner.m_Buffer[xmlScanner.m_BufferIndex + 1] == 'A' && ((*(Int64*)(xmlScanner.m_Buffer + xmlScanner.m_BufferIndex) - 19422129879580738L) | (*(UInt16*)(xmlScanner.m_Buffer + xmlScanner.m_BufferIndex + 4) - '=')) == 0)
                {
                    xmlScanner.m_BufferIndex += 5;

                    if (__m_BASE)
                        throw new XmlScanException(Error.Tag_Duplicate, "BASE", xmlScanner.m_BufferLength);

                    apLLFLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF.m_BASE = (String)xmlScanner.__m_ScanAttribute();

                    __m_BASE = true;
                    continue;
                }
                xmlScanner.m_Current = "BLUEPRINT-VALUE";
                // The four 64-bit reads overlap at offsets 0, 4, 8 and 12, covering 16 chars,
                // which is exactly what the cursor then advances.
                if (xmlScanner.m_Buffer[xmlScanner.m_BufferIndex + 1] == 'L' && ((*(Int64*)(xmlScanner.m_Buffer + xmlScanner.m_BufferIndex) - 19422138470236226L) | (*(Int64*)(xmlScanner.m_Buffer + xmlScanner.m_BufferIndex + 4) - 21955361721417808L) | (*(Int64*)(xmlScanner.m_Buffer + xmlScanner.m_BufferIndex + 8) - 18296242856329300L) | (*(Int64*)(xmlScanner.m_Buffer + xmlScanner.m_BufferIndex + 12) - 17170269937664076L)) == 0)
                {
                    xmlScanner.m_BufferIndex += 16;

                    if (__m_BLUEPRINT_VALUE)
                        throw new XmlScanException(Error.Tag_Duplicate, "BLUEPRINT-VALUE", xmlScanner.m_BufferLength);

                    apLLFLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF.m_BLUEPRINT_VALUE = (String)xmlScanner.__m_ScanAttribute();

                    __m_BLUEPRINT_VALUE = true;
                    continue;
                }
                xmlScanner.m_Current = "INDEX";
                // A 64-bit read plus a 32-bit read at offset 4 span 6 chars, ending in 'X' and
                // '='.
                if (xmlScanner.m_Buffer[xmlScanner.m_BufferIndex + 1] == 'N' && ((*(Int64*)(xmlScanner.m_Buffer + xmlScanner.m_BufferIndex) - 19422065455923273L) | (*(UInt32*)(xmlScanner.m_Buffer + xmlScanner.m_BufferIndex + 4) - ((UInt32)'X' | ((UInt32)'=' << 16)))) == 0)
                {
                    xmlScanner.m_BufferIndex += 6;

                    if (__m_INDEX)
                        throw new XmlScanException(Error.Tag_Duplicate, "INDEX", xmlScanner.m_BufferLength);

                    apLLFLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF.m_INDEX = (String)xmlScanner.__m_ScanAttribute();

                    __m_INDEX = true;
                    continue;
                }

                // && binds tighter than ||, so the loop stops on '>' or on "/>". Any other
                // unmatched attribute is skipped and the loop repeats.
                if (xmlScanner.m_Buffer[xmlScanner.m_BufferIndex] == '>' || xmlScanner.m_Buffer[xmlScanner.m_BufferIndex] == '/' && xmlScanner.m_Buffer[xmlScanner.m_BufferIndex + 1] == '>')
                    break;
                else
                    xmlScanner.__m_ScanAndSkipAttribute();
            }

            xmlScanner.m_Current = null;

            // Checked only after all attributes are consumed, so DEST may appear anywhere in the
            // tag.
            if (__m_DEST == false)
                throw new XmlScanException(Error.Tag_Missing, "FLEXRAY-TP-CONNECTIONREVERSED-TP-SDU-REF", xmlScanner.m_BufferLength);

            bScanEndTag = true;

            // With '>' the element has content, so bScanEndTag stays true.
            if (xmlScanner.m_Buffer[xmlScanner.m_BufferIndex] == '>')
            {
                xmlScanner.m_BufferIndex++;
            }
            else
            {
                // At "/>" the scanner decides whether any text or end tag follows.
                bScanEndTag = xmlScanner.__m_ScanTagInBack();
            }

            if (bScanEndTag)
            {
                // txt & /all tags
                String sTxt = xmlScanner.__m_ScanText();
                // Text before the end tag and whatever __m_ScanTextAndTag returns are joined into
                // one string for m_Value.
                sTxt += xmlScanner.__m_ScanTextAndTag();
                apLLFLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF.m_Value = sTxt;
                xmlScanner.__m_ScanBlanks();
            }
            else
            {
                // On this path m_Value keeps its default of null.
                xmlScanner.__m_ScanBlanks();
            }

            return apLLFLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF;
        }
    }
}
