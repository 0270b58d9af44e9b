/*
 * Writes and parses three list wrapper elements. Each wrapper holds a repeated child element type,
 * and that child's own ToXml and FromXmlInternal handle each item. ToXml writes the open tag, then
 * each non-null child, then the end tag and a line break. FromXml wraps a string in a stream
 * scanner and passes it to FromXmlInternal. FromXmlInternal shares the scanner's cursor and tag
 * stack with the child parsers: it pushes the child name, reads children while their start tags
 * match, checks each child's end tag, and pops the name at the first non-child token, leaving the
 * wrapper's own end tag to the caller.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
// RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFS Class
//*******************************************************
public partial class RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFS {

	/// <summary>
	/// Children in document order. The list stays null until the first child is parsed, so a
	/// wrapper without children reads back as null rather than as an empty list.
	/// </summary>
	protected List<RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFSEXPLICIT_RPT_PROFILE_SELECTION_REF> m_EXPLICIT_RPT_PROFILE_SELECTION_REF;
	public List<RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFSEXPLICIT_RPT_PROFILE_SELECTION_REF> EXPLICIT_RPT_PROFILE_SELECTION_REF { get { return m_EXPLICIT_RPT_PROFILE_SELECTION_REF; } set { m_EXPLICIT_RPT_PROFILE_SELECTION_REF = value; } }

	public void ToXml( XmlStreamWriter sbXml, string sTag ) {
	LogMngr.Enter();
	ToXmlInternal( sbXml, sTag ); // to directly access elementary fields in internal call
	// ToXmlInternal stops right after the end tag, so only this public path adds the trailing line
	// break.
	sbXml.Append( '\r', '\n' );
	}

	internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag ) {
	// Size estimate taken from the tag: '<', the tag, '>' and CR LF come to the tag length plus
	// four, so this reserves one character more.
	int iAproxLength=5+sTag.Length;
	sbXml.PreAppend( (uint) iAproxLength );
	sbXml.Append( '<' );
	sbXml.Append( sTag );
	sbXml.Append( '>', '\r', '\n' );
	// A null list still writes an empty open and close pair. Null entries are skipped, so they do
	// not survive a round trip.
	if( m_EXPLICIT_RPT_PROFILE_SELECTION_REF != null ) {
		foreach( RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFSEXPLICIT_RPT_PROFILE_SELECTION_REF temp in m_EXPLICIT_RPT_PROFILE_SELECTION_REF ) {
			if( temp != null ) temp.ToXml( sbXml, "EXPLICIT-RPT-PROFILE-SELECTION-REF", "RPT-CONTAINEREXPLICIT-RPT-PROFILE-SELECTION-REFSEXPLICIT-RPT-PROFILE-SELECTION-REF" );
		} // foreach( temp in m_EXPLICIT_RPT_PROFILE_SELECTION_REF )
	} // if( m_EXPLICIT_RPT_PROFILE_SELECTION_REF != null )
	sbXml.AppendEndTag( sTag );
	}

public static RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFS FromXml( string sXml ) {
LogMngr.Enter();
// The scanner is disposed once parsing returns. The end-tag flag is discarded, so the wrapper's
// own closing tag is not checked on this path.
using( XmlStreamReader s = new XmlStreamReader( sXml, "EXPLICIT-RPT-PROFILE-SELECTION-REFS", false ) ) {
	bool bDummy;
	return FromXmlInternal( s, out bDummy );
	} // using stream buffer
}

internal static unsafe RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFS FromXmlInternal( XmlStreamReader s, out bool bScanEndTag ) {
RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFS obj=new RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFS();
bScanEndTag=true;
// On entry the cursor sits just past the wrapper's name. A '>' there is consumed directly;
// otherwise the result of FindRightAngleBracket decides whether a body is read. If that result is
// false, no children are parsed, and the false flag tells the caller to skip its end-tag check.
if( s.aBlock[s.ptXmlBuffer]== '>' ) { s.ptXmlBuffer++; } else bScanEndTag=s.FindRightAngleBracket();if( bScanEndTag ) {
	// Pushes the child name for the nested parse. The loop's only exit pops it again, so the stack
	// stays balanced.
	s.ptTagsIdx++; s.aTags[s.ptTagsIdx]="EXPLICIT-RPT-PROFILE-SELECTION-REF";
	while( true ) {
		// Matches the start tag without building a string. Unaligned 8-byte reads at offsets 1, 5,
		// and so on up to 29, plus a 4-byte read at 33, cover characters 1 through 34, which is
		// the 34-character child name. Each read has a constant subtracted, and the differences
		// are ORed, so the result is zero only if every chunk matches.
		s.SkipWSChars();s.PreAppend( 36 );if(  *((ushort*)(  s.aBlock + s.ptXmlBuffer ) ) == 0x3C && *((ushort*)(  s.aBlock + s.ptXmlBuffer + 1 ) ) == 0x45 && ( *((long*)(  s.aBlock + s.ptXmlBuffer + 1)) - 0x004C005000580045L | *((long*)(  s.aBlock + s.ptXmlBuffer + 5)) - 0x0054004900430049L | *((long*)(  s.aBlock + s.ptXmlBuffer + 9)) - 0x005400500052002DL | *((long*)(  s.aBlock + s.ptXmlBuffer + 13)) - 0x004F00520050002DL | *((long*)(  s.aBlock + s.ptXmlBuffer + 17)) - 0x0045004C00490046L | *((long*)(  s.aBlock + s.ptXmlBuffer + 21)) - 0x004C00450053002DL | *((long*)(  s.aBlock + s.ptXmlBuffer + 25)) - 0x0049005400430045L | *((long*)(  s.aBlock + s.ptXmlBuffer + 29)) - 0x0052002D004E004FL | ( (long)(  *((uint*)(  s.aBlock + s.ptXmlBuffer + 33)) - 0x460045u ) ) ) == 0 && s.IsAfterWSTag(35) ) {
			// Moves past the opening character and the 34-character name, 35 in all, to where the
			// child's FromXmlInternal expects the cursor.
			s.ptXmlBuffer+=35;
			if( obj.m_EXPLICIT_RPT_PROFILE_SELECTION_REF == null ) obj.m_EXPLICIT_RPT_PROFILE_SELECTION_REF=new List<RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFSEXPLICIT_RPT_PROFILE_SELECTION_REF>();
			bool bScan_EXPLICIT_RPT_PROFILE_SELECTION_REFEndTag;
			obj.m_EXPLICIT_RPT_PROFILE_SELECTION_REF.Add( RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFSEXPLICIT_RPT_PROFILE_SELECTION_REF.FromXmlInternal( s, out bScan_EXPLICIT_RPT_PROFILE_SELECTION_REFEndTag ) );
			// An end tag is expected only when the child reported that it read a body.
			if( bScan_EXPLICIT_RPT_PROFILE_SELECTION_REFEndTag ) {
				// Checks the end tag in chunks: a 4-byte read at 0 covers the two leading
				// characters, and the name sits at offsets 2 through 35. Any mismatch goes to
				// UnexpectedEndTag with the child's name.
				s.PreAppend( 37 );if ( ( (long)(  *((uint*)(  s.aBlock + s.ptXmlBuffer)) - 0x2F003Cu) | *((long*)(  s.aBlock + s.ptXmlBuffer + 2)) - 0x004C005000580045L | *((long*)(  s.aBlock + s.ptXmlBuffer + 6)) - 0x0054004900430049L | *((long*)(  s.aBlock + s.ptXmlBuffer + 10)) - 0x005400500052002DL | *((long*)(  s.aBlock + s.ptXmlBuffer + 14)) - 0x004F00520050002DL | *((long*)(  s.aBlock + s.ptXmlBuffer + 18)) - 0x0045004C00490046L | *((long*)(  s.aBlock + s.ptXmlBuffer + 22)) - 0x004C00450053002DL | *((long*)(  s.aBlock + s.ptXmlBuffer + 26)) - 0x0049005400430045L | *((long*)(  s.aBlock + s.ptXmlBuffer + 30)) - 0x0052002D004E004FL | ( (long)(  *((uint*)(  s.aBlock + s.ptXmlBuffer + 34)) - 0x460045u ) ) ) != 0 ) s.UnexpectedEndTag("EXPLICIT-RPT-PROFILE-SELECTION-REF");
				// Skips the two leading characters and the 34-character name, 36 in all.
				s.ptXmlBuffer+=36;
				// The next character is consumed directly if it matches; otherwise
				// FindNextRightAngleBracket scans forward.
				if(  s.aBlock[s.ptXmlBuffer] == 62 ) s.ptXmlBuffer++; else s.FindNextRightAngleBracket();
			} // if( bScanEndTag )
		} else {
			// Any token other than a child start tag ends the list. The list's capacity is trimmed
			// to the number of children read, and the tag stack is popped before leaving.
			if( obj.m_EXPLICIT_RPT_PROFILE_SELECTION_REF != null ) obj.m_EXPLICIT_RPT_PROFILE_SELECTION_REF.TrimExcess();
			s.ptTagsIdx--;
			break;
			} // else
		}// while IsAfterTag
	s.SkipWSChars();
	} else s.SkipWSChars();
return obj;
}

}
// RPT_CONTAINERRPT_CONTAINERS Class
//**********************************
public partial class RPT_CONTAINERRPT_CONTAINERS {

	/// <summary>
	/// Containers in document order; the list is null when none were parsed.
	/// </summary>
	protected List<RPT_CONTAINER> m_RPT_CONTAINER;
	public List<RPT_CONTAINER> RPT_CONTAINER { get { return m_RPT_CONTAINER; } set { m_RPT_CONTAINER = value; } }

	public void ToXml( XmlStreamWriter sbXml, string sTag ) {
	LogMngr.Enter();
	ToXmlInternal( sbXml, sTag ); // to directly access elementary fields in internal call
	sbXml.Append( '\r', '\n' );
	}

	internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag ) {
	// For the tag "RPT-CONTAINERS" (14 characters), this gives 19.
	int iAproxLength=5+sTag.Length;
	sbXml.PreAppend( (uint) iAproxLength );
	sbXml.Append( '<' );
	sbXml.Append( sTag );
	sbXml.Append( '>', '\r', '\n' );
	if( m_RPT_CONTAINER != null ) {
		foreach( RPT_CONTAINER temp in m_RPT_CONTAINER ) {
			if( temp != null ) temp.ToXml( sbXml, "RPT-CONTAINER", "RPT-CONTAINER" );
		} // foreach( temp in m_RPT_CONTAINER )
	} // if( m_RPT_CONTAINER != null )
	sbXml.AppendEndTag( sTag );
	}

public static RPT_CONTAINERRPT_CONTAINERS FromXml( string sXml ) {
LogMngr.Enter();
using( XmlStreamReader s = new XmlStreamReader( sXml, "RPT-CONTAINERS", false ) ) {
	bool bDummy;
	return FromXmlInternal( s, out bDummy );
	} // using stream buffer
}

internal static unsafe RPT_CONTAINERRPT_CONTAINERS FromXmlInternal( XmlStreamReader s, out bool bScanEndTag ) {
RPT_CONTAINERRPT_CONTAINERS obj=new RPT_CONTAINERRPT_CONTAINERS();
bScanEndTag=true;
if( s.aBlock[s.ptXmlBuffer]== '>' ) { s.ptXmlBuffer++; } else bScanEndTag=s.FindRightAngleBracket();if( bScanEndTag ) {
	// The child name is 13 characters long, and the offsets below follow from that.
	s.ptTagsIdx++; s.aTags[s.ptTagsIdx]="RPT-CONTAINER";
	while( true ) {
		// 8-byte reads at offsets 1, 5 and 9 cover characters 1 through 12, and a single-character
		// compare covers character 13. IsAfterWSTag(14) then looks at the position just past the
		// name.
		s.SkipWSChars();s.PreAppend( 15 );if(  *((ushort*)(  s.aBlock + s.ptXmlBuffer ) ) == 0x3C && *((ushort*)(  s.aBlock + s.ptXmlBuffer + 1 ) ) == 0x52 && ( *((long*)(  s.aBlock + s.ptXmlBuffer + 1)) - 0x002D005400500052L | *((long*)(  s.aBlock + s.ptXmlBuffer + 5)) - 0x0054004E004F0043L | *((long*)(  s.aBlock + s.ptXmlBuffer + 9)) - 0x0045004E00490041L | ( (long)(  s.aBlock[s.ptXmlBuffer + 13] - 0x52 ) ) ) == 0 && s.IsAfterWSTag(14) ) {
			// Skips the opening character and the 13-character name.
			s.ptXmlBuffer+=14;
			if( obj.m_RPT_CONTAINER == null ) obj.m_RPT_CONTAINER=new List<RPT_CONTAINER>();
			bool bScan_RPT_CONTAINEREndTag;
			obj.m_RPT_CONTAINER.Add( ValreRex.ASLL.RPT_CONTAINER.FromXmlInternal( s, out bScan_RPT_CONTAINEREndTag ) );
			if( bScan_RPT_CONTAINEREndTag ) {
				// Checks the end tag with a 4-byte read for the two leading characters, 8-byte
				// reads at offsets 2, 6 and 10, and a single-character compare at 14. The 15 on
				// the next line skips all of them.
				s.PreAppend( 16 );if ( ( (long)(  *((uint*)(  s.aBlock + s.ptXmlBuffer)) - 0x2F003Cu) | *((long*)(  s.aBlock + s.ptXmlBuffer + 2)) - 0x002D005400500052L | *((long*)(  s.aBlock + s.ptXmlBuffer + 6)) - 0x0054004E004F0043L | *((long*)(  s.aBlock + s.ptXmlBuffer + 10)) - 0x0045004E00490041L | ( (long)(  s.aBlock[s.ptXmlBuffer + 14] - 0x52 ) ) ) != 0 ) s.UnexpectedEndTag("RPT-CONTAINER");
				s.ptXmlBuffer+=15;
				if(  s.aBlock[s.ptXmlBuffer] == 62 ) s.ptXmlBuffer++; else s.FindNextRightAngleBracket();
			} // if( bScanEndTag )
		} else {
			// Stops at the first token that is not a container start tag. The list is trimmed and
			// the tag stack is popped.
			if( obj.m_RPT_CONTAINER != null ) obj.m_RPT_CONTAINER.TrimExcess();
			s.ptTagsIdx--;
			break;
			} // else
		}// while IsAfterTag
	s.SkipWSChars();
	} else s.SkipWSChars();
return obj;
}

}
// RPT_CONTAINERRPT_HOOKS Class
//*****************************
public partial class RPT_CONTAINERRPT_HOOKS {

	/// <summary>
	/// Hooks in document order; the list is null when none were parsed.
	/// </summary>
	protected List<RPT_HOOK> m_RPT_HOOK;
	public List<RPT_HOOK> RPT_HOOK { get { return m_RPT_HOOK; } set { m_RPT_HOOK = value; } }

	public void ToXml( XmlStreamWriter sbXml, string sTag ) {
	LogMngr.Enter();
	ToXmlInternal( sbXml, sTag ); // to directly access elementary fields in internal call
	sbXml.Append( '\r', '\n' );
	}

	internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag ) {
	// For the tag "RPT-HOOKS" (9 characters), this gives 14.
	int iAproxLength=5+sTag.Length;
	sbXml.PreAppend( (uint) iAproxLength );
	sbXml.Append( '<' );
	sbXml.Append( sTag );
	sbXml.Append( '>', '\r', '\n' );
	if( m_RPT_HOOK != null ) {
		foreach( RPT_HOOK temp in m_RPT_HOOK ) {
			if( temp != null ) temp.ToXml( sbXml, "RPT-HOOK", "RPT-HOOK" );
		} // foreach( temp in m_RPT_HOOK )
	} // if( m_RPT_HOOK != null )
	sbXml.AppendEndTag( sTag );
	}

public static RPT_CONTAINERRPT_HOOKS FromXml( string sXml ) {
LogMngr.Enter();
using( XmlStreamReader s = new XmlStreamReader( sXml, "RPT-HOOKS", false ) ) {
	bool bDummy;
	return FromXmlInternal( s, out bDummy );
	} // using stream buffer
}

internal static unsafe RPT_CONTAINERRPT_HOOKS FromXmlInternal( XmlStreamReader s, out bool bScanEndTag ) {
RPT_CONTAINERRPT_HOOKS obj=new RPT_CONTAINERRPT_HOOKS();
bScanEndTag=true;
if( s.aBlock[s.ptXmlBuffer]== '>' ) { s.ptXmlBuffer++; } else bScanEndTag=s.FindRightAngleBracket();if( bScanEndTag ) {
	s.ptTagsIdx++; s.aTags[s.ptTagsIdx]="RPT-HOOK";
	while( true ) {
		// Two 8-byte reads at offsets 1 and 5 cover the 8-character child name exactly, so no
		// trailing compare is needed. IsAfterWSTag(9) checks the position right after the name.
		s.SkipWSChars();s.PreAppend( 10 );if(  *((ushort*)(  s.aBlock + s.ptXmlBuffer ) ) == 0x3C && *((ushort*)(  s.aBlock + s.ptXmlBuffer + 1 ) ) == 0x52 && ( *((long*)(  s.aBlock + s.ptXmlBuffer + 1)) - 0x002D005400500052L | *((long*)(  s.aBlock + s.ptXmlBuffer + 5)) - 0x004B004F004F0048L ) == 0 && s.IsAfterWSTag(9) ) {
			// Skips the opening character and the 8-character name.
			s.ptXmlBuffer+=9;
			if( obj.m_RPT_HOOK == null ) obj.m_RPT_HOOK=new List<RPT_HOOK>();
			bool bScan_RPT_HOOKEndTag;
			obj.m_RPT_HOOK.Add( ValreRex.ASLL.RPT_HOOK.FromXmlInternal( s, out bScan_RPT_HOOKEndTag ) );
			if( bScan_RPT_HOOKEndTag ) {
				// Checks the end tag with a 4-byte read at offset 0 and 8-byte reads at offsets 2
				// and 6. The 10 on the next line skips the two leading characters and the name.
				s.PreAppend( 11 );if ( ( (long)(  *((uint*)(  s.aBlock + s.ptXmlBuffer)) - 0x2F003Cu) | *((long*)(  s.aBlock + s.ptXmlBuffer + 2)) - 0x002D005400500052L | *((long*)(  s.aBlock + s.ptXmlBuffer + 6)) - 0x004B004F004F0048L ) != 0 ) s.UnexpectedEndTag("RPT-HOOK");
				s.ptXmlBuffer+=10;
				if(  s.aBlock[s.ptXmlBuffer] == 62 ) s.ptXmlBuffer++; else s.FindNextRightAngleBracket();
			} // if( bScanEndTag )
		} else {
			// Stops at the first non-hook token. The list is trimmed and the tag stack is popped.
			if( obj.m_RPT_HOOK != null ) obj.m_RPT_HOOK.TrimExcess();
			s.ptTagsIdx--;
			break;
			} // else
		}// while IsAfterTag
	s.SkipWSChars();
	} else s.SkipWSChars();
// The wrapper is returned even when no hooks were found; its list is then still null.
return obj;
}

}
} // namespace ValreRex.ASLL
