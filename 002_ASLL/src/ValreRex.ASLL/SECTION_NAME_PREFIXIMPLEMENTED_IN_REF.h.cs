/*
 * Serializes and parses one reference element that has a required enum-valued DEST attribute and a
 * string text content. ToXml writes the start tag with DEST, then any non-null S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, then the text and the end tag. FromXml wraps a string in a
 * scanner and hands it to kvd. kvd reads attributes in any order by comparing raw 2-byte units at
 * the scanner's index, rejects duplicates and a missing DEST, then reads the text content. Both
 * public entry points call d.h.oop.__n27e57941036901c1dd22e0d4 before doing anything else.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECTION_NAME_PREFIXIMPLEMENTED_IN_REF_h;

using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SECTION_NAME_PREFIXIMPLEMENTED_IN_REF : ARRefBase
    {
        /// <summary>
        /// Backing field for DEST. kvd sets it directly, and the writer turns it into text only
        /// when its integer value is below 1.
        /// </summary>
        protected DEPENDENCY_ON_ARTIFACT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element. Null writes nothing between the tags; kvd sets it to the
        /// concatenation of two scanner reads whenever content is scanned.
        /// </summary>
        protected string m_Value;
        public DEPENDENCY_ON_ARTIFACT__SUBTYPES_ENUM DEST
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
        /// Writes the element through the internal writer and then a CR LF pair, so each element
        /// written this way ends its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Writes the element with no trailing line break; ToXml adds that afterwards.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The figure adds fixed amounts for tag syntax and attribute names, plus 8 per
            // character of each non-null attribute string; the fixed amounts are added even when
            // an attribute is null. Example: a 10-character tag with every optional attribute null
            // gives 5+10+8+22+5+5+8+19+9+37+12 = 140.
            int maxBytes = 5 + sTag.Length + 8 + 22 + 5 + (((m_S != null) ? (m_S.Length * 8) : 0)) + 5 + (((m_T != null) ? (m_T.Length * 8) : 0)) + 8 + (((m_BASE != null) ? (m_BASE.Length * 8) : 0)) + 19 + (((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0)) + 9 + (((m_INDEX != null) ? (m_INDEX.Length * 8) : 0)) + 37 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)maxBytes);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is written only when the caller's declared type differs from
            // this element's own type name.
            if (sType != "SECTION-NAME-PREFIXIMPLEMENTED-IN-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SECTION-NAME-PREFIXIMPLEMENTED-IN-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Enum values of 1 or more produce DEST with nothing between the quotes; only values
            // below 1 are converted to text.
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(e.bd[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when non-null, always in the order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX. Its value goes through __n3a49d911419a67196df561c9,
            // the same call used for the text content.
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
            // A null m_Value and an empty string give the same output: nothing between start and
            // end tag.
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            // Closes with the caller-supplied tag, so the start and end tags agree.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a standalone string. The scanner is created with the name "IMPLEMENTED-IN-REF"
        /// and false, and the using block disposes it whether kvd returns or throws.
        /// </summary>
        public static SECTION_NAME_PREFIXIMPLEMENTED_IN_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "IMPLEMENTED-IN-REF", false))
            {
                // The end-tag flag that kvd reports is discarded here.
                bool bScanEndTag;
                return kvd(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner index where attributes begin. The out flag is true when text content
        /// was read after the start tag, and false otherwise.
        /// </summary>
        unsafe internal static SECTION_NAME_PREFIXIMPLEMENTED_IN_REF kvd(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            SECTION_NAME_PREFIXIMPLEMENTED_IN_REF result = new SECTION_NAME_PREFIXIMPLEMENTED_IN_REF();
            // One flag per attribute, so a second occurrence of the same name throws
            // ERS_DUPLICATE_ATTRIBUTE instead of overwriting the first value.
            bool __bDEST_scanned = false;
            bool __bS_scanned = false;
            bool __bT_scanned = false;
            bool __bBASE_scanned = false;
            bool __bBLUEPRINT_VALUE_scanned = false;
            bool __bINDEX_scanned = false;
            // Each pass tests the names in a fixed order and consumes at most one attribute; the
            // loop ends only through the end-pattern check.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // 16 matches the widest comparison below: BLUEPRINT-VALUE reads four 8-byte words
                // at unit offsets 0, 4, 8 and 12, which covers units 0 through 15.
                s.__n25847212264bcb4a2fbc2383(16);
                // The name under test is stored on the scanner before every comparison, and it is
                // cleared to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The 2-byte test at unit 1 is evaluated first, so a mismatch there skips the
                // wider reads. The 8-byte read covers units 0 to 3 and the last read covers unit
                // 4, so a match spans 5 units and the index moves by 5.
                if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 69
                    && *((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 23644254530502724L
                    && *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) == 61)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (__bDEST_scanned)
                    {
                        throw new XmlScanException(Error.ERS_DUPLICATE_ATTRIBUTE, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The enum value comes from __n94e3eb4631c0de35e1c1c7c6 given e.bd, and is
                    // cast through uint.
                    result.m_DEST = (DEPENDENCY_ON_ARTIFACT__SUBTYPES_ENUM)(uint)s.__n94e3eb4631c0de35e1c1c7c6(e.bd);
                    __bDEST_scanned = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // A single 4-byte read covers two units, hence the advance of 2. T below uses
                    // the same pattern with a different constant.
                    if (*((uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (__bS_scanned)
                        {
                            throw new XmlScanException(Error.ERS_DUPLICATE_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_S = s.__n895a7a184db74916e849a5ff();
                        __bS_scanned = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*((uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            if (__bT_scanned)
                            {
                                throw new XmlScanException(Error.ERS_DUPLICATE_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
                            }
                            result.m_T = s.__n895a7a184db74916e849a5ff();
                            __bT_scanned = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            // Same layout as DEST: units 0 to 4 are checked, so the index moves by
                            // 5.
                            if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 65
                                && *((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 19422129879580738L
                                && *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) == 61)
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 5;
                                if (__bBASE_scanned)
                                {
                                    throw new XmlScanException(Error.ERS_DUPLICATE_ATTRIBUTE, "BASE", s.__nc56c8504fd170a4b9af90909);
                                }
                                result.m_BASE = s.__n895a7a184db74916e849a5ff();
                                __bBASE_scanned = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // The early 2-byte test at unit 1 again avoids the four 8-byte
                                // reads on a mismatch. A full match covers 16 units.
                                if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 76
                                    && *((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 19422138470236226L
                                    && *((long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) == 21955361721417808L
                                    && *((long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8) * 2)) == 18296242856329300L
                                    && *((long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) == 17170269937664076L)
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 16;
                                    if (__bBLUEPRINT_VALUE_scanned)
                                    {
                                        throw new XmlScanException(Error.ERS_DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }
                                    result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    __bBLUEPRINT_VALUE_scanned = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // An 8-byte read over units 0 to 3 plus a 4-byte read over
                                    // units 4 and 5 gives the advance of 6.
                                    if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 78
                                        && *((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 19422065455923273L
                                        && *((uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) == 3997784)
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 += 6;
                                        if (__bINDEX_scanned)
                                        {
                                            throw new XmlScanException(Error.ERS_DUPLICATE_ATTRIBUTE, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }
                                        result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        __bINDEX_scanned = true;
                                    }
                                    else
                                    {
                                        // Either a single end unit or a two-unit end sequence
                                        // stops the loop, with the index left on it. Anything else
                                        // goes to __n81a45d805e05f83160c284ff and the loop tries
                                        // again.
                                        if ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62) || ((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 47) && *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 62))
                                        {
                                            break;
                                        }
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute. The error reports the element type name rather
            // than the attribute name.
            if (__bDEST_scanned == false)
            {
                throw new XmlScanException(Error.ERS_MISSING_ATTRIBUTE, "SECTION-NAME-PREFIXIMPLEMENTED-IN-REF", s.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            // The same single-unit value tested in the loop's end check means content follows, so
            // that unit is consumed and bScanEndTag stays true. Otherwise
            // __nfe493f531edc16447b242354 decides.
            if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // The text is assembled from two reads, a start part and the rest, joined into one
                // string.
                string sValueStart = s.__n07a82d4871b7af9b64a27f37();
                string sValueRest = s.__n2b556f842dd784d15915e97c();
                result.m_Value = sValueStart + sValueRest;
                // Both branches finish with the same call that begins every attribute pass.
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
