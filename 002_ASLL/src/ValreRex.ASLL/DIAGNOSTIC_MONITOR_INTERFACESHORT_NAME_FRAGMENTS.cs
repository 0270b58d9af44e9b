/*
 * Reads and writes two XML container elements: one holds a list of SHORT_NAME_FRAGMENT children,
 * the other a list of children of three blueprint-policy types. Writing goes from ToXml to an
 * internal element writer, which emits the start tag, then each child through that child's own
 * ToXml, then the end tag. Reading goes from FromXml to a static element reader. That reader works
 * on one XmlStreamScanner, advancing its scan position and tag stack in place, and hands the same
 * scanner to each child's reader. Each child reader returns a flag telling its caller whether it
 * must still consume the child's end tag.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MONITOR_INTERFACESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml;
using ValreRex.Xml.Helper;


using System.Xml.Schema;
namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_MONITOR_INTERFACESHORT_NAME_FRAGMENTS
	{

		/// <summary>
		/// Stays null until it is set or until reading finds a first child; null and an empty list
		/// both write an element with no children.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; 	public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{ 
			get { return m_SHORT_NAME_FRAGMENT; } 
			set { m_SHORT_NAME_FRAGMENT=value; } 
		} 	
		/// <summary>
		/// Writes the element, then one CRLF after its end tag, so whatever is written next starts
		/// on a new line.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.elm(sbXml, sTag);
			sbXml.AppendChar('\r', '\n');
		} 
		internal void elm(XmlStreamWriter sbXml, string sTag)
		{	
			// Reserves 5 plus the tag length before writing the start tag; for example, a
			// 3-character tag reserves 8.
			int iSizeTag = 5 + sTag.Length;
			sbXml.EnsureMoreSpace((uint)iSizeTag);
			sbXml.AppendChar('<');
			sbXml.AppendString(sTag);
			sbXml.AppendChar('>', '\r', '\n');
			if (this.m_SHORT_NAME_FRAGMENT!=null) 
			{ 
				foreach(SHORT_NAME_FRAGMENT t in this.m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so a list of [a, null, b] writes two children.
					if (t!=null)
					{
						t.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); 
					}
				}
			}
			sbXml.AppendChar('<', '/');
			sbXml.AppendString(sTag);
			sbXml.AppendChar('>');
		} 
		public static DIAGNOSTIC_MONITOR_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{	
			// The scanner is built over the whole string with the root tag name and disposed once
			// eln returns; eln's end-tag flag is discarded here.
			using(XmlScanStream s = new XmlScanStream(sXml, "SHORT-NAME-FRAGMENTS"/*Tag*/, false))
			{
				bool bScanEndTag;
				return eln(s, out bScanEndTag);
			}
		} 
		/// <summary>
		/// Expects the scan position right after the start-tag name. Through bScanEndTag it tells
		/// the caller whether an end tag still follows that the caller must consume, as the loop
		/// below does for each child.
		/// </summary>
		internal static DIAGNOSTIC_MONITOR_INTERFACESHORT_NAME_FRAGMENTS eln(XmlScanStream s, out bool bScanEndTag)
		{
			DIAGNOSTIC_MONITOR_INTERFACESHORT_NAME_FRAGMENTS ret = new DIAGNOSTIC_MONITOR_INTERFACESHORT_NAME_FRAGMENTS(); 
			bScanEndTag = true;
			// A '>' here closes the start tag at once; otherwise ScanToGreater scans the rest of
			// the tag, and its result decides whether any children and an end tag are read.
			unsafe { if (s.m_pszXml[s.m_pnScanPos] == '>') { ++s.m_pnScanPos; } else { bScanEndTag = s.ScanToGreater(); } }
			if (bScanEndTag) 
			{
				// The child name is pushed once for the whole loop and popped after the loop ends.
				++s.m_iTagStackPos; s.m_pTagStack[s.m_iTagStackPos] = "SHORT-NAME-FRAGMENT"/*"SHORT-NAME-FRAGMENT"*/;
				while(true) 
				{
					s.SkipSpaces();
					// Makes sure enough characters are available before the raw pointer reads
					// below.
					s.EnsureMoreChars(21);
					unsafe 
					{ 
						// Requires '<' at the scan position, then compares the following positions
						// in fixed-width chunks against constants, and finally calls
						// IsNextTag(20). Any mismatch ends the loop and leaves the scan position
						// untouched, so the enclosing reader sees that tag next. A match advances
						// the position by 20.
						if (!(s.m_pszXml[s.m_pnScanPos] == '<' && 
							*((ulong*)(s.m_pszXml + s.m_pnScanPos + 1)) == 23081287397408851 && 
							*((ulong*)(s.m_pszXml + s.m_pnScanPos + 5)) == 18296208496590932 && 
							*((ulong*)(s.m_pszXml + s.m_pnScanPos + 9)) == 19703441647796301 && 
							*((ulong*)(s.m_pszXml + s.m_pnScanPos + 13)) == 21673878153658450 && 
							*((uint*) (s.m_pszXml + s.m_pnScanPos + 17)) == 5111877 && 
							*((ushort*) (s.m_pszXml + s.m_pnScanPos + 19)) == 84 && s.IsNextTag(20))) { break; } s.m_pnScanPos += 20; 
					}
					// The list is created lazily, so an element with no matching children leaves
					// it null.
					if (ret.m_SHORT_NAME_FRAGMENT == null) { ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
					bool bNextScanEndTag;
					// aef parses the child from just after its name; its out flag says whether
					// this loop must consume the child's end tag.
					ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bNextScanEndTag)); 
					if (bNextScanEndTag) 
					{
						s.EnsureMoreChars(22);
						unsafe 
						{ 
							// Each chunk's difference from its constant is ORed into one value,
							// which is zero only when every chunk matches; otherwise
							// ReportErrorEndTag is called with the child name.
							if ((*((uint*) (s.m_pszXml + s.m_pnScanPos)) - 3080252 | 
								*((ulong*)(s.m_pszXml + s.m_pnScanPos + 2)) - 23081287397408851 | 
								*((ulong*)(s.m_pszXml + s.m_pnScanPos + 6)) - 18296208496590932 | 
								*((ulong*)(s.m_pszXml + s.m_pnScanPos + 10)) - 19703441647796301 | 
								*((ulong*)(s.m_pszXml + s.m_pnScanPos + 14)) - 21673878153658450 | 
								*((uint*) (s.m_pszXml + s.m_pnScanPos + 18)) - 5111877 | 
								(uint)(*((ushort*)(s.m_pszXml + s.m_pnScanPos + 20)) - 84)) != 0) { s.ReportErrorEndTag("SHORT-NAME-FRAGMENT"); }	
							// The position advances by 21 whether or not the check matched.
							s.m_pnScanPos += 21; 
						}
						// The end tag's '>' is consumed directly when it is next; otherwise
						// ScanEndTag handles what remains.
						unsafe { if (s.m_pszXml[s.m_pnScanPos] == '>') { ++s.m_pnScanPos; } else { s.ScanEndTag(); } }
					} 
				} 
				// Drops spare capacity left from the repeated Add calls.
				if (ret.m_SHORT_NAME_FRAGMENT!=null) { ret.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
				s.m_iTagStackPos--; 
				s.SkipSpaces();
			} 
			else 
			{ 
				s.SkipSpaces();
			}
			return ret;
		}
	}
}
namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_MONITOR_INTERFACEBLUEPRINT_POLICYS
	{

		/// <summary>
		/// Holds mixed children in document order. Only BLUEPRINT_POLICY_LIST,
		/// BLUEPRINT_POLICY_NOT_MODIFIABLE and BLUEPRINT_POLICY_SINGLE entries are written; nulls
		/// and entries of other ARObjectBase types produce no output.
		/// </summary>
		protected List<ARObjectBase> m_Choice;
		public List<ARObjectBase> Choice
		{ 
			get
			{
				return m_Choice; 
			}
			set
			{
				m_Choice=value; 
			}
		} 	
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.elo(sbXml, sTag);
			sbXml.AppendChar('\r', '\n');
		} 
		internal void elo(XmlStreamWriter sbXml, string sTag)
		{	
			int iSizeTag = 5 + sTag.Length;
			sbXml.EnsureMoreSpace((uint)iSizeTag);
			sbXml.AppendChar('<');
			sbXml.AppendString(sTag);
			sbXml.AppendChar('>', '\r', '\n');
			if (this.m_Choice!=null) 
			{ 
				foreach(ARObjectBase t in this.m_Choice)
				{
					// Each entry goes through all three type tests in turn, and a matching test
					// writes it with its own element name.
					if (t is BLUEPRINT_POLICY_LIST)
					{
						BLUEPRINT_POLICY_LIST e = (BLUEPRINT_POLICY_LIST)t;
						e.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST"); 
					}
					if (t is BLUEPRINT_POLICY_NOT_MODIFIABLE)
					{
						BLUEPRINT_POLICY_NOT_MODIFIABLE e = (BLUEPRINT_POLICY_NOT_MODIFIABLE)t;
						e.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE"); 
					}
					if (t is BLUEPRINT_POLICY_SINGLE)
					{
						BLUEPRINT_POLICY_SINGLE e = (BLUEPRINT_POLICY_SINGLE)t;
						e.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE"); 
					}
				}
			}
			sbXml.AppendChar('<', '/');
			sbXml.AppendString(sTag);
			sbXml.AppendChar('>');
		} 
		public static DIAGNOSTIC_MONITOR_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
		{	
			using(XmlScanStream s = new XmlScanStream(sXml, "BLUEPRINT-POLICYS"/*Tag*/, false))
			{
				bool bScanEndTag;
				return elp(s, out bScanEndTag);
			}
		} 
		/// <summary>
		/// Follows the same contract as eln, but each child may be any one of three alternatives.
		/// </summary>
		internal static DIAGNOSTIC_MONITOR_INTERFACEBLUEPRINT_POLICYS elp(XmlScanStream s, out bool bScanEndTag)
		{
			DIAGNOSTIC_MONITOR_INTERFACEBLUEPRINT_POLICYS ret = new DIAGNOSTIC_MONITOR_INTERFACEBLUEPRINT_POLICYS(); 
			bScanEndTag = true;
			unsafe { if (s.m_pszXml[s.m_pnScanPos] == '>') { ++s.m_pnScanPos; } else { bScanEndTag = s.ScanToGreater(); } }
			if (bScanEndTag) 
			{
				// Each pass tries the three alternatives in a fixed order and adds at most one
				// child; the loop ends on the first pass where none matches.
				while(true) 
				{
					s.SkipSpaces();
					ARObjectBase t = null;
					// Each alternative pushes its own name before its check and pops it right
					// after, whether or not it matched.
					++s.m_iTagStackPos; s.m_pTagStack[s.m_iTagStackPos] = "BLUEPRINT-POLICY-LIST"/*"BLUEPRINT-POLICY-LIST"*/;
					s.EnsureMoreChars(23);
					unsafe 
					{ 
						// On a match, followed by IsNextTag(22), the position advances by 22 and
						// BLUEPRINT_POLICY_LIST.aww reads the child.
						if (s.m_pszXml[s.m_pnScanPos] == '<' && 
							*((ulong*)(s.m_pszXml + s.m_pnScanPos + 1)) == 19422138470236226 && 
							*((ulong*)(s.m_pszXml + s.m_pnScanPos + 5)) == 21955361721417808 && 
							*((ulong*)(s.m_pszXml + s.m_pnScanPos + 9)) == 22236866760474708 && 
							*((ulong*)(s.m_pszXml + s.m_pnScanPos + 13)) == 25051560694841420 && 
							*((ulong*)(s.m_pszXml + s.m_pnScanPos + 17)) == 23362736604577837 && 
							*((ushort*)(s.m_pszXml + s.m_pnScanPos + 21)) == 84 && s.IsNextTag(22)) 
						{ s.m_pnScanPos += 22; 
							if (t != null) { throw new XmlScanException(Error.ExpecuteTypeSetting, "BLUEPRINT-POLICY-LIST", s.m_pnScanPos); }
							bool xxx;
							t = BLUEPRINT_POLICY_LIST.aww(s, out xxx); 
							if (xxx)
							{
								s.EnsureMoreChars(24);
								unsafe 
								{ 
									// Uses the same OR-of-differences end-tag check as above; the
									// position then moves past the 23 compared positions.
									if ((*((uint*) (s.m_pszXml + s.m_pnScanPos)) - 3080252 | 
										*((ulong*)(s.m_pszXml + s.m_pnScanPos + 2)) - 19422138470236226 | 
										*((ulong*)(s.m_pszXml + s.m_pnScanPos + 6)) - 21955361721417808 | 
										*((ulong*)(s.m_pszXml + s.m_pnScanPos + 10)) - 22236866760474708 | 
										*((ulong*)(s.m_pszXml + s.m_pnScanPos + 14)) - 25051560694841420 | 
										*((ulong*)(s.m_pszXml + s.m_pnScanPos + 18)) - 23362736604577837 | 
										(uint)(*((ushort*)(s.m_pszXml + s.m_pnScanPos + 22)) - 84)) != 0) { s.ReportErrorEndTag("BLUEPRINT-POLICY-LIST"); }	
									s.m_pnScanPos += 23; 
								}
								unsafe { if (s.m_pszXml[s.m_pnScanPos] == '>') { ++s.m_pnScanPos; } else { s.ScanEndTag(); } }
							} 
						}
					}
					s.m_iTagStackPos--; 
					if (t == null) 
					{
						// Tried only when the first alternative did not match, so at most one
						// reader runs per pass.
						++s.m_iTagStackPos; s.m_pTagStack[s.m_iTagStackPos] = "BLUEPRINT-POLICY-NOT-MODIFIABLE"/*"BLUEPRINT-POLICY-NOT-MODIFIABLE"*/;
						s.EnsureMoreChars(33);
						unsafe 
						{ 
							if (s.m_pszXml[s.m_pnScanPos] == '<' && 
								*((ulong*)(s.m_pszXml + s.m_pnScanPos + 1)) == 19422138470236226 && 
								*((ulong*)(s.m_pszXml + s.m_pnScanPos + 5)) == 21955361721417808 && 
								*((ulong*)(s.m_pszXml + s.m_pnScanPos + 9)) == 22236866760474708 && 
								*((ulong*)(s.m_pszXml + s.m_pnScanPos + 13)) == 25051560694841420 && 
								*((ulong*)(s.m_pszXml + s.m_pnScanPos + 17)) == 23644237351223341 && 
								*((ulong*)(s.m_pszXml + s.m_pnScanPos + 21)) == 19140637723787309 && 
								*((ulong*)(s.m_pszXml + s.m_pnScanPos + 25)) == 18296187023392841 && 
								*((uint*) (s.m_pszXml + s.m_pnScanPos + 29)) == 4980802 && 
								*((ushort*)(s.m_pszXml + s.m_pnScanPos + 31)) == 69 && s.IsNextTag(32)) 
							{ s.m_pnScanPos += 32; 
								if (t != null) { throw new XmlScanException(Error.ExpecuteTypeSetting, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.m_pnScanPos); }
								bool xxx;
								t = BLUEPRINT_POLICY_NOT_MODIFIABLE.awx(s, out xxx); 
								if (xxx)
								{
									s.EnsureMoreChars(34);
									unsafe 
									{ 
										if ((*((uint*) (s.m_pszXml + s.m_pnScanPos)) - 3080252 | 
											*((ulong*)(s.m_pszXml + s.m_pnScanPos + 2)) - 19422138470236226 | 
											*((ulong*)(s.m_pszXml + s.m_pnScanPos + 6)) - 21955361721417808 | 
											*((ulong*)(s.m_pszXml + s.m_pnScanPos + 10)) - 22236866760474708 | 
											*((ulong*)(s.m_pszXml + s.m_pnScanPos + 14)) - 25051560694841420 | 
											*((ulong*)(s.m_pszXml + s.m_pnScanPos + 18)) - 23644237351223341 | 
											*((ulong*)(s.m_pszXml + s.m_pnScanPos + 22)) - 19140637723787309 | 
											*((ulong*)(s.m_pszXml + s.m_pnScanPos + 26)) - 18296187023392841 | 
											*((uint*)(s.m_pszXml + s.m_pnScanPos + 30)) - 4980802 | 
											(uint)(*((ushort*)(s.m_pszXml + s.m_pnScanPos + 32)) - 69)) != 0) { s.ReportErrorEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE"); }	
										s.m_pnScanPos += 33; 
									}
									unsafe { if (s.m_pszXml[s.m_pnScanPos] == '>') { ++s.m_pnScanPos; } else { s.ScanEndTag(); } }
								} 
							}
						}
						s.m_iTagStackPos--; 
					}
					if (t == null) 
					{
						// Last alternative; it is reached only when neither earlier name matched.
						++s.m_iTagStackPos; s.m_pTagStack[s.m_iTagStackPos] = "BLUEPRINT-POLICY-SINGLE"/*"BLUEPRINT-POLICY-SINGLE"*/;
						s.EnsureMoreChars(25);
						unsafe 
						{ 
							if (s.m_pszXml[s.m_pnScanPos] == '<' && 
								*((ulong*)(s.m_pszXml + s.m_pnScanPos + 1)) == 19422138470236226 && 
								*((ulong*)(s.m_pszXml + s.m_pnScanPos + 5)) == 21955361721417808 && 
								*((ulong*)(s.m_pszXml + s.m_pnScanPos + 9)) == 22236866760474708 && 
								*((ulong*)(s.m_pszXml + s.m_pnScanPos + 13)) == 25051560694841420 && 
								*((ulong*)(s.m_pszXml + s.m_pnScanPos + 17)) == 21955361721483309 && 
								*((uint*) (s.m_pszXml + s.m_pnScanPos + 21)) == 4980807 && 
								*((ushort*)(s.m_pszXml + s.m_pnScanPos + 23)) == 69 && s.IsNextTag(24)) 
							{ s.m_pnScanPos += 24; 
								if (t != null) { throw new XmlScanException(Error.ExpecuteTypeSetting, "BLUEPRINT-POLICY-SINGLE", s.m_pnScanPos); }
								bool xxx;
								t = BLUEPRINT_POLICY_SINGLE.awy(s, out xxx); 
								if (xxx)
								{
									s.EnsureMoreChars(26);
									unsafe 
									{ 
										if ((*((uint*) (s.m_pszXml + s.m_pnScanPos)) - 3080252 | 
											*((ulong*)(s.m_pszXml + s.m_pnScanPos + 2)) - 19422138470236226 | 
											*((ulong*)(s.m_pszXml + s.m_pnScanPos + 6)) - 21955361721417808 | 
											*((ulong*)(s.m_pszXml + s.m_pnScanPos + 10)) - 22236866760474708 | 
											*((ulong*)(s.m_pszXml + s.m_pnScanPos + 14)) - 25051560694841420 | 
											*((ulong*)(s.m_pszXml + s.m_pnScanPos + 18)) - 21955361721483309 | 
											*((uint*)(s.m_pszXml + s.m_pnScanPos + 22)) - 4980807 | 
											(uint)(*((ushort*)(s.m_pszXml + s.m_pnScanPos + 24)) - 69)) != 0) { s.ReportErrorEndTag("BLUEPRINT-POLICY-SINGLE"); }	
										s.m_pnScanPos += 25; 
									}
									unsafe { if (s.m_pszXml[s.m_pnScanPos] == '>') { ++s.m_pnScanPos; } else { s.ScanEndTag(); } }
								} 
							}
						}
						s.m_iTagStackPos--; 
					}
					// When no alternative matched, the scan position still sits on the
					// unrecognized tag, which the enclosing reader handles.
					if (t == null)  { break; }
					// Created lazily, so a container with no recognized children keeps a null
					// list.
					if (ret.m_Choice == null) { ret.m_Choice = new List<ARObjectBase>(); }
					ret.m_Choice.Add(t); 
				} 
				if (ret.m_Choice!=null) { ret.m_Choice.TrimExcess(); }
				// Skips whitespace after the children so the caller's end-tag check starts on a
				// tag.
				s.SkipSpaces();
			} 
			else 
			{ 
				s.SkipSpaces();
			}
			return ret;
		}
	}
}
