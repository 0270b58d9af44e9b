/*
 * Converts an I-SIGNALSYSTEM-SIGNAL-REF reference between its object form and XML text. ToXml
 * writes one element through __n2db1beb22c24b1d2b270bcc3: a start tag with DEST and whichever of
 * S, T, BASE, BLUEPRINT-VALUE and INDEX are not null, then Value as content, then the closing tag.
 * FromXml opens a scanner over a string and passes it to hjr, which reads the attributes in any
 * order, rejects repeats and a missing DEST, and then reads the element text into Value. Both
 * directions read and write the same m_ fields.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNALSYSTEM_SIGNAL_REF;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class I_SIGNALSYSTEM_SIGNAL_REF : ARRefBase
    {
        /// <summary>
        /// A new object holds the enum's zero value here until set; hjr throws before returning if
        /// the DEST attribute never appeared.
        /// </summary>
        protected SYSTEM_SIGNAL__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element content rather than an attribute; null means no text is written between the
        /// tags.
        /// </summary>
        protected string m_Value;

        public SYSTEM_SIGNAL__SUBTYPES_ENUM DEST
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
        /// Writes the element and then a carriage return and line feed, so each serialized
        /// reference ends its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The total is the tag length plus fixed amounts, plus 8 per character of each
            // non-null optional attribute, and it is passed on before any text is written. For
            // example, a one-character tag with no optional attributes gives 1 + 26 + 46 + 37 =
            // 110, and an S of three characters adds 24, giving 134.
            int num = sTag.Length + 26;
            num += 5 + 5 + 8 + 19 + 9;
            if (m_S != null)
                num += m_S.Length * 8;
            if (m_T != null)
                num += m_T.Length * 8;
            if (m_BASE != null)
                num += m_BASE.Length * 8;
            if (m_BLUEPRINT_VALUE != null)
                num += m_BLUEPRINT_VALUE.Length * 8;
            if (m_INDEX != null)
                num += m_INDEX.Length * 8;
            num += 25 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)num);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own name.
            if (sType != "I-SIGNALSYSTEM-SIGNAL-REF")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"I-SIGNALSYSTEM-SIGNAL-REF\"");
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only an m_DEST of 0 writes the entry of c.e.bz at that index; any other value leaves
            // the attribute as DEST="".
            if ((int)m_DEST < 1)
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.bz[(int)m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when non-null, always in the order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX, whatever order it was read in.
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
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is created with "SYSTEM-SIGNAL-REF" and disposed by the using block even
        /// when hjr throws; the end-tag flag from hjr is discarded.
        /// </summary>
        public static I_SIGNALSYSTEM_SIGNAL_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "SYSTEM-SIGNAL-REF", false))
            {
                bool bScanEndTag;
                return hjr(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the attributes one at a time until the tag ends, then fills Value. Each attribute
        /// has a flag so that a second occurrence throws AttribTagOccursMoreThanOnce instead of
        /// overwriting the first value.
        /// </summary>
        internal static unsafe I_SIGNALSYSTEM_SIGNAL_REF hjr(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            I_SIGNALSYSTEM_SIGNAL_REF value = new I_SIGNALSYSTEM_SIGNAL_REF();
            bool m_bScannedDEST = false;
            bool m_bScannedS = false;
            bool m_bScannedT = false;
            bool m_bScannedBASE = false;
            bool m_bScannedBLUEPRINT_VALUE = false;
            bool m_bScannedINDEX = false;

            #region ScanAttributes

            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // pos points at the scanner's current character; the offset is doubled because
                // each character takes two bytes.
                ushort* pos = (ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul));

                // The attribute name is stored on the scanner before each test and cleared after
                // the loop.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The single-character check on pos[1] rules out most names cheaply before the
                // wider memory comparison runs.
                if (pos[1] == 69 && (*(long*)pos - 23644254530502724L | (long)(ulong)(uint)(pos[4] - 61)) == 0L)
                {
                    // The cursor moves by the name length plus one: 5 for DEST, 2 for S or T, 5
                    // for BASE, 16 for BLUEPRINT-VALUE and 6 for INDEX.
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (m_bScannedDEST)
                    {
                        throw new XmlScanException(Error.AttribTagOccursMoreThanOnce, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The enum value comes from the same c.e.bz array that ToXml indexes when
                    // writing DEST.
                    value.m_DEST = (SYSTEM_SIGNAL__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.bz);
                    m_bScannedDEST = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "S";
                if (*(uint*)pos == 3997779u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (m_bScannedS)
                    {
                        throw new XmlScanException(Error.AttribTagOccursMoreThanOnce, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    value.m_S = s.__n895a7a184db74916e849a5ff();
                    m_bScannedS = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)pos == 3997780u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (m_bScannedT)
                    {
                        throw new XmlScanException(Error.AttribTagOccursMoreThanOnce, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    value.m_T = s.__n895a7a184db74916e849a5ff();
                    m_bScannedT = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if (pos[1] == 65 && (*(long*)pos - 19422129879580738L | (long)(ulong)(uint)(pos[4] - 61)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (m_bScannedBASE)
                    {
                        throw new XmlScanException(Error.AttribTagOccursMoreThanOnce, "BASE", s.__nc56c8504fd170a4b9af90909);
                    }
                    value.m_BASE = s.__n895a7a184db74916e849a5ff();
                    m_bScannedBASE = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if (pos[1] == 76 && (*(long*)pos - 19422138470236226L | *(long*)(pos + 4) - 21955361721417808L | *(long*)(pos + 8) - 18296242856329300L | *(long*)(pos + 12) - 17170269937664076L) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    if (m_bScannedBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.AttribTagOccursMoreThanOnce, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    }
                    value.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    m_bScannedBLUEPRINT_VALUE = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                if (pos[1] == 78 && (*(long*)pos - 19422065455923273L | (long)(ulong)(*(uint*)(pos + 4) - 3997784u)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6u;
                    if (m_bScannedINDEX)
                    {
                        throw new XmlScanException(Error.AttribTagOccursMoreThanOnce, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }
                    value.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    m_bScannedINDEX = true;
                    continue;
                }

                // The loop exits only on one of these two character patterns. Any other text that
                // matches no known name goes to __n81a45d805e05f83160c284ff, and scanning
                // continues.
                if (pos[0] == 62 || (pos[0] == 47 && pos[1] == 62))
                {
                    break;
                }
                s.__n81a45d805e05f83160c284ff();
            }

            #endregion ScanAttributes

            s.__n24ab43d3dfc57203cd8291af = null;

            #region CheckForMissingAttributes

            // DEST is the only required attribute; the five others may be absent and then stay
            // null.
            if (!m_bScannedDEST)
            {
                throw new XmlScanException(Error.MissingElement, "I-SIGNALSYSTEM-SIGNAL-REF", s.__nc56c8504fd170a4b9af90909);
            }

            #endregion CheckForMissingAttributes

            #region EndOfSCAN

            // One kind of tag end moves the cursor past a single character and keeps bScanEndTag
            // true. Otherwise __nfe493f531edc16447b242354 decides whether content and an end tag
            // follow.
            bScanEndTag = true;
            ushort* end = (ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul));
            if (*end == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            if (bScanEndTag)
            {
                // Value is built by joining the results of two scanner calls, in this order. It
                // stays null when bScanEndTag is false.
                string text = s.__n07a82d4871b7af9b64a27f37();
                value.m_Value = text + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }

            #endregion EndOfSCAN

            return value;
        }
    }
}
