/*
 * Serializes and parses one reference element that has a required DEST enum attribute, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes inherited from ARRefBase, and an
 * optional text value. ToXml builds the element through XmlStreamWriter calls. FromXml wraps a
 * string in a scanner and hands it to nhm. nhm walks the start tag's attributes by comparing raw
 * UTF-16 code units read through the three pointer helpers, then reads the element's text. Parsing
 * fills the same protected fields that serialization writes out, so a parsed object can be written
 * back out in the same shape.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF;

using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// The DEST enum and the text value are declared here; the other five attribute fields come
    /// from ARRefBase.
    /// </summary>
    public class TRIGGER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF : ARRefBase
    {
        /// <summary>
        /// Serialized through the lookup table c.e.bz in both directions. Parsing fails if this
        /// attribute is absent.
        /// </summary>
        protected SYSTEM_SIGNAL__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. When null, nothing is written between the start and end tags.
        /// </summary>
        protected string m_Value;
        public SYSTEM_SIGNAL__SUBTYPES_ENUM DEST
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
        /// Writes the element and then a carriage return and line feed, so consecutive elements
        /// land on separate lines.
        /// </summary>
        [DebuggerStepThrough]
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Emits the start tag with its attributes, the text and the closing tag, in that order. No
        /// line break is written here.
        /// </summary>
        [DebuggerStepThrough]
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size estimate counts each non-null optional attribute's length eight times, plus
            // fixed amounts for the tag and attribute names. It is passed to the writer before
            // anything is appended. For example, a 10-character sTag with only S set to 3
            // characters gives 5+10+8+13+5+24+5+8+19+9+42+12 = 160.
            int capacity = 5 + sTag.Length + 8 + 13 + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_BASE == null) ? 0 : (m_BASE.Length * 8)) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) + 9 + ((m_INDEX == null) ? 0 : (m_INDEX.Length * 8)) + 42 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added only when the caller's expected type name differs from this
            // element's own name. This is how a reader can tell which subtype it is seeing.
            if (sType != "TRIGGER-TO-SIGNAL-MAPPINGSYSTEM-SIGNAL-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TRIGGER-TO-SIGNAL-MAPPINGSYSTEM-SIGNAL-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The table entry is written only for enum values below 1. For example, value 0 writes
            // entry 0 of c.e.bz, while value 1 leaves an empty DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.bz[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is emitted only when its field is non-null, in the fixed
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            // The closing tag reuses the caller's tag name, not the type name.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a standalone string. The scanner is created with "SYSTEM-SIGNAL-REF" and false
        /// and is disposed when parsing ends. The end-tag flag from nhm is discarded.
        /// </summary>
        [DebuggerStepThrough]
        public static TRIGGER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "SYSTEM-SIGNAL-REF", false))
            {
                bool bScanEndTag;
                return nhm(scanner, out bScanEndTag);
            }
        }

        // Reads the UTF-16 code unit at the scanner's current position plus the given offset.
        private static unsafe ushort CharAt(__n6045912dfca806d1449910ff s, uint offset)
        {
            return *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul));
        }

        // Reads two UTF-16 code units at the scanner's current position plus the given offset.
        private static unsafe uint UIntAt(__n6045912dfca806d1449910ff s, uint offset)
        {
            return *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul));
        }

        // Reads four UTF-16 code units at the scanner's current position plus the given offset.
        private static unsafe long LongAt(__n6045912dfca806d1449910ff s, uint offset)
        {
            return *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul));
        }

        /// <summary>
        /// Reads attributes in any order until the start tag ends, then the text content. The
        /// scanner must be positioned inside the start tag. The scanner's position is advanced past
        /// everything consumed.
        /// </summary>
        [DebuggerStepThrough]
        internal static TRIGGER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF nhm(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            TRIGGER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF result = new TRIGGER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF();
            // Each flag guards one attribute so that a repeated name raises DUPLICATE_ATTRIBUTE
            // instead of overwriting the field.
            bool hasDest = false;
            bool hasS = false;
            bool hasT = false;
            bool hasBase = false;
            bool hasBlueprintValue = false;
            bool hasIndex = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // 16 equals the longest name pattern tested below: BLUEPRINT-VALUE= spans offsets
                // 0 through 15.
                s.__n25847212264bcb4a2fbc2383(16u);
                // The attribute name being tried is stored on the scanner before each test. It is
                // reset to null after the loop.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // "DEST="
                if (CharAt(s, 1) == 'E' && ((LongAt(s, 0) - 0x0054005300450044L) | ((long)CharAt(s, 4) - '=')) == 0L)
                {
                    // The position moves in code units by the pattern's length, 5 here, so the
                    // value read starts right after the '='.
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (hasDest)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The value is resolved through the same table c.e.bz that ToXml uses for
                    // writing.
                    result.m_DEST = (SYSTEM_SIGNAL__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.bz);
                    hasDest = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // "S="
                if (UIntAt(s, 0) == 0x003D0053u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (hasS)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    hasS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                // "T="
                if (UIntAt(s, 0) == 0x003D0054u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (hasT)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_T = s.__n895a7a184db74916e849a5ff();
                    hasT = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                // "BASE="
                if (CharAt(s, 1) == 'A' && ((LongAt(s, 0) - 0x0045005300410042L) | ((long)CharAt(s, 4) - '=')) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (hasBase)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_BASE = s.__n895a7a184db74916e849a5ff();
                    hasBase = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // "BLUEPRINT-VALUE="
                if (CharAt(s, 1) == 'L' && ((LongAt(s, 0) - 0x00450055004C0042L) | (LongAt(s, 4u) - 0x004E004900520050L) | (LongAt(s, 8u) - 0x00410056002D0054L) | (LongAt(s, 12u) - 0x003D00450055004CL)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    if (hasBlueprintValue)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    hasBlueprintValue = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // "INDEX="
                if (CharAt(s, 1) == 'N' && ((LongAt(s, 0) - 0x00450044004E0049L) | ((long)UIntAt(s, 4u) - 0x003D0058L)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6u;
                    if (hasIndex)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    hasIndex = true;
                    continue;
                }
                // Stops at either '>' or '/>'. Any other text that matches no known name is passed
                // to the scanner call below.
                if ((CharAt(s, 0) == '>') || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>'))
                {
                    break;
                }
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute. The error reports the element type name rather
            // than the attribute name.
            if (!hasDest)
            {
                throw new XmlScanException(Error.MISSING_ATTRIBUTE, "TRIGGER-TO-SIGNAL-MAPPINGSYSTEM-SIGNAL-REF", s.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            // A plain '>' is consumed here, and content is always read afterwards.
            if (CharAt(s, 0) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                // For '/>', the scanner call decides whether content and an end tag follow.
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // The value is built by concatenating the two scanner results.
                string leadingText = s.__n07a82d4871b7af9b64a27f37();
                result.m_Value = leadingText + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }
}
