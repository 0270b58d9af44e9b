/*
 * Converts a COM-EVENT-GRANT XML element to and from an object of this class. On the write side,
 * ToXml calls VToolbox and then the internal writer, which emits the S, T and UUID attributes and
 * then each non-null child element in a fixed order, each child writing itself. On the read side,
 * FromXml wraps the input string in the scanner aliased here and hands it to cha. cha reads
 * attributes in a loop and then, when the start tag leads to content, tries each child element
 * once in that same order. It works directly on the scanner's state: a buffer of 16-bit units
 * reached through a raw pointer, a cursor counted in units, and a name array indexed by a counter.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_EVENT_GRANT;
using System;
using ValreRex.Xml.Helper;

using static d.h.oop;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds six child values to what the base class carries: short-name fragments, a variation
    /// point, remote subject references and three single references. Base-class fields supply the
    /// S, T and UUID attributes and the SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
    /// INTRODUCTION and ANNOTATIONS children, which both the writer and the reader here handle.
    /// </summary>
    public class COM_EVENT_GRANT : ARIdentifiable
    {
        /// <summary>
        /// Each own field stays null until it is set through its property or filled by cha. The
        /// writer skips a null field, so no empty element is produced for it.
        /// </summary>
        protected COM_EVENT_GRANTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Unlike the other five own fields, this one uses the plain VARIATION_POINT type, and the
        /// writer passes "VARIATION-POINT" as both the tag and the type name.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// This field is written with a tag only, like the fragments and the annotations. The three
        /// single references below also get a type name, built from COM-EVENT-GRANT plus their own
        /// tag.
        /// </summary>
        protected COM_EVENT_GRANTREMOTE_SUBJECT_REFS m_REMOTE_SUBJECT_REFS;

        protected COM_EVENT_GRANTSERVICE_INSTANCE_REF m_SERVICE_INSTANCE_REF;

        protected COM_EVENT_GRANTDESIGN_REF m_DESIGN_REF;

        protected COM_EVENT_GRANTSERVICE_DEPLOYMENT_REF m_SERVICE_DEPLOYMENT_REF;

        /// <summary>
        /// These properties read and write the backing fields directly, with no checks. Assigning
        /// null removes that child from the next ToXml output.
        /// </summary>
        public COM_EVENT_GRANTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }

        public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }

        public COM_EVENT_GRANTREMOTE_SUBJECT_REFS REMOTE_SUBJECT_REFS { get => m_REMOTE_SUBJECT_REFS; set => m_REMOTE_SUBJECT_REFS = value; }

        public COM_EVENT_GRANTSERVICE_INSTANCE_REF SERVICE_INSTANCE_REF { get => m_SERVICE_INSTANCE_REF; set => m_SERVICE_INSTANCE_REF = value; }

        public COM_EVENT_GRANTDESIGN_REF DESIGN_REF { get => m_DESIGN_REF; set => m_DESIGN_REF = value; }

        public COM_EVENT_GRANTSERVICE_DEPLOYMENT_REF SERVICE_DEPLOYMENT_REF { get => m_SERVICE_DEPLOYMENT_REF; set => m_SERVICE_DEPLOYMENT_REF = value; }

        /// <summary>
        /// Public write entry. sTag becomes the element name, and sType is compared with
        /// "COM-EVENT-GRANT" to decide whether an xsi:type attribute is needed. sTag must not be
        /// null, because the inner writer reads its Length first.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This call comes before anything is written, so if it throws, the writer has received
            // nothing from this method.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // Put this line after in order to ensure there is a white line after element 
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the whole element, from start tag to end tag, without the extra line-break pair
        /// that ToXml appends after it.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate made before writing: fixed amounts, plus the tag length, plus each
            // non-null attribute value's length counted eight times. Child elements are not
            // counted. Example: tag "COM-EVENT-GRANT" (15 units), S and T null, and a 36-unit UUID
            // gives 5+15+5+0+5+0+8+288+15+12 = 353.
            int i = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 15 + 12;
            // The estimate goes to the writer before the first character. If the attribute text
            // written below changes, the sum above should change with it.
            sbXml.__n25847212264bcb4a2fbc2383((uint)i);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // C# string != is ordinal and case-sensitive, so any other sType, null included, adds
            // xsi:type with the fixed value COM-EVENT-GRANT.
            if (sType != "COM-EVENT-GRANT")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"COM-EVENT-GRANT\"");
            }

            // Attributes are written in the order S, T, UUID, each only when its field is
            // non-null. An empty string still produces the attribute with an empty value.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                // The attribute value goes through __n3a49d911419a67196df561c9, while the fixed
                // text and quote marks go through __n34ba19e9bfdbd1b774bd8080. Keep that split
                // when adding attributes.
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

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

            // Closes the start tag and ends the line. The element always gets separate start and
            // end tags, even when it has no children.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Children are written in the same order in which cha tries them. cha tries each child
            // once, in order, so reordering here without changing cha gives output that may not be
            // read back into the same fields.
            if (m_SHORT_NAME != null)
            {
                // SHORT-NAME is skipped when null. However, cha throws UnexpectedField when the
                // first child it checks is not SHORT-NAME, so output with children but no
                // SHORT-NAME fails on reading.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // This child, ANNOTATIONS and REMOTE-SUBJECT-REFS go through a two-argument ToXml
                // with a tag only. All other children also receive a type name.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_REMOTE_SUBJECT_REFS != null)
            {
                m_REMOTE_SUBJECT_REFS.ToXml(sbXml, "REMOTE-SUBJECT-REFS");
            }

            if (m_SERVICE_INSTANCE_REF != null)
            {
                // The three reference children pass type names formed from COM-EVENT-GRANT joined
                // to their own tag, which match the names of their classes.
                m_SERVICE_INSTANCE_REF.ToXml(sbXml, "SERVICE-INSTANCE-REF", "COM-EVENT-GRANTSERVICE-INSTANCE-REF");
            }

            if (m_DESIGN_REF != null)
            {
                m_DESIGN_REF.ToXml(sbXml, "DESIGN-REF", "COM-EVENT-GRANTDESIGN-REF");
            }

            if (m_SERVICE_DEPLOYMENT_REF != null)
            {
                m_SERVICE_DEPLOYMENT_REF.ToXml(sbXml, "SERVICE-DEPLOYMENT-REF", "COM-EVENT-GRANTSERVICE-DEPLOYMENT-REF");
            }

            // Writes the end tag from the same sTag used for the start tag, so the two names
            // always agree.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Reads one element from a string. The scanner is built from sXml, the string
        /// COM-EVENT-GRANT and false, and the using block disposes it whether cha returns or
        /// throws.
        /// </summary>
        public static COM_EVENT_GRANT FromXml(string sXml)
        {
            // Same call as at the start of ToXml, made before the scanner exists.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "COM-EVENT-GRANT", false))
            {
                // Only the built object is returned. cha's flag, which tells whether the
                // child-reading branch ran, is discarded.
                return cha(s, out _);
            }
        }

        /// <summary>
        /// Fills a new object from the scanner's current position: first the attributes, then the
        /// children if there is child content. bScanEndTag comes back true exactly when the
        /// child-reading branch ran. The method is unsafe because every match reads the scanner's
        /// unit buffer through raw pointers offset from the cursor.
        /// </summary>
        internal static unsafe COM_EVENT_GRANT cha(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            // Fields whose attributes or elements are absent from the input stay null on this
            // object.
            COM_EVENT_GRANT comEventGrant = new COM_EVENT_GRANT();
            // One flag per attribute, so a second occurrence of the same attribute in one start
            // tag raises FieldAlreadyScanned instead of replacing the first value.
            bool bSScanned = false;
            bool bTScanned = false;
            bool bUUIDScanned = false;
            // Attribute loop. Each pass matches at most one attribute and then starts over. The
            // loop is left only through the break on an end marker or through an exception.
            while (true)
            {
                // This call runs at the start of every pass, before the cursor is examined.
                s.__n5e747b5623309ecb8547ce49();
                // Five is the widest read in this loop. The UUID test reads four units as a long
                // plus one unit at offset four, while the S and T tests read two units each.
                s.__n25847212264bcb4a2fbc2383(5u);
                // The label field holds the attribute name under test before each check and is
                // reset to null after the loop.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // The cursor counts 16-bit units, so it is doubled to get a byte offset from the
                // buffer pointer. A uint read there covers the unit at the cursor and the next
                // one, which are compared with a constant in one step.
                if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779)
                {
                    // The advance of two is one more than the length of the label "S". It happens
                    // before the duplicate check, so the exception is raised with the cursor
                    // already moved.
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bSScanned)
                    {
                        throw new XmlScanException(Error.FieldAlreadyScanned, "S", s.__nc56c8504fd170a4b9af90909);
                    }

                    // __n895a7a184db74916e849a5ff supplies the value from the cursor onward. The
                    // same call serves S, T and UUID.
                    comEventGrant.m_S = s.__n895a7a184db74916e849a5ff();
                    bSScanned = true;
                    continue;
                }

                // Same pattern as S, with a different two-unit constant and the label "T".
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bTScanned)
                    {
                        throw new XmlScanException(Error.FieldAlreadyScanned, "T", s.__nc56c8504fd170a4b9af90909);
                    }

                    comEventGrant.m_T = s.__n895a7a184db74916e849a5ff();
                    bTScanned = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "UUID";
                // A cheap single-unit test comes first, and only if it passes are the long over
                // units 0 to 3 and the unit at offset 4 read. Their differences from the constants
                // are ORed, and the OR is zero only when every difference is zero, so one
                // comparison with 0 checks all five units.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 85 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19140611954507861L | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)) - 61L) == 0L)
                {
                    // Five units were matched, which is one more than the length of the label
                    // "UUID", so the cursor moves five.
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (bUUIDScanned)
                    {
                        throw new XmlScanException(Error.FieldAlreadyScanned, "UUID", s.__nc56c8504fd170a4b9af90909);
                    }

                    comEventGrant.m_UUID = s.__n895a7a184db74916e849a5ff();
                    bUUIDScanned = true;
                    continue;
                }

                // The loop ends when the cursor sits on a single end unit, or on a two-unit
                // sequence whose second unit is that same end unit. The && keeps the second unit
                // from being read unless the first one matches.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62 || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 62))
                {
                    break;
                }

                // When no attribute matched and neither end form is at the cursor, control passes
                // to __n81a45d805e05f83160c284ff, and the loop retries from wherever the cursor
                // now is.
                s.__n81a45d805e05f83160c284ff();
            }

            // Clears the label now that no attribute is being matched.
            s.__n24ab43d3dfc57203cd8291af = null;
            // The flag starts true for the single-unit ending, where the cursor just steps past
            // that unit. For the two-unit ending, the flag comes from __nfe493f531edc16447b242354
            // instead.
            bScanEndTag = true;
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            // Children are read only when the flag is true. Otherwise the else branch makes one
            // __n5e747b5623309ecb8547ce49 call and the object is returned with every child field
            // null.
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // The counter is raised once here and lowered once after the last child, so on a
                // normal return it ends at its entry value. The array slot at the raised index
                // always holds the name of the child currently being tried.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // The count passed is one more than the eleven units compared below: unit 0, unit
                // 1 alone, longs from offsets 1 and 5, and a uint at 9 and 10. Every child below
                // follows the same rule, with count equal to advance plus one.
                s.__n25847212264bcb4a2fbc2383(12u);
                // Opening check for the required child. First the first unit, then the second unit
                // alone as a quick filter, then the ORed differences over units 1 to 10, then
                // __nc8d19c0233e2ff22d8e08c18 with the same count as the advance. Its two long
                // constants are shared with the SHORT-NAME-FRAGMENTS test, so the later compares
                // and that final call keep the two names apart.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 83 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 18296208496590932L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 4522061L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
                {
                    // Eleven is one more than the length of the name "SHORT-NAME" stored in the
                    // slot above. Every child's opening advance follows this rule.
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    // IDENTIFIER.aed reads the child body, and its out flag decides whether the
                    // closing check below runs for this child.
                    comEventGrant.m_SHORT_NAME = IDENTIFIER.aed(s, out var bShortNameEndTag);
                    if (bShortNameEndTag)
                    {
                        // Thirteen units: the closing check reads twelve (a uint, two longs and a
                        // uint), and the unit after the twelve-unit advance is read too.
                        s.__n25847212264bcb4a2fbc2383(13u);
                        // Every closing check starts with a two-unit prefix compared against
                        // 3080252. The name is then compared with the same constants as the
                        // opening check, each shifted one unit later, because the opening prefix
                        // was one unit.
                        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 18296208496590932L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 4522061L) != 0L)
                        {
                            // A closing-name mismatch is reported with the expected name. If that
                            // call returns, the cursor still moves twelve units.
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }

                        // Twelve is two more than the name length, covering the two-unit closing
                        // prefix.
                        s.__nfbf985a0b409cfd823ca7453 += 12u;
                        // A single end unit right after the name is stepped over directly, and
                        // anything else goes to __nf4a8642634f5dd9ed1159f35. Every child below
                        // ends with this same tail.
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                else
                {
                    // Missing SHORT-NAME at the first child position is the only missing-child
                    // case that throws. The exception carries the expected name and the same
                    // scanner value passed for duplicate attributes.
                    throw new XmlScanException(Error.UnexpectedField, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }

                // The counter is lowered and then raised around __n5e747b5623309ecb8547ce49, so
                // that call sees it at its entry value while the next name goes into the same
                // slot.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                s.__n25847212264bcb4a2fbc2383(22u);
                // Optional child. There is no else branch, so when the test fails, the field stays
                // null and the cursor is unchanged for the next test. Units 1 to 8 use the
                // SHORT-NAME constants, which is why that earlier test needs its own final compare
                // and its eleven-unit call to succeed.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 83 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 18296208496590932L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 19703441647796301L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2)) - 21673878153658450L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2)) - 23362783849349189L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21u))
                {
                    // Twenty-one is one more than the length of "SHORT-NAME-FRAGMENTS". Twenty-one
                    // units are compared: unit 0 plus five longs from offsets 1 to 17.
                    s.__nfbf985a0b409cfd823ca7453 += 21u;
                    comEventGrant.m_SHORT_NAME_FRAGMENTS = COM_EVENT_GRANTSHORT_NAME_FRAGMENTS.cgt(s, out var bFragmentsEndTag);
                    if (bFragmentsEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(23u);
                        // Same closing layout as SHORT-NAME, with each name constant one unit
                        // later and an advance of 22, which is two more than the name length.
                        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 18296208496590932L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 19703441647796301L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2)) - 21673878153658450L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2)) - 23362783849349189L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 22u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                // Eleven is one more than the ten units compared below: unit 0, longs from offsets
                // 1 and 5, and one unit at offset 9.
                s.__n25847212264bcb4a2fbc2383(11u);
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 76 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 19985058359083084L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 21673852384706605L | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 69L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 10u;
                    // MULTILANGUAGE_LONG_NAME.aeo reads this child, and ToXml writes it with the
                    // matching type name MULTILANGUAGE-LONG-NAME.
                    comEventGrant.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out var bLongNameEndTag);
                    if (bLongNameEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(12u);
                        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 19985058359083084L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 21673852384706605L | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 69L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 11u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                s.__n25847212264bcb4a2fbc2383(6u);
                // DESC is short enough that one long from offset 1 covers the name after the first
                // unit. Five units are compared, the count passed is six, and the advance is five.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 68 && *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 18859179926421572L == 0L && s.__nc8d19c0233e2ff22d8e08c18(5u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    comEventGrant.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out var bDescEndTag);
                    if (bDescEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(7u);
                        // Closing DESC reads the shared two-unit prefix and one long, six units in
                        // all. Seven units are covered once the unit after the advance is read.
                        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 18859179926421572L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 6u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                s.__n25847212264bcb4a2fbc2383(10u);
                // Nine units are compared here, using the first unit and longs from offsets 1 and
                // 5. The advance is nine and the count passed is ten, and CATEGORY_STRING.afb
                // reads the body.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 67 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 19422134174548035L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 25051625119744071L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 9u;
                    comEventGrant.m_CATEGORY = CATEGORY_STRING.afb(s, out var bCategoryEndTag);
                    if (bCategoryEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(11u);
                        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 19422134174548035L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 25051625119744071L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 10u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                s.__n25847212264bcb4a2fbc2383(12u);
                // Eleven units are matched: unit 0, longs from 1 and 5, and a uint at 9 and 10.
                // The count passed is twelve and the advance is eleven, and ADMIN_DATA.agd reads
                // the body.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 65 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 20548004016816193L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 18296165546917966L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 4259924L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    comEventGrant.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out var bAdminDataEndTag);
                    if (bAdminDataEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(13u);
                        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 20548004016816193L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 18296165546917966L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 4259924L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 12u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                s.__n25847212264bcb4a2fbc2383(14u);
                // Thirteen units are matched with three longs from offsets 1, 5 and 9. The count
                // passed is fourteen, and DOCUMENTATION_BLOCK.afx reads the body, the type ToXml
                // names DOCUMENTATION-BLOCK.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 73 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 23081308872638537L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 18859188516290639L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 21955387490631764L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(13u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13u;
                    comEventGrant.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out var bIntroductionEndTag);
                    if (bIntroductionEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(15u);
                        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 23081308872638537L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 18859188516290639L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 21955387490631764L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 14u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                s.__n25847212264bcb4a2fbc2383(13u);
                // Twelve units are covered by mixed widths: unit 0, longs from 1 and 5, a uint at
                // 9 and 10, and one unit at 11. The count passed is thirteen.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 65 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 22236858172702785L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 20548034081390676L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 5111887L | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 11u) * 2)) - 83L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 12u;
                    comEventGrant.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out var bAnnotationsEndTag);
                    if (bAnnotationsEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(14u);
                        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 22236858172702785L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 20548034081390676L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 5111887L | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12u) * 2)) - 83L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 13u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383(17u);
                // Sixteen units are covered: unit 0, longs from 1, 5 and 9, a uint at 13 and 14,
                // and one unit at 15. The count passed is seventeen and the advance is sixteen.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 86 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 20548025491456086L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 22236836698259521L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 22236866760474702L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2)) - 5111881L | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 15u) * 2)) - 84L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    comEventGrant.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out var bVariationPointEndTag);
                    if (bVariationPointEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(18u);
                        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 20548025491456086L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 22236836698259521L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 22236866760474702L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2)) - 5111881L | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 16u) * 2)) - 84L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 17u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "REMOTE-SUBJECT-REFS";
                s.__n25847212264bcb4a2fbc2383(21u);
                // Twenty units are covered: unit 0, four longs from offsets 1 to 13, a uint at 17
                // and 18, and one unit at 19. The count passed is twenty-one.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 82 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 22236853877145682L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 23362616345034836L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 19422091224940629L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2)) - 23081141369307203L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2)) - 4587589L | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 19u) * 2)) - 83L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(20u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 20u;
                    comEventGrant.m_REMOTE_SUBJECT_REFS = COM_EVENT_GRANTREMOTE_SUBJECT_REFS.cgw(s, out var bRemoteSubjectRefsEndTag);
                    if (bRemoteSubjectRefsEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(22u);
                        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 22236853877145682L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 23362616345034836L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 19422091224940629L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2)) - 23081141369307203L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2)) - 4587589L | *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 20u) * 2)) - 83L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("REMOTE-SUBJECT-REFS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 21u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Same counter step as between the earlier children. The three single references
                // follow, each read by its own COM_EVENT_GRANT-prefixed class.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SERVICE-INSTANCE-REF";
                s.__n25847212264bcb4a2fbc2383(22u);
                // The first two long constants are shared with the SERVICE-DEPLOYMENT-REF test.
                // This test runs first, and its third long is the first compare that differs, so
                // an input with the other name fails here and is tried two children later.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 83 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 24207200188956755L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 12666670309113929L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 23644254531092553L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2)) - 19422061160955969L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2)) - 19703544727863341L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21u;
                    comEventGrant.m_SERVICE_INSTANCE_REF = COM_EVENT_GRANTSERVICE_INSTANCE_REF.cgx(s, out var bServiceInstanceRefEndTag);
                    if (bServiceInstanceRefEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(23u);
                        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 24207200188956755L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 12666670309113929L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 23644254531092553L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2)) - 19422061160955969L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2)) - 19703544727863341L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SERVICE-INSTANCE-REF");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 22u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESIGN-REF";
                s.__n25847212264bcb4a2fbc2383(12u);
                // Eleven units are compared: unit 0, longs from 1 and 5, and a uint at 9 and 10.
                // The uint constant also appears in the REMOTE-SUBJECT-REFS and
                // SERVICE-DEPLOYMENT-REF tests.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 68 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 20548029786685508L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 23081141368913991L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 4587589L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    comEventGrant.m_DESIGN_REF = COM_EVENT_GRANTDESIGN_REF.cgy(s, out var bDesignRefEndTag);
                    if (bDesignRefEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(13u);
                        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 20548029786685508L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 23081141368913991L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 4587589L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DESIGN-REF");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 12u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SERVICE-DEPLOYMENT-REF";
                s.__n25847212264bcb4a2fbc2383(24u);
                // Last child tried. Twenty-three units are compared: unit 0, five longs from
                // offsets 1 to 17, and a uint at 21 and 22. The count passed is twenty-four.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 83 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 24207200188956755L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 12666670309113929L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 21392441831915588L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2)) - 19422104111349839L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2)) - 23081141369307214L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2)) - 4587589L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(23u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 23u;
                    comEventGrant.m_SERVICE_DEPLOYMENT_REF = COM_EVENT_GRANTSERVICE_DEPLOYMENT_REF.cgz(s, out var bServiceDeploymentRefEndTag);
                    if (bServiceDeploymentRefEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(25u);
                        // Closing check for the last child, with the same two-unit prefix and each
                        // name constant shifted one unit. The advance is twenty-four.
                        if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 24207200188956755L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 12666670309113929L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 21392441831915588L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2)) - 19422104111349839L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2)) - 23081141369307214L | *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2)) - 4587589L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SERVICE-DEPLOYMENT-REF");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 24u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Returns the counter to its entry value, matching the single increment made
                // before SHORT-NAME.
                s.__n422bc3492ff34cb974613531--;
                // Final call after the last child, made before the object is returned.
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // With no child content, only this call runs. All child fields, SHORT-NAME
                // included, stay null, and no exception is raised for the missing SHORT-NAME.
                s.__n5e747b5623309ecb8547ce49();
            }

            // The object is returned whether or not children were read. bScanEndTag was already
            // settled before any child was tried.
            return comEventGrant;
        }
    }
}
