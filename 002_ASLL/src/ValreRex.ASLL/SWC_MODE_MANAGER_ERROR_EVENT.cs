/*
 * Serializes one SWC-MODE-MANAGER-ERROR-EVENT element between XML text and an object that holds
 * six event-specific children plus common fields such as m_SHORT_NAME, m_S and m_UUID. ToXml
 * writes the start tag with its optional S, T and UUID attributes, then every non-null child in a
 * fixed order, then the closing tag. FromXml wraps the string in a scanner and hands it to mig,
 * which reads the attributes, then tries each child once in that same order. Each child is passed
 * to its own type's reader, and mig then checks that child's end tag. The scanner's cursor, depth
 * counter and per-depth name table are shared, mutated state: each step leaves the cursor just
 * past what it consumed for the next step. A missing SHORT-NAME throws, but only when the element
 * has content.
 */
using ValreRex.Xml.Dialects.File_SWC_MODE_MANAGER_ERROR_EVENT;
using System;
using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;
#pragma warning disable CS0162 // Unreachable code detected
#pragma warning disable CS0219 // variable assigned but not used
#pragma warning disable CS1591
#nullable enable
namespace ValreRex.ASLL
{
    public partial class SWC_MODE_MANAGER_ERROR_EVENT : ARIdentifiable
    {
        /// <summary>
        /// Each of these six fields holds one parsed child, or null when the child was absent. The
        /// writer skips a null field, so setting one to null removes that element from later
        /// output.
        /// </summary>
        protected SWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected SWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;

        protected SWC_MODE_MANAGER_ERROR_EVENTDISABLED_MODE_IREFS m_DISABLED_MODE_IREFS;

        protected SWC_MODE_MANAGER_ERROR_EVENTSTART_ON_EVENT_REF m_START_ON_EVENT_REF;

        protected VARIATION_POINT m_VARIATION_POINT;

        protected P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF m_MODE_GROUP_IREF;

        /// <summary>
        /// Like the five properties after it, this one gets and sets the field directly with no
        /// checks, so assigning null is allowed and only means the child is left out by ToXml.
        /// </summary>
        public SWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }

            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public SWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
        {
            get
            {
                return m_ACTIVATION_REASON_REPRESENTATION_REF;
            }

            set
            {
                m_ACTIVATION_REASON_REPRESENTATION_REF = value;
            }
        }

        public SWC_MODE_MANAGER_ERROR_EVENTDISABLED_MODE_IREFS DISABLED_MODE_IREFS
        {
            get
            {
                return m_DISABLED_MODE_IREFS;
            }

            set
            {
                m_DISABLED_MODE_IREFS = value;
            }
        }

        public SWC_MODE_MANAGER_ERROR_EVENTSTART_ON_EVENT_REF START_ON_EVENT_REF
        {
            get
            {
                return m_START_ON_EVENT_REF;
            }

            set
            {
                m_START_ON_EVENT_REF = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }

            set
            {
                m_VARIATION_POINT = value;
            }
        }

        public P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF MODE_GROUP_IREF
        {
            get
            {
                return m_MODE_GROUP_IREF;
            }

            set
            {
                m_MODE_GROUP_IREF = value;
            }
        }

        /// <summary>
        /// This is the public entry point for writing. It appends the whole element through the
        /// internal writer and then a CR LF pair, so consecutive elements written this way each end
        /// on their own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The internal writer does all of the element's output, from the opening bracket to
            // the closing tag. This method adds only the trailing line break.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, its attributes, each present child and the closing tag, in the
        /// same child order that mig reads. The internal writer omits the final line break, so
        /// other code can embed the element and choose its own separators.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is a size estimate given to the writer before any output: fixed amounts plus
            // the tag length plus eight per character of each present attribute. For example, with
            // a 30-character tag, S and T null and a 36-character UUID, it is
            // 5+30+5+0+5+0+8+288+28+12 = 381. The estimate only feeds the call on the next line
            // and never limits what is written.
            int expected = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 28 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)expected);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type. An element written in its usual slot carries no type
            // annotation, while one placed where a base type is expected names its concrete type.
            if (sType != "SWC-MODE-MANAGER-ERROR-EVENT")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SWC-MODE-MANAGER-ERROR-EVENT\"");
            }

            // S, T and UUID are each written only when non-null, in this fixed order. Each value
            // goes through __n3a49d911419a67196df561c9, while the surrounding name, quotes and
            // equals sign are appended as literal text.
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

            if (m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            // This closes the start tag and breaks the line, and it happens even when every child
            // is null. The element is then always written as an open tag followed by a separate
            // closing tag, never in self-closed form.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // The children follow a fixed sequence: SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME,
            // DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS,
            // ACTIVATION-REASON-REPRESENTATION-REF, DISABLED-MODE-IREFS, START-ON-EVENT-REF,
            // VARIATION-POINT, MODE-GROUP-IREF. mig tries each child exactly once in this same
            // order, so reordering these blocks would produce XML that this reader does not fully
            // read back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // The list-valued children (SHORT-NAME-FRAGMENTS, ANNOTATIONS and
                // DISABLED-MODE-IREFS) are written with only a tag and no type argument, unlike
                // the single-valued children.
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

            if (m_ACTIVATION_REASON_REPRESENTATION_REF != null)
            {
                // The type string passed here is the composite name of the reference class rather
                // than a shared schema type, so that class's writer gets this element-specific
                // name as its expected type.
                m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "SWC-MODE-MANAGER-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF");
            }

            if (m_DISABLED_MODE_IREFS != null)
            {
                m_DISABLED_MODE_IREFS.ToXml(sbXml, "DISABLED-MODE-IREFS");
            }

            if (m_START_ON_EVENT_REF != null)
            {
                m_START_ON_EVENT_REF.ToXml(sbXml, "START-ON-EVENT-REF", "SWC-MODE-MANAGER-ERROR-EVENTSTART-ON-EVENT-REF");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_MODE_GROUP_IREF != null)
            {
                m_MODE_GROUP_IREF.ToXml(sbXml, "MODE-GROUP-IREF", "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF");
            }

            // The tag given here is the caller's sTag, so the closing tag always matches the
            // opening tag written above, even when the element was written under a different name
            // than its type.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses an XML string whose root is this element and returns the populated object. The
        /// scanner is created for this one call and disposed by the using block, including when the
        /// parse throws an XmlScanException.
        /// </summary>
        public static SWC_MODE_MANAGER_ERROR_EVENT FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "SWC-MODE-MANAGER-ERROR-EVENT", false))
            {
                bool bScanEndTag;
                // The end-tag flag that mig returns is not used further here; mig has already
                // handled both the empty and the content forms of the element before it returns.
                return mig(xmlScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// This is the reader that FromXml and other parents' readers call. It reads attributes
        /// starting at the scanner cursor, then the child elements, leaving the cursor after the
        /// last child it consumed. The out flag tells the caller whether the element had content,
        /// in which case the caller is expected to handle the end tag, just as mig does for its own
        /// children.
        /// </summary>
        internal unsafe static SWC_MODE_MANAGER_ERROR_EVENT mig(XmlScanner s, out bool bScanEndTag)
        {
            // Every field starts as null on the new object and is set only when its attribute or
            // child is actually found. Anything absent stays null.
            SWC_MODE_MANAGER_ERROR_EVENT result = new SWC_MODE_MANAGER_ERROR_EVENT();
            // These flags detect a repeated attribute. Each one is set after its first match, and
            // a second occurrence of the same name throws XSC_0004 instead of silently replacing
            // the earlier value.
            bool hasS = false;
            bool hasT = false;
            bool hasUuid = false;
            // The loop handles one attribute per pass. It exits only through the break on one of
            // the tag terminators, or by an exception. The order of the attributes in the input
            // does not matter, because all three names are tested on every pass.
            while (true)
            {
                // This call runs at the start of every pass, before any name test. The literal 5u
                // is then passed on each pass, ahead of all three attribute tests.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(5u);
                s.__n24ab43d3dfc57203cd8291af = "S";
                // The buffer is read as two-byte characters, so the byte address is the cursor
                // index times two. The uint read covers the character at the cursor and the one
                // after it, and both must match the constant at once.
                if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 3997779)
                {
                    // The cursor advances by 2, the width of the uint compare, so that the value
                    // reader starts right after the matched characters.
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (hasS)
                    {
                        throw new XmlScanException(Error.XSC_0004_ATTRIBUTE_VALUE_ALREADY_MANDATORY, "S", s.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    hasS = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "T";
                // This is the same two-character uint test as for S, with its own constant and its
                // own duplicate flag, so S and T are tracked independently.
                if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 3997780)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (hasT)
                    {
                        throw new XmlScanException(Error.XSC_0004_ATTRIBUTE_VALUE_ALREADY_MANDATORY, "T", s.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_T = s.__n895a7a184db74916e849a5ff();
                    hasT = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "UUID";
                // A one-character ushort test runs first and short-circuits the wider check. Then
                // a long read (four characters at the cursor) and a ushort read at cursor+4 are
                // each reduced by a constant, and the differences are ORed. The result is zero
                // only when all five characters match, hence the advance of 5.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 85 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 19140611954507861L | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 61)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (hasUuid)
                    {
                        throw new XmlScanException(Error.XSC_0004_ATTRIBUTE_VALUE_ALREADY_MANDATORY, "UUID", s.__nc56c8504fd170a4b9af90909);
                    }

                    // Unlike the S and T branches, there is no continue after this block. Control
                    // still reaches the end of the loop body and starts the next pass, so the
                    // behaviour is the same.
                    result.m_UUID = s.__n895a7a184db74916e849a5ff();
                    hasUuid = true;
                }
                else
                {
                    // The pass ends the attribute loop on either a one-character terminator, or a
                    // two-character sequence whose first character differs from the single
                    // terminator and whose second equals it. The cursor is not advanced here; the
                    // code after the loop examines the same characters again.
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62 || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 62))
                    {
                        break;
                    }

                    // Any attribute that is not S, T or UUID and is not a terminator is handed to
                    // __n81a45d805e05f83160c284ff. The next pass then starts from wherever that
                    // call leaves the cursor.
                    s.__n81a45d805e05f83160c284ff();
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // The flag defaults to true for the one-character terminator, meaning children follow.
            // Only the two-character form lets __nfe493f531edc16447b242354 decide the value.
            bScanEndTag = true;
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // The depth counter is raised, and the expected child name is stored at the new
                // depth in __n47583fe7b7ca5a7c666238e6. Each later child lowers and re-raises the
                // counter before overwriting that slot, so during a child the depth is always one
                // deeper than this element.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // The value passed here is always one more than the width of the opening-name
                // compare that follows. For SHORT-NAME that is 12 against an 11-character compare;
                // every later child keeps the same plus-one pattern.
                s.__n25847212264bcb4a2fbc2383(12u);
                // Character 0 and character 2 are tested first. Then a long at +1 (characters
                // 1–4), a long at +5 (5–8) and an int at +9 (9–10) are reduced by constants and
                // ORed, which is zero only if all of them match. That covers 11 characters, and
                // __nc8d19c0233e2ff22d8e08c18 is also given 11 and must return true.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) == 72 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 18296208496590932L | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 4522061)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    bool shortNameEnd;
                    // IDENTIFIER.aed parses the child and reports through the out flag whether an
                    // end tag remains to be checked. When the flag is false, nothing further is
                    // read for this child.
                    result.m_SHORT_NAME = IDENTIFIER.aed(s, out shortNameEnd);
                    if (shortNameEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(13u);
                        // The end-tag check reads an int at the cursor and compared with 3080252,
                        // then the same name constants as the opening compare, each one character
                        // further right. That totals 12 characters for SHORT-NAME, which matches
                        // the 13 passed just before and the advance of 12.
                        if ((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 3080252 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 18296208496590932L | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 4522061)) != 0L)
                        {
                            // A mismatch is passed to __ne0e72642323c3b9944a1ee93 together with
                            // the expected element name. The cursor is still advanced by 12 on the
                            // next line.
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 12u;
                        // After the name, a one-character terminator is simply stepped over. Any
                        // other character is handed to __nf4a8642634f5dd9ed1159f35, and every
                        // child block later in this method repeats this same ending.
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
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
                    // SHORT-NAME is the only child whose absence throws. XSC_0002 is raised when
                    // the opening compare or __nc8d19c0233e2ff22d8e08c18 fails at this position,
                    // including when the short name is present but comes later in the content.
                    throw new XmlScanException(Error.XSC_0002_MANDATORY_ELEMENT_MISSING, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }

                // The depth is lowered before the next child's lookahead and raised again after
                // it, so __n5e747b5623309ecb8547ce49 always runs with the counter at this
                // element's own level.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                s.__n25847212264bcb4a2fbc2383(22u);
                // The opening compare spans longs at +1 through +17, which is 21 characters. Every
                // compare and advance in this block agrees on that width. This child is optional,
                // so a failed match skips straight to the LONG-NAME attempt without throwing.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) == 72 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 18296208496590932L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 19703441647796301L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 21673878153658450L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 17) * 2)) - 23362783849349189L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21u;
                    bool fragmentsEnd;
                    result.m_SHORT_NAME_FRAGMENTS = SWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS.mib(s, out fragmentsEnd);
                    if (fragmentsEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(23u);
                        if ((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 3080252 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 18296208496590932L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 19703441647796301L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 21673878153658450L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 23362783849349189L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 22u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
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
                s.__n25847212264bcb4a2fbc2383(11u);
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) == 79 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 19985058359083084L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 21673852384706605L | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 10u;
                    bool longNameEnd;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out longNameEnd);
                    if (longNameEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(12u);
                        if ((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 3080252 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 19985058359083084L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 21673852384706605L | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 69)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 11u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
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
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) == 69 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 18859179926421572L == 0L) && s.__nc8d19c0233e2ff22d8e08c18(5u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    bool descEnd;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out descEnd);
                    if (descEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(7u);
                        if ((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 3080252 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 18859179926421572L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 6u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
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
                // CATEGORY ends exactly on a long boundary: longs at +1 and +5 give 9 characters,
                // with no trailing int or ushort read. Its end check is 10 characters.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) == 65 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 19422134174548035L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 25051625119744071L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 9u;
                    bool categoryEnd;
                    result.m_CATEGORY = CATEGORY_STRING.afb(s, out categoryEnd);
                    if (categoryEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(11u);
                        if ((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 3080252 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 19422134174548035L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 25051625119744071L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 10u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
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
                // ADMIN-DATA uses two longs and an int at +9 for 11 characters. The ValreRex.ASLL
                // qualification names the type explicitly, because the property ADMIN_DATA in
                // scope shares its name.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) == 68 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 20548004016816193L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 18296165546917966L | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 4259924)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    bool adminDataEnd;
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out adminDataEnd);
                    if (adminDataEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(13u);
                        if ((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 3080252 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 20548004016816193L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 18296165546917966L | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 4259924)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 12u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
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
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) == 78 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 23081308872638537L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 18859188516290639L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 21955387490631764L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(13u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13u;
                    bool introductionEnd;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out introductionEnd);
                    if (introductionEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(15u);
                        if ((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 3080252 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 23081308872638537L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 18859188516290639L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 21955387490631764L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 14u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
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
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) == 78 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 22236858172702785L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 20548034081390676L | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 5111887) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 11) * 2)) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 12u;
                    bool annotationsEnd;
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out annotationsEnd);
                    if (annotationsEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(14u);
                        if ((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 3080252 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 22236858172702785L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 20548034081390676L | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 5111887) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) - 83)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 13u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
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
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ACTIVATION-REASON-REPRESENTATION-REF";
                s.__n25847212264bcb4a2fbc2383(38u);
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) == 67 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 20548034081521729L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 20548034081390678L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 23081141368913999L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 22236879646687301L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 17) * 2)) - 19422125583302734L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 21) * 2)) - 23362719425101904L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 25) * 2)) - 18296234268557381L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 29) * 2)) - 21955387490631764L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 33) * 2)) - 19703544727863341L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(37u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 37u;
                    bool activationReasonEnd;
                    result.m_ACTIVATION_REASON_REPRESENTATION_REF = SWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.mic(s, out activationReasonEnd);
                    if (activationReasonEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(39u);
                        if ((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 3080252 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 20548034081521729L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 20548034081390678L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 23081141368913999L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 22236879646687301L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 19422125583302734L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 22) * 2)) - 23362719425101904L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 26) * 2)) - 18296234268557381L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 30) * 2)) - 21955387490631764L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 34) * 2)) - 19703544727863341L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ACTIVATION-REASON-REPRESENTATION-REF");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 38u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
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
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DISABLED-MODE-IREFS";
                s.__n25847212264bcb4a2fbc2383(21u);
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) == 73 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 18296229973262404L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 19140594774048834L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 19140637723787309L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 23081261625835589L | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 17) * 2)) - 4587589) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 19) * 2)) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(20u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 20u;
                    bool disabledModesEnd;
                    result.m_DISABLED_MODE_IREFS = SWC_MODE_MANAGER_ERROR_EVENTDISABLED_MODE_IREFS.mie(s, out disabledModesEnd);
                    if (disabledModesEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(22u);
                        if ((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 3080252 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 18296229973262404L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 19140594774048834L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 19140637723787309L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 23081261625835589L | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 4587589) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 20) * 2)) - 83)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DISABLED-MODE-IREFS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 21u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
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
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "START-ON-EVENT-REF";
                s.__n25847212264bcb4a2fbc2383(20u);
                // START-ON-EVENT-REF uses four longs plus an int at +17, which is 19 characters.
                // Its end check covers 20 characters and is followed by an advance of 20.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) == 84 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 23081227268653139L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 21955387488796756L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 19422142764744749L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 23081141369307214L | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 17) * 2)) - 4587589)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(19u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 19u;
                    bool startOnEventEnd;
                    result.m_START_ON_EVENT_REF = SWC_MODE_MANAGER_ERROR_EVENTSTART_ON_EVENT_REF.mif(s, out startOnEventEnd);
                    if (startOnEventEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(21u);
                        if ((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 3080252 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 23081227268653139L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 21955387488796756L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 19422142764744749L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 23081141369307214L | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 4587589)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("START-ON-EVENT-REF");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 20u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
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
                // VARIATION-POINT and MODE-GROUP-IREF have the same shape: three longs, an int at
                // +13 and a ushort at +15, 16 characters each. They differ only in the test
                // character at +2 and in the constants.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) == 65 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 20548025491456086L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 22236836698259521L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 22236866760474702L | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 5111881) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 15) * 2)) - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    bool variationPointEnd;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out variationPointEnd);
                    if (variationPointEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(18u);
                        if ((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 3080252 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 20548025491456086L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 22236836698259521L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 22236866760474702L | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 5111881) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 16) * 2)) - 84)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 17u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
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
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MODE-GROUP-IREF";
                s.__n25847212264bcb4a2fbc2383(17u);
                // MODE-GROUP-IREF is the last child tried. Content that follows it, or any child
                // that appears out of the fixed order, is not consumed by this method and is left
                // at the cursor for the caller.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) == 79 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 19422065455988813L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 22236875352113197L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 20547866578649173L | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 4522066) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 15) * 2)) - 70)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    bool modeGroupEnd;
                    result.m_MODE_GROUP_IREF = P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF.jap(s, out modeGroupEnd);
                    if (modeGroupEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(18u);
                        if ((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 3080252 | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 19422065455988813L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 22236875352113197L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 20547866578649173L | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 4522066) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((int)(s.__nfbf985a0b409cfd823ca7453 + 16) * 2)) - 70)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("MODE-GROUP-IREF");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 17u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(long)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // This final decrement returns the depth counter to its value on entry, so every
                // increment in this method is balanced before the method returns.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // On the path without content, only __n5e747b5623309ecb8547ce49 runs. No depth
                // change or child matching takes place, and the result keeps only the attributes
                // read in the loop.
                s.__n5e747b5623309ecb8547ce49();
            }

            // The returned object may have any optional child null. The caller reads bScanEndTag
            // to decide whether this element's own end tag still has to be checked.
            return result;
        }
    }
}
