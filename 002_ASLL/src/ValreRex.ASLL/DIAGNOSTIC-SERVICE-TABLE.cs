/*
 * Holds the data of a DIAGNOSTIC-SERVICE-TABLE XML element and converts it to and from XML text.
 * Writing goes through ToXml, which calls ToXml_g to emit the start tag with the optional S, T and
 * UUID attributes, then every non-null child in a fixed order, then the end tag. Reading goes
 * through FromXml, which opens a scanner on the string and calls FromXml_g. That method reads the
 * attributes in any order, then tests each child element at most once in the same fixed order,
 * handing each child's content to that child type's own FromXml. The writer's child order and the
 * reader's test order must stay the same, because the reader never goes back to an earlier test.
 * Several fields used here, such as m_S and m_SHORT_NAME, are not declared in this class and come
 * from ARIdentifiable.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_TABLE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Extends ARIdentifiable with six optional child elements. Each is kept in a protected field
	/// behind a plain property, and a null field means the element is left out when writing and was
	/// absent when reading.
	/// </summary>
	public class DIAGNOSTIC_SERVICE_TABLE : ARIdentifiable
	{
		/// <summary>
		/// FromXml_g fills these fields directly on a new instance rather than going through the
		/// properties.
		/// </summary>
		protected DIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_SERVICE_TABLEDIAGNOSTIC_CONNECTIONS m_DIAGNOSTIC_CONNECTIONS;
		protected DIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF m_ECU_INSTANCE_REF;
		/// <summary>
		/// Stored as NMTOKEN_STRING and written under the PROTOCOL-KIND tag with the type name
		/// NMTOKEN-STRING.
		/// </summary>
		protected NMTOKEN_STRING m_PROTOCOL_KIND;
		protected DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFS m_SERVICE_INSTANCE_REFS;
		
		/// <summary>
		/// The six properties pass the reference straight through with no checks, so setting one to
		/// null drops that element from the next ToXml output.
		/// </summary>
		public DIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		public DIAGNOSTIC_SERVICE_TABLEDIAGNOSTIC_CONNECTIONS DIAGNOSTIC_CONNECTIONS
		{
			get { return m_DIAGNOSTIC_CONNECTIONS; }
			set { m_DIAGNOSTIC_CONNECTIONS = value; }
		}

		public DIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF ECU_INSTANCE_REF
		{
			get { return m_ECU_INSTANCE_REF; }
			set { m_ECU_INSTANCE_REF = value; }
		}

		public NMTOKEN_STRING PROTOCOL_KIND
		{
			get { return m_PROTOCOL_KIND; }
			set { m_PROTOCOL_KIND = value; }
		}

		public DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFS SERVICE_INSTANCE_REFS
		{
			get { return m_SERVICE_INSTANCE_REFS; }
			set { m_SERVICE_INSTANCE_REFS = value; }
		}
		/// <summary>
		/// This is the public write entry point. It runs RuntimeGuard.Check first, writes the whole
		/// element through ToXml_g, then ends the line with CR LF, which ToXml_g never adds after
		/// its end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXml_g(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag with its attributes, then every non-null child in schema order,
		/// then the end tag. The child order here must match the order FromXml_g tests, or a
		/// written document would not read back fully.
		/// </summary>
		internal void ToXml_g(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Rough size estimate for the start tag: fixed amounts, plus the tag length, plus
			// eight per character of each present attribute value. With sTag
			// "DIAGNOSTIC-SERVICE-TABLE" (24 characters), an m_S of 3 characters and no T or UUID,
			// i = 5+24+5+24+5+0+8+0+24+12 = 107.
			int	i = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 24 + 12;
			// Reserves the estimated room before the start-tag appends. The estimate covers the
			// attributes only, not the children written afterwards.
			sbXml.EnsureCapacity((uint)i);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When the caller's declared type differs from this element's own type name, an
			// xsi:type attribute records the concrete type. When sType equals
			// "DIAGNOSTIC-SERVICE-TABLE", nothing is added.
			if (sType != "DIAGNOSTIC-SERVICE-TABLE")
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-SERVICE-TABLE\"");
			// S, T and UUID are each written only when non-null, and each value goes through
			// AppendEscaped. An empty string therefore still produces an attribute with an empty
			// value.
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
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is always closed with '>' and a line break, never self-closed, even
			// when every child below is null. AppendEndTag then closes the element.
			sbXml.Append('>', '\r', '\n');
			// Children are written in a fixed order, each with its tag and, for most, a type name.
			// A null child produces no output at all.
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			// List wrappers such as SHORT-NAME-FRAGMENTS take only a tag, with no type name
			// argument.
			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			// From here on, each child is a field declared in this class. SHORT-NAME-FRAGMENTS,
			// also declared here, is written earlier, right after SHORT-NAME.
			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (m_DIAGNOSTIC_CONNECTIONS != null)
				m_DIAGNOSTIC_CONNECTIONS.ToXml(sbXml, "DIAGNOSTIC-CONNECTIONS");
			if (m_ECU_INSTANCE_REF != null)
				m_ECU_INSTANCE_REF.ToXml(sbXml, "ECU-INSTANCE-REF", "DIAGNOSTIC-SERVICE-TABLEECU-INSTANCE-REF");
			if (m_PROTOCOL_KIND != null)
				m_PROTOCOL_KIND.ToXml(sbXml, "PROTOCOL-KIND", "NMTOKEN-STRING");
			if (m_SERVICE_INSTANCE_REFS != null)
				m_SERVICE_INSTANCE_REFS.ToXml(sbXml, "SERVICE-INSTANCE-REFS");
			// Closes the element with the same tag name the start tag used, so the tag chosen by
			// the caller governs both ends.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// This is the public read entry point. It passes the text and the name
		/// DIAGNOSTIC-SERVICE-TABLE to a scanner and returns the instance built by FromXml_g.
		/// </summary>
		public static DIAGNOSTIC_SERVICE_TABLE FromXml(string sXml)
		{
			RuntimeGuard.Check();
			global::Native.XmlStreamScanner x;
			// The using block disposes the scanner whether FromXml_g returns or throws.
			using (x = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-SERVICE-TABLE", false))
			{
				bool b;
				// Whether a closing tag is still pending is not used at this level, so the out
				// value is discarded.
				return FromXml_g(x, out b);
			}
		}

		/// <summary>
		/// Reads one element whose start-tag name has already been passed, beginning at its
		/// attributes, in a single forward pass over s.Value at s.Offset. On return, bScanEndTag
		/// tells the caller whether the element had content and its closing tag still has to be
		/// consumed. This mirrors how this method treats nextElem for each of its own children.
		/// </summary>
		internal static unsafe DIAGNOSTIC_SERVICE_TABLE FromXml_g(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Fields are set on this fresh instance as they are read, and anything absent stays
			// null.
			DIAGNOSTIC_SERVICE_TABLE result = new DIAGNOSTIC_SERVICE_TABLE();
			// These flags make a repeated S, T or UUID attribute an error instead of letting the
			// later value overwrite the earlier one.
			bool bScanS = false;
			bool bScanT = false;
			bool bScanUUID = false;
			// Attributes may appear in any order. Each pass either reads one known attribute,
			// stops at the end of the start tag, or hands an unknown attribute to ScanUnknownArrt.
			while (true)
			{
				s.SkipSpaces();
				// SetCapacity gets the longest lookahead of this pass: the UUID test reads five
				// characters, Offset through Offset+4.
				s.SetCapacity(5);
				s.AttributeName = "S";
				// The name must be followed directly by '='. With a space before '=', every
				// known-name test fails and the attribute goes to ScanUnknownArrt.
				if (s.Value[s.Offset] == 'S' && s.Value[(uint)(s.Offset + 1)] == '=')
				{
					s.Offset += 2;
					// A second S throws XmlScanException with Error.Duplicated and the scanner's
					// line information. The check comes after the offset has already moved past
					// "S=".
					if (bScanS)
						throw new XmlScanException(Error.Duplicated, "S", s.LineInfo);
					result.m_S = s.ReadVal();
					bScanS = true;
					continue;
				}
				s.AttributeName = "T";
				if (s.Value[s.Offset] == 'T' && s.Value[(uint)(s.Offset + 1)] == '=')
				{
					s.Offset += 2;
					if (bScanT)
						throw new XmlScanException(Error.Duplicated, "T", s.LineInfo);
					result.m_T = s.ReadVal();
					bScanT = true;
					continue;
				}
				s.AttributeName = "UUID";
				// UUID is compared character by character up to its '='. The offset then moves
				// five places, to the start of the value.
				if (s.Value[s.Offset] == 'U' && s.Value[(uint)(s.Offset + 1)] == 'U' && s.Value[(uint)(s.Offset + 2)] == 'I' && s.Value[(uint)(s.Offset + 3)] == 'D' && s.Value[(uint)(s.Offset + 4)] == '=')
				{
					s.Offset += 5;
					if (bScanUUID)
						throw new XmlScanException(Error.Duplicated, "UUID", s.LineInfo);
					result.m_UUID = s.ReadVal();
					bScanUUID = true;
					continue;
				}
				// Both '>' and "/>" end the attribute loop; which of the two it was is settled
				// after the loop.
				if (s.Value[s.Offset] == '>' || (s.Value[s.Offset] == '/' && s.Value[(uint)(s.Offset + 1)] == '>'))
					break;
				// Any other attribute goes to ScanUnknownArrt, and the loop tries the known names
				// again at whatever offset it leaves.
				s.ScanUnknownArrt();
			}
			// AttributeName is cleared once the attributes are done, since the code below deals
			// with elements.
			s.AttributeName = null;
			// A plain '>' means the element has content, so bScanEndTag stays true and the offset
			// moves past it. For "/>", the value comes from IsEndTag instead.
			bScanEndTag = true;
			if (s.Value[s.Offset] == '>')
				s.Offset++;
			else
				bScanEndTag = s.IsEndTag();
			// Children are read only when content is expected. Otherwise the method only skips
			// spaces and returns an instance holding attributes alone.
			if (bScanEndTag)
			{
				s.SkipSpaces();
				// Each child step pushes the expected element name onto s.Stack before testing and
				// pops it with s.Top-- afterwards, whether or not the child was present. This
				// keeps the stack depth the same before and after every step.
				s.Stack[++s.Top] = "SHORT-NAME";
				// 12 is one more than the 11 characters compared, '<' plus the 10-character name.
				// The rule of name length plus two holds for every open-tag test below, and name
				// length plus three for every closing-tag test.
				s.SetCapacity(12);
				// The literal compares only '<' and the ten name characters. SHORT-NAME-FRAGMENTS
				// begins with the same eleven characters, so which of the two is present is
				// decided by Match(11) as well.
				if (s.Value[s.Offset] == '<' && s.Value[(uint)(s.Offset + 1)] == 'S' && s.Value[(uint)(s.Offset + 2)] == 'H' && s.Value[(uint)(s.Offset + 3)] == 'O' && s.Value[(uint)(s.Offset + 4)] == 'R' && s.Value[(uint)(s.Offset + 5)] == 'T' && s.Value[(uint)(s.Offset + 6)] == '-' && s.Value[(uint)(s.Offset + 7)] == 'N' && s.Value[(uint)(s.Offset + 8)] == 'A' && s.Value[(uint)(s.Offset + 9)] == 'M' && s.Value[(uint)(s.Offset + 10)] == 'E' && s.Match(11))
				{
					// The offset moves past the open-tag name, leaving the child's attributes for
					// IDENTIFIER.FromXml to read.
					s.Offset += 11;
					bool nextElem;
					result.m_SHORT_NAME = IDENTIFIER.FromXml(s, out nextElem);
					// A true nextElem means the child had content, so its closing tag must be
					// consumed here.
					if (nextElem)
					{
						s.SetCapacity(13);
						// XOR of a character with its expected code is zero only on a match, so
						// the OR of all twelve results is zero only when the whole closing tag of
						// SHORT-NAME is present. Any difference calls ScanEndTagErr with the
						// element name.
						if (((uint)((int)s.Value[s.Offset] ^ 60) | (uint)((int)s.Value[s.Offset + 1] ^ 47) | (uint)((int)s.Value[s.Offset + 2] ^ 83) | (uint)((int)s.Value[s.Offset + 3] ^ 72) | (uint)((int)s.Value[s.Offset + 4] ^ 79) | (uint)((int)s.Value[s.Offset + 5] ^ 82) | (uint)((int)s.Value[s.Offset + 6] ^ 84) | (uint)((int)s.Value[s.Offset + 7] ^ 45) | (uint)((int)s.Value[s.Offset + 8] ^ 78) | (uint)((int)s.Value[s.Offset + 9] ^ 65) | (uint)((int)s.Value[s.Offset + 10] ^ 77) | (uint)((int)s.Value[s.Offset + 11] ^ 69)) != 0)
							s.ScanEndTagErr("SHORT-NAME");
						// Twelve characters are consumed, and the next one must be '>' at once;
						// anything else is handed to ScanElementUnknown.
						s.Offset += 12;
						if (s.Value[s.Offset] == '>')
							s.Offset++;
						else
							s.ScanElementUnknown();
					}
				}
				else
					throw new XmlScanException(Error.ExpectElem, "SHORT-NAME", s.LineInfo);
				// Reaching this pop means SHORT-NAME was read, since its absence throws ExpectElem
				// just above. It is the only child this method requires.
				s.Top--;
				s.SkipSpaces();
				// SHORT-NAME-FRAGMENTS and every later child are optional. When the open-tag test
				// fails, nothing is consumed, the name is popped and the next child is tried at
				// the same offset.
				s.Stack[++s.Top] = "SHORT-NAME-FRAGMENTS";
				s.SetCapacity(22);
				// The 21 compared characters plus Match(21) follow the same scheme as SHORT-NAME,
				// with capacity 22.
				if (s.Value[s.Offset] == '<' && s.Value[(uint)(s.Offset + 1)] == 'S' && s.Value[(uint)(s.Offset + 2)] == 'H' && s.Value[(uint)(s.Offset + 3)] == 'O' && s.Value[(uint)(s.Offset + 4)] == 'R' && s.Value[(uint)(s.Offset + 5)] == 'T' && s.Value[(uint)(s.Offset + 6)] == '-' && s.Value[(uint)(s.Offset + 7)] == 'N' && s.Value[(uint)(s.Offset + 8)] == 'A' && s.Value[(uint)(s.Offset + 9)] == 'M' && s.Value[(uint)(s.Offset + 10)] == 'E' && s.Value[(uint)(s.Offset + 11)] == '-' && s.Value[(uint)(s.Offset + 12)] == 'F' && s.Value[(uint)(s.Offset + 13)] == 'R' && s.Value[(uint)(s.Offset + 14)] == 'A' && s.Value[(uint)(s.Offset + 15)] == 'G' && s.Value[(uint)(s.Offset + 16)] == 'M' && s.Value[(uint)(s.Offset + 17)] == 'E' && s.Value[(uint)(s.Offset + 18)] == 'N' && s.Value[(uint)(s.Offset + 19)] == 'T' && s.Value[(uint)(s.Offset + 20)] == 'S' && s.Match(21))
				{
					s.Offset += 21;
					bool nextElem;
					// Each optional child follows the same steps as SHORT-NAME: advance past the
					// open tag, let the child type parse, and check the closing tag when it
					// reports content.
					result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS.FromXml(s, out nextElem);
					if (nextElem)
					{
						s.SetCapacity(23);
						if (((uint)((int)s.Value[s.Offset] ^ 60) | (uint)((int)s.Value[s.Offset + 1] ^ 47) | (uint)((int)s.Value[s.Offset + 2] ^ 83) | (uint)((int)s.Value[s.Offset + 3] ^ 72) | (uint)((int)s.Value[s.Offset + 4] ^ 79) | (uint)((int)s.Value[s.Offset + 5] ^ 82) | (uint)((int)s.Value[s.Offset + 6] ^ 84) | (uint)((int)s.Value[s.Offset + 7] ^ 45) | (uint)((int)s.Value[s.Offset + 8] ^ 78) | (uint)((int)s.Value[s.Offset + 9] ^ 65) | (uint)((int)s.Value[s.Offset + 10] ^ 77) | (uint)((int)s.Value[s.Offset + 11] ^ 69) | (uint)((int)s.Value[s.Offset + 12] ^ 45) | (uint)((int)s.Value[s.Offset + 13] ^ 70) | (uint)((int)s.Value[s.Offset + 14] ^ 82) | (uint)((int)s.Value[s.Offset + 15] ^ 65) | (uint)((int)s.Value[s.Offset + 16] ^ 71) | (uint)((int)s.Value[s.Offset + 17] ^ 77) | (uint)((int)s.Value[s.Offset + 18] ^ 69) | (uint)((int)s.Value[s.Offset + 19] ^ 78) | (uint)((int)s.Value[s.Offset + 20] ^ 84) | (uint)((int)s.Value[s.Offset + 21] ^ 83)) != 0)
							s.ScanEndTagErr("SHORT-NAME-FRAGMENTS");
						s.Offset += 22;
						if (s.Value[s.Offset] == '>')
							s.Offset++;
						else
							s.ScanElementUnknown();
					}
				}
				// Each child is tested once, in this fixed order. An element out of order, or a
				// second copy of one, matches no later test and is left at the offset when the
				// method returns.
				s.Top--;
				s.SkipSpaces();
				s.Stack[++s.Top] = "LONG-NAME";
				s.SetCapacity(11);
				// LONG-NAME through ANNOTATIONS fill fields this class does not declare, in the
				// same order ToXml_g writes them.
				if (s.Value[s.Offset] == '<' && s.Value[(uint)(s.Offset + 1)] == 'L' && s.Value[(uint)(s.Offset + 2)] == 'O' && s.Value[(uint)(s.Offset + 3)] == 'N' && s.Value[(uint)(s.Offset + 4)] == 'G' && s.Value[(uint)(s.Offset + 5)] == '-' && s.Value[(uint)(s.Offset + 6)] == 'N' && s.Value[(uint)(s.Offset + 7)] == 'A' && s.Value[(uint)(s.Offset + 8)] == 'M' && s.Value[(uint)(s.Offset + 9)] == 'E' && s.Match(10))
				{
					s.Offset += 10;
					bool nextElem;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out nextElem);
					if (nextElem)
					{
						s.SetCapacity(12);
						if (((uint)((int)s.Value[s.Offset] ^ 60) | (uint)((int)s.Value[s.Offset + 1] ^ 47) | (uint)((int)s.Value[s.Offset + 2] ^ 76) | (uint)((int)s.Value[s.Offset + 3] ^ 79) | (uint)((int)s.Value[s.Offset + 4] ^ 78) | (uint)((int)s.Value[s.Offset + 5] ^ 71) | (uint)((int)s.Value[s.Offset + 6] ^ 45) | (uint)((int)s.Value[s.Offset + 7] ^ 78) | (uint)((int)s.Value[s.Offset + 8] ^ 65) | (uint)((int)s.Value[s.Offset + 9] ^ 77) | (uint)((int)s.Value[s.Offset + 10] ^ 69)) != 0)
							s.ScanEndTagErr("LONG-NAME");
						s.Offset += 11;
						if (s.Value[s.Offset] == '>')
							s.Offset++;
						else
							s.ScanElementUnknown();
					}
				}
				s.Top--;
				s.SkipSpaces();
				s.Stack[++s.Top] = "DESC";
				s.SetCapacity(6);
				// DESC shows the sizes for a short name. Its four characters give capacity 6 for
				// the open tag and 7 for the closing tag, whose check consumes six characters.
				if (s.Value[s.Offset] == '<' && s.Value[(uint)(s.Offset + 1)] == 'D' && s.Value[(uint)(s.Offset + 2)] == 'E' && s.Value[(uint)(s.Offset + 3)] == 'S' && s.Value[(uint)(s.Offset + 4)] == 'C' && s.Match(5))
				{
					s.Offset += 5;
					bool nextElem;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out nextElem);
					if (nextElem)
					{
						s.SetCapacity(7);
						if (((uint)((int)s.Value[s.Offset] ^ 60) | (uint)((int)s.Value[s.Offset + 1] ^ 47) | (uint)((int)s.Value[s.Offset + 2] ^ 68) | (uint)((int)s.Value[s.Offset + 3] ^ 69) | (uint)((int)s.Value[s.Offset + 4] ^ 83) | (uint)((int)s.Value[s.Offset + 5] ^ 67)) != 0)
							s.ScanEndTagErr("DESC");
						s.Offset += 6;
						if (s.Value[s.Offset] == '>')
							s.Offset++;
						else
							s.ScanElementUnknown();
					}
				}
				s.Top--;
				s.SkipSpaces();
				s.Stack[++s.Top] = "CATEGORY";
				s.SetCapacity(10);
				if (s.Value[s.Offset] == '<' && s.Value[(uint)(s.Offset + 1)] == 'C' && s.Value[(uint)(s.Offset + 2)] == 'A' && s.Value[(uint)(s.Offset + 3)] == 'T' && s.Value[(uint)(s.Offset + 4)] == 'E' && s.Value[(uint)(s.Offset + 5)] == 'G' && s.Value[(uint)(s.Offset + 6)] == 'O' && s.Value[(uint)(s.Offset + 7)] == 'R' && s.Value[(uint)(s.Offset + 8)] == 'Y' && s.Match(9))
				{
					s.Offset += 9;
					bool nextElem;
					result.m_CATEGORY = CATEGORY_STRING.FromXml(s, out nextElem);
					if (nextElem)
					{
						s.SetCapacity(11);
						if (((uint)((int)s.Value[s.Offset] ^ 60) | (uint)((int)s.Value[s.Offset + 1] ^ 47) | (uint)((int)s.Value[s.Offset + 2] ^ 67) | (uint)((int)s.Value[s.Offset + 3] ^ 65) | (uint)((int)s.Value[s.Offset + 4] ^ 84) | (uint)((int)s.Value[s.Offset + 5] ^ 69) | (uint)((int)s.Value[s.Offset + 6] ^ 71) | (uint)((int)s.Value[s.Offset + 7] ^ 79) | (uint)((int)s.Value[s.Offset + 8] ^ 82) | (uint)((int)s.Value[s.Offset + 9] ^ 89)) != 0)
							s.ScanEndTagErr("CATEGORY");
						s.Offset += 10;
						if (s.Value[s.Offset] == '>')
							s.Offset++;
						else
							s.ScanElementUnknown();
					}
				}
				s.Top--;
				s.SkipSpaces();
				s.Stack[++s.Top] = "ADMIN-DATA";
				s.SetCapacity(12);
				if (s.Value[s.Offset] == '<' && s.Value[(uint)(s.Offset + 1)] == 'A' && s.Value[(uint)(s.Offset + 2)] == 'D' && s.Value[(uint)(s.Offset + 3)] == 'M' && s.Value[(uint)(s.Offset + 4)] == 'I' && s.Value[(uint)(s.Offset + 5)] == 'N' && s.Value[(uint)(s.Offset + 6)] == '-' && s.Value[(uint)(s.Offset + 7)] == 'D' && s.Value[(uint)(s.Offset + 8)] == 'A' && s.Value[(uint)(s.Offset + 9)] == 'T' && s.Value[(uint)(s.Offset + 10)] == 'A' && s.Match(11))
				{
					s.Offset += 11;
					bool nextElem;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out nextElem);
					if (nextElem)
					{
						s.SetCapacity(13);
						if (((uint)((int)s.Value[s.Offset] ^ 60) | (uint)((int)s.Value[s.Offset + 1] ^ 47) | (uint)((int)s.Value[s.Offset + 2] ^ 65) | (uint)((int)s.Value[s.Offset + 3] ^ 68) | (uint)((int)s.Value[s.Offset + 4] ^ 77) | (uint)((int)s.Value[s.Offset + 5] ^ 73) | (uint)((int)s.Value[s.Offset + 6] ^ 78) | (uint)((int)s.Value[s.Offset + 7] ^ 45) | (uint)((int)s.Value[s.Offset + 8] ^ 68) | (uint)((int)s.Value[s.Offset + 9] ^ 65) | (uint)((int)s.Value[s.Offset + 10] ^ 84) | (uint)((int)s.Value[s.Offset + 11] ^ 65)) != 0)
							s.ScanEndTagErr("ADMIN-DATA");
						s.Offset += 12;
						if (s.Value[s.Offset] == '>')
							s.Offset++;
						else
							s.ScanElementUnknown();
					}
				}
				s.Top--;
				s.SkipSpaces();
				s.Stack[++s.Top] = "INTRODUCTION";
				s.SetCapacity(14);
				if (s.Value[s.Offset] == '<' && s.Value[(uint)(s.Offset + 1)] == 'I' && s.Value[(uint)(s.Offset + 2)] == 'N' && s.Value[(uint)(s.Offset + 3)] == 'T' && s.Value[(uint)(s.Offset + 4)] == 'R' && s.Value[(uint)(s.Offset + 5)] == 'O' && s.Value[(uint)(s.Offset + 6)] == 'D' && s.Value[(uint)(s.Offset + 7)] == 'U' && s.Value[(uint)(s.Offset + 8)] == 'C' && s.Value[(uint)(s.Offset + 9)] == 'T' && s.Value[(uint)(s.Offset + 10)] == 'I' && s.Value[(uint)(s.Offset + 11)] == 'O' && s.Value[(uint)(s.Offset + 12)] == 'N' && s.Match(13))
				{
					s.Offset += 13;
					bool nextElem;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out nextElem);
					if (nextElem)
					{
						s.SetCapacity(15);
						if (((uint)((int)s.Value[s.Offset] ^ 60) | (uint)((int)s.Value[s.Offset + 1] ^ 47) | (uint)((int)s.Value[s.Offset + 2] ^ 73) | (uint)((int)s.Value[s.Offset + 3] ^ 78) | (uint)((int)s.Value[s.Offset + 4] ^ 84) | (uint)((int)s.Value[s.Offset + 5] ^ 82) | (uint)((int)s.Value[s.Offset + 6] ^ 79) | (uint)((int)s.Value[s.Offset + 7] ^ 68) | (uint)((int)s.Value[s.Offset + 8] ^ 85) | (uint)((int)s.Value[s.Offset + 9] ^ 67) | (uint)((int)s.Value[s.Offset + 10] ^ 84) | (uint)((int)s.Value[s.Offset + 11] ^ 73) | (uint)((int)s.Value[s.Offset + 12] ^ 79) | (uint)((int)s.Value[s.Offset + 13] ^ 78)) != 0)
							s.ScanEndTagErr("INTRODUCTION");
						s.Offset += 14;
						if (s.Value[s.Offset] == '>')
							s.Offset++;
						else
							s.ScanElementUnknown();
					}
				}
				s.Top--;
				s.SkipSpaces();
				s.Stack[++s.Top] = "ANNOTATIONS";
				s.SetCapacity(13);
				if (s.Value[s.Offset] == '<' && s.Value[(uint)(s.Offset + 1)] == 'A' && s.Value[(uint)(s.Offset + 2)] == 'N' && s.Value[(uint)(s.Offset + 3)] == 'N' && s.Value[(uint)(s.Offset + 4)] == 'O' && s.Value[(uint)(s.Offset + 5)] == 'T' && s.Value[(uint)(s.Offset + 6)] == 'A' && s.Value[(uint)(s.Offset + 7)] == 'T' && s.Value[(uint)(s.Offset + 8)] == 'I' && s.Value[(uint)(s.Offset + 9)] == 'O' && s.Value[(uint)(s.Offset + 10)] == 'N' && s.Value[(uint)(s.Offset + 11)] == 'S' && s.Match(12))
				{
					s.Offset += 12;
					bool nextElem;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out nextElem);
					if (nextElem)
					{
						s.SetCapacity(14);
						if (((uint)((int)s.Value[s.Offset] ^ 60) | (uint)((int)s.Value[s.Offset + 1] ^ 47) | (uint)((int)s.Value[s.Offset + 2] ^ 65) | (uint)((int)s.Value[s.Offset + 3] ^ 78) | (uint)((int)s.Value[s.Offset + 4] ^ 78) | (uint)((int)s.Value[s.Offset + 5] ^ 79) | (uint)((int)s.Value[s.Offset + 6] ^ 84) | (uint)((int)s.Value[s.Offset + 7] ^ 65) | (uint)((int)s.Value[s.Offset + 8] ^ 84) | (uint)((int)s.Value[s.Offset + 9] ^ 73) | (uint)((int)s.Value[s.Offset + 10] ^ 79) | (uint)((int)s.Value[s.Offset + 11] ^ 78) | (uint)((int)s.Value[s.Offset + 12] ^ 83)) != 0)
							s.ScanEndTagErr("ANNOTATIONS");
						s.Offset += 13;
						if (s.Value[s.Offset] == '>')
							s.Offset++;
						else
							s.ScanElementUnknown();
					}
				}
				s.Top--;
				s.SkipSpaces();
				s.Stack[++s.Top] = "VARIATION-POINT";
				s.SetCapacity(17);
				// VARIATION-POINT is the first child tested that this class declares after the
				// SHORT-NAME-FRAGMENTS field.
				if (s.Value[s.Offset] == '<' && s.Value[(uint)(s.Offset + 1)] == 'V' && s.Value[(uint)(s.Offset + 2)] == 'A' && s.Value[(uint)(s.Offset + 3)] == 'R' && s.Value[(uint)(s.Offset + 4)] == 'I' && s.Value[(uint)(s.Offset + 5)] == 'A' && s.Value[(uint)(s.Offset + 6)] == 'T' && s.Value[(uint)(s.Offset + 7)] == 'I' && s.Value[(uint)(s.Offset + 8)] == 'O' && s.Value[(uint)(s.Offset + 9)] == 'N' && s.Value[(uint)(s.Offset + 10)] == '-' && s.Value[(uint)(s.Offset + 11)] == 'P' && s.Value[(uint)(s.Offset + 12)] == 'O' && s.Value[(uint)(s.Offset + 13)] == 'I' && s.Value[(uint)(s.Offset + 14)] == 'N' && s.Value[(uint)(s.Offset + 15)] == 'T' && s.Match(16))
				{
					s.Offset += 16;
					bool nextElem;
					// The type is written with its namespace because this class also has a
					// property named VARIATION_POINT.
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out nextElem);
					if (nextElem)
					{
						s.SetCapacity(18);
						if (((uint)((int)s.Value[s.Offset] ^ 60) | (uint)((int)s.Value[s.Offset + 1] ^ 47) | (uint)((int)s.Value[s.Offset + 2] ^ 86) | (uint)((int)s.Value[s.Offset + 3] ^ 65) | (uint)((int)s.Value[s.Offset + 4] ^ 82) | (uint)((int)s.Value[s.Offset + 5] ^ 73) | (uint)((int)s.Value[s.Offset + 6] ^ 65) | (uint)((int)s.Value[s.Offset + 7] ^ 84) | (uint)((int)s.Value[s.Offset + 8] ^ 73) | (uint)((int)s.Value[s.Offset + 9] ^ 79) | (uint)((int)s.Value[s.Offset + 10] ^ 78) | (uint)((int)s.Value[s.Offset + 11] ^ 45) | (uint)((int)s.Value[s.Offset + 12] ^ 80) | (uint)((int)s.Value[s.Offset + 13] ^ 79) | (uint)((int)s.Value[s.Offset + 14] ^ 73) | (uint)((int)s.Value[s.Offset + 15] ^ 78) | (uint)((int)s.Value[s.Offset + 16] ^ 84)) != 0)
							s.ScanEndTagErr("VARIATION-POINT");
						s.Offset += 17;
						if (s.Value[s.Offset] == '>')
							s.Offset++;
						else
							s.ScanElementUnknown();
					}
				}
				s.Top--;
				s.SkipSpaces();
				s.Stack[++s.Top] = "DIAGNOSTIC-CONNECTIONS";
				s.SetCapacity(24);
				// DIAGNOSTIC-CONNECTIONS is the longest name tested. Its 22 characters give
				// capacity 24 for the open tag and 25 for the closing tag.
				if (s.Value[s.Offset] == '<' && s.Value[(uint)(s.Offset + 1)] == 'D' && s.Value[(uint)(s.Offset + 2)] == 'I' && s.Value[(uint)(s.Offset + 3)] == 'A' && s.Value[(uint)(s.Offset + 4)] == 'G' && s.Value[(uint)(s.Offset + 5)] == 'N' && s.Value[(uint)(s.Offset + 6)] == 'O' && s.Value[(uint)(s.Offset + 7)] == 'S' && s.Value[(uint)(s.Offset + 8)] == 'T' && s.Value[(uint)(s.Offset + 9)] == 'I' && s.Value[(uint)(s.Offset + 10)] == 'C' && s.Value[(uint)(s.Offset + 11)] == '-' && s.Value[(uint)(s.Offset + 12)] == 'C' && s.Value[(uint)(s.Offset + 13)] == 'O' && s.Value[(uint)(s.Offset + 14)] == 'N' && s.Value[(uint)(s.Offset + 15)] == 'N' && s.Value[(uint)(s.Offset + 16)] == 'E' && s.Value[(uint)(s.Offset + 17)] == 'C' && s.Value[(uint)(s.Offset + 18)] == 'T' && s.Value[(uint)(s.Offset + 19)] == 'I' && s.Value[(uint)(s.Offset + 20)] == 'O' && s.Value[(uint)(s.Offset + 21)] == 'N' && s.Value[(uint)(s.Offset + 22)] == 'S' && s.Match(23))
				{
					s.Offset += 23;
					bool nextElem;
					result.m_DIAGNOSTIC_CONNECTIONS = DIAGNOSTIC_SERVICE_TABLEDIAGNOSTIC_CONNECTIONS.FromXml(s, out nextElem);
					if (nextElem)
					{
						s.SetCapacity(25);
						if (((uint)((int)s.Value[s.Offset] ^ 60) | (uint)((int)s.Value[s.Offset + 1] ^ 47) | (uint)((int)s.Value[s.Offset + 2] ^ 68) | (uint)((int)s.Value[s.Offset + 3] ^ 73) | (uint)((int)s.Value[s.Offset + 4] ^ 65) | (uint)((int)s.Value[s.Offset + 5] ^ 71) | (uint)((int)s.Value[s.Offset + 6] ^ 78) | (uint)((int)s.Value[s.Offset + 7] ^ 79) | (uint)((int)s.Value[s.Offset + 8] ^ 83) | (uint)((int)s.Value[s.Offset + 9] ^ 84) | (uint)((int)s.Value[s.Offset + 10] ^ 73) | (uint)((int)s.Value[s.Offset + 11] ^ 67) | (uint)((int)s.Value[s.Offset + 12] ^ 45) | (uint)((int)s.Value[s.Offset + 13] ^ 67) | (uint)((int)s.Value[s.Offset + 14] ^ 79) | (uint)((int)s.Value[s.Offset + 15] ^ 78) | (uint)((int)s.Value[s.Offset + 16] ^ 78) | (uint)((int)s.Value[s.Offset + 17] ^ 69) | (uint)((int)s.Value[s.Offset + 18] ^ 67) | (uint)((int)s.Value[s.Offset + 19] ^ 84) | (uint)((int)s.Value[s.Offset + 20] ^ 73) | (uint)((int)s.Value[s.Offset + 21] ^ 79) | (uint)((int)s.Value[s.Offset + 22] ^ 78) | (uint)((int)s.Value[s.Offset + 23] ^ 83)) != 0)
							s.ScanEndTagErr("DIAGNOSTIC-CONNECTIONS");
						s.Offset += 24;
						if (s.Value[s.Offset] == '>')
							s.Offset++;
						else
							s.ScanElementUnknown();
					}
				}
				s.Top--;
				s.SkipSpaces();
				s.Stack[++s.Top] = "ECU-INSTANCE-REF";
				s.SetCapacity(18);
				// ECU-INSTANCE-REF is read by DIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF, matching
				// the type name ToXml_g writes for it.
				if (s.Value[s.Offset] == '<' && s.Value[(uint)(s.Offset + 1)] == 'E' && s.Value[(uint)(s.Offset + 2)] == 'C' && s.Value[(uint)(s.Offset + 3)] == 'U' && s.Value[(uint)(s.Offset + 4)] == '-' && s.Value[(uint)(s.Offset + 5)] == 'I' && s.Value[(uint)(s.Offset + 6)] == 'N' && s.Value[(uint)(s.Offset + 7)] == 'S' && s.Value[(uint)(s.Offset + 8)] == 'T' && s.Value[(uint)(s.Offset + 9)] == 'A' && s.Value[(uint)(s.Offset + 10)] == 'N' && s.Value[(uint)(s.Offset + 11)] == 'C' && s.Value[(uint)(s.Offset + 12)] == 'E' && s.Value[(uint)(s.Offset + 13)] == '-' && s.Value[(uint)(s.Offset + 14)] == 'R' && s.Value[(uint)(s.Offset + 15)] == 'E' && s.Value[(uint)(s.Offset + 16)] == 'F' && s.Match(17))
				{
					s.Offset += 17;
					bool nextElem;
					result.m_ECU_INSTANCE_REF = DIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF.FromXml(s, out nextElem);
					if (nextElem)
					{
						s.SetCapacity(19);
						if (((uint)((int)s.Value[s.Offset] ^ 60) | (uint)((int)s.Value[s.Offset + 1] ^ 47) | (uint)((int)s.Value[s.Offset + 2] ^ 69) | (uint)((int)s.Value[s.Offset + 3] ^ 67) | (uint)((int)s.Value[s.Offset + 4] ^ 85) | (uint)((int)s.Value[s.Offset + 5] ^ 45) | (uint)((int)s.Value[s.Offset + 6] ^ 73) | (uint)((int)s.Value[s.Offset + 7] ^ 78) | (uint)((int)s.Value[s.Offset + 8] ^ 83) | (uint)((int)s.Value[s.Offset + 9] ^ 84) | (uint)((int)s.Value[s.Offset + 10] ^ 65) | (uint)((int)s.Value[s.Offset + 11] ^ 78) | (uint)((int)s.Value[s.Offset + 12] ^ 67) | (uint)((int)s.Value[s.Offset + 13] ^ 69) | (uint)((int)s.Value[s.Offset + 14] ^ 45) | (uint)((int)s.Value[s.Offset + 15] ^ 82) | (uint)((int)s.Value[s.Offset + 16] ^ 69) | (uint)((int)s.Value[s.Offset + 17] ^ 70)) != 0)
							s.ScanEndTagErr("ECU-INSTANCE-REF");
						s.Offset += 18;
						if (s.Value[s.Offset] == '>')
							s.Offset++;
						else
							s.ScanElementUnknown();
					}
				}
				s.Top--;
				s.SkipSpaces();
				s.Stack[++s.Top] = "PROTOCOL-KIND";
				s.SetCapacity(15);
				// PROTOCOL-KIND is read as NMTOKEN_STRING, the type ToXml_g names for it.
				if (s.Value[s.Offset] == '<' && s.Value[(uint)(s.Offset + 1)] == 'P' && s.Value[(uint)(s.Offset + 2)] == 'R' && s.Value[(uint)(s.Offset + 3)] == 'O' && s.Value[(uint)(s.Offset + 4)] == 'T' && s.Value[(uint)(s.Offset + 5)] == 'O' && s.Value[(uint)(s.Offset + 6)] == 'C' && s.Value[(uint)(s.Offset + 7)] == 'O' && s.Value[(uint)(s.Offset + 8)] == 'L' && s.Value[(uint)(s.Offset + 9)] == '-' && s.Value[(uint)(s.Offset + 10)] == 'K' && s.Value[(uint)(s.Offset + 11)] == 'I' && s.Value[(uint)(s.Offset + 12)] == 'N' && s.Value[(uint)(s.Offset + 13)] == 'D' && s.Match(14))
				{
					s.Offset += 14;
					bool nextElem;
					result.m_PROTOCOL_KIND = NMTOKEN_STRING.FromXml(s, out nextElem);
					if (nextElem)
					{
						s.SetCapacity(16);
						if (((uint)((int)s.Value[s.Offset] ^ 60) | (uint)((int)s.Value[s.Offset + 1] ^ 47) | (uint)((int)s.Value[s.Offset + 2] ^ 80) | (uint)((int)s.Value[s.Offset + 3] ^ 82) | (uint)((int)s.Value[s.Offset + 4] ^ 79) | (uint)((int)s.Value[s.Offset + 5] ^ 84) | (uint)((int)s.Value[s.Offset + 6] ^ 79) | (uint)((int)s.Value[s.Offset + 7] ^ 67) | (uint)((int)s.Value[s.Offset + 8] ^ 79) | (uint)((int)s.Value[s.Offset + 9] ^ 76) | (uint)((int)s.Value[s.Offset + 10] ^ 45) | (uint)((int)s.Value[s.Offset + 11] ^ 75) | (uint)((int)s.Value[s.Offset + 12] ^ 73) | (uint)((int)s.Value[s.Offset + 13] ^ 78) | (uint)((int)s.Value[s.Offset + 14] ^ 68)) != 0)
							s.ScanEndTagErr("PROTOCOL-KIND");
						s.Offset += 15;
						if (s.Value[s.Offset] == '>')
							s.Offset++;
						else
							s.ScanElementUnknown();
					}
				}
				s.Top--;
				s.SkipSpaces();
				s.Stack[++s.Top] = "SERVICE-INSTANCE-REFS";
				s.SetCapacity(23);
				// SERVICE-INSTANCE-REFS is the last child tested; whatever follows it is left for
				// the caller.
				if (s.Value[s.Offset] == '<' && s.Value[(uint)(s.Offset + 1)] == 'S' && s.Value[(uint)(s.Offset + 2)] == 'E' && s.Value[(uint)(s.Offset + 3)] == 'R' && s.Value[(uint)(s.Offset + 4)] == 'V' && s.Value[(uint)(s.Offset + 5)] == 'I' && s.Value[(uint)(s.Offset + 6)] == 'C' && s.Value[(uint)(s.Offset + 7)] == 'E' && s.Value[(uint)(s.Offset + 8)] == '-' && s.Value[(uint)(s.Offset + 9)] == 'I' && s.Value[(uint)(s.Offset + 10)] == 'N' && s.Value[(uint)(s.Offset + 11)] == 'S' && s.Value[(uint)(s.Offset + 12)] == 'T' && s.Value[(uint)(s.Offset + 13)] == 'A' && s.Value[(uint)(s.Offset + 14)] == 'N' && s.Value[(uint)(s.Offset + 15)] == 'C' && s.Value[(uint)(s.Offset + 16)] == 'E' && s.Value[(uint)(s.Offset + 17)] == '-' && s.Value[(uint)(s.Offset + 18)] == 'R' && s.Value[(uint)(s.Offset + 19)] == 'E' && s.Value[(uint)(s.Offset + 20)] == 'F' && s.Value[(uint)(s.Offset + 21)] == 'S' && s.Match(22))
				{
					s.Offset += 22;
					bool nextElem;
					result.m_SERVICE_INSTANCE_REFS = DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFS.FromXml(s, out nextElem);
					if (nextElem)
					{
						s.SetCapacity(24);
						if (((uint)((int)s.Value[s.Offset] ^ 60) | (uint)((int)s.Value[s.Offset + 1] ^ 47) | (uint)((int)s.Value[s.Offset + 2] ^ 83) | (uint)((int)s.Value[s.Offset + 3] ^ 69) | (uint)((int)s.Value[s.Offset + 4] ^ 82) | (uint)((int)s.Value[s.Offset + 5] ^ 86) | (uint)((int)s.Value[s.Offset + 6] ^ 73) | (uint)((int)s.Value[s.Offset + 7] ^ 67) | (uint)((int)s.Value[s.Offset + 8] ^ 69) | (uint)((int)s.Value[s.Offset + 9] ^ 45) | (uint)((int)s.Value[s.Offset + 10] ^ 73) | (uint)((int)s.Value[s.Offset + 11] ^ 78) | (uint)((int)s.Value[s.Offset + 12] ^ 83) | (uint)((int)s.Value[s.Offset + 13] ^ 84) | (uint)((int)s.Value[s.Offset + 14] ^ 65) | (uint)((int)s.Value[s.Offset + 15] ^ 78) | (uint)((int)s.Value[s.Offset + 16] ^ 67) | (uint)((int)s.Value[s.Offset + 17] ^ 69) | (uint)((int)s.Value[s.Offset + 18] ^ 45) | (uint)((int)s.Value[s.Offset + 19] ^ 82) | (uint)((int)s.Value[s.Offset + 20] ^ 69) | (uint)((int)s.Value[s.Offset + 21] ^ 70) | (uint)((int)s.Value[s.Offset + 22] ^ 83)) != 0)
							s.ScanEndTagErr("SERVICE-INSTANCE-REFS");
						s.Offset += 23;
						if (s.Value[s.Offset] == '>')
							s.Offset++;
						else
							s.ScanElementUnknown();
					}
				}
				// After this last pop, the stack depth is back to its value on entry. The spaces
				// before this element's own closing tag are then skipped.
				s.Top--;
				s.SkipSpaces();
			}
			else
				s.SkipSpaces();
			// Returns the filled instance. When bScanEndTag is true, this element's closing tag
			// has not been consumed here.
			return result;
		}
	}
}
