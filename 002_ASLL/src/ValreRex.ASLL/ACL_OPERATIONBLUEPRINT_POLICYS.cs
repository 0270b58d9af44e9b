/*
 * Writes and reads an XML element that holds an ordered sequence of child elements, each being one
 * of three policy kinds. ToXml writes the opening tag, then sends each list item to its own
 * element writer according to its runtime type, then writes the end tag. FromXml(string) builds a
 * scanner over the text and delegates to the scanner overload. That overload tries the three child
 * tags in a fixed order at the current position and hands a match to that type's parser. It then
 * checks the closing tag and appends the result, stopping at the first position where no tag
 * matches. Every step advances the scanner's shared position (iXml) and pushes and pops its tag
 * stack (iStackPtr, saTag) in pairs.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_OPERATIONBLUEPRINT_POLICYS;

using d.h;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class ACL_OPERATIONBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Items are kept in document order. The list stays null when parsing found no children.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        public System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase> Choice { get { return m_Choice; } set { m_Choice = value; } }
        /// <summary>
        /// Calls harmony.xor_ARXML_Toolbox before writing, and ends the element with CR LF.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            harmony.xor_ARXML_Toolbox();
            _ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves tag length plus 5 characters, which covers the '<', the tag, the '>' and
            // the CR LF appended next.
            int iSize = 5 + sTag.Length;
            sbXml.CheckSize((uint)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list still yields an element with a start tag and an end tag and nothing
            // between them.
            if (m_Choice != null)
            {
                foreach (var item in m_Choice)
                {
                    // Each item is tested against all three types. An item that matches none of
                    // them produces no output.
                    if (item is BLUEPRINT_POLICY_LIST _BLUEPRINT_POLICY_LIST) _BLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    if (item is BLUEPRINT_POLICY_NOT_MODIFIABLE _BLUEPRINT_POLICY_NOT_MODIFIABLE) _BLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    if (item is BLUEPRINT_POLICY_SINGLE _BLUEPRINT_POLICY_SINGLE) _BLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static ACL_OPERATIONBLUEPRINT_POLICYS FromXml(string sXml)
        {
            harmony.xor_ARXML_Toolbox();
            // The scanner is created with "BLUEPRINT-POLICYS" as the expected root name and is
            // disposed when the using block ends. The end-tag flag is discarded.
            using (var scan = new XmlScan(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag;
                return FromXml(scan, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects s to sit just after the element name in a start tag. Children are read only when
        /// the start tag ends directly in '&gt;' or ScanToEndTag returns true.
        /// </summary>
        internal unsafe static ACL_OPERATIONBLUEPRINT_POLICYS FromXml(XmlScan s, out bool bScanEndTag)
        {
            ACL_OPERATIONBLUEPRINT_POLICYS obj = new ACL_OPERATIONBLUEPRINT_POLICYS();
            bScanEndTag = true;
            // If '>' follows at once, the start tag ends here. Otherwise ScanToEndTag handles the
            // rest of the tag, and its result decides whether children are read.
            if (*(ushort*)&s.pszXml[s.iXml] == '>') { s.iXml++; }
            else { bScanEndTag = s.ScanToEndTag(); }
            if (bScanEndTag)
            {
                // Each pass reads at most one child. The loop ends at the first position where
                // none of the three start tags matches, leaving that text for the caller.
                while (true)
                {
                    s.SkipWhiteSpace();
                    ARObjectBase _Choice = null;
                    // The candidate name is pushed for the duration of this attempt and popped
                    // afterwards, whether or not it matched.
                    s.iStackPtr++; s.saTag[s.iStackPtr] = "BLUEPRINT-POLICY-LIST";
                    s.CheckSize(23);
                    // After '<', blocks of four UTF-16 characters are compared against fixed
                    // 64-bit constants. CheckInBuffer confirms that the 22 characters about to be
                    // consumed are present.
                    if (((*(ushort*)&s.pszXml[s.iXml] == '<') && (*(ulong*)&s.pszXml[s.iXml + 1] == 19422138470236226UL) && (*(ulong*)&s.pszXml[s.iXml + 5] == 21955361721417808UL) && (*(ulong*)&s.pszXml[s.iXml + 9] == 22236866760474708UL) && (*(ulong*)&s.pszXml[s.iXml + 13] == 25051560694841420UL) && (*(ulong*)&s.pszXml[s.iXml + 17] == 23362736604577837UL) && (((ulong)((*(ushort*)&s.pszXml[s.iXml + 21]) - 84))) == 0) && (*(ushort*)&s.pszXml[s.iXml + 18] == 'L') && s.CheckInBuffer(22))
                    {
                        // Moves past '<' and the matched name, to where the child parser expects
                        // the rest of its start tag.
                        s.iXml += 22;
                        if (_Choice != null) { throw new XmlScanException(Error.MultipleChoiceElementFound, "BLUEPRINT-POLICY-LIST", s.iRow); }
                        bool bEndTag;
                        _Choice = BLUEPRINT_POLICY_LIST.FromXml(s, out bEndTag);
                        if (bEndTag)
                        {
                            s.CheckSize(24);
                            // The differences of all blocks are ORed together, so the result is
                            // zero only when every block matches. On a mismatch, CheckEndTag with
                            // the expected name handles the text.
                            if (((0UL | (*(uint*)&s.pszXml[s.iXml]) - 3080252) | (*(ulong*)&s.pszXml[s.iXml + 2]) - 19422138470236226 | (*(ulong*)&s.pszXml[s.iXml + 6]) - 21955361721417808 | (*(ulong*)&s.pszXml[s.iXml + 10]) - 22236866760474708 | (*(ulong*)&s.pszXml[s.iXml + 14]) - 25051560694841420 | (*(ulong*)&s.pszXml[s.iXml + 18]) - 23362736604577837 | ((ulong)((*(ushort*)&s.pszXml[s.iXml + 22]) - 84))) != 0) { s.CheckEndTag("BLUEPRINT-POLICY-LIST"); }
                            // Moves past '</' and the name, leaving the final '>' to be checked
                            // next.
                            s.iXml += 23;
                            if (*(ushort*)&s.pszXml[s.iXml] == '>') { s.iXml++; }
                            else { s.CheckEndTag(); }
                        }
                    }
                    s.iStackPtr--;
                    // This alternative is tried only when the previous one did not match, so the
                    // order of the checks sets the order in which types are tried.
                    if (_Choice == null)
                    {
                        s.iStackPtr++; s.saTag[s.iStackPtr] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        s.CheckSize(33);
                        if (((*(ushort*)&s.pszXml[s.iXml] == '<') && (*(ulong*)&s.pszXml[s.iXml + 1] == 19422138470236226UL) && (*(ulong*)&s.pszXml[s.iXml + 5] == 21955361721417808UL) && (*(ulong*)&s.pszXml[s.iXml + 9] == 22236866760474708UL) && (*(ulong*)&s.pszXml[s.iXml + 13] == 25051560694841420UL) && (*(ulong*)&s.pszXml[s.iXml + 17] == 23644237351223341UL) && (*(ulong*)&s.pszXml[s.iXml + 21] == 19140637723787309UL) && (*(ulong*)&s.pszXml[s.iXml + 25] == 18296187023392841UL) && (((0UL | (*(uint*)&s.pszXml[s.iXml + 29]) - 4980802) | ((ulong)((*(ushort*)&s.pszXml[s.iXml + 31]) - 69))) == 0)) && (*(ushort*)&s.pszXml[s.iXml + 18] == 'N') && s.CheckInBuffer(32))
                        {
                            s.iXml += 32;
                            if (_Choice != null) { throw new XmlScanException(Error.MultipleChoiceElementFound, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.iRow); }
                            bool bEndTag;
                            _Choice = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml(s, out bEndTag);
                            if (bEndTag)
                            {
                                s.CheckSize(34);
                                if (((0UL | (*(uint*)&s.pszXml[s.iXml]) - 3080252) | (*(ulong*)&s.pszXml[s.iXml + 2]) - 19422138470236226 | (*(ulong*)&s.pszXml[s.iXml + 6]) - 21955361721417808 | (*(ulong*)&s.pszXml[s.iXml + 10]) - 22236866760474708 | (*(ulong*)&s.pszXml[s.iXml + 14]) - 25051560694841420 | (*(ulong*)&s.pszXml[s.iXml + 18]) - 23644237351223341 | (*(ulong*)&s.pszXml[s.iXml + 22]) - 19140637723787309 | (*(ulong*)&s.pszXml[s.iXml + 26]) - 18296187023392841 | ((ulong)(*(uint*)&s.pszXml[s.iXml + 30])) - 4980802 | ((ulong)((*(ushort*)&s.pszXml[s.iXml + 32]) - 69))) != 0) { s.CheckEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE"); }
                                s.iXml += 33;
                                if (*(ushort*)&s.pszXml[s.iXml] == '>') { s.iXml++; }
                                else { s.CheckEndTag(); }
                            }
                        }
                        s.iStackPtr--;
                    }
                    if (_Choice == null)
                    {
                        s.iStackPtr++; s.saTag[s.iStackPtr] = "BLUEPRINT-POLICY-SINGLE";
                        s.CheckSize(25);
                        if (((*(ushort*)&s.pszXml[s.iXml] == '<') && (*(ulong*)&s.pszXml[s.iXml + 1] == 19422138470236226UL) && (*(ulong*)&s.pszXml[s.iXml + 5] == 21955361721417808UL) && (*(ulong*)&s.pszXml[s.iXml + 9] == 22236866760474708UL) && (*(ulong*)&s.pszXml[s.iXml + 13] == 25051560694841420UL) && (*(ulong*)&s.pszXml[s.iXml + 17] == 21955361721483309UL) && (((0UL | (*(uint*)&s.pszXml[s.iXml + 21]) - 4980807) | ((ulong)((*(ushort*)&s.pszXml[s.iXml + 23]) - 69))) == 0)) && (*(ushort*)&s.pszXml[s.iXml + 18] == 'S') && s.CheckInBuffer(24))
                        {
                            s.iXml += 24;
                            if (_Choice != null) { throw new XmlScanException(Error.MultipleChoiceElementFound, "BLUEPRINT-POLICY-SINGLE", s.iRow); }
                            bool bEndTag;
                            _Choice = BLUEPRINT_POLICY_SINGLE.FromXml(s, out bEndTag);
                            if (bEndTag)
                            {
                                s.CheckSize(26);
                                if (((0UL | (*(uint*)&s.pszXml[s.iXml]) - 3080252) | (*(ulong*)&s.pszXml[s.iXml + 2]) - 19422138470236226 | (*(ulong*)&s.pszXml[s.iXml + 6]) - 21955361721417808 | (*(ulong*)&s.pszXml[s.iXml + 10]) - 22236866760474708 | (*(ulong*)&s.pszXml[s.iXml + 14]) - 25051560694841420 | (*(ulong*)&s.pszXml[s.iXml + 18]) - 21955361721483309 | ((ulong)(*(uint*)&s.pszXml[s.iXml + 22])) - 4980807 | ((ulong)((*(ushort*)&s.pszXml[s.iXml + 24]) - 69))) != 0) { s.CheckEndTag("BLUEPRINT-POLICY-SINGLE"); }
                                s.iXml += 25;
                                if (*(ushort*)&s.pszXml[s.iXml] == '>') { s.iXml++; }
                                else { s.CheckEndTag(); }
                            }
                        }
                        s.iStackPtr--;
                    }
                    // A pass with no match ends the sequence.
                    if (_Choice == null) { break; }
                    // The list is created on the first match, so an element with no children
                    // leaves Choice null.
                    if (obj.m_Choice == null) { obj.m_Choice = new List<ARObjectBase>(); }
                    obj.m_Choice.Add(_Choice);
                }
                // Drops spare list capacity once all children are read.
                if (obj.m_Choice != null) { obj.m_Choice.TrimExcess(); }
                s.SkipWhiteSpace();
            }
            else { s.SkipWhiteSpace(); }
            return obj;
        }
    }
}
