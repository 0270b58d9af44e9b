/*
 * Serializes and parses a PROCESSDETERMINISTIC-CLIENT-REF element, whose DEST attribute holds a
 * DETERMINISTIC_CLIENT__SUBTYPES_ENUM value. S, T, BASE, BLUEPRINT-VALUE and INDEX are optional
 * strings, and the element may carry text. WriteElement builds the XML in place, and ToXml adds
 * readiness checking and a line break. Parse fills a new object from scanner input with duplicate
 * and missing-DEST checks, and FromXml runs Parse over a standalone string.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESSDETERMINISTIC_CLIENT_REF;
#pragma warning disable 0114, 0108, 0162, 0168, 1591, 1998

namespace ValreRex.ASLL
{
	using System;
	using System.Collections.Concurrent;
	using ValreRex.Xml.Helper;


	using static EnumTables;

	
	public  partial class PROCESSDETERMINISTIC_CLIENT_REF : ARRefBase
	{
		
		/// <summary>
		/// Parse only succeeds after setting this field, because an element without DEST raises a
		/// missing-attribute exception.
		/// </summary>
		protected DETERMINISTIC_CLIENT__SUBTYPES_ENUM m_DEST;
		
		/// <summary>
		/// Holds the element's body text; left null when the parsed element had no body.
		/// </summary>
		protected System.String m_Value;
		
		public DETERMINISTIC_CLIENT__SUBTYPES_ENUM DEST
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
		
		public System.String Value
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
		
		/// <summary>
		/// RuntimeGuard.EnsureReady runs first. The element is then written and terminated with CR
		/// LF.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, System.String sTag, System.String sType)
		{
			RuntimeGuard.EnsureReady();
			
			WriteElement(sbXml, sTag, sType);
			
			sbXml.Append((System.Char)'\r');
			
			sbXml.Append((System.Char)'\n');
			
		}
		
		internal void WriteElement(XmlStreamWriter sbXml, System.String sTag, System.String sType)
		{
			Int32 length;
			
			// Capacity estimate: fixed overhead plus eight per character of each present string
			// attribute. With sTag "X" and no optional attributes the sum is
			// 5+1+8+20+5+5+8+19+9+31+12 = 123; a three-character m_T raises it to 147.
			length = (5 + sTag.Length) + 8 + 20 + 5 + (((m_S != default(System.String))) ? (m_S.Length * 8) : (0)) + 5 + (((m_T != default(System.String))) ? (m_T.Length * 8) : (0)) + 8 + (((m_BASE != default(System.String))) ? (m_BASE.Length * 8) : (0)) + 19 + (((m_BLUEPRINT_VALUE != default(System.String))) ? (m_BLUEPRINT_VALUE.Length * 8) : (0)) + 9 + (((m_INDEX != default(System.String))) ? (m_INDEX.Length * 8) : (0)) + 31 + 12;
			
			sbXml.EnsureCapacity((UInt32)length);
			
			sbXml.Append((System.Char)'<');
			
			sbXml.Append(sTag);
			
			// Skips xsi:type when the expected type already names this class.
			if((sType != "PROCESSDETERMINISTIC-CLIENT-REF"))
			{
				sbXml.Append(" xsi:type=\"PROCESSDETERMINISTIC-CLIENT-REF\"");
				
			}
			
			sbXml.Append(" DEST=\"");
			
			
            if ((int)m_DEST < 1)
			{
				sbXml.AppendName(EnumLiterals.DeterministicClientSubtypes[(Int32)m_DEST]);
			}
			sbXml.Append((System.Char)'\"');
			
			// Null optional attributes are omitted entirely; present ones are escaped and written
			// in S, T, BASE, BLUEPRINT-VALUE, INDEX order.
			if((m_S != default(System.String)))
			{
				sbXml.Append(" S=\"");
				
				sbXml.AppendEscaped(m_S);
				
				sbXml.Append((System.Char)'\"');
				
			}
			
			if((m_T != default(System.String)))
			{
				sbXml.Append(" T=\"");
				
				sbXml.AppendEscaped(m_T);
				
				sbXml.Append((System.Char)'\"');
				
			}
			
			if((m_BASE != default(System.String)))
			{
				sbXml.Append(" BASE=\"");
				
				sbXml.AppendEscaped(m_BASE);
				
				sbXml.Append((System.Char)'\"');
				
			}
			
			if((m_BLUEPRINT_VALUE != default(System.String)))
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				
				sbXml.Append((System.Char)'\"');
				
			}
			
			if((m_INDEX != default(System.String)))
			{
				sbXml.Append(" INDEX=\"");
				
				sbXml.AppendEscaped(m_INDEX);
				
				sbXml.Append((System.Char)'\"');
				
			}
			
			sbXml.Append((System.Char)'>');
			
			// Null Value writes nothing between the tags, but the end tag is still appended.
			if((m_Value != default(System.String)))
			{
				sbXml.AppendEscaped(m_Value);
				
			}
			
			sbXml.AppendEndTag(sTag);
			
		}
		
		/// <summary>
		/// Loops over attributes in any order, dispatching on their names through pointer compares
		/// into the buffer. It stops at '&gt;' or "/&gt;", requires DEST, and then reads optional
		/// body text.
		/// </summary>
		internal static unsafe PROCESSDETERMINISTIC_CLIENT_REF Parse(XmlScanner s, out bool bScanEndTag)
		{
			var o = new PROCESSDETERMINISTIC_CLIENT_REF();
			var hasDEST = false;
			var hasS = false;
			var hasT = false;
			var hasBASE = false;
			var hasBLUEPRINT_VALUE = false;
			var hasINDEX = false;
			
			while(true)
			{
				s.SkipWhitespace();
				
				// Guarantees the 16 characters that the longest comparison reads, from Position
				// through Position+15.
				s.EnsureCapacity(16);
				
				s.CurrentAttribute = "DEST";
				
				// Checks the second character first. The combined Int64 and '=' test then equals
				// zero only on an exact five-character match.
				if( s.Buffer[s.Position + 1] == 'E' && ((*(Int64 *)(s.Buffer + s.Position) - 23644254530502724L) | (s.Buffer[s.Position + 4] - '=')) == 0 )
				{
					
					s.Position += 5;
					
					
	                // Checked after advancing, so the exception location points past the repeated
	                // name.
	                if (hasDEST)
					{
						throw new XmlScanException(Error.xml_DuplicateAttribute, "DEST", s.Location);
						
					
					}
					
					o.m_DEST = (DETERMINISTIC_CLIENT__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumLiterals.DeterministicClientSubtypes);
					hasDEST = true;
					
				}
				else
				{
					s.CurrentAttribute = "S";
					
					// Compares two characters in a single UInt32 read.
					if( *(UInt32 *)(s.Buffer + s.Position) == 3997779 )
					{
						s.Position += 2;
						
						
						if (hasS)
						{
							throw new XmlScanException(Error.xml_DuplicateAttribute, "S", s.Location);
							
						
						}
						
						o.m_S = s.ReadAttributeValue();
						hasS = true;
						
					}
					else
					{
						s.CurrentAttribute = "T";
						
						if( *(UInt32 *)(s.Buffer + s.Position) == 3997780 )
						{
							s.Position += 2;
							
							
							if (hasT)
							{
								throw new XmlScanException(Error.xml_DuplicateAttribute, "T", s.Location);
								
							
							}
							
							o.m_T = s.ReadAttributeValue();
							hasT = true;
							
						}
						else
						{
							s.CurrentAttribute = "BASE";
							
							if( s.Buffer[s.Position + 1] == 'A' && ((*(Int64 *)(s.Buffer + s.Position) - 19422129879580738L) | (s.Buffer[s.Position + 4] - '=')) == 0 )
							{
								
								s.Position += 5;
								
								
				                if (hasBASE)
								{
									throw new XmlScanException(Error.xml_DuplicateAttribute, "BASE", s.Location);
									
								
								}
								
								o.m_BASE = s.ReadAttributeValue();
								hasBASE = true;
								
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								
								// Four overlapping-free Int64 reads cover 16 characters; all
								// differences must be zero.
								if( s.Buffer[s.Position + 1] == 'L' && 
									((*(Int64 *)(s.Buffer + s.Position) - 19422138470236226L) | 
									(*(Int64 *)(s.Buffer + s.Position + 4) - 21955361721417808L) | 
									(*(Int64 *)(s.Buffer + s.Position + 8) - 18296242856329300L) | 
									(*(Int64 *)(s.Buffer + s.Position + 12) - 17170269937664076L)) == 0 )
								{
									
									s.Position += 16;
									
									
									
					                if (hasBLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.xml_DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
										
									
									}
									
									o.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									hasBLUEPRINT_VALUE = true;
									
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									
									// Matches six characters using an Int64 and a UInt32 read.
									if( s.Buffer[s.Position + 1] == 'N' && ((*(Int64 *)(s.Buffer + s.Position) - 19422065455923273L) | (*(UInt32 *)(s.Buffer + s.Position + 4) - 3997784u)) == 0 )
									{
										
										s.Position += 6;
										
										
						                if (hasINDEX)
										{
											throw new XmlScanException(Error.xml_DuplicateAttribute, "INDEX", s.Location);
											
										
										}
										
										o.m_INDEX = s.ReadAttributeValue();
										hasINDEX = true;
										
									}
									else
									{
										// End of the attribute list: either '>' or '/' immediately
										// followed by '>'.
										if( s.Buffer[s.Position + 0] == '>' || (s.Buffer[s.Position + 0]-'/') == 0 && s.Buffer[s.Position + 1] == '>' )
										{
											break;
											
										
										}
										
										// An unrecognized attribute is passed over, so extra
										// attributes do not fail the parse.
										s.SkipAttribute();
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
			s.CurrentAttribute = null;
			
			if (!hasDEST)
			{
				// The error names the element type rather than the missing attribute.
				throw new XmlScanException(Error.xml_MissingAttribute, "PROCESSDETERMINISTIC-CLIENT-REF", s.Location);
				
			
			}
			
			bScanEndTag = true;
			
			// bScanEndTag starts true and stays true when '>' closes the start tag; otherwise
			// ReadTagEnd supplies it.
			if( s.Buffer[s.Position + 0] == '>' )
			{
				s.Position++;
				
			}
			else
			{
				bScanEndTag = s.ReadTagEnd();
				
			}
			
			if (bScanEndTag)
			{
				var Value = s.ReadText();
				
				// Body is ReadText output concatenated with the ReadToEndTag result. Whitespace is
				// skipped afterward on both paths.
				o.m_Value = Value + s.ReadToEndTag();
				s.SkipWhitespace();
				
			}
			else
			{
				s.SkipWhitespace();
				
			}
			
			return o;
		}
		
		public static PROCESSDETERMINISTIC_CLIENT_REF FromXml(System.String sXml)
		{
			RuntimeGuard.EnsureReady();
			// The scanner is created over the string, and the using block disposes it once Parse
			// returns or throws.
			using( var s = new XmlScanner(sXml, "DETERMINISTIC-CLIENT-REF", false))
			{
                return PROCESSDETERMINISTIC_CLIENT_REF.Parse(s, out var bScanEndTag);
                
			}
			
		}
		
	}

}
