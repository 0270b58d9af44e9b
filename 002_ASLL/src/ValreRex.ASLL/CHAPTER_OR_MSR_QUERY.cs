/*
 * Writes and parses an XML element that has optional S and T attributes and an ordered mix of
 * CHAPTER and MSR_QUERY_CHAPTER children, all kept in one object list. ToXml wraps WriteXml, which
 * writes the start tag and the attributes, hands each child to that child's own ToXml, and then
 * writes the end tag. FromXml opens a scanner over a string and passes it to ScanXml. ScanXml
 * reads the attributes, then loops over the child elements and hands each one to the matching
 * child type's ScanXml, which shares the scanner's position, depth and element stack.
 */
using ValreRex.Xml.Dialects.File_CHAPTER_OR_MSR_QUERY;
namespace ValreRex.ASLL
{
	public class CHAPTER_OR_MSR_QUERY : ARObjectBase
	{
		protected global::System.Collections.Generic.List<System.Object> m_Choice;
		/// <summary>
		/// WriteXml writes only items that are CHAPTER or MSR_QUERY_CHAPTER; any other object, or a
		/// null, writes nothing. After parsing, this list stays null when no child was read.
		/// </summary>
		public global::System.Collections.Generic.List<System.Object> Choice { get { return m_Choice; } set { m_Choice = value; } }
		public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::RuntimeSupport.Guard.Ensure(); WriteXml(sbXml, sTag, sType);
			// A line break follows the end tag, so each element written through ToXml ends its own
			// line.
			sbXml.Write('\r', '\n');
		}
		internal void WriteXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// cb is an estimate handed to Reserve, not an exact length: fixed amounts for markup,
			// plus eight per attribute character. For example, tag "Q" with an S of length 3 and
			// no T gives 5+1+5+24+5+0+20+12 = 72.
			int cb = 5;
			cb += sTag.Length;
			cb += 5;
			cb += (m_S != null)?m_S.Length * 8:0;
			cb += 5;
			cb += (m_T != null)?m_T.Length * 8:0;
			cb += 20;
			cb += 12;
			sbXml.Reserve((uint) cb);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the type the caller expects differs from this one.
			if (sType != "CHAPTER-OR-MSR-QUERY")
				sbXml.Write(" xsi:type=\"CHAPTER-OR-MSR-QUERY\"");
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			sbXml.Write('>', '\r', '\n');
			if (m_Choice != null)
			{
				foreach (object value in m_Choice)
				{
					// Each item is tested against both types in turn, and an item that is neither
					// writes nothing.
					CHAPTER valueCHAPTER = value as CHAPTER;
					if (valueCHAPTER != null)
					{
						valueCHAPTER.ToXml(sbXml, "CHAPTER", "CHAPTER");
					}
					MSR_QUERY_CHAPTER valueMSR_QUERY_CHAPTER = value as MSR_QUERY_CHAPTER;
					if (valueMSR_QUERY_CHAPTER != null)
					{
						valueMSR_QUERY_CHAPTER.ToXml(sbXml, "MSR-QUERY-CHAPTER", "MSR-QUERY-CHAPTER");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		public static CHAPTER_OR_MSR_QUERY FromXml(string sXml)
		{
			global::RuntimeSupport.Guard.Ensure();
			// The using block disposes the scanner whether ScanXml returns or throws.
			using (global::Native.XmlStreamScanner xmlScanner = new global::Native.XmlStreamScanner(sXml, "CHAPTER-OR-MSR-QUERY", false))
			{
				bool bScanEndTag;
				return ScanXml(xmlScanner, out bScanEndTag);
			}
		}
		internal static unsafe CHAPTER_OR_MSR_QUERY ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			CHAPTER_OR_MSR_QUERY result = new CHAPTER_OR_MSR_QUERY();
			bool bS = false;
			bool bT = false;
			// Each pass reads the next two characters as one 32-bit value and compares it with a
			// fixed pattern for each known attribute. Position counts characters, so the byte
			// offset is Position * 2.
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureBuffer(2);
				s.CurrentAttribute = "S";
				if (*(uint*)(s.Buffer + s.Position * 2) == 3997779)
				{
					s.Position += 2;
					// A repeated S or T attribute throws rather than overwriting the first value.
					if (bS)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location);
					result.m_S = s.ReadAttributeValue();
					bS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if (*(uint*)(s.Buffer + s.Position * 2) == 3997780)
					{
						s.Position += 2;
						if (bT)
							throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location);
						result.m_T = s.ReadAttributeValue();
						bT = true;
					}
					else
					{
						// The loop ends at the close of the start tag, written as either one
						// character or two; any other attribute is skipped.
						if (*(ushort*)(s.Buffer + s.Position * 2) == 62 || (*(ushort*)(s.Buffer + s.Position * 2) == 47 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 62))
						{
							break;
						}
						s.SkipAttribute();
					}
				}
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A one-character close means content follows. Otherwise CloseStartTag's result
			// decides whether child elements and an end tag are scanned.
			if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.CloseStartTag();
			}
			if (bScanEndTag)
			{
				while (true)
				{
					s.SkipWhitespace();
					// valANY holds the single child read in this pass; if it is still null after
					// both tests, the loop ends.
					System.Object valANY = null;
					// Depth and ElementStack are raised before a child is tried and lowered
					// afterwards, so the element name is on the stack while that child is scanned.
					s.Depth++;
					s.ElementStack[(int) s.Depth] = "CHAPTER";
					s.EnsureBuffer(9);
					// Packed reads compare the next characters with the child start tag's fixed
					// pattern. IsNameEnd(8) rejects a longer name that only begins the same way.
					if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 67 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - (long) 22518277314445379 | (long) *(uint*)(s.Buffer + (s.Position + 5) * 2) - 4522068 | *(ushort*)(s.Buffer + (s.Position + 7) * 2) - 82) == 0 && s.IsNameEnd(8))
					{
						s.Position += 8;
						if (valANY != null)
							throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateElement, "CHAPTER", s.Location);
						bool schema;
						valANY = CHAPTER.ScanXml(s, out schema);
						// A true schema flag means the child had content, so its end tag is
						// checked here: a mismatch calls ThrowEndTagExpected, and a match is
						// stepped over along with its closing character.
						if (schema)
						{
							s.EnsureBuffer(10);
							if ((*(uint*)(s.Buffer + s.Position * 2) - (long) 3080252 | *(long*)(s.Buffer + (s.Position + 2) * 2) - 22518277314445379 | *(uint*)(s.Buffer + (s.Position + 6) * 2) - 4522068 | *(ushort*)(s.Buffer + (s.Position + 8) * 2) - 82) != 0)
								s.ThrowEndTagExpected("CHAPTER");
							s.Position += 9;
							if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
							{
								s.Position++;
							}
							else
							{
								s.SkipEndTagClose();
							}
						}
					}
					s.Depth--;
					// The second child type is tried only when the first did not match at this
					// position.
					if (valANY == null)
					{
						s.Depth++;
						s.ElementStack[(int) s.Depth] = "MSR-QUERY-CHAPTER";
						s.EnsureBuffer(19);
						if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 77 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - (long) 12666726144737357 | *(long*)(s.Buffer + (s.Position + 5) * 2) - (long) 23081244448587857 | *(long*)(s.Buffer + (s.Position + 9) * 2) - (long) 20266486088925273 | *(long*)(s.Buffer + (s.Position + 13) * 2) - (long) 19422134175531073 | *(ushort*)(s.Buffer + (s.Position + 17) * 2) - 82) == 0 && s.IsNameEnd(18))
						{
							s.Position += 18;
							if (valANY != null)
								throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateElement, "MSR-QUERY-CHAPTER", s.Location);
							bool schema;
							valANY = MSR_QUERY_CHAPTER.ScanXml(s, out schema);
							if (schema)
							{
								s.EnsureBuffer(20);
								if ((*(uint*)(s.Buffer + s.Position * 2) - (long) 3080252 | *(long*)(s.Buffer + (s.Position + 2) * 2) - (long) 12666726144737357 | *(long*)(s.Buffer + (s.Position + 6) * 2) - (long) 23081244448587857 | *(long*)(s.Buffer + (s.Position + 10) * 2) - (long) 20266486088925273 | *(long*)(s.Buffer + (s.Position + 14) * 2) - (long) 19422134175531073 | *(ushort*)(s.Buffer + (s.Position + 18) * 2) - 82) != 0)
									s.ThrowEndTagExpected("MSR-QUERY-CHAPTER");
								s.Position += 19;
								if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
								{
									s.Position++;
								}
								else
								{
									s.SkipEndTagClose();
								}
							}
						}
						s.Depth--;
					}
					if (valANY == null)
					{
						break;
					}
					// The list is created only when the first child is read, so an element with no
					// children leaves Choice null.
					if (result.m_Choice == null)
						result.m_Choice = new global::System.Collections.Generic.List<System.Object>();
					result.m_Choice.Add(valANY);
				}
				if (result.m_Choice != null)
					result.m_Choice.TrimExcess();
				s.SkipWhitespace();
			}
			else
			{
				// A start tag that CloseStartTag reports as having no content gives an object with
				// no children.
				s.SkipWhitespace();
			}
			return result;
		}
		public CHAPTER_OR_MSR_QUERY() : base()
		{
		}
	}
}
