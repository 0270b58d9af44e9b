/*
 * Writes one reference element as XML text and reads it back. ToXml hands the work to
 * __n2db1beb22c24b1d2b270bcc3, which reserves an estimated size and then writes the tag, an
 * optional xsi:type, DEST, whichever of S, T, BASE, BLUEPRINT-VALUE and INDEX are non-null, Value
 * as text, and the closing tag. FromXml wraps a string in a scanner and calls ParseXml. ParseXml
 * matches attribute names straight from the scanner's UTF-16 buffer at a moving cursor, accepts
 * them in any order, and rejects duplicates or a missing DEST. It then reads the text content into
 * Value.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_SWITCH_RECEIVER_COM_SPECMODE_GROUP_REF;
using ValreRex.Xml.Helper;

using System;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public partial class MODE_SWITCH_RECEIVER_COM_SPECMODE_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// ToXml uses its int value as an index into c.e.eb. ParseXml casts the result of a scanner
        /// lookup against that same table back to this type.
        /// </summary>
        protected MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element. When it is null, ToXml writes no text. ParseXml sets it
        /// only when an end tag is scanned, joining two scanner reads.
        /// </summary>
        protected string                                          m_Value;

        public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// The CR LF written after the element puts each element written this way on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper estimate of the output length, allowing 8 per character of each optional
            // value. Example: a tag of 14 characters with every optional value null gives
            // 5+14+40+5+5+8+19+9+12+43 = 160. A 3-character S adds 24, giving 184.
            int cbMax = 5                                       // <tag
                        + sTag.Length
                        + 8 + 32                                // xsi:type="MODE-SWITCH-RECEIVER-COM-SPECMODE-GROUP-REF"
                        + 5 + (m_S == null ? 0 : m_S.Length * 8)
                        + 5 + (m_T == null ? 0 : m_T.Length * 8)
                        + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
                        + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                        + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
                        + 12 // </tag>
                        + 43;

            // Reserving memory in advance in order to avoid reallocation.
            sbXml.__n25847212264bcb4a2fbc2383((uint)cbMax);

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // own type name.
            if (sType != "MODE-SWITCH-RECEIVER-COM-SPECMODE-GROUP-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"MODE-SWITCH-RECEIVER-COM-SPECMODE-GROUP-REF\"");
            }
            // DEST is always written, even when its value part stays empty.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The table entry is written only when the enum's int value is below 1. Any other
            // value gives DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.eb[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            // Optional attributes are written only when non-null, so an empty string still gives
            // S="". Values pass through __n3a49d911419a67196df561c9, while names and quotes are
            // appended as they are.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            // '>' is written unconditionally, so the start tag never ends in "/>" here, even when
            // Value is null.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }

            // Writes the closing part using the same tag name that opened the element.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is disposed when the using block ends. The end-tag flag from ParseXml is
        /// discarded, so callers get only the object.
        /// </summary>
        static public MODE_SWITCH_RECEIVER_COM_SPECMODE_GROUP_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            using (__n6045912dfca806d1449910ff xs = new __n6045912dfca806d1449910ff(sXml, "MODE-GROUP-REF", false))
            {
                bool bScanEndTag;
                return MODE_SWITCH_RECEIVER_COM_SPECMODE_GROUP_REF.ParseXml(xs, out bScanEndTag);
            }
        }

        /// <summary>
        /// Builds a new object from the scanner's current position. bScanEndTag reports whether
        /// content and an end tag were read or whether the start tag closed the element.
        /// </summary>
        static unsafe internal MODE_SWITCH_RECEIVER_COM_SPECMODE_GROUP_REF ParseXml(__n6045912dfca806d1449910ff xs, out bool bScanEndTag)
        {
            MODE_SWITCH_RECEIVER_COM_SPECMODE_GROUP_REF sampleObj = new MODE_SWITCH_RECEIVER_COM_SPECMODE_GROUP_REF();
            // DEST is mandatory. Its flag is checked once the attribute loop ends and also rejects
            // a second DEST.
            bool bMandatoryAttributeFound_DEST = false;

            // One flag per optional attribute. It makes a repeated attribute throw instead of
            // silently replacing the first value.
            bool bXmlAttributeMemberSet_S = false;
            bool bXmlAttributeMemberSet_T = false;
            bool bXmlAttributeMemberSet_BASE = false;
            bool bXmlAttributeMemberSet_BLUEPRINT_VALUE = false;
            bool bXmlAttributeMemberSet_INDEX = false;
            while (true)
            {
                // Runs before each attribute test, so every test starts from the scanner's current
                // cursor.
                xs.__n5e747b5623309ecb8547ce49();
                // 16 equals the widest span any test below reads, the four 64-bit reads of the
                // BLUEPRINT-VALUE test.
                xs.__n25847212264bcb4a2fbc2383(16);

                // Holds the attribute name being tried. It is cleared once the attribute list
                // ends.
                xs.__n24ab43d3dfc57203cd8291af = "DEST";
                // The cursor counts UTF-16 characters, so it is doubled to get a byte offset from
                // the buffer start. A single-character check at offset 1 rejects most non-matches
                // cheaply. After that, each packed read minus its expected constant is ORed
                // together, and the result is zero only when every part is equal. The test covers
                // four characters plus '=' at offset 4.
                if (*(ushort*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + ((xs.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == (ushort)'E' && (*(Int64*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + (xs.__nfbf985a0b409cfd823ca7453 * 2u)) - (Int64)23644254530502724 | (Int64)(ulong)(uint)(*(ushort*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + ((xs.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) - (ushort)'=')) == (Int64)0)
                {
                    // Moves past the five characters the test covered, so the value read starts
                    // right after '='.
                    xs.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (bMandatoryAttributeFound_DEST)
                    {
                        throw new XmlScanException(Error.FoundDuplicateAttribute, "DEST", xs.__nc56c8504fd170a4b9af90909);
                    }
                    else
                    {
                        // The value is looked up against the same table ToXml indexes, then cast
                        // to the enum.
                        sampleObj.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)xs.__n94e3eb4631c0de35e1c1c7c6(c.e.eb);
                        bMandatoryAttributeFound_DEST = true;
                    }
                }
                else
                {
                    xs.__n24ab43d3dfc57203cd8291af = "S";
                    // Reads two characters as one 32-bit value. On little-endian layout, the first
                    // character is the low half, matching 'S' | '=' << 16.
                    if (*(uint*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + (xs.__nfbf985a0b409cfd823ca7453 * 2u)) == ((ushort)'S' | ((ushort)'=' << 16)))
                    {
                        // Skips the two matched characters before reading the value with
                        // __n895a7a184db74916e849a5ff.
                        xs.__nfbf985a0b409cfd823ca7453 += 2u;
                        if (bXmlAttributeMemberSet_S)
                        {
                            throw new XmlScanException(Error.FoundDuplicateAttribute, "S", xs.__nc56c8504fd170a4b9af90909);
                        }
                        else
                        {
                            sampleObj.m_S = xs.__n895a7a184db74916e849a5ff();
                            bXmlAttributeMemberSet_S = true;
                        }
                    }
                    else
                    {
                        xs.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(uint*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + (xs.__nfbf985a0b409cfd823ca7453 * 2u)) == ((ushort)'T' | ((ushort)'=' << 16)))
                        {
                            xs.__nfbf985a0b409cfd823ca7453 += 2u;
                            if (bXmlAttributeMemberSet_T)
                            {
                                throw new XmlScanException(Error.FoundDuplicateAttribute, "T", xs.__nc56c8504fd170a4b9af90909);
                            }
                            else
                            {
                                sampleObj.m_T = xs.__n895a7a184db74916e849a5ff();
                                bXmlAttributeMemberSet_T = true;
                            }
                        }
                        else
                        {
                            xs.__n24ab43d3dfc57203cd8291af = "BASE";
                            // Same shape as the DEST test: a quick check at offset 1, then four
                            // characters and '=' compared at once. A match advances 5.
                            if (*(ushort*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + ((xs.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == (ushort)'A' && (*(Int64*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + (xs.__nfbf985a0b409cfd823ca7453 * 2u)) - (Int64)19422129879580738 | (Int64)(ulong)(uint)(*(ushort*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + ((xs.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) - (ushort)'=')) == (Int64)0)
                            {
                                xs.__nfbf985a0b409cfd823ca7453 += 5u;
                                if (bXmlAttributeMemberSet_BASE)
                                {
                                    throw new XmlScanException(Error.FoundDuplicateAttribute, "BASE", xs.__nc56c8504fd170a4b9af90909);
                                }
                                else
                                {
                                    sampleObj.m_BASE = xs.__n895a7a184db74916e849a5ff();
                                    bXmlAttributeMemberSet_BASE = true;
                                }
                            }
                            else
                            {
                                xs.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // Compares 16 characters in four 64-bit reads at offsets 0, 4, 8
                                // and 12, after a quick check at offset 1. A match advances 16.
                                if (*(ushort*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + ((xs.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == (ushort)'L' && (*(Int64*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + (xs.__nfbf985a0b409cfd823ca7453 * 2u)) - (Int64)19422138470236226 | *(Int64*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + ((xs.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) - (Int64)21955361721417808 | *(Int64*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + ((xs.__nfbf985a0b409cfd823ca7453 + 8u) * 2u)) - (Int64)18296242856329300 | *(Int64*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + ((xs.__nfbf985a0b409cfd823ca7453 + 12u) * 2u)) - (Int64)17170269937664076) == (Int64)0)
                                {
                                    xs.__nfbf985a0b409cfd823ca7453 += 16u;
                                    if (bXmlAttributeMemberSet_BLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.FoundDuplicateAttribute, "BLUEPRINT-VALUE", xs.__nc56c8504fd170a4b9af90909);
                                    }
                                    else
                                    {
                                        sampleObj.m_BLUEPRINT_VALUE = xs.__n895a7a184db74916e849a5ff();
                                        bXmlAttributeMemberSet_BLUEPRINT_VALUE = true;
                                    }
                                }
                                else
                                {
                                    xs.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // Four characters are read as one 64-bit value, and the next
                                    // two as a 32-bit value that must equal 'X' | '=' << 16. A
                                    // match advances 6.
                                    if (*(ushort*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + ((xs.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == (ushort)'N' && (*(Int64*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + (xs.__nfbf985a0b409cfd823ca7453 * 2u)) - (Int64)19422065455923273 | (Int64)(ulong)(*(uint*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + ((xs.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) - ((uint)'X' | ((uint)'=' << 16)))) == (Int64)0)
                                    {
                                        xs.__nfbf985a0b409cfd823ca7453 += 6u;
                                        if (bXmlAttributeMemberSet_INDEX)
                                        {
                                            throw new XmlScanException(Error.FoundDuplicateAttribute, "INDEX", xs.__nc56c8504fd170a4b9af90909);
                                        }
                                        else
                                        {
                                            sampleObj.m_INDEX = xs.__n895a7a184db74916e849a5ff();
                                            bXmlAttributeMemberSet_INDEX = true;
                                        }
                                    }
                                    else
                                    {
                                        // No known name matched. A '>' or "/>" at the cursor ends
                                        // the attribute list.
                                        if (*(ushort*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + (xs.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)'>' || ((*(ushort*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + (xs.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)'/') && (*(ushort*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + ((xs.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == (ushort)'>')))
                                        {
                                            break;
                                        }
                                        // Any other attribute goes to __n81a45d805e05f83160c284ff,
                                        // and the loop then tries the names again.
                                        xs.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Cleared so the attribute name no longer applies to what follows.
            xs.__n24ab43d3dfc57203cd8291af = null;

            // The error names the element type rather than the attribute DEST.
            if (!bMandatoryAttributeFound_DEST)
            {
                throw new XmlScanException(Error.TheAttributeIsMandatory, "MODE-SWITCH-RECEIVER-COM-SPECMODE-GROUP-REF", xs.__nc56c8504fd170a4b9af90909);
            }

            // Stays true when the start tag ends with '>'. The cursor then moves past it and
            // content follows.
            bScanEndTag = true;
            if (*(ushort*)((byte*)xs.__nc02178d24f5ed778c06f45b1 + (xs.__nfbf985a0b409cfd823ca7453 * 2u)) == '>')
            {
                xs.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                // Reached when the cursor is at "/>". The result of __nfe493f531edc16447b242354
                // decides whether content is read.
                bScanEndTag = xs.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // The content is taken in two parts and joined in this order, with normal text
                // first, then preserved text.
                string xml_normal = xs.__n07a82d4871b7af9b64a27f37();
                string xml_preserved = xs.__n2b556f842dd784d15915e97c();
                sampleObj.m_Value = xml_normal + xml_preserved;
                xs.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Runs on both branches, so the scanner is left in the same state for the caller
                // either way.
                xs.__n5e747b5623309ecb8547ce49();
            }
            // Optional attributes that were absent stay null, and Value stays null when no content
            // was read.
            return sampleObj;
        }
    }
}
