/*
 * Converts a USER-DEFINED-PDU XML element to and from a USER_DEFINED_PDU object. ToXml and
 * __n2db1beb22c24b1d2b270bcc3 write a start tag with the optional S, T and UUID attributes, then
 * each non-null child among thirteen in a fixed order, then a closing call. FromXml wraps the
 * input string in the scanner aliased here and hands it to nnf. nnf reads the same attributes and
 * children in the same order by comparing 2-byte units directly in the scanner's buffer through
 * unsafe pointer reads, so moving a child in the writer means moving it in nnf as well. When
 * parsing, SHORT-NAME is the only child whose absence throws; every other field stays null when
 * its element is not found at its turn.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_PDU;
namespace ValreRex.ASLL
{
    using static __ne1bf3cb5cc3d292e69c859c8;
    using ValreRex.Xml.Helper;

    /// <summary>Definition of <see cref="USER_DEFINED_PDU"/></summary>
    ///<remarks>XML-Element for defining user-defined PDUs</remarks>
    public class USER_DEFINED_PDU : ARIdentifiable
    {
        /// <summary>
        /// Holds the parsed SHORT-NAME-FRAGMENTS child, read by
        /// USER_DEFINED_PDUSHORT_NAME_FRAGMENTS.nne. Like the five fields below, it is null when
        /// the element was absent, and while it is null the writer emits nothing for it.
        /// </summary>
        protected USER_DEFINED_PDUSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Written and read under the tag VARIATION-POINT; ValreRex.ASLL.VARIATION_POINT.afy fills
        /// it when parsing.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Written under HAS-DYNAMIC-LENGTH with type BOOLEAN; BOOLEAN.nvw fills it when parsing.
        /// </summary>
        protected BOOLEAN m_HAS_DYNAMIC_LENGTH;
        /// <summary>
        /// Written under LENGTH with type INTEGER; INTEGER.obl fills it when parsing.
        /// </summary>
        protected INTEGER m_LENGTH;
        /// <summary>
        /// Written under META-DATA-LENGTH with type POSITIVE-INTEGER; POSITIVE_INTEGER.odk fills it
        /// when parsing.
        /// </summary>
        protected POSITIVE_INTEGER m_META_DATA_LENGTH;
        /// <summary>
        /// Written under CDD-TYPE with type STRING; STRING.aee fills it when parsing.
        /// </summary>
        protected STRING m_CDD_TYPE;
        /// <summary>
        /// These are plain accessors. The setters store the value with no checks, so assigning null
        /// here drops that element from the next ToXml output.
        /// </summary>
        public USER_DEFINED_PDUSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        public BOOLEAN HAS_DYNAMIC_LENGTH { get { return m_HAS_DYNAMIC_LENGTH; } set { m_HAS_DYNAMIC_LENGTH = value; } }
        public INTEGER LENGTH { get { return m_LENGTH; } set { m_LENGTH = value; } }
        public POSITIVE_INTEGER META_DATA_LENGTH { get { return m_META_DATA_LENGTH; } set { m_META_DATA_LENGTH = value; } }
        public STRING CDD_TYPE { get { return m_CDD_TYPE; } set { m_CDD_TYPE = value; } }
        /// <summary>Create xml</summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The element itself is produced by __n2db1beb22c24b1d2b270bcc3 with the caller's tag
            // and type; a CR LF pair is appended only after that call returns.
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Writes one element in this order: the start tag with its attributes, a line break, the
        /// non-null children in the order nnf expects, then __n6d83278b37037cb5896dce68 with sTag.
        /// Each child writes itself through its own ToXml, using the tag and type names given here.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // nLength adds fixed overheads to 8 per character of each attribute value (a shift by
            // 3); child elements are not counted. Example: sTag "USER-DEFINED-PDU" (16 chars), S
            // and T null and a 36-character UUID give 5+16+5+0+5+0+8+288+16+12 = 355.
            int nLength
                = 1*5 + sTag.Length
                + 1*5 + (m_S == null ? 0 : m_S.Length << 3)
                + 1*5 + (m_T == null ? 0 : m_T.Length << 3)
                + 1*8 + (m_UUID == null ? 0 : m_UUID.Length << 3)
                + 1*16
                + 1*12;
            // The estimate goes to __n25847212264bcb4a2fbc2383 as a uint before any text of this
            // element is written. Every term in the sum is a length or a positive constant, so the
            // value passed is never negative.
            sbXml.__n25847212264bcb4a2fbc2383((uint)(nLength));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // When the caller's declared type differs, the start tag gains an xsi:type attribute
            // naming USER-DEFINED-PDU. Passing exactly "USER-DEFINED-PDU" as sType leaves it out.
            // The string comparison is ordinal and case-sensitive, so any other spelling still
            // adds the attribute.
            if(sType != "USER-DEFINED-PDU")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"USER-DEFINED-PDU\"");
            // Attributes follow in the order S, T, UUID, and each is written only when non-null.
            // The value goes through __n3a49d911419a67196df561c9, while the name, the quote marks
            // and other literal text go through __n34ba19e9bfdbd1b774bd8080.
            if(m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag is always closed with '>' and a line break and later paired with the
            // call on sTag. This holds even when every child is null, so an object with no
            // children is still written in the open form.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // nnf throws MissingSubElement when SHORT-NAME is absent, so an object written while
            // m_SHORT_NAME is null cannot be read back through FromXml.
            if(m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag only. Every other child
            // also receives a type name, such as IDENTIFIER for SHORT-NAME.
            if(m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if(m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if(m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if(m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if(m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if(m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if(m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // VARIATION-POINT through CDD-TYPE, together with SHORT-NAME-FRAGMENTS above, are
            // fields of this class. They are interleaved with children from the base type in the
            // single order nnf checks.
            if(m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if(m_HAS_DYNAMIC_LENGTH != null)
                m_HAS_DYNAMIC_LENGTH.ToXml(sbXml, "HAS-DYNAMIC-LENGTH", "BOOLEAN");
            if(m_LENGTH != null)
                m_LENGTH.ToXml(sbXml, "LENGTH", "INTEGER");
            if(m_META_DATA_LENGTH != null)
                m_META_DATA_LENGTH.ToXml(sbXml, "META-DATA-LENGTH", "POSITIVE-INTEGER");
            if(m_CDD_TYPE != null)
                m_CDD_TYPE.ToXml(sbXml, "CDD-TYPE", "STRING");
            // This call receives the same sTag that opened the element and comes after the last
            // child, so the tag passed in is used on both ends of the element.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>Create from xml</summary>
        public static USER_DEFINED_PDU FromXml(string sXml) 
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is built over the whole input string with "USER-DEFINED-PDU" and false.
            // The using block disposes it whether nnf returns normally or throws.
            using(__n6045912dfca806d1449910ff srr = new __n6045912dfca806d1449910ff(sXml, "USER-DEFINED-PDU", false))
            {
                bool bScanEndTag;
                // nnf reports through bScanEndTag whether content was scanned after the start tag.
                // FromXml discards that flag and returns only the object.
                return nnf(srr, out bScanEndTag);
            }
        }
        /// <summary>
        /// Parses one element from the scanner's current position. An attribute loop fills S, T and
        /// UUID; then, if bScanEndTag ends up true, the thirteen children are tried once each in
        /// the writer's order. It throws XmlScanException on a repeated attribute or a missing
        /// SHORT-NAME, and reports through bScanEndTag whether content was scanned.
        /// </summary>
        internal static unsafe USER_DEFINED_PDU nnf(__n6045912dfca806d1449910ff srr, out bool bScanEndTag)
        {
            // Every field starts null and only matched attributes and children are filled in. An
            // element holding nothing but a SHORT-NAME therefore yields an object whose other
            // fields are all null.
            USER_DEFINED_PDU result = new USER_DEFINED_PDU();
            // There is one flag per attribute, so a second S, T or UUID in the same start tag
            // throws DuplicateAttribute instead of replacing the first value.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // Each pass handles one attribute or ends the start tag. The loop leaves only through
            // the break below or through an exception.
            while (true)
            {
                srr.__n5e747b5623309ecb8547ce49();
                // The count 5 matches the widest test in this pass: the UUID check reads a long at
                // the cursor plus a ushort four units on, five units in all.
                srr.__n25847212264bcb4a2fbc2383(5);
                // __n24ab43d3dfc57203cd8291af is set to the name under test before each comparison
                // and set to null once the attribute loop ends.
                srr.__n24ab43d3dfc57203cd8291af = "S";
                // The cursor counts 2-byte units, so it is shifted left by one to give a byte
                // offset; cursor 7 reads bytes 14 to 17. One uint covers two units at once and is
                // compared with one packed constant.
                if((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==3997779u)
                {
                    // Both compared units are consumed, and __n895a7a184db74916e849a5ff then reads
                    // the value from the new position.
                    srr.__nfbf985a0b409cfd823ca7453 += 2;
                    // The first S sets bHasS, so a second S in the same tag lands here.
                    if(bHasS)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", srr.__nc56c8504fd170a4b9af90909);
                    result.m_S = srr.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                }
                else 
                {
                    srr.__n24ab43d3dfc57203cd8291af = "T";
                    // This is the same two-unit test as for S, against a different constant. It is
                    // reached only when the S test failed.
                    if((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==3997780u)
                    {
                        srr.__nfbf985a0b409cfd823ca7453 += 2;
                        if(bHasT)
                            throw new XmlScanException(Error.DuplicateAttribute, "T", srr.__nc56c8504fd170a4b9af90909);
                        result.m_T = srr.__n895a7a184db74916e849a5ff();
                        bHasT = true;
                    }
                    else 
                    {
                        srr.__n24ab43d3dfc57203cd8291af = "UUID";
                        // The single ushort test rejects most names before the wide reads. The
                        // rest subtracts each expected value and ORs the differences. The result
                        // is zero only when the long at the cursor and the ushort at cursor+4 both
                        // match, so one branch checks five units.
                        if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==85
                        && (((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1))) - 19140611954507861L)
                        |
                        (((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 4) << 1)))) - 61u)
                        )==0u)
                        {
                            // All five compared units are consumed before the value is read, so
                            // the value reader starts just past them.
                            srr.__nfbf985a0b409cfd823ca7453 += 5;
                            if(bHasUUID)
                                throw new XmlScanException(Error.DuplicateAttribute, "UUID", srr.__nc56c8504fd170a4b9af90909);
                            result.m_UUID = srr.__n895a7a184db74916e849a5ff();
                            bHasUUID = true;
                        }
                        else 
                        {
                            // No attribute name matched. The loop ends when the current unit
                            // equals 62, or when the current and next units equal 47 and 62.
                            // Anything else is handed to __n81a45d805e05f83160c284ff, and the next
                            // pass starts over with the S test.
                            if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==62 
                            || ((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==47
                            && (*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1)))==62))
                                break;
                            srr.__n81a45d805e05f83160c284ff();
                        }
                    }
                }
            }
            srr.__n24ab43d3dfc57203cd8291af = null;
            // bScanEndTag starts as true. It stays true when the stop unit is 62, which is then
            // consumed. For the other stop form, the value comes from __nfe493f531edc16447b242354.
            bScanEndTag = true;
            if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==62)
                srr.__nfbf985a0b409cfd823ca7453 += 1;
            else
                bScanEndTag = srr.__nfe493f531edc16447b242354();
            // Children are scanned only when bScanEndTag is true. Otherwise the object holds just
            // its attributes, and __n5e747b5623309ecb8547ce49 is called once before returning.
            if((bScanEndTag))
            {
                srr.__n5e747b5623309ecb8547ce49();
                // __n422bc3492ff34cb974613531 indexes __n47583fe7b7ca5a7c666238e6. Before each
                // child test the index is raised by one and the child's name stored there; after
                // the test it is lowered again. Any new child block has to keep that raise and
                // lower paired.
                srr.__n422bc3492ff34cb974613531 += 1;
                srr.__n47583fe7b7ca5a7c666238e6[srr.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // 12 is one more than the 11 units the opening test below matches.
                srr.__n25847212264bcb4a2fbc2383(12);
                // Two ushort checks reject early. Then the OR of differences for a long at +1, a
                // long at +5 and a uint at +9 must be zero, which covers units 0 to 10.
                // __nc8d19c0233e2ff22d8e08c18(11) is then asked about that same span before it is
                // consumed; 11 is the name's ten characters plus one.
                if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==60
                && (*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1)))==83
                && (((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1))) - 23081287397408851L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 5) << 1))) - 18296208496590932L)
                |
                (((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 9) << 1)))) - 4522061u)
                )==0u
                && srr.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    // The cursor moves past all 11 matched units before the child reader takes
                    // over.
                    srr.__nfbf985a0b409cfd823ca7453 += 11;
                    bool bScan;
                    // IDENTIFIER.aed parses the child, and its bScan result decides whether the
                    // closing test below runs.
                    result.m_SHORT_NAME = IDENTIFIER.aed(srr, out bScan);
                    if(bScan)
                    {
                        // 13 is one more than the 12 units the closing test reads.
                        srr.__n25847212264bcb4a2fbc2383(13);
                        // The closing test reads a uint at the cursor against 3080252u, the value
                        // every closing test here starts with. It then reads the same long and
                        // uint constants as the opening test, each one unit further on. A mismatch
                        // goes to __ne0e72642323c3b9944a1ee93 with the element name.
                        if((((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252u)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 2) << 1))) - 23081287397408851L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 6) << 1))) - 18296208496590932L)
                        |
                        (((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 10) << 1)))) - 4522061u)
                        )!=0u)
                            srr.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        // The cursor advances past the 12 compared units. The unit after them
                        // either equals 62 and is consumed, or is handled by
                        // __nf4a8642634f5dd9ed1159f35.
                        srr.__nfbf985a0b409cfd823ca7453 += 12;
                        if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==62)
                            srr.__nfbf985a0b409cfd823ca7453 += 1;
                        else
                            srr.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                else 
                    throw new XmlScanException(Error.MissingSubElement, "SHORT-NAME", srr.__nc56c8504fd170a4b9af90909); 
                // Reaching this line means SHORT-NAME matched, because a miss throws
                // MissingSubElement just above. The index is lowered here and raised again for the
                // next child. From this point on, a missing child is skipped and its field stays
                // null.
                srr.__n422bc3492ff34cb974613531 -= 1;
                srr.__n5e747b5623309ecb8547ce49();
                srr.__n422bc3492ff34cb974613531 += 1;
                srr.__n47583fe7b7ca5a7c666238e6[srr.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                // 22 is one more than the 21 units matched: the ushort at 0 plus five longs at +1,
                // +5, +9, +13 and +17.
                srr.__n25847212264bcb4a2fbc2383(22);
                // No else branch follows this test, so a miss falls through to the LONG-NAME block
                // and m_SHORT_NAME_FRAGMENTS keeps its null value.
                if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==60
                && (*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1)))==83
                && (((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1))) - 23081287397408851L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 5) << 1))) - 18296208496590932L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 9) << 1))) - 19703441647796301L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 13) << 1))) - 21673878153658450L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 17) << 1))) - 23362783849349189L)
                )==0u
                && srr.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    srr.__nfbf985a0b409cfd823ca7453 += 21;
                    bool bScan;
                    // USER_DEFINED_PDUSHORT_NAME_FRAGMENTS.nne reads the child, and the closing
                    // test below runs only when it sets bScan.
                    result.m_SHORT_NAME_FRAGMENTS = USER_DEFINED_PDUSHORT_NAME_FRAGMENTS.nne(srr, out bScan);
                    if(bScan)
                    {
                        srr.__n25847212264bcb4a2fbc2383(23);
                        // The closing test reads units 0 to 21: the shared uint prefix plus the
                        // five opening constants, each shifted one unit right. After a match, 22
                        // units are consumed.
                        if((((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252u)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 2) << 1))) - 23081287397408851L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 6) << 1))) - 18296208496590932L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 10) << 1))) - 19703441647796301L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 14) << 1))) - 21673878153658450L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 18) << 1))) - 23362783849349189L)
                        )!=0u)
                            srr.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        srr.__nfbf985a0b409cfd823ca7453 += 22;
                        if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==62)
                            srr.__nfbf985a0b409cfd823ca7453 += 1;
                        else
                            srr.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // Each following block repeats the same shape: raise the index, store the name,
                // request the count, run the opening test with the matched-unit argument, call the
                // reader, run an optional closing test, lower the index. Only the constants, the
                // counts and the reader differ.
                srr.__n422bc3492ff34cb974613531 -= 1;
                srr.__n5e747b5623309ecb8547ce49();
                srr.__n422bc3492ff34cb974613531 += 1;
                srr.__n47583fe7b7ca5a7c666238e6[srr.__n422bc3492ff34cb974613531] = "LONG-NAME";
                // 11 covers the 10 matched units plus one. The test ends with a single ushort at
                // +9, because two longs from +1 reach only unit 8.
                srr.__n25847212264bcb4a2fbc2383(11);
                if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==60
                && (*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1)))==76
                && (((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1))) - 19985058359083084L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 5) << 1))) - 21673852384706605L)
                |
                (((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 9) << 1)))) - 69u)
                )==0u
                && srr.__nc8d19c0233e2ff22d8e08c18(10))
                {
                    srr.__nfbf985a0b409cfd823ca7453 += 10;
                    bool bScan;
                    // MULTILANGUAGE_LONG_NAME.aeo fills m_LONG_NAME. Its bScan gates the closing
                    // check exactly as in the blocks above.
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(srr, out bScan);
                    if(bScan)
                    {
                        srr.__n25847212264bcb4a2fbc2383(12);
                        // The closing form is 11 units: the uint prefix, longs at +2 and +6, and a
                        // ushort at +10.
                        if((((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252u)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 2) << 1))) - 19985058359083084L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 6) << 1))) - 21673852384706605L)
                        |
                        (((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 10) << 1)))) - 69u)
                        )!=0u)
                            srr.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        srr.__nfbf985a0b409cfd823ca7453 += 11;
                        if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==62)
                            srr.__nfbf985a0b409cfd823ca7453 += 1;
                        else
                            srr.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                srr.__n422bc3492ff34cb974613531 -= 1;
                srr.__n5e747b5623309ecb8547ce49();
                srr.__n422bc3492ff34cb974613531 += 1;
                srr.__n47583fe7b7ca5a7c666238e6[srr.__n422bc3492ff34cb974613531] = "DESC";
                // 6 is one more than the 5 units matched. A four-character name needs only one
                // long after the ushort at the cursor.
                srr.__n25847212264bcb4a2fbc2383(6);
                if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==60
                && (*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1)))==68
                && (((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1))) - 18859179926421572L)
                )==0u
                && srr.__nc8d19c0233e2ff22d8e08c18(5))
                {
                    srr.__nfbf985a0b409cfd823ca7453 += 5;
                    bool bScan;
                    // MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa reads the DESC child; when it does not
                    // set bScan, no closing test is made here.
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(srr, out bScan);
                    if(bScan)
                    {
                        srr.__n25847212264bcb4a2fbc2383(7);
                        // The closing form for DESC is 6 units: the shared uint prefix plus one
                        // long read at +2.
                        if((((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252u)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 2) << 1))) - 18859179926421572L)
                        )!=0u)
                            srr.__ne0e72642323c3b9944a1ee93("DESC");
                        srr.__nfbf985a0b409cfd823ca7453 += 6;
                        if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==62)
                            srr.__nfbf985a0b409cfd823ca7453 += 1;
                        else
                            srr.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                srr.__n422bc3492ff34cb974613531 -= 1;
                srr.__n5e747b5623309ecb8547ce49();
                srr.__n422bc3492ff34cb974613531 += 1;
                srr.__n47583fe7b7ca5a7c666238e6[srr.__n422bc3492ff34cb974613531] = "CATEGORY";
                // 10 versus 9 matched: after the unit at 0, longs at +1 and +5 cover units 1 to 8.
                srr.__n25847212264bcb4a2fbc2383(10);
                if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==60
                && (*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1)))==67
                && (((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1))) - 19422134174548035L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 5) << 1))) - 25051625119744071L)
                )==0u
                && srr.__nc8d19c0233e2ff22d8e08c18(9))
                {
                    srr.__nfbf985a0b409cfd823ca7453 += 9;
                    bool bScan;
                    // CATEGORY_STRING.afb reads the child. A miss on the opening test leaves
                    // m_CATEGORY null and moves on to ADMIN-DATA.
                    result.m_CATEGORY = CATEGORY_STRING.afb(srr, out bScan);
                    if(bScan)
                    {
                        srr.__n25847212264bcb4a2fbc2383(11);
                        // The closing test reads 10 units and advances by 10; longs at +2 and +6
                        // reuse the opening constants.
                        if((((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252u)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 2) << 1))) - 19422134174548035L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 6) << 1))) - 25051625119744071L)
                        )!=0u)
                            srr.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        srr.__nfbf985a0b409cfd823ca7453 += 10;
                        if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==62)
                            srr.__nfbf985a0b409cfd823ca7453 += 1;
                        else
                            srr.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                srr.__n422bc3492ff34cb974613531 -= 1;
                srr.__n5e747b5623309ecb8547ce49();
                srr.__n422bc3492ff34cb974613531 += 1;
                srr.__n47583fe7b7ca5a7c666238e6[srr.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                // 12 versus 11 matched. The test layout is long, long, uint, the same as
                // SHORT-NAME, but with other constants, and a miss here is not an error.
                srr.__n25847212264bcb4a2fbc2383(12);
                if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==60
                && (*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1)))==65
                && (((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1))) - 20548004016816193L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 5) << 1))) - 18296165546917966L)
                |
                (((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 9) << 1)))) - 4259924u)
                )==0u
                && srr.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    srr.__nfbf985a0b409cfd823ca7453 += 11;
                    bool bScan;
                    // ValreRex.ASLL.ADMIN_DATA.agd reads the child; its type name is written fully
                    // qualified.
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(srr, out bScan);
                    if(bScan)
                    {
                        srr.__n25847212264bcb4a2fbc2383(13);
                        if((((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252u)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 2) << 1))) - 20548004016816193L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 6) << 1))) - 18296165546917966L)
                        |
                        (((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 10) << 1)))) - 4259924u)
                        )!=0u)
                            srr.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        srr.__nfbf985a0b409cfd823ca7453 += 12;
                        if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==62)
                            srr.__nfbf985a0b409cfd823ca7453 += 1;
                        else
                            srr.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                srr.__n422bc3492ff34cb974613531 -= 1;
                srr.__n5e747b5623309ecb8547ce49();
                srr.__n422bc3492ff34cb974613531 += 1;
                srr.__n47583fe7b7ca5a7c666238e6[srr.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                // 14 versus 13 matched: three longs at +1, +5 and +9 after the ushort at 0.
                srr.__n25847212264bcb4a2fbc2383(14);
                if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==60
                && (*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1)))==73
                && (((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1))) - 23081308872638537L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 5) << 1))) - 18859188516290639L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 9) << 1))) - 21955387490631764L)
                )==0u
                && srr.__nc8d19c0233e2ff22d8e08c18(13))
                {
                    srr.__nfbf985a0b409cfd823ca7453 += 13;
                    bool bScan;
                    // DOCUMENTATION_BLOCK.afx reads the INTRODUCTION child into m_INTRODUCTION.
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(srr, out bScan);
                    if(bScan)
                    {
                        srr.__n25847212264bcb4a2fbc2383(15);
                        if((((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252u)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 2) << 1))) - 23081308872638537L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 6) << 1))) - 18859188516290639L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 10) << 1))) - 21955387490631764L)
                        )!=0u)
                            srr.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        srr.__nfbf985a0b409cfd823ca7453 += 14;
                        if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==62)
                            srr.__nfbf985a0b409cfd823ca7453 += 1;
                        else
                            srr.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                srr.__n422bc3492ff34cb974613531 -= 1;
                srr.__n5e747b5623309ecb8547ce49();
                srr.__n422bc3492ff34cb974613531 += 1;
                srr.__n47583fe7b7ca5a7c666238e6[srr.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                // 13 versus 12 matched. The last two parts are a uint at +9 and a ushort at +11,
                // because the name length is not a multiple of four.
                srr.__n25847212264bcb4a2fbc2383(13);
                if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==60
                && (*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1)))==65
                && (((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1))) - 22236858172702785L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 5) << 1))) - 20548034081390676L)
                |
                (((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 9) << 1)))) - 5111887u)
                |
                (((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 11) << 1)))) - 83u)
                )==0u
                && srr.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    srr.__nfbf985a0b409cfd823ca7453 += 12;
                    bool bScan;
                    // ValreRex.ASLL.ANNOTATIONS.ohw reads the child. The writer uses the
                    // two-argument ToXml for this element.
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(srr, out bScan);
                    if(bScan)
                    {
                        srr.__n25847212264bcb4a2fbc2383(14);
                        if((((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252u)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 2) << 1))) - 22236858172702785L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 6) << 1))) - 20548034081390676L)
                        |
                        (((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 10) << 1)))) - 5111887u)
                        |
                        (((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 12) << 1)))) - 83u)
                        )!=0u)
                            srr.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        srr.__nfbf985a0b409cfd823ca7453 += 13;
                        if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==62)
                            srr.__nfbf985a0b409cfd823ca7453 += 1;
                        else
                            srr.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                srr.__n422bc3492ff34cb974613531 -= 1;
                srr.__n5e747b5623309ecb8547ce49();
                srr.__n422bc3492ff34cb974613531 += 1;
                srr.__n47583fe7b7ca5a7c666238e6[srr.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                // 17 versus 16 matched: longs at +1, +5 and +9, a uint at +13 and a ushort at +15.
                srr.__n25847212264bcb4a2fbc2383(17);
                if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==60
                && (*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1)))==86
                && (((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1))) - 20548025491456086L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 5) << 1))) - 22236836698259521L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 9) << 1))) - 22236866760474702L)
                |
                (((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 13) << 1)))) - 5111881u)
                |
                (((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 15) << 1)))) - 84u)
                )==0u
                && srr.__nc8d19c0233e2ff22d8e08c18(16))
                {
                    srr.__nfbf985a0b409cfd823ca7453 += 16;
                    bool bScan;
                    // ValreRex.ASLL.VARIATION_POINT.afy reads the child. This is the first field
                    // of this class filled after the base-type children.
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(srr, out bScan);
                    if(bScan)
                    {
                        srr.__n25847212264bcb4a2fbc2383(18);
                        if((((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252u)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 2) << 1))) - 20548025491456086L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 6) << 1))) - 22236836698259521L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 10) << 1))) - 22236866760474702L)
                        |
                        (((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 14) << 1)))) - 5111881u)
                        |
                        (((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 16) << 1)))) - 84u)
                        )!=0u)
                            srr.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        srr.__nfbf985a0b409cfd823ca7453 += 17;
                        if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==62)
                            srr.__nfbf985a0b409cfd823ca7453 += 1;
                        else
                            srr.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                srr.__n422bc3492ff34cb974613531 -= 1;
                srr.__n5e747b5623309ecb8547ce49();
                srr.__n422bc3492ff34cb974613531 += 1;
                srr.__n47583fe7b7ca5a7c666238e6[srr.__n422bc3492ff34cb974613531] = "HAS-DYNAMIC-LENGTH";
                // 20 versus 19 matched: four longs at +1, +5, +9 and +13 and a uint at +17. The
                // long at +13 and the uint use the same constants as the LENGTH test's long and
                // uint.
                srr.__n25847212264bcb4a2fbc2383(20);
                if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==60
                && (*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1)))==72
                && (((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1))) - 12666730438525000L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 5) << 1))) - 18296208499474500L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 9) << 1))) - 12666661719572557L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 13) << 1))) - 19985058358427724L)
                |
                (((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 17) << 1)))) - 4718676u)
                )==0u
                && srr.__nc8d19c0233e2ff22d8e08c18(19))
                {
                    srr.__nfbf985a0b409cfd823ca7453 += 19;
                    bool bScan;
                    // BOOLEAN.nvw reads the child into m_HAS_DYNAMIC_LENGTH.
                    result.m_HAS_DYNAMIC_LENGTH = BOOLEAN.nvw(srr, out bScan);
                    if(bScan)
                    {
                        srr.__n25847212264bcb4a2fbc2383(21);
                        if((((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252u)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 2) << 1))) - 12666730438525000L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 6) << 1))) - 18296208499474500L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 10) << 1))) - 12666661719572557L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 14) << 1))) - 19985058358427724L)
                        |
                        (((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 18) << 1)))) - 4718676u)
                        )!=0u)
                            srr.__ne0e72642323c3b9944a1ee93("HAS-DYNAMIC-LENGTH");
                        srr.__nfbf985a0b409cfd823ca7453 += 20;
                        if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==62)
                            srr.__nfbf985a0b409cfd823ca7453 += 1;
                        else
                            srr.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                srr.__n422bc3492ff34cb974613531 -= 1;
                srr.__n5e747b5623309ecb8547ce49();
                srr.__n422bc3492ff34cb974613531 += 1;
                srr.__n47583fe7b7ca5a7c666238e6[srr.__n422bc3492ff34cb974613531] = "LENGTH";
                // 8 versus 7 matched: one long at +1 and one uint at +5.
                srr.__n25847212264bcb4a2fbc2383(8);
                if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==60
                && (*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1)))==76
                && (((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1))) - 19985058358427724L)
                |
                (((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 5) << 1)))) - 4718676u)
                )==0u
                && srr.__nc8d19c0233e2ff22d8e08c18(7))
                {
                    srr.__nfbf985a0b409cfd823ca7453 += 7;
                    bool bScan;
                    // INTEGER.obl reads the child into m_LENGTH. A closing mismatch goes to
                    // __ne0e72642323c3b9944a1ee93 with "LENGTH".
                    result.m_LENGTH = INTEGER.obl(srr, out bScan);
                    if(bScan)
                    {
                        srr.__n25847212264bcb4a2fbc2383(9);
                        if((((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252u)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 2) << 1))) - 19985058358427724L)
                        |
                        (((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 6) << 1)))) - 4718676u)
                        )!=0u)
                            srr.__ne0e72642323c3b9944a1ee93("LENGTH");
                        srr.__nfbf985a0b409cfd823ca7453 += 8;
                        if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==62)
                            srr.__nfbf985a0b409cfd823ca7453 += 1;
                        else
                            srr.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                srr.__n422bc3492ff34cb974613531 -= 1;
                srr.__n5e747b5623309ecb8547ce49();
                srr.__n422bc3492ff34cb974613531 += 1;
                srr.__n47583fe7b7ca5a7c666238e6[srr.__n422bc3492ff34cb974613531] = "META-DATA-LENGTH";
                // 18 versus 17 matched: four longs from +1 to +16.
                srr.__n25847212264bcb4a2fbc2383(18);
                if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==60
                && (*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1)))==77
                && (((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1))) - 18296234267967565L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 5) << 1))) - 23644177221025837L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 9) << 1))) - 19422099813498945L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 13) << 1))) - 20266559105073230L)
                )==0u
                && srr.__nc8d19c0233e2ff22d8e08c18(17))
                {
                    srr.__nfbf985a0b409cfd823ca7453 += 17;
                    bool bScan;
                    // POSITIVE_INTEGER.odk reads the child into m_META_DATA_LENGTH.
                    result.m_META_DATA_LENGTH = POSITIVE_INTEGER.odk(srr, out bScan);
                    if(bScan)
                    {
                        srr.__n25847212264bcb4a2fbc2383(19);
                        if((((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252u)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 2) << 1))) - 18296234267967565L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 6) << 1))) - 23644177221025837L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 10) << 1))) - 19422099813498945L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 14) << 1))) - 20266559105073230L)
                        )!=0u)
                            srr.__ne0e72642323c3b9944a1ee93("META-DATA-LENGTH");
                        srr.__nfbf985a0b409cfd823ca7453 += 18;
                        if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==62)
                            srr.__nfbf985a0b409cfd823ca7453 += 1;
                        else
                            srr.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                srr.__n422bc3492ff34cb974613531 -= 1;
                srr.__n5e747b5623309ecb8547ce49();
                srr.__n422bc3492ff34cb974613531 += 1;
                srr.__n47583fe7b7ca5a7c666238e6[srr.__n422bc3492ff34cb974613531] = "CDD-TYPE";
                // 10 versus 9 matched: two longs at +1 and +5. This is the last child tried;
                // nothing after it is examined in this method.
                srr.__n25847212264bcb4a2fbc2383(10);
                if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==60
                && (*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1)))==67
                && (((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 1) << 1))) - 12666666014212163L)
                |
                ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 5) << 1))) - 19422116996251732L)
                )==0u
                && srr.__nc8d19c0233e2ff22d8e08c18(9))
                {
                    srr.__nfbf985a0b409cfd823ca7453 += 9;
                    bool bScan;
                    // STRING.aee reads the child into m_CDD_TYPE.
                    result.m_CDD_TYPE = STRING.aee(srr, out bScan);
                    if(bScan)
                    {
                        srr.__n25847212264bcb4a2fbc2383(11);
                        if((((*(uint *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1))) - 3080252u)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 2) << 1))) - 12666666014212163L)
                        |
                        ((*(long *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + ((srr.__nfbf985a0b409cfd823ca7453 + 6) << 1))) - 19422116996251732L)
                        )!=0u)
                            srr.__ne0e72642323c3b9944a1ee93("CDD-TYPE");
                        srr.__nfbf985a0b409cfd823ca7453 += 10;
                        if((*(ushort *)(void *)((byte *)srr.__nc02178d24f5ed778c06f45b1 + (srr.__nfbf985a0b409cfd823ca7453 << 1)))==62)
                            srr.__nfbf985a0b409cfd823ca7453 += 1;
                        else
                            srr.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // This final lowering undoes the raise made for CDD-TYPE, so the index ends where
                // it was when the content scan began.
                srr.__n422bc3492ff34cb974613531 -= 1;
                srr.__n5e747b5623309ecb8547ce49();
            }
            else
                srr.__n5e747b5623309ecb8547ce49();
            // The object is returned with whatever subset of fields matched. The caller learns
            // through bScanEndTag whether content was scanned.
            return result;
        }
    }
}
