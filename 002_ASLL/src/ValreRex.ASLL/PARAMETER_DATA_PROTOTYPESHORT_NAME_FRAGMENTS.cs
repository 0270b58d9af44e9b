/*
 * Reads and writes XML for two element types: a wrapper that holds a list of SHORT_NAME_FRAGMENT
 * children, and a reference element with a required DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and text content. Writing runs from ToXml to a content
 * writer that emits the start tag, then the attributes or children, then the closing tag; ToXml
 * appends a line break afterwards. Parsing runs from FromXml, which wraps the input string in a
 * global::Native.XmlStreamScanner, to ReadXml. ReadXml reads the scanner's 16-bit character buffer
 * directly at its position index, matches names by comparing whole characters against constants,
 * and moves the index past each match.
 */
using ValreRex.Xml.Dialects.File_PARAMETER_DATA_PROTOTYPESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class PARAMETER_DATA_PROTOTYPESHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Stays null until ReadXml parses the first child, so a parsed element with no children
        /// keeps a null list rather than an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return m_SHORT_NAME_FRAGMENT;
            }
            set {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        /// <summary>
        /// The closing CR LF is written only here and not in WriteXmlContent, so nested callers of
        /// WriteXmlContent decide their own line breaks.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXmlContent(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Emits the start tag and a line break, then each non-null list entry under the fixed
        /// child tag, then the closing tag. A null list and null entries are skipped, so both give
        /// an element with no children.
        /// </summary>
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag) {
            // The size passed on is 5 plus the tag length; for the tag SHORT-NAME-FRAGMENTS (20
            // characters) it is 25.
            int nSize = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null) {
                foreach (SHORT_NAME_FRAGMENT p in m_SHORT_NAME_FRAGMENT) {
                    if (p != null) {
                        // The same tag string goes in as both the element tag and the type name,
                        // so the child's writer is given no reason to add an xsi:type attribute.
                        p.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// The scanner is created for the fixed tag SHORT-NAME-FRAGMENTS and disposed by the using
        /// block, and ReadXml's end-tag flag is thrown away. Only the parsed object reaches the
        /// caller.
        /// </summary>
        public static PARAMETER_DATA_PROTOTYPESHORT_NAME_FRAGMENTS FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// bScanEndTag reports whether the element has content to read (true) or was closed without
        /// content, in which case no children are read and an empty object comes back.
        /// </summary>
        internal static unsafe PARAMETER_DATA_PROTOTYPESHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            PARAMETER_DATA_PROTOTYPESHORT_NAME_FRAGMENTS parameterDataPrototypeshortNameFragments = new PARAMETER_DATA_PROTOTYPESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // Character code 62 is the '>' that the writer puts after the tag. When it sits at the
            // index, the index simply steps past it; otherwise __nb20b79d72fb45f4d02c9b038 decides
            // the flag.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62) {
                s.__nfbf985a0b409cfd823ca7453++;
            } else {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag) {
                // Raises the depth counter and stores the child tag name in the name array at the
                // new depth. The matching decrement after the loop restores the depth, so the two
                // must stay paired on every path that leaves the loop normally.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true) {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21);
                    // A child starts only if the first character is 60, the second is 83, the 20
                    // characters at the index equal the packed constants, and
                    // __nc8d19c0233e2ff22d8e08c18(20) returns true. The two single-character tests
                    // reject most input before the wide comparison runs. Any mismatch ends the
                    // loop, so the first thing that is not this child stops child parsing.
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) != 60 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) != 83 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 18296208496590932L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 19703441647796301L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2)) - 21673878153658450L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2)) - 5111877u | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 19u) * 2)) - 84) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(20)) {
                        break;
                    }
                    // Moves past the 20 matched characters before the child parser runs, so aef
                    // starts right after the child's name.
                    s.__nfbf985a0b409cfd823ca7453 += 20;
                    if (parameterDataPrototypeshortNameFragments.m_SHORT_NAME_FRAGMENT == null) {
                        parameterDataPrototypeshortNameFragments.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bChildScanEndTag;
                    // The child's own flag tells whether it had content; only then is an explicit
                    // closing tag expected and checked below.
                    parameterDataPrototypeshortNameFragments.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bChildScanEndTag));
                    if (bChildScanEndTag) {
                        s.__n25847212264bcb4a2fbc2383(22);
                        // Compares the 21 characters at the index with a second set of constants.
                        // On a mismatch __ne0e72642323c3b9944a1ee93 is called with the child tag
                        // name, and the index still advances by 21 afterwards.
                        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252u | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 18296208496590932L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 19703441647796301L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2)) - 21673878153658450L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2)) - 5111877u | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 20u) * 2)) - 84) != 0L) {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 21;
                        // After the 21 characters, a 62 is stepped over directly; anything else
                        // goes to __nf4a8642634f5dd9ed1159f35.
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62) {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if (parameterDataPrototypeshortNameFragments.m_SHORT_NAME_FRAGMENT != null) {
                    // Runs only when at least one child was added, and shrinks the list's capacity
                    // to its count.
                    parameterDataPrototypeshortNameFragments.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            } else {
                // Also runs when the element had no content, so the scanner gets the same call on
                // both branches before returning.
                s.__n5e747b5623309ecb8547ce49();
            }
            return parameterDataPrototypeshortNameFragments;
        }
    }

    public partial class PARAMETER_DATA_PROTOTYPETYPE_TREF : ARRefBase {
        /// <summary>
        /// Written through c.e.ck using the enum's integer value as the index, and read back
        /// through the same c.e.ck, so the enum order and that array must match.
        /// </summary>
        protected AUTOSAR_DATA_TYPE__SUBTYPES_ENUM m_DEST;

        protected string m_Value;

        public AUTOSAR_DATA_TYPE__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }
            set {
                m_DEST = value;
            }
        }

        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        /// <summary>
        /// Adds a CR LF after the element; the body is written by __n2db1beb22c24b1d2b270bcc3.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            // Adds fixed amounts to 8 times the length of each non-null attribute string. For
            // example, an S of "ab" adds 16, and a null S adds nothing beyond the constant 5 for
            // that slot.
            int nSize = 5 + sTag.Length + 8 + 35 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 33 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)(nSize));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is written only when the caller's type name differs from this
            // class's, so a plain TYPE-TREF position gets no type attribute.
            if (sType != "PARAMETER-DATA-PROTOTYPETYPE-TREF") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PARAMETER-DATA-PROTOTYPETYPE-TREF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // DEST is always written, but its text comes from c.e.ck only for enum values under
            // 13. A value of 13 or more gives DEST="" and no exception.
            if ((int)m_DEST < 13) {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ck[(int)(m_DEST)]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            if (m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_BASE != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_INDEX != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null Value gives an empty element body between '>' and the closing tag.
            if (m_Value != null) {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Uses the fixed tag TYPE-TREF for the scanner, disposes it with using, and discards the
        /// end-tag flag from ReadXml.
        /// </summary>
        public static PARAMETER_DATA_PROTOTYPETYPE_TREF FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TYPE-TREF", false)) {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }
        internal static unsafe PARAMETER_DATA_PROTOTYPETYPE_TREF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            PARAMETER_DATA_PROTOTYPETYPE_TREF parameterDataPrototypetypeTref = new PARAMETER_DATA_PROTOTYPETYPE_TREF();
            // One flag per attribute, so a second occurrence of the same name throws
            // DuplicateAttribute instead of silently overwriting the first value.
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // Each branch sets __n24ab43d3dfc57203cd8291af to the attribute name before
                // testing for it, and the field is cleared to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // DEST is tested first: the second character must be 69, then the first four
                // characters and the fifth are compared at once. On a match the index moves past
                // those 5 characters before the value is read through c.e.ck.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 69 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 23644254530502724L | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)) - 61) == 0L) {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bDest) {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    parameterDataPrototypetypeTref.m_DEST = (AUTOSAR_DATA_TYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ck);
                    bDest = true;
                } else {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // S and T are two-character matches tested as a single 32-bit read, and on a
                    // match the index moves by 2.
                    if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779) {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bS) {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                        }
                        parameterDataPrototypetypeTref.m_S = s.__n895a7a184db74916e849a5ff();
                        bS = true;
                    } else {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780) {
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bT) {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                            }
                            parameterDataPrototypetypeTref.m_T = s.__n895a7a184db74916e849a5ff();
                            bT = true;
                        } else {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 65 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422129879580738L | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)) - 61) == 0L) {
                                s.__nfbf985a0b409cfd823ca7453 += 5;
                                if (bBase) {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
                                }
                                parameterDataPrototypetypeTref.m_BASE = s.__n895a7a184db74916e849a5ff();
                                bBase = true;
                            } else {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // BLUEPRINT-VALUE compares 16 characters as four 64-bit reads,
                                // after a single-character test on the second position filters out
                                // most other names.
                                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 76 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422138470236226L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)) - 21955361721417808L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 8u) * 2)) - 18296242856329300L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12u) * 2)) - 17170269937664076L) == 0L) {
                                    s.__nfbf985a0b409cfd823ca7453 += 16;
                                    if (bBlueprintValue) {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }
                                    parameterDataPrototypetypeTref.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    bBlueprintValue = true;
                                } else {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 78 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422065455923273L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)) - 3997784u) == 0L) {
                                        s.__nfbf985a0b409cfd823ca7453 += 6;
                                        if (bIndex) {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }
                                        parameterDataPrototypetypeTref.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        bIndex = true;
                                    } else {
                                        // With no known name matched, a 62 or a 47 followed by 62
                                        // at the index ends attribute parsing; any other text is
                                        // handed to __n81a45d805e05f83160c284ff and the loop goes
                                        // on.
                                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62 || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 62)) {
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
            // DEST is required. If it is missing, MissingRequiredAttribute is thrown with this
            // type's name rather than the attribute name.
            if (!bDest) {
                throw new XmlScanException(Error.MissingRequiredAttribute, "PARAMETER-DATA-PROTOTYPETYPE-TREF", s.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            // When the start tag ends with 62, there is text content to read. Otherwise
            // __nfe493f531edc16447b242354 decides, and a false result leaves Value null.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62) {
                s.__nfbf985a0b409cfd823ca7453++;
            } else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag) {
                string sText = s.__n07a82d4871b7af9b64a27f37();
                // Value joins the text returned by __n07a82d4871b7af9b64a27f37 with the string
                // from __n2b556f842dd784d15915e97c, in that order.
                parameterDataPrototypetypeTref.m_Value = sText + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            } else {
                s.__n5e747b5623309ecb8547ce49();
            }
            return parameterDataPrototypetypeTref;
        }
    }
}
