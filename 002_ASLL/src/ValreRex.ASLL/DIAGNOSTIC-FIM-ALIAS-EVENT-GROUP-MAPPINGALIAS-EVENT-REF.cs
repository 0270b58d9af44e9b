/*
 * Writes one reference element to XML and parses it back, holding a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings, and text content. ToXml writes the
 * element through WriteXml and ends the line. FromXml opens a scanner on a string and hands it to
 * ParseXml. ParseXml reads the attributes in any order, requires DEST, then reads the text content
 * into Value.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGALIAS_EVENT_REF;
using ValreRex.Xml.Helper;





namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGALIAS_EVENT_REF : ARRefBase
	{
		protected DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		
	
	
		public DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
	
	
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	
	
		/// <summary>
		/// WriteXml writes the element, then a CR LF pair is appended, so elements written one
		/// after another land on separate lines.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
    		WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
	
	
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This estimate is passed to CheckCapacity before any append. It is a sum of fixed
			// counts plus eight per character of each non-null attribute string.
			int capacity = 5 + sTag.Length + 8 + 32 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 55 + 12;
			sbXml.CheckCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the type name the caller expects differs
			// from this element's own type name.
			if (sType != "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP-MAPPINGALIAS-EVENT-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP-MAPPINGALIAS-EVENT-REF\"");
			}
	
			sbXml.Append(" DEST=\"");
			if ((int) m_DEST < 1)
			{
				sbXml.AppendUnchecked(EnumNames.SubtypesNames[(int) m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is written only when its field is non-null, and its value
			// goes through AppendEncode. An empty string still produces an empty attribute.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncode(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncode(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEncode(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEncode(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEncode(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value still produces separate opening and closing tags, with nothing between
			// them.
			if (m_Value != null)
			{
				sbXml.AppendEncode(m_Value);
			}
			sbXml.AppendClosingTag(sTag);
		}
		public static DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGALIAS_EVENT_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is disposed once parsing returns, and the end-tag flag from ParseXml is
			// dropped.
			using (XmlScan xmlScan = new XmlScan(sXml, "ALIAS-EVENT-REF", false))
			{
				#pragma warning disable
				bool bScanEndTag;
				return ParseXml(xmlScan, out bScanEndTag);
				#pragma warning restore
			}
		}
		internal unsafe static DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGALIAS_EVENT_REF ParseXml(XmlScan s, out bool bScanEndTag)
		{
			DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGALIAS_EVENT_REF result = new DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGALIAS_EVENT_REF();
			bool hasDEST = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBASE = false;
			bool hasBLUEPRINT_VALUE = false;
			bool hasINDEX = false;
			// Each pass matches at most one known attribute name and then continues, so the loop
			// runs once per attribute until the start tag ends.
			while (true)
			{
				s.SkipWhitespace();
				// The longest name test below reads sixteen characters from the cursor, so that
				// many must be available.
				s.CheckCapacity(16);
				s.CurrentAttribute = "DEST" ;
				// Names are matched by comparing the raw characters at the cursor, several at a
				// time, against fixed constants, with the fifth character checked to be '='. A
				// match moves the cursor past the name and its '=', which is five characters for
				// DEST.
				if (s.Buffer[s.Position + 1] == 'E' && ((*(long*)(s.Buffer + s.Position) - 23644254530502724L)| (long)(uint)(s.Buffer[s.Position + 4] - '=')) == 0L)
				{
					s.Position = s.Position + 5u;
					// A second DEST in the same tag throws rather than overwriting the first
					// value, and each other attribute follows the same rule.
					if (hasDEST)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.LineInfo);
					}
					// ReadEnum resolves the quoted text against the same name table that WriteXml
					// uses, and the resulting index is cast to the enum.
					result.m_DEST = (DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP__SUBTYPES_ENUM) s.ReadEnum(EnumNames.SubtypesNames);
					hasDEST = true;
					continue;
				}
				s.CurrentAttribute = "S" ;
				if (*(uint*)(s.Buffer + s.Position) == 3997779u)
				{
					s.Position = s.Position + 2u;
					if (hasS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.LineInfo);
					}

					result.m_S = s.ReadAttributeValue();
					hasS = true;
					continue;
				}
				s.CurrentAttribute = "T" ;
				if (*(uint*)(s.Buffer + s.Position) == 3997780u)
				{
					s.Position = s.Position + 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.LineInfo);
					}

					result.m_T = s.ReadAttributeValue();
					hasT = true;
					continue;
				}
				s.CurrentAttribute = "BASE" ;
				if (s.Buffer[s.Position + 1] == 'A' && ((*(long*)(s.Buffer + s.Position) - 19422129879580738L)| (long)(uint)(s.Buffer[s.Position + 4] - '=')) == 0L)
				{
					s.Position = s.Position + 5u;
					if (hasBASE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.LineInfo);
					}

					result.m_BASE = s.ReadAttributeValue();
					hasBASE = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE" ;
				if (s.Buffer[s.Position + 1] == 'L' && ((*(long*)(s.Buffer + s.Position) - 19422138470236226L)| *(long*)(s.Buffer + s.Position + 4) - 21955361721417808L| *(long*)(s.Buffer + s.Position + 8) - 18296242856329300L| *(long*)(s.Buffer + s.Position + 12) - 17170269937664076L) == 0L)
				{
					s.Position = s.Position + 16u;
					if (hasBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.LineInfo);
					}

					result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					hasBLUEPRINT_VALUE = true;
					continue;
				}else
				{
					s.CurrentAttribute = "INDEX" ;
					if (s.Buffer[s.Position + 1] == 'N' && ((*(long*)(s.Buffer + s.Position) - 19422065455923273L)| (long)(*(uint*)(s.Buffer + s.Position + 4) - 3997784u)) == 0L)
					{
						s.Position = s.Position + 6u;
						if (hasINDEX)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.LineInfo);
						}

						result.m_INDEX = s.ReadAttributeValue();
						hasINDEX = true;
						continue;
					}else
					{
						
						// If the cursor is at neither '>' nor '/>', the attribute name was not
						// recognized, and it is skipped rather than rejected.
						if (s.Buffer[s.Position] == '>' || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>'))
						{
							break;
						}
						s.SkipAttribute();
					}
				}
			}
			s.CurrentAttribute = null;
			// DEST is the only required attribute. The error names the element type, not the
			// attribute.
			if (! hasDEST)
			{
				throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP-MAPPINGALIAS-EVENT-REF", s.LineInfo);
			}
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise ReadStartTagEnd consumes the rest of
			// the tag, and its result decides whether text is read.
			if (s.Buffer[s.Position] == '>')
			{
				s.Position++;
			}else
			{
				bScanEndTag = s.ReadStartTagEnd();
			}
			// Value er TEXT
			if (bScanEndTag)
			{
				// The text from ReadText and ReadTextToEndTag is joined into Value. When no text
				// is read, Value stays null.
				string text = s.ReadText();
				result.m_Value = text + s.ReadTextToEndTag();
				s.SkipWhitespace();
			}else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
