/*
 * Holds a role identifier, optional references to a variable, a parameter or a PIM element, and a
 * variation point, and converts them to and from XML text. ToXml wraps WriteXml, which writes the
 * S and T attributes and then each non-null child in a fixed order. FromXml opens a scanner over
 * the string and passes it to ParseXml, which reads the attributes and then tries the same five
 * children in that same order. Each child is parsed by its own type's ParseXml on the shared
 * scanner, so every step must leave the scanner's position just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_ROLE_BASED_DATA_ASSIGNMENT;
namespace ValreRex.ASLL
{
	public partial class ROLE_BASED_DATA_ASSIGNMENT : ARObjectBase
	{
		protected IDENTIFIER m_ROLE;
		protected AUTOSAR_VARIABLE_REF m_USED_DATA_ELEMENT;
		protected AUTOSAR_PARAMETER_REF m_USED_PARAMETER_ELEMENT;
		protected ROLE_BASED_DATA_ASSIGNMENTUSED_PIM_REF m_USED_PIM_REF;
		protected VARIATION_POINT m_VARIATION_POINT;
		public IDENTIFIER ROLE
		{ get { return m_ROLE; } set { m_ROLE = value; } }
		public AUTOSAR_VARIABLE_REF USED_DATA_ELEMENT
		{ get { return m_USED_DATA_ELEMENT; } set { m_USED_DATA_ELEMENT = value; } }
		public AUTOSAR_PARAMETER_REF USED_PARAMETER_ELEMENT
		{ get { return m_USED_PARAMETER_ELEMENT; } set { m_USED_PARAMETER_ELEMENT = value; } }
		public ROLE_BASED_DATA_ASSIGNMENTUSED_PIM_REF USED_PIM_REF
		{ get { return m_USED_PIM_REF; } set { m_USED_PIM_REF = value; } }
		public VARIATION_POINT VARIATION_POINT
		{ get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
		override public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// ErrorLog.Check runs before any output is appended.
			ErrorLog.Check();
			WriteXml(sbXml, sTag, sType);
			// The line break goes after the closing tag, so WriteXml itself leaves no trailing
			// newline.
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the characters needed before appending. It counts 5 plus the tag length, 5
			// plus eight per S or T character when present, and 38 fixed. For a 10-character tag,
			// no S and a 3-character T: 15 + 5 + 29 + 38 = 87.
			int i = 5 + sTag.Length;
			i += 5 + (m_S != null ? m_S.Length * 8 : 0);
			i += 5 + (m_T != null ? m_T.Length * 8 : 0);
			i += 26 + 12;
			sbXml.Reserve((uint)i);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs, so
			// the element can still be read back as this type.
			if (sType != "ROLE-BASED-DATA-ASSIGNMENT")
			{
				sbXml.Append(" xsi:type=\"ROLE-BASED-DATA-ASSIGNMENT\"");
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
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order ParseXml looks for them. A null child is left
			// out entirely rather than written as an empty element.
			if (m_ROLE != null)
			{
				m_ROLE.ToXml(sbXml, "ROLE", "IDENTIFIER");
			}
			if (m_USED_DATA_ELEMENT != null)
			{
				m_USED_DATA_ELEMENT.ToXml(sbXml, "USED-DATA-ELEMENT", "AUTOSAR-VARIABLE-REF");
			}
			if (m_USED_PARAMETER_ELEMENT != null)
			{
				m_USED_PARAMETER_ELEMENT.ToXml(sbXml, "USED-PARAMETER-ELEMENT", "AUTOSAR-PARAMETER-REF");
			}
			if (m_USED_PIM_REF != null)
			{
				m_USED_PIM_REF.ToXml(sbXml, "USED-PIM-REF", "ROLE-BASED-DATA-ASSIGNMENTUSED-PIM-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.EndTag(sTag);
		}
		unsafe static public new ROLE_BASED_DATA_ASSIGNMENT FromXml(string sXml)
		{
			ErrorLog.Check();
			// The scanner is created for the expected root element and is disposed when parsing
			// ends. The end-tag flag from ParseXml is not used here.
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ROLE-BASED-DATA-ASSIGNMENT", false))
			{
				bool bScanEndTag;
				return ParseXml(scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner to sit just after the element name. On return the element's content
		/// and its end tag have been consumed as far as the matched children allow.
		/// </summary>
		unsafe static internal ROLE_BASED_DATA_ASSIGNMENT ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var r = new ROLE_BASED_DATA_ASSIGNMENT();
			bool boS = false;
			bool boT = false;
			// Each pass handles one attribute. S and T are read into their fields, and any other
			// attribute goes to ScanAttributeEx. The loop ends at '>' or '/>'.
			while (true)
			{
				s.NextElement();
				s.Grow(2);
				// CurrentAttribute is set before each test so a scanner error names the attribute
				// being read.
				s.CurrentAttribute = "S";
				// Reads two UTF-16 characters at once, since the buffer index is Pos times 2
				// bytes. Pos then skips the attribute name and its '=' sign.
				if (*((uint*)(s.Buffer + s.Pos * 2)) == 0x003D0053u)
				{
					s.Pos += 2;
					// A second S attribute throws DuplicateAttribute instead of overwriting the
					// first value.
					if (boS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.m_sXml);
					r.m_S = s.NameValue();
					boS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*((uint*)(s.Buffer + s.Pos * 2)) == 0x003D0054u)
				{
					s.Pos += 2;
					if (boT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.m_sXml);
					r.m_T = s.NameValue();
					boT = true;
					continue;
				}
				if (*((ushort*)(s.Buffer + s.Pos * 2)) == '>') { break; }
				if (*((ushort*)(s.Buffer + s.Pos * 2)) == '/' && *((ushort*)(s.Buffer + (s.Pos + 1) * 2)) == '>') { break; }
				s.ScanAttributeEx();
			}
			s.CurrentAttribute = null;
			// After '>' the element has content to parse. Otherwise ScanStart reports whether any
			// content follows the self-closing form.
			bScanEndTag = true;
			if (*((ushort*)(s.Buffer + s.Pos * 2)) == '>') { s.Pos += 1; }
			else { bScanEndTag = s.ScanStart(); }
			if (bScanEndTag)
			{
				// The children are tried in a fixed order, and each one is optional. A child that
				// does not match at its turn is not read into its field. TagNames records the
				// expected child name at the new depth while it is tried, and the depth is
				// restored afterwards whether or not it matched.
				s.NextElement();
				s.TagDepth++;
				s.TagNames[s.TagDepth] = "ROLE";
				s.Grow(6);
				// The first character is tested alone, then the following name characters are read
				// as packed 64-bit words. Subtracting each expected constant and OR-ing the
				// differences gives zero only when every word matches.
				if (*((ushort*)(s.Buffer + s.Pos * 2)) == '<' && *((ushort*)(s.Buffer + (s.Pos + 1) * 2)) == 'R' && *((long*)(s.Buffer + (s.Pos + 1) * 2)) - 0x0045004C004F0052L == 0 && s.Canread(5u))
				{
					s.Pos += 5;
					bool bScanEnd;
					// bScanEnd reports whether the child left a closing tag that still has to be
					// checked here.
					r.m_ROLE = IDENTIFIER.ParseXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.Grow(7);
						// Compares the closing tag's leading characters and name the same way. Any
						// difference calls EndTagError.
						if (((long)(*((uint*)(s.Buffer + s.Pos * 2)) - 0x002F003Cu) | *((long*)(s.Buffer + (s.Pos + 2) * 2)) - 0x0045004C004F0052L) != 0) { s.EndTagError("ROLE"); }
						s.Pos += 6;
						// A '>' straight after the name is consumed. Anything else before '>' is
						// left to SkipTag.
						if (*((ushort*)(s.Buffer + s.Pos * 2)) == '>') { s.Pos++; }
						else { s.SkipTag(); }
					}
				}
				s.TagDepth--;
				s.NextElement();
				s.TagDepth++;
				s.TagNames[s.TagDepth] = "USED-DATA-ELEMENT";
				s.Grow(19);
				// Same test with four words plus one trailing character to cover the longer name.
				// Pos then moves 18 characters, past '<' and the 17-character name.
				if (*((ushort*)(s.Buffer + s.Pos * 2)) == '<' && *((ushort*)(s.Buffer + (s.Pos + 1) * 2)) == 'U' && (*((long*)(s.Buffer + (s.Pos + 1) * 2)) - 0x0044004500530055L | *((long*)(s.Buffer + (s.Pos + 5) * 2)) - 0x005400410044002DL | *((long*)(s.Buffer + (s.Pos + 9) * 2)) - 0x004C0045002D0041L | *((long*)(s.Buffer + (s.Pos + 13) * 2)) - 0x004E0045004D0045L | (long)(uint)(*((ushort*)(s.Buffer + (s.Pos + 17) * 2)) - 'T')) == 0 && s.Canread(18u))
				{
					s.Pos += 18;
					bool bScanEnd;
					r.m_USED_DATA_ELEMENT = AUTOSAR_VARIABLE_REF.ParseXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.Grow(20);
						if (((long)(*((uint*)(s.Buffer + s.Pos * 2)) - 0x002F003Cu) | *((long*)(s.Buffer + (s.Pos + 2) * 2)) - 0x0044004500530055L | *((long*)(s.Buffer + (s.Pos + 6) * 2)) - 0x005400410044002DL | *((long*)(s.Buffer + (s.Pos + 10) * 2)) - 0x004C0045002D0041L | *((long*)(s.Buffer + (s.Pos + 14) * 2)) - 0x004E0045004D0045L | (long)(uint)(*((ushort*)(s.Buffer + (s.Pos + 18) * 2)) - 'T')) != 0) { s.EndTagError("USED-DATA-ELEMENT"); }
						s.Pos += 19;
						if (*((ushort*)(s.Buffer + s.Pos * 2)) == '>') { s.Pos++; }
						else { s.SkipTag(); }
					}
				}
				s.TagDepth--;
				s.NextElement();
				s.TagDepth++;
				s.TagNames[s.TagDepth] = "USED-PARAMETER-ELEMENT";
				s.Grow(24);
				// The final two characters are read as one 32-bit word, so the 22-character name
				// needs 23 characters after '<' including it.
				if (*((ushort*)(s.Buffer + s.Pos * 2)) == '<' && *((ushort*)(s.Buffer + (s.Pos + 1) * 2)) == 'U' && (*((long*)(s.Buffer + (s.Pos + 1) * 2)) - 0x0044004500530055L | *((long*)(s.Buffer + (s.Pos + 5) * 2)) - 0x005200410050002DL | *((long*)(s.Buffer + (s.Pos + 9) * 2)) - 0x00540045004D0041L | *((long*)(s.Buffer + (s.Pos + 13) * 2)) - 0x0045002D00520045L | *((long*)(s.Buffer + (s.Pos + 17) * 2)) - 0x0045004D0045004CL | (long)(*((uint*)(s.Buffer + (s.Pos + 21) * 2)) - 0x0054004Eu)) == 0 && s.Canread(23u))
				{
					s.Pos += 23;
					bool bScanEnd;
					r.m_USED_PARAMETER_ELEMENT = AUTOSAR_PARAMETER_REF.ParseXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.Grow(25);
						if (((long)(*((uint*)(s.Buffer + s.Pos * 2)) - 0x002F003Cu) | *((long*)(s.Buffer + (s.Pos + 2) * 2)) - 0x0044004500530055L | *((long*)(s.Buffer + (s.Pos + 6) * 2)) - 0x005200410050002DL | *((long*)(s.Buffer + (s.Pos + 10) * 2)) - 0x00540045004D0041L | *((long*)(s.Buffer + (s.Pos + 14) * 2)) - 0x0045002D00520045L | *((long*)(s.Buffer + (s.Pos + 18) * 2)) - 0x0045004D0045004CL | (long)(*((uint*)(s.Buffer + (s.Pos + 22) * 2)) - 0x0054004Eu)) != 0) { s.EndTagError("USED-PARAMETER-ELEMENT"); }
						s.Pos += 24;
						if (*((ushort*)(s.Buffer + s.Pos * 2)) == '>') { s.Pos++; }
						else { s.SkipTag(); }
					}
				}
				s.TagDepth--;
				s.NextElement();
				s.TagDepth++;
				s.TagNames[s.TagDepth] = "USED-PIM-REF";
				s.Grow(14);
				// Three 64-bit words cover the 12-character name exactly, so no trailing character
				// test is needed.
				if (*((ushort*)(s.Buffer + s.Pos * 2)) == '<' && *((ushort*)(s.Buffer + (s.Pos + 1) * 2)) == 'U' && (*((long*)(s.Buffer + (s.Pos + 1) * 2)) - 0x0044004500530055L | *((long*)(s.Buffer + (s.Pos + 5) * 2)) - 0x004D00490050002DL | *((long*)(s.Buffer + (s.Pos + 9) * 2)) - 0x004600450052002DL) == 0 && s.Canread(13u))
				{
					s.Pos += 13;
					bool bScanEnd;
					r.m_USED_PIM_REF = ROLE_BASED_DATA_ASSIGNMENTUSED_PIM_REF.ParseXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.Grow(15);
						if (((long)(*((uint*)(s.Buffer + s.Pos * 2)) - 0x002F003Cu) | *((long*)(s.Buffer + (s.Pos + 2) * 2)) - 0x0044004500530055L | *((long*)(s.Buffer + (s.Pos + 6) * 2)) - 0x004D00490050002DL | *((long*)(s.Buffer + (s.Pos + 10) * 2)) - 0x004600450052002DL) != 0) { s.EndTagError("USED-PIM-REF"); }
						s.Pos += 14;
						if (*((ushort*)(s.Buffer + s.Pos * 2)) == '>') { s.Pos++; }
						else { s.SkipTag(); }
					}
				}
				s.TagDepth--;
				s.NextElement();
				s.TagDepth++;
				s.TagNames[s.TagDepth] = "VARIATION-POINT";
				s.Grow(17);
				// The full namespace name avoids clashing with the VARIATION_POINT property of the
				// same name.
				if (*((ushort*)(s.Buffer + s.Pos * 2)) == '<' && *((ushort*)(s.Buffer + (s.Pos + 1) * 2)) == 'V' && (*((long*)(s.Buffer + (s.Pos + 1) * 2)) - 0x0049005200410056L | *((long*)(s.Buffer + (s.Pos + 5) * 2)) - 0x004F004900540041L | *((long*)(s.Buffer + (s.Pos + 9) * 2)) - 0x004F0050002D004EL | (long)(*((uint*)(s.Buffer + (s.Pos + 13) * 2)) - 0x004E0049u) | (long)(uint)(*((ushort*)(s.Buffer + (s.Pos + 15) * 2)) - 'T')) == 0 && s.Canread(16u))
				{
					s.Pos += 16;
					bool bScanEnd;
					r.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ParseXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.Grow(18);
						if (((long)(*((uint*)(s.Buffer + s.Pos * 2)) - 0x002F003Cu) | *((long*)(s.Buffer + (s.Pos + 2) * 2)) - 0x0049005200410056L | *((long*)(s.Buffer + (s.Pos + 6) * 2)) - 0x004F004900540041L | *((long*)(s.Buffer + (s.Pos + 10) * 2)) - 0x004F0050002D004EL | (long)(*((uint*)(s.Buffer + (s.Pos + 14) * 2)) - 0x004E0049u) | (long)(uint)(*((ushort*)(s.Buffer + (s.Pos + 16) * 2)) - 'T')) != 0) { s.EndTagError("VARIATION-POINT"); }
						s.Pos += 17;
						if (*((ushort*)(s.Buffer + s.Pos * 2)) == '>') { s.Pos++; }
						else { s.SkipTag(); }
					}
				}
				s.TagDepth--;
				s.NextElement();
			}
			else { s.NextElement(); }
			return r;
		}
	}

}
