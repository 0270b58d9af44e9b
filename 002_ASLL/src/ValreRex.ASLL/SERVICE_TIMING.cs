/*
 * Maps one SERVICE-TIMING XML element to and from an object: ToXml writes a start tag with
 * optional xsi:type, S, T and UUID attributes, then each non-null child element in a fixed order,
 * then the end tag. FromXml wraps the text in a Scanner and hands it to liu. liu reads the
 * attributes in any order, rejects duplicates, then reads children through ReadChild in that same
 * order. IsAt and CharAt compare text at the scanner's current position, which the parsing steps
 * advance as they match. Fields that appear only here, such as m_S, m_SHORT_NAME and m_DESC, are
 * declared elsewhere in the class hierarchy.
 */
using ValreRex.Xml.Dialects.File_SERVICE_TIMING;
namespace ValreRex.ASLL
{
using Scanner = global::Native.XmlStreamScanner;

    public class SERVICE_TIMING : ARIdentifiable
    {
        /// <summary>
        /// Has the same shape as the per-type static readers such as IDENTIFIER.aed, so ReadChild
        /// can call any of them; the out flag tells ReadChild whether a closing tag must follow the
        /// child.
        /// </summary>
        private delegate void ChildReader(Scanner scanner, out bool scanEndTag);

        /// <summary>
        /// Each child field stays null while its element is absent: liu only assigns the ones it
        /// finds, and ToXml skips the null ones.
        /// </summary>
        protected SERVICE_TIMINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected SERVICE_TIMINGTIMING_CONDITIONS m_TIMING_CONDITIONS;
        protected SERVICE_TIMINGTIMING_DESCRIPTIONS m_TIMING_DESCRIPTIONS;
        protected SERVICE_TIMINGTIMING_GUARANTEES m_TIMING_GUARANTEES;
        protected SERVICE_TIMINGTIMING_REQUIREMENTS m_TIMING_REQUIREMENTS;
        protected TIMING_EXTENSION_RESOURCE m_TIMING_RESOURCE;
        protected SERVICE_TIMINGSERVICE_INSTANCE_REFS m_SERVICE_INSTANCE_REFS;

        public SERVICE_TIMINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public SERVICE_TIMINGTIMING_CONDITIONS TIMING_CONDITIONS
        {
            get { return m_TIMING_CONDITIONS; }
            set { m_TIMING_CONDITIONS = value; }
        }

        public SERVICE_TIMINGTIMING_DESCRIPTIONS TIMING_DESCRIPTIONS
        {
            get { return m_TIMING_DESCRIPTIONS; }
            set { m_TIMING_DESCRIPTIONS = value; }
        }

        public SERVICE_TIMINGTIMING_GUARANTEES TIMING_GUARANTEES
        {
            get { return m_TIMING_GUARANTEES; }
            set { m_TIMING_GUARANTEES = value; }
        }

        public SERVICE_TIMINGTIMING_REQUIREMENTS TIMING_REQUIREMENTS
        {
            get { return m_TIMING_REQUIREMENTS; }
            set { m_TIMING_REQUIREMENTS = value; }
        }

        public TIMING_EXTENSION_RESOURCE TIMING_RESOURCE
        {
            get { return m_TIMING_RESOURCE; }
            set { m_TIMING_RESOURCE = value; }
        }

        public SERVICE_TIMINGSERVICE_INSTANCE_REFS SERVICE_INSTANCE_REFS
        {
            get { return m_SERVICE_INSTANCE_REFS; }
            set { m_SERVICE_INSTANCE_REFS = value; }
        }

        /// <summary>
        /// Appends CR LF after the element's closing tag, so consecutive elements land on separate
        /// lines.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds fixed amounts to each attribute value's length times 8, and the result goes to
            // the writer before anything is appended. With sTag "SERVICE-TIMING" (14 chars) and S,
            // T and UUID all null, the sum is 5+14+5+5+8+14+12 = 63.
            int capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 14 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The type attribute is written only when the caller's expected type differs; passing
            // "SERVICE-TIMING" as sType leaves it out.
            if (sType != "SERVICE-TIMING")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SERVICE-TIMING\"");
            }
            // Each attribute is written only when its value is non-null, always in the order S, T,
            // UUID. The value goes through a different writer call from the quoted literals around
            // it.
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
            // The start tag is always closed with '>' and a line break, even when no child
            // follows, so a self-closing tag is never written.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // This order must match the order of the ReadChild calls in liu. ReadChild only looks
            // at the current position, so an element written out of order is not matched when it
            // is read back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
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
            if (m_TIMING_CONDITIONS != null)
            {
                m_TIMING_CONDITIONS.ToXml(sbXml, "TIMING-CONDITIONS");
            }
            if (m_TIMING_DESCRIPTIONS != null)
            {
                m_TIMING_DESCRIPTIONS.ToXml(sbXml, "TIMING-DESCRIPTIONS");
            }
            if (m_TIMING_GUARANTEES != null)
            {
                m_TIMING_GUARANTEES.ToXml(sbXml, "TIMING-GUARANTEES");
            }
            if (m_TIMING_REQUIREMENTS != null)
            {
                m_TIMING_REQUIREMENTS.ToXml(sbXml, "TIMING-REQUIREMENTS");
            }
            if (m_TIMING_RESOURCE != null)
            {
                m_TIMING_RESOURCE.ToXml(sbXml, "TIMING-RESOURCE", "TIMING-EXTENSION-RESOURCE");
            }
            if (m_SERVICE_INSTANCE_REFS != null)
            {
                m_SERVICE_INSTANCE_REFS.ToXml(sbXml, "SERVICE-INSTANCE-REFS");
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static SERVICE_TIMING FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is created for the root name "SERVICE-TIMING" and disposed when parsing
            // returns or throws. liu's end-tag flag is not used here.
            using (Scanner scanner = new Scanner(sXml, "SERVICE-TIMING", false))
            {
                bool scanEndTag;
                return liu(scanner, out scanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to be positioned just past the element name; ReadChild skips "&lt;"
        /// plus the tag before calling a reader. Each pass of the loop tests S=, T= and UUID= at
        /// the current position. Because the '=' is part of each pattern, an attribute named, for
        /// example, "SX" does not match "S". The loop leaves on '&gt;' or "/&gt;".
        /// </summary>
        internal static SERVICE_TIMING liu(Scanner scanner, out bool bScanEndTag)
        {
            SERVICE_TIMING timing = new SERVICE_TIMING();
            bool hasS = false;
            bool hasT = false;
            bool hasUuid = false;
            while (true)
            {
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n25847212264bcb4a2fbc2383(5);
                // The scanner field is set to the name being tested before each test and reset to
                // null after the loop.
                scanner.__n24ab43d3dfc57203cd8291af = "S";
                if (IsAt(scanner, "S="))
                {
                    // Skips the 2 characters of "S=" before the value is read.
                    scanner.__nfbf985a0b409cfd823ca7453 += 2u;
                    // A repeated attribute throws DuplicateAttribute with its name and the
                    // scanner's value as context, rather than overwriting the first value.
                    if (hasS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", scanner.__nc56c8504fd170a4b9af90909);
                    }
                    timing.m_S = scanner.__n895a7a184db74916e849a5ff();
                    hasS = true;
                    continue;
                }
                scanner.__n24ab43d3dfc57203cd8291af = "T";
                if (IsAt(scanner, "T="))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (hasT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", scanner.__nc56c8504fd170a4b9af90909);
                    }
                    timing.m_T = scanner.__n895a7a184db74916e849a5ff();
                    hasT = true;
                    continue;
                }
                scanner.__n24ab43d3dfc57203cd8291af = "UUID";
                if (IsAt(scanner, "UUID="))
                {
                    // Skips the 5 characters of "UUID=".
                    scanner.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (hasUuid)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", scanner.__nc56c8504fd170a4b9af90909);
                    }
                    timing.m_UUID = scanner.__n895a7a184db74916e849a5ff();
                    hasUuid = true;
                    continue;
                }
                // && binds tighter than ||, so this is true for '>' alone or for '/' followed by
                // '>'.
                if (CharAt(scanner, 0u) == '>' || CharAt(scanner, 0u) == '/' && CharAt(scanner, 1u) == '>')
                {
                    break;
                }
                scanner.__n81a45d805e05f83160c284ff();
            }
            scanner.__n24ab43d3dfc57203cd8291af = null;
            // After '>' the flag stays true and the '>' is consumed. After "/>" the flag is
            // whatever the scanner's call returns. When it is false, no children are read and the
            // caller does not look for a closing tag.
            bScanEndTag = true;
            if (CharAt(scanner, 0u) == '>')
            {
                scanner.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = scanner.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // SHORT-NAME is the only required child; the others are optional and their fields
                // stay null when absent. Each lambda stores its result straight into the object
                // being built.
                ReadChild(scanner, "SHORT-NAME", true, (Scanner r, out bool end) => timing.m_SHORT_NAME = IDENTIFIER.aed(r, out end));
                ReadChild(scanner, "SHORT-NAME-FRAGMENTS", false, (Scanner r, out bool end) => timing.m_SHORT_NAME_FRAGMENTS = SERVICE_TIMINGSHORT_NAME_FRAGMENTS.lii(r, out end));
                ReadChild(scanner, "LONG-NAME", false, (Scanner r, out bool end) => timing.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(r, out end));
                ReadChild(scanner, "DESC", false, (Scanner r, out bool end) => timing.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(r, out end));
                ReadChild(scanner, "CATEGORY", false, (Scanner r, out bool end) => timing.m_CATEGORY = CATEGORY_STRING.afb(r, out end));
                ReadChild(scanner, "ADMIN-DATA", false, (Scanner r, out bool end) => timing.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(r, out end));
                ReadChild(scanner, "INTRODUCTION", false, (Scanner r, out bool end) => timing.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(r, out end));
                ReadChild(scanner, "ANNOTATIONS", false, (Scanner r, out bool end) => timing.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(r, out end));
                ReadChild(scanner, "VARIATION-POINT", false, (Scanner r, out bool end) => timing.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(r, out end));
                ReadChild(scanner, "TIMING-CONDITIONS", false, (Scanner r, out bool end) => timing.m_TIMING_CONDITIONS = SERVICE_TIMINGTIMING_CONDITIONS.lik(r, out end));
                ReadChild(scanner, "TIMING-DESCRIPTIONS", false, (Scanner r, out bool end) => timing.m_TIMING_DESCRIPTIONS = SERVICE_TIMINGTIMING_DESCRIPTIONS.lim(r, out end));
                ReadChild(scanner, "TIMING-GUARANTEES", false, (Scanner r, out bool end) => timing.m_TIMING_GUARANTEES = SERVICE_TIMINGTIMING_GUARANTEES.lio(r, out end));
                ReadChild(scanner, "TIMING-REQUIREMENTS", false, (Scanner r, out bool end) => timing.m_TIMING_REQUIREMENTS = SERVICE_TIMINGTIMING_REQUIREMENTS.liq(r, out end));
                ReadChild(scanner, "TIMING-RESOURCE", false, (Scanner r, out bool end) => timing.m_TIMING_RESOURCE = TIMING_EXTENSION_RESOURCE.nad(r, out end));
                ReadChild(scanner, "SERVICE-INSTANCE-REFS", false, (Scanner r, out bool end) => timing.m_SERVICE_INSTANCE_REFS = SERVICE_TIMINGSERVICE_INSTANCE_REFS.lit(r, out end));
            }
            scanner.__n5e747b5623309ecb8547ce49();
            return timing;
        }

        /// <summary>
        /// Pushes the tag onto the scanner's array at the next index and pops it again at the end,
        /// whether or not the element was present. An absent optional element leaves the position
        /// unchanged.
        /// </summary>
        private static void ReadChild(Scanner scanner, string tag, bool required, ChildReader read)
        {
            scanner.__n5e747b5623309ecb8547ce49();
            scanner.__n422bc3492ff34cb974613531++;
            scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = tag;
            scanner.__n25847212264bcb4a2fbc2383(tag.Length + 2);
            // This is the length of "<" plus the tag; for "DESC" it is 5. The element matches only
            // when that prefix is at the current position and the scanner's check at this length
            // also passes.
            uint openLength = (uint)tag.Length + 1u;
            if (IsAt(scanner, "<" + tag) && scanner.__nc8d19c0233e2ff22d8e08c18(openLength))
            {
                scanner.__nfbf985a0b409cfd823ca7453 += openLength;
                bool scanEndTag;
                read(scanner, out scanEndTag);
                if (scanEndTag)
                {
                    scanner.__n25847212264bcb4a2fbc2383(tag.Length + 3);
                    // A mismatch passes the tag to the scanner's call. After that, the position
                    // moves past "</" plus the tag either way.
                    if (!IsAt(scanner, "</" + tag))
                    {
                        scanner.__ne0e72642323c3b9944a1ee93(tag);
                    }
                    // openLength + 1 is the length of "</" plus the tag; for "DESC" it is 6. A '>'
                    // right after is consumed, otherwise the scanner's other call runs.
                    scanner.__nfbf985a0b409cfd823ca7453 += openLength + 1u;
                    if (CharAt(scanner, 0u) == '>')
                    {
                        scanner.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        scanner.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            else if (required)
            {
                // A required element that is not at the current position throws MissingElement
                // naming the tag.
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingElement, tag, scanner.__nc56c8504fd170a4b9af90909);
            }
            scanner.__n422bc3492ff34cb974613531--;
        }

        /// <summary>
        /// Compares one character at a time starting at the current position and stops at the first
        /// mismatch. An empty string returns true.
        /// </summary>
        private static bool IsAt(Scanner scanner, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (CharAt(scanner, (uint)i) != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        private static unsafe char CharAt(Scanner scanner, uint offset)
        {
            // Reads a UTF-16 char at the base pointer plus (position + offset) * 2 bytes. For
            // position 10 and offset 1 that is byte 22, so offset is relative to the current
            // position.
            return *(char*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + offset) * 2ul));
        }

        /// <summary>
        /// Starts with every field null. liu fills in only what it finds in the input.
        /// </summary>
        public SERVICE_TIMING()
        {
        }
    }
}
