/*
 * Serializes and parses the mixed-content ECUC-PARAMETER-DERIVATION-FORMULA element and the
 * SHORT-NAME-FRAGMENTS container by reading the scanner's UTF-16 buffer directly. Each WriteXml
 * writes a start tag, then its children, then the end tag. Each scanner-based FromXml assumes the
 * caller has already consumed "<" and the element name. It returns bScanEndTag to say whether the
 * element had content, and when it is true the caller must match and consume the closing tag.
 * Child element names are recognised by XOR-comparing buffered characters in 8-, 4- and 2-byte
 * chunks rather than by building strings.
 */
using ValreRex.Xml.Dialects.File_ECUC_PARAMETER_DERIVATION_FORMULA;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECUC_PARAMETER_DERIVATION_FORMULA : ARObjectBase
	{
		/// <summary>
		/// Holds the mixed content in document order: query-reference objects,
		/// query-string-reference objects and XString text runs. It stays null when the element has
		/// no content.
		/// </summary>
		protected System.Collections.Generic.List<object> m_Choice;
		public System.Collections.Generic.List<object> Choice { get { return m_Choice; } set { m_Choice = value; } }

		/// <summary>
		/// Writes the element through WriteXml and then ends the line with CR LF.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag with the optional S and T attributes, then the Choice items with no
		/// separators so that mixed text keeps its exact spacing, then the end tag.
		/// </summary>
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed overheads plus eight units per attribute character. For
			// example, with a 10-character tag, a 3-character S and a null T, this gives
			// 5+10+5+24+5+0+33+12 = 94.
			int nLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 33 + 12;
			sbXml.EnsureCapacity((uint)nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is emitted only when the caller's expected type differs, so
			// that a derived or substituted use stays identifiable.
			if (sType != "ECUC-PARAMETER-DERIVATION-FORMULA")
			{
				sbXml.Append(" xsi:type=\"ECUC-PARAMETER-DERIVATION-FORMULA\"");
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
			sbXml.Append('>');
			if (m_Choice != null)
			{
				// The three type tests are independent ifs, so items of any other type, and null
				// items, produce no output. Text is escaped, but no line breaks are added around
				// child elements.
				foreach (object element in m_Choice)
				{
					if (element is ValreRex.ASLL.ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_REF)
					{
						ValreRex.ASLL.ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_REF eECUC_QUERY_REF = (ValreRex.ASLL.ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_REF)element;
						eECUC_QUERY_REF.__n2db1beb22c24b1d2b270bcc3(sbXml, "ECUC-QUERY-REF", "ECUC-PARAMETER-DERIVATION-FORMULAECUC-QUERY-REF");
					}
					if (element is ValreRex.ASLL.ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF)
					{
						ValreRex.ASLL.ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF eECUC_QUERY_STRING_REF = (ValreRex.ASLL.ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF)element;
						eECUC_QUERY_STRING_REF.__n2db1beb22c24b1d2b270bcc3(sbXml, "ECUC-QUERY-STRING-REF", "ECUC-PARAMETER-DERIVATION-FORMULAECUC-QUERY-STRING-REF");
					}
					if (element is ValreRex.Xml.Helper.XString)
					{
						ValreRex.Xml.Helper.XString xString = (ValreRex.Xml.Helper.XString)element;
						sbXml.AppendEscaped(xString);
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Wraps the string in a scanner rooted at ECUC-PARAMETER-DERIVATION-FORMULA, parses it,
		/// and disposes the scanner even if parsing throws.
		/// </summary>
		public static ValreRex.ASLL.ECUC_PARAMETER_DERIVATION_FORMULA FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using(global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "ECUC-PARAMETER-DERIVATION-FORMULA", false))
			{
				bool bScanEndTag;
				return FromXml(sr, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads the attributes first and then the mixed content until something that matches no
		/// content alternative is found.
		/// </summary>
		internal unsafe static ValreRex.ASLL.ECUC_PARAMETER_DERIVATION_FORMULA FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ValreRex.ASLL.ECUC_PARAMETER_DERIVATION_FORMULA xClass = new ValreRex.ASLL.ECUC_PARAMETER_DERIVATION_FORMULA();
			bool bS = false;
			bool bT = false;
			while(true)
			{
				s.SkipWhitespace();
				// Two characters must be buffered, because each name test reads a name letter and
				// the following '=' as one 32-bit value.
				s.EnsureChars(2);
				s.Token = "S";
				if((*(uint *)((byte *)s.Buffer + s.Position * 2)) == 0x3D0053u)
				{
					s.Position += 2;
					// A repeated S or T attribute is rejected rather than overwritten.
					if(bS == true)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location);
					}
					xClass.m_S = s.ReadAttributeValue();
					bS = true;
				}
				else
				{
					s.Token = "T";
					if((*(uint *)((byte *)s.Buffer + s.Position * 2)) == 0x3D0054u)
					{
						s.Position += 2;
						if(bT == true)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location);
						}
						xClass.m_T = s.ReadAttributeValue();
						bT = true;
					}
					else
					{
						// The attribute loop ends at the start-tag close or at a self-closing
						// "/>". Any other attribute is skipped without being stored.
						if((*(ushort *)((byte *)s.Buffer + s.Position * 2)) == 0x3E || ((*(ushort *)((byte *)s.Buffer + s.Position * 2)) == 0x2F && (*(ushort *)((byte *)s.Buffer + (s.Position + 1) * 2)) == 0x3E))
						{
							break;
						}
						s.SkipAttribute();
					}
				}
			}
			s.Token = null;
			bScanEndTag = true;
			// A plain close is consumed here. Otherwise ScanMixedTagEnd decides, and a false
			// result means there is no content to read.
			if((*(ushort *)((byte *)s.Buffer + s.Position * 2)) == 0x3E)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanMixedTagEnd();
			}
			if(bScanEndTag == true)
			{
				while(true)
				{
					// For each item, any leading text is read first. Then ECUC-QUERY-REF is tried,
					// then ECUC-QUERY-STRING-REF, then plain text. Depth and ElementStack are
					// pushed before each attempt and popped afterwards.
					string sToken = s.ReadLeadingText();
					object xObject = null;
					s.Depth++;
					s.ElementStack[s.Depth] = "ECUC-QUERY-REF";
					s.EnsureChars(16);
					// Matches "<" plus the 14 characters of ECUC-QUERY-REF, so 16 characters are
					// ensured: 15 for the tag and 1 for IsNameEnd. IsNameEnd rejects longer names
					// that share this prefix.
					if((*(ushort *)((byte *)s.Buffer + s.Position * 2)) == 0x3C && (*(ushort *)((byte *)s.Buffer + (s.Position + 12) * 2)) == 0x52 && ((*(long *)((byte *)s.Buffer + (s.Position + 1) * 2) ^ 0x0043005500430045L) | (*(long *)((byte *)s.Buffer + (s.Position + 5) * 2) ^ 0x004500550051002DL) | (*(long *)((byte *)s.Buffer + (s.Position + 9) * 2) ^ 0x0052002D00590052L) | (*(uint *)((byte *)s.Buffer + (s.Position + 13) * 2) ^ 0x460045u)) == 0L && s.IsNameEnd(15))
					{
						s.Position += 15;
						bool bScanEndTag2;
						xObject = ValreRex.ASLL.ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_REF.FromXml(s, out bScanEndTag2);
						// When the child had content, its end tag "</" plus 14 characters (16 in
						// all) must follow. If anything else is there, ThrowEndTagMismatch is
						// called.
						if(bScanEndTag2 == true)
						{
							s.EnsureChars(17);
							if(((*(uint *)((byte *)s.Buffer + s.Position * 2) ^ 0x2F003Cu) | (*(long *)((byte *)s.Buffer + (s.Position + 2) * 2) ^ 0x0043005500430045L) | (*(long *)((byte *)s.Buffer + (s.Position + 6) * 2) ^ 0x004500550051002DL) | (*(long *)((byte *)s.Buffer + (s.Position + 10) * 2) ^ 0x0052002D00590052L) | (*(uint *)((byte *)s.Buffer + (s.Position + 14) * 2) ^ 0x460045u)) != 0L)
							{
								s.ThrowEndTagMismatch("ECUC-QUERY-REF");
							}
							s.Position += 16;
							// The closing character is consumed directly when it follows at once.
							// Otherwise SkipToTagClose moves past the rest of the end tag.
							if((*(ushort *)((byte *)s.Buffer + s.Position * 2)) == 0x3E)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagClose();
							}
						}
					}
					s.Depth--;
					if(xObject == null)
					{
						s.Depth++;
						s.ElementStack[s.Depth] = "ECUC-QUERY-STRING-REF";
						s.EnsureChars(23);
						// Same test for "<" plus the 21-character ECUC-QUERY-STRING-REF: 22
						// characters are matched, and 23 are ensured.
						if((*(ushort *)((byte *)s.Buffer + s.Position * 2)) == 0x3C && (*(ushort *)((byte *)s.Buffer + (s.Position + 12) * 2)) == 0x53 && ((*(long *)((byte *)s.Buffer + (s.Position + 1) * 2) ^ 0x0043005500430045L) | (*(long *)((byte *)s.Buffer + (s.Position + 5) * 2) ^ 0x004500550051002DL) | (*(long *)((byte *)s.Buffer + (s.Position + 9) * 2) ^ 0x0053002D00590052L) | (*(long *)((byte *)s.Buffer + (s.Position + 13) * 2) ^ 0x004E004900520054L) | (*(long *)((byte *)s.Buffer + (s.Position + 17) * 2) ^ 0x00450052002D0047L) | (*(ushort *)((byte *)s.Buffer + (s.Position + 21) * 2) ^ 0x46)) == 0L && s.IsNameEnd(22))
						{
							s.Position += 22;
							bool bScanEndTag2;
							xObject = ValreRex.ASLL.ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF.FromXml(s, out bScanEndTag2);
							if(bScanEndTag2 == true)
							{
								s.EnsureChars(24);
								// The end tag here is "</" plus 21 characters, so the position
								// advances by 23.
								if(((*(uint *)((byte *)s.Buffer + s.Position * 2) ^ 0x2F003Cu) | (*(long *)((byte *)s.Buffer + (s.Position + 2) * 2) ^ 0x0043005500430045L) | (*(long *)((byte *)s.Buffer + (s.Position + 6) * 2) ^ 0x004500550051002DL) | (*(long *)((byte *)s.Buffer + (s.Position + 10) * 2) ^ 0x0053002D00590052L) | (*(long *)((byte *)s.Buffer + (s.Position + 14) * 2) ^ 0x004E004900520054L) | (*(long *)((byte *)s.Buffer + (s.Position + 18) * 2) ^ 0x00450052002D0047L) | (*(ushort *)((byte *)s.Buffer + (s.Position + 22) * 2) ^ 0x46)) != 0L)
								{
									s.ThrowEndTagMismatch("ECUC-QUERY-STRING-REF");
								}
								s.Position += 23;
								if((*(ushort *)((byte *)s.Buffer + s.Position * 2)) == 0x3E)
								{
									s.Position++;
								}
								else
								{
									s.SkipToTagClose();
								}
							}
						}
						s.Depth--;
					}
					if(xObject == null)
					{
						s.Depth++;
						s.ElementStack[s.Depth] = "XString";
						s.EnsureChars(1);
						// Text is read only when the next character does not start a tag. Leading
						// text that was already consumed is prepended so that the run is not
						// split.
						if((*(ushort *)((byte *)s.Buffer + s.Position * 2)) != 0x3C)
						{
							if(sToken != null)
							{
								ValreRex.Xml.Helper.XString xString = s.ReadText();
								xString.Val = sToken + xString.Val;
								xObject = xString;
							}
							else
							{
								xObject = s.ReadText();
							}
						}
						s.Depth--;
					}
					// Nothing matched, so the content loop ends. This is normally at the parent's
					// end tag, which the caller checks.
					if(xObject == null)
					{
						break;
					}
					// The list is created only on the first item, so an empty element parses to a
					// null Choice.
					if(xClass.m_Choice == null)
					{
						xClass.m_Choice = new System.Collections.Generic.List<object>();
					}
					xClass.m_Choice.Add(xObject);
				}
				if(xClass.m_Choice != null)
				{
					xClass.m_Choice.TrimExcess();
				}
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return xClass;
		}
	}

	public partial class ECUC_QUERYSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Holds the SHORT-NAME-FRAGMENT children in document order. It is null when none were
		/// parsed.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
		/// <summary>
		/// Writes the container through WriteXml and then ends the line with CR LF.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// This element has no attributes, so the start tag is closed and followed by CR LF at
		/// once. Null entries in the list are skipped, and each fragment writes its own tag and
		/// line end.
		/// </summary>
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int nLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(ValreRex.ASLL.SHORT_NAME_FRAGMENT element in m_SHORT_NAME_FRAGMENT)
				{
					if(element != null)
					{
						element.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone SHORT-NAME-FRAGMENTS document in a scanner that is disposed
		/// afterwards.
		/// </summary>
		public static ValreRex.ASLL.ECUC_QUERYSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using(global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml(sr, out bScanEndTag);
			}
		}

		/// <summary>
		/// Consumes the end of the start tag, then reads consecutive SHORT-NAME-FRAGMENT children,
		/// skipping whitespace between them.
		/// </summary>
		internal unsafe static ValreRex.ASLL.ECUC_QUERYSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ValreRex.ASLL.ECUC_QUERYSHORT_NAME_FRAGMENTS xClass = new ValreRex.ASLL.ECUC_QUERYSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if((*(ushort *)((byte *)s.Buffer + s.Position * 2)) == 0x3E)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if(bScanEndTag == true)
			{
				s.Depth++;
				// The element stack entry is set once for the whole loop, because every child that
				// is accepted has the same name.
				s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					s.SkipWhitespace();
					s.EnsureChars(21);
					// Ends the loop unless the next tag is "<" plus the 19-character
					// SHORT-NAME-FRAGMENT (20 characters) followed by a name end. Because of this,
					// any other element or text stops the list.
					if((*(ushort *)((byte *)s.Buffer + s.Position * 2)) != 0x3C || (*(ushort *)((byte *)s.Buffer + (s.Position + 1) * 2)) != 0x53 || ((*(long *)((byte *)s.Buffer + (s.Position + 1) * 2) ^ 0x0052004F00480053L) | (*(long *)((byte *)s.Buffer + (s.Position + 5) * 2) ^ 0x0041004E002D0054L) | (*(long *)((byte *)s.Buffer + (s.Position + 9) * 2) ^ 0x0046002D0045004DL) | (*(long *)((byte *)s.Buffer + (s.Position + 13) * 2) ^ 0x004D004700410052L) | (*(uint *)((byte *)s.Buffer + (s.Position + 17) * 2) ^ 0x4E0045u) | (*(ushort *)((byte *)s.Buffer + (s.Position + 19) * 2) ^ 0x54)) != 0L || !s.IsNameEnd(20))
					{
						break;
					}
					s.Position += 20;
					if(xClass.m_SHORT_NAME_FRAGMENT == null)
					{
						xClass.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
					}
					bool bScanEndTag2;
					// The child parser reads the fragment's attributes and content. Its
					// bScanEndTag2 decides whether "</" plus 19 characters must be matched here,
					// which is 21 characters with 22 ensured.
					xClass.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag2));
					if(bScanEndTag2 == true)
					{
						s.EnsureChars(22);
						if(((*(uint *)((byte *)s.Buffer + s.Position * 2) ^ 0x2F003Cu) | (*(long *)((byte *)s.Buffer + (s.Position + 2) * 2) ^ 0x0052004F00480053L) | (*(long *)((byte *)s.Buffer + (s.Position + 6) * 2) ^ 0x0041004E002D0054L) | (*(long *)((byte *)s.Buffer + (s.Position + 10) * 2) ^ 0x0046002D0045004DL) | (*(long *)((byte *)s.Buffer + (s.Position + 14) * 2) ^ 0x004D004700410052L) | (*(uint *)((byte *)s.Buffer + (s.Position + 18) * 2) ^ 0x4E0045u) | (*(ushort *)((byte *)s.Buffer + (s.Position + 20) * 2) ^ 0x54)) != 0L)
						{
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
						}
						s.Position += 21;
						if((*(ushort *)((byte *)s.Buffer + s.Position * 2)) == 0x3E)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				if(xClass.m_SHORT_NAME_FRAGMENT != null)
				{
					xClass.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return xClass;
		}
	}
}
