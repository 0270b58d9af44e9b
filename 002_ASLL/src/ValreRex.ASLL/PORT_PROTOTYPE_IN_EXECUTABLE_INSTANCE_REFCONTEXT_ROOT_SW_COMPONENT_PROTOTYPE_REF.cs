/*
 * Serializes to XML text, and parses back from it, two reference elements that hold an enum-valued
 * DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value.
 * Writing goes from the public ToXml to ToXml__TREF, which reserves space and emits the start tag,
 * the attributes, the text and the end tag. Parsing goes from the public FromXml(string) to the
 * scanner-based FromXml, which loops over attributes, rejects duplicates and a missing DEST, and
 * then reads the element text. The two classes differ only in the DEST enum and its lookup table,
 * the type name and the root tag given to the scanner.
 */
using ValreRex.Xml.Dialects.File_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF;
using System;

namespace ValreRex.ASLL
{
	public partial class PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF : ARRefBase
	{
		/// <summary>
		/// Name of the destination element. The destination shall point to an element of type: ROOT-SW-COMPONENT-PROTOTYPE
		/// </summary>
		protected ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content of the element, written between the start and end tags; null means no text
		/// is written.
		/// </summary>
		protected string m_Value;
		
		
		public ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get{ return m_DEST;}
			set{ m_DEST = value;}
		}
		
		public string Value
		{
			get{ return m_Value;}
			set{ m_Value = value;}
		}
		
		/// <summary>
		/// Writes one complete element followed by a CR LF pair, so each element ends on its own
		/// line.
		/// </summary>
		public override void ToXml( global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
		{
			// The license check runs before anything is written to sbXml.
			LicenseGuard.Check();
			this.ToXml__TREF( sbXml, sTag, sType );
			sbXml.Add( '\r', '\n' );
		}
		
		/// <summary>
		/// Writes the element with no trailing line break, leaving that to ToXml. sType is the type
		/// the caller expects at this position.
		/// </summary>
		internal void ToXml__TREF( global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Estimates capacity as fixed counts plus eight per character of each non-null
			// attribute. With a 30-character tag and every attribute null, this gives 35 + 35 + 5
			// + 5 + 8 + 19 + 9 + 80 + 12 = 208.
			Int32 iSize =  (5 + sTag.Length)  +  (8 + 27)  +  (5 + ((m_S==null) ? 0:(m_S.Length*8)))  +  (5 + ((m_T==null) ? 0:(m_T.Length*8)))  +  (8 + ((m_BASE==null) ? 0:(m_BASE.Length*8)))  +  (19 + ((m_BLUEPRINT_VALUE==null) ? 0:(m_BLUEPRINT_VALUE.Length*8)))  +  (9 + ((m_INDEX==null) ? 0:(m_INDEX.Length*8)))  +  (80)  +  12;
			sbXml.Reserve( (UInt32)iSize );
			sbXml.Add( '<' );
			sbXml.Add( sTag );
			// xsi:type is emitted only when the caller's expected type differs from this class's
			// own type name, so a matching type produces no extra attribute.
			if( sType != "PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF" )
				sbXml.Add( " xsi:type=\"PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF\"" );
			sbXml.Add( " DEST=\"" );
				if( (Int32)m_DEST < 1 )
					sbXml.Add_EnumValue( EnumValueTables.ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES[(Int32)m_DEST] );
			sbXml.Add( '"' );
			// Each optional attribute is written only when its field is non-null. The value is
			// passed to Add_Directly as stored, so it must already be in the form the output
			// needs.
			if( m_S != null )
				{ sbXml.Add( " S=\"" ); sbXml.Add_Directly( m_S ); sbXml.Add( '"' ); }
			if( m_T != null )
				{ sbXml.Add( " T=\"" ); sbXml.Add_Directly( m_T ); sbXml.Add( '"' ); }
			if( m_BASE != null )
				{ sbXml.Add( " BASE=\"" ); sbXml.Add_Directly( m_BASE ); sbXml.Add( '"' ); }
			if( m_BLUEPRINT_VALUE != null )
				{ sbXml.Add( " BLUEPRINT-VALUE=\"" ); sbXml.Add_Directly( m_BLUEPRINT_VALUE ); sbXml.Add( '"' ); }
			if( m_INDEX != null )
				{ sbXml.Add( " INDEX=\"" ); sbXml.Add_Directly( m_INDEX ); sbXml.Add( '"' ); }
			// The start tag is always closed with '>' and a separate end tag follows, even when
			// there is no text.
			sbXml.Add( '>' );
			if( m_Value!=null ) sbXml.Add_Directly( m_Value );
			sbXml.AddEndTag( sTag );
		}
		
		
		
		/// <summary>
		/// Parses a standalone XML string. The flag reporting whether an end tag was scanned is
		/// discarded here.
		/// </summary>
		public static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF FromXml( string sXml )
		{
			LicenseGuard.Check();
			// The scanner is disposed when the using block ends, including when parsing throws.
			using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml,"CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF",false) )
			{
				Boolean b;
				return FromXml( s, out b );
			}
		}
		
		/// <summary>
		/// Parses attributes from the scanner's current position and then the text. bScanEndTag
		/// tells the caller whether the element had content to read (true) or ended another way, as
		/// decided by ScanStartTagEnd.
		/// </summary>
		internal unsafe static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF FromXml( global::Native.XmlStreamScanner s, out Boolean bScanEndTag )
		{
			PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF obj = new PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF();
			// Each flag records that its attribute has been seen, so a second occurrence throws
			// and a missing DEST is caught after the loop.
			Boolean _bHasDEST = false;
			Boolean _bHas_S = false;
			Boolean _bHas_T = false;
			Boolean _bHas_BASE = false;
			Boolean _bHas_BLUEPRINT_VALUE = false;
			Boolean _bHas_INDEX = false;
			
			// Runs once per attribute and exits only when the current position holds '>' or "/>".
			while( true )
			{
				s.SkipSpaces();
				// The widest comparison below reads 16 characters starting at Pos, which matches
				// the count reserved here.
				s.Reserve(16);
				// Set before matching, so errors raised while reading the DEST value name that
				// attribute.
				s.CurrentAttribute = "DEST";
				
				// The cheap test of the second character runs first. The wider test subtracts
				// constants from the loaded chunks and ORs the differences, so the result is zero
				// only when every chunk matches.
				if( *(UInt16*)(s.Ptr+s.Pos+1) == 'E' && ((((Int64*)(s.Ptr+s.Pos+0))[0]-23644254530502724L| (UInt32)(((UInt16*)(s.Ptr+s.Pos+4))[0]- '=')) == 0L) )
				{
					s.Pos+=5;
					// Pos has already moved past the name, so the reported location points after
					// it.
					if( _bHasDEST ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.XML_DUPLICATE_ATTRIBUTE, "DEST", s.Location );
					obj.m_DEST = (ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumValue(EnumValueTables.ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES);
					_bHasDEST = true;
					
				}
				else if( (*(UInt32*)(s.Ptr+s.Pos)==(UInt32)((((UInt32)'=') << 16) + ((UInt32)'S')))  )
				{
					// Skips the single-letter name and its '=' before the value is read.
					s.Pos+=2;
					if( _bHas_S ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.XML_DUPLICATE_ATTRIBUTE, "S", s.Location );
					s.CurrentAttribute = "S";
					obj.m_S = s.ReadAttributeValue();
					_bHas_S = true;
				}
				else if( (*(UInt32*)(s.Ptr+s.Pos)==(UInt32)((((UInt32)'=') << 16) + ((UInt32)'T')))  )
				{
					s.Pos+=2;
					if( _bHas_T ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.XML_DUPLICATE_ATTRIBUTE, "T", s.Location );
					s.CurrentAttribute = "T";
					obj.m_T = s.ReadAttributeValue();
					_bHas_T = true;
				}
				
				else if( *(UInt16*)(s.Ptr+s.Pos+1) == 'A' && ((((Int64*)(s.Ptr+s.Pos+0))[0]-19422129879580738L| (UInt32)(((UInt16*)(s.Ptr+s.Pos+4))[0]- '=')) == 0L) )
				{
					s.Pos+=5;
					if( _bHas_BASE ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.XML_DUPLICATE_ATTRIBUTE, "BASE", s.Location );
					s.CurrentAttribute = "BASE";
					obj.m_BASE = s.ReadAttributeValue();
					_bHas_BASE = true;
					
				}
				
				else if( *(UInt16*)(s.Ptr+s.Pos+1) == 'L' && (((*(Int64*)(s.Ptr+s.Pos+0)) - 19422138470236226L|(*(Int64*)(s.Ptr+s.Pos+4)) - 21955361721417808L|(*(Int64*)(s.Ptr+s.Pos+8)) - 18296242856329300L|(*(Int64*)(s.Ptr+s.Pos+12)) - 17170269937664076L) == 0L) )
				{
					// The 16-character match covers the name and its '=', so the position lands on
					// the value.
					s.Pos+=16;
					if( _bHas_BLUEPRINT_VALUE ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.XML_DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.Location );
					s.CurrentAttribute = "BLUEPRINT-VALUE";
					obj.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					_bHas_BLUEPRINT_VALUE = true;
					
				}
				else if( *(UInt16*)(s.Ptr+s.Pos+1) == 'N' && (((*(Int64*)(s.Ptr+s.Pos+0)) - 19422065455923273L | (Int64)((UInt32)(((UInt32*)(s.Ptr+s.Pos+4))[0]- ((((UInt32)'=') << 16) + ((UInt32)'X'))))) == 0L) )
				{
					// Six characters are consumed: the five-letter name and '='.
					s.Pos+=6;
					if( _bHas_INDEX ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.XML_DUPLICATE_ATTRIBUTE, "INDEX", s.Location );
					s.CurrentAttribute = "INDEX";
					obj.m_INDEX = s.ReadAttributeValue();
					_bHas_INDEX = true;
					
				}
				else if( *(UInt16*)(s.Ptr+s.Pos) ==   '>' || (*(UInt16*)(s.Ptr+s.Pos)=='/' && *(UInt16*)(s.Ptr+s.Pos+1)=='>') )break;
				else { s.CurrentAttribute = "INDEX"; s.SkipAttribute(); }
			}
			// Cleared so later errors are not attributed to an attribute.
			s.CurrentAttribute = null;
			// DEST is the only required attribute. The error names the element type, not the
			// attribute.
			if( !_bHasDEST ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.XML_MISSING_ATTRIBUTE, "PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", s.Location );
			
			// A bare '>' means the element has content. Otherwise ScanStartTagEnd decides whether
			// there is any.
			bScanEndTag = true;
			if( *(UInt16*)(s.Ptr+s.Pos) == '>' )
				s.Pos+=1;
			else
				bScanEndTag = s.ScanStartTagEnd();
				
			// Text is read only when content follows the start tag. Otherwise m_Value stays null.
			if( bScanEndTag )
			{
				String sFirstStringGet = s.ReadText();
				// The value is the first text chunk joined with whatever text remains, so text
				// split across reads is kept whole.
				obj.m_Value = sFirstStringGet + s.ReadRemainingText();
				s.SkipSpaces();
			}
			else
				s.SkipSpaces();
				
			// Returns the populated object with the scanner positioned after trailing whitespace.
			return obj;
		}
	} //End of class
	
	public partial class PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF : ARRefBase
	{
		/// <summary>
		/// Name of the destination element. The destination shall point to an element of type: SW-COMPONENT-PROTOTYPE
		/// </summary>
		protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Same role as in the class above: element text, with null meaning nothing is written.
		/// </summary>
		protected string m_Value;
		
		
		public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get{ return m_DEST;}
			set{ m_DEST = value;}
		}
		
		public string Value
		{
			get{ return m_Value;}
			set{ m_Value = value;}
		}
		
		/// <summary>
		/// Same write path as the root variant, but DEST is resolved through the
		/// SW_COMPONENT_PROTOTYPE__SUBTYPES table.
		/// </summary>
		public override void ToXml( global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
		{
			LicenseGuard.Check();
			this.ToXml__TREF( sbXml, sTag, sType );
			sbXml.Add( '\r', '\n' );
		}
		
		/// <summary>
		/// Emits the start tag, attributes, text and end tag without the trailing CR LF.
		/// </summary>
		internal void ToXml__TREF( global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Uses the same formula as the root variant with smaller fixed counts: a 30-character
			// tag with no attributes gives 35 + 30 + 5 + 5 + 8 + 19 + 9 + 72 + 12 = 195.
			Int32 iSize =  (5 + sTag.Length)  +  (8 + 22)  +  (5 + ((m_S==null) ? 0:(m_S.Length*8)))  +  (5 + ((m_T==null) ? 0:(m_T.Length*8)))  +  (8 + ((m_BASE==null) ? 0:(m_BASE.Length*8)))  +  (19 + ((m_BLUEPRINT_VALUE==null) ? 0:(m_BLUEPRINT_VALUE.Length*8)))  +  (9 + ((m_INDEX==null) ? 0:(m_INDEX.Length*8)))  +  (72)  +  12;
			sbXml.Reserve( (UInt32)iSize );
			sbXml.Add( '<' );
			sbXml.Add( sTag );
			// xsi:type is added only when the expected type differs from this class's own type
			// name.
			if( sType != "PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF" )
				sbXml.Add( " xsi:type=\"PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF\"" );
			sbXml.Add( " DEST=\"" );
				if( (Int32)m_DEST < 1 )
					sbXml.Add_EnumValue( EnumValueTables.SW_COMPONENT_PROTOTYPE__SUBTYPES[(Int32)m_DEST] );
			sbXml.Add( '"' );
			if( m_S != null )
				{ sbXml.Add( " S=\"" ); sbXml.Add_Directly( m_S ); sbXml.Add( '"' ); }
			if( m_T != null )
				{ sbXml.Add( " T=\"" ); sbXml.Add_Directly( m_T ); sbXml.Add( '"' ); }
			if( m_BASE != null )
				{ sbXml.Add( " BASE=\"" ); sbXml.Add_Directly( m_BASE ); sbXml.Add( '"' ); }
			if( m_BLUEPRINT_VALUE != null )
				{ sbXml.Add( " BLUEPRINT-VALUE=\"" ); sbXml.Add_Directly( m_BLUEPRINT_VALUE ); sbXml.Add( '"' ); }
			if( m_INDEX != null )
				{ sbXml.Add( " INDEX=\"" ); sbXml.Add_Directly( m_INDEX ); sbXml.Add( '"' ); }
			sbXml.Add( '>' );
			if( m_Value!=null ) sbXml.Add_Directly( m_Value );
			sbXml.AddEndTag( sTag );
		}
		
		
		
		public static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF FromXml( string sXml )
		{
			LicenseGuard.Check();
			// The scanner is opened with this class's root tag rather than the root-prototype one.
			using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml,"CONTEXT-COMPONENT-PROTOTYPE-REF",false) )
			{
				Boolean b;
				return FromXml( s, out b );
			}
		}
		
		/// <summary>
		/// Same scanning steps as the root variant, except that DEST is read through a different
		/// enum table.
		/// </summary>
		internal unsafe static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF FromXml( global::Native.XmlStreamScanner s, out Boolean bScanEndTag )
		{
			PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF obj = new PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF();
			Boolean _bHasDEST = false;
			Boolean _bHas_S = false;
			Boolean _bHas_T = false;
			Boolean _bHas_BASE = false;
			Boolean _bHas_BLUEPRINT_VALUE = false;
			Boolean _bHas_INDEX = false;
			
			while( true )
			{
				s.SkipSpaces();
				// Reserves 16 characters, enough for the longest attribute comparison in this
				// loop.
				s.Reserve(16);
				s.CurrentAttribute = "DEST";
				
				// The second character is checked before the combined chunk comparison, which is
				// zero only on a full match.
				if( *(UInt16*)(s.Ptr+s.Pos+1) == 'E' && ((((Int64*)(s.Ptr+s.Pos+0))[0]-23644254530502724L| (UInt32)(((UInt16*)(s.Ptr+s.Pos+4))[0]- '=')) == 0L) )
				{
					s.Pos+=5;
					if( _bHasDEST ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.XML_DUPLICATE_ATTRIBUTE, "DEST", s.Location );
					obj.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumValue(EnumValueTables.SW_COMPONENT_PROTOTYPE__SUBTYPES);
					_bHasDEST = true;
					
				}
				else if( (*(UInt32*)(s.Ptr+s.Pos)==(UInt32)((((UInt32)'=') << 16) + ((UInt32)'S')))  )
				{
					s.Pos+=2;
					if( _bHas_S ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.XML_DUPLICATE_ATTRIBUTE, "S", s.Location );
					s.CurrentAttribute = "S";
					obj.m_S = s.ReadAttributeValue();
					_bHas_S = true;
				}
				else if( (*(UInt32*)(s.Ptr+s.Pos)==(UInt32)((((UInt32)'=') << 16) + ((UInt32)'T')))  )
				{
					s.Pos+=2;
					if( _bHas_T ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.XML_DUPLICATE_ATTRIBUTE, "T", s.Location );
					s.CurrentAttribute = "T";
					obj.m_T = s.ReadAttributeValue();
					_bHas_T = true;
				}
				
				else if( *(UInt16*)(s.Ptr+s.Pos+1) == 'A' && ((((Int64*)(s.Ptr+s.Pos+0))[0]-19422129879580738L| (UInt32)(((UInt16*)(s.Ptr+s.Pos+4))[0]- '=')) == 0L) )
				{
					s.Pos+=5;
					if( _bHas_BASE ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.XML_DUPLICATE_ATTRIBUTE, "BASE", s.Location );
					s.CurrentAttribute = "BASE";
					obj.m_BASE = s.ReadAttributeValue();
					_bHas_BASE = true;
					
				}
				
				else if( *(UInt16*)(s.Ptr+s.Pos+1) == 'L' && (((*(Int64*)(s.Ptr+s.Pos+0)) - 19422138470236226L|(*(Int64*)(s.Ptr+s.Pos+4)) - 21955361721417808L|(*(Int64*)(s.Ptr+s.Pos+8)) - 18296242856329300L|(*(Int64*)(s.Ptr+s.Pos+12)) - 17170269937664076L) == 0L) )
				{
					s.Pos+=16;
					if( _bHas_BLUEPRINT_VALUE ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.XML_DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.Location );
					s.CurrentAttribute = "BLUEPRINT-VALUE";
					obj.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					_bHas_BLUEPRINT_VALUE = true;
					
				}
				else if( *(UInt16*)(s.Ptr+s.Pos+1) == 'N' && (((*(Int64*)(s.Ptr+s.Pos+0)) - 19422065455923273L | (Int64)((UInt32)(((UInt32*)(s.Ptr+s.Pos+4))[0]- ((((UInt32)'=') << 16) + ((UInt32)'X'))))) == 0L) )
				{
					s.Pos+=6;
					if( _bHas_INDEX ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.XML_DUPLICATE_ATTRIBUTE, "INDEX", s.Location );
					s.CurrentAttribute = "INDEX";
					obj.m_INDEX = s.ReadAttributeValue();
					_bHas_INDEX = true;
					
				}
				else if( *(UInt16*)(s.Ptr+s.Pos) ==   '>' || (*(UInt16*)(s.Ptr+s.Pos)=='/' && *(UInt16*)(s.Ptr+s.Pos+1)=='>') )break;
				else { s.CurrentAttribute = "INDEX"; s.SkipAttribute(); }
			}
			s.CurrentAttribute = null;
			// Parsing fails here if the loop ended without seeing DEST.
			if( !_bHasDEST ) throw new global::ValreRex.Xml.Helper.XmlScanException( global::ValreRex.Xml.Helper.Error.XML_MISSING_ATTRIBUTE, "PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF", s.Location );
			
			bScanEndTag = true;
			// A bare '>' is consumed directly. Any other ending is left to ScanStartTagEnd.
			if( *(UInt16*)(s.Ptr+s.Pos) == '>' )
				s.Pos+=1;
			else
				bScanEndTag = s.ScanStartTagEnd();
				
			if( bScanEndTag )
			{
				String sFirstStringGet = s.ReadText();
				// Joins the first text chunk with the rest of the text to form the full value.
				obj.m_Value = sFirstStringGet + s.ReadRemainingText();
				s.SkipSpaces();
			}
			else
				s.SkipSpaces();
				
			return obj;
		}
	} //End of class
	
} //End of namespace ValreRex.ASLL
