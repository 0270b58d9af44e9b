/*
 * Converts two XML elements to and from objects: a SHORT-NAME-FRAGMENTS container holding a list
 * of SHORT_NAME_FRAGMENT children, and a MAPPED-BSW-SERVICE-DEPENDENCY-REF reference with a
 * required DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and optional
 * text. Each public ToXml calls an internal __ToXml that writes the element through
 * XmlStreamWriter and then appends two more characters. Each public FromXml opens an
 * XmlStreamScanner on the string with the expected root tag and passes it to an internal
 * __FromXml. The __FromXml methods read the scanner's 16-bit character buffer by pointer at its
 * current index and advance that index past what they match, so nested parsers share one scanner
 * and must leave the index just after their element. Their out flag tells the caller whether an
 * end tag is still to be scanned.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_FUNCTION_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_FIM_FUNCTION_MAPPINGSHORT_NAME_FRAGMENTS
    {
        // fields
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        // properties
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

        // methods
        /// <summary>
        /// Serialize.
        /// </summary>
        /// <param name="sbXml">Output in XML.</param>
        /// <param name="sTag">First tag of element SHORT-NAME-FRAGMENTS.</param>
        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The public entry point adds only the trailing characters to what __ToXml writes, so
            // nested callers use __ToXml directly.
            Loc.Nop();
            __ToXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the opening tag, every non-null child, and then hands sTag to the writer to close
        /// the element. A null list and an empty list produce the same output, and reading that
        /// output back yields a null list.
        /// </summary>
        internal void __ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The size passed to the writer depends only on the tag length: for
            // "SHORT-NAME-FRAGMENTS" (20 characters) it is 5 + 20 = 25. The child elements are not
            // counted here.
            int ui = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)ui);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list writes nothing between the tags, and null entries inside the list are
            // skipped rather than written as empty elements.
            if (m_SHORT_NAME_FRAGMENT != null) {
                foreach (SHORT_NAME_FRAGMENT x in m_SHORT_NAME_FRAGMENT) {
                    if (x != null) {
                        // Each child is given "SHORT-NAME-FRAGMENT" as both its tag and its type
                        // argument.
                        x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
            return;
        }
                
        /// <summary>
        /// The scanner is disposed when the using block ends, so the returned object must not
        /// depend on it. The end-tag flag is discarded because there is no parent to consume it.
        /// </summary>
        public static DIAGNOSTIC_FIM_FUNCTION_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Loc.Nop();
            using (global::Native.XmlStreamScanner xr = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool NoScanEndTag2;

                return __FromXml(xr, out NoScanEndTag2);
            }
        }

        /// <summary>
        /// Expects the scanner index to sit just after the element name. The index is advanced
        /// through the children and left past the container's end.
        /// </summary>
        internal unsafe static DIAGNOSTIC_FIM_FUNCTION_MAPPINGSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // A fresh object is returned even when the element has no children, so callers never
            // receive null from this method.
            DIAGNOSTIC_FIM_FUNCTION_MAPPINGSHORT_NAME_FRAGMENTS r = new DIAGNOSTIC_FIM_FUNCTION_MAPPINGSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // This single-character test reads the buffer at index times two bytes, which means
            // one 16-bit character per index step. A match consumes that character and keeps
            // bScanEndTag true. Otherwise the scanner method decides the flag.
            if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62) {
                ++s.__nfbf985a0b409cfd823ca7453;
            } else
                // Not end tag, so scan it
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();

            // Only when bScanEndTag is true are children read. Otherwise the element has no body
            // to parse, and the scanner method is called once before returning.
            if (bScanEndTag) {
                // The depth counter is raised and the expected child tag is stored at that depth.
                // The same counter is lowered after the loop, and the two steps must stay paired
                // for the nested scanning to stay consistent.
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                // Each pass tries to match one child opening tag. The loop ends on the first
                // position that does not match, so text or other elements before the container's
                // end stop the collection there.
                while (true) {
                    s.__n5e747b5623309ecb8547ce49();
                    // This call is made with a fixed count before the multi-character comparison
                    // that follows reads several characters ahead of the index.
                    s.__n25847212264bcb4a2fbc2383(21);
                    // The leading character tests are followed by an OR of differences between
                    // word-sized reads and fixed values, and the result is zero only if every read
                    // matches. The scanner check with 20 must also pass before the 20-character
                    // tag name is consumed.
                    if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) != 60 || *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) != 83 || ((*(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 23081287397408851L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 18296208496590932L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 19703441647796301L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 21673878153658450L | (System.Int64) (*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 5111877) | (System.UInt32) (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 19u) * 2ul)) - 84))) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(20u))
                        break;
                    s.__nfbf985a0b409cfd823ca7453 += 20u;
                    // The list is created only when the first child is found. This keeps the field
                    // null for a container with no children.
                    if (r.m_SHORT_NAME_FRAGMENT == null)
                        r.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool NoScanEndTag1;

                    // The child parser continues on the same scanner. Its out flag reports whether
                    // this loop must also consume the child's closing tag.
                    r.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(s, out NoScanEndTag1));
                    if (NoScanEndTag1) {
                        #region </SHORT-NAME-FRAGMENT>
                        s.__n25847212264bcb4a2fbc2383(22);
                        // The closing tag is compared in the same word-wise way, one character
                        // longer than the opening match. On a mismatch, the scanner's error method
                        // is called with the tag name.
                        if (((System.Int64) (*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 23081287397408851L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 18296208496590932L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 19703441647796301L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 21673878153658450L | (System.Int64) (*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 5111877) | (System.UInt32) (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 20u) * 2ul)) - 84))) != 0L)
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        // The 21 characters compared above are skipped, and then the closing tag's
                        // remainder is consumed, either as one character or by the scanner method.
                        s.__nfbf985a0b409cfd823ca7453 += 21u;
                        if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                            ++s.__nfbf985a0b409cfd823ca7453;
                        else
                            // Not end tag, so scan it
                            s.__nf4a8642634f5dd9ed1159f35();
                        #endregion
                    }
                }
                // Spare list capacity left from the Add calls is released once no more children
                // can follow.
                if (r.m_SHORT_NAME_FRAGMENT != null)
                    r.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // This undoes the depth increment made before the loop. The scanner method is then
                // called on both branches before returning.
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
            } else
                s.__n5e747b5623309ecb8547ce49();

            return r;
        }
    }

    #region Mapped BSW service dependency reference

    public partial class DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF : ARRefBase
    {
        // fields
        protected BSW_SERVICE_DEPENDENCY_IDENT__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        // properties
        public BSW_SERVICE_DEPENDENCY_IDENT__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }

        // methods
        /// <summary>
        /// Serialize.
        /// </summary>
        /// <param name="sbXml">Output in XML.</param>
        /// <param name="sTag">Tag of element MAPPED-BSW-SERVICE-DEPENDENCY-REF.</param>
        /// <param name="sType">Expected type; if it differs, an xsi:type attribute is written.</param>
        public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Loc.Nop();
            __ToXml(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size passed to the writer adds fixed parts to a share for each optional
            // attribute, 8 per character when set. For example, with tag
            // "MAPPED-BSW-SERVICE-DEPENDENCY-REF" (33 characters), a 3-character S and no other
            // attributes, it is 5+33+8+28+(5+24)+5+8+19+9+64+12 = 219. The text value is not
            // counted.
            int ui = 5 + sTag.Length + 8 + 28 + (5 + (m_S != null ? m_S.Length * 8 : 0)) + (5 + (m_T != null ? m_T.Length * 8 : 0)) + (8 + (m_BASE != null ? m_BASE.Length * 8 : 0)) + (19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)) + (9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)) + 64 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)ui);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this class's own type name. This lets a reader holding a base-type slot recognize
            // the subtype.
            if (sType != "DIAGNOSTIC-FIM-FUNCTION-MAPPINGMAPPED-BSW-SERVICE-DEPENDENCY-REF")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-FIM-FUNCTION-MAPPINGMAPPED-BSW-SERVICE-DEPENDENCY-REF\"");
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only an enum value below 1 is looked up in Enums.m_DEST. For any other value, DEST
            // is written with empty quotes.
            if ((int)m_DEST < 1)
                sbXml.__nb34cdb7d35bdf9c33b336216(Enums.m_DEST[(int)m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when its string is non-null, so an empty
            // string still produces an attribute with empty content.
            if (m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BASE != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_INDEX != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // OPTIONAL TAG REF
            if (m_Value != null)    
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
            return;
        }

        public static DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF FromXml(string sXml)
        {
            Loc.Nop();
            // The root tag name given to the scanner must match the element that __FromXml expects
            // to read.
            using (global::Native.XmlStreamScanner xr = new global::Native.XmlStreamScanner(sXml, "MAPPED-BSW-SERVICE-DEPENDENCY-REF", false)) {
                bool NoScanEndTag2;

                return __FromXml(xr, out NoScanEndTag2);
            }
        }

        internal unsafe static DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF r =
                new DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF();
            // There is one flag per known attribute, used to reject a repeated attribute and, for
            // DEST, to require that it appears.
            bool _B1 = false, _S = false, _T = false, _BASE = false, _BLUEPRINT_VALUE = false, _INDEX = false;

            // Each pass recognizes one attribute by comparing buffer reads against fixed values.
            // On a match, the index is advanced by the name's length plus one, for example 5 for
            // DEST and 16 for BLUEPRINT-VALUE, before the value is read.
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // The scanner field is set to the attribute name being tested before each
                // comparison, and it is cleared to null once the attribute loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 69 && (*(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 23644254530502724L | (System.Int64) ((System.UInt32) (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 61))) == 0L) {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    // A second DEST throws DuplicateAttribute at the scanner's current position
                    // instead of overwriting the first value.
                    if (_B1)
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
                    // The scanner method matches the value against the same Enums.m_DEST table
                    // that serialization uses, and the result is cast to the enum.
                    r.m_DEST = (BSW_SERVICE_DEPENDENCY_IDENT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(Enums.m_DEST);
                    _B1 = true;
                } else {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    if (*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997779u) {
                        s.__nfbf985a0b409cfd823ca7453 += 2u;
                        if (_S)
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                        // S, T, BASE, BLUEPRINT-VALUE and INDEX are all read with the same scanner
                        // method as plain strings, and each also rejects duplicates.
                        r.m_S = s.__n895a7a184db74916e849a5ff();
                        _S = true;
                    } else {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997780u) {
                            s.__nfbf985a0b409cfd823ca7453 += 2u;
                            if (_T)
                                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                            r.m_T = s.__n895a7a184db74916e849a5ff();
                            _T = true;
                        } else {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 65 && (*(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422129879580738L | (System.Int64) ((System.UInt32) (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 61))) == 0L) {
                                s.__nfbf985a0b409cfd823ca7453 += 5u;
                                if (_BASE)
                                    throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
                                r.m_BASE = s.__n895a7a184db74916e849a5ff();
                                _BASE = true;
                            } else {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 76 && (*(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422138470236226L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 21955361721417808L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 8u) * 2ul)) - 18296242856329300L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 12u) * 2ul)) - 17170269937664076L) == 0L) {
                                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                                    if (_BLUEPRINT_VALUE)
                                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    r.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    _BLUEPRINT_VALUE = true;
                                } else {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 78 && (*(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422065455923273L | (System.Int64) (*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 3997784u)) == 0L) {
                                        s.__nfbf985a0b409cfd823ca7453 += 6u;
                                        if (_INDEX)
                                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        r.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        _INDEX = true;
                                    } else {
                                        // When none of the known names match, this test decides
                                        // whether attribute scanning is over. Any other attribute
                                        // is skipped so that it does not stop parsing.
                                        if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62 || *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 47 && *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 62)
                                            break;
                                        s.__n81a45d805e05f83160c284ff(); // Skip unknown XML attributes
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute, and its absence throws AttributeExpected with
            // this element's type name, even if the others are present.
            if (_B1 == false)
                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeExpected, "DIAGNOSTIC-FIM-FUNCTION-MAPPINGMAPPED-BSW-SERVICE-DEPENDENCY-REF", s.__nc56c8504fd170a4b9af90909);
            bScanEndTag = true;
            // This works like the container's end check, except that a different scanner method
            // decides the flag when the single character does not match.
            if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (System.Int64)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62) {
                ++s.__nfbf985a0b409cfd823ca7453;
            } else
                // Not end tag, so scan it
                bScanEndTag = s.__nfe493f531edc16447b242354();

            // When no end tag is pending, Value stays null. When one is, string.Concat turns null
            // parts into empty strings, so Value is never null on this branch.
            if (bScanEndTag) {
                string s0 = s.__n07a82d4871b7af9b64a27f37();

                // OPTIONAL external part of property string
                r.m_Value = string.Concat(s0, s.__n2b556f842dd784d15915e97c());
                // The scanner method is called on both branches, so the scanner state after return
                // is the same whether or not text was read.
                s.__n5e747b5623309ecb8547ce49();
            } else
                s.__n5e747b5623309ecb8547ce49();

            return r;
        }
    }
    #endregion
}
