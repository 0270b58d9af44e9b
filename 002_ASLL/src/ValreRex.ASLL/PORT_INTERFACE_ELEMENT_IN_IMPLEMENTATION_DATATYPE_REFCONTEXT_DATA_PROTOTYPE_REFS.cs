/*
 * Reads and writes a container element whose only content is a list of CONTEXT-DATA-PROTOTYPE-REF
 * child elements. ToXml calls ToXmlInner, which writes the opening tag, passes each non-null list
 * item to the child type's own ToXml and then writes the end tag. FromXml wraps a string in a
 * scanner and calls FromXmlInner. FromXmlInner loops over consecutive child start tags, has the
 * child type's FromXmlInner parse each one, then matches that child's end tag. The scanner's
 * DepthCnt and TagStack are raised before the child loop and lowered after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFS
{
#region Container

// References
protected List<PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF> m_CONTEXT_DATA_PROTOTYPE_REF;
/// <summary>
/// Null means no children. FromXmlInner creates the list only when the first child is read, and
/// ToXmlInner writes the same empty open/end pair for null and for an empty list.
/// </summary>
public List<PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF> CONTEXT_DATA_PROTOTYPE_REF { get { return this.m_CONTEXT_DATA_PROTOTYPE_REF; } set { this.m_CONTEXT_DATA_PROTOTYPE_REF = value; } }

// To XML
public
void ToXml( XmlStreamWriter sbXml, string sTag )
{
   StackHelper.CheckStack(); // This recursive method needs more stack space.
   ToXmlInner( sbXml, sTag );
   // ToXmlInner ends right after the end tag, and only this public entry adds the trailing CRLF.
   sbXml.Append( '\r', '\n' );
}	// void ToXml( XmlStreamWriter sbXml, string sTag )

// To XML
internal
void ToXmlInner( XmlStreamWriter sbXml, string sTag )
{
   // Only the opening tag is sized here: 5 fixed characters plus the tag, e.g. 5 + 26 = 31 for a
   // 26-character tag. Children and the end tag are appended by the calls that follow.
   int size= 5 // OPENING 
     + sTag.Length // Tag
   ;
   sbXml.Reserve( (uint)size); // Initialize sbXml, space for worst case scenario.

   sbXml.Append( '<' );
   sbXml.Append( sTag );
   sbXml.Append( '>', '\r', '\n' );

   if ( m_CONTEXT_DATA_PROTOTYPE_REF != null )
   {
   foreach ( PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF item
         in m_CONTEXT_DATA_PROTOTYPE_REF )
      {
      // Null entries are skipped, so they are not written as empty elements and do not come back
      // on parsing.
      if ( item != null )
      {
      item.ToXml( sbXml, "CONTEXT-DATA-PROTOTYPE-REF", "PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REFCONTEXT-DATA-PROTOTYPE-REFSCONTEXT-DATA-PROTOTYPE-REF");
      }
      }
   }

   sbXml.AppendEndTag( sTag );
}	// void ToXmlInner( XmlStreamWriter sbXml, string sTag )

// From XML
public static PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFS FromXml( string sXml )
{
	StackHelper.CheckStack();
	// The scanner gets the expected root tag name. The end-tag flag returned by FromXmlInner is
	// not used here.
	using ( global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner( sXml, "CONTEXT-DATA-PROTOTYPE-REFS", false ) )
	{
		bool bScanEndTag;
		return FromXmlInner( scanner, out bScanEndTag );
	}
}	// PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFS FromXml( string sXml )

// From XML
internal static unsafe
PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFS FromXmlInner( XmlScanner s, out bool bScanEndTag )
{
   PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFS 
      result= new PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFS();
   // The flag stays true unless the current character is something other than '>' and
   // ScanZSpaceRepeat returns false. When it is false, the child loop is skipped and an empty
   // result is returned.
   bScanEndTag = true;

   // Each character is one UTF-16 unit, so a character index is doubled to get the byte offset
   // into BufferPtr.
   if ( *(ushort*)(s.BufferPtr + (s.BufferIndex * 2)) == '>' ) // Test for empty element
      {
      s.BufferIndex += 1;
      }
   else
      {
      bScanEndTag = s.ScanZSpaceRepeat();
      }

   if ( bScanEndTag )
   {
   // Depth is raised and the child tag stored at the new depth before the loop. The matching
   // decrement comes after the loop inside this same branch, so the two must stay paired.
   s.DepthCnt++;
   s.TagStack[s.DepthCnt] = "CONTEXT-DATA-PROTOTYPE-REF";
   for ( ; ; ) // Repeat until false
      {
      s.ScanForMandatory( );

      // Makes sure 28 characters are readable before the wide reads below.
      s.Reserve( 28 ); // Enough for longest open tag

      // A child start is accepted only when '<' is followed by the expected characters and
      // ScanNameEqualSignAttribute(27u) also succeeds. The characters are compared four at a time
      // through 64-bit reads, then once through a 32-bit read. Any mismatch ends the loop with the
      // scanner left at that position.
      if (
            *(ushort*)(s.BufferPtr + (s.BufferIndex * 2)) != '<'
         || *(ushort*)(s.BufferPtr + ((s.BufferIndex+ 1) * 2)) != 'C'
         || *(long *)(s.BufferPtr + ((s.BufferIndex+ 1) * 2)) != 0x54004E004F0043L
         || *(long *)(s.BufferPtr + ((s.BufferIndex+ 1+ 4) * 2)) != 0x2D005400580045L
         || *(long *)(s.BufferPtr + ((s.BufferIndex+ 1+ 8) * 2)) != 0x41005400410044L
         || *(long *)(s.BufferPtr + ((s.BufferIndex+ 1+12) * 2)) != 0x4F00520050002DL
            || *(long *)(s.BufferPtr + ((s.BufferIndex+ 1+16) * 2)) != 0x590054004F0054L
            || *(long *)(s.BufferPtr + ((s.BufferIndex+ 1+20) * 2)) != 0x52002D00450050L
         || *(uint*)(s.BufferPtr + ((s.BufferIndex+ 1+24) * 2)) != 0x460045u
         || !s.ScanNameEqualSignAttribute( 27u )
         )
      break;
   // 27 is the '<' plus the 26 characters of the name, so the child parser starts right after the
   // name.
   s.BufferIndex += 27u; // "CONTEXT-DATA-PROTOTYPE-REF"

	   if ( result.m_CONTEXT_DATA_PROTOTYPE_REF == null )
	      {
	      result.m_CONTEXT_DATA_PROTOTYPE_REF= new List<PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF>();
	      }
	   bool scanEndTag;
	   // The child reports through scanEndTag whether its closing tag still has to be matched.
	   // Only in that case is the end tag checked here.
	   result.m_CONTEXT_DATA_PROTOTYPE_REF.Add( PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF.FromXmlInner( s, out scanEndTag ) );
	   if ( scanEndTag )
	   {
         s.Reserve( 29 ); // Enough for longest end tag
         // One 32-bit read and several 64-bit reads check the closing tag. On mismatch,
         // ScanNotEqual is called with the expected name. 28 characters (2 + 26) are then skipped.
         if ( *(uint*)(s.BufferPtr + (s.BufferIndex * 2)) != 0x2F003Cu
	            || *(long *)(s.BufferPtr + ((s.BufferIndex+ 2) * 2)) != 0x54004E004F0043L
	            || *(long *)(s.BufferPtr + ((s.BufferIndex+ 6) * 2)) != 0x2D005400580045L
	            || *(long *)(s.BufferPtr + ((s.BufferIndex+10) * 2)) != 0x41005400410044L
               || *(long *)(s.BufferPtr + ((s.BufferIndex+14) * 2)) != 0x4F00520050002DL
               || *(long *)(s.BufferPtr + ((s.BufferIndex+18) * 2)) != 0x590054004F0054L
	            || *(long *)(s.BufferPtr + ((s.BufferIndex+22) * 2)) != 0x52002D00450050L
	            || *(uint*)(s.BufferPtr + ((s.BufferIndex+26) * 2)) != 0x460045u
   	            )
   	      s.ScanNotEqual( "CONTEXT-DATA-PROTOTYPE-REF" );

         s.BufferIndex += 28u;
         // A '>' directly after the name is consumed here. Any other character is left to
         // ScanTagEnd.
         if ( *(ushort*)(s.BufferPtr + (s.BufferIndex * 2)) == '>' ) // Test for empty element
            {
            s.BufferIndex += 1;
            }
         else
            {
            s.ScanTagEnd();
            }
	      }
	   }

	   if ( result.m_CONTEXT_DATA_PROTOTYPE_REF != null )
	   {
	   // The list is only appended to during parsing, so its spare capacity is released once the
	   // loop is done.
	   result.m_CONTEXT_DATA_PROTOTYPE_REF.TrimExcess();
	   }
   s.DepthCnt--;
   s.ScanForMandatory( );

   }
	else
   {
   s.ScanForMandatory( );

   }

   return result;
}	// PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFS FromXmlInner( XmlScanner s, out bool bScanEndTag )
#endregion	Container

// Constructor
   public
   PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFS( )
   {}	// PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFS()
}
}
