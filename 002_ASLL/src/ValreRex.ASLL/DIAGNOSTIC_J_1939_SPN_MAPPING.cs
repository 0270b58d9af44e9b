/*
 * Converts a DIAGNOSTIC-J-1939-SPN-MAPPING XML element to an object and back, adding five children
 * to the identifiable fields and S, T and UUID attributes inherited from ARIdentifiable. ToXml
 * writes the start tag with its attributes, then each non-null child in a fixed order, then the
 * close tag. FromXml reads the same children in the same order from an XmlStreamScanner, comparing
 * raw buffer contents against constant words instead of building strings. The scanner's _offset,
 * _sTag and _sDepth/_szDepth stack are shared state that each parse step advances, pushes or pops,
 * so the steps must run in sequence.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_SPN_MAPPING;
using System.Xml.Serialization;
using System.Reflection.Emit;
using ValreRex;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
/// <summary>
/// Holds the SPN mapping's own children; SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
/// INTRODUCTION, ANNOTATIONS and the S, T and UUID attributes live in inherited fields.
/// </summary>
public class DIAGNOSTIC_J_1939_SPN_MAPPING : ARIdentifiable
	{
	/// <summary>
	/// Each child field stays null until set or parsed; ToXmlInner skips a null child, and FromXml
	/// leaves one null when its element is absent.
	/// </summary>
	protected DIAGNOSTIC_J_1939_SPN_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	protected VARIATION_POINT m_VARIATION_POINT;
	protected DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFS m_SENDING_NODE_REFS;
	protected DIAGNOSTIC_J_1939_SPN_MAPPINGSPN_REF m_SPN_REF;
	protected DIAGNOSTIC_J_1939_SPN_MAPPINGSYSTEM_SIGNAL_REF m_SYSTEM_SIGNAL_REF;
	public DIAGNOSTIC_J_1939_SPN_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	{
		get { return m_SHORT_NAME_FRAGMENTS; }
		set { m_SHORT_NAME_FRAGMENTS = value; }
	}
	public VARIATION_POINT VARIATION_POINT
	{
		get { return m_VARIATION_POINT; }
		set { m_VARIATION_POINT = value; }
	}
	public DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFS SENDING_NODE_REFS
	{
		get { return m_SENDING_NODE_REFS; }
		set { m_SENDING_NODE_REFS = value; }
	}
	public DIAGNOSTIC_J_1939_SPN_MAPPINGSPN_REF SPN_REF
	{
		get { return m_SPN_REF; }
		set { m_SPN_REF = value; }
	}
	public DIAGNOSTIC_J_1939_SPN_MAPPINGSYSTEM_SIGNAL_REF SYSTEM_SIGNAL_REF
	{
		get { return m_SYSTEM_SIGNAL_REF; }
		set { m_SYSTEM_SIGNAL_REF = value; }
	}
	/// <summary>
	/// Public entry point for writing; adds a CR LF after the close tag, which ToXmlInner does not
	/// write itself.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Runs VToolbox.INSTANCE.require() before any output is produced for this element.
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		ToXmlInner(sbXml, sTag, sType);
		
		sbXml.Write('\r');sbXml.Write('\n');
	}
	internal unsafe void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
	{
		{
			// Capacity estimate for the start tag, with 8 units reserved per character of each
			// attribute value; for a 10-character tag and no attributes it is 5+10+5+5+8+29+12 =
			// 74, and a 3-character S adds 24 to give 98.
			int len = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 8 + ((m_UUID == null) ? 0 : m_UUID.Length * 8) + 29 + 12;
			sbXml.EnsureCapacityInline((uint)len);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type name.
			if (sType != "DIAGNOSTIC-J-1939-SPN-MAPPING")
			{
				sbXml.Write(" xsi:type=\"DIAGNOSTIC-J-1939-SPN-MAPPING\"");
			}
			// Each attribute is written only when non-null, and its value passes through
			// XmlString.EncodeSpecial so special characters are escaped inside the quotes.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				XmlString.EncodeSpecial(sbXml, m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				XmlString.EncodeSpecial(sbXml, m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				XmlString.EncodeSpecial(sbXml, m_UUID);
				sbXml.Write('"');
			}
			sbXml.Write('>', '\r', '\n');
		}

		// Children are written in the same order in which FromXml tests for them; FromXml checks
		// each optional child once, at its position only.
		if (m_SHORT_NAME != null)
		{
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		}
		if (m_SHORT_NAME_FRAGMENTS != null)
		{
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		}
		if (m_LONG_NAME != null)
		{
			m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		}
		if (m_DESC != null)
		{
			m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		if (m_CATEGORY != null)
		{
			m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		}
		if (m_ADMIN_DATA != null)
		{
			m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		}
		if (m_INTRODUCTION != null)
		{
			m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		}
		if (m_ANNOTATIONS != null)
		{
			m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		}
		if (m_VARIATION_POINT != null)
		{
			m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		}
		if (m_SENDING_NODE_REFS != null)
		{
			m_SENDING_NODE_REFS.ToXml(sbXml, "SENDING-NODE-REFS");
		}
		if (m_SPN_REF != null)
		{
			m_SPN_REF.ToXml(sbXml, "SPN-REF", "DIAGNOSTIC-J-1939-SPN-MAPPINGSPN-REF");
		}
		if (m_SYSTEM_SIGNAL_REF != null)
		{
			m_SYSTEM_SIGNAL_REF.ToXml(sbXml, "SYSTEM-SIGNAL-REF", "DIAGNOSTIC-J-1939-SPN-MAPPINGSYSTEM-SIGNAL-REF");
		}
		// Closes the element with the same tag name the caller passed in.
		sbXml.WriteCloseTag(sTag);
	}
	/// <summary>
	/// Parses a whole string whose root must be this element; the scanner is disposed by the using
	/// block, and the end-tag flag is discarded.
	/// </summary>
	public static unsafe DIAGNOSTIC_J_1939_SPN_MAPPING FromXml(string sXml)
	{
		using (XmlStreamReader s = new XmlStreamReader(sXml, "DIAGNOSTIC-J-1939-SPN-MAPPING", false))
		{
			bool bScanEndTag;
			return DIAGNOSTIC_J_1939_SPN_MAPPING.FromXml(s, out bScanEndTag);
		}
	}
	/// <summary>
	/// Builds an instance from the scanner's current position, just after the element name;
	/// bScanEndTag reports to the caller whether element content was read and a close tag must
	/// follow.
	/// </summary>
	internal static unsafe DIAGNOSTIC_J_1939_SPN_MAPPING FromXml(XmlStreamReader s, out bool bScanEndTag)
	{
		DIAGNOSTIC_J_1939_SPN_MAPPING outTemp = new DIAGNOSTIC_J_1939_SPN_MAPPING();
		// One flag per attribute so a second occurrence of S, T or UUID is rejected.
		bool S_b = false, T_b = false, UUID_b = false;
		do
		{
			// Each iteration skips whitespace and tests the next attribute; the CheckElements
			// argument is one more than the number of 16-bit units the comparisons below read.
			s.SkipSpace();
			s.CheckElements(5);
			// _sTag holds the attribute name currently being tested and is reset to null after the
			// loop.
			s._sTag = "S";
			if (*(uint*)(s._pbuf + s._offset) == 3997779) // "S="
			{
				s._offset += 2;
				// A repeated S attribute throws AttributeOccursMoreThanOnce naming the element in
				// s._sElement.
				if (S_b) throw new XmlScanException(Error.AttributeOccursMoreThanOnce, "S", s._sElement);
				outTemp.m_S = s.ScanStringValue();
				S_b = true;
			}
			else
			{
				s._sTag = "T";
				if (*(uint*)(s._pbuf + s._offset) == 3997780) // "T="
				{
					s._offset += 2;
					if (T_b) throw new XmlScanException(Error.AttributeOccursMoreThanOnce, "T", s._sElement);
					outTemp.m_T = s.ScanStringValue();
					T_b = true;
				}
				else
				{
					s._sTag = "UUID";
					// A cheap single-character test guards the full compare; subtracting each
					// constant and OR-ing the differences gives zero only when every word matches.
					if (*(ushort*)(s._pbuf + s._offset) == 'U' &&
						((*(long*)(s._pbuf + s._offset)) - 19140611954507861L |
						((long)(*(ushort*)(s._pbuf + s._offset + 4)) - '=')) == 0)
					{
						s._offset += 5;
						if (UUID_b) throw new XmlScanException(Error.AttributeOccursMoreThanOnce, "UUID", s._sElement);
						outTemp.m_UUID = s.ScanStringValue();
						UUID_b = true;
					}
					else
					{
						// The loop ends at '>' or '/>'; any other text is handed to
						// UnknownAttribute and scanning resumes with the next iteration.
						if (*(ushort*)(s._pbuf + s._offset) == '>' ||
							*(ushort*)(s._pbuf + s._offset) == '/' && *(ushort*)(s._pbuf + s._offset + 1) == '>')
							break;
						s.UnknownAttribute();
						continue;
					}
				}
			}
		
		} while (true);
		s._sTag = null;
		bScanEndTag = true;
		// A plain '>' means content follows, so the flag stays true; otherwise SkipEndOfTag
		// decides the flag.
		if (*(ushort*)(s._pbuf + s._offset) == '>')
		{
			s._offset++;
		}
		else
		{
			bScanEndTag = s.SkipEndOfTag();
		}

		// When no content follows, no children are read at all, so the SHORT-NAME requirement
		// below does not apply.
		if (bScanEndTag)
		{
			s.SkipSpace();
			// Each child pushes its name onto the _sDepth stack before its test and pops it
			// afterwards, keeping the depth balanced whether or not the child is present.
			s._szDepth++; s._sDepth[s._szDepth] = "SHORT-NAME";
			s.CheckElements(12);
			// The start-tag match is followed by CheckHeader, and only when both succeed is the
			// offset advanced past the tag name and the child parser called.
			if (*(ushort*)(s._pbuf + s._offset) == '<' && *(ushort*)(s._pbuf + s._offset + 4) == 'R' &&
				((*(long*)(s._pbuf + s._offset + 1)) - 23081287397408851L |
				((long)(*(long*)(s._pbuf + s._offset + 5)) - 18296208496590932L) |
				((long)(*(uint*)(s._pbuf + s._offset + 9)) - 4522061L)) == 0 &&
				s.CheckHeader(11))
			{
				s._offset += 11;
				bool bScanEndTag1;
				// The child parser returns its own end-tag flag; the close tag of SHORT-NAME is
				// checked only when that flag is true.
				outTemp.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag1);
				if (bScanEndTag1)
				{
					s.CheckElements(13);
					// The close tag is compared the same way as the start tag; on a mismatch
					// SkipEndTag is called with the element name.
					if ((((long)(*(uint*)(s._pbuf + s._offset)) - 3080252L) |
						((long)(*(long*)(s._pbuf + s._offset + 2)) - 23081287397408851L) |
						((long)(*(long*)(s._pbuf + s._offset + 6)) - 18296208496590932L) |
						((long)(*(uint*)(s._pbuf + s._offset + 10)) - 4522061L)) != 0) { s.SkipEndTag("SHORT-NAME"); }
			
					// Advances past the close-tag name; a following '>' is consumed, and anything
					// else is passed to ScanUnknown.
					s._offset += 12;
					if (*(ushort*)(s._pbuf + s._offset) == '>')
					{
						s._offset++;
					}
					else
					{
						s.ScanUnknown();
					}
				}
			}
			else
			{
				// SHORT-NAME is the only child whose absence throws; every later child is
				// optional.
				throw new XmlScanException(Error.ElementNotFound, "SHORT-NAME", s._sElement);
			}
			s._szDepth--;
			s.SkipSpace();
			// Same push, compare, parse and close-tag sequence as SHORT-NAME, but a missing
			// SHORT-NAME-FRAGMENTS leaves the field null instead of throwing.
			s._szDepth++; s._sDepth[s._szDepth] = "SHORT-NAME-FRAGMENTS";
			s.CheckElements(22);
			if (*(ushort*)(s._pbuf + s._offset) == '<' && *(ushort*)(s._pbuf + s._offset + 4) == 'R' &&
				((*(long*)(s._pbuf + s._offset + 1)) - 23081287397408851L |
				((long)(*(long*)(s._pbuf + s._offset + 5)) - 18296208496590932L) |
				((long)(*(long*)(s._pbuf + s._offset + 9)) - 19703441647796301L) |
				((long)(*(long*)(s._pbuf + s._offset + 13)) - 21673878153658450L) |
				((long)(*(long*)(s._pbuf + s._offset + 17)) - 23362783849349189L)) == 0 &&
				s.CheckHeader(21))
			{
				s._offset += 21;
				bool bScanEndTag2;
				outTemp.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_J_1939_SPN_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag2);
				if (bScanEndTag2)
				{
					s.CheckElements(23);
					if ((((long)(*(uint*)(s._pbuf + s._offset)) - 3080252L) |
						((long)(*(long*)(s._pbuf + s._offset + 2)) - 23081287397408851L) |
						((long)(*(long*)(s._pbuf + s._offset + 6)) - 18296208496590932L) |
						((long)(*(long*)(s._pbuf + s._offset + 10)) - 19703441647796301L) |
						((long)(*(long*)(s._pbuf + s._offset + 14)) - 21673878153658450L) |
						((long)(*(long*)(s._pbuf + s._offset + 18)) - 23362783849349189L)) != 0) { s.SkipEndTag("SHORT-NAME-FRAGMENTS"); }
			
					s._offset += 22;
					if (*(ushort*)(s._pbuf + s._offset) == '>')
					{
						s._offset++;
					}
					else
					{
						s.ScanUnknown();
					}
				}
			}
			s._szDepth--;
			s.SkipSpace();
			// LONG-NAME follows the same optional pattern and is parsed as
			// MULTILANGUAGE_LONG_NAME.
			s._szDepth++; s._sDepth[s._szDepth] = "LONG-NAME";
			s.CheckElements(11);
			if (*(ushort*)(s._pbuf + s._offset) == '<' && *(ushort*)(s._pbuf + s._offset + 4) == 'G' &&
				((*(long*)(s._pbuf + s._offset + 1)) - 19985058359083084L |
				((long)(*(long*)(s._pbuf + s._offset + 5)) - 21673852384706605L) |
				((long)(*(ushort*)(s._pbuf + s._offset + 9)) - 'E')) == 0 &&
				s.CheckHeader(10))
			{
				s._offset += 10;
				bool bScanEndTag3;
				outTemp.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag3);
				if (bScanEndTag3)
				{
					s.CheckElements(12);
					if ((((long)(*(uint*)(s._pbuf + s._offset)) - 3080252L) |
						((long)(*(long*)(s._pbuf + s._offset + 2)) - 19985058359083084L) |
						((long)(*(long*)(s._pbuf + s._offset + 6)) - 21673852384706605L) |
						((long)(*(ushort*)(s._pbuf + s._offset + 10)) - 'E')) != 0) { s.SkipEndTag("LONG-NAME"); }
			
					s._offset += 11;
					if (*(ushort*)(s._pbuf + s._offset) == '>')
					{
						s._offset++;
					}
					else
					{
						s.ScanUnknown();
					}
				}
			}
			s._szDepth--;
			s.SkipSpace();
			// DESC is parsed as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH; its short name fits in one word
			// compare after the character pre-test.
			s._szDepth++; s._sDepth[s._szDepth] = "DESC";
			s.CheckElements(6);
			if (*(ushort*)(s._pbuf + s._offset) == '<' && *(ushort*)(s._pbuf + s._offset + 4) == 'C' &&
				(((long)(*(long*)(s._pbuf + s._offset + 1)) - 18859179926421572L)) == 0 &&
				s.CheckHeader(5))
			{
				s._offset += 5;
				bool bScanEndTag4;
				outTemp.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag4);
				if (bScanEndTag4)
				{
					s.CheckElements(7);
					if ((((long)(*(uint*)(s._pbuf + s._offset)) - 3080252L) |
						((long)(*(long*)(s._pbuf + s._offset + 2)) - 18859179926421572L)) != 0) { s.SkipEndTag("DESC"); }
			
					s._offset += 6;
					if (*(ushort*)(s._pbuf + s._offset) == '>')
					{
						s._offset++;
					}
					else
					{
						s.ScanUnknown();
					}
				}
			}
			s._szDepth--;
			s.SkipSpace();
			s._szDepth++; s._sDepth[s._szDepth] = "CATEGORY";
			s.CheckElements(10);
			// CATEGORY is parsed as CATEGORY_STRING.
			if (*(ushort*)(s._pbuf + s._offset) == '<' && *(ushort*)(s._pbuf + s._offset + 4) == 'E' &&
				((*(long*)(s._pbuf + s._offset + 1)) - 19422134174548035L |
				((long)(*(long*)(s._pbuf + s._offset + 5)) - 25051625119744071L)) == 0 &&
				s.CheckHeader(9))
			{
				s._offset += 9;
				bool bScanEndTag5;
				outTemp.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag5);
				if (bScanEndTag5)
				{
					s.CheckElements(11);
					if ((((long)(*(uint*)(s._pbuf + s._offset)) - 3080252L) |
						((long)(*(long*)(s._pbuf + s._offset + 2)) - 19422134174548035L) |
						((long)(*(long*)(s._pbuf + s._offset + 6)) - 25051625119744071L)) != 0) { s.SkipEndTag("CATEGORY"); }
			
					s._offset += 10;
					if (*(ushort*)(s._pbuf + s._offset) == '>')
					{
						s._offset++;
					}
					else
					{
						s.ScanUnknown();
					}
				}
			}
			s._szDepth--;
			s.SkipSpace();
			s._szDepth++; s._sDepth[s._szDepth] = "ADMIN-DATA";
			s.CheckElements(12);
			// ADMIN-DATA is read through the fully qualified ValreRex.ASLL.ADMIN_DATA parser,
			// since the inherited member shares that name.
			if (*(ushort*)(s._pbuf + s._offset) == '<' && *(ushort*)(s._pbuf + s._offset + 4) == 'I' &&
				((*(long*)(s._pbuf + s._offset + 1)) - 20548004016816193L |
				((long)(*(long*)(s._pbuf + s._offset + 5)) - 18296165546917966L) |
				((long)(*(uint*)(s._pbuf + s._offset + 9)) - 4259924L)) == 0 &&
				s.CheckHeader(11))
			{
				s._offset += 11;
				bool bScanEndTag6;
				outTemp.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndTag6);
				if (bScanEndTag6)
				{
					s.CheckElements(13);
					if ((((long)(*(uint*)(s._pbuf + s._offset)) - 3080252L) |
						((long)(*(long*)(s._pbuf + s._offset + 2)) - 20548004016816193L) |
						((long)(*(long*)(s._pbuf + s._offset + 6)) - 18296165546917966L) |
						((long)(*(uint*)(s._pbuf + s._offset + 10)) - 4259924L)) != 0) { s.SkipEndTag("ADMIN-DATA"); }
			
					s._offset += 12;
					if (*(ushort*)(s._pbuf + s._offset) == '>')
					{
						s._offset++;
					}
					else
					{
						s.ScanUnknown();
					}
				}
			}
			s._szDepth--;
			s.SkipSpace();
			s._szDepth++; s._sDepth[s._szDepth] = "INTRODUCTION";
			s.CheckElements(14);
			// INTRODUCTION is parsed as DOCUMENTATION_BLOCK.
			if (*(ushort*)(s._pbuf + s._offset) == '<' && *(ushort*)(s._pbuf + s._offset + 4) == 'R' &&
				((*(long*)(s._pbuf + s._offset + 1)) - 23081308872638537L |
				((long)(*(long*)(s._pbuf + s._offset + 5)) - 18859188516290639L) |
				((long)(*(long*)(s._pbuf + s._offset + 9)) - 21955387490631764L)) == 0 &&
				s.CheckHeader(13))
			{
				s._offset += 13;
				bool bScanEndTag7;
				outTemp.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag7);
				if (bScanEndTag7)
				{
					s.CheckElements(15);
					if ((((long)(*(uint*)(s._pbuf + s._offset)) - 3080252L) |
						((long)(*(long*)(s._pbuf + s._offset + 2)) - 23081308872638537L) |
						((long)(*(long*)(s._pbuf + s._offset + 6)) - 18859188516290639L) |
						((long)(*(long*)(s._pbuf + s._offset + 10)) - 21955387490631764L)) != 0) { s.SkipEndTag("INTRODUCTION"); }
			
					s._offset += 14;
					if (*(ushort*)(s._pbuf + s._offset) == '>')
					{
						s._offset++;
					}
					else
					{
						s.ScanUnknown();
					}
				}
			}
			s._szDepth--;
			s.SkipSpace();
			s._szDepth++; s._sDepth[s._szDepth] = "ANNOTATIONS";
			s.CheckElements(13);
			// ANNOTATIONS is read through the fully qualified ValreRex.ASLL.ANNOTATIONS parser.
			if (*(ushort*)(s._pbuf + s._offset) == '<' && *(ushort*)(s._pbuf + s._offset + 4) == 'O' &&
				((*(long*)(s._pbuf + s._offset + 1)) - 22236858172702785L |
				((long)(*(long*)(s._pbuf + s._offset + 5)) - 20548034081390676L) |
				((long)(*(uint*)(s._pbuf + s._offset + 9)) - 5111887L) |
				((long)(*(ushort*)(s._pbuf + s._offset + 11)) - 'S')) == 0 &&
				s.CheckHeader(12))
			{
				s._offset += 12;
				bool bScanEndTag8;
				outTemp.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndTag8);
				if (bScanEndTag8)
				{
					s.CheckElements(14);
					if ((((long)(*(uint*)(s._pbuf + s._offset)) - 3080252L) |
						((long)(*(long*)(s._pbuf + s._offset + 2)) - 22236858172702785L) |
						((long)(*(long*)(s._pbuf + s._offset + 6)) - 20548034081390676L) |
						((long)(*(uint*)(s._pbuf + s._offset + 10)) - 5111887L) |
						((long)(*(ushort*)(s._pbuf + s._offset + 12)) - 'S')) != 0) { s.SkipEndTag("ANNOTATIONS"); }
			
					s._offset += 13;
					if (*(ushort*)(s._pbuf + s._offset) == '>')
					{
						s._offset++;
					}
					else
					{
						s.ScanUnknown();
					}
				}
			}
			s._szDepth--;
			s.SkipSpace();
			s._szDepth++; s._sDepth[s._szDepth] = "VARIATION-POINT";
			s.CheckElements(17);
			// VARIATION-POINT is read through the fully qualified ValreRex.ASLL.VARIATION_POINT
			// parser, because the property of the same name would otherwise be resolved.
			if (*(ushort*)(s._pbuf + s._offset) == '<' && *(ushort*)(s._pbuf + s._offset + 4) == 'I' &&
				((*(long*)(s._pbuf + s._offset + 1)) - 20548025491456086L |
				((long)(*(long*)(s._pbuf + s._offset + 5)) - 22236836698259521L) |
				((long)(*(long*)(s._pbuf + s._offset + 9)) - 22236866760474702L) |
				((long)(*(uint*)(s._pbuf + s._offset + 13)) - 5111881L) |
				((long)(*(ushort*)(s._pbuf + s._offset + 15)) - 'T')) == 0 &&
				s.CheckHeader(16))
			{
				s._offset += 16;
				bool bScanEndTag9;
				outTemp.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bScanEndTag9);
				if (bScanEndTag9)
				{
					s.CheckElements(18);
					if ((((long)(*(uint*)(s._pbuf + s._offset)) - 3080252L) |
						((long)(*(long*)(s._pbuf + s._offset + 2)) - 20548025491456086L) |
						((long)(*(long*)(s._pbuf + s._offset + 6)) - 22236836698259521L) |
						((long)(*(long*)(s._pbuf + s._offset + 10)) - 22236866760474702L) |
						((long)(*(uint*)(s._pbuf + s._offset + 14)) - 5111881L) |
						((long)(*(ushort*)(s._pbuf + s._offset + 16)) - 'T')) != 0) { s.SkipEndTag("VARIATION-POINT"); }
			
					s._offset += 17;
					if (*(ushort*)(s._pbuf + s._offset) == '>')
					{
						s._offset++;
					}
					else
					{
						s.ScanUnknown();
					}
				}
			}
			s._szDepth--;
			s.SkipSpace();
			s._szDepth++; s._sDepth[s._szDepth] = "SENDING-NODE-REFS";
			s.CheckElements(19);
			// SENDING-NODE-REFS uses its own nested type, which reads the list of references.
			if (*(ushort*)(s._pbuf + s._offset) == '<' && *(ushort*)(s._pbuf + s._offset + 4) == 'D' &&
				((*(long*)(s._pbuf + s._offset + 1)) - 19140633428295763L |
				((long)(*(long*)(s._pbuf + s._offset + 5)) - 12666678899769417L) |
				((long)(*(long*)(s._pbuf + s._offset + 9)) - 19422065455988814L) |
				((long)(*(long*)(s._pbuf + s._offset + 13)) - 19703544727863341L) |
				((long)(*(ushort*)(s._pbuf + s._offset + 17)) - 'S')) == 0 &&
				s.CheckHeader(18))
			{
				s._offset += 18;
				bool bScanEndTag10;
				outTemp.m_SENDING_NODE_REFS = DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFS.FromXml(s, out bScanEndTag10);
				if (bScanEndTag10)
				{
					s.CheckElements(20);
					if ((((long)(*(uint*)(s._pbuf + s._offset)) - 3080252L) |
						((long)(*(long*)(s._pbuf + s._offset + 2)) - 19140633428295763L) |
						((long)(*(long*)(s._pbuf + s._offset + 6)) - 12666678899769417L) |
						((long)(*(long*)(s._pbuf + s._offset + 10)) - 19422065455988814L) |
						((long)(*(long*)(s._pbuf + s._offset + 14)) - 19703544727863341L) |
						((long)(*(ushort*)(s._pbuf + s._offset + 18)) - 'S')) != 0) { s.SkipEndTag("SENDING-NODE-REFS"); }
			
					s._offset += 19;
					if (*(ushort*)(s._pbuf + s._offset) == '>')
					{
						s._offset++;
					}
					else
					{
						s.ScanUnknown();
					}
				}
			}
			s._szDepth--;
			s.SkipSpace();
			s._szDepth++; s._sDepth[s._szDepth] = "SPN-REF";
			s.CheckElements(9);
			// SPN-REF uses its own nested reference type; ToXmlInner writes it with the matching
			// DIAGNOSTIC-J-1939-SPN-MAPPINGSPN-REF type name.
			if (*(ushort*)(s._pbuf + s._offset) == '<' && *(ushort*)(s._pbuf + s._offset + 4) == '-' &&
				((*(long*)(s._pbuf + s._offset + 1)) - 12666708964671571L |
				((long)(*(uint*)(s._pbuf + s._offset + 5)) - 4522066L) |
				((long)(*(ushort*)(s._pbuf + s._offset + 7)) - 'F')) == 0 &&
				s.CheckHeader(8))
			{
				s._offset += 8;
				bool bScanEndTag11;
				outTemp.m_SPN_REF = DIAGNOSTIC_J_1939_SPN_MAPPINGSPN_REF.FromXml(s, out bScanEndTag11);
				if (bScanEndTag11)
				{
					s.CheckElements(10);
					if ((((long)(*(uint*)(s._pbuf + s._offset)) - 3080252L) |
						((long)(*(long*)(s._pbuf + s._offset + 2)) - 12666708964671571L) |
						((long)(*(uint*)(s._pbuf + s._offset + 6)) - 4522066L) |
						((long)(*(ushort*)(s._pbuf + s._offset + 8)) - 'F')) != 0) { s.SkipEndTag("SPN-REF"); }
			
					s._offset += 9;
					if (*(ushort*)(s._pbuf + s._offset) == '>')
					{
						s._offset++;
					}
					else
					{
						s.ScanUnknown();
					}
				}
			}
			s._szDepth--;
			s.SkipSpace();
			s._szDepth++; s._sDepth[s._szDepth] = "SYSTEM-SIGNAL-REF";
			s.CheckElements(19);
			// SYSTEM-SIGNAL-REF is the last child tested; any element after it is not consumed
			// here.
			if (*(ushort*)(s._pbuf + s._offset) == '<' && *(ushort*)(s._pbuf + s._offset + 4) == 'T' &&
				((*(long*)(s._pbuf + s._offset + 1)) - 23644254531813459L |
				((long)(*(long*)(s._pbuf + s._offset + 5)) - 23362616345559109L) |
				((long)(*(long*)(s._pbuf + s._offset + 9)) - 18296208498294857L) |
				((long)(*(long*)(s._pbuf + s._offset + 13)) - 19422125583302732L) |
				((long)(*(ushort*)(s._pbuf + s._offset + 17)) - 'F')) == 0 &&
				s.CheckHeader(18))
			{
				s._offset += 18;
				bool bScanEndTag12;
				outTemp.m_SYSTEM_SIGNAL_REF = DIAGNOSTIC_J_1939_SPN_MAPPINGSYSTEM_SIGNAL_REF.FromXml(s, out bScanEndTag12);
				if (bScanEndTag12)
				{
					s.CheckElements(20);
					if ((((long)(*(uint*)(s._pbuf + s._offset)) - 3080252L) |
						((long)(*(long*)(s._pbuf + s._offset + 2)) - 23644254531813459L) |
						((long)(*(long*)(s._pbuf + s._offset + 6)) - 23362616345559109L) |
						((long)(*(long*)(s._pbuf + s._offset + 10)) - 18296208498294857L) |
						((long)(*(long*)(s._pbuf + s._offset + 14)) - 19422125583302732L) |
						((long)(*(ushort*)(s._pbuf + s._offset + 18)) - 'F')) != 0) { s.SkipEndTag("SYSTEM-SIGNAL-REF"); }
			
					s._offset += 19;
					if (*(ushort*)(s._pbuf + s._offset) == '>')
					{
						s._offset++;
					}
					else
					{
						s.ScanUnknown();
					}
				}
			}
			// Pops the last depth entry and skips trailing whitespace, leaving the offset at
			// whatever follows the children for the caller to handle.
			s._szDepth--;
			s.SkipSpace();
		}
		else
		{
			// Without content only whitespace is skipped; the returned object then carries
			// attributes alone.
			s.SkipSpace();
		}
		// The instance is returned even when optional children were absent; only a missing
		// SHORT-NAME in an element with content prevents a result.
		return outTemp;
	}
	}
}
