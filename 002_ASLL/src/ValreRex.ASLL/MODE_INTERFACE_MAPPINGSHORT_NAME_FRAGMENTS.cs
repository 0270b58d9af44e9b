/*
 * Holds two XML wrapper elements and converts each to and from XML text: one wraps a plain list of
 * SHORT_NAME_FRAGMENT items, the other a list of blueprint policy objects of three kinds. Writing
 * goes from ToXml to the internal writer, which emits the open tag, then each child through that
 * child's own ToXml, then the end tag. Reading goes from FromXml, which wraps the string in an
 * XmlStreamScanner, to the internal reader. The reader moves the scanner cursor with raw pointer
 * reads, hands each matched child to that child type's reader and then checks the child's closing
 * tag.
 */
using ValreRex.Xml.Dialects.File_MODE_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS;
#pragma warning disable

namespace ValreRex.ASLL
{

	/// <summary>
	/// The repeated child list is its only content; a null list and an empty list both serialize to
	/// an open and end tag with nothing between them.
	/// </summary>
	public class MODE_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS
	{

		#region Data members

		/// <summary>
		/// Stays null until the reader meets a first child, so an element read with no children
		/// leaves this null rather than holding an empty list.
		/// </summary>
		protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		#endregion

		#region Properties

		public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return this.m_SHORT_NAME_FRAGMENT; }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Public entry point: calls ASLL_Test.Activate, writes the element, then adds one more CR
		/// LF after its end tag.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ASLL_Tools.ASLL_Test.Activate();
			this.ipx(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ipx(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the open tag before the single writes below; the count covers the
			// tag name plus the delimiter characters.
			int iNeeded = 5 + sTag.Length; // <XXX>0d0a
			sbXml.Ensure((uint)iNeeded);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// A null list writes nothing between the tags, and null entries inside it are skipped,
			// so fewer children can be written than Count.
			if (this.m_SHORT_NAME_FRAGMENT != null)
			foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT rpItem in this.m_SHORT_NAME_FRAGMENT)
			{
				if (rpItem != null)
				rpItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			}
			// Closes with the caller's sTag, so the element name on output is whatever the caller
			// passed, not a fixed name.
			sbXml.WriteEndTag(sTag);
		}

		public static ValreRex.ASLL.MODE_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			ASLL_Tools.ASLL_Test.Activate();
			// The scanner is built with the fixed root name and disposed when the using block
			// ends; the reader's out flag is discarded because no parent is waiting to match an
			// end tag.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return ValreRex.ASLL.MODE_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS.ipy(s, out bool _);
			}
		}

		/// <summary>
		/// Reads the element body from the scanner's cursor. bScanEndTag is true when the open tag
		/// ends at once or ScanAttributes returns true, which tells the caller it must still match
		/// the closing tag; when false, no children are read.
		/// </summary>
		internal unsafe static ValreRex.ASLL.MODE_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS ipy(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ValreRex.ASLL.MODE_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS rm = new ValreRex.ASLL.MODE_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// If the character at the cursor is 62 it is consumed directly; otherwise
			// ScanAttributes handles the rest of the open tag, and its result decides whether
			// children follow.
			if (*(ushort*)((nint)s.pText + s.iPos * 2) == 62) s.iPos++; else bScanEndTag = s.ScanAttributes();
			if (bScanEndTag)
			{
				s.iTagDepth++;
				// One stack slot is pushed for the whole loop, naming the only child element
				// allowed here, and popped after the loop.
				s.sTagStack[s.iTagDepth] = "SHORT-NAME-FRAGMENT";
				for (; ; )
				{
					s.ScanWSE();
					// The reads below span 20 characters from the cursor, offsets 0 through 19,
					// and 21 are requested before them.
					s.Ensure(21);
					// Any mismatch breaks the loop without moving the cursor, so text that is not
					// a matching child is left for the caller.
					if (*(ushort*)((nint)s.pText + s.iPos * 2) != 60) break;
					if (*(ushort*)((nint)s.pText + (s.iPos + 1) * 2) != 83) break;
					// Each packed slice is subtracted from its constant and the results are ORed,
					// so the total is zero only when every slice matches; one nonzero slice ends
					// the loop.
					if ((*(long*)((nint)s.pText + (s.iPos + 1) * 2) - 23081287397408851L | *(long*)((nint)s.pText + (s.iPos + 5) * 2) - 18296208496590932L | *(long*)((nint)s.pText + (s.iPos + 9) * 2) - 19703441647796301L | *(long*)((nint)s.pText + (s.iPos + 13) * 2) - 21673878153658450L | *(uint*)((nint)s.pText + (s.iPos + 17) * 2) - 5111877u | *(ushort*)((nint)s.pText + (s.iPos + 19) * 2) - 84) != 0) break;
					// Even with every slice equal, the child is accepted only if Test(20) also
					// returns true.
					if (!s.Test(20)) break;
					s.iPos += 20;
					if (rm.m_SHORT_NAME_FRAGMENT == null) rm.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
					// The child reader starts just past the matched name and reports through
					// bEndTag whether its closing tag must still be read here.
					rm.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool bEndTag));
					if (bEndTag)
					{
						s.Ensure(22);
						// The closing tag is compared over 21 characters from the cursor; a
						// mismatch goes to Fail with the child's name instead of ending the loop.
						if ((*(uint*)((nint)s.pText + s.iPos * 2) - 3080252u | *(long*)((nint)s.pText + (s.iPos + 2) * 2) - 23081287397408851L | *(long*)((nint)s.pText + (s.iPos + 6) * 2) - 18296208496590932L | *(long*)((nint)s.pText + (s.iPos + 10) * 2) - 19703441647796301L | *(long*)((nint)s.pText + (s.iPos + 14) * 2) - 21673878153658450L | *(uint*)((nint)s.pText + (s.iPos + 18) * 2) - 5111877u | *(ushort*)((nint)s.pText + (s.iPos + 20) * 2) - 84) != 0) s.Fail("SHORT-NAME-FRAGMENT");
						s.iPos += 21;
						// After those 21 characters the tag must end: a 62 is consumed directly,
						// and anything else goes to ScanTagClose.
						if (*(ushort*)((nint)s.pText + s.iPos * 2) == 62) s.iPos++; else s.ScanTagClose();
					}
				}
				// Trims the list's capacity to its count once reading is done.
				if (rm.m_SHORT_NAME_FRAGMENT != null) rm.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.iTagDepth--;
				s.ScanWSE();
			}
			else
			{
				s.ScanWSE();
			}
			return rm;
		}

		#endregion
	}

	/// <summary>
	/// Holds a repeated choice in which each entry is one of three blueprint policy types, stored
	/// under their common base ARObjectBase.
	/// </summary>
	public class MODE_INTERFACE_MAPPINGBLUEPRINT_POLICYS
	{

		#region Data members

		protected System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase> m_Choice;

		#endregion

		#region Properties

		public System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase> Choice
		{
			get { return this.m_Choice; }
			set { this.m_Choice = value; }
		}

		#endregion

		#region Methods

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ASLL_Tools.ASLL_Test.Activate();
			this.ipz(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ipz(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int iNeeded = 5 + sTag.Length; // <XXX>0d0a
			sbXml.Ensure((uint)iNeeded);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (this.m_Choice != null)
			foreach (ValreRex.ASLL.ARObjectBase rpItem in this.m_Choice)
			{
				// Each item is tested against all three types independently; a null item, or an
				// item of none of these types, writes nothing.
				ValreRex.ASLL.BLUEPRINT_POLICY_LIST objectTypedBLUEPRINT_POLICY_LIST = rpItem as ValreRex.ASLL.BLUEPRINT_POLICY_LIST;
				if (objectTypedBLUEPRINT_POLICY_LIST != null)
				objectTypedBLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");

				ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE objectTypedBLUEPRINT_POLICY_NOT_MODIFIABLE = rpItem as ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE;
				if (objectTypedBLUEPRINT_POLICY_NOT_MODIFIABLE != null)
				objectTypedBLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");

				ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE objectTypedBLUEPRINT_POLICY_SINGLE = rpItem as ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE;
				if (objectTypedBLUEPRINT_POLICY_SINGLE != null)
				objectTypedBLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
			}
			sbXml.WriteEndTag(sTag);
		}

		public static ValreRex.ASLL.MODE_INTERFACE_MAPPINGBLUEPRINT_POLICYS FromXml(string sXml)
		{
			ASLL_Tools.ASLL_Test.Activate();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
			{
				return ValreRex.ASLL.MODE_INTERFACE_MAPPINGBLUEPRINT_POLICYS.iqa(s, out bool _);
			}
		}

		/// <summary>
		/// Unlike the fragment reader, this one pushes and pops the tag stack around each
		/// alternative, so each attempt names the element it expects.
		/// </summary>
		internal unsafe static ValreRex.ASLL.MODE_INTERFACE_MAPPINGBLUEPRINT_POLICYS iqa(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ValreRex.ASLL.MODE_INTERFACE_MAPPINGBLUEPRINT_POLICYS rm = new ValreRex.ASLL.MODE_INTERFACE_MAPPINGBLUEPRINT_POLICYS();
			bScanEndTag = true;
			if (*(ushort*)((nint)s.pText + s.iPos * 2) == 62) s.iPos++; else bScanEndTag = s.ScanAttributes();
			if (bScanEndTag)
			{
				for (; ; )
				{
					s.ScanWSE();
					// Reset on each pass. The three alternatives are tried in order, and each
					// later one runs only while this is still null, so the first match wins.
					ValreRex.ASLL.ARObjectBase rpChoice = null;
					// Test(member)
					s.iTagDepth++;
					s.sTagStack[s.iTagDepth] = "BLUEPRINT-POLICY-LIST";
					s.Ensure(23);
					// One character at offset 18 is compared first; its expected value differs
					// among the three alternatives (76, 78, 83), so most mismatches fail before
					// the long comparison.
					if (*(ushort*)((nint)s.pText + s.iPos * 2) == 60 && *(ushort*)((nint)s.pText + (s.iPos + 18) * 2) == 76 && (*(long*)((nint)s.pText + (s.iPos + 1) * 2) - 19422138470236226L | *(long*)((nint)s.pText + (s.iPos + 5) * 2) - 21955361721417808L | *(long*)((nint)s.pText + (s.iPos + 9) * 2) - 22236866760474708L | *(long*)((nint)s.pText + (s.iPos + 13) * 2) - 25051560694841420L | *(long*)((nint)s.pText + (s.iPos + 17) * 2) - 23362736604577837L | *(ushort*)((nint)s.pText + (s.iPos + 21) * 2) - 84) == 0 && s.Test(22))
					{
						s.iPos += 22;
						if (rpChoice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "BLUEPRINT-POLICY-LIST", s.iLine);
						rpChoice = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.aww(s, out bool bEndTag);
						if (bEndTag)
						{
							s.Ensure(24);
							// Same closing-tag check as in the fragment reader, here over 23
							// characters, after which the cursor skips them.
							if ((*(uint*)((nint)s.pText + s.iPos * 2) - 3080252u | *(long*)((nint)s.pText + (s.iPos + 2) * 2) - 19422138470236226L | *(long*)((nint)s.pText + (s.iPos + 6) * 2) - 21955361721417808L | *(long*)((nint)s.pText + (s.iPos + 10) * 2) - 22236866760474708L | *(long*)((nint)s.pText + (s.iPos + 14) * 2) - 25051560694841420L | *(long*)((nint)s.pText + (s.iPos + 18) * 2) - 23362736604577837L | *(ushort*)((nint)s.pText + (s.iPos + 22) * 2) - 84) != 0) s.Fail("BLUEPRINT-POLICY-LIST");
							s.iPos += 23;
							if (*(ushort*)((nint)s.pText + s.iPos * 2) == 62) s.iPos++; else s.ScanTagClose();
						}
					}
					s.iTagDepth--;
					if (rpChoice == null)
					{
						// Test(member)
						s.iTagDepth++;
						s.sTagStack[s.iTagDepth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						s.Ensure(33);
						if (*(ushort*)((nint)s.pText + s.iPos * 2) == 60 && *(ushort*)((nint)s.pText + (s.iPos + 18) * 2) == 78 && (*(long*)((nint)s.pText + (s.iPos + 1) * 2) - 19422138470236226L | *(long*)((nint)s.pText + (s.iPos + 5) * 2) - 21955361721417808L | *(long*)((nint)s.pText + (s.iPos + 9) * 2) - 22236866760474708L | *(long*)((nint)s.pText + (s.iPos + 13) * 2) - 25051560694841420L | *(long*)((nint)s.pText + (s.iPos + 17) * 2) - 23644237351223341L | *(long*)((nint)s.pText + (s.iPos + 21) * 2) - 19140637723787309L | *(long*)((nint)s.pText + (s.iPos + 25) * 2) - 18296187023392841L | *(uint*)((nint)s.pText + (s.iPos + 29) * 2) - 4980802u | *(ushort*)((nint)s.pText + (s.iPos + 31) * 2) - 69) == 0 && s.Test(32))
						{
							s.iPos += 32;
							if (rpChoice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.iLine);
							rpChoice = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.awx(s, out bool bEndTag);
							if (bEndTag)
							{
								s.Ensure(34);
								if ((*(uint*)((nint)s.pText + s.iPos * 2) - 3080252u | *(long*)((nint)s.pText + (s.iPos + 2) * 2) - 19422138470236226L | *(long*)((nint)s.pText + (s.iPos + 6) * 2) - 21955361721417808L | *(long*)((nint)s.pText + (s.iPos + 10) * 2) - 22236866760474708L | *(long*)((nint)s.pText + (s.iPos + 14) * 2) - 25051560694841420L | *(long*)((nint)s.pText + (s.iPos + 18) * 2) - 23644237351223341L | *(long*)((nint)s.pText + (s.iPos + 22) * 2) - 19140637723787309L | *(long*)((nint)s.pText + (s.iPos + 26) * 2) - 18296187023392841L | *(uint*)((nint)s.pText + (s.iPos + 30) * 2) - 4980802u | *(ushort*)((nint)s.pText + (s.iPos + 32) * 2) - 69) != 0) s.Fail("BLUEPRINT-POLICY-NOT-MODIFIABLE");
								s.iPos += 33;
								if (*(ushort*)((nint)s.pText + s.iPos * 2) == 62) s.iPos++; else s.ScanTagClose();
							}
						}
						s.iTagDepth--;
					}
					if (rpChoice == null)
					{
						// Test(member)
						s.iTagDepth++;
						s.sTagStack[s.iTagDepth] = "BLUEPRINT-POLICY-SINGLE";
						s.Ensure(25);
						if (*(ushort*)((nint)s.pText + s.iPos * 2) == 60 && *(ushort*)((nint)s.pText + (s.iPos + 18) * 2) == 83 && (*(long*)((nint)s.pText + (s.iPos + 1) * 2) - 19422138470236226L | *(long*)((nint)s.pText + (s.iPos + 5) * 2) - 21955361721417808L | *(long*)((nint)s.pText + (s.iPos + 9) * 2) - 22236866760474708L | *(long*)((nint)s.pText + (s.iPos + 13) * 2) - 25051560694841420L | *(long*)((nint)s.pText + (s.iPos + 17) * 2) - 21955361721483309L | *(uint*)((nint)s.pText + (s.iPos + 21) * 2) - 4980807u | *(ushort*)((nint)s.pText + (s.iPos + 23) * 2) - 69) == 0 && s.Test(24))
						{
							s.iPos += 24;
							if (rpChoice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "BLUEPRINT-POLICY-SINGLE", s.iLine);
							rpChoice = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.awy(s, out bool bEndTag);
							if (bEndTag)
							{
								s.Ensure(26);
								if ((*(uint*)((nint)s.pText + s.iPos * 2) - 3080252u | *(long*)((nint)s.pText + (s.iPos + 2) * 2) - 19422138470236226L | *(long*)((nint)s.pText + (s.iPos + 6) * 2) - 21955361721417808L | *(long*)((nint)s.pText + (s.iPos + 10) * 2) - 22236866760474708L | *(long*)((nint)s.pText + (s.iPos + 14) * 2) - 25051560694841420L | *(long*)((nint)s.pText + (s.iPos + 18) * 2) - 21955361721483309L | *(uint*)((nint)s.pText + (s.iPos + 22) * 2) - 4980807u | *(ushort*)((nint)s.pText + (s.iPos + 24) * 2) - 69) != 0) s.Fail("BLUEPRINT-POLICY-SINGLE");
								s.iPos += 25;
								if (*(ushort*)((nint)s.pText + s.iPos * 2) == 62) s.iPos++; else s.ScanTagClose();
							}
						}
						s.iTagDepth--;
					}
					// No alternative matched, so the loop ends with the cursor still before the
					// unmatched text.
					if (rpChoice == null) break;
					// Created lazily, so an element with no recognized children keeps a null
					// Choice.
					if (rm.m_Choice == null) rm.m_Choice = new System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase>();
					rm.m_Choice.Add(rpChoice);
				}
				if (rm.m_Choice != null) rm.m_Choice.TrimExcess();
				s.ScanWSE();
			}
			else
			{
				// No children are read on this path; only trailing whitespace is scanned, and the
				// returned object has a null Choice.
				s.ScanWSE();
			}
			return rm;
		}

		#endregion
	}
}

#pragma warning restore
