/*
 * Converts a reference element between XML text and an object that holds a DEST enum value, the
 * text content in Value, and the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attribute strings.
 * Writing goes from ToXml to WriteXml, which reserves buffer space, emits the start tag with its
 * attributes, escapes the text and closes the tag. Reading goes from FromXml to dez, which loops
 * over attributes at the scanner's cursor, rejects repeated attributes and a missing DEST, then
 * reads any text content. Both directions use Tag.DEST60RefArray to map between DEST values and
 * their attribute text.
 */
using FromXmlSerializer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF : ARRefBase
	{
		protected DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public DATA_PROTOTYPE__SUBTYPES_ENUM DEST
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
		/// <summary>
		/// Writes the element and then a CRLF line break; calling WriteXml directly leaves that
		/// break out.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml( XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Upper-bound size reserved through Check before any append: fixed parts plus 8 per
			// character of each non-null optional string. With a 10-character tag and every
			// optional string null, it comes to 191.
			int iSize = 5 + sTag.Length + 8 + 44
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ 66 + 12;
			sbXml.Check((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type name.
			if( sType != "DATA-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF")
			{
				sbXml.Append(" xsi:type=\"DATA-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only DEST values whose index is below 11 get lookup text; any other value leaves the
			// attribute's quotes empty.
			if( (int)m_DEST < 11)
			{
				sbXml.AppendRaw(Tag.DEST60RefArray[(int)m_DEST]);
			}
			sbXml.Append('"');
			if( m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if( m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if( m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if( m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if( m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value produces an element with nothing between its start and end tags.
			if( m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		static public DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The using block disposes the scanner once dez returns or throws, and the end-tag
			// flag from dez is discarded.
			using(var s = new FromXmlSerializer(sXml, "TARGET-DATA-PROTOTYPE-REF", false))
			{
				bool bDummy; return dez(s, out bDummy);
			}
		}
		/// <summary>
		/// Reads attributes until the start tag closes and returns a new object; bScanEndTag tells
		/// the caller whether text content was then read.
		/// </summary>
		unsafe static internal DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF dez( FromXmlSerializer s, out bool bScanEndTag)
		{
			DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF v = new DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF();
			// There is one flag per attribute, so a second occurrence throws tooManyAttributes;
			// bScanTag also records that DEST was seen.
			bool bScanTag = false;
			bool bScan1T = false;
			bool bScan2T = false;
			bool bScan3T = false;
			bool bScan4T = false;
			bool bScan5T = false;
			while( true)
			{
				s.SkipBlank();
				// The reads below reach at most 16 characters past the cursor, in the longest
				// attribute test.
				s.Check( 16);
				s.acTag = "DEST";
				// Each test first compares a single character, then compares wide reads at the
				// cursor against packed constants. On a match, ix moves past the matched
				// characters before the value is scanned.
				if( s.pPtr[1 + s.ix] == 'E'
					 && *(Int64*)(s.pPtr + s.ix) == 0x0054005300450044L
					 && s.pPtr[s.ix + 4] == '=')
				{
					s.ix += 5;
					if( bScanTag)
					{
						throw new XmlScanException( Error.tooManyAttributes, "DEST", s.pszErrorDocument);
					}
					v.m_DEST = (DATA_PROTOTYPE__SUBTYPES_ENUM)s.ScanLookup( Tag.DEST60RefArray);
					bScanTag = true;
				}
				else
				{
					s.acTag = "S";
					if( *(UInt32*)(s.pPtr + s.ix) == 0x003D0053u)
					{
						s.ix += 2;
						if( bScan1T)
						{
							throw new XmlScanException( Error.tooManyAttributes, "S", s.pszErrorDocument);
						}
						v.m_S = s.ScanString(); bScan1T = true;
					}
					else
					{
						s.acTag = "T";
						if( *(UInt32*)(s.pPtr + s.ix) == 0x003D0054u)
						{
							s.ix += 2;
							if( bScan2T)
							{
								throw new XmlScanException( Error.tooManyAttributes, "T", s.pszErrorDocument);
							}
							v.m_T = s.ScanString(); bScan2T = true;
						}
						else
						{
							s.acTag = "BASE";
							if( s.pPtr[1 + s.ix] == 'A'
								 && *(Int64*)(s.pPtr + s.ix) == 0x0045005300410042L
								 && s.pPtr[s.ix + 4] == '=')
							{
								s.ix += 5;
								if( bScan3T)
								{
									throw new XmlScanException( Error.tooManyAttributes, "BASE", s.pszErrorDocument);
								}
								v.m_BASE = s.ScanString(); bScan3T = true;
							}
							else
							{
								s.acTag = "BLUEPRINT-VALUE";
								if( s.pPtr[1 + s.ix] == 'L'
									 && *(Int64*)(s.pPtr + s.ix) == 0x00450055004C0042L
									 && *(Int64*)(s.pPtr + s.ix + 4) == 0x004E004900520050L
									 && *(Int64*)(s.pPtr + s.ix + 8) == 0x00410056002D0054L
									 && *(Int64*)(s.pPtr + s.ix + 12) == 0x003D00450055004CL)
								{
									s.ix += 16;
									if( bScan4T)
									{
										throw new XmlScanException( Error.tooManyAttributes, "BLUEPRINT-VALUE", s.pszErrorDocument);
									}
									v.m_BLUEPRINT_VALUE = s.ScanString();
									bScan4T = true;
								}
								else
								{
									s.acTag = "INDEX";
									if( s.pPtr[1 + s.ix] == 'N'
										 && *(Int64*)(s.pPtr + s.ix) == 0x00450044004E0049L
										 && *(UInt32*)(s.pPtr + s.ix + 4) == 0x003D0058u)
									{
										s.ix += 6;
										if( bScan5T)
										{
											throw new XmlScanException( Error.tooManyAttributes, "INDEX", s.pszErrorDocument);
										}
										v.m_INDEX = s.ScanString();
										bScan5T = true;
									}
									else
									{
										// Anything that is neither a known attribute nor the end
										// of the start tag is passed to Unrecognized.
										if( s.pPtr[s.ix] == '>' || (s.pPtr[s.ix] == '/' && s.pPtr[1 + s.ix] == '>'))
										{
											break;
										}
										s.Unrecognized();
									}
								}
							}
						}
					}
				}
			}
			s.acTag = null;
			// DEST is required; if it is absent, parsing throws missingAttribute with the type
			// name.
			if( !bScanTag)
			{
				throw new XmlScanException( Error.missingAttribute, "DATA-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF", s.pszErrorDocument);
			}
			// The flag stays true when the start tag ended with '>'; otherwise it takes the result
			// of IsElementEmpty, and text is read only when it is true.
			bScanEndTag = true;
			if( s.pPtr[s.ix] == '>')
			{
				s.ix++;
			}
			else
			{
				bScanEndTag = s.IsElementEmpty();
			}
			if( bScanEndTag)
			{
				// Value is the trimmed run of text up to the next '<' joined with whatever
				// character data follows it.
				string sRaw = s.ScanToNextOpeningBracketAsTrimedText();
				string Value = sRaw + s.CharDataToString();
				v.m_Value = Value;
				s.SkipBlank();
			}
			else
			{
				s.SkipBlank();
			}
			return v;
		}
		public DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF()
		{
		}
	}
}
