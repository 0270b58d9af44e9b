/*
 * Reads and writes two XML container elements, each holding an ordered, flat list of child
 * elements. ToXml writes the opening tag, then each child through the child's own ToXml, then
 * calls EnsureSpace with the tag. FromXml wraps a string in a scanner and hands it to
 * FromXmlContent. FromXmlContent moves the scanner's shared position pos through buf, recognises
 * each child start tag by comparing loaded words with fixed constants, and passes each child body
 * to the child type's static reader. The first container accepts one child type; the second tries
 * three alternatives in a fixed order for each child.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLAT_MAPSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public unsafe partial class FLAT_MAPSHORT_NAME_FRAGMENTS
	{

		/// <summary>
		/// Backing list for the children; it stays null after reading when the element has no
		/// matching children, and ToXml then writes an empty container.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get	{return m_SHORT_NAME_FRAGMENT;}
			set	{m_SHORT_NAME_FRAGMENT = value;}
		}

		/// <summary>
		/// Writes the element through ToXmlContent, then a carriage return and line feed after it.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
            ToXmlContent(sbXml, sTag);

            sbXml.Append((char)13, (char)10);
        }

        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Sized for '<', the tag, '>' and a carriage return and line feed: a 3-character tag
            // needs 7, and 5 + 3 gives 8.
            uint capacity = (uint)(5 + sTag.Length);
            sbXml.QuickCheck(capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)13, (char)10);
            // A null list writes only the opening tag and the EnsureSpace call; null items are
            // skipped, so they are absent from the output and are not read back.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.EnsureSpace(sTag);
        }

        /// <summary>
        /// The scanner is disposed by the using block even when parsing throws; the end-tag flag is
        /// not needed at the top level and is dropped.
        /// </summary>
        public static FLAT_MAPSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlStreamReader reader = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag = default(bool);
                return FromXmlContent(reader, out bScanEndTag);
            }
        }

        internal static FLAT_MAPSHORT_NAME_FRAGMENTS FromXmlContent(XmlStreamReader s, out bool bScanEndTag)
        {
            FLAT_MAPSHORT_NAME_FRAGMENTS result = new FLAT_MAPSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A byte value of 62 at pos ends the start tag here, and pos steps past it; otherwise
            // SkipAttributesUntilTagEnd consumes attributes, and its result decides whether child
            // content is scanned.
            if (s.buf[s.pos] == 62)
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }
            // When no content is to be scanned, no children are read and the result keeps a null
            // list.
            if (bScanEndTag)
            {
                // Pushes the child name onto the scanner's name stack for the whole loop; it is
                // popped again after the loop.
                s.m_idxParen++;
                s.m_aryParen[s.m_idxParen] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.ScanToContent();
                    s.QuickCheck(21u);
                    // Each difference between a loaded word and its constant is zero only on a
                    // match, and OR-ing them is zero only if all are zero, so one test covers the
                    // whole run. Any mismatch, or a false QuickCheckAll(20), ends the loop. The
                    // first element that does not match is left at pos for the caller.
                    if (s.buf[s.pos] != 60 || s.buf[s.pos + 1] != 83 || (((long)XmlStreamReader.LoadLong(s.buf, s.pos + 1) - 23081287397408851L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 5) - 18296208496590932L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 9) - 19703441647796301L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 13) - 21673878153658450L) | (long)(uint)(XmlStreamReader.LoadInt(s.buf, s.pos + 17) - 5111877u) | (long)(uint)(XmlStreamReader.LoadShort(s.buf, s.pos + 19) - 84)) != 0L || !s.QuickCheckAll(20u))
                    {
                        break;
                    }
                    // Moves pos past the 20 matched positions onto what follows, which the child
                    // reader handles.
                    s.pos += 20u;
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        // Created only on the first child, so an element without children leaves
                        // the property null instead of empty.
                        result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bItemScanEndTag = default(bool);
                    // aef reads the child body and reports through bItemScanEndTag whether a
                    // closing tag remains to be consumed here.
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bItemScanEndTag));
                    if (bItemScanEndTag)
                    {
                        s.QuickCheck(22u);
                        // The closing tag must match its constants; otherwise ThrowScanException
                        // names the element, so the input fails instead of being skipped over.
                        if (((long)(uint)(XmlStreamReader.LoadInt(s.buf, s.pos) - 3080252u) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 2) - 23081287397408851L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 6) - 18296208496590932L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 10) - 19703441647796301L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 14) - 21673878153658450L) | (long)(uint)(XmlStreamReader.LoadInt(s.buf, s.pos + 18) - 5111877u) | (long)(uint)(XmlStreamReader.LoadShort(s.buf, s.pos + 20) - 84)) != 0L)
                        {
                            s.ThrowScanException("SHORT-NAME-FRAGMENT");
                        }
                        // The closing match covers 21 positions. After it, a byte of 62 ends the
                        // tag directly; anything else is passed to ScanForEndTag.
                        s.pos += 21u;
                        if (s.buf[s.pos] == 62)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ScanForEndTag();
                        }
                    }
                }
                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare capacity; for example, 5 items in a list grown to capacity 8
                    // leave capacity 5.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the name pushed before the loop, restoring the stack depth the caller had.
                s.m_idxParen--;

                s.ScanToContent();
            }
            else
            {
                s.ScanToContent();
            }
            return result;
        }
    }

    public unsafe partial class FLAT_MAPBLUEPRINT_POLICYS
	{

		/// <summary>
		/// Children of three possible types, kept in document order under their shared base type.
		/// </summary>
		protected List<ARObjectBase>	m_Choice;

		public List<ARObjectBase> Choice
		{
			get	{return m_Choice;}
			set	{m_Choice = value;}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
            ToXmlContent(sbXml, sTag);

            sbXml.Append((char)13, (char)10);
        }

        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            uint capacity = (uint)(5 + sTag.Length);
            sbXml.QuickCheck(capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)13, (char)10);
            if (m_Choice != null)
            {
                foreach (ARObjectBase item in m_Choice)
                {
                    // Each item is tested against all three types with as; a null item or one of
                    // another type writes nothing.
                    BLUEPRINT_POLICY_LIST policyList = item as BLUEPRINT_POLICY_LIST;
                    if (policyList != null)
                    {
                        policyList.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    BLUEPRINT_POLICY_NOT_MODIFIABLE policyNotModifiable = item as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (policyNotModifiable != null)
                    {
                        policyNotModifiable.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    BLUEPRINT_POLICY_SINGLE policySingle = item as BLUEPRINT_POLICY_SINGLE;
                    if (policySingle != null)
                    {
                        policySingle.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.EnsureSpace(sTag);
        }

        public static FLAT_MAPBLUEPRINT_POLICYS FromXml(string sXml)
        {
            using (XmlStreamReader reader = new XmlStreamReader(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag = default(bool);
                return FromXmlContent(reader, out bScanEndTag);
            }
        }

        internal static FLAT_MAPBLUEPRINT_POLICYS FromXmlContent(XmlStreamReader s, out bool bScanEndTag)
        {
            FLAT_MAPBLUEPRINT_POLICYS result = new FLAT_MAPBLUEPRINT_POLICYS();
            bScanEndTag = true;
            // Same start-tag handling as in the single-type container: a byte of 62 closes the
            // tag, otherwise attributes are skipped.
            if (s.buf[s.pos] == 62)
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }
            if (bScanEndTag)
            {
                // Each pass reads at most one child. The alternatives are tried in a fixed order,
                // and each later one runs only while choice is still null, so the first match
                // decides the type.
                while (true)
                {
                    s.ScanToContent();
                    // Reset on every pass; null means no alternative has matched yet.
                    ARObjectBase choice = null;
                    // Each alternative pushes its own name before its test and pops it afterwards,
                    // matched or not, so the stack depth is the same at the end of every pass.
                    s.m_idxParen++;
                    s.m_aryParen[s.m_idxParen] = "BLUEPRINT-POLICY-LIST";
                    s.QuickCheck(23u);
                    // The three alternatives share the constants at offsets 1, 5, 9 and 13 and
                    // differ in the short at offset 18 (76, 78, 83). That short check rejects the
                    // wrong alternative before the full OR-of-differences comparison.
                    if (s.buf[s.pos] == 60 && XmlStreamReader.LoadShort(s.buf, s.pos + 18) == 76 && (((long)XmlStreamReader.LoadLong(s.buf, s.pos + 1) - 19422138470236226L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 5) - 21955361721417808L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 9) - 22236866760474708L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 13) - 25051560694841420L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 17) - 23362736604577837L) | (long)(uint)(XmlStreamReader.LoadShort(s.buf, s.pos + 21) - 84)) == 0L && s.QuickCheckAll(22u))
                    {
                        s.pos += 22u;
                        if (choice != null)
                        {
                            throw new XmlScanException(Error.DuplicateChoiceElement, "BLUEPRINT-POLICY-LIST", s.originalBuf);
                        }
                        bool bItemScanEndTag = default(bool);
                        // aww parses the body; bItemScanEndTag again tells whether the closing tag
                        // is left for this method.
                        choice = BLUEPRINT_POLICY_LIST.aww(s, out bItemScanEndTag);
                        if (bItemScanEndTag)
                        {
                            s.QuickCheck(24u);
                            // Closing-tag check for this alternative: 23 positions, one more than
                            // the 22 matched for its start tag.
                            if (((long)(uint)(XmlStreamReader.LoadInt(s.buf, s.pos) - 3080252u) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 2) - 19422138470236226L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 6) - 21955361721417808L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 10) - 22236866760474708L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 14) - 25051560694841420L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 18) - 23362736604577837L) | (long)(uint)(XmlStreamReader.LoadShort(s.buf, s.pos + 22) - 84)) != 0L)
                            {
                                s.ThrowScanException("BLUEPRINT-POLICY-LIST");
                            }
                            s.pos += 23u;
                            if (s.buf[s.pos] == 62)
                            {
                                s.pos++;
                            }
                            else
                            {
                                s.ScanForEndTag();
                            }
                        }
                    }
                    s.m_idxParen--;
                    // Tried only when the first alternative did not match.
                    if (choice == null)
                    {
                        s.m_idxParen++;
                        s.m_aryParen[s.m_idxParen] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        s.QuickCheck(33u);
                        // This alternative needs the longest run, so it checks for 33 positions
                        // and consumes 32 on a match.
                        if (s.buf[s.pos] == 60 && XmlStreamReader.LoadShort(s.buf, s.pos + 18) == 78 && (((long)XmlStreamReader.LoadLong(s.buf, s.pos + 1) - 19422138470236226L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 5) - 21955361721417808L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 9) - 22236866760474708L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 13) - 25051560694841420L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 17) - 23644237351223341L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 21) - 19140637723787309L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 25) - 18296187023392841L) | (long)(uint)(XmlStreamReader.LoadInt(s.buf, s.pos + 29) - 4980802u) | (long)(uint)(XmlStreamReader.LoadShort(s.buf, s.pos + 31) - 69)) == 0L && s.QuickCheckAll(32u))
                        {
                            s.pos += 32u;
                            if (choice != null)
                            {
                                throw new XmlScanException(Error.DuplicateChoiceElement, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.originalBuf);
                            }
                            bool bItemScanEndTag = default(bool);
                            // awx reads the body in the same way as the other child readers,
                            // returning the object and the end-tag flag.
                            choice = BLUEPRINT_POLICY_NOT_MODIFIABLE.awx(s, out bItemScanEndTag);
                            if (bItemScanEndTag)
                            {
                                s.QuickCheck(34u);
                                if (((long)(uint)(XmlStreamReader.LoadInt(s.buf, s.pos) - 3080252u) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 2) - 19422138470236226L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 6) - 21955361721417808L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 10) - 22236866760474708L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 14) - 25051560694841420L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 18) - 23644237351223341L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 22) - 19140637723787309L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 26) - 18296187023392841L) | (long)(uint)(XmlStreamReader.LoadInt(s.buf, s.pos + 30) - 4980802u) | (long)(uint)(XmlStreamReader.LoadShort(s.buf, s.pos + 32) - 69)) != 0L)
                                {
                                    s.ThrowScanException("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                s.pos += 33u;
                                if (s.buf[s.pos] == 62)
                                {
                                    s.pos++;
                                }
                                else
                                {
                                    s.ScanForEndTag();
                                }
                            }
                        }
                        s.m_idxParen--;
                    }
                    // Last alternative, reached only when neither earlier one matched in this
                    // pass.
                    if (choice == null)
                    {
                        s.m_idxParen++;
                        s.m_aryParen[s.m_idxParen] = "BLUEPRINT-POLICY-SINGLE";
                        s.QuickCheck(25u);
                        if (s.buf[s.pos] == 60 && XmlStreamReader.LoadShort(s.buf, s.pos + 18) == 83 && (((long)XmlStreamReader.LoadLong(s.buf, s.pos + 1) - 19422138470236226L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 5) - 21955361721417808L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 9) - 22236866760474708L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 13) - 25051560694841420L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 17) - 21955361721483309L) | (long)(uint)(XmlStreamReader.LoadInt(s.buf, s.pos + 21) - 4980807u) | (long)(uint)(XmlStreamReader.LoadShort(s.buf, s.pos + 23) - 69)) == 0L && s.QuickCheckAll(24u))
                        {
                            s.pos += 24u;
                            if (choice != null)
                            {
                                throw new XmlScanException(Error.DuplicateChoiceElement, "BLUEPRINT-POLICY-SINGLE", s.originalBuf);
                            }
                            bool bItemScanEndTag = default(bool);
                            // awy reads this alternative's body; the closing tag that follows uses
                            // 25 positions.
                            choice = BLUEPRINT_POLICY_SINGLE.awy(s, out bItemScanEndTag);
                            if (bItemScanEndTag)
                            {
                                s.QuickCheck(26u);
                                if (((long)(uint)(XmlStreamReader.LoadInt(s.buf, s.pos) - 3080252u) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 2) - 19422138470236226L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 6) - 21955361721417808L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 10) - 22236866760474708L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 14) - 25051560694841420L) | ((long)XmlStreamReader.LoadLong(s.buf, s.pos + 18) - 21955361721483309L) | (long)(uint)(XmlStreamReader.LoadInt(s.buf, s.pos + 22) - 4980807u) | (long)(uint)(XmlStreamReader.LoadShort(s.buf, s.pos + 24) - 69)) != 0L)
                                {
                                    s.ThrowScanException("BLUEPRINT-POLICY-SINGLE");
                                }
                                s.pos += 25u;
                                if (s.buf[s.pos] == 62)
                                {
                                    s.pos++;
                                }
                                else
                                {
                                    s.ScanForEndTag();
                                }
                            }
                        }
                        s.m_idxParen--;
                    }
                    // When no alternative matched, the loop ends, and the element at pos is left
                    // for the caller.
                    if (choice == null)
                    {
                        break;
                    }
                    if (result.m_Choice == null)
                    {
                        // Created lazily, so a container without recognised children yields a null
                        // Choice.
                        result.m_Choice = new List<ARObjectBase>();
                    }
                    result.m_Choice.Add(choice);
                }
                if (result.m_Choice != null)
                {
                    result.m_Choice.TrimExcess();
                }

                // Moves to the next content after the children, leaving the scanner positioned for
                // the caller.
                s.ScanToContent();
            }
            else
            {
                s.ScanToContent();
            }
            return result;
        }
    }
}
