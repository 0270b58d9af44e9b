/*
 * Writes and reads one XML element that has a required DEST attribute holding an enumeration
 * value, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and optional text content.
 * ToXml and WriteXml build the start tag, escape each attribute that is present and the text, and
 * then close the element. FromXml opens a scanner over a string and passes it to ReadXml. ReadXml
 * takes attributes in any order, enforces the required and unique rules, and then reads the text.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXCLUSIVE_AREA_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXCLUSIVE_AREA_REF : ARRefBase 
	{
				protected EXCLUSIVE_AREA__SUBTYPES_ENUM m_DEST;
				protected string m_Value;
				public EXCLUSIVE_AREA__SUBTYPES_ENUM DEST { 
				get {return m_DEST;} 
				set {m_DEST=value;} 
				}
				public string Value { 
				get {return m_Value;} 
				set {m_Value=value;} 
				}


		/// <summary>
		/// The public writer checks the runtime, writes the element, then ends the line with CR LF.
		/// WriteXml on its own writes the same element without that line break.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlRuntime.Check();
			WriteXml( sbXml, sTag, sType);
			sbXml.Append( '\r', '\n') ;
		}

		internal void WriteXml( XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The room is reserved up front from fixed text sizes plus eight units per character
			// of each optional attribute, leaving space for escaping to grow a value. An absent
			// attribute adds zero. For example, a tag of 18 characters with all attributes null
			// gives 153, and an S of "ab" raises that to 169.
			int capacity = 5 + sTag.Length + 8 + 14 + 5 + ( m_S != null ? m_S.Length * 8 : 0) + 5 + ( m_T != null ? m_T.Length * 8 : 0) + 8 + ( m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + ( m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ( m_INDEX != null ? m_INDEX.Length * 8 : 0) + 50 + 12 ;
			sbXml.EnsureCapacity( (uint) capacity);
			sbXml.Append( '<') ;
			sbXml.Append( sTag) ;
			// The xsi:type marker is written only when the caller's expected type name differs
			// from this element's own type name.
			if( sType != "ROUGH-ESTIMATE-OF-EXECUTION-TIMEEXCLUSIVE-AREA-REF")  
				sbXml.Append( " xsi:type=\"ROUGH-ESTIMATE-OF-EXECUTION-TIMEEXCLUSIVE-AREA-REF\"") ;
			sbXml.Append( " DEST=\"") ;
			if( (int) m_DEST < 1) 
				sbXml.AppendRaw( EnumTexts.EXCLUSIVE_AREA__SUBTYPES[(int) m_DEST]) ;
			sbXml.Append( '"') ;
			// Each optional attribute is written only when its field is non-null. An empty string
			// still produces the attribute with an empty value.
			if( null != m_S)
			{
				sbXml.Append( " S=\"") ;
				sbXml.AppendEscaped( m_S);
				sbXml.Append( '"') ;
			}
			if( null != m_T)
			{
				sbXml.Append( " T=\"") ;
				sbXml.AppendEscaped( m_T);
				sbXml.Append( '"') ;
			}
			if( null != m_BASE)
			{
				sbXml.Append( " BASE=\"") ;
				sbXml.AppendEscaped( m_BASE);
				sbXml.Append( '"') ;
			}
			if( null != m_BLUEPRINT_VALUE)
			{
				sbXml.Append( " BLUEPRINT-VALUE=\"") ;
				sbXml.AppendEscaped( m_BLUEPRINT_VALUE);
				sbXml.Append( '"') ;
			}
			if( null != m_INDEX)
			{
				sbXml.Append( " INDEX=\"") ;
				sbXml.AppendEscaped( m_INDEX);
				sbXml.Append( '"') ;
			}
			sbXml.Append( '>') ;
			// A null Value leaves the element with nothing between its start and end tags.
			if( null != m_Value) 
				sbXml.AppendEscaped( m_Value);
			sbXml.PopTop( sTag);
		}


		/// <summary>
		/// The using block disposes the scanner even if ReadXml throws. The end-tag flag that
		/// ReadXml returns is not used here.
		/// </summary>
		public static new ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXCLUSIVE_AREA_REF FromXml( string sXml)
		{
			XmlRuntime.Check();
			using( XmlScanner s = new XmlScanner( sXml, "EXCLUSIVE-AREA-REF", false))
			{
				bool bScanEndTag;
				return ReadXml( s, out bScanEndTag);
			};
		}

		/// <summary>
		/// Compares text character by character, starting at the scanner position plus offset, and
		/// returns false at the first mismatch. It relies on EnsureCapacity having already made
		/// that many characters readable.
		/// </summary>
		private static unsafe bool Matches( XmlScanner s, uint offset, string text)
		{
			for( int k = 0 ; k < text.Length ; k++)
			{
				if( s.buf[ s.pos + offset + k] != text[ k])
					return false;
			}
			return true;
		}

		/// <summary>
		/// Expects the scanner to sit just after the element name inside the start tag. When
		/// bScanEndTag comes back true, the end tag is left for the caller to consume.
		/// </summary>
		internal static unsafe ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXCLUSIVE_AREA_REF ReadXml( XmlScanner s, out bool bScanEndTag)
		{
			ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXCLUSIVE_AREA_REF x = new ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXCLUSIVE_AREA_REF();
			// These flags make a repeated attribute throw DuplicateAttribute. hasDest is also
			// checked after the loop to require DEST.
			bool hasDest = false, hasS = false, hasT = false, hasBase = false, hasBlueprintValue = false, hasIndex = false;
			for( ; ; )
			{
				s.SkipWhitespace() ;
				// Sixteen characters covers the longest candidate, "BLUEPRINT-VALUE=", which is 16
				// long, so every lookahead below stays inside the loaded buffer.
				s.EnsureCapacity( 16);
				s.attrName  = "DEST" ; 
				// The second-letter test is a cheap filter that runs before the full comparison.
				// S= and T= have no such filter because their names are a single character.
				if( s.buf[ s.pos + 1] == 'E' && Matches( s, 0, "DEST="))
				{
					// Skipping "DEST=" leaves the position at the opening quote, where ReadEnum
					// expects it.
					s.pos += 5;
					if( hasDest)
						throw new XmlScanException( Error.DuplicateAttribute, "DEST", s.lastPos );
					x.m_DEST = (EXCLUSIVE_AREA__SUBTYPES_ENUM) s.ReadEnum( EnumTexts.EXCLUSIVE_AREA__SUBTYPES) ;
					hasDest = true;
				}
				else
				{
					s.attrName  = "S" ; 
					if( Matches( s, 0, "S="))
					{
						s.pos += 2;
						if( hasS)
							throw new XmlScanException( Error.DuplicateAttribute, "S", s.lastPos );
						x.m_S = s.ReadAttributeValue() ;
						hasS = true;
					}
					else
					{
						s.attrName  = "T" ; 
						if( Matches( s, 0, "T="))
						{
							s.pos += 2;
							if( hasT)
								throw new XmlScanException( Error.DuplicateAttribute, "T", s.lastPos );
							x.m_T = s.ReadAttributeValue() ;
							hasT = true;
						}
						else
						{
							s.attrName  = "BASE" ; 
							if( s.buf[ s.pos + 1] == 'A' && Matches( s, 0, "BASE="))
							{
								s.pos += 5;
								if( hasBase)
									throw new XmlScanException( Error.DuplicateAttribute, "BASE", s.lastPos );
								x.m_BASE = s.ReadAttributeValue() ;
								hasBase = true;
							}
							else
							{
								s.attrName  = "BLUEPRINT-VALUE" ; 
								if( s.buf[ s.pos + 1] == 'L' && Matches( s, 0, "BLUEPRINT-VALUE="))
								{
									s.pos += 16;
									if( hasBlueprintValue)
										throw new XmlScanException( Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.lastPos );
									x.m_BLUEPRINT_VALUE = s.ReadAttributeValue() ;
									hasBlueprintValue = true;
								}
								else
								{
									s.attrName  = "INDEX" ; 
									if( s.buf[ s.pos + 1] == 'N' && Matches( s, 0, "INDEX="))
									{
										s.pos += 6;
										if( hasIndex)
											throw new XmlScanException( Error.DuplicateAttribute, "INDEX", s.lastPos );
										x.m_INDEX = s.ReadAttributeValue() ;
										hasIndex = true;
									}
									else
									{
										// Because && binds tighter than ||, the loop ends on '>'
										// or on the pair "/>".
										if( s.buf[ s.pos] == '>' || s.buf[ s.pos] == '/' && s.buf[ s.pos + 1] == '>') 	break;
										// Attributes with any other name are skipped rather than
										// rejected.
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.attrName  = null ; 
			// DEST is the only required attribute. Omitting it fails the whole element.
			if(!hasDest)
				throw new XmlScanException( Error.UndefValue, "ROUGH-ESTIMATE-OF-EXECUTION-TIMEEXCLUSIVE-AREA-REF", s.lastPos);
			bScanEndTag = true;
			// A bare '>' means content follows. Otherwise CloseStartTagText decides, and its
			// result says whether an end tag still has to be scanned.
			if( s.buf[ s.pos] == '>')  
				s.pos++ ;
			else
				bScanEndTag = s.CloseStartTagText() ;
			// When no end tag follows, no text is read and Value stays null.
			if( bScanEndTag)
			{
				string text = s.ReadText() ;
				x.m_Value = text + s.ReadRemainingText() ;
				s.SkipWhitespace() ;
			}
			else
				s.SkipWhitespace() ;
			return x;
		}
	}
}
