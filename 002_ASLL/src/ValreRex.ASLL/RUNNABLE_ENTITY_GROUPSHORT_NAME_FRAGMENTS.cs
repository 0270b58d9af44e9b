/*
 * Converts two XML container elements to and from objects, each holding a list of child items
 * under a single repeated child tag. WriteXml emits the open tag, delegates each non-null child to
 * its own ToXml, and then closes the element. ToXml adds a trailing CRLF after that. Parsing runs
 * through the scanner-based FromXml, which matches child start tags with raw character
 * comparisons, recurses into each child type's FromXml, and checks each child's end tag. The
 * scanner's Depth and ElementPath track the current nesting while children are read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY_GROUPSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using ValreRex.Xml.Helper;
	
	/// <summary>
	/// Container for the repeated SHORT-NAME-FRAGMENT children.
	/// </summary>
	public class RUNNABLE_ENTITY_GROUPSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// This stays null until a child is parsed or the property is set, so an element with no
		/// children round-trips as an empty element.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get 
			{ 
				return m_SHORT_NAME_FRAGMENT; 
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}
	
		#region To XML
	
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			/* sbXml:  writer for xml output
			 * sTag:   tag surrounding this item's xml code in parent class
			 */
			// Write element
			WriteXml(sbXml, sTag);
			// Line break
			sbXml.Append('\r','\n');
		}
	
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Target size
			int sizeOfTag = 5 + sTag.Length;
			// Extend size
			sbXml.EnsureCapacity((uint)sizeOfTag);
			// Open tag
			sbXml.Append('<');
			sbXml.Append(sTag);
			// Close tag and element
			sbXml.Append('>', '\r', '\n');
	
			//SHORT_NAME_FRAGMENT FromXml enumerable SHORT_NAME_FRAGMENT
			//SHORT_NAME_FRAGMENT ToXml enumerable SHORT_NAME_FRAGMENT
			if (m_SHORT_NAME_FRAGMENT !=null) 
			{
				// A null list produces only the open and end tags, and null entries are skipped
				// without leaving a placeholder.
				foreach ( SHORT_NAME_FRAGMENT itemSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT )
				{
					// Write tag SHORT-NAME-FRAGMENT
					if (itemSHORT_NAME_FRAGMENT !=null) 
					{
						itemSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
	
	
			if (true)
			{
				sbXml.AppendEndTag(sTag);
			}
		}
	
		#endregion
	
		#region FromXml
		public static RUNNABLE_ENTITY_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			// The whole string is wrapped in a scanner, and the scanner overload does the parsing;
			// its end-tag flag is discarded here.
			using (XmlScanner scanXml = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml(scanXml, out bScanEndTag);
			}
		}
	
		/// <summary>
		/// Expects the scanner positioned just after this element's name inside its start tag. It
		/// reads children but leaves this element's own end tag for the caller, which checks it
		/// when bScanEndTag is true.
		/// </summary>
		internal static unsafe RUNNABLE_ENTITY_GROUPSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			RUNNABLE_ENTITY_GROUPSHORT_NAME_FRAGMENTS itemFound = new RUNNABLE_ENTITY_GROUPSHORT_NAME_FRAGMENTS();
	
			bScanEndTag = true;
			// If the start tag ends right here with '>', it is consumed. Otherwise
			// SkipToStartTagEnd decides whether any content follows; when it returns false, no
			// children are read.
			if (((char*)s.Buffer)[s.Position] == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.SkipToStartTagEnd();
			}
	
			if (bScanEndTag)
			{
				++s.Depth;
				// Records the expected child name at the new depth before any child is parsed.
				s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					#region LoopRet
					s.SkipWhitespace(); 
					// Guarantees 21 characters are buffered: the 20 the comparison below reads
					// plus one more for IsNameEndAt.
					s.EnsureAvailable(21);
					#endregion LoopRet
					// XORs the buffered characters against fixed constants and ORs the results, so
					// the expression is zero only when every compared word matches.
					// IsNameEndAt(20) then rejects longer names that share this prefix. Any other
					// content ends the loop.
					if (((char*)s.Buffer)[s.Position] == 60 && ((char*)s.Buffer)[s.Position + 1] == 83 && (*(long*)((char*)s.Buffer + s.Position + 1) ^ 23081287397408851L | *(long*)((char*)s.Buffer + s.Position + 5) ^ 18296208496590932L | *(long*)((char*)s.Buffer + s.Position + 9) ^ 19703441647796301L | *(long*)((char*)s.Buffer + s.Position + 13) ^ 21673878153658450L | (long)(*(uint*)((char*)s.Buffer + s.Position + 17) ^ 5111877u) | (*(ushort*)((char*)s.Buffer + s.Position + 19) ^ 84)) == 0 && s.IsNameEndAt(20))
					{
						#region SHORT_NAME_FRAGMENT
						// Skips '<' and the 19-character child name, leaving the child parser at
						// the rest of its start tag.
						s.Position += 20;
						bool bScanEndTagChild;
						if (itemFound.m_SHORT_NAME_FRAGMENT ==null)
						{
							itemFound.m_SHORT_NAME_FRAGMENT = new  List<SHORT_NAME_FRAGMENT>();
						}
						itemFound.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTagChild));
						// The child reports whether an end tag must follow. When it does not,
						// nothing is consumed here.
						if (bScanEndTagChild)
						{
							s.EnsureAvailable(22);
							// Checks the closing tag with the same constants used for the start
							// tag, shifted by the two leading characters; a mismatch throws.
							if (((long)(*(uint*)((char*)s.Buffer + s.Position) ^ 3080252u) | *(long*)((char*)s.Buffer + s.Position + 2) ^ 23081287397408851L | *(long*)((char*)s.Buffer + s.Position + 6) ^ 18296208496590932L | *(long*)((char*)s.Buffer + s.Position + 10) ^ 19703441647796301L | *(long*)((char*)s.Buffer + s.Position + 14) ^ 21673878153658450L | (long)(*(uint*)((char*)s.Buffer + s.Position + 18) ^ 5111877u) | (*(ushort*)((char*)s.Buffer + s.Position + 20) ^ 84)) != 0)
							{
								s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
							}
							// Moves past '<', '/' and the name (21 characters).
							// EnsureAvailable(22) above already covers the next character tested
							// for '>'.
							s.Position += 21;
							if (((char*)s.Buffer)[s.Position] == 62)
							{
								s.Position++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
						#endregion SHORT_NAME_FRAGMENT
						continue;
					}
					// Stops at this element's own end tag or any unrecognised content, so unknown
					// elements are not skipped here.
					break;
				}
				if (itemFound.m_SHORT_NAME_FRAGMENT != null)
				{
					// Trims list capacity once parsing is complete, and only when at least one
					// child was read.
					itemFound.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Restores depth so the caller's ElementPath entry is current again.
				--s.Depth;
				s.SkipWhitespace(); 
			}
			else
			{
				s.SkipWhitespace(); 
			}
	
			return itemFound;
		}
		#endregion FromXml.
	}
	
	/// <summary>
	/// Same pattern as the class above, for the repeated RUNNABLE-ENTITY-GROUP-IREF children.
	/// </summary>
	public class RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_GROUP_IREFS
	{
		protected List<INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF> m_RUNNABLE_ENTITY_GROUP_IREF;
	
		public List<INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF> RUNNABLE_ENTITY_GROUP_IREF
		{
			get 
			{ 
				return m_RUNNABLE_ENTITY_GROUP_IREF; 
			}
			set
			{
				m_RUNNABLE_ENTITY_GROUP_IREF = value;
			}
		}
	
		#region To XML
	
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			/* sbXml:  writer for xml output
			 * sTag:   tag surrounding this item's xml code in parent class
			 */
			// Write element
			WriteXml(sbXml, sTag);
			// Line break
			sbXml.Append('\r','\n');
		}
	
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Target size
			int sizeOfTag = 5 + sTag.Length;
			// Extend size
			sbXml.EnsureCapacity((uint)sizeOfTag);
			// Open tag
			sbXml.Append('<');
			sbXml.Append(sTag);
			// Close tag and element
			sbXml.Append('>', '\r', '\n');
	
			//RUNNABLE_ENTITY_GROUP_IREF FromXml enumerable INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF
			//RUNNABLE_ENTITY_GROUP_IREF ToXml enumerable INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF
			if (m_RUNNABLE_ENTITY_GROUP_IREF !=null) 
			{
				foreach ( INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF itemRUNNABLE_ENTITY_GROUP_IREF in m_RUNNABLE_ENTITY_GROUP_IREF )
				{
					// Write tag RUNNABLE-ENTITY-GROUP-IREF
					if (itemRUNNABLE_ENTITY_GROUP_IREF !=null) 
					{
						// Each item gets both its element tag and a second name, which is passed
						// on to the child's ToXml.
						itemRUNNABLE_ENTITY_GROUP_IREF.ToXml(sbXml, "RUNNABLE-ENTITY-GROUP-IREF", "INNER-RUNNABLE-ENTITY-GROUP-IN-COMPOSITION-INSTANCE-REF");
					}
				}
			}
	
	
			if (true)
			{
				sbXml.AppendEndTag(sTag);
			}
		}
	
		#endregion
	
		#region FromXml
		public static RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_GROUP_IREFS FromXml(string sXml)
		{
			using (XmlScanner scanXml = new XmlScanner(sXml, "RUNNABLE-ENTITY-GROUP-IREFS", false))
			{
				bool bScanEndTag;
				return FromXml(scanXml, out bScanEndTag);
			}
		}
	
		internal static unsafe RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_GROUP_IREFS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_GROUP_IREFS itemFound = new RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_GROUP_IREFS();
	
			bScanEndTag = true;
			if (((char*)s.Buffer)[s.Position] == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.SkipToStartTagEnd();
			}
	
			if (bScanEndTag)
			{
				++s.Depth;
				s.ElementPath[s.Depth] = "RUNNABLE-ENTITY-GROUP-IREF";
				while (true)
				{
					#region LoopRet
					s.SkipWhitespace(); 
					// 27 characters are compared ('<' plus the 26-character name), and one more is
					// needed for IsNameEndAt(27).
					s.EnsureAvailable(28);
					#endregion LoopRet
					if (((char*)s.Buffer)[s.Position] == 60 && ((char*)s.Buffer)[s.Position + 1] == 82 && (*(long*)((char*)s.Buffer + s.Position + 1) ^ 21955383196450898L | *(long*)((char*)s.Buffer + s.Position + 5) ^ 19422099814875201L | *(long*)((char*)s.Buffer + s.Position + 9) ^ 23644233055666221L | *(long*)((char*)s.Buffer + s.Position + 13) ^ 12666756209573961L | *(long*)((char*)s.Buffer + s.Position + 17) ^ 23925712328196167L | *(long*)((char*)s.Buffer + s.Position + 21) ^ 23081261625835600L | (long)(*(uint*)((char*)s.Buffer + s.Position + 25) ^ 4587589u)) == 0 && s.IsNameEndAt(27))
					{
						#region INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF
						s.Position += 27;
						bool bScanEndTagChild;
						if (itemFound.m_RUNNABLE_ENTITY_GROUP_IREF ==null)
						{
							itemFound.m_RUNNABLE_ENTITY_GROUP_IREF = new  List<INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF>();
						}
						itemFound.m_RUNNABLE_ENTITY_GROUP_IREF.Add(INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF.FromXml(s, out bScanEndTagChild));
						if (bScanEndTagChild)
						{
							s.EnsureAvailable(29);
							// The end tag spans 28 characters ('<', '/', name), checked with the
							// start-tag constants offset by two. EnsureAvailable(29) leaves room
							// for the following '>' test.
							if (((long)(*(uint*)((char*)s.Buffer + s.Position) ^ 3080252u) | *(long*)((char*)s.Buffer + s.Position + 2) ^ 21955383196450898L | *(long*)((char*)s.Buffer + s.Position + 6) ^ 19422099814875201L | *(long*)((char*)s.Buffer + s.Position + 10) ^ 23644233055666221L | *(long*)((char*)s.Buffer + s.Position + 14) ^ 12666756209573961L | *(long*)((char*)s.Buffer + s.Position + 18) ^ 23925712328196167L | *(long*)((char*)s.Buffer + s.Position + 22) ^ 23081261625835600L | (long)(*(uint*)((char*)s.Buffer + s.Position + 26) ^ 4587589u)) != 0)
							{
								s.ThrowEndTagExpected("RUNNABLE-ENTITY-GROUP-IREF");
							}
							s.Position += 28;
							if (((char*)s.Buffer)[s.Position] == 62)
							{
								s.Position++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
						#endregion INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF
						continue;
					}
					break;
				}
				if (itemFound.m_RUNNABLE_ENTITY_GROUP_IREF != null)
				{
					itemFound.m_RUNNABLE_ENTITY_GROUP_IREF.TrimExcess();
				}
				--s.Depth;
				// Whitespace after the children is consumed so the caller starts its end-tag check
				// at '<'.
				s.SkipWhitespace(); 
			}
			else
			{
				s.SkipWhitespace(); 
			}
	
			return itemFound;
		}
		#endregion FromXml.
	}
	
}
