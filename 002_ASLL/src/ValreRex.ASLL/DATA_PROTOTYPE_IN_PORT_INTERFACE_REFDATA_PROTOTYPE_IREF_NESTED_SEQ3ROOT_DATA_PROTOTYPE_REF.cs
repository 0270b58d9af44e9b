/*
 * Serializes and parses two XML reference elements. Each element has a mandatory DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content.
 * ToXml checks the toolbox and hands off to ToXml_ASLL, which reserves writer space and then
 * writes the start tag, the attributes, the content and the end tag. FromXml wraps a string in a
 * scanner and calls FromXml__. FromXml__ matches attribute names by comparing packed characters,
 * rejects repeated attributes, requires DEST and then reads the inner text into Value. The two
 * classes differ only in DEST's enum type, its name table and its upper bound.
 */
using XmlContextReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3ROOT_DATA_PROTOTYPE_REF;
using System;
using System.Collections.Concurrent;





using static ValreRex.Util.GlobalLib;
using ValreRex.Xml.Helper;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Numerics;

namespace ValreRex.ASLL
{
	public partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3ROOT_DATA_PROTOTYPE_REF : ARRefBase
	{
		/// <summary>
		/// Written as the DEST attribute by looking up its name in table c.e.bn. FromXml__ fills it
		/// from the same table, so both directions share one mapping.
		/// </summary>
		protected AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM	m_DEST;
		public AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM DEST { get { return this.m_DEST;	} set { this.m_DEST = value ; } }

		/// <summary>
		/// Holds the element's text content. When it is null, ToXml_ASLL writes the tags with
		/// nothing between them.
		/// </summary>
		protected string	m_Value;
		public string Value { get { return this.m_Value;	} set { this.m_Value = value ; } }


		/// <summary>
		/// The toolbox check runs before any output. The element is followed by a CR LF pair, so
		/// each element written this way ends its own line.
		/// </summary>
		public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml , string sTag , string sType )
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require() ;
			this.ToXml_ASLL( sbXml, sTag , sType ) ;
			sbXml.Write( '\r', '\n' ) ;
		}

		internal void ToXml_ASLL( ValreRex.Xml.Helper.XmlStreamWriter sbXml , string sTag , string sType )
		{
			// Worst-case character count for one element, with 8 characters reserved per character
			// of each non-null optional string. For example, with tag "ROOT-DATA-PROTOTYPE-REF"
			// (23 characters) and every optional string null, the sum is
			// 5+23+8+8+24+5+5+8+19+9+12+90 = 216. An S of 10 characters adds 80 more.
			int alloc = 5 + sTag.Length + 8 + 8 + 24 + 5 + ( ( ( ( ( this.m_S == null ) ) ? ( 0 ) : ( ( this.m_S.Length * 8 ) ) ) ) ) + 5 + ( ( ( ( ( this.m_T == null ) ) ? ( 0 ) : ( ( this.m_T.Length * 8 ) ) ) ) ) + 8 + ( ( ( ( ( this.m_BASE == null ) ) ? ( 0 ) : ( ( this.m_BASE.Length * 8 ) ) ) ) ) + 19 + ( ( ( ( ( this.m_BLUEPRINT_VALUE == null ) ) ? ( 0 ) : ( ( this.m_BLUEPRINT_VALUE.Length * 8 ) ) ) ) ) + 9 + ( ( ( ( ( this.m_INDEX == null ) ) ? ( 0 ) : ( ( this.m_INDEX.Length * 8 ) ) ) ) ) + 12 + 90 ;
			// Reserving the whole estimate once lets the writes that follow, including
			// write_surely, run without growing the buffer piece by piece.
			sbXml.EnsureRemainingCharacters( (uint)(alloc)) ;
			sbXml.Write( '<' ) ;
			sbXml.Write( sTag ) ;
			// The xsi:type attribute is written only when the caller expects a different type
			// name. A caller that already expects this exact type gets a bare tag.
			if( sType != "DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQ3ROOT-DATA-PROTOTYPE-REF" )
				sbXml.Write( " xsi:type=\"DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQ3ROOT-DATA-PROTOTYPE-REF\"" );
			sbXml.Write( " DEST=\"" ) ;
			// Only enum values below 6 are looked up in c.e.bn. A value of 6 or more writes the
			// attribute with nothing between its quotes.
			if( (int)(this.m_DEST) < 6 )
				sbXml.write_surely((c.e.bn[(int)(this.m_DEST)])) ;
			sbXml.Write( '"' ) ;
			// Each optional attribute is written only when its string is non-null. An empty string
			// still produces the attribute with an empty value.
			if( this.m_S != null )
			{
				sbXml.Write( " S=\"" ) ;
				sbXml.Write( this.m_S );
				sbXml.Write( '"' ) ;
			}
			if( this.m_T != null )
			{
				sbXml.Write( " T=\"" ) ;
				sbXml.Write( this.m_T );
				sbXml.Write( '"' ) ;
			}
			if( this.m_BASE != null )
			{
				sbXml.Write( " BASE=\"" ) ;
				sbXml.Write( this.m_BASE );
				sbXml.Write( '"' ) ;
			}
			if( this.m_BLUEPRINT_VALUE != null )
			{
				sbXml.Write( " BLUEPRINT-VALUE=\"" ) ;
				sbXml.Write( this.m_BLUEPRINT_VALUE );
				sbXml.Write( '"' ) ;
			}
			if( this.m_INDEX != null )
			{
				sbXml.Write( " INDEX=\"" ) ;
				sbXml.Write( this.m_INDEX );
				sbXml.Write( '"' ) ;
			}
			sbXml.Write( '>' ) ;
			if( this.m_Value != null )
				sbXml.Write( this.m_Value );
			// The end tag uses the same sTag as the start tag, so the element name is chosen by
			// the caller and not by the class.
			sbXml.WriteEnd( sTag );
		}

		/// <summary>
		/// The scanner is created with "ROOT-DATA-PROTOTYPE-REF" as its tag name and is disposed
		/// after parsing. Whether the end tag was scanned is discarded here because no outer
		/// element needs it.
		/// </summary>
		public static DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3ROOT_DATA_PROTOTYPE_REF FromXml(   string sXml )
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require() ;
			using( var xr = new XmlContextReader( sXml, "ROOT-DATA-PROTOTYPE-REF" , false) )
				return FromXml__(  xr , out _ ) ;
		}

		/// <summary>
		/// Parses the attributes one at a time until '&gt;' or '/&gt;' is reached, then reads the
		/// content. The out flag tells the caller whether the element has a body whose end tag
		/// still has to be scanned.
		/// </summary>
		internal static unsafe DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3ROOT_DATA_PROTOTYPE_REF FromXml__(   XmlContextReader reader , out bool bScanEndTag )
		{
			var result = new DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3ROOT_DATA_PROTOTYPE_REF();
			// One flag per attribute records whether it has been read. A second occurrence of the
			// same attribute throws DoubledElement.
			bool bDESTSet = false;
			bool bSSet = false;
			bool bTSet = false;
			bool bBASESet = false;
			bool bBLUEPRINT_VALUESet = false;
			bool bINDEXSet = false;
			for(;;)
			{
				reader.SkipWhites();
				// Sixteen characters must be available, because the longest comparison reads 64
				// bits (four UTF-16 characters) starting at i+12, which reaches i+15.
				reader.EnsureRemainingCharacters(16) ;
				// sCurrentTag is set before each test so that a duplicate or unexpected-attribute
				// error names the attribute being tried.
				reader.sCurrentTag = "DEST" ;
				// The single-character test rejects most names cheaply. After that, the packed
				// chunks minus their constants are OR-ed together, so the result is zero only when
				// every chunk matches.
				if( reader.chars_unsafe[reader.i + 1] == 'E' && ( ( ( ( Read64Bits(reader.chars_unsafe, reader.i) - 23644254530502724UL ) | ( UInt32)(reader.chars_unsafe[reader.i + 4] - '=') ) == 0 ) ))
				{
					reader.i += 5;
					if( bDESTSet) 
						throw new XmlScanException( Error.DoubledElement_1, reader.sCurrentTag, reader.end);
					// The enum value is the index that ReadEnumValueThatEndsWithTag returns from
					// c.e.bn, cast to the enum type.
					result.m_DEST = (AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM)reader.ReadEnumValueThatEndsWithTag( c.e.bn);
					bDESTSet = true;
				}
				else
				{
					reader.sCurrentTag = "S" ;
					if( ( ( ( Read32Bits(reader.chars_unsafe ,reader.i) ) - 3997779U) == 0U ))
					{
						reader.i += 2 ;
						if( bSSet) 
							throw new XmlScanException( Error.DoubledElement_1, reader.sCurrentTag, reader.end);
						result.m_S =	reader.Read_Name( ) ;
						bSSet = true;
					}
					else
					{
						reader.sCurrentTag = "T" ;
						if( ( ( ( Read32Bits(reader.chars_unsafe ,reader.i) ) - 3997780U) == 0U ))
						{
							reader.i += 2 ;
							if( bTSet) 
								throw new XmlScanException( Error.DoubledElement_1, reader.sCurrentTag, reader.end);
							result.m_T =	reader.Read_Name( ) ;
							bTSet = true;
						}
						else
						{
							reader.sCurrentTag = "BASE" ;
							if( reader.chars_unsafe[reader.i + 1] == 'A' && ( ( ( ( Read64Bits(reader.chars_unsafe, reader.i) - 19422129879580738UL ) | ( UInt32)(reader.chars_unsafe[reader.i + 4] - '=') ) == 0 ) ))
							{
								reader.i += 5;
								if( bBASESet) 
									throw new XmlScanException( Error.DoubledElement_1, reader.sCurrentTag, reader.end);
								result.m_BASE =	reader.Read_Name( ) ;
								bBASESet = true;
							}
							else
							{
								reader.sCurrentTag = "BLUEPRINT-VALUE" ;
								// The four overlapping 64-bit reads at i, i+4, i+8 and i+12 cover
								// 16 characters, which matches the advance of 16 on success.
								if( reader.chars_unsafe[reader.i + 1] == 'L' && ( ( ( ( Read64Bits(reader.chars_unsafe, reader.i) - 19422138470236226UL ) | ( Read64Bits(  reader.chars_unsafe, reader.i + 4) - 21955361721417808UL ) | ( Read64Bits(  reader.chars_unsafe, reader.i + 8) - 18296242856329300UL ) | ( Read64Bits(  reader.chars_unsafe, reader.i + 12) - 17170269937664076UL ) ) == 0 ) ))
								{
									reader.i += 16;
									if( bBLUEPRINT_VALUESet) 
										throw new XmlScanException( Error.DoubledElement_1, reader.sCurrentTag, reader.end);
									result.m_BLUEPRINT_VALUE =	reader.Read_Name( ) ;
									bBLUEPRINT_VALUESet = true;
								}
								else
								{
									reader.sCurrentTag = "INDEX" ;
									if( reader.chars_unsafe[reader.i + 1] == 'N' && ( ( ( ( Read64Bits(reader.chars_unsafe, reader.i) - 19422065455923273UL ) | ( UInt32)( ( ( ( Read32Bits(reader.chars_unsafe ,reader.i + 4) ) - 3997784U) )) ) == 0 ) ))
									{
										reader.i += 6 ;
										if( bINDEXSet) 
											throw new XmlScanException( Error.DoubledElement_1, reader.sCurrentTag, reader.end);
										result.m_INDEX =	reader.Read_Name( ) ;
										bINDEXSet = true;
									}
									else
									if( reader.chars_unsafe[ reader.i ] == '>' || ( reader.chars_unsafe[ reader.i ] == '/' && reader.chars_unsafe[ reader.i + 1 ] == '>' ) )
										break ;
									else
										reader.ErrorOnUnexpectedTag(   new String[] { "DEST" ,"S" ,"T" ,"BASE" ,"BLUEPRINT-VALUE" ,"INDEX" } ) ;
								}
							}
						}
					}
				}
			}
			reader.sCurrentTag = null;
			// Only DEST is mandatory. Missing optional attributes stay null.
			if(  ! bDESTSet )
				throw new ValreRex.Xml.Helper.XmlScanException(Error.MandatoryElementMissing_1, "DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQ3ROOT-DATA-PROTOTYPE-REF", reader.end);
			bScanEndTag = true ;
			// After a plain '>', the body is read directly. Otherwise Skip_XMLTagEnd decides
			// whether there is a body.
			if( reader.chars_unsafe[ reader.i ] == '>' )
				++ reader.i;
			else
				bScanEndTag = reader.Skip_XMLTagEnd( );
			if( bScanEndTag )
			{
				string sTemp = reader.Read_InnerCharacters( );
				// Value joins the text before any child with the text read after it, so the
				// content is kept as one string.
				result.m_Value = sTemp + reader.Read_InnerCharacters_After_SubChild( );
				reader.SkipWhites();
			}
			else
				reader.SkipWhites();
			return result;
		}
	}


	public partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3CONTEXT_DATA_PROTOTYPE_REF : ARRefBase
	{
		/// <summary>
		/// Same role as DEST in the class above, but mapped through table c.e.bm.
		/// </summary>
		protected APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM	m_DEST;
		public APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM DEST { get { return this.m_DEST;	} set { this.m_DEST = value ; } }

		protected string	m_Value;
		public string Value { get { return this.m_Value;	} set { this.m_Value = value ; } }


		public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml , string sTag , string sType )
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require() ;
			this.ToXml_ASLL( sbXml, sTag , sType ) ;
			sbXml.Write( '\r', '\n' ) ;
		}

		internal void ToXml_ASLL( ValreRex.Xml.Helper.XmlStreamWriter sbXml , string sTag , string sType )
		{
			// Same estimate as above, but with 44 and 93 as the fixed parts. With tag
			// "CONTEXT-DATA-PROTOTYPE-REF" (26 characters) and no optional strings, the total is
			// 5+26+8+8+44+5+5+8+19+9+12+93 = 242.
			int alloc = 5 + sTag.Length + 8 + 8 + 44 + 5 + ( ( ( ( ( this.m_S == null ) ) ? ( 0 ) : ( ( this.m_S.Length * 8 ) ) ) ) ) + 5 + ( ( ( ( ( this.m_T == null ) ) ? ( 0 ) : ( ( this.m_T.Length * 8 ) ) ) ) ) + 8 + ( ( ( ( ( this.m_BASE == null ) ) ? ( 0 ) : ( ( this.m_BASE.Length * 8 ) ) ) ) ) + 19 + ( ( ( ( ( this.m_BLUEPRINT_VALUE == null ) ) ? ( 0 ) : ( ( this.m_BLUEPRINT_VALUE.Length * 8 ) ) ) ) ) + 9 + ( ( ( ( ( this.m_INDEX == null ) ) ? ( 0 ) : ( ( this.m_INDEX.Length * 8 ) ) ) ) ) + 12 + 93 ;
			sbXml.EnsureRemainingCharacters( (uint)(alloc)) ;
			sbXml.Write( '<' ) ;
			sbXml.Write( sTag ) ;
			if( sType != "DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQ3CONTEXT-DATA-PROTOTYPE-REF" )
				sbXml.Write( " xsi:type=\"DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQ3CONTEXT-DATA-PROTOTYPE-REF\"" );
			sbXml.Write( " DEST=\"" ) ;
			// Here the bound is 4, matching table c.e.bm. Values of 4 or more leave the DEST value
			// empty.
			if( (int)(this.m_DEST) < 4 )
				sbXml.write_surely((c.e.bm[(int)(this.m_DEST)])) ;
			sbXml.Write( '"' ) ;
			if( this.m_S != null )
			{
				sbXml.Write( " S=\"" ) ;
				sbXml.Write( this.m_S );
				sbXml.Write( '"' ) ;
			}
			if( this.m_T != null )
			{
				sbXml.Write( " T=\"" ) ;
				sbXml.Write( this.m_T );
				sbXml.Write( '"' ) ;
			}
			if( this.m_BASE != null )
			{
				sbXml.Write( " BASE=\"" ) ;
				sbXml.Write( this.m_BASE );
				sbXml.Write( '"' ) ;
			}
			if( this.m_BLUEPRINT_VALUE != null )
			{
				sbXml.Write( " BLUEPRINT-VALUE=\"" ) ;
				sbXml.Write( this.m_BLUEPRINT_VALUE );
				sbXml.Write( '"' ) ;
			}
			if( this.m_INDEX != null )
			{
				sbXml.Write( " INDEX=\"" ) ;
				sbXml.Write( this.m_INDEX );
				sbXml.Write( '"' ) ;
			}
			sbXml.Write( '>' ) ;
			if( this.m_Value != null )
				sbXml.Write( this.m_Value );
			sbXml.WriteEnd( sTag );
		}

		public static DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3CONTEXT_DATA_PROTOTYPE_REF FromXml(   string sXml )
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require() ;
			// Same as the FromXml above, but the scanner expects "CONTEXT-DATA-PROTOTYPE-REF".
			using( var xr = new XmlContextReader( sXml, "CONTEXT-DATA-PROTOTYPE-REF" , false) )
				return FromXml__(  xr , out _ ) ;
		}

		/// <summary>
		/// Same attribute loop and content handling as the class above. DEST is decoded through
		/// c.e.bm into this class's enum type.
		/// </summary>
		internal static unsafe DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3CONTEXT_DATA_PROTOTYPE_REF FromXml__(   XmlContextReader reader , out bool bScanEndTag )
		{
			var result = new DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3CONTEXT_DATA_PROTOTYPE_REF();
			bool bDESTSet = false;
			bool bSSet = false;
			bool bTSet = false;
			bool bBASESet = false;
			bool bBLUEPRINT_VALUESet = false;
			bool bINDEXSet = false;
			for(;;)
			{
				reader.SkipWhites();
				reader.EnsureRemainingCharacters(16) ;
				reader.sCurrentTag = "DEST" ;
				if( reader.chars_unsafe[reader.i + 1] == 'E' && ( ( ( ( Read64Bits(reader.chars_unsafe, reader.i) - 23644254530502724UL ) | ( UInt32)(reader.chars_unsafe[reader.i + 4] - '=') ) == 0 ) ))
				{
					reader.i += 5;
					if( bDESTSet) 
						throw new XmlScanException( Error.DoubledElement_1, reader.sCurrentTag, reader.end);
					// The index that ReadEnumValueThatEndsWithTag returns is cast to
					// APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM.
					result.m_DEST = (APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM)reader.ReadEnumValueThatEndsWithTag( c.e.bm);
					bDESTSet = true;
				}
				else
				{
					reader.sCurrentTag = "S" ;
					if( ( ( ( Read32Bits(reader.chars_unsafe ,reader.i) ) - 3997779U) == 0U ))
					{
						reader.i += 2 ;
						if( bSSet) 
							throw new XmlScanException( Error.DoubledElement_1, reader.sCurrentTag, reader.end);
						result.m_S =	reader.Read_Name( ) ;
						bSSet = true;
					}
					else
					{
						reader.sCurrentTag = "T" ;
						if( ( ( ( Read32Bits(reader.chars_unsafe ,reader.i) ) - 3997780U) == 0U ))
						{
							reader.i += 2 ;
							if( bTSet) 
								throw new XmlScanException( Error.DoubledElement_1, reader.sCurrentTag, reader.end);
							result.m_T =	reader.Read_Name( ) ;
							bTSet = true;
						}
						else
						{
							reader.sCurrentTag = "BASE" ;
							if( reader.chars_unsafe[reader.i + 1] == 'A' && ( ( ( ( Read64Bits(reader.chars_unsafe, reader.i) - 19422129879580738UL ) | ( UInt32)(reader.chars_unsafe[reader.i + 4] - '=') ) == 0 ) ))
							{
								reader.i += 5;
								if( bBASESet) 
									throw new XmlScanException( Error.DoubledElement_1, reader.sCurrentTag, reader.end);
								result.m_BASE =	reader.Read_Name( ) ;
								bBASESet = true;
							}
							else
							{
								reader.sCurrentTag = "BLUEPRINT-VALUE" ;
								if( reader.chars_unsafe[reader.i + 1] == 'L' && ( ( ( ( Read64Bits(reader.chars_unsafe, reader.i) - 19422138470236226UL ) | ( Read64Bits(  reader.chars_unsafe, reader.i + 4) - 21955361721417808UL ) | ( Read64Bits(  reader.chars_unsafe, reader.i + 8) - 18296242856329300UL ) | ( Read64Bits(  reader.chars_unsafe, reader.i + 12) - 17170269937664076UL ) ) == 0 ) ))
								{
									reader.i += 16;
									if( bBLUEPRINT_VALUESet) 
										throw new XmlScanException( Error.DoubledElement_1, reader.sCurrentTag, reader.end);
									result.m_BLUEPRINT_VALUE =	reader.Read_Name( ) ;
									bBLUEPRINT_VALUESet = true;
								}
								else
								{
									reader.sCurrentTag = "INDEX" ;
									if( reader.chars_unsafe[reader.i + 1] == 'N' && ( ( ( ( Read64Bits(reader.chars_unsafe, reader.i) - 19422065455923273UL ) | ( UInt32)( ( ( ( Read32Bits(reader.chars_unsafe ,reader.i + 4) ) - 3997784U) )) ) == 0 ) ))
									{
										reader.i += 6 ;
										if( bINDEXSet) 
											throw new XmlScanException( Error.DoubledElement_1, reader.sCurrentTag, reader.end);
										result.m_INDEX =	reader.Read_Name( ) ;
										bINDEXSet = true;
									}
									else
									if( reader.chars_unsafe[ reader.i ] == '>' || ( reader.chars_unsafe[ reader.i ] == '/' && reader.chars_unsafe[ reader.i + 1 ] == '>' ) )
										break ;
									else
										reader.ErrorOnUnexpectedTag(   new String[] { "DEST" ,"S" ,"T" ,"BASE" ,"BLUEPRINT-VALUE" ,"INDEX" } ) ;
								}
							}
						}
					}
				}
			}
			reader.sCurrentTag = null;
			// As above, a start tag with no DEST attribute throws MandatoryElementMissing, naming
			// this type.
			if(  ! bDESTSet )
				throw new ValreRex.Xml.Helper.XmlScanException(Error.MandatoryElementMissing_1, "DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQ3CONTEXT-DATA-PROTOTYPE-REF", reader.end);
			bScanEndTag = true ;
			if( reader.chars_unsafe[ reader.i ] == '>' )
				++ reader.i;
			else
				bScanEndTag = reader.Skip_XMLTagEnd( );
			if( bScanEndTag )
			{
				string sTemp = reader.Read_InnerCharacters( );
				// Text before and after a child element is joined into Value, just as in the class
				// above.
				result.m_Value = sTemp + reader.Read_InnerCharacters_After_SubChild( );
				reader.SkipWhites();
			}
			else
				reader.SkipWhites();
			return result;
		}
	}
}
