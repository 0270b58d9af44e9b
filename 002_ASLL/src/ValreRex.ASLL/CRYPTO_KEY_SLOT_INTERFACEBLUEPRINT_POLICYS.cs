/*
 * Serializes and parses a sequence of blueprint-policy elements held in one mixed list of
 * ARObjectBase items. ToXml writes a wrapper tag named by the caller and emits each list item
 * under an element name chosen by the item's runtime type. FromXml builds a scanner over a string
 * and hands it to FromXmlInternal. FromXmlInternal repeatedly tries the three known child tags in
 * a fixed order, passes each body to the matching type's FromXmlInternal and appends the result,
 * stopping at the first position where none match. The scanner's cursor (i) and element-name stack
 * (e, n) are shared with the child parsers, so each child leaves the cursor where this loop
 * resumes.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_KEY_SLOT_INTERFACEBLUEPRINT_POLICYS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CRYPTO_KEY_SLOT_INTERFACEBLUEPRINT_POLICYS
    {

        /// <summary>
        /// Holds the child policies in document order; the parser leaves it null when no child
        /// element is found, and the writer treats null as having no children.
        /// </summary>
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;
        public System.Collections.Generic.List<ARObjectBase> Choice
        {
            set { m_Choice = value; }
            get
            {
                return m_Choice;
            }
        }

        /// <summary>
        /// Writes the element through ToXmlInternal and then ends it with a CRLF, because
        /// ToXmlInternal writes nothing after the closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInternal(sbXml, sTag);
            sbXml.WriteUWrite('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening and closing tags: the five characters of "<></>" plus
            // the tag name, so a 17-character tag reserves 22.
            int iTagOverhead = "<></>".Length;
            int iTaglength = iTagOverhead + sTag.Length;
            sbXml.EnsureSafeAccess((uint)iTaglength);
            sbXml.WriteUWrite('<');
            sbXml.WriteUWrite(sTag);
            sbXml.WriteUWrite('>', '\r', '\n');
            // Each item is tested against all three types; a null item, or an item matching none
            // of them, writes nothing.
            if (m_Choice != null)
            {
                foreach (ARObjectBase obj in m_Choice)
                {
                    BLUEPRINT_POLICY_LIST _BLUEPRINT_POLICY_LIST = obj as BLUEPRINT_POLICY_LIST;
                    if (_BLUEPRINT_POLICY_LIST != null)
                    {
                        _BLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }

                    BLUEPRINT_POLICY_NOT_MODIFIABLE _BLUEPRINT_POLICY_NOT_MODIFIABLE = obj as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (_BLUEPRINT_POLICY_NOT_MODIFIABLE != null)
                    {
                        _BLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }

                    BLUEPRINT_POLICY_SINGLE _BLUEPRINT_POLICY_SINGLE = obj as BLUEPRINT_POLICY_SINGLE;
                    if (_BLUEPRINT_POLICY_SINGLE != null)
                    {
                        _BLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }

                }
            }

            // The closing tag is written without a trailing line break; ToXml adds one when
            // needed.
            sbXml.EnsureSafeAccess((uint)iTaglength);
            sbXml.WriteUWrite('<');
            sbXml.WriteUWrite('/');
            sbXml.WriteUWrite(sTag);
            sbXml.WriteUWrite('>');
        }

        /// <summary>
        /// Scans a whole string whose root element is BLUEPRINT-POLICYS, and the using block
        /// disposes the scanner whether parsing returns or throws; the end-tag flag from
        /// FromXmlInternal is discarded here.
        /// </summary>
        public static CRYPTO_KEY_SLOT_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            using (XmlScan xsr = new XmlScan(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(xsr, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the cursor just past the opening tag name. If SkipGT reports that no body
        /// follows the start tag, the object is returned empty; otherwise each loop pass consumes
        /// at most one child and the loop ends on the first pass that matches none.
        /// </summary>
        internal static unsafe CRYPTO_KEY_SLOT_INTERFACEBLUEPRINT_POLICYS FromXmlInternal(XmlScan xsr, out bool bScanEndTag)
        {
            CRYPTO_KEY_SLOT_INTERFACEBLUEPRINT_POLICYS parsedObject = new CRYPTO_KEY_SLOT_INTERFACEBLUEPRINT_POLICYS();

            bScanEndTag = true;
            if (*(xsr.p + xsr.i) == '>') ++xsr.i;
            else bScanEndTag = xsr.SkipGT();

            if (bScanEndTag)
            {
                do
                {
                    xsr.SkipToNonWhiteSpaceIfPresent();
                    ARObjectBase tmpChoice = null;

                    // The expected child name is pushed onto the scanner's name stack for this
                    // attempt and popped right after, so the stack depth is unchanged whether or
                    // not the tag matched.
                    xsr.n++;
                    xsr.e[xsr.n] = "BLUEPRINT-POLICY-LIST";
                    xsr.EnsureSafeAccess(3 + 20);
                    // Matches the start tag by subtracting fixed constants from 8-byte reads and
                    // ORing the differences, so a single zero test covers the whole name; the
                    // literal at offset 18 ('L', 'N' or 'S') differs between the three
                    // alternatives and rejects the others before the wide reads, and ScanNext(22)
                    // must also succeed.
                    if (*(xsr.p + xsr.i) == '<' && *(xsr.p + xsr.i + 18) == 'L' &&
                        (*(long*)(xsr.p + xsr.i + 1u) - 19422138470236226L |
                        *(long*)(xsr.p + xsr.i + 5u) - 21955361721417808L |
                        *(long*)(xsr.p + xsr.i + 9u) - 22236866760474708L |
                        *(long*)(xsr.p + xsr.i + 13u) - 25051560694841420L |
                        *(long*)(xsr.p + xsr.i + 17u) - 23362736604577837L |
                        (uint)(*(xsr.p + xsr.i + 21u) - 84)) == 0 &&
                        xsr.ScanNext(22u))
                    {
                        // Advances past '<' plus the 21-character name, 1 + 21 = 22, leaving the
                        // cursor on whatever follows the name for the child parser to consume.
                        xsr.i += 22u;
                        if (tmpChoice != null) throw new XmlScanException(Error.CS_MULTIPLE_TAG, "BLUEPRINT-POLICY-LIST", xsr.m);
                        bool bScanEndTagChoice;
                        // The child parser reads the body, and its flag says whether a closing tag
                        // still has to be checked here.
                        tmpChoice = BLUEPRINT_POLICY_LIST.FromXmlInternal(xsr, out bScanEndTagChoice);
                        if (bScanEndTagChoice)
                        {
                            xsr.EnsureSafeAccess(3 + 21);
                            // Verifies the closing tag the same way, and any difference calls Fail
                            // with the expected element name.
                            if ((*(uint*)(xsr.p + xsr.i) - 3080252u |
                                *(long*)(xsr.p + xsr.i + 2u) - 19422138470236226L |
                                *(long*)(xsr.p + xsr.i + 6u) - 21955361721417808L |
                                *(long*)(xsr.p + xsr.i + 10u) - 22236866760474708L |
                                *(long*)(xsr.p + xsr.i + 14u) - 25051560694841420L |
                                *(long*)(xsr.p + xsr.i + 18u) - 23362736604577837L |
                                (uint)(*(xsr.p + xsr.i + 22u) - 84)) != 0 )
                            { xsr.Fail("BLUEPRINT-POLICY-LIST"); }
                            // Skips '</' plus the 21-character name, 2 + 21 = 23, then consumes
                            // the '>' directly or through SkipGT.
                            xsr.i += 23u;
                            if (*(xsr.p + xsr.i) == '>') ++xsr.i;
                            else xsr.SkipGT();
                        }
                    }
                    xsr.n--;
                    // This alternative is tried only when the earlier one did not match, so at
                    // most one child is read per pass.
                    if (tmpChoice == null)
                    {
                        xsr.n++;
                        xsr.e[xsr.n] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        xsr.EnsureSafeAccess(3 + 30);
                        if (*(xsr.p + xsr.i) == '<' && *(xsr.p + xsr.i + 18) == 'N' &&
                            (*(long*)(xsr.p + xsr.i + 1u) - 19422138470236226L |
                            *(long*)(xsr.p + xsr.i + 5u) - 21955361721417808L |
                            *(long*)(xsr.p + xsr.i + 9u) - 22236866760474708L |
                            *(long*)(xsr.p + xsr.i + 13u) - 25051560694841420L |
                            *(long*)(xsr.p + xsr.i + 17u) - 23644237351223341L |
                            *(long*)(xsr.p + xsr.i + 21u) - 19140637723787309L |
                            *(long*)(xsr.p + xsr.i + 25u) - 18296187023392841L |
                            *(uint*)(xsr.p + xsr.i + 29u) - 4980802u |
                            (uint)(*(xsr.p + xsr.i + 31u) - 69)) == 0 &&
                            xsr.ScanNext(32u))
                        {
                            // Skips '<' plus the 31-character name: 1 + 31 = 32.
                            xsr.i += 32u;
                            if (tmpChoice != null) throw new XmlScanException(Error.CS_MULTIPLE_TAG, "BLUEPRINT-POLICY-NOT-MODIFIABLE", xsr.m);
                            bool bScanEndTagChoice;
                            tmpChoice = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlInternal(xsr, out bScanEndTagChoice);
                            if (bScanEndTagChoice)
                            {
                                xsr.EnsureSafeAccess(3 + 31);
                                if ((*(uint*)(xsr.p + xsr.i) - 3080252u |
                                    *(long*)(xsr.p + xsr.i + 2u) - 19422138470236226L |
                                    *(long*)(xsr.p + xsr.i + 6u) - 21955361721417808L |
                                    *(long*)(xsr.p + xsr.i + 10u) - 22236866760474708L |
                                    *(long*)(xsr.p + xsr.i + 14u) - 25051560694841420L |
                                    *(long*)(xsr.p + xsr.i + 18u) - 23644237351223341L |
                                    *(long*)(xsr.p + xsr.i + 22u) - 19140637723787309L |
                                    *(long*)(xsr.p + xsr.i + 26u) - 18296187023392841L |
                                    *(uint*)(xsr.p + xsr.i + 30u) - 4980802u |
                                    (uint)(*(xsr.p + xsr.i + 32u) - 69)) != 0)
                                { xsr.Fail("BLUEPRINT-POLICY-NOT-MODIFIABLE"); }
                                // Skips '</' plus the 31-character name, 2 + 31 = 33, before the
                                // '>'.
                                xsr.i += 33u;
                                if (*(xsr.p + xsr.i) == '>') ++xsr.i;
                                else xsr.SkipGT();
                            }
                        }
                        xsr.n--;
                    }
                    if (tmpChoice == null)
                    {
                        xsr.n++;
                        xsr.e[xsr.n] = "BLUEPRINT-POLICY-SINGLE";
                        xsr.EnsureSafeAccess(3 + 22);
                        if (*(xsr.p + xsr.i) == '<' && *(xsr.p + xsr.i + 18) == 'S' &&
                            (*(long*)(xsr.p + xsr.i + 1u) - 19422138470236226L |
                            *(long*)(xsr.p + xsr.i + 5u) - 21955361721417808L |
                            *(long*)(xsr.p + xsr.i + 9u) - 22236866760474708L |
                            *(long*)(xsr.p + xsr.i + 13u) - 25051560694841420L |
                            *(long*)(xsr.p + xsr.i + 17u) - 21955361721483309L |
                            *(uint*)(xsr.p + xsr.i + 21u) - 4980807u |
                            (uint)(*(xsr.p + xsr.i + 23u) - 69)) == 0 &&
                            xsr.ScanNext(24u))
                        {
                            // Skips '<' plus the 23-character name: 1 + 23 = 24.
                            xsr.i += 24u;
                            if (tmpChoice != null) throw new XmlScanException(Error.CS_MULTIPLE_TAG, "BLUEPRINT-POLICY-SINGLE", xsr.m);
                            bool bScanEndTagChoice;
                            tmpChoice = BLUEPRINT_POLICY_SINGLE.FromXmlInternal(xsr, out bScanEndTagChoice);
                            if (bScanEndTagChoice)
                            {
                                xsr.EnsureSafeAccess(3 + 23);
                                if ((*(uint*)(xsr.p + xsr.i) - 3080252u |
                                    *(long*)(xsr.p + xsr.i + 2u) - 19422138470236226L |
                                    *(long*)(xsr.p + xsr.i + 6u) - 21955361721417808L |
                                    *(long*)(xsr.p + xsr.i + 10u) - 22236866760474708L |
                                    *(long*)(xsr.p + xsr.i + 14u) - 25051560694841420L |
                                    *(long*)(xsr.p + xsr.i + 18u) - 21955361721483309L |
                                    *(uint*)(xsr.p + xsr.i + 22u) - 4980807u |
                                    (uint)(*(xsr.p + xsr.i + 24u) - 69)) != 0)
                                { xsr.Fail("BLUEPRINT-POLICY-SINGLE"); }
                                // Skips '</' plus the 23-character name, 2 + 23 = 25, before the
                                // '>'.
                                xsr.i += 25u;
                                if (*(xsr.p + xsr.i) == '>') ++xsr.i;
                                else xsr.SkipGT();
                            }
                        }
                        xsr.n--;
                    }
                    // A parsed child is appended in document order, and the list is created lazily
                    // so an element with no children keeps m_Choice null; when no alternative
                    // matched, the loop ends with the cursor where the unmatched text begins.
                    if (tmpChoice != null)
                    {
                        if (parsedObject.m_Choice == null) parsedObject.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                        parsedObject.m_Choice.Add(tmpChoice);

                    }
                    else break;
                }
                while (true);
                // Drops spare list capacity once all children have been read.
                if (parsedObject.m_Choice != null) parsedObject.m_Choice.TrimExcess();

                // Leaves the cursor on the next non-whitespace character, where the caller checks
                // the closing tag when bScanEndTag is true.
                xsr.SkipToNonWhiteSpaceIfPresent();
            }
            else
            { xsr.SkipToNonWhiteSpaceIfPresent(); }

            return parsedObject;
        }
    }
}
