/*
 * Converts one element type to and from XML text. ToXml writes the optional S, T and UUID
 * attributes and then up to eleven optional child elements in a fixed order. FromXml and eer read
 * that same layout back through a scanner that compares raw characters with unsafe pointer reads.
 * The only state is the instance fields: four are declared here and the rest are inherited from
 * ARIdentifiable, and each property simply reads or writes its field. Writer and reader must agree
 * on child order, because eer looks for each child once, at the current scanner position, in the
 * sequence the writer emits.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPING;
namespace ValreRex.ASLL
{
    /// <summary>
    /// DIAGNOSTIC-FIM-ALIAS-EVENT-MAPPING class.
    /// </summary>
    public class DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPING : ARIdentifiable
    {
        #region Properties
        /// <summary>
        /// SHORT-NAME-FRAGMENTS property.
        /// </summary>
        protected DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// VARIATION-POINT property.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// ACTUAL-EVENT-REF property.
        /// </summary>
        protected DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGACTUAL_EVENT_REF m_ACTUAL_EVENT_REF;

        /// <summary>
        /// ALIAS-EVENT-REF property.
        /// </summary>
        protected DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGALIAS_EVENT_REF m_ALIAS_EVENT_REF;

        /// <summary>
        /// SHORT-NAME-FRAGMENTS property.
        /// </summary>
        public DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // Returns the field as stored. Null means the writer leaves out SHORT-NAME-FRAGMENTS,
            // and a reader that finds no such child leaves it null.
            get { return m_SHORT_NAME_FRAGMENTS; }
            // No check is made on the value. Assigning null makes __n2db1beb22c24b1d2b270bcc3 skip
            // this child entirely.
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// VARIATION-POINT property.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            // Null here means no VARIATION-POINT child is written, and it is what eer leaves when
            // the input has none.
            get { return m_VARIATION_POINT; }
            // Plain assignment. The writer only tests this field for null before calling its
            // ToXml.
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// ACTUAL-EVENT-REF property.
        /// </summary>
        public DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGACTUAL_EVENT_REF ACTUAL_EVENT_REF
        {
            // Null means the ACTUAL-EVENT-REF child is omitted on output and was absent on input.
            get { return m_ACTUAL_EVENT_REF; }
            // Plain assignment. Setting null removes this reference from the next serialization.
            set { m_ACTUAL_EVENT_REF = value; }
        }

        /// <summary>
        /// ALIAS-EVENT-REF property.
        /// </summary>
        public DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGALIAS_EVENT_REF ALIAS_EVENT_REF
        {
            // Null means the ALIAS-EVENT-REF child is omitted on output and was absent on input.
            get { return m_ALIAS_EVENT_REF; }
            // Plain assignment. Setting null removes this reference from the next serialization.
            set { m_ALIAS_EVENT_REF = value; }
        }
        #endregion // Properties

        /// <summary>
        /// XML serialization routine. 
        /// </summary>
        /// <param name="sbXml">StreamWriteBuffer.</param>
        /// <param name="sTag">Tag name.</param>
        /// <param name="sType">Expected data type.</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // HandlerLicense.Check runs before any output is produced, so if it throws, nothing
            // reaches sbXml.
            HandlerLicense.Check();
            // The internal writer produces the whole element. It is internal so code in this
            // assembly can call it directly, without the check above or the line break below.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // Appends a carriage return and line feed after the element, so whatever the caller
            // writes next starts on a new line.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }


        /// <summary>
        /// XML serialization routine. 
        /// </summary>
        /// <param name="sbXml">StreamWriteBuffer.</param>
        /// <param name="sTag">Tag name.</param>
        /// <param name="sType">Expected data type.</param>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds fixed amounts for the tag and attribute framing to eight per character of each
            // non-null attribute value (Length << 3), plus 2 * 17 and 6 + 6. Example: sTag
            // "DIAGNOSTIC-FIM-ALIAS-EVENT-MAPPING" (34 characters) with S, T and UUID all null
            // gives 5+34+5+5+8+34+12 = 103. A 4-character S adds 32, giving 135. Child elements
            // are not counted here, since each child's own ToXml runs later.
            int iLength = 5 + sTag.Length + 5 +
                (m_S != null ? m_S.Length << 3 : 0) +
                5 +
                (m_T != null ? m_T.Length << 3 : 0) +
                8 +
                (m_UUID != null ? m_UUID.Length << 3 : 0) +
                (2 * 17) +
                6 + 6;
            // The count is handed to __n25847212264bcb4a2fbc2383 as a uint before the first
            // character is written.
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            // The tag text is written exactly as the caller passed it, with no check on its
            // content.
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this element's own type name. Passing the matching name gives a plain start tag. A
            // null sType also differs, so it adds the attribute.
            if (sType != "DIAGNOSTIC-FIM-ALIAS-EVENT-MAPPING")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-FIM-ALIAS-EVENT-MAPPING\"");
            // The attributes are written in the fixed order S, T, UUID, each only when non-null.
            // An empty string is not null, so it still produces an attribute with an empty value.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                // Attribute values go through __n3a49d911419a67196df561c9, while the fixed
                // fragments around them go through __n34ba19e9bfdbd1b774bd8080. Values and literal
                // markup therefore take separate paths.
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // Same pattern as S. The order here matches nothing in eer, which accepts the three
            // attributes in any order.
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag is always closed this way and followed by a line break. It is never
            // written in self-closing form here, even when every child field below is null.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // The children follow a fixed order that eer depends on: SHORT-NAME, the fragments,
            // LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, VARIATION-POINT,
            // then the two references. A null field is skipped with no placeholder. Fields not
            // declared in this class, such as m_SHORT_NAME, come from ARIdentifiable.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through a two-argument ToXml with
            // no expected-type string, unlike every other child here.
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // The expected type passed matches the tag name, so the child's own type test sees its
            // own name.
            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            // For the two reference children, the expected-type argument joins this class's name
            // with the child tag, so it differs from the tag name.
            if (m_ACTUAL_EVENT_REF != null)
                m_ACTUAL_EVENT_REF.ToXml(sbXml, "ACTUAL-EVENT-REF", "DIAGNOSTIC-FIM-ALIAS-EVENT-MAPPINGACTUAL-EVENT-REF");
            if (m_ALIAS_EVENT_REF != null)
                m_ALIAS_EVENT_REF.ToXml(sbXml, "ALIAS-EVENT-REF", "DIAGNOSTIC-FIM-ALIAS-EVENT-MAPPINGALIAS-EVENT-REF");
            // The element ends with a call to __n6d83278b37037cb5896dce68, given the same sTag
            // that opened it.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Deserialize a DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPING class.
        /// </summary>
        /// <param name="sXml">XML string.</param>
        /// <returns>Instance of class DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPING, or null in case 
        /// of error.</returns>
        public static DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPING FromXml(string sXml)
        {
            // The check runs before the scanner is created, so a failing check leaves no scanner
            // to dispose.
            HandlerLicense.Check();
            // The scanner covers the whole input string and is given this element's tag name and
            // false. The using block disposes it whether eer returns or throws. The out flag from
            // eer is received into bIgnore and not used.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-FIM-ALIAS-EVENT-MAPPING", false))
                return DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPING.eer(s, out bool bIgnore);
        }

        /// <summary>
        /// Builds one instance from the scanner's current position. First it reads the S, T and
        /// UUID attributes in any order, then the child elements in the writer's fixed order.
        /// bScanEndTag is decided after the attributes and controls whether children are read. The
        /// scanner position counts two-byte characters, so position &lt;&lt; 1 is the byte offset
        /// from the buffer base, and an offset such as +2u means two characters further on.
        /// </summary>
        internal static unsafe DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPING eer(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Starts from a fresh instance, so every attribute or child not found in the input
            // stays null.
            DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPING _this = new DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPING();
            // These flags catch a repeated attribute. A second S, T or UUID throws TagForbidden
            // instead of overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // Each pass tries the three attribute names at the current position. A match reads the
            // value and loops again. The loop ends only on one of the end markers tested at the
            // bottom.
            while (true)
            {
                // Called at the top of every pass, before any character at the position is
                // compared.
                s.__n5e747b5623309ecb8547ce49();
                // The argument 5 equals the widest span the tests below read, which is five
                // characters in the UUID case.
                s.__n25847212264bcb4a2fbc2383(5);
                // The attribute name is stored on the scanner before each test, even when the test
                // then fails. It is cleared after the loop.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // One four-byte read compares two characters at once against a single packed
                // constant. On a match the position moves past those two characters.
                if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 3997779u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    // A repeat throws with the attribute name and the scanner's
                    // __nc56c8504fd170a4b9af90909 value. The value read first stays in place on
                    // the instance.
                    if (bS)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagForbidden, "S", s.__nc56c8504fd170a4b9af90909);
                    // The value is taken from __n895a7a184db74916e849a5ff only after the position
                    // has moved past the matched characters.
                    _this.m_S = s.__n895a7a184db74916e849a5ff();
                    bS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                // Same two-character test as for S, against a different constant.
                if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 3997780u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bT)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagForbidden, "T", s.__nc56c8504fd170a4b9af90909);
                    _this.m_T = s.__n895a7a184db74916e849a5ff();
                    bT = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "UUID";
                // This test spans five characters. A one-character test comes first, then an
                // eight-byte read covering four characters is OR-ed with the difference of the
                // fifth. The OR is zero only when both parts match, so one branch replaces a
                // compare per character.
                if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 85
                    && (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) -
                    19140611954507861L | (uint)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) << 1)) - 61)) == 0L)
                {
                    // Moves past all five matched characters before the value is read.
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (bUUID)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagForbidden, "UUID", s.__nc56c8504fd170a4b9af90909);
                    _this.m_UUID = s.__n895a7a184db74916e849a5ff();
                    bUUID = true;
                    continue;
                }

                // Stops on either of two end markers: a single character code, or a two-character
                // pair. Because && binds tighter than ||, the pair forms the second alternative as
                // a whole.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62
                    || *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 47
                    && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 62)
                    break;
                else
                    s.__n81a45d805e05f83160c284ff();
            }
            // Clears the name stored during the loop. When the loop exits normally it still holds
            // "UUID", set just before that last failed test.
            s.__n24ab43d3dfc57203cd8291af = null;

            // Defaults to true. The single-character end marker keeps it true and is stepped over.
            // The two-character form instead takes the answer from __nfe493f531edc16447b242354.
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354();

            // Children are read only when bScanEndTag is true. Otherwise the else branch makes one
            // __n5e747b5623309ecb8547ce49 call, and the instance is returned with attributes only.
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Each child step pushes its tag name: the counter rises and the name is stored in
                // the array at that index. After the step the counter falls again, so it ends
                // where it began for each child read without an exception.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // The argument is one above the number of characters the opening match consumes:
                // 12 here against 11 advanced below.
                s.__n25847212264bcb4a2fbc2383(12);
                // The opening test checks the first and third characters on their own as a quick
                // filter. It then folds eight-byte words at offsets 1 and 5 and a four-byte word
                // at 9 into one OR of differences, which is zero only on an exact match.
                // __nc8d19c0233e2ff22d8e08c18(11u) must also return true.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                    && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) == 72
                    && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) -
                    23081287397408851L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) << 1)) - 18296208496590932L |
                    (uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) << 1)) - 4522061u)) == 0L
                    && s.__nc8d19c0233e2ff22d8e08c18(11u))
                {
                    // Steps past the 11 matched characters, so IDENTIFIER.aed starts right after
                    // them.
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    bool bScanEndTag5;
                    // The flag returned by IDENTIFIER.aed decides whether the closing check below
                    // runs for this child.
                    _this.m_SHORT_NAME = IDENTIFIER.aed(s, out bScanEndTag5);
                    if (bScanEndTag5)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        // The closing test is offset two characters from the opening one. A
                        // four-byte word covers the two leading characters, and the name words
                        // start at +2 using the same constants as the opening test. Any mismatch
                        // calls __ne0e72642323c3b9944a1ee93 with the tag name.
                        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u |
                            *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) - 23081287397408851L |
                            *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) << 1)) - 18296208496590932L |
                            (uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) << 1)) - 4522061u)) != 0L)
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        // Advances 12, the two leading characters plus ten name characters. This
                        // happens after the compare whatever its outcome, unless that call throws.
                        s.__nfbf985a0b409cfd823ca7453 += 12u;
                        // One more character is consumed when it equals the tested code. Otherwise
                        // __nf4a8642634f5dd9ed1159f35 is called instead.
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                else
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagExpected, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                // The pop and the next push land on the same index, so the next child's name
                // overwrites this slot.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                // 22 is one above the 21 characters the fragments opening match consumes, the same
                // rule as 12 for SHORT-NAME.
                s.__n25847212264bcb4a2fbc2383(22);
                // With no else branch, a missing fragments element is not an error. The field
                // stays null and LONG-NAME is tried at the same position. An element out of the
                // writer's order is never picked up here, because each step looks only once.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                    && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) == 72
                    && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) -
                    23081287397408851L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) << 1)) -
                    18296208496590932L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) << 1)) -
                    19703441647796301L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13u) << 1)) -
                    21673878153658450L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17u) << 1)) - 23362783849349189L) == 0L
                    && s.__nc8d19c0233e2ff22d8e08c18(21u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21u;
                    bool bScanEndTag18;
                    // eeo belongs to the nested fragments type, and its flag controls the closing
                    // check for this child only.
                    _this.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGSHORT_NAME_FRAGMENTS.eeo(s, out bScanEndTag18);
                    if (bScanEndTag18)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u |
                            *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) -
                            23081287397408851L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) << 1)) -
                            18296208496590932L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) << 1)) -
                            19703441647796301L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14u) << 1)) -
                            21673878153658450L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18u) << 1)) -
                            23362783849349189L) != 0L)
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        // 22 = two leading characters plus 20 name characters, one more than the
                        // opening form.
                        s.__nfbf985a0b409cfd823ca7453 += 22u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                // 11 against the 10 characters matched. The last character is compared as a single
                // two-byte value rather than inside a word.
                s.__n25847212264bcb4a2fbc2383(11);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                    && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) == 79
                    && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) -
                    19985058359083084L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) << 1)) -
                    21673852384706605L | (uint)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) << 1)) - 69)) == 0L
                    && s.__nc8d19c0233e2ff22d8e08c18(10u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 10u;
                    bool bScanEndTag10;
                    // MULTILANGUAGE_LONG_NAME.aeo reads the content, matching the type name the
                    // writer passes for LONG-NAME.
                    _this.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bScanEndTag10);
                    if (bScanEndTag10)
                    {
                        s.__n25847212264bcb4a2fbc2383(12);
                        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u |
                            *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) - 19985058359083084L |
                            *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) << 1)) -
                            21673852384706605L | (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) << 1)) - 69)) != 0L)
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        // 11 = two leading characters plus nine name characters.
                        s.__nfbf985a0b409cfd823ca7453 += 11u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                // 6 against 5. Only one eight-byte word follows the first character, so this test
                // has a single subtraction and no OR.
                s.__n25847212264bcb4a2fbc2383(6);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                    && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) == 69
                    && *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) - 18859179926421572L == 0L
                    && s.__nc8d19c0233e2ff22d8e08c18(5u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    bool bScanEndTag6;
                    // MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa reads the content, matching the
                    // writer's DESC type.
                    _this.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bScanEndTag6);
                    if (bScanEndTag6)
                    {
                        s.__n25847212264bcb4a2fbc2383(7);
                        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u |
                            *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) -
                            18859179926421572L) != 0L)
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        // 6 = two leading characters plus four name characters.
                        s.__nfbf985a0b409cfd823ca7453 += 6u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                // 10 against 9. Words at offsets 1 and 5 cover the eight characters after the
                // first.
                s.__n25847212264bcb4a2fbc2383(10);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                    && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) == 65
                    && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) -
                    19422134174548035L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) << 1)) - 25051625119744071L) == 0L
                    && s.__nc8d19c0233e2ff22d8e08c18(9u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 9u;
                    bool bScanEndTag9;
                    // CATEGORY_STRING.afb reads the content, matching the writer's CATEGORY type.
                    _this.m_CATEGORY = CATEGORY_STRING.afb(s, out bScanEndTag9);
                    if (bScanEndTag9)
                    {
                        s.__n25847212264bcb4a2fbc2383(11);
                        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u |
                            *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) -
                            19422134174548035L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) << 1)) -
                            25051625119744071L) != 0L)
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        // 10 = two leading characters plus eight name characters.
                        s.__nfbf985a0b409cfd823ca7453 += 10u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                // 12 against 11: two eight-byte words and a four-byte word follow the first
                // character.
                s.__n25847212264bcb4a2fbc2383(12);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                    && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) == 68
                    && (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) -
                    20548004016816193L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) << 1)) -
                    18296165546917966L | (uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) << 1)) - 4259924u)) == 0L
                    && s.__nc8d19c0233e2ff22d8e08c18(11u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    bool bScanEndTag3;
                    // The namespace-qualified type name is used for the reader call.
                    _this.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bScanEndTag3);
                    if (bScanEndTag3)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if ((*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u |
                            *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) -
                            20548004016816193L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) << 1)) -
                            18296165546917966L | (uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) << 1)) - 4259924u)) != 0L)
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        // 12 = two leading characters plus ten name characters.
                        s.__nfbf985a0b409cfd823ca7453 += 12u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                // 14 against 13. Three eight-byte words at 1, 5 and 9 cover twelve characters.
                s.__n25847212264bcb4a2fbc2383(14);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                    && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) == 78
                    && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) -
                    23081308872638537L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) << 1)) -
                    18859188516290639L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) << 1)) -
                    21955387490631764L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(13u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13u;
                    bool bScanEndTag13;
                    // DOCUMENTATION_BLOCK.afx reads the content, matching the writer's
                    // INTRODUCTION type.
                    _this.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bScanEndTag13);
                    if (bScanEndTag13)
                    {
                        s.__n25847212264bcb4a2fbc2383(15);
                        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u |
                            *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) - 23081308872638537L |
                            *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) << 1)) -
                            18859188516290639L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) << 1)) - 21955387490631764L) != 0L)
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        // 14 = two leading characters plus twelve name characters.
                        s.__nfbf985a0b409cfd823ca7453 += 14u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                // 13 against 12. The tail is split into a four-byte word at 9 and a two-byte value
                // at 11.
                s.__n25847212264bcb4a2fbc2383(13);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                    && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) == 78
                    && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) -
                    22236858172702785L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) << 1)) -
                    20548034081390676L | *(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) << 1)) -
                    5111887u | (uint)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 11u) << 1)) - 83)) == 0L
                    && s.__nc8d19c0233e2ff22d8e08c18(12u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 12u;
                    bool bScanEndTag12;
                    // The fully qualified ANNOTATIONS type is called through ohw, its reader.
                    _this.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bScanEndTag12);
                    if (bScanEndTag12)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if ((*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u |
                            *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) -
                            22236858172702785L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) << 1)) -
                            20548034081390676L | *(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) << 1)) -
                            5111887u | (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12u) << 1)) - 83)) != 0L)
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        // 13 = two leading characters plus eleven name characters.
                        s.__nfbf985a0b409cfd823ca7453 += 13u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                // 17 against 16. Three words, a four-byte word and a final two-byte value cover
                // the fifteen characters after the first.
                s.__n25847212264bcb4a2fbc2383(17);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                    && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) == 65
                    && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) -
                    20548025491456086L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) << 1)) -
                    22236836698259521L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) << 1)) -
                    22236866760474702L | *(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13u) << 1)) -
                    5111881u | (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 15u) << 1)) - 84)) == 0L
                    && s.__nc8d19c0233e2ff22d8e08c18(16u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    bool bScanEndTag16;
                    // The namespace names the type explicitly, since this class also has a
                    // property called VARIATION_POINT.
                    _this.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bScanEndTag16);
                    if (bScanEndTag16)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u |
                            *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) -
                            20548025491456086L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) << 1)) -
                            22236836698259521L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) << 1)) -
                            22236866760474702L | *(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14u) << 1)) -
                            5111881u | (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 16u) << 1)) - 84)) != 0L)
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        // 17 = two leading characters plus fifteen name characters.
                        s.__nfbf985a0b409cfd823ca7453 += 17u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ACTUAL-EVENT-REF";
                // 18 against 17. Four eight-byte words at 1, 5, 9 and 13 cover sixteen characters.
                s.__n25847212264bcb4a2fbc2383(18);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                    && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) == 67
                    && (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) -
                    23925733802049601L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) << 1)) -
                    19421966671544385L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) << 1)) -
                    23644233055666262L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13u) << 1)) -
                    19703544727863341L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(17u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 17u;
                    bool bScanEndTag17;
                    // eep belongs to the nested reference type, matching the type name the writer
                    // passes for this child.
                    _this.m_ACTUAL_EVENT_REF = DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGACTUAL_EVENT_REF.eep(s, out bScanEndTag17);
                    if (bScanEndTag17)
                    {
                        s.__n25847212264bcb4a2fbc2383(19);
                        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u |
                            *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) -
                            23925733802049601L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) << 1)) -
                            19421966671544385L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) << 1)) -
                            23644233055666262L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14u) << 1)) -
                            19703544727863341L) != 0L)
                            s.__ne0e72642323c3b9944a1ee93("ACTUAL-EVENT-REF");
                        // 18 = two leading characters plus sixteen name characters.
                        s.__nfbf985a0b409cfd823ca7453 += 18u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ALIAS-EVENT-REF";
                // 17 against 16, with the same word layout as VARIATION-POINT but different
                // constants.
                s.__n25847212264bcb4a2fbc2383(17);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60
                    && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) == 76
                    && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) -
                    18296187023786049L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) << 1)) -
                    24207144352809043L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) << 1)) -
                    12666734734344261L | *(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13u) << 1)) -
                    4522066u | (uint)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 15u) << 1)) - 70)) == 0L
                    && s.__nc8d19c0233e2ff22d8e08c18(16u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    // This is a separate local from the bScanEndTag16 in the VARIATION-POINT step.
                    // The two sit in sibling blocks, so the name can repeat.
                    bool bScanEndTag16;
                    // eeq belongs to the nested reference type, matching the writer's type name
                    // for ALIAS-EVENT-REF.
                    _this.m_ALIAS_EVENT_REF = DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGALIAS_EVENT_REF.eeq(s, out bScanEndTag16);
                    if (bScanEndTag16)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u |
                            *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) -
                            18296187023786049L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) << 1)) -
                            24207144352809043L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) << 1)) -
                            12666734734344261L |
                            *(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14u) << 1)) -
                            4522066u | (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 16u) << 1)) - 70)) != 0L)
                            s.__ne0e72642323c3b9944a1ee93("ALIAS-EVENT-REF");
                        // 17 = two leading characters plus fifteen name characters.
                        s.__nfbf985a0b409cfd823ca7453 += 17u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // Pops the last pushed name, leaving the counter at its value from before the
                // first child step.
                s.__n422bc3492ff34cb974613531--;
                // One final call after the last child, matching the call that opens every child
                // step.
                s.__n5e747b5623309ecb8547ce49();
            }
            else
                s.__n5e747b5623309ecb8547ce49();

            // The result is never null: _this is created at the top and returned on every path
            // that reaches here.
            return _this;
        }
    } // End Class DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPING
} // End Namespace ValreRex.ASLL
