/*
 * Serializes this reference type to XML and reads it back with a pointer-based scanner that
 * compares UTF-16 code units in place. ToXml reserves an estimated buffer size, then writes the
 * tag, an optional xsi:type, the DEST attribute, any non-null S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes, and the escaped text value. FromXml wraps a string in a disposable scanner and
 * hands it to the internal parser. The parser loops over attributes, rejects duplicates, requires
 * DEST, and then reads element content into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_TEXT_PROPSBASE_TYPE_REF;
#pragma warning disable

using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SW_TEXT_PROPSBASE_TYPE_REF : ARRefBase
	{		
		/// <summary>
		/// The parser requires DEST; without it, it throws MandatoryAttrMissing.
		/// </summary>
		protected SW_BASE_TYPE__SUBTYPES_ENUM m_DEST;		
		protected string m_Value;		
		public SW_BASE_TYPE__SUBTYPES_ENUM DEST
		{
			get { return (SW_BASE_TYPE__SUBTYPES_ENUM)m_DEST; }
			set { m_DEST = value;  }
		}		
		public string Value
		{
			get { return (string)m_Value; }
			set { m_Value = value;  }
		}
		/// <summary>
		/// Each top-level call ends the element with a CR LF pair, which the internal writer leaves
		/// out.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) 
		{
			ToXml_BASE_TYPE_REF_INTERN(sbXml, sTag, sType);
			sbXml.WriteRawChar('\r');
			sbXml.WriteRawChar('\n');
		}
		internal void ToXml_BASE_TYPE_REF_INTERN(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sums fixed widths with 8 per character of each non-null optional string. For a
			// one-character tag and every optional field null, this gives
			// 5+1+8+12+5+5+8+19+9+26+12 = 110.
			uint nLengthMyKnownXml = (UInt32)((5)+sTag.Length+(8)+(12)+(5)+(m_S!=null ? m_S.Length*8:0)+(5)+(m_T!=null ? m_T.Length*8:0)+(8)+(m_BASE!=null ? m_BASE.Length*8:0)+(19)+(m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8:0)+(9)+(m_INDEX!=null ? m_INDEX.Length*8:0)+(26) + (12));
			sbXml.ReserveMemoryAtEnd(nLengthMyKnownXml);
			sbXml.WriteRawChar('<');
			sbXml.WriteRaw(sTag);
			// A caller that passes this type's own name as sType gets no xsi:type attribute. Any
			// other name adds one.
			if(sType != "SW-TEXT-PROPSBASE-TYPE-REF")
				sbXml.WriteRaw(" xsi:type=\"SW-TEXT-PROPSBASE-TYPE-REF\"");
			sbXml.WriteRaw(" DEST=\"");
			if((int)m_DEST < 1)
				sbXml.WriteString(c.e.st[(int)m_DEST]);
			sbXml.WriteRawChar('\"');
			if(m_S!=null)
			{
				sbXml.WriteRaw(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.WriteRawChar('\"');
			}
			if(m_T!=null)
			{
				sbXml.WriteRaw(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.WriteRawChar('\"');
			}
			if(m_BASE!=null)
			{
				sbXml.WriteRaw(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.WriteRawChar('\"');
			}
			if(m_BLUEPRINT_VALUE!=null)
			{
				sbXml.WriteRaw(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.WriteRawChar('\"');
			}
			if(m_INDEX!=null)
			{
				sbXml.WriteRaw(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.WriteRawChar('\"');
			}
			sbXml.WriteRawChar('>');
			// A null Value writes nothing between the tags.
			if(m_Value!=null)
				sbXml.WriteEscaped(m_Value);
			sbXml.WriteEndTag(sTag);
		}        
		public static SW_TEXT_PROPSBASE_TYPE_REF FromXml(string sXml)
		{
			unsafe 
			{
				// The using block disposes the scanner once parsing returns or throws.
				using (XmlScanner xmlScanner = new XmlScanner(sXml, "BASE-TYPE-REF", false))
				{
					bool bScanEndTag;
					return FromXMl_SW_TEXT_PROPSBASE_TYPE_REF(xmlScanner, out bScanEndTag); ;
				}
			}
		}
		internal unsafe static SW_TEXT_PROPSBASE_TYPE_REF FromXMl_SW_TEXT_PROPSBASE_TYPE_REF(XmlScanner xmlScanner, out bool bScanEndTag)
		{
			SW_TEXT_PROPSBASE_TYPE_REF aSW_TEXT_PROPSBASE_TYPE_REF = new SW_TEXT_PROPSBASE_TYPE_REF();
			bool bFound_DEST = false;
			bool bFound_S = false;
			bool bFound_T = false;
			bool bFound_BASE = false;
			bool bFound_BLUEPRINT_VALUE = false;
			bool bFound_INDEX = false;
			while (true)
			{
				xmlScanner.SkipMemorizedWhiteSpaces();
				// Sixteen units cover the widest read in this loop, the BLUEPRINT-VALUE test,
				// which reads four longs of four units each at offsets 0, 4, 8 and 12.
				xmlScanner.ValidateRemainingXmlLength(16);
				// CurrentElementName is set before each test so that a duplicate-attribute
				// exception reports the name being matched.
				xmlScanner.CurrentElementName = "DEST";
				// Offsets are counted in UTF-16 units, so each is doubled to get a byte address.
				// The test also checks the unit just after the name, at offset +4.
				if (*(ushort*)(xmlScanner.UnterminatedSpan+(xmlScanner.CurrentOffset+1)*2) == 69 && (*(long*)(xmlScanner.UnterminatedSpan+xmlScanner.CurrentOffset*2) - 23644254530502724L  | (UInt16)(*(ushort*)(xmlScanner.UnterminatedSpan+(xmlScanner.CurrentOffset+4)*2) - 61)) == 0)//DEST
				{
					// Moves past the four-unit name and the one unit checked after it.
					xmlScanner.CurrentOffset += 5;
					if(bFound_DEST)
						throw new XmlScanException(Error.ParsingGeneralError, xmlScanner.CurrentElementName, xmlScanner.ScanPosition);
					aSW_TEXT_PROPSBASE_TYPE_REF.m_DEST = (SW_BASE_TYPE__SUBTYPES_ENUM)xmlScanner.GetEnum(c.e.st);
					bFound_DEST = true;
				}
				else
				{
					xmlScanner.CurrentElementName = "S";
					if (*(UInt32*)(xmlScanner.UnterminatedSpan+xmlScanner.CurrentOffset*2) == 3997779u)//S
					{
						xmlScanner.CurrentOffset += 2;
						if(bFound_S)
							throw new XmlScanException(Error.ParsingGeneralError, xmlScanner.CurrentElementName, xmlScanner.ScanPosition);
						// ScanAttributeRaw takes the attribute value as a string. The
						// single-letter attributes S and T advance by 2: the letter plus the unit
						// after it.
						aSW_TEXT_PROPSBASE_TYPE_REF.m_S = xmlScanner.ScanAttributeRaw();
						bFound_S = true;
					}
					else
					{
						xmlScanner.CurrentElementName = "T";
						if (*(UInt32*)(xmlScanner.UnterminatedSpan+xmlScanner.CurrentOffset*2) == 3997780u)//T
						{
							xmlScanner.CurrentOffset += 2;
							if(bFound_T)
								throw new XmlScanException(Error.ParsingGeneralError, xmlScanner.CurrentElementName, xmlScanner.ScanPosition);
							aSW_TEXT_PROPSBASE_TYPE_REF.m_T = xmlScanner.ScanAttributeRaw();
							bFound_T = true;
						}
						else
						{
							xmlScanner.CurrentElementName = "BASE";
							if (*(ushort*)(xmlScanner.UnterminatedSpan+(xmlScanner.CurrentOffset+1)*2) == 65 && (*(long*)(xmlScanner.UnterminatedSpan+xmlScanner.CurrentOffset*2) - 19422129879580738L  | (UInt16)(*(ushort*)(xmlScanner.UnterminatedSpan+(xmlScanner.CurrentOffset+4)*2) - 61)) == 0)//BASE
							{
								xmlScanner.CurrentOffset += 5;
								if(bFound_BASE)
									throw new XmlScanException(Error.ParsingGeneralError, xmlScanner.CurrentElementName, xmlScanner.ScanPosition);
								aSW_TEXT_PROPSBASE_TYPE_REF.m_BASE = xmlScanner.ScanAttributeRaw();
								bFound_BASE = true;
							}
							else
							{
								xmlScanner.CurrentElementName = "BLUEPRINT-VALUE";
								if (*(ushort*)(xmlScanner.UnterminatedSpan+(xmlScanner.CurrentOffset+1)*2) == 76 && (*(long*)(xmlScanner.UnterminatedSpan+xmlScanner.CurrentOffset*2) - 19422138470236226L  | *(long*)(xmlScanner.UnterminatedSpan+(xmlScanner.CurrentOffset+4)*2) - 21955361721417808L | *(long*)(xmlScanner.UnterminatedSpan+(xmlScanner.CurrentOffset+8)*2) - 18296242856329300L | *(long*)(xmlScanner.UnterminatedSpan+(xmlScanner.CurrentOffset+12)*2) - 17170269937664076L) == 0)//BLUEPRINT-VALUE
								{
									// Fifteen name units plus the one unit after them.
									xmlScanner.CurrentOffset += 16;
									if(bFound_BLUEPRINT_VALUE)
										throw new XmlScanException(Error.ParsingGeneralError, xmlScanner.CurrentElementName, xmlScanner.ScanPosition);
									aSW_TEXT_PROPSBASE_TYPE_REF.m_BLUEPRINT_VALUE = xmlScanner.ScanAttributeRaw();
									bFound_BLUEPRINT_VALUE = true;
								}
								else
								{
									xmlScanner.CurrentElementName = "INDEX";
									if (*(ushort*)(xmlScanner.UnterminatedSpan+(xmlScanner.CurrentOffset+1)*2) == 78 && (*(long*)(xmlScanner.UnterminatedSpan+xmlScanner.CurrentOffset*2) - 19422065455923273L  | (*(UInt32*)(xmlScanner.UnterminatedSpan+(xmlScanner.CurrentOffset+4)*2) - 3997784u)) == 0)//INDEX
									{
										xmlScanner.CurrentOffset += 6;
										if(bFound_INDEX)
											throw new XmlScanException(Error.ParsingGeneralError, xmlScanner.CurrentElementName, xmlScanner.ScanPosition);
										aSW_TEXT_PROPSBASE_TYPE_REF.m_INDEX = xmlScanner.ScanAttributeRaw();
										bFound_INDEX = true;
									}
									else
									{
										// The loop ends only at the closing test on one unit or at
										// a '/' followed by '>'. Any other unrecognized attribute
										// is skipped rather than rejected.
										if (*(ushort*)(xmlScanner.UnterminatedSpan+xmlScanner.CurrentOffset*2) == 62 || *(ushort*)(xmlScanner.UnterminatedSpan + xmlScanner.CurrentOffset*2) == '/' && *(ushort*)(xmlScanner.UnterminatedSpan + (xmlScanner.CurrentOffset + 1) * 2) == '>')
											break;
										else
											xmlScanner.SkipInvalid();
									}
								}
							}
						}
					}
				}
			}
			// Cleared so that later scanner errors are not tagged with the last tried attribute
			// name.
			xmlScanner.CurrentElementName = null;
			if(!bFound_DEST)
				throw new XmlScanException(Error.MandatoryAttrMissing, "SW-TEXT-PROPSBASE-TYPE-REF", xmlScanner.ScanPosition);
			bScanEndTag = true;
			// If the unit matches, the tag has content: the parser consumes that unit and reads
			// the content. Otherwise ScanEndTag decides whether the element carries any content.
			if (*(ushort*)(xmlScanner.UnterminatedSpan+xmlScanner.CurrentOffset*2) == 62)
				xmlScanner.CurrentOffset++;
			else
				bScanEndTag = xmlScanner.ScanEndTag();
			if (bScanEndTag)
			{
				var sValue = xmlScanner.ScanContent();
				// Value is the content scan joined with whatever ScanEndtagContent returns. When
				// bScanEndTag is false, Value stays null.
				aSW_TEXT_PROPSBASE_TYPE_REF.m_Value = string.Concat(sValue, xmlScanner.ScanEndtagContent());
				xmlScanner.SkipMemorizedWhiteSpaces();
			}
			else
				xmlScanner.SkipMemorizedWhiteSpaces();
			return aSW_TEXT_PROPSBASE_TYPE_REF;
		}
	}
}
