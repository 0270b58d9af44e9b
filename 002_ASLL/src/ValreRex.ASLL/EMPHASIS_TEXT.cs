/*
 * Converts an EMPHASIS-TEXT XML element to and from an object holding the S, T, COLOR, FONT and
 * TYPE attributes and a mixed sequence of SUB, SUP and TT child elements and text. InternalToXml
 * writes the start tag and the attributes that are set, then each content item in list order, then
 * the end tag. FromXml opens a scanner and passes it to InternalFromXml, which reads the
 * attributes in any order and then reads content items until none matches. FONT and TYPE are
 * paired with Specified flags that decide whether each attribute is written. Nested parsing shares
 * one scanner: a child reader advances its Index, and the parent then checks the child's closing
 * tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EMPHASIS_TEXT;
using System.Xml.Schema;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public partial class EMPHASIS_TEXT : ARObjectBase
{

	
	protected string m_COLOR;

	
	protected E_ENUM_FONT__SIMPLE m_FONT;

	protected bool m_FONTSpecified;

	
	protected E_ENUM__SIMPLE m_TYPE;

	protected bool m_TYPESpecified;

	
	/// <summary>
	/// Mixed content in document order, holding SUBSCRIPT, SUPSCRIPT, TT and XString items; the
	/// parser leaves it null when the element has no content.
	/// </summary>
	protected System.Collections.Generic.List<object> m_Choice;

	public string COLOR
	{
		get
		{
			return m_COLOR;
		}
		set
		{
			m_COLOR = value;
		}
	}

	/// <summary>
	/// Assigning FONT also marks it as specified, so setting the value alone is enough to have it
	/// written; set FONTSpecified to false afterwards to omit the attribute.
	/// </summary>
	public E_ENUM_FONT__SIMPLE FONT
	{
		get
		{
			return m_FONT;
		}
		set
		{
			m_FONT = value;
			m_FONTSpecified = true;
		}
	}

	public bool FONTSpecified
	{
		get
		{
			return m_FONTSpecified;
		}
		set
		{
			m_FONTSpecified = value;
		}
	}

	/// <summary>
	/// Like FONT, the setter marks TYPE as specified.
	/// </summary>
	public E_ENUM__SIMPLE TYPE
	{
		get
		{
			return m_TYPE;
		}
		set
		{
			m_TYPE = value;
			m_TYPESpecified = true;
		}
	}

	public bool TYPESpecified
	{
		get
		{
			return m_TYPESpecified;
		}
		set
		{
			m_TYPESpecified = value;
		}
	}

	public System.Collections.Generic.List<object> Choice
	{
		get
		{
			return m_Choice;
		}
		set
		{
			m_Choice = value;
		}
	}
	


	/// <summary>
	/// InternalToXml writes no line break; this public entry adds CRLF after the element.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		LicenseCheck.Verify();
		InternalToXml(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Size estimate passed to Check before any writing. Each string counts 8 per character to
		// leave room for escaping, and the constants cover the tag punctuation and attribute
		// names. For example, tag EMPHASIS-TEXT (13 chars) with only COLOR "red" gives
		// 5+13+5+5+9+24+8+7+8+10+13+12 = 119.
		int nLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 9 + (m_COLOR != null ? m_COLOR.Length * 8 : 0) + 8 + 7 + 8 + 10 + 13 + 12;


		sbXml.Check((uint)nLength);
		sbXml.Append('<');
		sbXml.Append(sTag);
        // xsi:type is written only when the caller passes a type name that is non-null and not
        // EMPHASIS-TEXT.
        if (sType != null && sType != "EMPHASIS-TEXT")
        {
            sbXml.Append(" xsi:type=\"EMPHASIS-TEXT\"");
        }
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendEscaped(m_S);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped(m_T);
			sbXml.Append('"');
		}
		if (m_COLOR != null)
		{
			sbXml.Append(" COLOR=\"");
			sbXml.AppendEscaped(m_COLOR);
			sbXml.Append('"');
		}
		if (m_FONTSpecified)
		{
			sbXml.Append(" FONT=\"");
			// An enum value outside the text table writes an empty value; for example, (int)m_FONT
			// of 2 produces FONT="".
			if ((int)m_FONT < 2)
			{
				sbXml.AppendRaw(EnumTexts.FontSimple[(int)m_FONT]);
			}
			sbXml.Append('"');
		}
		if (m_TYPESpecified)
		{
			sbXml.Append(" TYPE=\"");
			if ((int)m_TYPE < 4)
			{
				sbXml.AppendRaw(EnumTexts.Simple[(int)m_TYPE]);
			}
			sbXml.Append('"');
		}
		sbXml.Append('>');
		if (m_Choice != null)
		{
			
			// Items are written in list order. Null entries and objects of any other type match
			// none of the checks and produce no output.
			foreach (var anychoice in m_Choice)
			{

				var subsup = anychoice as SUBSCRIPT;
				if (subsup != null)
				{
					subsup.ToXmlx(sbXml, "SUB", "SUBSCRIPT");
				}

				var supsup = anychoice as SUPSCRIPT;
				if (supsup != null)
				{
					supsup.ToXmlx(sbXml, "SUP", "SUPSCRIPT");
				}

				var tt = anychoice as TT;
				if (tt != null)
				{
					tt.ToXmlx(sbXml, "TT", "TT");
				}

				if (anychoice is XString)
				{
					XString fixStringElement = (XString)anychoice;
					sbXml.AppendEscaped(fixStringElement);
					
				}
			}
		}
		// The end tag is written even when there is no content, so no self-closing form is
		// produced.
		sbXml.AppendEndTag(sTag);
	}



	public static EMPHASIS_TEXT FromXml(string sXml)
	{
		LicenseCheck.Verify();
		// The scanner is disposed when the using block ends, including when parsing throws.
		using (XmlScanner sc = new XmlScanner(sXml, "EMPHASIS-TEXT", false))
		{
			bool bScanEndTag;
			return InternalFromXml(sc, out bScanEndTag);
		}
	}
	
	internal unsafe static EMPHASIS_TEXT InternalFromXml(XmlScanner s, out bool bScanEndTag)
	{
		EMPHASIS_TEXT o = new EMPHASIS_TEXT();

		// These flags make a repeated attribute throw DuplicateAttribute instead of overwriting
		// the earlier value.
		bool bFoundS = false;
		bool bFoundT = false;
		bool bFoundCOLOR = false;
		bool bFoundFONT = false;
		bool bFoundTYPE = false;

		while (true)
		{
			s.ScanWhitespace();

			//debug info for internal error 34
			s.CheckLength(6);
			s.LastScanVariable = "S";
			
			// One 32-bit read compares two characters at once. The CheckLength(6) above comes
			// before the widest lookahead, the six characters tested for COLOR.
			if (*(UInt32*)(s.Ptr + s.Index) == 0x3D0053/* S=*/ ) {
				s.Index += 2;

				if (bFoundS)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "S", s.LineNr);
				}
				o.m_S = s.ScanString();
				bFoundS = true;
				continue;
			}

			s.LastScanVariable = "T"; //debug info for internal error 34
			// TYPE never matches this test, because its second character is Y and not '='; it
			// falls through to its own check below.
			if (*(UInt32*)(s.Ptr + s.Index) == 0x3D0054/* T=*/ ) {
				s.Index += 2;

				if (bFoundT)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "T", s.LineNr);
				}
				o.m_T = s.ScanString();
				bFoundT = true;
				continue;
			}

			//debug info for internal error 34
			s.LastScanVariable = "COLOR";
			
			// Index += 6 skips the name and the '='.
			if (*(UInt16*)(s.Ptr + s.Index) == 0x43/* C*/ && *(UInt64*)(s.Ptr + s.Index) == 0x004F004C004F0043UL/* COLO*/ && *(UInt32*)(s.Ptr + s.Index + 4) == 0x3D0052/* R=*/ ) {
				s.Index += 6;

				if (bFoundCOLOR)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "COLOR", s.LineNr);
				}
				o.m_COLOR = s.ScanString();
				bFoundCOLOR = true;
				continue;
			}
			
			//debug info for internal error 34
			s.LastScanVariable = "FONT";
			// The test requires the four name characters and '=' at offset 4; Index += 5 then
			// skips both.
			if (*(UInt16*)(s.Ptr + s.Index) == 70/*F*/ && *(UInt16*)(s.Ptr + s.Index + 4) == 61 /* = */ && *(UInt64*)(s.Ptr + s.Index) == 0x0054004E004F0046UL/* FONT */)
			{
				s.Index += 5;
				if (bFoundFONT)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "FONT", s.LineNr);
				}
				o.m_FONT = (E_ENUM_FONT__SIMPLE)s.ScanEnumerationValue(EnumTexts.FontSimple);
				o.m_FONTSpecified = true;
				bFoundFONT = true;
				continue;
			}
			
			//debug info for internal error 34
			s.LastScanVariable = "TYPE";
			if (*(UInt16*)(s.Ptr + s.Index) == 84/*T*/ && *(UInt16*)(s.Ptr + s.Index + 4) == 61 /* = */ && *(UInt64*)(s.Ptr + s.Index) == 0x0045005000590054UL/* TYPE */)
			{
				s.Index += 5;
				if (bFoundTYPE)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "TYPE", s.LineNr);
				}
				o.m_TYPE = (E_ENUM__SIMPLE)s.ScanEnumerationValue(EnumTexts.Simple);
				o.m_TYPESpecified = true;
				bFoundTYPE = true;
				continue;
			}
			
			// The attribute loop ends at '>' or '/>'. Any other text that matches no known name is
			// passed to ScanUnknownAttribute.
			if (*(UInt16*)(s.Ptr + s.Index) == 62/* > */ || *(UInt16*)(s.Ptr + s.Index) == 47 && *(UInt16*)(s.Ptr + s.Index + 1) == 62)
				break;

			s.ScanUnknownAttribute();
		}

		s.LastScanVariable = null;

		// '>' means content follows. Otherwise ScanElementClose decides whether content and an end
		// tag remain, and its result reaches the caller through bScanEndTag.
		bScanEndTag = true;
		if (*(UInt16*)(s.Ptr + s.Index) == 62)
		{
			
			s.Index += 1; //skip '>'
			
		}
		else
		{
			bScanEndTag = s.ScanElementClose();
		}


		if (bScanEndTag)
		{
			while (true)
			{
				// Text read before an item is kept only when an XString follows, and it is put in
				// front of that value: "a" read here and "b" scanned below give "ab".
				string fixText = s.ScanFixTextAndComments();
				
				object choice = null;

				//debug info for internal error 34
				s.ScanElementDepth++;
				// The depth push and stack name record which element is being tried, for error
				// reports. Each attempt pops it again, so the depth ends unchanged.
				s.ScanElementStack[s.ScanElementDepth] = "SUB";
				s.CheckLength(5);
				// The tag name must match and ScanElementBegin(4) must also accept before the SUB
				// branch is taken.
				if (*(UInt16*)(s.Ptr + s.Index) == 60 && *(UInt16*)(s.Ptr + s.Index + 3) == 66 && (*(UInt32*)(s.Ptr + s.Index + 1) - 0x550053 | *(UInt16*)(s.Ptr + s.Index + 3) - 66U) == 0 && s.ScanElementBegin(4))
				{
					s.Index += 4;
					if (choice != null)
						throw new XmlScanException(Error.InvalidChoiceElementOrder, "SUB", s.LineNr);

					bool bScanEndTag2;
					choice = SUBSCRIPT.InternalFromXml(s, out bScanEndTag2);

					// bScanEndTag2 true means the child had content, so its closing tag must
					// follow here.
					if (bScanEndTag2)
					{
						s.CheckLength(6);
						if ((*(UInt32*)(s.Ptr + s.Index) - 0x2F003C | *(UInt32*)(s.Ptr + s.Index + 2) - 0x550053 | *(UInt16*)(s.Ptr + s.Index + 4) - 66) != 0)
						{
							s.ScanUnexpectedEnd("SUB");
						}
						s.Index += 5;
						if (*(UInt16*)(s.Ptr + s.Index) == 62/* > */)
						{
							s.Index += 1; //skip '>'
						}
						else
						{
							s.MissingElementClose();
						}
					}
				}
				s.ScanElementDepth--;
				
				// The choices are tried in a fixed order: SUB, SUP, TT, then text. The first match
				// wins, and each pass adds one item.
				if (choice == null)
				{
					//debug info for internal error 34
					s.ScanElementDepth++;
					s.ScanElementStack[s.ScanElementDepth] = "SUP";
					s.CheckLength(5);
					if (*(UInt16*)(s.Ptr + s.Index) == 60 && *(UInt16*)(s.Ptr + s.Index + 3) == 80 && (*(UInt32*)(s.Ptr + s.Index + 1) - 0x550053 | *(UInt16*)(s.Ptr + s.Index + 3) - 80U) == 0 && s.ScanElementBegin(4))
					{
						s.Index += 4;
						if (choice != null)
							throw new XmlScanException(Error.InvalidChoiceElementOrder, "SUP", s.LineNr);

						bool bScanEndTag2;
						choice = SUPSCRIPT.InternalFromXml(s, out bScanEndTag2);

						if (bScanEndTag2)
						{
							s.CheckLength(6);
							if ((*(UInt32*)(s.Ptr + s.Index) - 0x2F003C | *(UInt32*)(s.Ptr + s.Index + 2) - 0x550053 | *(UInt16*)(s.Ptr + s.Index + 4) - 80) != 0)
							{
								s.ScanUnexpectedEnd("SUP");
							}
							s.Index += 5;
							if (*(UInt16*)(s.Ptr + s.Index) == 62/* > */)
							{
								s.Index += 1; //skip '>'
							}
							else
							{
								s.MissingElementClose();
							}
						}
					}
					s.ScanElementDepth--;
				}

				if (choice == null)
				{
					//debug info for internal error 34
					s.ScanElementDepth++;
					s.ScanElementStack[s.ScanElementDepth] = "TT";
					s.CheckLength(4);
					if (*(UInt16*)(s.Ptr + s.Index) == 60 && *(UInt32*)(s.Ptr + s.Index + 1) == 0x540054 && s.ScanElementBegin(3))
					{
						s.Index += 3;
						if (choice != null)
							throw new XmlScanException(Error.InvalidChoiceElementOrder, "TT", s.LineNr);

						bool bScanEndTag2;
						choice = TT.InternalFromXml(s, out bScanEndTag2);

						if (bScanEndTag2)
						{
							s.CheckLength(5);
							if (*(UInt32*)(s.Ptr + s.Index) != 0x2F003C || *(UInt32*)(s.Ptr + s.Index + 2) != 0x540054)
							{
								s.ScanUnexpectedEnd("TT");
							}
							s.Index += 4;
							if (*(UInt16*)(s.Ptr + s.Index) == 62/* > */)
							{
								s.Index += 1; //skip '>'
							}
							else
							{
								s.MissingElementClose();
							}
						}
					}
					s.ScanElementDepth--;
				}

				if (choice == null)
				{
					//debug info for internal error 34
					s.ScanElementDepth++;
					s.ScanElementStack[s.ScanElementDepth] = "XString";
					s.CheckLength(1);
					// Text is read whenever the next character is not '<'.
					if (*(UInt16*)(s.Ptr + s.Index) != 60)
					{
						if (choice != null)
							throw new XmlScanException(Error.InvalidChoiceElementOrder, "", s.LineNr);
						
						if (fixText != null)
						{
							XString elem = s.ScanXString();
							elem.m_v = fixText + elem.m_v;
							choice = elem;
						}
						else
						{
							choice = s.ScanXString();
						}
					}
					s.ScanElementDepth--;
				}

				// When no choice matches, for example at this element's own closing tag, the
				// content loop ends.
				if (choice == null)
					break;

				if (o.m_Choice == null)
				{
					o.m_Choice = new List<object>();
				}
				o.m_Choice.Add(choice);
				continue;
			}


			if (o.m_Choice != null) {
				// TrimExcess drops unused list capacity once content is complete.
				o.m_Choice.TrimExcess();
			}

			
			s.ScanWhitespace();
		}
		else
		{
			
			s.ScanWhitespace();
		}
		// When bScanEndTag is true, Index is left at this element's closing tag for the caller to
		// match, as this method does for SUB, SUP and TT above.
		return o;
	}
}
}
