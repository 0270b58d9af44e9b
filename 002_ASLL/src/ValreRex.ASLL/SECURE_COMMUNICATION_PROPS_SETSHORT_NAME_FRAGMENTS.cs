/*
 * Three wrapper classes each hold one list of child objects and convert it to and from an XML
 * element whose children all share one tag name. Writing goes from ToXml to WriteXml, which emits
 * the wrapper tag and hands every non-null item to that item's own ToXml. Reading goes from
 * FromXml, which builds a Scanner over the string, to FromScanner. FromScanner walks the text by
 * reading UTF-16 characters straight from S.pMsg at S.CharPtrIdx, and passes each matching child
 * to the child type's FromScanner. Each nested FromScanner advances the scanner's CharPtrIdx and
 * uses its Tags stack at TagIndex.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURE_COMMUNICATION_PROPS_SETSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
using System.Collections.Generic;

using ValreRex.Xml.Helper;


public partial class SECURE_COMMUNICATION_PROPS_SETSHORT_NAME_FRAGMENTS
{
	/// <summary>
	/// Stays null until a child is parsed or a list is assigned; WriteXml treats null like an empty
	/// list, so both produce only the wrapper tags.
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
	} // SHORT_NAME_FRAGMENT
	/// <summary>
	/// Writes the whole element and then a CR LF, so consecutive elements land on separate lines.
	/// </summary>
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
	WriteXml(sbXml, sTag);
	sbXml.Append('\r', '\n');
	} // ToXml
	internal void WriteXml(XmlStreamWriter sbXml, string sTag)
	{
	// Reserves room for '<', the tag, '>' and CR LF plus one spare character; if sTag is
	// SHORT-NAME-FRAGMENTS, 20 characters, that is 25.
	int iTagLength = 5 + sTag.Length;
	sbXml.EnsureBufferSize((uint)iTagLength);
	sbXml.Append('<');sbXml.Append(sTag);sbXml.Append('>','\r','\n');
	
	if(m_SHORT_NAME_FRAGMENT!=null)
    {
	foreach(var o in m_SHORT_NAME_FRAGMENT)
	{
	// Null entries are skipped, so they do not survive a write and a re-read; the same tag string
	// is passed for both of the child's tag parameters.
	if(o!=null)
	o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
	}
    }// m_SHORT_NAME_FRAGMENT!=nulls

	sbXml.AppendEndTag(sTag);
	}// WriteXml(sbXml, sTag)
	/// <summary>
	/// Parses a standalone string whose root tag name is given to the Scanner; the scanner is
	/// disposed on return and the end-tag flag from FromScanner is discarded.
	/// </summary>
	public static SECURE_COMMUNICATION_PROPS_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
	{
	using (Scanner S = new Scanner(sXml,"SHORT-NAME-FRAGMENTS",false))
	{
		bool bScanEndTag;
		return FromScanner(S, out bScanEndTag);
	}
	}// FromXml
	/// <summary>
	/// Precondition: S.CharPtrIdx points just past the element name of the opening tag. bScanEndTag
	/// tells the caller whether it still has to match this element's closing tag, as the child loop
	/// below does for each child.
	/// </summary>
	internal unsafe static SECURE_COMMUNICATION_PROPS_SETSHORT_NAME_FRAGMENTS FromScanner(Scanner S, out bool bScanEndTag)
	{
		SECURE_COMMUNICATION_PROPS_SETSHORT_NAME_FRAGMENTS newobj = new SECURE_COMMUNICATION_PROPS_SETSHORT_NAME_FRAGMENTS();
		bScanEndTag = true;

	// Offsets are the character index times 2 because pMsg holds two-byte UTF-16 characters; a '>'
	// right away means a plain start tag, so only that character is consumed.
	if(*(ushort*)((byte*)S.pMsg + (S.CharPtrIdx * 2)) == '>')
	{
		S.CharPtrIdx += 1;
	}
	else
	{
	   // Anything else after the name is left to ScanStartTagEnd, whose result decides whether the
	   // body is scanned at all.
	   bScanEndTag = S.ScanStartTagEnd();
	}

	// When the flag is false the child loop is skipped and the object comes back with a null list.
	if(bScanEndTag)
	{
	// Pushes the expected child tag name for the nested parse; it is popped again after the loop,
	// keeping TagIndex balanced for the caller.
	S.TagIndex += 1;
	S.Tags[S.TagIndex] = "SHORT-NAME-FRAGMENT";

		while(true)
		{
			// Moves to the next tag; the checks below decide whether it is another child or the
			// end of the list.
			S.ScanToNextTag();
			// Requested before the raw pointer reads below so they stay within the buffered text.
			S.EnsureBufferSize(21);
			
			// Text that is not a tag, a different tag, or the parent's closing '</' ends the list,
			// the last because its second character fails the next check.
			if(*(ushort*)((byte*)S.pMsg + (S.CharPtrIdx * 2)) != '<')
				break;
			
			// Cheap first-letter test before the wider compares.
			if(*(char*)((byte*)S.pMsg + ((S.CharPtrIdx + 1) * 2)) != 'S')
				break;

			// Each long read covers four characters at once and any non-zero difference from the
			// constant ends the loop; the uint and ushort reads at the end cover the last two
			// characters and the last one.
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 1) * 2)) -0x0052004F00480053L) != 0) // SHOR
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 5) * 2)) -0x0041004E002D0054L) != 0) // T-NA
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 9) * 2)) -0x0046002D0045004DL) != 0) // ME-F
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 13) * 2)) -0x004D004700410052L) != 0) // RAGM
				break;
			
			if ((*(uint*)((byte*)S.pMsg + ((S.CharPtrIdx + 17) * 2)) -0x004E0045u) != 0) // EN
				break;

			if ((*(ushort*)((byte*)S.pMsg + ((S.CharPtrIdx + 19) * 2)) -0x0054) != 0) // T
				break;

			// Confirms 20 characters remain, the length of '<' plus the 19-character name, before
			// the index moves past them.
			if(!S.has_enough_left(20))
				break;
			
			// Example: with '<' at index 100 the index becomes 120, the character after the name,
			// which is the same entry state this method requires of its own caller.
			S.CharPtrIdx += 20;
			
			// The list is created only on the first child, so an element with no children yields
			// null rather than an empty list.
			if (newobj.m_SHORT_NAME_FRAGMENT == null)
			newobj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

			bool bObjectScanEndTag;
			newobj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromScanner(S, out bObjectScanEndTag));
			// A true flag means the child's closing tag is still ahead and must be matched here; a
			// false flag means nothing more is read for that child.
			if (bObjectScanEndTag)
			{
				S.EnsureBufferSize(22);
				
				// The differences for '</' and every part of the name are ORed, so any single
				// mismatch leaves a non-zero result, which is reported through ScanStartTagError
				// with the expected name.
				if ( ((long)(*(uint*)((byte*)S.pMsg + (S.CharPtrIdx * 2)) - 0x002F003Cu) | // </
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 2) * 2)) -0x0052004F00480053L) | // SHOR
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 6) * 2)) -0x0041004E002D0054L) | // T-NA
					                (*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 10) * 2)) -0x0046002D0045004DL) | // ME-F
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 14) * 2)) -0x004D004700410052L) | // RAGM
									(long)(*(uint*)((byte*)S.pMsg + ((S.CharPtrIdx + 18) * 2)) -0x004E0045u) | // EN
									(long)(*(ushort*)((byte*)S.pMsg + ((S.CharPtrIdx + 20) * 2)) -0x0054) // T
				               ) != 0)
				{
					// Error handling. 
					S.ScanStartTagError("SHORT-NAME-FRAGMENT");
				}
			
				// Steps over '</' and the 19-character name, 21 characters in all.
				S.CharPtrIdx += 21;
				
				// A '>' is consumed directly; any other character there is left to
				// ScanMultiEndTag.
				if (*(char*)((byte*)S.pMsg + (S.CharPtrIdx * 2)) == '>')
				{
					S.CharPtrIdx += 1;
				}
				else
				{
				   S.ScanMultiEndTag();
				}
			}
		}
	
		// Drops unused list capacity once this element's children are all read.
		if (newobj.m_SHORT_NAME_FRAGMENT != null)
			newobj.m_SHORT_NAME_FRAGMENT.TrimExcess();
		
		// Pops the child tag name pushed before the loop, restoring TagIndex for the caller,
		// before moving to the next tag.
		S.TagIndex -= 1;
		S.ScanToNextTag();
	}
	else
	{
		// Without a body no tag name was pushed, so only the move onward is needed.
		S.ScanToNextTag();
	}
	return newobj;
	} // FromScanner
}// SECURE_COMMUNICATION_PROPS_SETSHORT_NAME_FRAGMENTS

public partial class SECURE_COMMUNICATION_PROPS_SETAUTHENTICATION_PROPSS
{
	/// <summary>
	/// Same rule as the fragment list above: null until the first child is parsed, and null or
	/// empty both write only the wrapper tags.
	/// </summary>
	protected List<SECURE_COMMUNICATION_AUTHENTICATION_PROPS> m_SECURE_COMMUNICATION_AUTHENTICATION_PROPS;
	public List<SECURE_COMMUNICATION_AUTHENTICATION_PROPS> SECURE_COMMUNICATION_AUTHENTICATION_PROPS
	{
	get
		{
		return m_SECURE_COMMUNICATION_AUTHENTICATION_PROPS;
		}
	set
		{
 		m_SECURE_COMMUNICATION_AUTHENTICATION_PROPS = value;
		}
	} // SECURE_COMMUNICATION_AUTHENTICATION_PROPS
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
	WriteXml(sbXml, sTag);
	sbXml.Append('\r', '\n');
	} // ToXml
	internal void WriteXml(XmlStreamWriter sbXml, string sTag)
	{
	// Same sizing as above; if sTag is AUTHENTICATION-PROPSS, 21 characters, 26 are reserved.
	int iTagLength = 5 + sTag.Length;
	sbXml.EnsureBufferSize((uint)iTagLength);
	sbXml.Append('<');sbXml.Append(sTag);sbXml.Append('>','\r','\n');
	
	if(m_SECURE_COMMUNICATION_AUTHENTICATION_PROPS!=null)
    {
	foreach(var o in m_SECURE_COMMUNICATION_AUTHENTICATION_PROPS)
	{
	if(o!=null)
	o.ToXml(sbXml, "SECURE-COMMUNICATION-AUTHENTICATION-PROPS", "SECURE-COMMUNICATION-AUTHENTICATION-PROPS");
	}
    }// m_SECURE_COMMUNICATION_AUTHENTICATION_PROPS!=nulls

	sbXml.AppendEndTag(sTag);
	}// WriteXml(sbXml, sTag)
	public static SECURE_COMMUNICATION_PROPS_SETAUTHENTICATION_PROPSS FromXml(string sXml)
	{
	using (Scanner S = new Scanner(sXml,"AUTHENTICATION-PROPSS",false))
	{
		bool bScanEndTag;
		return FromScanner(S, out bScanEndTag);
	}
	}// FromXml
	/// <summary>
	/// Same protocol as the fragment parser above, with a 41-character child name, so the start-tag
	/// match spans 42 characters and the end-tag match 43.
	/// </summary>
	internal unsafe static SECURE_COMMUNICATION_PROPS_SETAUTHENTICATION_PROPSS FromScanner(Scanner S, out bool bScanEndTag)
	{
		SECURE_COMMUNICATION_PROPS_SETAUTHENTICATION_PROPSS newobj = new SECURE_COMMUNICATION_PROPS_SETAUTHENTICATION_PROPSS();
		bScanEndTag = true;

	if(*(ushort*)((byte*)S.pMsg + (S.CharPtrIdx * 2)) == '>')
	{
		S.CharPtrIdx += 1;
	}
	else
	{
	   bScanEndTag = S.ScanStartTagEnd();
	}

	if(bScanEndTag)
	{
	S.TagIndex += 1;
	// Pushed for the nested parse and popped again after the loop.
	S.Tags[S.TagIndex] = "SECURE-COMMUNICATION-AUTHENTICATION-PROPS";

		while(true)
		{
			S.ScanToNextTag();
			S.EnsureBufferSize(43);
			
			if(*(ushort*)((byte*)S.pMsg + (S.CharPtrIdx * 2)) != '<')
				break;
			
			if(*(char*)((byte*)S.pMsg + ((S.CharPtrIdx + 1) * 2)) != 'S')
				break;

			// Ten long reads and one final ushort read cover the 41 name characters after '<'.
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 1) * 2)) -0x0055004300450053L) != 0) // SECU
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 5) * 2)) -0x0043002D00450052L) != 0) // RE-C
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 9) * 2)) -0x0055004D004D004FL) != 0) // OMMU
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 13) * 2)) -0x004100430049004EL) != 0) // NICA
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 17) * 2)) -0x004E004F00490054L) != 0) // TION
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 21) * 2)) -0x005400550041002DL) != 0) // -AUT
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 25) * 2)) -0x0054004E00450048L) != 0) // HENT
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 29) * 2)) -0x0054004100430049L) != 0) // ICAT
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 33) * 2)) -0x002D004E004F0049L) != 0) // ION-
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 37) * 2)) -0x0050004F00520050L) != 0) // PROP
				break;

			if ((*(ushort*)((byte*)S.pMsg + ((S.CharPtrIdx + 41) * 2)) -0x0053) != 0) // S
				break;

			if(!S.has_enough_left(42))
				break;
			
			// The index moves from '<' to just after the name, for example from 100 to 142.
			S.CharPtrIdx += 42;
			
			if (newobj.m_SECURE_COMMUNICATION_AUTHENTICATION_PROPS == null)
			newobj.m_SECURE_COMMUNICATION_AUTHENTICATION_PROPS = new List<SECURE_COMMUNICATION_AUTHENTICATION_PROPS>();

			bool bObjectScanEndTag;
			newobj.m_SECURE_COMMUNICATION_AUTHENTICATION_PROPS.Add(ValreRex.ASLL.SECURE_COMMUNICATION_AUTHENTICATION_PROPS.FromScanner(S, out bObjectScanEndTag));
			if (bObjectScanEndTag)
			{
				S.EnsureBufferSize(44);
				
				// The OR of differences catches a mismatch in '</' or in any part of the name and
				// reports it as an error.
				if ( ((long)(*(uint*)((byte*)S.pMsg + (S.CharPtrIdx * 2)) - 0x002F003Cu) | // </
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 2) * 2)) -0x0055004300450053L) | // SECU
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 6) * 2)) -0x0043002D00450052L) | // RE-C
					                (*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 10) * 2)) -0x0055004D004D004FL) | // OMMU
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 14) * 2)) -0x004100430049004EL) | // NICA
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 18) * 2)) -0x004E004F00490054L) | // TION
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 22) * 2)) -0x005400550041002DL) | // -AUT
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 26) * 2)) -0x0054004E00450048L) | // HENT
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 30) * 2)) -0x0054004100430049L) | // ICAT
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 34) * 2)) -0x002D004E004F0049L) | // ION-
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 38) * 2)) -0x0050004F00520050L) | // PROP
									(long)(*(ushort*)((byte*)S.pMsg + ((S.CharPtrIdx + 42) * 2)) -0x0053) // S
				               ) != 0)
				{
					// Error handling. 
					S.ScanStartTagError("SECURE-COMMUNICATION-AUTHENTICATION-PROPS");
				}
			
				// Steps over '</' plus the 41 name characters.
				S.CharPtrIdx += 43;
				
				if (*(char*)((byte*)S.pMsg + (S.CharPtrIdx * 2)) == '>')
				{
					S.CharPtrIdx += 1;
				}
				else
				{
				   S.ScanMultiEndTag();
				}
			}
		}
	
		// Unused capacity is dropped before the pushed tag name is popped below.
		if (newobj.m_SECURE_COMMUNICATION_AUTHENTICATION_PROPS != null)
			newobj.m_SECURE_COMMUNICATION_AUTHENTICATION_PROPS.TrimExcess();
		
		S.TagIndex -= 1;
		S.ScanToNextTag();
	}
	else
	{
		S.ScanToNextTag();
	}
	return newobj;
	} // FromScanner
}// SECURE_COMMUNICATION_PROPS_SETAUTHENTICATION_PROPSS

public partial class SECURE_COMMUNICATION_PROPS_SETFRESHNESS_PROPSS
{
	/// <summary>
	/// Null until the first child is parsed, as in the other two classes.
	/// </summary>
	protected List<SECURE_COMMUNICATION_FRESHNESS_PROPS> m_SECURE_COMMUNICATION_FRESHNESS_PROPS;
	public List<SECURE_COMMUNICATION_FRESHNESS_PROPS> SECURE_COMMUNICATION_FRESHNESS_PROPS
	{
	get
		{
		return m_SECURE_COMMUNICATION_FRESHNESS_PROPS;
		}
	set
		{
 		m_SECURE_COMMUNICATION_FRESHNESS_PROPS = value;
		}
	} // SECURE_COMMUNICATION_FRESHNESS_PROPS
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
	WriteXml(sbXml, sTag);
	sbXml.Append('\r', '\n');
	} // ToXml
	internal void WriteXml(XmlStreamWriter sbXml, string sTag)
	{
	// If sTag is FRESHNESS-PROPSS, 16 characters, this reserves 21.
	int iTagLength = 5 + sTag.Length;
	sbXml.EnsureBufferSize((uint)iTagLength);
	sbXml.Append('<');sbXml.Append(sTag);sbXml.Append('>','\r','\n');
	
	if(m_SECURE_COMMUNICATION_FRESHNESS_PROPS!=null)
    {
	foreach(var o in m_SECURE_COMMUNICATION_FRESHNESS_PROPS)
	{
	if(o!=null)
	o.ToXml(sbXml, "SECURE-COMMUNICATION-FRESHNESS-PROPS", "SECURE-COMMUNICATION-FRESHNESS-PROPS");
	}
    }// m_SECURE_COMMUNICATION_FRESHNESS_PROPS!=nulls

	sbXml.AppendEndTag(sTag);
	}// WriteXml(sbXml, sTag)
	public static SECURE_COMMUNICATION_PROPS_SETFRESHNESS_PROPSS FromXml(string sXml)
	{
	using (Scanner S = new Scanner(sXml,"FRESHNESS-PROPSS",false))
	{
		bool bScanEndTag;
		return FromScanner(S, out bScanEndTag);
	}
	}// FromXml
	/// <summary>
	/// Same protocol with a 36-character child name, so the start-tag match spans 37 characters and
	/// the end-tag match 38.
	/// </summary>
	internal unsafe static SECURE_COMMUNICATION_PROPS_SETFRESHNESS_PROPSS FromScanner(Scanner S, out bool bScanEndTag)
	{
		SECURE_COMMUNICATION_PROPS_SETFRESHNESS_PROPSS newobj = new SECURE_COMMUNICATION_PROPS_SETFRESHNESS_PROPSS();
		bScanEndTag = true;

	if(*(ushort*)((byte*)S.pMsg + (S.CharPtrIdx * 2)) == '>')
	{
		S.CharPtrIdx += 1;
	}
	else
	{
	   bScanEndTag = S.ScanStartTagEnd();
	}

	if(bScanEndTag)
	{
	S.TagIndex += 1;
	S.Tags[S.TagIndex] = "SECURE-COMMUNICATION-FRESHNESS-PROPS";

		while(true)
		{
			S.ScanToNextTag();
			S.EnsureBufferSize(38);
			
			if(*(ushort*)((byte*)S.pMsg + (S.CharPtrIdx * 2)) != '<')
				break;
			
			if(*(char*)((byte*)S.pMsg + ((S.CharPtrIdx + 1) * 2)) != 'S')
				break;

			// Nine long reads cover the 36 name characters exactly, so no uint or ushort tail read
			// is needed here.
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 1) * 2)) -0x0055004300450053L) != 0) // SECU
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 5) * 2)) -0x0043002D00450052L) != 0) // RE-C
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 9) * 2)) -0x0055004D004D004FL) != 0) // OMMU
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 13) * 2)) -0x004100430049004EL) != 0) // NICA
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 17) * 2)) -0x004E004F00490054L) != 0) // TION
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 21) * 2)) -0x004500520046002DL) != 0) // -FRE
				break;

			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 25) * 2)) -0x0045004E00480053L) != 0) // SHNE
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 29) * 2)) -0x0050002D00530053L) != 0) // SS-P
				break;
			
			if ((*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 33) * 2)) -0x00530050004F0052L) != 0) // ROPS
				break;

			if(!S.has_enough_left(37))
				break;
			
			// For example, '<' at index 100 moves the index to 137.
			S.CharPtrIdx += 37;
			
			if (newobj.m_SECURE_COMMUNICATION_FRESHNESS_PROPS == null)
			newobj.m_SECURE_COMMUNICATION_FRESHNESS_PROPS = new List<SECURE_COMMUNICATION_FRESHNESS_PROPS>();

			bool bObjectScanEndTag;
			newobj.m_SECURE_COMMUNICATION_FRESHNESS_PROPS.Add(ValreRex.ASLL.SECURE_COMMUNICATION_FRESHNESS_PROPS.FromScanner(S, out bObjectScanEndTag));
			if (bObjectScanEndTag)
			{
				S.EnsureBufferSize(39);
				
				// The ORed differences cover '</' and all 36 name characters.
				if ( ((long)(*(uint*)((byte*)S.pMsg + (S.CharPtrIdx * 2)) - 0x002F003Cu) | // </
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 2) * 2)) -0x0055004300450053L) | // SECU
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 6) * 2)) -0x0043002D00450052L) | // RE-C
					                (*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 10) * 2)) -0x0055004D004D004FL) | // OMMU
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 14) * 2)) -0x004100430049004EL) | // NICA
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 18) * 2)) -0x004E004F00490054L) | // TION
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 22) * 2)) -0x004500520046002DL) | // -FRE
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 26) * 2)) -0x0045004E00480053L) | // SHNE
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 30) * 2)) -0x0050002D00530053L) | // SS-P
									(*(long*)((byte*)S.pMsg + ((S.CharPtrIdx + 34) * 2)) -0x00530050004F0052L) // ROPS
				               ) != 0)
				{
					// Error handling. 
					S.ScanStartTagError("SECURE-COMMUNICATION-FRESHNESS-PROPS");
				}
			
				// Steps over '</' and the 36-character name.
				S.CharPtrIdx += 38;
				
				if (*(char*)((byte*)S.pMsg + (S.CharPtrIdx * 2)) == '>')
				{
					S.CharPtrIdx += 1;
				}
				else
				{
				   S.ScanMultiEndTag();
				}
			}
		}
	
		// Unused capacity is dropped before the tag stack is popped.
		if (newobj.m_SECURE_COMMUNICATION_FRESHNESS_PROPS != null)
			newobj.m_SECURE_COMMUNICATION_FRESHNESS_PROPS.TrimExcess();
		
		S.TagIndex -= 1;
		S.ScanToNextTag();
	}
	else
	{
		// No body means nothing was pushed, so TagIndex is left as it was.
		S.ScanToNextTag();
	}
	return newobj;
	} // FromScanner
}// SECURE_COMMUNICATION_PROPS_SETFRESHNESS_PROPSS
}
