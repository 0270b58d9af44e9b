/*
 * Serializes and parses two XML element types: a container holding a list of SHORT-NAME-FRAGMENT
 * children, and a reference element with a required DEST enum attribute, optional string
 * attributes from ARRefBase, and text content. Writing goes from ToXml to WriteXml, which reserves
 * space in the XmlStreamWriter and then emits the start tag, the attributes or children, and the
 * end tag. Reading goes from FromXml to ScanXml, which works directly on the scanner's UTF-16
 * buffer at m_nPos and hands nested elements to the child type's ScanXml. The scanner's position,
 * depth and tag stack are shared across these calls, so each ScanXml must leave m_nPos just past
 * what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGSHORT_NAME_FRAGMENTS
    {
		/// <summary>
		/// Null until ScanXml adds the first child or a caller sets it, and WriteXml treats null as
		/// having no children.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT ;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get{return m_SHORT_NAME_FRAGMENT;}
			set{m_SHORT_NAME_FRAGMENT=value;}
		}

		/// <summary>
		/// Writes the element and then a CRLF, so consecutive top-level elements end up on separate
		/// lines.
		/// </summary>
		public  void ToXml( XmlStreamWriter sbXml, string sTag)
		{
			Guard.Check();
			WriteXml(sbXml, sTag) ; 
			sbXml.AddChars( '\r' , '\n');
		}



		internal void WriteXml( XmlStreamWriter sbXml, string sTag)
		{
			// Reserves space only for '<', the tag, '>' and CRLF. The children and the end tag
			// grow the writer as they are added.
			int nSize = 5 + sTag.Length ; 
			sbXml.ReserveAlloc( (UInt32)(nSize)) ; 
			sbXml.AddChars( '<') ; 
			sbXml.AddString( sTag) ; 
			sbXml.AddChars( '>', '\r' , '\n') ; 

			if( m_SHORT_NAME_FRAGMENT != null)
			{
				foreach( SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so a list [a, null, b] produces two child
					// elements.
					if( fragment != null)
						fragment.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}

			sbXml.AddEndTag( sTag) ; 
		}



		/// <summary>
		/// The scanner is disposed when parsing returns or throws, and the end-tag flag from
		/// ScanXml is discarded.
		/// </summary>
		public  static DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGSHORT_NAME_FRAGMENTS FromXml( string sXml)
		{
			Guard.Check();
			using( XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ScanXml( scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects m_nPos on the first character after the start tag's name. A '&gt;' means the
		/// element has content. Otherwise ScanStartEndOfTag decides, and false returns a result
		/// whose list is still null.
		/// </summary>
		internal static unsafe DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGSHORT_NAME_FRAGMENTS ScanXml( XmlScanner s, out bool bScanEndTag)
		{
			DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGSHORT_NAME_FRAGMENTS result = new DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGSHORT_NAME_FRAGMENTS() ; 

			bScanEndTag = true;
			if( *(ushort*)((byte*)s.m_pBuffer + s.m_nPos*2ul) == '>') s.m_nPos++; 
			else bScanEndTag = s.ScanStartEndOfTag();

			if( bScanEndTag)
			{
				// Pushes the expected child tag name for nested scanning and pops it again before
				// returning.
				s.m_nDepth++; 
				s.m_aTagStack[s.m_nDepth] = "SHORT-NAME-FRAGMENT"; 
				for( ; ;)
				{
					s.DeleteSpaces(); 
					s.BeginScanMultiTag(21);
					
					// A character at index i is read as a ushort at byte offset i*2. The child
					// start tag is matched by subtracting packed constants from 8-, 4- and 2-byte
					// reads and OR-ing the differences, so the expression is zero only when every
					// chunk matches. FinishScanMultiTag(20) must also accept the input, and any
					// other content ends the loop.
					if( *(ushort*)((byte*)s.m_pBuffer + s.m_nPos*2ul) == '<' && *(ushort*)((byte*)s.m_pBuffer + (s.m_nPos+1u)*2ul) == 'S' && (*(long*)((byte*)s.m_pBuffer + (s.m_nPos+1u)*2ul)-23081287397408851L|*(long*)((byte*)s.m_pBuffer + (s.m_nPos+5u)*2ul)-18296208496590932L|*(long*)((byte*)s.m_pBuffer + (s.m_nPos+9u)*2ul)-19703441647796301L|*(long*)((byte*)s.m_pBuffer + (s.m_nPos+13u)*2ul)-21673878153658450L|(long)(*(uint*)((byte*)s.m_pBuffer + (s.m_nPos+17u)*2ul)-5111877u)|(long)(*(ushort*)((byte*)s.m_pBuffer + (s.m_nPos+19u)*2ul)-'T'))==0L&&s.FinishScanMultiTag( 20u))
					{
						// Moves past the 20 matched characters, so the child's ScanXml starts
						// right after its tag name.
						s.m_nPos += 20u;

						if( result.m_SHORT_NAME_FRAGMENT == null) result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();

						bool bEndTag;
						result.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml( s, out bEndTag));

						// Only a child that had content needs its closing tag consumed here.
						if(bEndTag)
						{
							s.BeginScanMultiTag(22);
							// A nonzero difference from the packed closing-tag constants sends the
							// input to ScanEndTag with the expected name. The position then
							// advances 21 characters before the final '>' is handled.
							if(((long)(*(uint*)((byte*)s.m_pBuffer + s.m_nPos*2ul)-3080252u)|*(long*)((byte*)s.m_pBuffer + (s.m_nPos+2u)*2ul)-23081287397408851L|*(long*)((byte*)s.m_pBuffer + (s.m_nPos+6u)*2ul)-18296208496590932L|*(long*)((byte*)s.m_pBuffer + (s.m_nPos+10u)*2ul)-19703441647796301L|*(long*)((byte*)s.m_pBuffer + (s.m_nPos+14u)*2ul)-21673878153658450L|(long)(*(uint*)((byte*)s.m_pBuffer + (s.m_nPos+18u)*2ul)-5111877u)|(long)(*(ushort*)((byte*)s.m_pBuffer + (s.m_nPos+20u)*2ul)-'T'))!=0L)s.ScanEndTag( "SHORT-NAME-FRAGMENT"); s.m_nPos += 21u;

							if( *(ushort*)((byte*)s.m_pBuffer + s.m_nPos*2ul) == '>') s.m_nPos++; 
							else s.ScanFinishStartTag();
						}
					}
					else break;
				}
				// Shrinks capacity to the count once all children are read.
				if( result.m_SHORT_NAME_FRAGMENT != null) result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.m_nDepth--; 
				s.DeleteSpaces(); 
			}
			else s.DeleteSpaces();
			return result;
		}


	}



	public partial class DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGDLT_LOG_CHANNEL_REF : ARRefBase
	{
		/// <summary>
		/// Written through the s_aDLT_LOG_CHANNEL__SUBTYPES_ENUM table and read back by
		/// ScanIndexInvoke against the same table.
		/// </summary>
		protected DLT_LOG_CHANNEL__SUBTYPES_ENUM m_DEST ;
		protected string m_Value ;

		public DLT_LOG_CHANNEL__SUBTYPES_ENUM DEST
		{
			get{return m_DEST;}
			set{m_DEST=value;}
		}

		public string Value
		{
			get{return m_Value;}
			set{m_Value=value;}
		}


		/// <summary>
		/// sType is the type name the caller expects, and WriteXml compares it against this class's
		/// name to decide on xsi:type.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
		{
			Guard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.AddChars( '\r' , '\n');
		}

		internal void WriteXml( XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the output size: fixed lengths for the tag, markup and attribute names,
			// plus eight per character of each non-null inherited attribute, which leaves room for
			// escaping. m_Value is not counted. With tag "X" and only S="ab" set, the sum is
			// 6+23+21+5+8+19+9+65 = 156.
			int nSize = 5 + sTag.Length 
				+ 8+15
				+ 5+(base.m_S != null ? base.m_S.Length*8 : 0) 
				+ 5+(base.m_T != null ? base.m_T.Length*8 : 0) 
				+ 8+(base.m_BASE != null ? base.m_BASE.Length*8 : 0) 
				+ 19+(base.m_BLUEPRINT_VALUE != null ? base.m_BLUEPRINT_VALUE.Length*8 : 0) 
				+ 9+(base.m_INDEX != null ? base.m_INDEX.Length*8 : 0) 
				+ 53+12;

			sbXml.ReserveAlloc( (UInt32)(nSize)) ; 
			sbXml.AddChars( '<') ; 
			sbXml.AddString( sTag) ; 

			// The xsi:type attribute appears only when the caller's expected type differs from
			// this class's name.
			if( sType != "DLT-LOG-CHANNEL-TO-PROCESS-MAPPINGDLT-LOG-CHANNEL-REF") 
				sbXml.AddString( " xsi:type=\"DLT-LOG-CHANNEL-TO-PROCESS-MAPPINGDLT-LOG-CHANNEL-REF\"");
			sbXml.AddString( " DEST=\"");
			// Only enum values below 1 are looked up in the table, and any other value writes an
			// empty DEST="".
			if( (int)m_DEST < 1) sbXml.AddStringRaw( ValreRex.ASLL.Tables.s_aDLT_LOG_CHANNEL__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.AddChars( '"') ; 
			// Each optional attribute is written only when it is non-null, and its value is
			// entity-escaped.
			if( m_S != null)
			{
				sbXml.AddString( " S=\"");
				sbXml.AddStringWithEntities( m_S);
				sbXml.AddChars( '"') ; 
			}
			if( m_T != null)
			{
				sbXml.AddString( " T=\"");
				sbXml.AddStringWithEntities( m_T);
				sbXml.AddChars( '"') ; 
			}
			if( m_BASE != null)
			{
				sbXml.AddString( " BASE=\"");
				sbXml.AddStringWithEntities( m_BASE);
				sbXml.AddChars( '"') ; 
			}
			if( m_BLUEPRINT_VALUE != null)
			{
				sbXml.AddString( " BLUEPRINT-VALUE=\"");
				sbXml.AddStringWithEntities( m_BLUEPRINT_VALUE);
				sbXml.AddChars( '"') ; 
			}
			if( m_INDEX != null)
			{
				sbXml.AddString( " INDEX=\"");
				sbXml.AddStringWithEntities( m_INDEX);
				sbXml.AddChars( '"') ; 
			}
			sbXml.AddChars( '>') ; 

			// Null content gives an element with nothing between its tags.
			if( m_Value != null) sbXml.AddStringWithEntities( m_Value);

			sbXml.AddEndTag( sTag) ; 
		}


		public  static DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGDLT_LOG_CHANNEL_REF FromXml( string sXml)
		{
			Guard.Check();
			using( XmlScanner scanner = new XmlScanner(sXml, "DLT-LOG-CHANNEL-REF", false))
			{
				bool bScanEndTag;
				return ScanXml( scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads attributes in any order until '&gt;' or '/&gt;'. Each recognized name may appear
		/// only once, and a repeat throws XmlScanException. Unrecognized attributes are skipped,
		/// and a missing DEST throws after the loop.
		/// </summary>
		internal static unsafe DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGDLT_LOG_CHANNEL_REF ScanXml( XmlScanner s, out bool bScanEndTag)
		{
			DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGDLT_LOG_CHANNEL_REF result = new DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGDLT_LOG_CHANNEL_REF() ; 

			bool bDESTok = false;
			bool bSok = false;
			bool bTok = false;
			bool bBASEok = false;
			bool bBLUEPRINT_VALUEok = false;
			bool bINDEXok = false;

			for( ; ;)
			{
				s.DeleteSpaces(); 
				s.BeginScanMultiTag( 16); 
				
				s.m_sCurrentAttr = "DEST"; 
				// Name tests read several characters at once and include the character after the
				// name. After each match the position advances by exactly the number of characters
				// tested, which is 5 here.
				if( *(ushort*)((byte*)s.m_pBuffer + (s.m_nPos+1u)*2ul) == 'E' && (*(long*)((byte*)s.m_pBuffer + s.m_nPos*2ul)-23644254530502724L|(long)(*(ushort*)((byte*)s.m_pBuffer + (s.m_nPos+4u)*2ul)-'='))==0L)
				{
					s.m_nPos += 5u; 
					
					if( bDESTok) throw new XmlScanException( ValreRex.Xml.Helper.Error.e2_ScanMissingAttr, "DEST", s.m_pInput);
					bDESTok = true;
					result.m_DEST = (DLT_LOG_CHANNEL__SUBTYPES_ENUM)s.ScanIndexInvoke( ValreRex.ASLL.Tables.s_aDLT_LOG_CHANNEL__SUBTYPES_ENUM);
				}
				else
				{	
					s.m_sCurrentAttr = "S"; 
					// A single 4-byte read tests two characters, and 2u characters are then
					// skipped.
					if( *(uint*)((byte*)s.m_pBuffer + s.m_nPos*2ul) == 0x003D0053u) 
					{
						s.m_nPos += 2u; 
						
						if( bSok) throw new XmlScanException( ValreRex.Xml.Helper.Error.e2_ScanMissingAttr, "S", s.m_pInput);
						bSok = true;
						result.m_S = s.ScanStringUnEscape();
					}
					else
					{	
						s.m_sCurrentAttr = "T"; 
						if( *(uint*)((byte*)s.m_pBuffer + s.m_nPos*2ul) == 0x003D0054u) 
						{
							s.m_nPos += 2u; 
							
							if( bTok) throw new XmlScanException( ValreRex.Xml.Helper.Error.e2_ScanMissingAttr, "T", s.m_pInput);
							bTok = true;
							result.m_T = s.ScanStringUnEscape();
						}
						else
						{	
							s.m_sCurrentAttr = "BASE"; 
							if( *(ushort*)((byte*)s.m_pBuffer + (s.m_nPos+1u)*2ul) == 'A' && (*(long*)((byte*)s.m_pBuffer + s.m_nPos*2ul)-19422129879580738L|(long)(*(ushort*)((byte*)s.m_pBuffer + (s.m_nPos+4u)*2ul)-'='))==0L)
							{
								s.m_nPos += 5u; 
								
								if( bBASEok) throw new XmlScanException( ValreRex.Xml.Helper.Error.e2_ScanMissingAttr, "BASE", s.m_pInput);
								bBASEok = true;
								result.m_BASE = s.ScanStringUnEscape();
							}
							else
							{	
								s.m_sCurrentAttr = "BLUEPRINT-VALUE"; 
								// The longest name is tested as four 8-byte reads covering 16
								// characters.
								if( *(ushort*)((byte*)s.m_pBuffer + (s.m_nPos+1u)*2ul) == 'L' && (*(long*)((byte*)s.m_pBuffer + s.m_nPos*2ul)-19422138470236226L|*(long*)((byte*)s.m_pBuffer + (s.m_nPos+4u)*2ul)-21955361721417808L|*(long*)((byte*)s.m_pBuffer + (s.m_nPos+8u)*2ul)-18296242856329300L|*(long*)((byte*)s.m_pBuffer + (s.m_nPos+12u)*2ul)-17170269937664076L)==0L)
								{
									s.m_nPos += 16u; 
								
									if( bBLUEPRINT_VALUEok) throw new XmlScanException( ValreRex.Xml.Helper.Error.e2_ScanMissingAttr, "BLUEPRINT-VALUE", s.m_pInput);
									bBLUEPRINT_VALUEok = true;
									result.m_BLUEPRINT_VALUE = s.ScanStringUnEscape();
								}
								else
								{	
									s.m_sCurrentAttr = "INDEX"; 
									if( *(ushort*)((byte*)s.m_pBuffer + (s.m_nPos+1u)*2ul) == 'N' && (*(long*)((byte*)s.m_pBuffer + s.m_nPos*2ul)-19422065455923273L|(long)(*(uint*)((byte*)s.m_pBuffer + (s.m_nPos+4u)*2ul)-3997784u))==0L)
									{
										s.m_nPos += 6u; 
									
										if( bINDEXok) throw new XmlScanException( ValreRex.Xml.Helper.Error.e2_ScanMissingAttr, "INDEX", s.m_pInput);
										bINDEXok = true;
										result.m_INDEX = s.ScanStringUnEscape();
									}
									else
									{
										// Reaching '>' or '/>' ends the attribute list, and
										// anything else is skipped as an unrecognized attribute.
										if( *(ushort*)((byte*)s.m_pBuffer + s.m_nPos*2ul) == '>' || (*(ushort*)((byte*)s.m_pBuffer + s.m_nPos*2ul) == '/' && *(ushort*)((byte*)s.m_pBuffer + (s.m_nPos+1u)*2ul) == '>')) break;
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			// Cleared so that later scanning does not carry an attribute name that is no longer
			// being parsed.
			s.m_sCurrentAttr = null; 

			if( !bDESTok) throw new XmlScanException( ValreRex.Xml.Helper.Error.e2_SchemaScanNodeNotFound, "DLT-LOG-CHANNEL-TO-PROCESS-MAPPINGDLT-LOG-CHANNEL-REF", s.m_pInput);

			bScanEndTag = true;
			// This follows the container's start-tag handling. A '>' means text follows, and
			// otherwise ScanEndOfStartTag decides, with false leaving m_Value null.
			if( *(ushort*)((byte*)s.m_pBuffer + s.m_nPos*2ul) == '>') s.m_nPos++; 
			else bScanEndTag = s.ScanEndOfStartTag();

			if( bScanEndTag)
			{
				// The value is the text from ScanTextUnEscape joined with the remainder from
				// ScanStringFinishUnEscape.
				string strDummy = s.ScanTextUnEscape();
				result.m_Value = strDummy + s.ScanStringFinishUnEscape();

				s.DeleteSpaces(); 
			}
			else s.DeleteSpaces();
			
			return result;
		}

	}
}
