/*
 * Holds one role reference: an enum DEST attribute, optional string attributes S, T, BASE,
 * BLUEPRINT-VALUE and INDEX that live in ARRefBase, and a text value. The writer emits the present
 * attributes, escapes the text and closes the tag. The parser reads attributes in any order and
 * throws on a repeated one. It skips unknown attributes, requires DEST, and then reads the text
 * and any CDATA. The container parser calls the internal parser with a shared scanner, which is
 * left just past this element's content.
 */
using ValreRex.Xml.Dialects.File_ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REF;
using ValreRex.Xml.Helper ;

namespace ValreRex.ASLL
{
public class ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REF : ARRefBase
{

#region member declarations

/// <summary>
/// Required when parsing. When writing, its integer value indexes ARRs.ACL_ROLE__SUBTYPES_ENUM.
/// </summary>
protected ACL_ROLE__SUBTYPES_ENUM m_DEST;
/// <summary>
/// Element text. Null writes an empty body.
/// </summary>
protected string m_Value;

#endregion

#region property declarations

public ACL_ROLE__SUBTYPES_ENUM DEST
{
	get
	{
		return m_DEST;
	}

	set
	{
		m_DEST = value;
	}
}

public string Value
{
	get
	{
		return m_Value;
	}

	set
	{
		m_Value = value;
	}
}

#endregion

#region functions for serializing to xml



public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
{
	JG.StaticCheck.CallCheck();
	_ToXml( sbXml, sTag, sType )	;
	sbXml.Append( '\r', '\n' );
}

internal void _ToXml( XmlStreamWriter sbXml, string sTag, string sType )
{
	// Estimates the capacity as fixed overhead plus 8 slots per character of each present string.
	// With only S set to two characters and a 12-character tag, this gives 146.
	int nLenTag = 5 + sTag.Length + 8 + 8 + 5+(
		m_S==null ? 0 : m_S.Length * 8)+ 5+(
		m_T==null ? 0 : m_T.Length * 8)+ 8+(
		m_BASE==null ? 0 : m_BASE.Length * 8)+ 19+(
		m_BLUEPRINT_VALUE==null ? 0 : m_BLUEPRINT_VALUE.Length * 8)+ 9+(
		m_INDEX==null ? 0 : m_INDEX.Length * 8)
+ 39 + 12;
sbXml.EnsureCapacity( (uint)nLenTag );
	sbXml.Append( '<' );
	sbXml.Append( sTag );
	// The xsi:type attribute is written only when the caller's expected type name differs from
	// this class's name.
	if( sType != "ACL-PERMISSIONACL-ROLE-REFSACL-ROLE-REF" )
	{
		sbXml.Append( " xsi:type=\"ACL-PERMISSIONACL-ROLE-REFSACL-ROLE-REF\"" );
	}	//	end of if type different from base

	sbXml.Append( " DEST=\"" );
		// Only values below 1 are looked up in the table, and any other value writes an empty
		// DEST.
		if( (int)m_DEST < 1 )
		{
			sbXml.AppendRaw( ARRs.ACL_ROLE__SUBTYPES_ENUM[ (int)m_DEST ] );
		}
sbXml.Append( '"' );
	// Each optional attribute is omitted when null, and its value is escaped through
	// AppendXmlText.
	if( m_S != null)
	{
		sbXml.Append( " S=\"" );
		sbXml.AppendXmlText( m_S );
		sbXml.Append( '"' );
	}
	if( m_T != null)
	{
		sbXml.Append( " T=\"" );
		sbXml.AppendXmlText( m_T );
		sbXml.Append( '"' );
	}
	if( m_BASE != null)
	{
		sbXml.Append( " BASE=\"" );
		sbXml.AppendXmlText( m_BASE );
		sbXml.Append( '"' );
	}
	if( m_BLUEPRINT_VALUE != null)
	{
		sbXml.Append( " BLUEPRINT-VALUE=\"" );
		sbXml.AppendXmlText( m_BLUEPRINT_VALUE );
		sbXml.Append( '"' );
	}
	if( m_INDEX != null)
	{
		sbXml.Append( " INDEX=\"" );
		sbXml.AppendXmlText( m_INDEX );
		sbXml.Append( '"' );
	}
	sbXml.Append( '>' );
	if( m_Value != null)
	{
		sbXml.AppendXmlText( m_Value );
	}

	sbXml.AppendEndTag( sTag );

}
public static ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REF FromXml( string sXml )
{
	JG.StaticCheck.CallCheck();
	using( global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner( sXml, "ACL-ROLE-REF", false ) )
	{
		return _ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFFromXml( scan, out bool bIgnored );
	}
}


internal unsafe static ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REF _ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFFromXml( global::Native.XmlStreamScanner scan, out bool bScanEndTag )
{
	ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REF _ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFTemp = new ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REF();
	// These flags catch repeated attributes and confirm after the loop that DEST was present.
	bool bDEST = false;
	bool bS = false;
	bool bT = false;
	bool bBASE = false;
	bool bBLUEPRINT_VALUE = false;
	bool bINDEX = false;

	for(;;)
	{
		 scan._SkipBlanksUntilData();
		// Sixteen characters cover the longest test below, the fifteen-character BLUEPRINT-VALUE
		// plus '='.
		scan._AnsureDataLenAtLeast( 16 );

		scan.m_sTag = "DEST";
		// A single-character check runs first, then four characters in one 64-bit read, then '='
		// at offset 4. Adding 5 skips the name and the '='.
		if( ( scan.m_pcData[scan.m_nCharIndex+1] == 'E') && (
	((*(long*)&scan.m_pcData[scan.m_nCharIndex + 0 ]) ^ 0x0054005300450044L)==0)&& (scan.m_pcData[scan.m_nCharIndex+4] =='=')
		)
		{
			
			scan.m_nCharIndex += 5;
			// A second DEST throws BadAttributesWrongSequence. The same rule applies to every
			// attribute below.
			if( bDEST) throw new XmlScanException( Error.BadAttributesWrongSequence, "DEST", scan.m_nPosition );
			_ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFTemp.m_DEST =(ACL_ROLE__SUBTYPES_ENUM)scan._ScanEnumValue( ARRs.ACL_ROLE__SUBTYPES_ENUM);

			bDEST = true;
			continue;
		}

		scan.m_sTag = "S";
		// The one-letter name and '=' are read as a single 32-bit value.
		if( *(uint*)&scan.m_pcData[scan.m_nCharIndex] == 0x3D0053u)
		{
			
			scan.m_nCharIndex += 2;
			if( bS) throw new XmlScanException( Error.BadAttributesWrongSequence, "S", scan.m_nPosition );
			{string strTemp = scan.ScanString();_ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFTemp.m_S = strTemp;}

			bS = true;
			continue;
		}

		scan.m_sTag = "T";
		if( *(uint*)&scan.m_pcData[scan.m_nCharIndex] == 0x3D0054u)
		{
			
			scan.m_nCharIndex += 2;
			if( bT) throw new XmlScanException( Error.BadAttributesWrongSequence, "T", scan.m_nPosition );
			{string strTemp = scan.ScanString();_ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFTemp.m_T = strTemp;}

			bT = true;
			continue;
		}

		scan.m_sTag = "BASE";
		if( ( scan.m_pcData[scan.m_nCharIndex+1] == 'A') && (
	((*(long*)&scan.m_pcData[scan.m_nCharIndex + 0 ]) ^ 0x0045005300410042L)==0)&& (scan.m_pcData[scan.m_nCharIndex+4] =='=')
		)
		{
			
			scan.m_nCharIndex += 5;
			if( bBASE) throw new XmlScanException( Error.BadAttributesWrongSequence, "BASE", scan.m_nPosition );
			{string strTemp = scan.ScanString();_ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFTemp.m_BASE = strTemp;}

			bBASE = true;
			continue;
		}

		scan.m_sTag = "BLUEPRINT-VALUE";
		// Four 64-bit reads cover all sixteen characters, including the '='.
		if( ( scan.m_pcData[scan.m_nCharIndex+1] == 'L') && (
	((((*(long*)&scan.m_pcData[scan.m_nCharIndex +  0 ]) ^  0x00450055004C0042L) | ((*(long*)&scan.m_pcData[scan.m_nCharIndex +  4])^ 0x004E004900520050L)) |((*(long*)&scan.m_pcData[scan.m_nCharIndex +  8])^ 0x00410056002D0054L) | ((*(long*)&scan.m_pcData[scan.m_nCharIndex + 12])^ 0x003D00450055004CL))==0)
		)
		{
			
			scan.m_nCharIndex += 16;
			if( bBLUEPRINT_VALUE) throw new XmlScanException( Error.BadAttributesWrongSequence, "BLUEPRINT-VALUE", scan.m_nPosition );
			{string strTemp = scan.ScanString();_ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFTemp.m_BLUEPRINT_VALUE = strTemp;}

			bBLUEPRINT_VALUE = true;
			continue;
		}

		scan.m_sTag = "INDEX";
		// A 64-bit read plus a 32-bit read cover six characters: five letters and '='.
		if( ( scan.m_pcData[scan.m_nCharIndex+1] == 'N') && (
	((((*(long*)&scan.m_pcData[scan.m_nCharIndex + 0 ]) ^ 0x00450044004E0049L) | ((*(uint*)&scan.m_pcData[scan.m_nCharIndex + 4])^0x003D0058u))==0))
		)
		{
			
			scan.m_nCharIndex += 6;
			if( bINDEX) throw new XmlScanException( Error.BadAttributesWrongSequence, "INDEX", scan.m_nPosition );
			{string strTemp = scan.ScanString();_ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFTemp.m_INDEX = strTemp;}

			bINDEX = true;
			continue;
		}
		// Attribute scanning stops at '>' or '/>'. Anything else is skipped as an unknown
		// attribute rather than rejected.
		if( (*(ushort*)&scan.m_pcData[scan.m_nCharIndex]== 0x3Eu)||((*(ushort*)&scan.m_pcData[scan.m_nCharIndex]== 0x2Fu)&&(*(ushort*)&scan.m_pcData[scan.m_nCharIndex+1]== 0x3Eu)))
			break;
		scan._SkipUnknownAttribute();
	}

	scan.m_sTag = null;
	// This check runs after the loop, so DEST may appear anywhere among the attributes.
	if( bDEST == false) throw new XmlScanException( Error.AttributeNotFound, "ACL-PERMISSIONACL-ROLE-REFSACL-ROLE-REF", scan.m_nPosition );
bScanEndTag = true;
// A '>' is consumed directly. Otherwise _ScanTagEnd decides whether content follows.
if( *(ushort*)&scan.m_pcData[scan.m_nCharIndex]== 0x3Eu)
{
scan.m_nCharIndex++;
}
else
bScanEndTag = scan._ScanTagEnd();

if( bScanEndTag)
{
string strTemp = scan._ScanPCData();
// Value is the character data with any CDATA text appended. When there is no content, Value stays
// null.
_ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFTemp.m_Value = strTemp + scan._ScanCDataTag();
	scan._SkipBlanksUntilData();
}
else scan._SkipBlanksUntilData();
	return _ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REFTemp;
}
#endregion


} // end of class definition ACL-PERMISSIONACL-ROLE-REFSACL-ROLE-REF


} // end of namespace ASLL
