/*
 * Writes an FM-ATTRIBUTE-VALUE element to XML and reads it back through a character scanner.
 * ToXmlInternal emits the optional S and T attributes, then passes the DEFINITION-REF and VALUE
 * children to their own writers. FromXml opens a scanner on the root name and calls gwe. gwe reads
 * the attributes in any order, then tries DEFINITION-REF and after it VALUE, once each, handing
 * each one to its own type's reader and then checking its closing tag. Every attribute and child
 * is optional.
 */
using ValreRex.Xml.Dialects.File_FM_ATTRIBUTE_VALUE;
namespace ValreRex.ASLL
{
    public partial class FM_ATTRIBUTE_VALUE : ARObjectBase
    {
        /// <summary>
		/// Serializes the current instance into XML format.
		/// </summary>		
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Verify();
			ToXmlInternal(sbXml, sTag, sType);
			// The line break is added here and not in ToXmlInternal, so each child written through
			// a nested ToXml call ends on its own line.
			sbXml.Append('\r', '\n');
		}		
		
		internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The reserve sums fixed overheads and 8 per character of each present string; for
			// example, a five-character tag with a three-character m_S and a null m_T gives
			// 5+5+5+24+5+0+18+12 = 74.
			int iReserveLen = 5 + sTag.Length
			                  + 5 + (m_S?.Length*8 ?? 0)
			                  + 5 + (m_T?.Length*8 ?? 0)
			                  + 18
			                  + 12;
			
			sbXml.AppendWithReserve((uint) iReserveLen);
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			
			// The xsi:type attribute is written only when the type the caller expects differs from
			// this element's own type name.
			if (sType != "FM-ATTRIBUTE-VALUE")
			{
				sbXml.Append(" xsi:type=\"FM-ATTRIBUTE-VALUE\"");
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
			
			// The start tag ends with a line break because only child elements follow it, never
			// text.
			sbXml.Append('>', '\r', '\n');

			if (m_DEFINITION_REF != null)
			{
				m_DEFINITION_REF.ToXml(sbXml, "DEFINITION-REF", "FM-ATTRIBUTE-VALUEDEFINITION-REF");
			}
			if (m_VALUE != null)
			{
				m_VALUE.ToXml(sbXml, "VALUE", "NUMERICAL-VALUE");
			}

			sbXml.CloseTag(sTag);
		}
		
		public static FM_ATTRIBUTE_VALUE FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			// The using block disposes the scanner on return or on throw, and the end-tag flag is
			// discarded because the root has no parent to report to.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FM-ATTRIBUTE-VALUE", false))
			{
				return gwe(s, out _);
			}
		}
		
		internal static unsafe FM_ATTRIBUTE_VALUE gwe(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			FM_ATTRIBUTE_VALUE x = new FM_ATTRIBUTE_VALUE();
			
			bool bReadS = false;
			bool bReadT = false;

			while (true)
			{
				s.SkipSpace();

				// The attribute checks below compare two characters starting at pos, so at least
				// that many must be loaded first.
				s.CurNeed(2uL);
				s.TagLastRead = "S";
				// match for  'S' '='
				if (*(uint*) (s.cur + s.pos) == 3997779u)
				{
					s.pos += 2;
					if (bReadS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyRead, "S", s.Source);
					}
					x.m_S = s.NextXml_AttributeValue();
					bReadS = true;
					continue;
				}

				s.TagLastRead = "T";
				// match for  'T' '='
				if (*(uint*) (s.cur + s.pos) == 3997780u)
				{
					s.pos += 2;
					if (bReadT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyRead, "T", s.Source);
					}
					x.m_T = s.NextXml_AttributeValue();
					bReadT = true;

					continue;
				}

				// The loop ends only at '>' or '/>'. Any other text goes to SeekEndOfTag, and the
				// loop then retries the matches.
				if (s.cur[s.pos] == '>' || (s.cur[s.pos] == '/' && s.cur[s.pos + 1] == '>'))
				{
					break;
				}

				s.SeekEndOfTag();
			}
			
			s.TagLastRead = null;
			
			// After '>' the children are always scanned. For '/>', the result of
			// SkipSpace_EndTagFind decides whether they are.
			bScanEndTag = true;

			if (s.cur[s.pos] == '>')
			{
				s.pos++;
			}
			else
			{
				bScanEndTag = s.SkipSpace_EndTagFind();
			}

			if (bScanEndTag)
			{
				s.SkipSpace();

				// The expected child name is pushed onto NestTags while that child is tried, and
				// it is popped again at 177 so the depth is restored before VALUE.
				s.NestCount++;
				s.NestTags[s.NestCount] = "DEFINITION-REF";
				s.CurNeed(16uL);
				// Each subtraction is zero only when its word equals its constant, so the OR is
				// zero only when every word matches. 15 is the length of "<DEFINITION-REF", which
				// IsTagNameEnd checks is followed by a name boundary.
				if ( ('<' == s.cur[s.pos])
				     && ('D' == s.cur[s.pos + 1])
				     && (((long) (*(ulong*) (s.cur + s.pos + 1)) - 20547973952110660L)
				         | ((long) (*(ulong*) (s.cur + s.pos + 5)) - 20548034081914958L)
				         | ((long) (*(ulong*) (s.cur + s.pos + 9)) - 23081141368913999L)
				         | (long) (*(uint*) (s.cur + s.pos + 13) - 4587589u)
				     ) == 0L
				     && s.IsTagNameEnd(15u)
				     )
				{
					s.pos += 15;
					x.m_DEFINITION_REF = FM_ATTRIBUTE_VALUEDEFINITION_REF.gwd(s, out bool bScanEndTag187);
					if (bScanEndTag187)
					{
						// If the packed compare against the expected closing tag fails,
						// SkipByTagName handles the mismatch. pos then moves 16 characters, the
						// length of "</DEFINITION-REF".
						s.CurNeed(17uL);
						if (((long) (*(uint*) (s.cur + s.pos) - 3080252u)
						     | ((long) (*(ulong*) (s.cur + s.pos + 2)) - 20547973952110660L)
						     | ((long) (*(ulong*) (s.cur + s.pos + 6)) - 20548034081914958L)
						     | ((long) (*(ulong*) (s.cur + s.pos + 10)) - 23081141368913999L)
						     | (long) (*(uint*) (s.cur + s.pos + 14) - 4587589u)) != 0L)
						{
							s.SkipByTagName("DEFINITION-REF");
						}

						s.pos += 16;
						// A '>' directly after the closing name is consumed in place; anything
						// else, such as trailing space, is left to SkipToEndOfCloseTag.
						if (s.cur[s.pos] == '>')
						{
							s.pos++;
						}
						else
						{
							s.SkipToEndOfCloseTag();
						}
					}
				}

				s.NestCount--;
				s.SkipSpace();

				s.NestCount++;
				s.NestTags[s.NestCount] = "VALUE";
				s.CurNeed(7uL);
				// VALUE uses the same packed-compare test. 6 is the length of "<VALUE".
				if (('<' == s.cur[s.pos])
				    && ('V' == s.cur[s.pos + 1])
				    && (((long) (*(ulong*) (s.cur + s.pos + 1)) - 23925699442180182L)
				        | ((long) (uint) (*(ushort*) (s.cur + s.pos + 5)) - 69)) == 0L
				    && s.IsTagNameEnd(6u)
				)
				{
					s.pos += 6;
					x.m_VALUE = NUMERICAL_VALUE.ocw(s, out bool bScanEndTag225);
					if (bScanEndTag225)
					{
						s.CurNeed(8uL);
						if (((long) (*(uint*) (s.cur + s.pos) - 3080252u)
						     | ((long) (*(ulong*) (s.cur + s.pos + 2)) - 23925699442180182L)
						     | ((long) (uint) (*(ushort*) (s.cur + s.pos + 6)) - 69)) != 0L)
						{
							s.SkipByTagName("VALUE");
						}

						// 7 is the length of "</VALUE", the same step as for DEFINITION-REF.
						s.pos += 7;
						if (s.cur[s.pos] == '>')
						{
							s.pos++;
						}
						else
						{
							s.SkipToEndOfCloseTag();
						}
					}
				}

				s.NestCount--;
				s.SkipSpace();
			}
			else
			{
				s.SkipSpace();
			}

			// If no attribute or child matched, x is returned with every field left null.
			return x;
		}
    }
}
