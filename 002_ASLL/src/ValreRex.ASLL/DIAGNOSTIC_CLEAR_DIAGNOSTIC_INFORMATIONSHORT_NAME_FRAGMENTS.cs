/*
 * Converts two XML elements to objects and back: a container holding a list of SHORT_NAME_FRAGMENT
 * children, and a reference element whose DEST and optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes sit beside its text content, kept as Value. Writing starts in ToXml, which calls
 * d.h.oop.__n27e57941036901c1dd22e0d4 and then dpc or __n2db1beb22c24b1d2b270bcc3 to emit the
 * element into an XmlStreamWriter. Reading starts in FromXml, which opens a
 * global::Native.XmlStreamScanner on the string and passes it to dpd or dpe. Those two read the
 * scanner's character buffer through unsafe pointers at the cursor __nfbf985a0b409cfd823ca7453.
 * They advance the cursor by exactly the number of characters each comparison covered.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null after a read that finds no child elements; dpc writes no children for a null
        /// list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// The element itself comes from dpc; a CR LF pair is then appended after its closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            dpc(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }



        internal void dpc(XmlStreamWriter sbXml, string sTag)
        {
            // The count is five plus the tag length, so a 20-character tag such as
            // "SHORT-NAME-FRAGMENTS" gives 25. It is passed to __n25847212264bcb4a2fbc2383 before
            // the first character is written.
            int iLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list produces only the opening tag and the closing call. Null entries are
            // skipped, so a list of x, null, y writes two children.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var a_v_ in m_SHORT_NAME_FRAGMENT)
                {
                    if (a_v_ != null)
                    {
                        // The same string is passed as both tag and type for every child.
                        a_v_.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            // The closing call uses the same sTag as the opening tag, so the two always match.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }



        // Creates object from XML buffer. May throw XmlScanException.
        public static DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The using block disposes the scanner even when scanning throws. The end-tag flag
            // returned by dpd is dropped.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner oScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bEndTag;
                return dpd(oScanner, out bEndTag);
            }
        }



        // Scans data
        internal unsafe static DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONSHORT_NAME_FRAGMENTS dpd(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // The result is created up front, so dpd never returns null, even for an element with
            // no content.
            DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONSHORT_NAME_FRAGMENTS a_Out = new DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONSHORT_NAME_FRAGMENTS();
            // The flag starts true. A '>' at the cursor ends the opening tag, and the cursor steps
            // over it. Otherwise __nb20b79d72fb45f4d02c9b038 decides the flag, and a false result
            // skips the child loop entirely.
            bScanEndTag = true;
            // Find start of local content:
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == (ushort)'>') { s.__nfbf985a0b409cfd823ca7453 += 1; }
            else { bScanEndTag = s.__nb20b79d72fb45f4d02c9b038(); }
            // bScanEndTag is true now, when there was a start tag.
            // There might be an ending tag, possibly empty.

            if (bScanEndTag)
            {
                // The counter is raised and the child name is stored at the new index before the
                // loop. The decrement after the loop undoes this, so the pair must stay matched on
                // every normal path out of the block.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                // Start tag was found and processed. The position is after the '>'.
                while (true)
                {
                    // On each pass, __n5e747b5623309ecb8547ce49 and then
                    // __n25847212264bcb4a2fbc2383(21) are called before any memory at the cursor
                    // is read.
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21);
                    // The buffer holds UTF-16 units, so base + cursor * 2 addresses character
                    // number cursor. A ushort covers one character, a uint two and a long four.
                    // Each "constant minus memory" term is zero only on equality, so the OR is
                    // zero only when all of them match. The '<' sits at offset 0, the longs at 1,
                    // 5, 9 and 13 cover characters 1 to 16, the uint at 17 covers 17 and 18, and
                    // the ushort covers 19: 20 characters in total. The cheap one-character tests
                    // come first, and && skips the wider reads when they fail. The first mismatch
                    // ends the loop.
                    if
                    (
                        (ushort)'<' == *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))
                        &&
                        (ushort)'S' == * (ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul))
                        &&
                        (
                            23081287397408851 - *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul))
                            | 18296208496590932 - *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul))
                            | 19703441647796301 - *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul))
                            | 21673878153658450 - *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul))
                            | (uint)5111877 - *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul))
                            | 84 - *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 19u) * 2ul))
                        ) == 0
                        &&
                        s.__nc8d19c0233e2ff22d8e08c18(20)
                    )
                    {
                        // Steps past exactly the 20 characters the condition compared.
                        s.__nfbf985a0b409cfd823ca7453 += 20;
                        // The list is created only when the first child is found, so an element
                        // with no children keeps a null list.
                        if (a_Out.m_SHORT_NAME_FRAGMENT == null) { a_Out.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                        {
                            // The value from SHORT_NAME_FRAGMENT.aef is added whatever its flag
                            // holds. Only a true flag leads into the closing-tag check below.
                            a_Out.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool s_SHORT_NAME_FRAGMENT));
                            if (s_SHORT_NAME_FRAGMENT == true)
                            {
                                s.__n25847212264bcb4a2fbc2383(22);
                                // The same subtract-and-OR scheme is used here. The uint at 0
                                // covers characters 0 and 1, the longs at 2, 6, 10 and 14 cover 2
                                // to 17, the uint at 18 covers 18 and 19, and the ushort covers
                                // 20: 21 characters in total. Any difference makes the result
                                // nonzero and calls __ne0e72642323c3b9944a1ee93 with the child
                                // name.
                                if (((uint)3080252 - *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) | 23081287397408851 - *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) | 18296208496590932 - *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) | 19703441647796301 - *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) | 21673878153658450 - *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) | (uint)5111877 - *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) | 84 - *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 20u) * 2ul))) != 0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                                }
                                // Advances by the 21 characters just compared.
                                s.__nfbf985a0b409cfd823ca7453 += 21;

                                // A '>' directly after the compared text is stepped over. Any
                                // other character leads to __nf4a8642634f5dd9ed1159f35.
                                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == (ushort)'>') { s.__nfbf985a0b409cfd823ca7453 += 1ul; }
                                else { s.__nf4a8642634f5dd9ed1159f35(); }
                            }
                        }
                    }

                    else { break; }
                }
                // After the last child, the list capacity is shrunk to its count.
                if (a_Out.m_SHORT_NAME_FRAGMENT != null) { a_Out.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // No content: the counter is left untouched and the list stays null.
                s.__n5e747b5623309ecb8547ce49();
            }
            return a_Out;
        }
    };
    public partial class DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONACCESS_PERMISSION_REF :
          global::ValreRex.ASLL.ARRefBase
    {
        /// <summary>
        /// Filled from the DEST attribute on read; dpe throws when that attribute is absent.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element. It stays null when a read finds no content.
        /// </summary>
        protected string m_Value;

        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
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
        /// The element comes from __n2db1beb22c24b1d2b270bcc3, followed by a CR LF pair.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }



        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The fixed terms sum to 159, and each non-null optional value adds eight per
            // character. A 21-character tag with all optionals null gives 180. Adding S = "ab"
            // raises it to 196. The total goes to __n25847212264bcb4a2fbc2383 before writing
            // starts.
            int iLength = 5 + sTag.Length
                 + 8 + 28 + 5
                 + (m_S != null ? m_S.Length * 8 : 0) + 5
                 + (m_T != null ? m_T.Length * 8 : 0) + 8
                 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19
                 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9
                 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 60 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is written only when the caller's sType differs from this
            // class's own type name.
            if (sType != "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATIONACCESS-PERMISSION-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATIONACCESS-PERMISSION-REF\"");
            }
            // The DEST attribute and its quotes are written on every call, whatever m_DEST holds.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            if (m_DEST < (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.hy[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            // Optional attributes are written only when non-null, always in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX. An empty string counts as non-null, so S = "" writes S="".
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
            // Null and empty text both leave nothing between the opening and closing tags.
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }



        // Creates object from XML buffer. May throw XmlScanException.
        public static DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONACCESS_PERMISSION_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed on exit, and the end-tag flag from dpe is discarded.
            using (global::Native.XmlStreamScanner oScanner = new global::Native.XmlStreamScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                bool bEndTag;
                return dpe(oScanner, out bEndTag);
            }
        }



        // Scans data
        internal unsafe static DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONACCESS_PERMISSION_REF dpe(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONACCESS_PERMISSION_REF a_Out = new DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONACCESS_PERMISSION_REF();
            // Each flag records that its attribute has been read. A second occurrence throws
            // HAS_BEEN_READ, and s_DEST also enforces the mandatory DEST.
            bool
            s_DEST = false,
            s_S = false,
            s_T = false,
            s_BASE = false,
            s_BLUEPRINT_VALUE = false,
            s_INDEX = false;
            while (true)
            {
                // Each pass calls these scanner methods, then tries the names in a fixed order:
                // DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. __n24ab43d3dfc57203cd8291af is set
                // before each test, so it holds the name of the last one tried.
                s.__n5e747b5623309ecb8547ce49();
                // Attributes:
                {
                    s.__n25847212264bcb4a2fbc2383(16);
                    s.__n24ab43d3dfc57203cd8291af = "DEST";
                    // The long at offset 0 covers four characters and the ushort at 4 covers one
                    // more, so the cursor advances by 5. The ushort at offset 1 is tested first as
                    // a cheap filter. The value comes from __n94e3eb4631c0de35e1c1c7c6 with
                    // c.e.hy, cast to the enum.
                    if (((ushort)69) == *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) && ((long)23644254530502724 - *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) | (uint)61 - *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul))) == 0) { s.__nfbf985a0b409cfd823ca7453 += 5; if (s_DEST) { throw new XmlScanException(Error.HAS_BEEN_READ, "DEST", s.__nc56c8504fd170a4b9af90909); } a_Out.m_DEST = (global::ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.hy); s_DEST = true; }
                    else { s.__n24ab43d3dfc57203cd8291af = "S";
                      // For S, and for T below, a single uint covers two characters, so the cursor
                      // advances by 2.
                      if (((uint)3997779) == *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) { s.__nfbf985a0b409cfd823ca7453 += 2; if (s_S) { throw new XmlScanException(Error.HAS_BEEN_READ, "S", s.__nc56c8504fd170a4b9af90909); } a_Out.m_S = s.__n895a7a184db74916e849a5ff(); s_S = true; }
                    else { s.__n24ab43d3dfc57203cd8291af = "T";
                      if (((uint)3997780) == *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) { s.__nfbf985a0b409cfd823ca7453 += 2; if (s_T) { throw new XmlScanException(Error.HAS_BEEN_READ, "T", s.__nc56c8504fd170a4b9af90909); } a_Out.m_T = s.__n895a7a184db74916e849a5ff(); s_T = true; }
                    else { s.__n24ab43d3dfc57203cd8291af = "BASE";
                      // BASE has the same shape as DEST: a long plus a ushort, five characters.
                      if (((ushort)65) == *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) && ((long)19422129879580738 - *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) | (uint)61 - *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul))) == 0) { s.__nfbf985a0b409cfd823ca7453 += 5; if (s_BASE) { throw new XmlScanException(Error.HAS_BEEN_READ, "BASE", s.__nc56c8504fd170a4b9af90909); } a_Out.m_BASE = s.__n895a7a184db74916e849a5ff(); s_BASE = true; }
                    else { s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                      // Four longs at offsets 0, 4, 8 and 12 cover 16 characters, matching the
                      // advance of 16.
                      if (((ushort)76) == *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) && ((long)19422138470236226 - *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) | 21955361721417808 - *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) | 18296242856329300 - *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 8u) * 2ul)) | 17170269937664076 - *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12u) * 2ul))) == 0) { s.__nfbf985a0b409cfd823ca7453 += 16; if (s_BLUEPRINT_VALUE) { throw new XmlScanException(Error.HAS_BEEN_READ, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909); } a_Out.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff(); s_BLUEPRINT_VALUE = true; }
                    else { s.__n24ab43d3dfc57203cd8291af = "INDEX";
                      // A long plus a uint at offset 4 cover six characters, matching the advance
                      // of 6.
                      if (((ushort)78) == *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) && ((long)19422065455923273 - *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) | (uint)3997784 - *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul))) == 0) { s.__nfbf985a0b409cfd823ca7453 += 6; if (s_INDEX) { throw new XmlScanException(Error.HAS_BEEN_READ, "INDEX", s.__nc56c8504fd170a4b9af90909); } a_Out.m_INDEX = s.__n895a7a184db74916e849a5ff(); s_INDEX = true; }
                    else
                    { 
                      // When no name matched, a '>' or '/>' ends the attribute loop with the
                      // cursor left on it. Any other text goes to __n81a45d805e05f83160c284ff, and
                      // the loop tries again.
                      if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == (ushort)'>' || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == (ushort)'/' && ((ushort)'>' == *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul))))) { break; } // '>' or '/>'
                      s.__n81a45d805e05f83160c284ff();
                    }}}}}}
                }
            }
            // Cleared once the attributes are done, so the name of the last tried attribute does
            // not linger.
            s.__n24ab43d3dfc57203cd8291af = null;
            // The check runs only after all attributes are scanned, so DEST may appear in any
            // position among them.
            if (!s_DEST)
            {
                throw new XmlScanException(Error.DO_NOT_CONTAIN_MANDATORY_ATTRIBUTE, "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATIONACCESS-PERMISSION-REF", s.__nc56c8504fd170a4b9af90909);
            }
            // Local content:

            bScanEndTag = true;
            // Find start of local content:
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == (ushort)'>') { s.__nfbf985a0b409cfd823ca7453 += 1; }
            else { bScanEndTag = s.__nfe493f531edc16447b242354(); }
            // bScanEndTag is true now, when there was a start tag.
            // There might be an ending tag, possibly empty.
            if (bScanEndTag)
            {
                // The value is the result of __n07a82d4871b7af9b64a27f37 followed by that of
                // __n2b556f842dd784d15915e97c. C# evaluates the two calls left to right, so that
                // order is kept.
                string s_v_ = s.__n07a82d4871b7af9b64a27f37();
                a_Out.m_Value = s_v_ + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Without content, m_Value stays null.
                s.__n5e747b5623309ecb8547ce49();
            }
            return a_Out;
        }
    };
}
