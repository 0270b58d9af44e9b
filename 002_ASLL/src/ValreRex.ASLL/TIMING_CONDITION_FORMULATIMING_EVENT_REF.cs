/*
 * Reads and writes one reference element whose required DEST attribute selects an event subtype
 * and whose text content is the reference value. The public ToXml and FromXml run the toolbox
 * require call first and then delegate to __ToXml and __FromXml, which the rest of the assembly
 * can call directly. Writing emits DEST, then S, T, BASE, BLUEPRINT-VALUE and INDEX when set, then
 * the text. Reading accepts those attributes in any order, skips unknown ones and rejects
 * duplicates.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_CONDITION_FORMULATIMING_EVENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TIMING_CONDITION_FORMULATIMING_EVENT_REF : ARRefBase
	{
		/// <summary>
		/// Kept as an enum and turned into text through the
		/// EnumStrings.TimingDescriptionEventSubtypes table by its integer index.
		/// </summary>
		protected TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content of the element; a null value writes an empty body.
		/// </summary>
		protected string m_Value;
		public TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
		public string Value { get => m_Value; set => m_Value = value; }
		/// <summary>
		/// Adds CRLF after the element, which __ToXml does not do, so callers that use __ToXml
		/// directly control line breaks themselves.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int _Len;
			// Capacity reserved before writing: fixed amounts for markup plus eight per character
			// of each non-null string. For example, tag "X" with all strings null gives
			// 5+1+8+40+5+5+8+19+9+40+12 = 152, and a three-character S adds 24.
			_Len = 5 + sTag.Length + 8 + 40 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 40 + 12;
			sbXml.PrepareCapacity((uint)_Len);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is added only when the caller's expected type differs from this class's XML
			// name, so a matching sType gives a bare element.
			if (sType != "TIMING-CONDITION-FORMULATIMING-EVENT-REF")
			{
				sbXml.Append(" xsi:type=\"TIMING-CONDITION-FORMULATIMING-EVENT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// DEST is always written; a value of 29 or more leaves it as DEST="" instead of
			// reading the table.
			if ((int)m_DEST < 29)
			{
				sbXml.AppendRaw(EnumStrings.TimingDescriptionEventSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Optional attributes appear only when non-null, always in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX; an empty string still produces the attribute.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAttribute(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAttribute(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendAttribute(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendAttribute(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendAttribute(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				// The text passes through AppendAttribute, the same routine used for attribute
				// values, before the closing tag.
				sbXml.AppendAttribute(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		public static TIMING_CONDITION_FORMULATIMING_EVENT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner covers the whole string with TIMING-EVENT-REF as its element name and is
			// disposed when parsing ends; the end-tag flag is not needed here and is dropped.
			using (XmlReader s = new XmlReader(sXml, "TIMING-EVENT-REF", false))
			{
				bool bScanEndTag;
				return __FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Starts with the scanner at the attributes after the element name and returns once the
		/// start tag, any text it reads and trailing whitespace are consumed.
		/// </summary>
		internal static unsafe TIMING_CONDITION_FORMULATIMING_EVENT_REF __FromXml(XmlReader s, out bool bScanEndTag)
		{
			TIMING_CONDITION_FORMULATIMING_EVENT_REF r = new TIMING_CONDITION_FORMULATIMING_EVENT_REF();
			// One flag per known attribute catches a second occurrence; after the loop only DEST
			// must have been seen.
			bool __bDEST = false;
			bool __bS = false;
			bool __bT = false;
			bool __bBASE = false;
			bool __bBLUEPRINT_VALUE = false;
			bool __bINDEX = false;
			while (true)
			{
				s.ScanSpace();
				// The argument matches the widest comparison below, which reads 16 characters as
				// 64-bit words at offsets 0, 4, 8 and 12.
				s.LoopRequired(16);
				// m_cpLast holds the name currently being tested and is set back to null once the
				// attribute loop ends.
				s.m_cpLast = "DEST";
				// A one-character test at offset 1 rejects most names cheaply. Then four
				// characters are read as one 64-bit word and the fifth as a char, each minus a
				// constant, and the differences are OR-ed, so the result is zero only when all of
				// them match.
				if (s.m_pwcText[s.m_ixText + 1] == 'E' && (((*(long*)(s.m_pwcText + s.m_ixText) - 23644254530502724) | (s.m_pwcText[s.m_ixText + 4] - 61)) == 0))
				{
					// Skips the five compared characters, so GetEnumIndex starts at the value.
					s.m_ixText += 5;
					if (__bDEST)
					{
						// A repeated attribute throws at once instead of letting the later value
						// overwrite the first.
						throw new XmlScanException(Error.XMLERROR_ATTRIBDUPLI, "DEST", s.m_bTextBegin);
					}
					r.m_DEST = (TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM)s.GetEnumIndex(EnumStrings.TimingDescriptionEventSubtypes);
					__bDEST = true;
				}
				else
				{
					s.m_cpLast = "S";
					// Two-character names are matched as one 32-bit word with no pre-check; the
					// cursor then moves past both characters.
					if ((*(uint*)(s.m_pwcText + s.m_ixText)) == 3997779)
					{
						s.m_ixText += 2;
						if (__bS)
						{
							throw new XmlScanException(Error.XMLERROR_ATTRIBDUPLI, "S", s.m_bTextBegin);
						}
						r.m_S = s.GetString();
						__bS = true;
					}
					else
					{
						s.m_cpLast = "T";
						if ((*(uint*)(s.m_pwcText + s.m_ixText)) == 3997780)
						{
							s.m_ixText += 2;
							if (__bT)
							{
								throw new XmlScanException(Error.XMLERROR_ATTRIBDUPLI, "T", s.m_bTextBegin);
							}
							r.m_T = s.GetString();
							__bT = true;
						}
						else
						{
							s.m_cpLast = "BASE";
							if (s.m_pwcText[s.m_ixText + 1] == 'A' && (((*(long*)(s.m_pwcText + s.m_ixText)) - 19422129879580738 | (s.m_pwcText[s.m_ixText + 4] - 61)) == 0))
							{
								s.m_ixText += 5;
								if (__bBASE)
								{
									throw new XmlScanException(Error.XMLERROR_ATTRIBDUPLI, "BASE", s.m_bTextBegin);
								}
								r.m_BASE = s.GetString();
								__bBASE = true;
							}
							else
							{
								s.m_cpLast = "BLUEPRINT-VALUE";
								// Longest name: four 64-bit words cover exactly the 16 characters
								// skipped on a match.
								if (s.m_pwcText[s.m_ixText + 1] == 'L' && (((*(long*)(s.m_pwcText + s.m_ixText)) - 19422138470236226 | ((*(long*)(s.m_pwcText + s.m_ixText + 4)) - 21955361721417808) | ((*(long*)(s.m_pwcText + s.m_ixText + 8)) - 18296242856329300) | ((*(long*)(s.m_pwcText + s.m_ixText + 12)) - 17170269937664076)) == 0))
								{
									s.m_ixText += 16;
									if (__bBLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.XMLERROR_ATTRIBDUPLI, "BLUEPRINT-VALUE", s.m_bTextBegin);
									}
									r.m_BLUEPRINT_VALUE = s.GetString();
									__bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.m_cpLast = "INDEX";
									// Mixed widths: one 64-bit word plus one 32-bit word cover the
									// six characters skipped on a match.
									if (s.m_pwcText[s.m_ixText + 1] == 'N' && (((*(long*)(s.m_pwcText + s.m_ixText)) - 19422065455923273 | ((uint)((*(uint*)(s.m_pwcText + s.m_ixText + 4)) - 3997784))) == 0))
									{
										s.m_ixText += 6;
										if (__bINDEX)
										{
											throw new XmlScanException(Error.XMLERROR_ATTRIBDUPLI, "INDEX", s.m_bTextBegin);
										}
										r.m_INDEX = s.GetString();
										__bINDEX = true;
									}
									else
									{
										// Any other text is either the end of the start tag, which
										// leaves the loop, or an unknown attribute that
										// ScanAttribute skips.
										if (s.m_pwcText[s.m_ixText] == '>' || (s.m_pwcText[s.m_ixText] == '/' && s.m_pwcText[s.m_ixText + 1] == '>'))
										{
											break;
										}
										s.ScanAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.m_cpLast = null;
			if (!__bDEST)
			{
				// The missing-attribute error names the element type, not DEST.
				throw new XmlScanException(Error.XMLERROR_ATTRIBMISSING, "TIMING-CONDITION-FORMULATIMING-EVENT-REF", s.m_bTextBegin);
			}
			// A plain '>' means content follows; otherwise ScanEndTagSlash decides, and a false
			// result skips text reading so Value stays null.
			bScanEndTag = true;
			if (s.m_pwcText[s.m_ixText] == '>')
			{
				++s.m_ixText;
			}
			else
			{
				bScanEndTag = s.ScanEndTagSlash();
			}
			if (bScanEndTag)
			{
				// The value is the result of GetText followed by the result of ScanTextCDATA,
				// concatenated in that order.
				r.m_Value = s.GetText() + s.ScanTextCDATA();
				s.ScanSpace();
			}
			else
			{
				s.ScanSpace();
			}
			return r;
		}
	}
}
