/*
 * Serializes and parses a reference element that has a mandatory DEST enumeration attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml adds a
 * CRLF after ToXmlInner. ToXmlInner reserves space, writes the attributes in a fixed order, then
 * the escaped text and the end tag. FromXmlInner accepts attributes in any order: a loop tries
 * each known name in turn, skips unknown ones and throws on duplicates. It then requires DEST,
 * reads the text, and returns through its out flag whether the caller must still match the closing
 * tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFPORT_INTERFACE_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFPORT_INTERFACE_REF : ARRefBase
{
   #region Container

   // Attributes
   protected 
	   PORT_INTERFACE__SUBTYPES_ENUM m_DEST;
	/// <summary>
	/// DEST is always written. Only values below 57 are looked up in
	/// EnumTables.PortInterfaceSubtypes, and any other value produces DEST="".
	/// </summary>
	public PORT_INTERFACE__SUBTYPES_ENUM DEST { get { return this.m_DEST; } set { this.m_DEST = value; } }

	// Char strings
	protected 
		string m_Value;
	/// <summary>
	/// When parsed, this holds the name returned by ScanName followed by the text returned by
	/// GetText. When null, nothing is written between the tags.
	/// </summary>
	public string Value { get { return this.m_Value; } set { this.m_Value = value; } }

	// To XML
	public override
	void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
	{
	   StackHelper.CheckStack(); // This recursive method needs more stack space.
	   ToXmlInner( sbXml, sTag, sType );
	   sbXml.Append( '\r', '\n' );
	}	// public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )

	// To XML
	internal
	void ToXmlInner( XmlStreamWriter sbXml, string sTag, string sType )
	{
	
	   // The size is the fixed parts plus 8 per character of each non-null string. With an
	   // 18-character tag and all strings null: 5 + 18 + 8 + 55 + 5 + 5 + 8 + 19 + 9 + 71 + 12 =
	   // 215. An S of two characters adds 16.
	   int size= 5 // OPENING 
	     + sTag.Length // Tag
	     + 8 // DEST=\"
	     + 55 // DEST
	     + 5 // =\"
	     + ((m_S != null ? m_S.Length * 8 : 0 ) ) // S
	     + 5 // =\"
	     + ((m_T != null ? m_T.Length * 8 : 0 ) ) // T
	     + 8 // BASE=\"
	     + ((m_BASE != null ? m_BASE.Length * 8 : 0 ) ) // BASE
	     + 19 // BLUEPRINT-VALUE=\"
	     + ((m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0 ) ) // BLUEPRINT-VALUE
	     + 9 // INDEX=\"
	     + ((m_INDEX != null ? m_INDEX.Length * 8 : 0 ) ) // INDEX
	     + 71 // END PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REFPORT-INTERFACE-REF
	     + 12
	   ;
	   sbXml.Reserve( (uint)size); // Initialize sbXml, space for worst case scenario.

	   sbXml.Append( '<' );
	   sbXml.Append( sTag );
   	
	// xsi:type is written only when the caller's expected type name differs from this class's type
	// name.
	if (sType != "PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REFPORT-INTERFACE-REF") {
	   	sbXml.Append( " xsi:type=\"PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REFPORT-INTERFACE-REF\"" );
	   }
	   sbXml.Append( " DEST=\"" );
	   if ( (int)m_DEST < 57 )
	   {
	   sbXml.AppendAscii( EnumTables.PortInterfaceSubtypes[(int)m_DEST] );
	   }
	   sbXml.Append( '"' );
   	
	// A null optional attribute is left out entirely, while an empty string still writes the
	// attribute with empty quotes.
	if ( m_S != null )
	   {
	   sbXml.Append( " S=\"" );
	   sbXml.AppendEscaped( m_S );
	   sbXml.Append( '"' );
	   }

	if ( m_T != null )
	   {
	   sbXml.Append( " T=\"" );
	   sbXml.AppendEscaped( m_T );
	   sbXml.Append( '"' );
	   }

	if ( m_BASE != null )
	   {
	   sbXml.Append( " BASE=\"" );
	   sbXml.AppendEscaped( m_BASE );
	   sbXml.Append( '"' );
	   }

	if ( m_BLUEPRINT_VALUE != null )
	   {
	   sbXml.Append( " BLUEPRINT-VALUE=\"" );
	   sbXml.AppendEscaped( m_BLUEPRINT_VALUE );
	   sbXml.Append( '"' );
	   }

	if ( m_INDEX != null )
	   {
	   sbXml.Append( " INDEX=\"" );
	   sbXml.AppendEscaped( m_INDEX );
	   sbXml.Append( '"' );
	   }

	   sbXml.Append( '>' );
	   
	if ( m_Value != null )
	{
	    sbXml.AppendEscaped( m_Value ); // Char string
	}

	   sbXml.AppendEndTag( sTag );
	}	// internal override void ToXmlInner( XmlStreamWriter sbXml, string sTag, string sType )

	// From XML
	public static PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFPORT_INTERFACE_REF FromXml( string sXml )
	{
		StackHelper.CheckStack();
		using ( global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner( sXml, "PORT-INTERFACE-REF", false ) )
		{
			bool bScanEndTag;
			return FromXmlInner( scanner, out bScanEndTag );
		}
	}	// PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFPORT_INTERFACE_REF FromXml( string sXml )

	// From XML
	internal static unsafe
	PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFPORT_INTERFACE_REF FromXmlInner( XmlScanner s, out bool bScanEndTag )
	{
	   PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFPORT_INTERFACE_REF 
	      result= new PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFPORT_INTERFACE_REF();
	   // One flag per attribute detects duplicates. After the loop only hasDest is checked,
	   // because DEST is the only required attribute.
	   bool hasDest= false; // Data element DEST
	   bool hasS= false; // Data element S
	   bool hasT= false; // Data element T
	   bool hasBase= false; // Data element BASE
	   bool hasBlueprintValue= false; // Data element BLUEPRINT-VALUE
	   bool hasIndex= false; // Data element INDEX

	   // Each pass matches at most one attribute. The nested else branches try DEST, S, T, BASE,
	   // BLUEPRINT-VALUE and INDEX in that order.
	   for ( ; ; ) // Repeat until not recognized
		{
	   s.ScanForMandatory( );

	   // The longest test, BLUEPRINT-VALUE, reads 16 characters, the same count it advances by.
	   s.Reserve( 16 ); // Enough for longest name
	   // AttrName is set before each candidate test and cleared after the loop.
	   s.AttrName= "DEST";
	   // The character at index+1 is checked first, before the 64-bit read of four characters and
	   // the '=' test at index+4. The advance of 5 covers those five characters.
	   if ( *(ushort*)(s.BufferPtr + ((s.BufferIndex +1) * 2)) == 'E' 
	      && *(long*)(s.BufferPtr + ((s.BufferIndex ) * 2)) == 0x54005300450044L
	         && *(ushort*)(s.BufferPtr + ((s.BufferIndex+4) * 2)) == '=' )
	      { // Data element DEST
	      s.BufferIndex += 5u;
	      if ( hasDest )
	         {
	         // A repeated attribute throws, naming the attribute and the scanner's current line.
	         throw new XmlScanException( Error.ErrorDataAttrAlreadyDefined, "DEST", s.LineNo );
	         }
	      // ScanEnumeration matches the value against the same table ToXmlInner writes from, and
	      // its result is cast to the enum.
	      result.m_DEST= (PORT_INTERFACE__SUBTYPES_ENUM)s.ScanEnumeration( EnumTables.PortInterfaceSubtypes );
	      hasDest= true;
	      }
	   else
	   {
	   s.AttrName= "S";
	   // A single 32-bit read checks two characters, which matches the advance of 2.
	   if ( *(uint*)(s.BufferPtr + (s.BufferIndex * 2)) == 0x3D0053u )
	      { // Data element S
	      s.BufferIndex += 2u;
	      if ( hasS )
	         {
	         throw new XmlScanException( Error.ErrorDataAttrAlreadyDefined, "S", s.LineNo );
	         }
	      result.m_S= s.ScanChars(); // Char string
	      hasS= true;
	      }
	   else
	   {
	   s.AttrName= "T";
	   if ( *(uint*)(s.BufferPtr + (s.BufferIndex * 2)) == 0x3D0054u )
	      { // Data element T
	      s.BufferIndex += 2u;
	      if ( hasT )
	         {
	         throw new XmlScanException( Error.ErrorDataAttrAlreadyDefined, "T", s.LineNo );
	         }
	      result.m_T= s.ScanChars(); // Char string
	      hasT= true;
	      }
	   else
	   {
	   s.AttrName= "BASE";
	   // BASE uses the same pattern as DEST: a one-character pre-check, a four-character read, '='
	   // at index+4, then an advance of 5.
	   if ( *(ushort*)(s.BufferPtr + ((s.BufferIndex +1) * 2)) == 'A' 
	      && *(long*)(s.BufferPtr + ((s.BufferIndex ) * 2)) == 0x45005300410042L
	         && *(ushort*)(s.BufferPtr + ((s.BufferIndex+4) * 2)) == '=' )
	      { // Data element BASE
	      s.BufferIndex += 5u;
	      if ( hasBase )
	         {
	         throw new XmlScanException( Error.ErrorDataAttrAlreadyDefined, "BASE", s.LineNo );
	         }
	      result.m_BASE= s.ScanChars(); // Char string
	      hasBase= true;
	      }
	   else
	   {
	   s.AttrName= "BLUEPRINT-VALUE";
	   // After the one-character pre-check, four 64-bit reads cover 16 characters, the same count
	   // the branch advances by.
	   if ( *(ushort*)(s.BufferPtr + ((s.BufferIndex +1) * 2)) == 'L' 
	      && *(long*)(s.BufferPtr + ((s.BufferIndex ) * 2)) == 0x450055004C0042L
	         && *(long*)(s.BufferPtr + ((s.BufferIndex+4) * 2)) == 0x4E004900520050L
	            && *(long*)(s.BufferPtr + ((s.BufferIndex+8) * 2)) == 0x410056002D0054L
	               && *(long*)(s.BufferPtr + ((s.BufferIndex+12) * 2)) == 0x3D00450055004CL )
	      { // Data element BLUEPRINT-VALUE
	      s.BufferIndex += 16u;
	      if ( hasBlueprintValue )
	         {
	         throw new XmlScanException( Error.ErrorDataAttrAlreadyDefined, "BLUEPRINT-VALUE", s.LineNo );
	         }
	      result.m_BLUEPRINT_VALUE= s.ScanChars(); // Char string
	      hasBlueprintValue= true;
	      }
	   else
	   {
	   s.AttrName= "INDEX";
	   // A 64-bit read of four characters plus a 32-bit read of two more cover the 6 characters
	   // that the branch then skips.
	   if ( *(ushort*)(s.BufferPtr + ((s.BufferIndex +1) * 2)) == 'N' 
	      && *(long*)(s.BufferPtr + ((s.BufferIndex ) * 2)) == 0x450044004E0049L
	         && *(uint*)(s.BufferPtr + ((s.BufferIndex+4) * 2)) == 0x3D0058u )
	      { // Data element INDEX
	      s.BufferIndex += 6u;
	      if ( hasIndex )
	         {
	         throw new XmlScanException( Error.ErrorDataAttrAlreadyDefined, "INDEX", s.LineNo );
	         }
	      result.m_INDEX= s.ScanChars(); // Char string
	      hasIndex= true;
	      }
	   else
	   {
	   // The loop ends only at '>' or '/>', which are left unconsumed. Anything else unrecognized
	   // is passed to SkipItem and the loop continues.
	   if ( *(ushort*)(s.BufferPtr + (s.BufferIndex * 2)) == '>' 
	         || *(ushort*)(s.BufferPtr + (s.BufferIndex * 2)) == '/' 
	            && *(ushort*)(s.BufferPtr + ((s.BufferIndex+ 1) * 2)) == '>' )
	         { // End of tag ...
	         break;
	         }
	      s.SkipItem();
	   }
	   }
	   }
	   }
	   }
	   }
	   }
	   s.AttrName= null; // No more attributes expected
	   // DEST is mandatory. If it is missing, the exception names the element type rather than the
	   // attribute.
	   if ( !hasDest )
	   {
	   throw new XmlScanException( Error.ErrorDataAttrNotDefined, "PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REFPORT-INTERFACE-REF", s.LineNo );
	   }

	   bScanEndTag= true;
	   // Only '>' or '/' can be here after the loop. A '>' is consumed directly, while for '/>'
	   // the result of ScanTagAnyDepth sets the flag.
	   if ( *(ushort*)(s.BufferPtr + (s.BufferIndex * 2)) == '>' ) // Test for empty element
	      {
	      s.BufferIndex += 1;
	      }
	   else
	      {
	      bScanEndTag= s.ScanTagAnyDepth();
	      }
	   if ( bScanEndTag )
	   {
	   string name = s.ScanName();// Start tag with same name
	   // The stored value is the ScanName result concatenated with the GetText result.
	   result.m_Value = name + s.GetText(); // Char string

	   s.ScanForMandatory( );

	   }
	   else
	   {
	   s.ScanForMandatory( );

	   }
	   // The caller reads bScanEndTag to decide whether it must still match this element's closing
	   // tag.
	   return result;
	}	// PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFPORT_INTERFACE_REF FromXmlInner( XmlScanner s, out bool bScanEndTag )
	#endregion	Container

	// Constructor
	   public
	   PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFPORT_INTERFACE_REF( )
	   {}	// PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFPORT_INTERFACE_REF()
}
}
