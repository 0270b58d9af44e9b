/*
 * Holds a mode access point with the S and T attributes and up to three optional children, and
 * converts it to and from XML text. ToXml writes the opening tag, the attributes that are present,
 * then each non-null child in the fixed order IDENT, MODE-GROUP-IREF, VARIATION-POINT, and closes
 * the tag. FromXml reads the attributes in any order. It then probes for the same three children
 * strictly in that order, passes each one to its own type's FromXml, and matches that child's
 * closing tag. Writing and reading share the scanner position, the tag stack in aTag/iAryTag, and
 * the bEnd flag, which tells whether a child had content and so needs an end tag.
 */
using ValreRex.Xml.Dialects.File_MODE_ACCESS_POINT;
namespace ValreRex.ASLL
{
	public partial class MODE_ACCESS_POINT: ARObjectBase
	{
		protected MODE_ACCESS_POINT_IDENT m_IDENT;
		protected MODE_ACCESS_POINTMODE_GROUP_IREF m_MODE_GROUP_IREF;
		protected VARIATION_POINT m_VARIATION_POINT;
		public MODE_ACCESS_POINT_IDENT IDENT
		{
			get { return m_IDENT;}
			set { m_IDENT = value;}
		}
		public MODE_ACCESS_POINTMODE_GROUP_IREF MODE_GROUP_IREF
		{
			get { return m_MODE_GROUP_IREF;}
			set { m_MODE_GROUP_IREF = value;}
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT;}
			set { m_VARIATION_POINT = value;}
		}

		/// <summary>
		/// Public entry point: it calls require() on VToolbox.INSTANCE before writing and ends the
		/// element with CRLF, which __ToXml does not add; the internal overloads skip require().
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			 // Size hint passed to AddLength before writing: fixed overheads plus the tag length
			 // plus eight per attribute character. Example: a 17-character tag with S null and a
			 // 4-character T gives 5+17+5+0+5+32+17+12 = 88.
			 int sbLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 17 + 12;
			sbXml.AddLength((uint)sbLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs, so a slot declared
			// as MODE-ACCESS-POINT gets no type attribute.
			if(sType != "MODE-ACCESS-POINT")
			{
				sbXml.Append(" xsi:type=\"MODE-ACCESS-POINT\"");
			}
			// A null attribute is left out entirely, and a present one goes through AppendEscaped.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are written in the order FromXml probes for them; a reordered child would
			// not be matched when read back.
			if(m_IDENT != null)
			{
				m_IDENT.ToXml(sbXml, "IDENT", "MODE-ACCESS-POINT-IDENT");
			}
			if(m_MODE_GROUP_IREF != null)
			{
				m_MODE_GROUP_IREF.ToXml(sbXml, "MODE-GROUP-IREF");
			}
			if(m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a whole document whose root is MODE-ACCESS-POINT; the using block disposes the
		/// scanner, and the end-tag flag from the internal overload is discarded.
		/// </summary>
		public static MODE_ACCESS_POINT FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using( global::Native.XmlStreamScanner xmlscan = new global::Native.XmlStreamScanner(sXml, "MODE-ACCESS-POINT", false) )
			{
				bool bScanEndTag;
				return FromXml(xmlscan, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects s.iPos just after the element name and returns an element holding only the parts
		/// found. The out flag is true when the element had content, so the caller must still match
		/// its closing tag.
		/// </summary>
		internal static unsafe MODE_ACCESS_POINT FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			MODE_ACCESS_POINT elem = new MODE_ACCESS_POINT();
			bool bS = false, bT = false;
			// Attribute loop: S and T may come in either order. A repeat of either throws
			// XML_LIB_DOUBLE_ATTRIBUTE, and anything other than S=, T=, '>' or '/>' goes to
			// ErrorUnknownAttribute.
			while(true)
			{
				s.ScanWhitespace();
				s.Check(2);
				s.stKnown = "S";
				// Reads two UTF-16 characters, the attribute name and '=', as one uint; Check(2)
				// is called first with that count.
				if(*(uint*)(s.cTag + s.iPos) == 0x003D0053u)//  S=
				{
					s.iPos+=2;
					if(bS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_LIB_DOUBLE_ATTRIBUTE, "S", s.cLastPos);
					}
					elem.m_S = s.GetString();
					bS = true;
					continue;
				}
				s.stKnown = "T";
				if(*(uint*)(s.cTag + s.iPos) == 0x003D0054u)//  T=
				{
					s.iPos+=2;
					if(bT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_LIB_DOUBLE_ATTRIBUTE, "T", s.cLastPos);
					}
					elem.m_T = s.GetString();
					bT = true;
					continue;
				}
				if(s.cTag[s.iPos] == '>' || (s.cTag[s.iPos] == '/' && s.cTag[s.iPos+1] == '>'))
				{
					break;
				}
				s.ErrorUnknownAttribute();
			}
			s.stKnown = null;

			bScanEndTag = true;
			// '>' means the element has content; otherwise ScanEndAttributes takes the rest of the
			// tag and decides whether children follow.
			if(s.cTag[s.iPos] == '>')
			{
				s.iPos++;
			}
			else
			{
				bScanEndTag = s.ScanEndAttributes();
			}

			if(bScanEndTag)
			{
				s.ScanWhitespace();
				// Pushes the expected child name onto the scanner's tag stack during the probe; it
				// is popped again whether or not the child is found.
				s.iAryTag++;
				s.aTag[s.iAryTag] = "IDENT";

				// The argument to Check counts what is read below: '<', the name, and one more
				// character for CheckNameEnd.
				s.Check(7);
				// The single-character test is a cheap filter. Each wide read compares four
				// characters per long by subtracting the expected value and OR-ing the results, so
				// the total is zero only if every chunk matches; CheckNameEnd then tests the
				// character after the name.
				if(s.cTag[s.iPos] == '<' && s.cTag[s.iPos + 1] == 'I' &&
					((*(long*)(s.cTag + s.iPos + 1) - 0x004E004500440049L) |
					(s.cTag[s.iPos + 5] - 0x0054L)) == 0 &&
					s.CheckNameEnd(6))
				{
					s.iPos += 6;
					bool bEndIDENT;
					elem.m_IDENT = MODE_ACCESS_POINT_IDENT.FromXml(s, out bEndIDENT);
					// Only a child that had content needs its closing tag matched here: '</' and
					// the name, then '>'; a mismatch goes to ErrorExpectedEndTag or
					// ErrorExpectedGraterThan.
					if(bEndIDENT)
					{
						s.Check(8);
						if(
							((*(uint*)(s.cTag + s.iPos) - 0x002F003Cu) |
							(*(long*)(s.cTag + s.iPos + 2) - 0x004E004500440049L) |
							(s.cTag[s.iPos + 6] - 0x0054L)) != 0)
						{
							s.ErrorExpectedEndTag("IDENT");
						}
						s.iPos += 7;
						if(s.cTag[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.ErrorExpectedGraterThan();
						}
					}
				}

				s.iAryTag--;

				s.ScanWhitespace();
				s.iAryTag++;
				s.aTag[s.iAryTag] = "MODE-GROUP-IREF";

				s.Check(17);
				// Same probe pattern for the second optional child; when it is absent the position
				// is unchanged and the next probe starts from the same place.
				if(s.cTag[s.iPos] == '<' && s.cTag[s.iPos + 1] == 'M' &&
					((*(long*)(s.cTag + s.iPos + 1) - 0x00450044004F004DL) |
					(*(long*)(s.cTag + s.iPos + 5) - 0x004F00520047002DL) |
					(*(long*)(s.cTag + s.iPos + 9) - 0x0049002D00500055L) |
					(*(uint*)(s.cTag + s.iPos + 13) - 0x00450052u) |
					(s.cTag[s.iPos + 15] - 0x0046L)) == 0 &&
					s.CheckNameEnd(16))
				{
					s.iPos += 16;
					bool bEnd;
					elem.m_MODE_GROUP_IREF = MODE_ACCESS_POINTMODE_GROUP_IREF.FromXml(s, out bEnd);
					if(bEnd)
					{
						s.Check(18);
						if(
							((*(uint*)(s.cTag + s.iPos) - 0x002F003Cu) |
							(*(long*)(s.cTag + s.iPos + 2) - 0x00450044004F004DL) |
							(*(long*)(s.cTag + s.iPos + 6) - 0x004F00520047002DL) |
							(*(long*)(s.cTag + s.iPos + 10) - 0x0049002D00500055L) |
							(*(uint*)(s.cTag + s.iPos + 14) - 0x00450052u) |
							(s.cTag[s.iPos + 16] - 0x0046L)) != 0)
						{
							s.ErrorExpectedEndTag("MODE-GROUP-IREF");
						}
						s.iPos += 17;
						if(s.cTag[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.ErrorExpectedGraterThan();
						}
					}
				}

				s.iAryTag--;

				s.ScanWhitespace();
				s.iAryTag++;
				s.aTag[s.iAryTag] = "VARIATION-POINT";

				s.Check(17);
				// Last child probe. Anything not matched here, including a child out of order, is
				// left at s.iPos for the caller.
				if(s.cTag[s.iPos] == '<' && s.cTag[s.iPos + 1] == 'V' &&
					((*(long*)(s.cTag + s.iPos + 1) - 0x0049005200410056L) |
					(*(long*)(s.cTag + s.iPos + 5) - 0x004F004900540041L) |
					(*(long*)(s.cTag + s.iPos + 9) - 0x004F0050002D004EL) |
					(*(uint*)(s.cTag + s.iPos + 13) - 0x004E0049u) |
					(s.cTag[s.iPos + 15] - 0x0054L)) == 0 &&
					s.CheckNameEnd(16))
				{
					s.iPos += 16;
					bool bEnd;
					elem.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bEnd);
					if(bEnd)
					{
						s.Check(18);
						if(
							((*(uint*)(s.cTag + s.iPos) - 0x002F003Cu) |
							(*(long*)(s.cTag + s.iPos + 2) - 0x0049005200410056L) |
							(*(long*)(s.cTag + s.iPos + 6) - 0x004F004900540041L) |
							(*(long*)(s.cTag + s.iPos + 10) - 0x004F0050002D004EL) |
							(*(uint*)(s.cTag + s.iPos + 14) - 0x004E0049u) |
							(s.cTag[s.iPos + 16] - 0x0054L)) != 0)
						{
							s.ErrorExpectedEndTag("VARIATION-POINT");
						}
						s.iPos += 17;
						if(s.cTag[s.iPos] == '>')
						{
							s.iPos++;
						}
						else
						{
							s.ErrorExpectedGraterThan();
						}
					}
				}

				s.iAryTag--;

				s.ScanWhitespace();
			}
			else
			{
				// When ScanEndAttributes reports no content, no children are probed and only
				// trailing whitespace is skipped.
				s.ScanWhitespace();
			}

			return elem;
		}
	}
}
