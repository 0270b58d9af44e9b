/*
 * Reads and writes one RPT-EXECUTION-CONTEXT XML element, with its three optional attributes S, T
 * and UUID and up to eight child elements in a fixed order. Writing builds the start tag and
 * encoded attributes, asks each non-null child to write itself, then closes the tag. Reading walks
 * a shared XmlStreamScanner by raw character pointer: it loops over the attributes, then tries
 * each child tag in the same order the writer uses. Each child parser is handed the same scanner
 * and leaves its position just past its own content, so the order of steps is fixed by the
 * scanner's position.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RPT_EXECUTION_CONTEXT;
using System.Collections.Concurrent;
using System.Linq;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Holds the identifiable-element fields it reads and writes, plus the short-name fragments
	/// child that only this type adds.
	/// </summary>
	public class RPT_EXECUTION_CONTEXT : ARIdentifiable
	{
		/// <summary>
		/// Null means the element is omitted on write; on read it stays null unless a
		/// SHORT-NAME-FRAGMENTS tag follows SHORT-NAME.
		/// </summary>
		protected RPT_EXECUTION_CONTEXTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		public RPT_EXECUTION_CONTEXTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }


		// serialize class RPT_EXECUTION_CONTEXT

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			AutoSAR.AddObject(this);

			this.__context_ToXml(sbXml, sTag, sType);

			sbXml.Append('\r', '\n'); // our formatting
		}

		internal void __context_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// the capacity is roughly estimated (start/end-tag and xsi:type are double counted a bit, but this was common to all estimates
			// it should not matter because the chars are stored in blocks that are bigger than the estimation here
			int iCapacity = 
				5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) +  8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 21 + 12;
			sbXml.EnsureCapacity((uint)iCapacity); // ensure capacity, since we (mostly) access the char buffer directly

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this one, so a plain RPT-EXECUTION-CONTEXT slot gets no redundant attribute.
			if (sType != "RPT-EXECUTION-CONTEXT")
				sbXml.Append(" xsi:type=\"RPT-EXECUTION-CONTEXT\"");
			// Attribute values go through HtmlEncode so quotes and markup characters cannot end
			// the attribute early. Each value was counted at 8 chars per char in the estimate
			// above; for example, a 10-char tag with only a 36-char UUID estimates
			// 5+10+5+5+8+288+21+12 = 354.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.HtmlEncode(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.HtmlEncode(m_T);
				sbXml.Append('\"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.HtmlEncode(m_UUID);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n'); // our formatting

			// Children are written in the same order that __context_FromXml expects them, because
			// the reader tries each tag once, in sequence, and would not match an element written
			// out of order.
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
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

			sbXml.AppendEndTag(sTag);
		}

		// deserialization

		public static RPT_EXECUTION_CONTEXT FromXml(string sXml)
		{
			AutoSAR.AddObject(null);

			using (XmlStreamScanner scanner = new XmlStreamScanner(sXml, "RPT-EXECUTION-CONTEXT", false)) // the root tag needs "parsing"
			{
				bool bScanEndTag;

				// The end-tag flag is not needed here, because the root element's scan ends with
				// this call.
				return RPT_EXECUTION_CONTEXT.__context_FromXml(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Returns a new object filled from the scanner, which must sit just after the tag name. On
		/// return, bScanEndTag is true when the element had content rather than a self-closing end.
		/// </summary>
		internal static unsafe RPT_EXECUTION_CONTEXT __context_FromXml(XmlStreamScanner s, out bool bScanEndTag)
		{
			RPT_EXECUTION_CONTEXT A = new RPT_EXECUTION_CONTEXT();
			// These flags catch a repeated attribute, which throws NoListAllowed instead of
			// silently overwriting the first value.
			bool bm_S = false;
			bool bm_T = false;
			bool bm_UUID = false;
			char* p;

			// Each pass skips whitespace and tests the next characters against one attribute name
			// after another; a match consumes the name, reads the quoted value and restarts the
			// loop. The loop ends only at '>' or '/>', and any other text goes to
			// ErrorInAttribute.
			for (; ;) // read attributes
			{
				s.whiteSpace();
				s.Need(5);
				p = s.pBuf + s.iPos;
				// m_sExpectation records which attribute name is being tried and is cleared once
				// the loop ends.
				s.m_sExpectation = "S";
				if (*(uint*)p == 3997779u) // "S="
				{
					s.iPos += 2;
					if (bm_S)
						throw new XmlScanException(Error.NoListAllowed, "S", s.m_FileInfo);

					A.m_S = s.scanCDATA();
					bm_S = true;
					continue;
				}
				s.m_sExpectation = "T";
				if (*(uint*)p == 3997780u) // "T="
				{
					s.iPos += 2;
					if (bm_T)
						throw new XmlScanException(Error.NoListAllowed, "T", s.m_FileInfo);

					A.m_T = s.scanCDATA();
					bm_T = true;
					continue;
				}
				s.m_sExpectation = "UUID";
				// The UUID test reads four chars as one long plus the fifth char, five in all,
				// matching the Need(5) above.
				if (p[0] == 'U' && *(long*)p == 19140611954507861L && p[4] == '=') // "UUID="
				{
					s.iPos += 5;
					if (bm_UUID)
						throw new XmlScanException(Error.NoListAllowed, "UUID", s.m_FileInfo);

					A.m_UUID = s.scanCDATA();
					bm_UUID = true;
					continue;
				}
				if (p[0] == '>' || p[0] == '/' && p[1] == '>')
					break;
				s.ErrorInAttribute();
			}
			s.m_sExpectation = null;

			// A bare '>' means children follow; otherwise scanTagEnd decides, and its result both
			// gates the child parsing and is handed back to the caller.
			bScanEndTag = true;
			if (s.pBuf[s.iPos] == '>')
				s.iPos++;
			else
				bScanEndTag = s.scanTagEnd();

			if (bScanEndTag)
			{
				s.whiteSpace();

				// Each child is tried with its tag name pushed on the scanner's tag stack, and the
				// decrement afterwards pops it whether or not the tag was present.
				s.nStack++;
				s.sCurTagInfo[s.nStack] = "SHORT-NAME";
				s.Need(12);
				p = s.pBuf + s.iPos;
				// The first two chars are checked singly and the rest through wider reads over the
				// UTF-16 buffer, four chars per long and two per uint; the advance of 11 equals
				// '<' plus the 10-char name.
				if (p[0] == '<' && p[1] == 'S' && *(long*)(p + 1) == 23081287397408851L && *(long*)(p + 5) == 18296208496590932L && *(uint*)(p + 9) == 4522061u && s.HasChars(11))
				{
					s.iPos += 11;
					bool found;
					A.m_SHORT_NAME = IDENTIFIER.__context_FromXml(s, out found);
					// When found is false the child parser consumed its own end, so no closing tag
					// is checked here.
					if (found)
					{
						s.Need(13);
						p = s.pBuf + s.iPos;
						// The closing tag is '</' plus the 10-char name, 12 chars; Need(13) also
						// covers the next char tested for '>'.
						if (*(uint*)p != 3080252u || *(long*)(p + 2) != 23081287397408851L || *(long*)(p + 6) != 18296208496590932L || *(uint*)(p + 10) != 4522061u)
							s.ErrorInTag("SHORT-NAME");
						s.iPos += 12;
						// If '>' does not follow at once, skipTagEnd is used to reach the end of
						// the closing tag.
						if (s.pBuf[s.iPos] == '>')
							s.iPos++;
						else
							s.skipTagEnd();
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws; every later child is
					// optional and simply left null.
					throw new XmlScanException(Error.TagExpected, "SHORT-NAME", s.m_FileInfo);
				}
				s.nStack--;

				s.whiteSpace();

				s.nStack++;
				s.sCurTagInfo[s.nStack] = "SHORT-NAME-FRAGMENTS";
				s.Need(22);
				p = s.pBuf + s.iPos;
				// SHORT-NAME-FRAGMENTS shares its first chars with SHORT-NAME, so it is tested
				// only after SHORT-NAME has been consumed, and it needs the longer 22-char window.
				if (p[0] == '<' && p[1] == 'S' && *(long*)(p + 1) == 23081287397408851L && *(long*)(p + 5) == 18296208496590932L && *(long*)(p + 9) == 19703441647796301L && *(long*)(p + 13) == 21673878153658450L && *(long*)(p + 17) == 23362783849349189L && s.HasChars(21))
				{
					s.iPos += 21;
					bool found;
					A.m_SHORT_NAME_FRAGMENTS = RPT_EXECUTION_CONTEXTSHORT_NAME_FRAGMENTS.__context_FromXml(s, out found);
					if (found)
					{
						s.Need(23);
						p = s.pBuf + s.iPos;
						if (*(uint*)p != 3080252u || *(long*)(p + 2) != 23081287397408851L || *(long*)(p + 6) != 18296208496590932L || *(long*)(p + 10) != 19703441647796301L || *(long*)(p + 14) != 21673878153658450L || *(long*)(p + 18) != 23362783849349189L)
							s.ErrorInTag("SHORT-NAME-FRAGMENTS");
						s.iPos += 22;
						if (s.pBuf[s.iPos] == '>')
							s.iPos++;
						else
							s.skipTagEnd();
					}
				}
				s.nStack--;

				s.whiteSpace();

				s.nStack++;
				s.sCurTagInfo[s.nStack] = "LONG-NAME";
				s.Need(11);
				p = s.pBuf + s.iPos;
				// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS repeat the
				// same pattern: push, match opening tag, parse child, verify closing tag, pop.
				if (p[0] == '<' && p[1] == 'L' && *(long*)(p + 1) == 19985058359083084L && *(long*)(p + 5) == 21673852384706605L && p[9] == 'E' && s.HasChars(10))
				{
					s.iPos += 10;
					bool found;
					A.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__context_FromXml(s, out found);
					if (found)
					{
						s.Need(12);
						p = s.pBuf + s.iPos;
						if (*(uint*)p != 3080252u || *(long*)(p + 2) != 19985058359083084L || *(long*)(p + 6) != 21673852384706605L || p[10] != 'E')
							s.ErrorInTag("LONG-NAME");
						s.iPos += 11;
						if (s.pBuf[s.iPos] == '>')
							s.iPos++;
						else
							s.skipTagEnd();
					}
				}
				s.nStack--;

				s.whiteSpace();

				s.nStack++;
				s.sCurTagInfo[s.nStack] = "DESC";
				s.Need(6);
				p = s.pBuf + s.iPos;
				if (p[0] == '<' && p[1] == 'D' && *(long*)(p + 1) == 18859179926421572L && s.HasChars(5))
				{
					s.iPos += 5;
					bool found;
					A.m_DESC= MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__context_FromXml(s, out found);
					if (found)
					{
						s.Need(7);
						p = s.pBuf + s.iPos;
						if (*(uint*)p != 3080252u || *(long*)(p + 2) != 18859179926421572L)
							s.ErrorInTag("DESC");
						s.iPos += 6;
						if (s.pBuf[s.iPos] == '>')
							s.iPos++;
						else
							s.skipTagEnd();
					}
				}
				s.nStack--;

				s.whiteSpace();

				s.nStack++;
				s.sCurTagInfo[s.nStack] = "CATEGORY";
				s.Need(10);
				p = s.pBuf + s.iPos;
				if (p[0] == '<' && p[1] == 'C' && *(long*)(p + 1) == 19422134174548035L && *(long*)(p + 5) == 25051625119744071L && s.HasChars(9))
				{
					s.iPos += 9;
					bool found;
					A.m_CATEGORY = CATEGORY_STRING.__context_FromXml(s, out found);
					if (found)
					{
						s.Need(11);
						p = s.pBuf + s.iPos;
						if (*(uint*)p != 3080252u || *(long*)(p + 2) != 19422134174548035L || *(long*)(p + 6) != 25051625119744071L)
							s.ErrorInTag("CATEGORY");
						s.iPos += 10;
						if (s.pBuf[s.iPos] == '>')
							s.iPos++;
						else
							s.skipTagEnd();
					}
				}
				s.nStack--;

				s.whiteSpace();

				s.nStack++;
				s.sCurTagInfo[s.nStack] = "ADMIN-DATA";
				s.Need(12);
				p = s.pBuf + s.iPos;
				if (p[0] == '<' && p[1] == 'A' && *(long*)(p + 1) == 20548004016816193L && *(long*)(p + 5) == 18296165546917966L && *(uint*)(p + 9) == 4259924u && s.HasChars(11))
				{
					s.iPos += 11;
					bool found;
					A.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__context_FromXml(s, out found);
					if (found)
					{
						s.Need(13);
						p = s.pBuf + s.iPos;
						if (*(uint*)p != 3080252u || *(long*)(p + 2) != 20548004016816193L || *(long*)(p + 6) != 18296165546917966L || *(uint*)(p + 10) != 4259924u)
							s.ErrorInTag("ADMIN-DATA");
						s.iPos += 12;
						if (s.pBuf[s.iPos] == '>')
							s.iPos++;
						else
							s.skipTagEnd();
					}
				}
				s.nStack--;

				s.whiteSpace();

				s.nStack++;
				s.sCurTagInfo[s.nStack] = "INTRODUCTION";
				s.Need(14);
				p = s.pBuf + s.iPos;
				if (p[0] == '<' && p[1] == 'I' && *(long*)(p + 1) == 23081308872638537L && *(long*)(p + 5) == 18859188516290639L && *(long*)(p + 9) == 21955387490631764L && s.HasChars(13))
				{
					s.iPos += 13;
					bool found;
					A.m_INTRODUCTION = DOCUMENTATION_BLOCK.__context_FromXml(s, out found);
					if (found)
					{
						s.Need(15);
						p = s.pBuf + s.iPos;
						if (*(uint*)p != 3080252u || *(long*)(p + 2) != 23081308872638537L || *(long*)(p + 6) != 18859188516290639L || *(long*)(p + 10) != 21955387490631764L)
							s.ErrorInTag("INTRODUCTION");
						s.iPos += 14;
						if (s.pBuf[s.iPos] == '>')
							s.iPos++;
						else
							s.skipTagEnd();
					}
				}
				s.nStack--;

				s.whiteSpace();

				s.nStack++;
				s.sCurTagInfo[s.nStack] = "ANNOTATIONS";
				s.Need(13);
				p = s.pBuf + s.iPos;
				// ANNOTATIONS and ADMIN-DATA both start with '<A', so the wider reads that follow
				// are what tell them apart.
				if (p[0] == '<' && p[1] == 'A' && *(long*)(p + 1) == 22236858172702785L && *(long*)(p + 5) == 20548034081390676L && *(uint*)(p + 9) == 5111887u && p[11] == 'S' && s.HasChars(12))
				{
					s.iPos += 12;
					bool found;
					A.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__context_FromXml(s, out found);
					if (found)
					{
						s.Need(14);
						p = s.pBuf + s.iPos;
						if (*(uint*)p != 3080252u || *(long*)(p + 2) != 22236858172702785L || *(long*)(p + 6) != 20548034081390676L || *(uint*)(p + 10) != 5111887u || p[12] != 'S')
							s.ErrorInTag("ANNOTATIONS");
						s.iPos += 13;
						if (s.pBuf[s.iPos] == '>')
							s.iPos++;
						else
							s.skipTagEnd();
					}
				}
				s.nStack--;

				// Trailing whitespace is skipped so the caller finds the parent's closing tag at
				// the current position.
				s.whiteSpace();
			}
			else
				s.whiteSpace();

			// Any element after ANNOTATIONS, or one out of order, is not consumed here and stays
			// at the scanner position for the caller.
			return A;
		}
	}
}
