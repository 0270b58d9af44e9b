/*
 * Maps a reference element to and from XML. The element has a required enum attribute DEST, five
 * optional string attributes, and text content kept in Value. ToXmlMain estimates the output size,
 * writes an xsi:type attribute only when the requested type name differs from this one, then
 * writes the attributes and the text. FromXmlMain matches attribute names directly against the
 * scanner buffer, rejects repeated attributes, skips unknown ones, and requires DEST. It then
 * reads the text up to the end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFSPARAMETER_ACCESSED_FOR_DEBUG_REF;
using ValreRex.Xml.Helper;
using System;

namespace ValreRex.ASLL
{
	public partial class BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFSPARAMETER_ACCESSED_FOR_DEBUG_REF : ARRefBase
	{
		protected   PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM                                                           m_DEST;
		protected   String                                                                 m_Value;

		public PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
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
		public String Value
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
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXmlMain(sbXml, sTag, sType);
			sbXml.UnsafeWriteString("\r\n");
		}

		internal void ToXmlMain(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each fixed term covers an attribute's name, equals sign and quotes, such as 5 for '
			// S="' plus the closing quote, and each present value adds 8 per character. The 79 +
			// 12 covers the xsi:type attribute. For example, a tag of length 10 and an S of length
			// 3 give 15 + 32 + 29 + 5 + 8 + 19 + 9 + 91 = 208.
			int iSize_ = (5 + sTag.Length
				+ 8 + 24
				+ 5 + (m_S == null ? 0 : (m_S.Length * 8))
				+ 5 + (m_T == null ? 0 : (m_T.Length * 8))
				+ 8 + (m_BASE == null ? 0 : (m_BASE.Length * 8))
				+ 19 + (m_BLUEPRINT_VALUE == null ? 0 : (m_BLUEPRINT_VALUE.Length * 8))
				+ 9 + (m_INDEX == null ? 0 : (m_INDEX.Length * 8))
				+ 79 + 12
				);
			sbXml.AddCapacity(iSize_);
			sbXml.UnsafeWriteChar('<');
			sbXml.UnsafeWriteString(sTag);
			// The xsi:type attribute is omitted when the caller already expects this exact type
			// name.
			if (sType != "BSW-DEBUG-INFOPARAMETER-ACCESSED-FOR-DEBUG-REFSPARAMETER-ACCESSED-FOR-DEBUG-REF")
				sbXml.UnsafeWriteString(" xsi:type=\"BSW-DEBUG-INFOPARAMETER-ACCESSED-FOR-DEBUG-REFSPARAMETER-ACCESSED-FOR-DEBUG-REF\"");
			sbXml.UnsafeWriteString(" DEST=\"");
			// A name is looked up only for enum values below 1; for any other value the output is
			// DEST="".
			if ((int)m_DEST < 1)
				sbXml.UnsafeWriteName(XmlNameLookup.PARAMETER_DATA_PROTOTYPE__SUBTYPES[(int)m_DEST]);
			sbXml.UnsafeWriteChar('"');
			// Optional attributes are written only when non-null, so an empty string still
			// produces the attribute.
			if (m_S != null)
			{
				sbXml.UnsafeWriteString(" S=\"");
				sbXml.UnsafeWriteStringEx(m_S);
				sbXml.UnsafeWriteChar('"');
			}
			if (m_T != null)
			{
				sbXml.UnsafeWriteString(" T=\"");
				sbXml.UnsafeWriteStringEx(m_T);
				sbXml.UnsafeWriteChar('"');
			}
			if (m_BASE != null)
			{
				sbXml.UnsafeWriteString(" BASE=\"");
				sbXml.UnsafeWriteStringEx(m_BASE);
				sbXml.UnsafeWriteChar('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.UnsafeWriteString(" BLUEPRINT-VALUE=\"");
				sbXml.UnsafeWriteStringEx(m_BLUEPRINT_VALUE);
				sbXml.UnsafeWriteChar('"');
			}
			if (m_INDEX != null)
			{
				sbXml.UnsafeWriteString(" INDEX=\"");
				sbXml.UnsafeWriteStringEx(m_INDEX);
				sbXml.UnsafeWriteChar('"');
			}
			sbXml.UnsafeWriteChar('>');
			// A null Value gives an element with no text between the tags.
			if (m_Value != null)
				sbXml.UnsafeWriteStringEx(m_Value);
			sbXml.UnsafeWriteCloseTag(sTag);
		}

		public static BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFSPARAMETER_ACCESSED_FOR_DEBUG_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner s_ = new XmlScanner(sXml, "PARAMETER-ACCESSED-FOR-DEBUG-REF", false))
			{
				bool bScanEndTag;
				// The end-tag flag is discarded at the top level.
				return FromXmlMain(s_, out bScanEndTag);
			}
		}

		internal unsafe static BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFSPARAMETER_ACCESSED_FOR_DEBUG_REF FromXmlMain(XmlScanner s, out bool bScanEndTag)
		{
			BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFSPARAMETER_ACCESSED_FOR_DEBUG_REF t_ = new BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFSPARAMETER_ACCESSED_FOR_DEBUG_REF();
			// One flag per attribute tracks whether it has already been seen, so a repeated
			// attribute can be rejected.
			bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
			for (;;)
			{
				s.SkipWhitespace();
				// The longest name test reads 16 characters from Pos.
				s.EnsureChars(16);
				// CurrentAttribute is set before each test so that errors raised while matching or
				// reading report that attribute's name.
				s.CurrentAttribute = "DEST";
				// The single-character check filters cheaply before the wider comparisons; on a
				// match, Pos moves past the name and the '='.
				if (s.Buffer[s.Pos + 1] == 'E' && *(ulong *)(s.Buffer + s.Pos) == 0x0054005300450044 && s.Buffer[s.Pos + 4] == '=')
				{
					s.Pos += 5;
					// A repeated attribute throws instead of overwriting the earlier value.
					if (bDEST)
						throw new XmlScanException(Error.AttributeOccursTwice, s.CurrentAttribute, s.Location);
					t_.m_DEST = (PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumAttribute(XmlNameLookup.PARAMETER_DATA_PROTOTYPE__SUBTYPES);
					bDEST = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					if (*(uint *)(s.Buffer + s.Pos) == 0x003D0053)
					{
						s.Pos += 2;
						if (bS)
							throw new XmlScanException(Error.AttributeOccursTwice, s.CurrentAttribute, s.Location);
						t_.m_S = s.ReadAttributeValue();
						bS = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						if (*(uint *)(s.Buffer + s.Pos) == 0x003D0054)
						{
							s.Pos += 2;
							if (bT)
								throw new XmlScanException(Error.AttributeOccursTwice, s.CurrentAttribute, s.Location);
							t_.m_T = s.ReadAttributeValue();
							bT = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							if (s.Buffer[s.Pos + 1] == 'A' && *(ulong *)(s.Buffer + s.Pos) == 0x0045005300410042 && s.Buffer[s.Pos + 4] == '=')
							{
								s.Pos += 5;
								if (bBASE)
									throw new XmlScanException(Error.AttributeOccursTwice, s.CurrentAttribute, s.Location);
								t_.m_BASE = s.ReadAttributeValue();
								bBASE = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								if (s.Buffer[s.Pos + 1] == 'L' && *(ulong *)(s.Buffer + s.Pos) == 0x00450055004C0042 && *(ulong *)(s.Buffer + s.Pos + 4) == 0x004E004900520050 && *(ulong *)(s.Buffer + s.Pos + 8) == 0x00410056002D0054 && *(ulong *)(s.Buffer + s.Pos + 12) == 0x003D00450055004C)
								{
									s.Pos += 16;
									if (bBLUEPRINT_VALUE)
										throw new XmlScanException(Error.AttributeOccursTwice, s.CurrentAttribute, s.Location);
									t_.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									if (s.Buffer[s.Pos + 1] == 'N' && *(ulong *)(s.Buffer + s.Pos) == 0x00450044004E0049 && *(uint *)(s.Buffer + s.Pos + 4) == 0x003D0058)
									{
										s.Pos += 6;
										if (bINDEX)
											throw new XmlScanException(Error.AttributeOccursTwice, s.CurrentAttribute, s.Location);
										t_.m_INDEX = s.ReadAttributeValue();
										bINDEX = true;
									}
									else
									{
										// The loop stops at '>' or '/>' without consuming them,
										// which leaves them for the start-tag handling below.
										if (s.Buffer[s.Pos] == '>'
											|| (s.Buffer[s.Pos] == '/' && s.Buffer[s.Pos + 1] == '>'))
											break ;
										// Attributes not listed above are skipped rather than
										// rejected.
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			// DEST is the only required attribute; S, T, BASE, BLUEPRINT-VALUE and INDEX stay null
			// when absent.
			s.CurrentAttribute = null;
			if (!bDEST)
				throw new XmlScanException(Error.RequiredAttributeMissing, "BSW-DEBUG-INFOPARAMETER-ACCESSED-FOR-DEBUG-REFSPARAMETER-ACCESSED-FOR-DEBUG-REF", s.Location);
			bScanEndTag = true;
			// A '>' here means text content follows; otherwise ScanSimpleStartTagEnd decides
			// whether the element has content.
			if (s.Buffer[s.Pos] == '>')
				s.Pos++;
			else
				bScanEndTag = s.ScanSimpleStartTagEnd();
			if (bScanEndTag)
			{
				String sCdata_ = s.ReadCData();
				// Value is the CDATA section read first followed by the text up to the end tag.
				t_.m_Value = sCdata_ + s.ReadTextToEndTag();
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return t_;
		}
	}
}
