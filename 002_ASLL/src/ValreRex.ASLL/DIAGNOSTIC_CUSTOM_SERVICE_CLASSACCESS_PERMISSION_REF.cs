/*
 * Serializes an access-permission reference element to XML and parses it back from a string. ToXml
 * writes the element and a trailing CR LF around the inner writer, which builds the start tag, its
 * attributes and the text content. FromXml wraps the string in a scanner and hands it to dtk. dtk
 * reads attributes by comparing the scanner's raw UTF-16 buffer in place, then reads the text
 * content. DEST is the only attribute that must be present. S, T, BASE, BLUEPRINT-VALUE and INDEX
 * are optional and are stored in fields this class does not declare.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CUSTOM_SERVICE_CLASSACCESS_PERMISSION_REF;
using System;
using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CUSTOM_SERVICE_CLASSACCESS_PERMISSION_REF : ARRefBase
    {
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }
        /// <summary>
        /// Writes the element through the inner writer, then ends the line with CR LF so that
        /// consecutive elements each start on their own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each optional string adds a fixed part plus its length times eight (the << 3). For
            // example, with sTag "X", m_S of length 2 and all other strings null, the sum is
            // 6+8+28+21+5+8+19+9+52+12 = 168.
            int nRequired = 5 + sTag.Length +
                8 +
                28 +
                5 + (m_S != null ? (m_S.Length << 3) : 0) +
                5 + (m_T != null ? (m_T.Length << 3) : 0) +
                8 + (m_BASE != null ? (m_BASE.Length << 3) : 0) +
                19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length << 3) : 0) +
                9 + (m_INDEX != null ? (m_INDEX.Length << 3) : 0) +
                52 +
                12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)(nRequired));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the requested type name differs from this element's
            // own name, so the reader can recognise the concrete type.
            if (sType != "DIAGNOSTIC-CUSTOM-SERVICE-CLASSACCESS-PERMISSION-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-CUSTOM-SERVICE-CLASSACCESS-PERMISSION-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The DEST text is looked up by the enum's integer value only when that value is below
            // 1. Otherwise the attribute is written with an empty value, because the quotes are
            // always emitted.
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.hy[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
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
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null Value produces an element with no text. Because dtk concatenates two string
            // reads, a round trip can give back an empty string rather than null.
            if (m_Value!= null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
            
        }
        /// <summary>
        /// The scanner is disposed by the using block even when dtk throws. The end-tag flag that
        /// dtk reports is discarded here.
        /// </summary>
        public static DIAGNOSTIC_CUSTOM_SERVICE_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (var s = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                return dtk(s, out _);
            }
        }
        /// <summary>
        /// Reads the attributes of an already opened start tag and then its content. bScanEndTag
        /// tells the caller whether content was scanned.
        /// </summary>
        internal static unsafe DIAGNOSTIC_CUSTOM_SERVICE_CLASSACCESS_PERMISSION_REF dtk(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CUSTOM_SERVICE_CLASSACCESS_PERMISSION_REF p = new DIAGNOSTIC_CUSTOM_SERVICE_CLASSACCESS_PERMISSION_REF();
            // One flag per attribute. Each flag turns a second occurrence into a Duplicate error,
            // and the DEST flag is also used for the required check after the loop.
            bool __DEST = false, __S = false, __T = false, __BASE = false, __BLUEPRINT_VALUE = false, __INDEX = false;
            for (; ; )
            {
                // Every pass prepares the scanner for one attribute. The name assigned before each
                // test records which attribute is being tried at the current position.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The buffer is read as raw UTF-16 memory, so the byte offset is the character
                // index shifted left by one. The single-character test rejects most non-matches
                // cheaply. The remaining differences are ORed together and are zero only when
                // every chunk matches.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 69 && (
                    (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1))) - 23644254530502724 |
                    (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 4u) << 1)))) - 61
                    ) == 0)
                {
                    // Skips the five characters of the matched name chunk so that the value reader
                    // starts at the value.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (__DEST != false)
                    {
                        throw new XmlScanException(Error.Duplicate, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    else
                    {
                        // The value is converted to the enum by its position in the same table
                        // ToXml uses to write it.
                        p.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.hy);
                        __DEST = true;
                        continue;
                    }
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // One 32-bit read compares two characters at once, so a two-character name chunk
                // is matched in a single test.
                if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453) << 1)) == 3997779)
                {
                    // S and T each advance by two characters, matching the width of the
                    // comparison.
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (__S != false)
                    {
                        throw new XmlScanException(Error.Duplicate, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    else
                    {
                        p.m_S = s.__n895a7a184db74916e849a5ff();
                        __S = true;
                        continue;
                    }
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453) << 1)) == 3997780)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (__T != false)
                    {
                        throw new XmlScanException(Error.Duplicate, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    else
                    {
                        p.m_T = s.__n895a7a184db74916e849a5ff();
                        __T = true;
                        continue;
                    }
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                // Uses the same pattern as DEST with a different first-character check and chunk
                // values. The position advances by five on a match.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 65 && (
                    (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1))) - 19422129879580738 |
                    (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 4u) << 1)))) - 61
                    ) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (__BASE != false)
                    {
                        throw new XmlScanException(Error.Duplicate, "BASE", s.__nc56c8504fd170a4b9af90909);
                    }
                    else
                    {
                        p.m_BASE = s.__n895a7a184db74916e849a5ff();
                        __BASE = true;
                        continue;
                    }
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // The 16-character chunk is compared as four 64-bit reads, four characters each,
                // and the position advances by exactly that width.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 76 && (
                    (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1))) - 19422138470236226 |
                    (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 4u) << 1)))) - 21955361721417808 |
                    (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 8u) << 1)))) - 18296242856329300 |
                    (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 12u) << 1)))) - 17170269937664076
                    ) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    if (__BLUEPRINT_VALUE != false)
                    {
                        throw new XmlScanException(Error.Duplicate, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    }
                    else
                    {
                        p.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                        __BLUEPRINT_VALUE = true;
                        continue;
                    }
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // The six-character chunk is compared as one 64-bit read plus one 32-bit read.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 78 && (
                    (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1))) - 19422065455923273 |
                    (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 4u) << 1)))) - 3997784
                    ) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (__INDEX != false)
                    {
                        throw new XmlScanException(Error.Duplicate, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }
                    else
                    {
                        p.m_INDEX = s.__n895a7a184db74916e849a5ff();
                        __INDEX = true;
                        continue;
                    }
                }
                // No known attribute matched here. If the current characters close the start tag
                // the loop ends; otherwise the unknown attribute is skipped and the loop
                // continues.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453) << 1))) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1))) == 62)
                {
                    break;
                }
                s.__n81a45d805e05f83160c284ff();
            }
            // Cleared once the attribute loop has finished, so later errors are not tied to an
            // attribute name.
            s.__n24ab43d3dfc57203cd8291af = null;
            // The error names the element rather than DEST when the required attribute is missing.
            if (!__DEST)
            {
                throw new XmlScanException(Error.Required, "DIAGNOSTIC-CUSTOM-SERVICE-CLASSACCESS-PERMISSION-REF", s.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            // A start tag that ends with a single character is consumed here and leaves
            // bScanEndTag true. Any other ending is handled by the scanner, which decides whether
            // content follows.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag == true)
            {
                var sText = s.__n07a82d4871b7af9b64a27f37();
                // The text is built from two successive reads. Even when both reads return empty
                // text, Value becomes a string rather than staying null.
                p.m_Value = sText + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return p;
        }
    }
}
