/*
 * Converts an MC-FUNCTION element between an object and XML text. WriteElement emits the start tag
 * with optional S, T and UUID attributes, then each non-null child in a fixed order. FromXml
 * rebuilds the object by scanning a character buffer with a shared cursor: it reads attributes in
 * any order, then tries each child in the same order the writer uses. For each child it hands the
 * cursor to that child type's own FromXml and resumes after the child's close tag. Every nested
 * parse advances the same reader state (iCurrent and the tag stack), so children must be tried in
 * sequence, and the writer and reader orders must stay in step.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_FUNCTION;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds a variation point, six data reference sets and the sub-function references to the
    /// inherited identifying members. Every member is optional on write and stays null when absent
    /// on read. The one exception is SHORT-NAME, which the parser requires whenever the element has
    /// content.
    /// </summary>
    public class MC_FUNCTION: ARIdentifiable
	{
		protected MC_FUNCTIONSHORT_NAME_FRAGMENTS		m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT		m_VARIATION_POINT;
		/// <summary>
		/// The six sets share one type and are told apart only by their XML tag. OUT_MEASURMENT_SET
		/// and OUT_MEASUREMENT_SET are separate members with separate tags, and both are written
		/// and read.
		/// </summary>
		protected MC_FUNCTION_DATA_REF_SET		m_DEF_CALPRM_SET;
		protected MC_FUNCTION_DATA_REF_SET		m_REF_CALPRM_SET;
		protected MC_FUNCTION_DATA_REF_SET		m_IN_MEASUREMENT_SET;
		protected MC_FUNCTION_DATA_REF_SET		m_OUT_MEASURMENT_SET;
		protected MC_FUNCTION_DATA_REF_SET		m_LOC_MEASUREMENT_SET;
		protected MC_FUNCTION_DATA_REF_SET		m_OUT_MEASUREMENT_SET;
		protected MC_FUNCTIONSUB_FUNCTION_REFS		m_SUB_FUNCTION_REFS;
		public MC_FUNCTIONSHORT_NAME_FRAGMENTS		SHORT_NAME_FRAGMENTS
		{
			get	{return m_SHORT_NAME_FRAGMENTS;}
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public VARIATION_POINT		VARIATION_POINT
		{
			get	{return m_VARIATION_POINT;}
			set { m_VARIATION_POINT = value; }
		}
		public MC_FUNCTION_DATA_REF_SET		DEF_CALPRM_SET
		{
			get	{return m_DEF_CALPRM_SET;}
			set { m_DEF_CALPRM_SET = value; }
		}
		public MC_FUNCTION_DATA_REF_SET		REF_CALPRM_SET
		{
			get	{return m_REF_CALPRM_SET;}
			set { m_REF_CALPRM_SET = value; }
		}
		public MC_FUNCTION_DATA_REF_SET		IN_MEASUREMENT_SET
		{
			get	{return m_IN_MEASUREMENT_SET;}
			set { m_IN_MEASUREMENT_SET = value; }
		}
		public MC_FUNCTION_DATA_REF_SET		OUT_MEASURMENT_SET
		{
			get	{return m_OUT_MEASURMENT_SET;}
			set { m_OUT_MEASURMENT_SET = value; }
		}
		public MC_FUNCTION_DATA_REF_SET		LOC_MEASUREMENT_SET
		{
			get	{return m_LOC_MEASUREMENT_SET;}
			set { m_LOC_MEASUREMENT_SET = value; }
		}
		public MC_FUNCTION_DATA_REF_SET		OUT_MEASUREMENT_SET
		{
			get	{return m_OUT_MEASUREMENT_SET;}
			set { m_OUT_MEASUREMENT_SET = value; }
		}
		public MC_FUNCTIONSUB_FUNCTION_REFS		SUB_FUNCTION_REFS
		{
			get	{return m_SUB_FUNCTION_REFS;}
			set { m_SUB_FUNCTION_REFS = value; }
		}
		/// <summary>
		/// Writes the element and then a line break, so consecutive elements written through ToXml
		/// each end on their own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			WriteElement(sbXml, sTag, sType);
			sbXml.UnsafeWrite('\r','\n');
		}
		/// <summary>
		/// Requires sTag to be non-null, since its length is read for the size estimate. Each child
		/// is written by its own ToXml call, which is given the tag and type used for that child
		/// here.
		/// </summary>
		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			/* <[Tag] [xsi:type="[Type]"] S="[Value]" T="[Value]" UUID="[Value]"> */
			int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 11 + 12;
			// The start-tag writes that follow, up to the closing '>' and line break, draw on this
			// single reservation.
			sbXml.EnsureFree((uint)iLength);
			sbXml.UnsafeWrite('<');
			sbXml.UnsafeWrite(sTag);
			// The xsi:type attribute is emitted only when the caller's type differs, and its value
			// is always the literal MC-FUNCTION, not sType.
			if(sType != "MC-FUNCTION")
			{
				sbXml.UnsafeWrite(" xsi:type=\"MC-FUNCTION\"");
			}
			// Each attribute is written only when its value is non-null, and the value goes
			// through UnsafeWriteEscaped.
			if(m_S != null)
			{
				sbXml.UnsafeWrite(" S=\"");
				sbXml.UnsafeWriteEscaped(m_S);
				sbXml.UnsafeWrite('"');
			}
			if(m_T != null)
			{
				sbXml.UnsafeWrite(" T=\"");
				sbXml.UnsafeWriteEscaped(m_T);
				sbXml.UnsafeWrite('"');
			}
			if(m_UUID != null)
			{
				sbXml.UnsafeWrite(" UUID=\"");
				sbXml.UnsafeWriteEscaped(m_UUID);
				sbXml.UnsafeWrite('"');
			}
			// The start tag always ends with '>' and a line break, even when no child follows. The
			// element is therefore never self-closed here and always gets the end tag written
			// below.
			sbXml.UnsafeWrite('>','\r','\n');
			// Children follow in the exact order FromXml tries them. If this order changes, the
			// parse order must change too, or rereading the output leaves out-of-sequence children
			// unread.
			if(m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if(m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if(m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if(m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if(m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if(m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if(m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if(m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if(m_DEF_CALPRM_SET != null)
			{
				m_DEF_CALPRM_SET.ToXml(sbXml, "DEF-CALPRM-SET", "MC-FUNCTION-DATA-REF-SET");
			}
			if(m_REF_CALPRM_SET != null)
			{
				m_REF_CALPRM_SET.ToXml(sbXml, "REF-CALPRM-SET", "MC-FUNCTION-DATA-REF-SET");
			}
			if(m_IN_MEASUREMENT_SET != null)
			{
				m_IN_MEASUREMENT_SET.ToXml(sbXml, "IN-MEASUREMENT-SET", "MC-FUNCTION-DATA-REF-SET");
			}
			if(m_OUT_MEASURMENT_SET != null)
			{
				m_OUT_MEASURMENT_SET.ToXml(sbXml, "OUT-MEASURMENT-SET", "MC-FUNCTION-DATA-REF-SET");
			}
			if(m_LOC_MEASUREMENT_SET != null)
			{
				m_LOC_MEASUREMENT_SET.ToXml(sbXml, "LOC-MEASUREMENT-SET", "MC-FUNCTION-DATA-REF-SET");
			}
			if(m_OUT_MEASUREMENT_SET != null)
			{
				m_OUT_MEASUREMENT_SET.ToXml(sbXml, "OUT-MEASUREMENT-SET", "MC-FUNCTION-DATA-REF-SET");
			}
			if(m_SUB_FUNCTION_REFS != null)
			{
				m_SUB_FUNCTION_REFS.ToXml(sbXml, "SUB-FUNCTION-REFS");
			}
			// Closes the element with sTag, matching the start tag written above.
			sbXml.WriteEndTag(sTag);
		}
		/// <summary>
		/// Parses a standalone XML string whose root is expected to be MC-FUNCTION. The using block
		/// disposes the reader when parsing ends, including when a scan exception propagates.
		/// </summary>
		public static MC_FUNCTION FromXml(string sXml)
		{
			using(XmlStreamReader s = new XmlStreamReader(sXml, "MC-FUNCTION", false))
			{
				bool bScanEndTag;
				// Whether the root had content is not needed at this level, so the out flag is
				// discarded.
				return FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the cursor just past the element name, at its attributes. On return, bScanEndTag
		/// is true when the start tag ended with '&gt;' and content followed, so the caller still
		/// has to consume the element's close tag. The cursor is then after the last recognised
		/// child and its trailing whitespace.
		/// </summary>
		internal static unsafe MC_FUNCTION FromXml(XmlStreamReader s, out bool bScanEndTag)
		{
			
			// Fields are filled as matching parts are found; any child not found stays null.
			MC_FUNCTION o = new MC_FUNCTION();
			// These flags record which attributes have been read, so a repeated one raises
			// TagEncounteredTwice instead of overwriting the first value.
			bool bS = false,  bT = false,  bUUID = false;
			for(;;)
			{
				s.SkipWhitespace();
				// The attribute tests read up to five characters ahead, so EnsureLeft(5) makes
				// them available before any pointer read.
				s.EnsureLeft(5);
				// Place names the attribute currently being tested; it is cleared once the
				// attribute list ends.
				s.Place = "S";
				// Reads two UTF-16 characters as one uint. On a little-endian machine the low half
				// is the first character, so this matches the letter S immediately followed by
				// '='.
				if(*(uint*)&s.pCurrent[s.iCurrent] == ('S' | ('=' << 16)))
				{
					// Skips the name and '=' so ScanString starts at the value.
					s.iCurrent += 2;
					if(bS)
					{
						throw new XmlScanException(Error.TagEncounteredTwice, "S", s.Path);
					}
					// ScanString reads the value and leaves the cursor after it for the next
					// attribute test.
					o.m_S = s.ScanString();
					bS = true;
				}
				else
				{
					s.Place = "T";
					if(*(uint*)&s.pCurrent[s.iCurrent] == ('T' | ('=' << 16)))
					{
						s.iCurrent += 2;
						if(bT)
						{
							throw new XmlScanException(Error.TagEncounteredTwice, "T", s.Path);
						}
						o.m_T = s.ScanString();
						bT = true;
					}
					else
					{
						s.Place = "UUID";
						// UUID is longer than the one-letter names. It is matched with a
						// first-character test, an eight-byte comparison against a constant and a
						// test on the fifth character, and is then skipped as five characters
						// including its '='.
						if(*(ushort*)&s.pCurrent[s.iCurrent] == 'U' && *(ulong*)&s.pCurrent[s.iCurrent] == (19140611954507861L) && (*(ushort*)&s.pCurrent[s.iCurrent+4] ^ 61) == 0)
						{
							s.iCurrent += 5;
							if(bUUID)
							{
								throw new XmlScanException(Error.TagEncounteredTwice, "UUID", s.Path);
							}
							o.m_UUID = s.ScanString();
							bUUID = true;
						}
						else if((*(ushort*)&s.pCurrent[s.iCurrent] ^ '>') == 0 || (*(ushort*)&s.pCurrent[s.iCurrent] ^ '/') == 0 && (*(ushort*)&s.pCurrent[s.iCurrent+(1)] ^ '>') == 0)
						{
							// Reached when the current character is '>' or the pair '/>' (&& binds
							// tighter than ||). The cursor stays on that character for the code
							// below.
							break;
						}
						else
						{
							// Any unrecognised attribute is skipped, and the loop tries the next
							// one.
							s.SkipAttribute();
						}
					}
				}
			}
			s.Place = null;
			// A plain '>' means the element has content. Otherwise ScanTagEnd consumes the rest of
			// the tag, and its result says whether content and a close tag follow.
			if(*(ushort*)&s.pCurrent[s.iCurrent] == '>')
			{
				++s.iCurrent;
				bScanEndTag = true;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			// Children are parsed only when the element has content. A self-closed element returns
			// with just its attributes and no SHORT-NAME check.
			if(bScanEndTag)
			{
				s.SkipWhitespace();
				// Each child attempt pushes its name onto the reader's tag stack and pops it
				// afterwards, so the stack matches the nesting while that child is scanned.
				++s.iTagStackLen;
				s.TagStack[s.iTagStackLen] = "SHORT-NAME";
				// Makes enough characters readable for the fixed-width comparison that follows.
				s.EnsureLeft(12);
				// Fast match of the opening tag. A cheap test of '<' and one letter rejects most
				// mismatches before word-sized comparisons against constants check the rest. The
				// OR of the XOR results is zero only when every word matches.
				if(*(ushort*)&s.pCurrent[s.iCurrent] == '<' && *(ushort*)&s.pCurrent[s.iCurrent+(3)] == 'O' && ((*(ulong*)&s.pCurrent[s.iCurrent+(1)] ^ (23081287397408851L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(5)] ^ (18296208496590932L)) | (*(uint*)&s.pCurrent[s.iCurrent+(9)] ^ ('M' | ('E' << 16)))) == 0  && s.EnoughLeft(11))
				{
					// Moves past '<' and the ten-character name, leaving the cursor at the child's
					// attributes for IDENTIFIER.FromXml.
					s.iCurrent += 11;
					bool bScanEndSHORT_NAME;
					// The child parser continues from the shared cursor and reports through its
					// out flag whether it saw content that needs a close tag.
					o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndSHORT_NAME);
					// A false flag means the child was self-closed, so no close tag is looked for.
					if(bScanEndSHORT_NAME)
					{
						s.EnsureLeft(13);
						// Fast check for the close tag. A nonzero result hands the work to
						// ScanCloseTag, which is given the expected name.
						if(((*(uint*)&s.pCurrent[s.iCurrent] ^ ('<' | ('/' << 16))) | (*(ulong*)&s.pCurrent[s.iCurrent+(2)] ^ (23081287397408851L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(6)] ^ (18296208496590932L)) | (*(uint*)&s.pCurrent[s.iCurrent+(10)] ^ ('M' | ('E' << 16)))) != 0)
						{
							s.ScanCloseTag("SHORT-NAME");
						}
						// Steps over '</' and the ten-character name, then accepts '>' directly or
						// lets ScanTagEnd consume the rest of the tag.
						s.iCurrent += 12;
						if(*(ushort*)&s.pCurrent[s.iCurrent] == '>')
						{
							++s.iCurrent;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child: when the element has content and its
					// first child is anything else, parsing stops with ExpectedTag.
					throw new XmlScanException(Error.ExpectedTag, "SHORT-NAME", s.Path);
				}
				// Pops this child's tag and skips whitespace before the next optional child is
				// tried.
				--s.iTagStackLen;
				s.SkipWhitespace();
				++s.iTagStackLen;
				s.TagStack[s.iTagStackLen] = "SHORT-NAME-FRAGMENTS";
				s.EnsureLeft(22);
				// SHORT-NAME-FRAGMENTS is optional. When the comparison fails, nothing is
				// consumed, the field stays null, and the next child is tried at the same
				// position. Each remaining child repeats this pattern with lengths sized to its
				// name. Example: this name has 20 characters, so the open tag advance is 21 and
				// the close tag advance is 22.
				if(*(ushort*)&s.pCurrent[s.iCurrent] == '<' && *(ushort*)&s.pCurrent[s.iCurrent+(3)] == 'O' && ((*(ulong*)&s.pCurrent[s.iCurrent+(1)] ^ (23081287397408851L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(5)] ^ (18296208496590932L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(9)] ^ (19703441647796301L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(13)] ^ (21673878153658450L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(17)] ^ (23362783849349189L))) == 0  && s.EnoughLeft(21))
				{
					s.iCurrent += 21;
					bool bScanEndSHORT_NAME_FRAGMENTS;
					o.m_SHORT_NAME_FRAGMENTS = MC_FUNCTIONSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndSHORT_NAME_FRAGMENTS);
					if(bScanEndSHORT_NAME_FRAGMENTS)
					{
						s.EnsureLeft(23);
						if(((*(uint*)&s.pCurrent[s.iCurrent] ^ ('<' | ('/' << 16))) | (*(ulong*)&s.pCurrent[s.iCurrent+(2)] ^ (23081287397408851L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(6)] ^ (18296208496590932L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(10)] ^ (19703441647796301L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(14)] ^ (21673878153658450L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(18)] ^ (23362783849349189L))) != 0)
						{
							s.ScanCloseTag("SHORT-NAME-FRAGMENTS");
						}
						s.iCurrent += 22;
						if(*(ushort*)&s.pCurrent[s.iCurrent] == '>')
						{
							++s.iCurrent;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
				}
				--s.iTagStackLen;
				s.SkipWhitespace();
				++s.iTagStackLen;
				s.TagStack[s.iTagStackLen] = "LONG-NAME";
				s.EnsureLeft(11);
				// The nine-character name gives an open advance of 10 and a close advance of 11.
				// The result goes into the inherited long-name member that WriteElement writes.
				if(*(ushort*)&s.pCurrent[s.iCurrent] == '<' && *(ushort*)&s.pCurrent[s.iCurrent+(3)] == 'N' && ((*(ulong*)&s.pCurrent[s.iCurrent+(1)] ^ (19985058359083084L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(5)] ^ (21673852384706605L)) | (uint)(*(ushort*)&s.pCurrent[s.iCurrent+(9)] ^ 'E')) == 0  && s.EnoughLeft(10))
				{
					s.iCurrent += 10;
					bool bScanEndLONG_NAME;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndLONG_NAME);
					if(bScanEndLONG_NAME)
					{
						s.EnsureLeft(12);
						if(((*(uint*)&s.pCurrent[s.iCurrent] ^ ('<' | ('/' << 16))) | (*(ulong*)&s.pCurrent[s.iCurrent+(2)] ^ (19985058359083084L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(6)] ^ (21673852384706605L)) | (uint)(*(ushort*)&s.pCurrent[s.iCurrent+(10)] ^ 'E')) != 0)
						{
							s.ScanCloseTag("LONG-NAME");
						}
						s.iCurrent += 11;
						if(*(ushort*)&s.pCurrent[s.iCurrent] == '>')
						{
							++s.iCurrent;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
				}
				--s.iTagStackLen;
				s.SkipWhitespace();
				++s.iTagStackLen;
				s.TagStack[s.iTagStackLen] = "DESC";
				s.EnsureLeft(6);
				// The four-character name fits into one eight-byte comparison starting after '<'.
				if(*(ushort*)&s.pCurrent[s.iCurrent] == '<' && *(ushort*)&s.pCurrent[s.iCurrent+(3)] == 'S' && (*(ulong*)&s.pCurrent[s.iCurrent+(1)] ^ (18859179926421572L)) == 0  && s.EnoughLeft(5))
				{
					s.iCurrent += 5;
					bool bScanEndDESC;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndDESC);
					if(bScanEndDESC)
					{
						s.EnsureLeft(7);
						if(((*(uint*)&s.pCurrent[s.iCurrent] ^ ('<' | ('/' << 16))) | (*(ulong*)&s.pCurrent[s.iCurrent+(2)] ^ (18859179926421572L))) != 0)
						{
							s.ScanCloseTag("DESC");
						}
						s.iCurrent += 6;
						if(*(ushort*)&s.pCurrent[s.iCurrent] == '>')
						{
							++s.iCurrent;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
				}
				--s.iTagStackLen;
				s.SkipWhitespace();
				++s.iTagStackLen;
				s.TagStack[s.iTagStackLen] = "CATEGORY";
				s.EnsureLeft(10);
				if(*(ushort*)&s.pCurrent[s.iCurrent] == '<' && *(ushort*)&s.pCurrent[s.iCurrent+(3)] == 'T' && ((*(ulong*)&s.pCurrent[s.iCurrent+(1)] ^ (19422134174548035L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(5)] ^ (25051625119744071L))) == 0  && s.EnoughLeft(9))
				{
					s.iCurrent += 9;
					bool bScanEndCATEGORY;
					o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndCATEGORY);
					if(bScanEndCATEGORY)
					{
						s.EnsureLeft(11);
						if(((*(uint*)&s.pCurrent[s.iCurrent] ^ ('<' | ('/' << 16))) | (*(ulong*)&s.pCurrent[s.iCurrent+(2)] ^ (19422134174548035L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(6)] ^ (25051625119744071L))) != 0)
						{
							s.ScanCloseTag("CATEGORY");
						}
						s.iCurrent += 10;
						if(*(ushort*)&s.pCurrent[s.iCurrent] == '>')
						{
							++s.iCurrent;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
				}
				--s.iTagStackLen;
				s.SkipWhitespace();
				++s.iTagStackLen;
				s.TagStack[s.iTagStackLen] = "ADMIN-DATA";
				s.EnsureLeft(12);
				if(*(ushort*)&s.pCurrent[s.iCurrent] == '<' && *(ushort*)&s.pCurrent[s.iCurrent+(3)] == 'M' && ((*(ulong*)&s.pCurrent[s.iCurrent+(1)] ^ (20548004016816193L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(5)] ^ (18296165546917966L)) | (*(uint*)&s.pCurrent[s.iCurrent+(9)] ^ ('T' | ('A' << 16)))) == 0  && s.EnoughLeft(11))
				{
					s.iCurrent += 11;
					bool bScanEndADMIN_DATA;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndADMIN_DATA);
					if(bScanEndADMIN_DATA)
					{
						s.EnsureLeft(13);
						if(((*(uint*)&s.pCurrent[s.iCurrent] ^ ('<' | ('/' << 16))) | (*(ulong*)&s.pCurrent[s.iCurrent+(2)] ^ (20548004016816193L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(6)] ^ (18296165546917966L)) | (*(uint*)&s.pCurrent[s.iCurrent+(10)] ^ ('T' | ('A' << 16)))) != 0)
						{
							s.ScanCloseTag("ADMIN-DATA");
						}
						s.iCurrent += 12;
						if(*(ushort*)&s.pCurrent[s.iCurrent] == '>')
						{
							++s.iCurrent;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
				}
				--s.iTagStackLen;
				s.SkipWhitespace();
				++s.iTagStackLen;
				s.TagStack[s.iTagStackLen] = "INTRODUCTION";
				s.EnsureLeft(14);
				if(*(ushort*)&s.pCurrent[s.iCurrent] == '<' && *(ushort*)&s.pCurrent[s.iCurrent+(3)] == 'T' && ((*(ulong*)&s.pCurrent[s.iCurrent+(1)] ^ (23081308872638537L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(5)] ^ (18859188516290639L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(9)] ^ (21955387490631764L))) == 0  && s.EnoughLeft(13))
				{
					s.iCurrent += 13;
					bool bScanEndINTRODUCTION;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndINTRODUCTION);
					if(bScanEndINTRODUCTION)
					{
						s.EnsureLeft(15);
						if(((*(uint*)&s.pCurrent[s.iCurrent] ^ ('<' | ('/' << 16))) | (*(ulong*)&s.pCurrent[s.iCurrent+(2)] ^ (23081308872638537L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(6)] ^ (18859188516290639L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(10)] ^ (21955387490631764L))) != 0)
						{
							s.ScanCloseTag("INTRODUCTION");
						}
						s.iCurrent += 14;
						if(*(ushort*)&s.pCurrent[s.iCurrent] == '>')
						{
							++s.iCurrent;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
				}
				--s.iTagStackLen;
				s.SkipWhitespace();
				++s.iTagStackLen;
				s.TagStack[s.iTagStackLen] = "ANNOTATIONS";
				s.EnsureLeft(13);
				if(*(ushort*)&s.pCurrent[s.iCurrent] == '<' && *(ushort*)&s.pCurrent[s.iCurrent+(3)] == 'N' && ((*(ulong*)&s.pCurrent[s.iCurrent+(1)] ^ (22236858172702785L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(5)] ^ (20548034081390676L)) | (*(uint*)&s.pCurrent[s.iCurrent+(9)] ^ (5111887u)) | (uint)(*(ushort*)&s.pCurrent[s.iCurrent+(11)] ^ 'S')) == 0  && s.EnoughLeft(12))
				{
					s.iCurrent += 12;
					bool bScanEndANNOTATIONS;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndANNOTATIONS);
					if(bScanEndANNOTATIONS)
					{
						s.EnsureLeft(14);
						if(((*(uint*)&s.pCurrent[s.iCurrent] ^ ('<' | ('/' << 16))) | (*(ulong*)&s.pCurrent[s.iCurrent+(2)] ^ (22236858172702785L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(6)] ^ (20548034081390676L)) | (*(uint*)&s.pCurrent[s.iCurrent+(10)] ^ (5111887u)) | (uint)(*(ushort*)&s.pCurrent[s.iCurrent+(12)] ^ 'S')) != 0)
						{
							s.ScanCloseTag("ANNOTATIONS");
						}
						s.iCurrent += 13;
						if(*(ushort*)&s.pCurrent[s.iCurrent] == '>')
						{
							++s.iCurrent;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
				}
				--s.iTagStackLen;
				s.SkipWhitespace();
				++s.iTagStackLen;
				s.TagStack[s.iTagStackLen] = "VARIATION-POINT";
				s.EnsureLeft(17);
				if(*(ushort*)&s.pCurrent[s.iCurrent] == '<' && *(ushort*)&s.pCurrent[s.iCurrent+(3)] == 'R' && ((*(ulong*)&s.pCurrent[s.iCurrent+(1)] ^ (20548025491456086L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(5)] ^ (22236836698259521L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(9)] ^ (22236866760474702L)) | (*(uint*)&s.pCurrent[s.iCurrent+(13)] ^ (5111881u)) | (uint)(*(ushort*)&s.pCurrent[s.iCurrent+(15)] ^ 'T')) == 0  && s.EnoughLeft(16))
				{
					s.iCurrent += 16;
					bool bScanEndVARIATION_POINT;
					// The fully qualified name selects the type ValreRex.ASLL.VARIATION_POINT,
					// which this class also uses as a property name.
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bScanEndVARIATION_POINT);
					if(bScanEndVARIATION_POINT)
					{
						s.EnsureLeft(18);
						if(((*(uint*)&s.pCurrent[s.iCurrent] ^ ('<' | ('/' << 16))) | (*(ulong*)&s.pCurrent[s.iCurrent+(2)] ^ (20548025491456086L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(6)] ^ (22236836698259521L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(10)] ^ (22236866760474702L)) | (*(uint*)&s.pCurrent[s.iCurrent+(14)] ^ (5111881u)) | (uint)(*(ushort*)&s.pCurrent[s.iCurrent+(16)] ^ 'T')) != 0)
						{
							s.ScanCloseTag("VARIATION-POINT");
						}
						s.iCurrent += 17;
						if(*(ushort*)&s.pCurrent[s.iCurrent] == '>')
						{
							++s.iCurrent;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
				}
				--s.iTagStackLen;
				s.SkipWhitespace();
				++s.iTagStackLen;
				s.TagStack[s.iTagStackLen] = "DEF-CALPRM-SET";
				s.EnsureLeft(16);
				// DEF-, REF-, IN-, OUT-MEASURMENT-, LOC- and OUT-MEASUREMENT- sets all parse into
				// MC_FUNCTION_DATA_REF_SET; only the tag and the target field differ.
				if(*(ushort*)&s.pCurrent[s.iCurrent] == '<' && *(ushort*)&s.pCurrent[s.iCurrent+(3)] == 'F' && ((*(ulong*)&s.pCurrent[s.iCurrent+(1)] ^ (12666674604212292L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(5)] ^ (22518324558626883L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(9)] ^ (23362616345559122L)) | (*(uint*)&s.pCurrent[s.iCurrent+(13)] ^ (5505093u))) == 0  && s.EnoughLeft(15))
				{
					s.iCurrent += 15;
					bool bScanEndDEF_CALPRM_SET;
					o.m_DEF_CALPRM_SET = MC_FUNCTION_DATA_REF_SET.FromXml(s, out bScanEndDEF_CALPRM_SET);
					if(bScanEndDEF_CALPRM_SET)
					{
						s.EnsureLeft(17);
						if(((*(uint*)&s.pCurrent[s.iCurrent] ^ ('<' | ('/' << 16))) | (*(ulong*)&s.pCurrent[s.iCurrent+(2)] ^ (12666674604212292L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(6)] ^ (22518324558626883L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(10)] ^ (23362616345559122L)) | (*(uint*)&s.pCurrent[s.iCurrent+(14)] ^ (5505093u))) != 0)
						{
							s.ScanCloseTag("DEF-CALPRM-SET");
						}
						s.iCurrent += 16;
						if(*(ushort*)&s.pCurrent[s.iCurrent] == '>')
						{
							++s.iCurrent;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
				}
				--s.iTagStackLen;
				s.SkipWhitespace();
				++s.iTagStackLen;
				s.TagStack[s.iTagStackLen] = "REF-CALPRM-SET";
				s.EnsureLeft(16);
				// Same comparison as DEF-CALPRM-SET except for the first constant, since the two
				// names differ only in their first letter.
				if(*(ushort*)&s.pCurrent[s.iCurrent] == '<' && *(ushort*)&s.pCurrent[s.iCurrent+(3)] == 'F' && ((*(ulong*)&s.pCurrent[s.iCurrent+(1)] ^ (12666674604212306L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(5)] ^ (22518324558626883L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(9)] ^ (23362616345559122L)) | (*(uint*)&s.pCurrent[s.iCurrent+(13)] ^ (5505093u))) == 0  && s.EnoughLeft(15))
				{
					s.iCurrent += 15;
					bool bScanEndREF_CALPRM_SET;
					o.m_REF_CALPRM_SET = MC_FUNCTION_DATA_REF_SET.FromXml(s, out bScanEndREF_CALPRM_SET);
					if(bScanEndREF_CALPRM_SET)
					{
						s.EnsureLeft(17);
						if(((*(uint*)&s.pCurrent[s.iCurrent] ^ ('<' | ('/' << 16))) | (*(ulong*)&s.pCurrent[s.iCurrent+(2)] ^ (12666674604212306L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(6)] ^ (22518324558626883L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(10)] ^ (23362616345559122L)) | (*(uint*)&s.pCurrent[s.iCurrent+(14)] ^ (5505093u))) != 0)
						{
							s.ScanCloseTag("REF-CALPRM-SET");
						}
						s.iCurrent += 16;
						if(*(ushort*)&s.pCurrent[s.iCurrent] == '>')
						{
							++s.iCurrent;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
				}
				--s.iTagStackLen;
				s.SkipWhitespace();
				++s.iTagStackLen;
				s.TagStack[s.iTagStackLen] = "IN-MEASUREMENT-SET";
				s.EnsureLeft(20);
				if(*(ushort*)&s.pCurrent[s.iCurrent] == '<' && *(ushort*)&s.pCurrent[s.iCurrent+(3)] == '-' && ((*(ulong*)&s.pCurrent[s.iCurrent+(1)] ^ (21673766485360713L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(5)] ^ (23925729506951237L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(9)] ^ (19422104110039122L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(13)] ^ (23362616346017870L)) | (*(uint*)&s.pCurrent[s.iCurrent+(17)] ^ (5505093u))) == 0  && s.EnoughLeft(19))
				{
					s.iCurrent += 19;
					bool bScanEndIN_MEASUREMENT_SET;
					o.m_IN_MEASUREMENT_SET = MC_FUNCTION_DATA_REF_SET.FromXml(s, out bScanEndIN_MEASUREMENT_SET);
					if(bScanEndIN_MEASUREMENT_SET)
					{
						s.EnsureLeft(21);
						if(((*(uint*)&s.pCurrent[s.iCurrent] ^ ('<' | ('/' << 16))) | (*(ulong*)&s.pCurrent[s.iCurrent+(2)] ^ (21673766485360713L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(6)] ^ (23925729506951237L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(10)] ^ (19422104110039122L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(14)] ^ (23362616346017870L)) | (*(uint*)&s.pCurrent[s.iCurrent+(18)] ^ (5505093u))) != 0)
						{
							s.ScanCloseTag("IN-MEASUREMENT-SET");
						}
						s.iCurrent += 20;
						if(*(ushort*)&s.pCurrent[s.iCurrent] == '>')
						{
							++s.iCurrent;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
				}
				--s.iTagStackLen;
				s.SkipWhitespace();
				++s.iTagStackLen;
				s.TagStack[s.iTagStackLen] = "OUT-MEASURMENT-SET";
				s.EnsureLeft(20);
				// OUT-MEASURMENT-SET is read into its own field, apart from OUT-MEASUREMENT-SET,
				// and is tried first. A document holding both fills both only when they come in
				// this order.
				if(*(ushort*)&s.pCurrent[s.iCurrent] == '<' && *(ushort*)&s.pCurrent[s.iCurrent+(3)] == 'T' && ((*(ulong*)&s.pCurrent[s.iCurrent+(1)] ^ (12666734734803023L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(5)] ^ (23362702244380749L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(9)] ^ (19422104110891093L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(13)] ^ (23362616346017870L)) | (*(uint*)&s.pCurrent[s.iCurrent+(17)] ^ (5505093u))) == 0  && s.EnoughLeft(19))
				{
					s.iCurrent += 19;
					bool bScanEndOUT_MEASURMENT_SET;
					o.m_OUT_MEASURMENT_SET = MC_FUNCTION_DATA_REF_SET.FromXml(s, out bScanEndOUT_MEASURMENT_SET);
					if(bScanEndOUT_MEASURMENT_SET)
					{
						s.EnsureLeft(21);
						if(((*(uint*)&s.pCurrent[s.iCurrent] ^ ('<' | ('/' << 16))) | (*(ulong*)&s.pCurrent[s.iCurrent+(2)] ^ (12666734734803023L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(6)] ^ (23362702244380749L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(10)] ^ (19422104110891093L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(14)] ^ (23362616346017870L)) | (*(uint*)&s.pCurrent[s.iCurrent+(18)] ^ (5505093u))) != 0)
						{
							s.ScanCloseTag("OUT-MEASURMENT-SET");
						}
						s.iCurrent += 20;
						if(*(ushort*)&s.pCurrent[s.iCurrent] == '>')
						{
							++s.iCurrent;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
				}
				--s.iTagStackLen;
				s.SkipWhitespace();
				++s.iTagStackLen;
				s.TagStack[s.iTagStackLen] = "LOC-MEASUREMENT-SET";
				s.EnsureLeft(21);
				if(*(ushort*)&s.pCurrent[s.iCurrent] == '<' && *(ushort*)&s.pCurrent[s.iCurrent+(3)] == 'C' && ((*(ulong*)&s.pCurrent[s.iCurrent+(1)] ^ (12666661719965772L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(5)] ^ (23362702244380749L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(9)] ^ (21673869564837973L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(13)] ^ (12666734734344261L)) | (*(uint*)&s.pCurrent[s.iCurrent+(17)] ^ (4522067u)) | (uint)(*(ushort*)&s.pCurrent[s.iCurrent+(19)] ^ 'T')) == 0  && s.EnoughLeft(20))
				{
					s.iCurrent += 20;
					bool bScanEndLOC_MEASUREMENT_SET;
					o.m_LOC_MEASUREMENT_SET = MC_FUNCTION_DATA_REF_SET.FromXml(s, out bScanEndLOC_MEASUREMENT_SET);
					if(bScanEndLOC_MEASUREMENT_SET)
					{
						s.EnsureLeft(22);
						if(((*(uint*)&s.pCurrent[s.iCurrent] ^ ('<' | ('/' << 16))) | (*(ulong*)&s.pCurrent[s.iCurrent+(2)] ^ (12666661719965772L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(6)] ^ (23362702244380749L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(10)] ^ (21673869564837973L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(14)] ^ (12666734734344261L)) | (*(uint*)&s.pCurrent[s.iCurrent+(18)] ^ (4522067u)) | (uint)(*(ushort*)&s.pCurrent[s.iCurrent+(20)] ^ 'T')) != 0)
						{
							s.ScanCloseTag("LOC-MEASUREMENT-SET");
						}
						s.iCurrent += 21;
						if(*(ushort*)&s.pCurrent[s.iCurrent] == '>')
						{
							++s.iCurrent;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
				}
				--s.iTagStackLen;
				s.SkipWhitespace();
				++s.iTagStackLen;
				s.TagStack[s.iTagStackLen] = "OUT-MEASUREMENT-SET";
				s.EnsureLeft(21);
				// OUT-MEASUREMENT-SET has 19 characters, so the open advance is 20 and the close
				// advance is 21.
				if(*(ushort*)&s.pCurrent[s.iCurrent] == '<' && *(ushort*)&s.pCurrent[s.iCurrent+(3)] == 'T' && ((*(ulong*)&s.pCurrent[s.iCurrent+(1)] ^ (12666734734803023L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(5)] ^ (23362702244380749L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(9)] ^ (21673869564837973L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(13)] ^ (12666734734344261L)) | (*(uint*)&s.pCurrent[s.iCurrent+(17)] ^ (4522067u)) | (uint)(*(ushort*)&s.pCurrent[s.iCurrent+(19)] ^ 'T')) == 0  && s.EnoughLeft(20))
				{
					s.iCurrent += 20;
					bool bScanEndOUT_MEASUREMENT_SET;
					o.m_OUT_MEASUREMENT_SET = MC_FUNCTION_DATA_REF_SET.FromXml(s, out bScanEndOUT_MEASUREMENT_SET);
					if(bScanEndOUT_MEASUREMENT_SET)
					{
						s.EnsureLeft(22);
						if(((*(uint*)&s.pCurrent[s.iCurrent] ^ ('<' | ('/' << 16))) | (*(ulong*)&s.pCurrent[s.iCurrent+(2)] ^ (12666734734803023L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(6)] ^ (23362702244380749L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(10)] ^ (21673869564837973L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(14)] ^ (12666734734344261L)) | (*(uint*)&s.pCurrent[s.iCurrent+(18)] ^ (4522067u)) | (uint)(*(ushort*)&s.pCurrent[s.iCurrent+(20)] ^ 'T')) != 0)
						{
							s.ScanCloseTag("OUT-MEASUREMENT-SET");
						}
						s.iCurrent += 21;
						if(*(ushort*)&s.pCurrent[s.iCurrent] == '>')
						{
							++s.iCurrent;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
				}
				--s.iTagStackLen;
				s.SkipWhitespace();
				++s.iTagStackLen;
				s.TagStack[s.iTagStackLen] = "SUB-FUNCTION-REFS";
				s.EnsureLeft(19);
				// SUB-FUNCTION-REFS is the last child tried; anything after it is left for the
				// caller.
				if(*(ushort*)&s.pCurrent[s.iCurrent] == '<' && *(ushort*)&s.pCurrent[s.iCurrent+(3)] == 'B' && ((*(ulong*)&s.pCurrent[s.iCurrent+(1)] ^ (12666657425391699L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(5)] ^ (18859158452633670L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(9)] ^ (21955387490631764L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(13)] ^ (19703544727863341L)) | (uint)(*(ushort*)&s.pCurrent[s.iCurrent+(17)] ^ 'S')) == 0  && s.EnoughLeft(18))
				{
					s.iCurrent += 18;
					bool bScanEndSUB_FUNCTION_REFS;
					o.m_SUB_FUNCTION_REFS = MC_FUNCTIONSUB_FUNCTION_REFS.FromXml(s, out bScanEndSUB_FUNCTION_REFS);
					if(bScanEndSUB_FUNCTION_REFS)
					{
						s.EnsureLeft(20);
						if(((*(uint*)&s.pCurrent[s.iCurrent] ^ ('<' | ('/' << 16))) | (*(ulong*)&s.pCurrent[s.iCurrent+(2)] ^ (12666657425391699L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(6)] ^ (18859158452633670L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(10)] ^ (21955387490631764L)) | (*(ulong*)&s.pCurrent[s.iCurrent+(14)] ^ (19703544727863341L)) | (uint)(*(ushort*)&s.pCurrent[s.iCurrent+(18)] ^ 'S')) != 0)
						{
							s.ScanCloseTag("SUB-FUNCTION-REFS");
						}
						s.iCurrent += 19;
						if(*(ushort*)&s.pCurrent[s.iCurrent] == '>')
						{
							++s.iCurrent;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
				}
				// After the last pop, the tag stack is back at the depth it had on entry, and
				// whitespace before the caller's close tag is consumed.
				--s.iTagStackLen;
				s.SkipWhitespace();
			}
			else
			{
				// For a self-closed element, only the whitespace after it is skipped.
				s.SkipWhitespace();
			}
			
			// The new object goes to the caller; the reader is not disposed here and stays
			// positioned for the caller.
			return o;
		}
		/// <summary>
		/// Leaves every member null; FromXml fills them from the input.
		/// </summary>
		public MC_FUNCTION()
		{}
	}
}
