/*
 * Writes and parses an XML element that holds a list of role-reference child elements. Writing
 * emits the caller's tag, each non-null child through the child type's own writer, and then the
 * end tag. Parsing wraps a string in a scanner and hands it to the internal parser. That parser
 * reads consecutive matching child elements and delegates each one to the child type's internal
 * parser. The scanner's position, nesting level and tag stack are advanced in place, so each
 * parser must be entered with the scanner at the end of a start tag name.
 */
using ValreRex.Xml.Dialects.File_ACL_PERMISSIONACL_ROLE_REFS;
using System.Collections.Generic;


using ValreRex.Xml.Helper ;

namespace ValreRex.ASLL
{
public partial class ACL_PERMISSIONACL_ROLE_REFS
{

#region member declarations

/// <summary>
/// Stays null until parsing finds a child or a caller assigns a list, and the writer treats null as
/// having no children.
/// </summary>
protected List<ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REF> m_ACL_ROLE_REF;

#endregion

#region property declarations

public List<ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REF> ACL_ROLE_REF
{
	get
	{
		return m_ACL_ROLE_REF;
	}

	set
	{
		m_ACL_ROLE_REF = value;
	}
}

#endregion

#region functions for serializing to xml



public void ToXml( XmlStreamWriter sbXml, string sTag )
{
	JG.StaticCheck.CallCheck();
	_ToXml( sbXml, sTag )	;
	sbXml.Append( '\r', '\n' );
}

internal void _ToXml( XmlStreamWriter sbXml, string sTag )
{
	// Reserves the tag length plus 5 fixed characters for the opening tag, so a one-character tag
	// reserves 6.
	int nLenTag = 5 + sTag.Length;
sbXml.EnsureCapacity( (uint)nLenTag );
	sbXml.Append( '<' );
	sbXml.Append( sTag );
	sbXml.Append( '>', '\r', '\n' );
	if( m_ACL_ROLE_REF != null )
	{
		foreach( ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REF _ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFIter in m_ACL_ROLE_REF )
		{
			// Null entries are skipped, so a list holding nulls writes fewer elements than its
			// Count.
			if( _ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFIter != null)
			_ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFIter.ToXml( sbXml, "ACL-ROLE-REF", "ACL-PERMISSIONACL-ROLE-REFSACL-ROLE-REF");
		}
	}

	sbXml.AppendEndTag( sTag );

}
public static ACL_PERMISSIONACL_ROLE_REFS FromXml( string sXml )
{
	JG.StaticCheck.CallCheck();
	using( global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner( sXml, "ACL-ROLE-REFS", false ) )
	{
		return _ACL_PERMISSIONACL_ROLE_REFSFromXml( scan, out bool bIgnored );
	}
}


internal unsafe static ACL_PERMISSIONACL_ROLE_REFS _ACL_PERMISSIONACL_ROLE_REFSFromXml( global::Native.XmlStreamScanner scan, out bool bScanEndTag )
{
	ACL_PERMISSIONACL_ROLE_REFS _ACL_PERMISSIONACL_ROLE_REFSTemp = new ACL_PERMISSIONACL_ROLE_REFS();

bScanEndTag = true;
// A '>' right here is consumed directly, and otherwise _ScanStartTagEnd decides. A false result
// skips the child loop and leaves the list null.
if( *(ushort*)&scan.m_pcData[scan.m_nCharIndex]== 0x3Eu)
{
scan.m_nCharIndex++;
}
else
bScanEndTag = scan._ScanStartTagEnd();

if( bScanEndTag)
{
// The nesting level is raised and the child tag pushed before any child is scanned. The level is
// lowered again after the loop.
scan.m_nLevel++;scan.m_asTagStack[scan.m_nLevel]="ACL-ROLE-REF";
while( true )
{
	scan._SkipBlanksUntilData();
	// Keeps enough characters buffered for the wide unsafe reads in the match below.
	scan._AnsureDataLenAtLeast( 14);

	// After '<', the name is compared in three 64-bit reads of four characters each. The XOR
	// results are OR-ed, so the test is zero only if all twelve characters match. _IsTagNameEnd
	// then rejects longer names that share this prefix. Any other element, or the parent's closing
	// tag, ends the loop.
	if( scan.m_pcData[scan.m_nCharIndex] == '<' && scan.m_pcData[scan.m_nCharIndex+1] == 'A' &&
((( (*(long*)&scan.m_pcData[scan.m_nCharIndex + 1 ]) ^  0x002D004C00430041L) | ((*(long*)&scan.m_pcData[scan.m_nCharIndex +  5])^ 0x0045004C004F0052L)) | ((*(long*)&scan.m_pcData[scan.m_nCharIndex +  9])^ 0x004600450052002DL))==0&&scan._IsTagNameEnd( 13u ))
	{
		scan.m_nCharIndex += 13;
		// The list is created lazily, so an element with no children keeps it null.
		if( _ACL_PERMISSIONACL_ROLE_REFSTemp.m_ACL_ROLE_REF == null) _ACL_PERMISSIONACL_ROLE_REFSTemp.m_ACL_ROLE_REF = new List<ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REF>( );
		ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REF _ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFTemp;
		_ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFTemp = ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REF._ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFFromXml( scan, out bool bIgnored );
		_ACL_PERMISSIONACL_ROLE_REFSTemp.m_ACL_ROLE_REF.Add( _ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFTemp );
		// When the child reports content to close, its closing tag is read here. A mismatch is
		// passed to _ScanEndTag, and the index then moves past the 14-character closing sequence.
		if( bIgnored )
		{
			scan._AnsureDataLenAtLeast( 15 );
			if(((*(uint*)&scan.m_pcData[scan.m_nCharIndex] ^0x002F003Cu)  | (*(long*)&scan.m_pcData[scan.m_nCharIndex + 2 ]^ 0x002D004C00430041L)| (*(long*)&scan.m_pcData[scan.m_nCharIndex + 6 ]^ 0x0045004C004F0052L)| (*(long*)&scan.m_pcData[scan.m_nCharIndex + 10 ]^ 0x004600450052002DL)) != 0)
			{
				scan._ScanEndTag( "ACL-ROLE-REF" );
			}
			scan.m_nCharIndex += 14					;
			if( *(ushort*)&scan.m_pcData[scan.m_nCharIndex]== 0x3Eu)
			{
			scan.m_nCharIndex++;
			}
			else
				scan._ScanClosingTagEnd();
		}
		continue;
	}
	break;
}
		// Drops spare list capacity once no more children can be added.
		if( _ACL_PERMISSIONACL_ROLE_REFSTemp.m_ACL_ROLE_REF != null) _ACL_PERMISSIONACL_ROLE_REFSTemp.m_ACL_ROLE_REF.TrimExcess();
	scan.m_nLevel--;
	scan._SkipBlanksUntilData();
}
else scan._SkipBlanksUntilData();
	return _ACL_PERMISSIONACL_ROLE_REFSTemp;
}
#endregion


} // end of class definition ACL-PERMISSIONACL-ROLE-REFS


} // end of namespace ASLL
