/*
 * Converts one XML element to and from an object holding its attributes and child elements. ToXml
 * writes a start tag with optional xsi:type, S, T and UUID attributes, then each non-null child in
 * a fixed order, then the closing tag. FromXml wraps the input string in a scanner and passes it
 * to mxy, which builds a new instance by comparing attribute and tag names directly against the
 * scanner's character buffer through pointer reads. mxy looks for each child exactly once, in the
 * same order ToXml writes them, so a child that appears out of order is not matched at its slot.
 * Each child value comes from that child type's own scanning method, and every one of these
 * methods reports through an out flag whether a closing tag still has to be checked.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPING;
using ValreRex.Xml.Helper;
using static ValreRex.ASLL.__ne1bf3cb5cc3d292e69c859c8;

namespace ValreRex.ASLL
{
    /// <summary>
    /// 
    /// <p><b>Composed of:</b></p>
    /// <table>
    /// <tr valign="top" align="left">
    /// <th>Element</th>
    /// <th>minOccurs</th>
    /// <th>maxOccurs</th>
    /// </tr>
    /// <tr valign="top" align="left">
    /// <td>ARIdentifiable</td>
    /// <td>1</td>
    /// <td>1</td>
    /// </tr>
    /// <tr valign="top" align="left">
    /// <td>SHORT-NAME</td>
    /// <td>0</td>
    /// <td>1</td>
    /// </tr>
    /// <tr valign="top" align="left">
    /// <td>LONG-NAME</td>
    /// <td>0</td>
    /// <td>1</td>
    /// </tr>
    /// <tr valign="top" align="left">
    /// <td>DESC</td>
    /// <td>0</td>
    /// <td>1</td>
    /// </tr>
    /// <tr valign="top" align="left">
    /// <td>CATEGORY</td>
    /// <td>0</td>
    /// <td>1</td>
    /// </tr>
    /// <tr valign="top" align="left">
    /// <td>ADMIN-DATA</td>
    /// <td>0</td>
    /// <td>1</td>
    /// </tr>
    /// <tr valign="top" align="left">
    /// <td>INTRODUCTION</td>
    /// <td>0</td>
    /// <td>1</td>
    /// </tr>
    /// <tr valign="top" align="left">
    /// <td>ANNOTATIONS</td>
    /// <td>0</td>
    /// <td>1</td>
    /// </tr>
    /// <tr valign="top" align="left">
    /// <td>SHORT-NAME-FRAGMENTS</td>
    /// <td>0</td>
    /// <td>1</td>
    /// </tr>
    /// <tr valign="top" align="left">
    /// <td>VARIATION-POINT</td>
    /// <td>0</td>
    /// <td>1</td>
    /// </tr>
    /// <tr valign="top" align="left">
    /// <td>PERSISTENCY-DEPLOYMENT-ELEMENT-REF</td>
    /// <td>1</td>
    /// <td>1</td>
    /// </tr>
    /// <tr valign="top" align="left">
    /// <td>TIME-BASE-PROVIDER-REF</td>
    /// <td>1</td>
    /// <td>1</td>
    /// </tr>
    /// </table>
    /// </summary>
    public class TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPING : ARIdentifiable
    {

        // Elements

        protected TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Written after ANNOTATIONS and read back at the same position; null means the element is
        /// left out on output and was absent on input.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// mxy fills this from the matching child element. When that child is absent, mxy leaves
        /// the field null without raising an error, and ToXml skips it when it is null.
        /// </summary>
        protected TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF m_PERSISTENCY_DEPLOYMENT_ELEMENT_REF;
        /// <summary>
        /// Handled like the persistency reference: filled by mxy when present, left null when
        /// absent, and skipped by ToXml when null.
        /// </summary>
        protected TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF m_TIME_BASE_PROVIDER_REF;

        // Properties

        /// <summary>
        /// Get or set the Element SHORT_NAME_FRAGMENTS
        /// </summary>
        public TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // Plain field access with no checks; assigning null makes ToXml leave the
            // SHORT-NAME-FRAGMENTS child out.
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Get or set the Element VARIATION_POINT
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Reference to the persistent data element or the composite element that should be mapped to the time base provider. If the reference is mandatory shall be specified in the description of the time base provider.
        /// </summary>
        public TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF PERSISTENCY_DEPLOYMENT_ELEMENT_REF
        {
            // No validation on assignment; a null value here means ToXml writes no
            // PERSISTENCY-DEPLOYMENT-ELEMENT-REF child.
            get { return m_PERSISTENCY_DEPLOYMENT_ELEMENT_REF; }
            set { m_PERSISTENCY_DEPLOYMENT_ELEMENT_REF = value; }
        }

        /// <summary>
        /// Reference to a TIME-BASE-PROVIDER.
        /// </summary>
        public TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF TIME_BASE_PROVIDER_REF
        {
            // No validation on assignment; a null value here means ToXml writes no
            // TIME-BASE-PROVIDER-REF child.
            get { return m_TIME_BASE_PROVIDER_REF; }
            set { m_TIME_BASE_PROVIDER_REF = value; }
        }

        // Methods

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The same call opens FromXml, so both directions run it before touching any data.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // All of the element's markup comes from the internal writer. This public method adds
            // only the preceding call and a trailing carriage-return/line-feed pair after the
            // closing tag.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, its attributes, the children and the closing tag, in that order,
        /// skipping every null member. sTag becomes the written tag name, and sType is compared
        /// with this element's own type name to decide whether xsi:type is needed.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Character estimate made up of fixed amounts (5, 5, 5, 8, 41 and 12) plus the tag
            // length and eight per character of each non-null attribute. Example: with a
            // 41-character sTag, S and T null and a 36-character UUID, the sum is
            // 5+41+5+0+5+0+8+288+41+12 = 405. The 41 equals the length of the type name written in
            // the xsi:type attribute.
            int __ntotalbuf = 5 + sTag.Length + 5 + (((m_S) != null) ? (m_S.Length * 8) : 0) + 5 + (((m_T) != null) ? (m_T.Length * 8) : 0) + 8 + (((m_UUID) != null) ? (m_UUID.Length * 8) : 0) + 41 + 12;
            // The estimate is handed to the writer before the first character is written. It does
            // not count child elements, which are written afterwards by their own ToXml calls.
            sbXml.__n25847212264bcb4a2fbc2383((uint)__ntotalbuf);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when sType differs from this element's type name. A caller
            // that passes exactly that name gets no xsi:type attribute.
            if ("TIME-BASE-PROVIDER-TO-PERSISTENCY-MAPPING" != sType)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TIME-BASE-PROVIDER-TO-PERSISTENCY-MAPPING\"");
            }
            // Each attribute is written only when its value is non-null, so an empty string still
            // produces the attribute with an empty value. The value text goes through
            // __n3a49d911419a67196df561c9, while the fixed name and quote characters go through
            // __n34ba19e9bfdbd1b774bd8080.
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
            if (m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            // Ends the start tag and begins a new line. No self-closing form is produced, so even
            // an element with no children gets a separate closing tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Children are written in the exact order mxy reads them back. Reordering these blocks
            // without changing mxy would make mxy miss them, or reject the element when SHORT-NAME
            // is no longer first.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS use a two-argument ToXml with no type name;
                // every other child here receives one.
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
            if (m_PERSISTENCY_DEPLOYMENT_ELEMENT_REF != null)
            {
                // The type argument joins this element's type name and the child tag with no
                // separator between them.
                m_PERSISTENCY_DEPLOYMENT_ELEMENT_REF.ToXml(sbXml, "PERSISTENCY-DEPLOYMENT-ELEMENT-REF", "TIME-BASE-PROVIDER-TO-PERSISTENCY-MAPPINGPERSISTENCY-DEPLOYMENT-ELEMENT-REF");
            }
            if (m_TIME_BASE_PROVIDER_REF != null)
            {
                m_TIME_BASE_PROVIDER_REF.ToXml(sbXml, "TIME-BASE-PROVIDER-REF", "TIME-BASE-PROVIDER-TO-PERSISTENCY-MAPPINGTIME-BASE-PROVIDER-REF");
            }
            // The closing tag takes its name from sTag, so it always matches the name used in the
            // start tag.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses an XML string, giving the scanner the element name expected at the root and false
        /// as its third argument. The using block disposes the scanner even when scanning throws.
        /// </summary>
        public static TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPING FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff x = new __n6045912dfca806d1449910ff(sXml, "TIME-BASE-PROVIDER-TO-PERSISTENCY-MAPPING", false))
            {
                bool s;
                // The end-tag flag from mxy is discarded, because at this level no enclosing
                // element has a closing tag left to check.
                return mxy(x, out s);
            }
        }

        /// <summary>
        /// Builds a new instance starting at the scanner's current index, which must sit just past
        /// this element's name inside its start tag; the child blocks below place the index the
        /// same way before calling a child's method. It reads attributes first and then, when the
        /// start tag leaves content to scan, each child in a fixed order. bScanEndTag reports
        /// whether that content path ran, which is the flag the child blocks below test before they
        /// check a closing tag.
        /// </summary>
        internal unsafe static TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPING mxy(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPING x = new TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPING();
            // These flags detect a repeated attribute: a second S, T or UUID raises
            // MultipleAttribute instead of overwriting the first value.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // Each pass tries S, then T, then UUID at the current index. The loop is left only
            // through the break at the end of the start tag or through an exception, and any other
            // text is handed to __n81a45d805e05f83160c284ff before the next pass.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Five is the widest comparison in this loop, because the UUID test reads the
                // characters at offsets 0 to 4.
                s.__n25847212264bcb4a2fbc2383(5);
                // This scanner field holds the name of the attribute currently being tried, and it
                // is reset to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Reads two UTF-16 characters at once as a uint. The byte address is the index
                // times two because each char takes two bytes, and the same rule applies to every
                // pointer read in this method.
                if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 * 2)))) == 3997779)
                {
                    // Steps over the two matched characters, so the value read next starts right
                    // after them.
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bHasS)
                    {
                        // The scanner field passed as the third argument goes with every exception
                        // in this method.
                        throw new XmlScanException(Error.MultipleAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The scanner call reads the attribute value starting at the advanced index
                    // and returns it as the stored text.
                    x.m_S = s.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    // Same two-character uint test as for S, compared against a different
                    // constant.
                    if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                        (s.__nfbf985a0b409cfd823ca7453 * 2)))) == 3997780)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bHasT)
                        {
                            throw new XmlScanException(Error.MultipleAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                        }
                        x.m_T = s.__n895a7a184db74916e849a5ff();
                        bHasT = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "UUID";
                        // Five characters are checked: the first on its own, then four at once as
                        // a long, then the fifth separately. Subtracting the expected values and
                        // OR-ing the differences gives zero only when both the long and the fifth
                        // character match.
                        if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) == 85 &&
                            (((*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) - 19140611954507861L) |
                            (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 61)) == 0)
                        {
                            // Moves past all five matched characters before the value is read.
                            s.__nfbf985a0b409cfd823ca7453 += 5;
                            if (bHasUUID)
                            {
                                throw new XmlScanException(Error.MultipleAttribute, "UUID", s.__nc56c8504fd170a4b9af90909);
                            }
                            x.m_UUID = s.__n895a7a184db74916e849a5ff();
                            bHasUUID = true;
                        }
                        else
                        {
                            // The end of the start tag is recognized in two forms: a single
                            // character code, or a two-character pair whose second character is
                            // that same code. The index is not moved here, so the code after the
                            // loop sees the same characters.
                            if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                                (s.__nfbf985a0b409cfd823ca7453 * 2))) == 62 ||
                                ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                                (s.__nfbf985a0b409cfd823ca7453 * 2))) == 47 &&
                                (long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                                ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 62))
                            {
                                break;
                            }
                            // Input that matches none of the three attribute names and is not the
                            // end of the start tag goes to this scanner call, and then the loop
                            // retries all three names.
                            s.__n81a45d805e05f83160c284ff();
                        }
                    }
                }
            }
            // Clears the attribute name so it does not linger once attribute scanning is over.
            s.__n24ab43d3dfc57203cd8291af = null;

            // Defaults to true, which is the result for the single-character end form, where
            // content follows.
            bScanEndTag = true;
            if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                (s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
            {
                // Consumes the single character that closed the start tag.
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                // For the two-character end form, this scanner call sets the flag. When it returns
                // false, no children are read and every child field stays null.
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            // With the flag set, children are expected: a missing SHORT-NAME raises an error,
            // while every other child is optional.
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // The depth counter and the name array work as a stack. The expected child name is
                // stored at the new depth, and the counter is decremented after each block, so the
                // next name is stored in the same slot.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // Twelve is one more than the eleven characters the opening test below compares,
                // at offsets 0 to 10.
                s.__n25847212264bcb4a2fbc2383(12);
                // The first two characters are tested one at a time before the wide reads, so most
                // non-matching input is rejected early. The wide chunks are then compared by
                // subtract-and-OR, which is zero only if every chunk matches, and
                // __nc8d19c0233e2ff22d8e08c18 must also return true for the length 11.
                if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
                    (long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 83 &&
                    ((((*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 23081287397408851L) |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 18296208496590932L |
                    (*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 4522061)) == 0) &&
                    s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    // The index now sits right after the matched name, which is the position each
                    // child scanning method starts from, just as mxy does.
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    bool bShortNameEndTag;
                    // IDENTIFIER.aed returns the value and sets its out flag to say whether a
                    // closing tag still has to be checked here.
                    x.m_SHORT_NAME = IDENTIFIER.aed(s, out bShortNameEndTag);
                    if (bShortNameEndTag)
                    {
                        // Thirteen: the closing test reads twelve characters (offsets 0 to 11),
                        // and the index then moves twelve to look at one more.
                        s.__n25847212264bcb4a2fbc2383(13);
                        // Uses the same name constants as the opening test but at offsets one
                        // higher, because this test starts with a two-character uint chunk instead
                        // of a single character. Any difference passes the element name to
                        // __ne0e72642323c3b9944a1ee93.
                        if ((((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252) |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 23081287397408851L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 18296208496590932L |
                            (*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 4522061) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }
                        // The index moves by twelve whether or not the mismatch call was made.
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        // If the next character is the single code that ends a start tag, it is
                        // consumed here; anything else is handed to __nf4a8642634f5dd9ed1159f35.
                        if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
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
                    // Raised when the flag is set but the opening test fails, which makes
                    // SHORT-NAME the one child this method requires.
                    throw new XmlScanException(Error.MissingArchidatElement, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }
                // Pops SHORT-NAME before the next candidate name is pushed.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two: the opening test reads twenty-one characters, the first one alone
                // and then five longs covering offsets 1 to 20.
                s.__n25847212264bcb4a2fbc2383(22);
                if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
                    (long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 83 &&
                    ((((*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 23081287397408851L) |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 18296208496590932L |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 19703441647796301L |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 21673878153658450L |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 23362783849349189L) == 0) &&
                    s.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21;
                    bool bFragmentsEndTag;
                    // The mapping-specific fragments type reads the child through its mxv method,
                    // following the same scanner and end-flag pattern.
                    x.m_SHORT_NAME_FRAGMENTS = TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGSHORT_NAME_FRAGMENTS.mxv(s, out bFragmentsEndTag);
                    if (bFragmentsEndTag)
                    {
                        // The closing test reads twenty-two characters (offsets 0 to 21) as one
                        // uint plus five longs, and 23 is one more than that.
                        s.__n25847212264bcb4a2fbc2383(23);
                        if ((((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252) |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 23081287397408851L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 18296208496590932L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 19703441647796301L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 21673878153658450L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 18) * 2))) - 23362783849349189L) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }
                        // Skips all twenty-two closing characters, regardless of whether the
                        // mismatch call ran.
                        s.__nfbf985a0b409cfd823ca7453 += 22;
                        if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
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
                // Eleven: the opening test covers ten characters at offsets 0 to 9, ending with a
                // single-character read at offset 9.
                s.__n25847212264bcb4a2fbc2383(11);
                if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
                    (long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 76 &&
                    (((*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 19985058359083084L) |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 21673852384706605L |
                    (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 69) == 0) &&
                    s.__nc8d19c0233e2ff22d8e08c18(10))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 10;
                    bool bLongNameEndTag;
                    // MULTILANGUAGE_LONG_NAME.aeo returns the value and its own end flag, which is
                    // handled exactly like SHORT-NAME's.
                    x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bLongNameEndTag);
                    if (bLongNameEndTag)
                    {
                        // The closing test spans offsets 0 to 10, and afterwards the index moves
                        // eleven.
                        s.__n25847212264bcb4a2fbc2383(12);
                        if ((((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252) |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 19985058359083084L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 21673852384706605L |
                            (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 69) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 11;
                        if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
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
                // Six: the opening test needs only five characters, the first plus one long at
                // offset 1, which is the shortest match among the children.
                s.__n25847212264bcb4a2fbc2383(6);
                if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
                    (long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 68 &&
                    ((*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 18859179926421572L) == 0 &&
                    s.__nc8d19c0233e2ff22d8e08c18(5))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    bool bDescEndTag;
                    x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bDescEndTag);
                    if (bDescEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(7);
                        // The closing test is one uint and one long, six characters in all, and
                        // seven are requested.
                        if ((((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252) |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 18859179926421572L) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        }
                        // Steps over the six closing characters before looking at the next one.
                        s.__nfbf985a0b409cfd823ca7453 += 6;
                        if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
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
                // Ten: the opening test reads nine characters, the first plus two longs at offsets
                // 1 and 5.
                s.__n25847212264bcb4a2fbc2383(10);
                if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
                    (long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 67 &&
                    (((*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 19422134174548035L) |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 25051625119744071L) == 0 &&
                    s.__nc8d19c0233e2ff22d8e08c18(9))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 9;
                    bool bCategoryEndTag;
                    // CATEGORY_STRING.afb reads the value, with the end flag handled as for the
                    // other children.
                    x.m_CATEGORY = CATEGORY_STRING.afb(s, out bCategoryEndTag);
                    if (bCategoryEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(11);
                        if ((((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252) |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 19422134174548035L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 25051625119744071L) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }
                        // Skips ten closing characters: one uint and two longs.
                        s.__nfbf985a0b409cfd823ca7453 += 10;
                        if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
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
                // Same widths as SHORT-NAME: eleven characters compared and twelve requested, with
                // the last two read as a uint.
                s.__n25847212264bcb4a2fbc2383(12);
                if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
                    (long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 65 &&
                    ((((*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 20548004016816193L) |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 18296165546917966L |
                    (*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 4259924) == 0) &&
                    s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    bool bAdminDataEndTag;
                    // ADMIN_DATA.agd is named through its namespace; ANNOTATIONS and
                    // VARIATION_POINT are reached the same way below.
                    x.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bAdminDataEndTag);
                    if (bAdminDataEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if ((((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252) |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 20548004016816193L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 18296165546917966L |
                            (*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 4259924) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }
                        // Skips twelve closing characters, matching the width of the closing test.
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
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
                // Fourteen: the opening test compares thirteen characters, the first plus three
                // longs covering offsets 1 to 12.
                s.__n25847212264bcb4a2fbc2383(14);
                if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
                    (long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 73 &&
                    ((((*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 23081308872638537) |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 18859188516290639L |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 21955387490631764L) == 0) &&
                    s.__nc8d19c0233e2ff22d8e08c18(13))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13;
                    bool bIntroductionEndTag;
                    // DOCUMENTATION_BLOCK.afx reads the INTRODUCTION content.
                    x.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bIntroductionEndTag);
                    if (bIntroductionEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(15);
                        if ((((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252) |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 23081308872638537L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 18859188516290639L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 21955387490631764L) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        }
                        // Fourteen closing characters: one uint plus three longs.
                        s.__nfbf985a0b409cfd823ca7453 += 14;
                        if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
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
                // Thirteen: the opening test reads twelve characters as the first character, two
                // longs, a uint and a final single character at offset 11.
                s.__n25847212264bcb4a2fbc2383(13);
                if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
                    (long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 65 &&
                    ((((*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 22236858172702785) |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 20548034081390676L |
                    (*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 5111887 |
                    (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 11) * 2))) - 83) == 0) &&
                    s.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    bool bAnnotationsEndTag;
                    // ANNOTATIONS.ohw reads the child and reports its own end flag.
                    x.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bAnnotationsEndTag);
                    if (bAnnotationsEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if ((((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252) |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 22236858172702785L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 20548034081390676L |
                            (*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 5111887 |
                            (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 12) * 2))) - 83) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }
                        // Skips thirteen closing characters, one more than the opening width
                        // because the closing test's first chunk is two characters.
                        s.__nfbf985a0b409cfd823ca7453 += 13;
                        if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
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
                // Seventeen: sixteen characters are compared at offsets 0 to 15, as the first
                // character, three longs, a uint and a final single character.
                s.__n25847212264bcb4a2fbc2383(17);
                if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
                    (long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 86 &&
                    ((((*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 20548025491456086L) |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 22236836698259521L |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 22236866760474702L |
                    (*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 5111881 |
                    (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 15) * 2))) - 84) == 0) &&
                    s.__nc8d19c0233e2ff22d8e08c18(16))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    bool bVariationPointEndTag;
                    // VARIATION_POINT.afy fills the field that the VARIATION_POINT property
                    // exposes.
                    x.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bVariationPointEndTag);
                    if (bVariationPointEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if ((((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252) |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 20548025491456086L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 22236836698259521L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 22236866760474702L |
                            (*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 5111881 |
                            (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 16) * 2))) - 84) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }
                        // Seventeen closing characters are skipped, matching the widened closing
                        // test.
                        s.__nfbf985a0b409cfd823ca7453 += 17;
                        if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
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
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PERSISTENCY-DEPLOYMENT-ELEMENT-REF";
                // Thirty-six: the longest name here, with thirty-five characters compared as one
                // character, eight longs and a trailing uint at offset 33.
                s.__n25847212264bcb4a2fbc2383(36);
                if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
                    (long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 80 &&
                    ((((*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 23362775258824784L) |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 19422134175727689L |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 12666756208459854L |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 21392441831915588L |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 19422104111349839L |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 21) * 2))) - 19421966672068686L |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 25) * 2))) - 19422104110039116L |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 29) * 2))) - 23081141369307214L |
                    (*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 33) * 2))) - 4587589) == 0) &&
                    s.__nc8d19c0233e2ff22d8e08c18(35))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 35;
                    bool bPersistencyRefEndTag;
                    // When this child is absent, the field stays null and no exception is raised,
                    // unlike SHORT-NAME.
                    x.m_PERSISTENCY_DEPLOYMENT_ELEMENT_REF = TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF.mxw(s, out bPersistencyRefEndTag);
                    if (bPersistencyRefEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(37);
                        if ((((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252) |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 23362775258824784L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 19422134175727689L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 12666756208459854L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 21392441831915588L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 18) * 2))) - 19422104111349839L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 22) * 2))) - 19421966672068686L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 26) * 2))) - 19422104110039116L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 30) * 2))) - 23081141369307214L |
                            (*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 34) * 2))) - 4587589) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("PERSISTENCY-DEPLOYMENT-ELEMENT-REF");
                        }
                        // Skips thirty-six closing characters: a uint, eight longs and a final
                        // uint.
                        s.__nfbf985a0b409cfd823ca7453 += 36;
                        if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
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
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TIME-BASE-PROVIDER-REF";
                // Twenty-four: twenty-three characters are compared, as the first character, five
                // longs and a trailing uint at offset 21.
                s.__n25847212264bcb4a2fbc2383(24);
                if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    (s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
                    (long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 84 &&
                    ((((*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 19422104110301268L) |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 23362702244184109L |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 23081291690606661L |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 19140611954573391L |
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 23081141369176133L |
                    (*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                    ((s.__nfbf985a0b409cfd823ca7453 + 21) * 2))) - 4587589) == 0) &&
                    s.__nc8d19c0233e2ff22d8e08c18(23))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 23;
                    bool bTimeBaseRefEndTag;
                    // Like the persistency reference, this child is optional in the scan even
                    // though ToXml writes it whenever it is non-null.
                    x.m_TIME_BASE_PROVIDER_REF = TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF.mxx(s, out bTimeBaseRefEndTag);
                    if (bTimeBaseRefEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(25);
                        if ((((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252) |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 19422104110301268L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 23362702244184109L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 23081291690606661L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 19140611954573391L |
                            (*(long*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 18) * 2))) - 23081141369176133L |
                            (*(uint*)(s.__nc02178d24f5ed778c06f45b1 +
                            ((s.__nfbf985a0b409cfd823ca7453 + 22) * 2))) - 4587589) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("TIME-BASE-PROVIDER-REF");
                        }
                        // Skips twenty-four closing characters, one more than the opening width.
                        s.__nfbf985a0b409cfd823ca7453 += 24;
                        if ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 +
                            (s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Pops the last child name. No further children are looked for, so the scanner is
                // left at whatever follows TIME-BASE-PROVIDER-REF.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // In the case with no content, only this scanner call runs, and the instance is
                // returned with its attributes set and every child field null.
                s.__n5e747b5623309ecb8547ce49();
            }
            // The same instance is returned on both paths; bScanEndTag tells the caller which path
            // ran.
            return x;
        }
    }
}
