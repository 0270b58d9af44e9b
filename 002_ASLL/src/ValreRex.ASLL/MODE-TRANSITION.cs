/*
 * Serializes and parses one mode transition element as XML text, and the writer and the reader
 * share one fixed child order. ToXml calls ToFile, which writes the start tag with optional S, T
 * and UUID attributes, then writes each non-null child through that child's own ToXml. The public
 * FromXml wraps a string in a scanner and passes it to the internal FromXml. That method reads the
 * attributes in any order, then reads the children strictly in the written order: SHORT-NAME is
 * required and the others are optional. Every child parser moves the shared scanner position
 * iScan, and the parent keeps iCurTagDepth and sTagPath in step around each child.
 */
using CXmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_TRANSITION;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class MODE_TRANSITION : ARIdentifiable
	{
        /// <summary>
        /// Optional child, written and read between SHORT-NAME and LONG-NAME; null means the
        /// element is absent.
        /// </summary>
        protected MODE_TRANSITIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Optional reference child, written and read after ANNOTATIONS and before EXITED-MODE-REF;
        /// null means it is absent.
        /// </summary>
        protected MODE_TRANSITIONENTERED_MODE_REF m_ENTERED_MODE_REF;
        /// <summary>
        /// Optional reference child and the last element inside the tag; null means it is absent.
        /// </summary>
        protected MODE_TRANSITIONEXITED_MODE_REF m_EXITED_MODE_REF;

        public MODE_TRANSITIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public MODE_TRANSITIONENTERED_MODE_REF ENTERED_MODE_REF
        {
            get { return m_ENTERED_MODE_REF; }
            set { m_ENTERED_MODE_REF = value; }
        }

        public MODE_TRANSITIONEXITED_MODE_REF EXITED_MODE_REF
        {
            get { return m_EXITED_MODE_REF; }
            set { m_EXITED_MODE_REF = value; }
        }

		/// <summary>
		/// Public entry for writing. It runs LicenseGuard.Check first, then ToFile, then ends the
		/// output with a line break after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseGuard.Check();
			ToFile(sbXml, sTag, sType);
			sbXml.Write((char)'\r', (char)'\n');
		}

		internal void ToFile(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to Reserve: fixed overheads plus sTag's length, plus eight per
			// character of each non-null attribute. For example, sTag "MODE-TRANSITION" (15
			// characters), S and T null and a 36-character UUID give 5+15+5+0+5+0+8+288+15+12 =
			// 353.
			int tagLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 15 + 12;
			sbXml.Reserve((uint)tagLength);
			sbXml.Write("<");
			sbXml.Write(sTag);

			// The xsi:type attribute is written only when the caller's expected type differs from
			// MODE-TRANSITION, so a reader that expects a base type can still tell the concrete
			// type.
			if (sType != "MODE-TRANSITION")
				sbXml.Write(" xsi:type=\"MODE-TRANSITION\"");

			// A null attribute is left out entirely; a non-null value goes through WriteEscaped so
			// that its characters cannot break the quoted attribute.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('\"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('\"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscaped(m_UUID);
				sbXml.Write('\"');
			}
			// Closes the start tag and starts a new line before the children.
			sbXml.Write('>', '\r', '\n');

			// Children are written in this fixed order, and FromXml reads them in the same order.
			// Moving a block here without also moving it there makes the written output unreadable
			// by this class.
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

			// The two reference children come last; each passes its own element type name as the
			// second argument.
			if (m_ENTERED_MODE_REF != null)
				m_ENTERED_MODE_REF.ToXml(sbXml, "ENTERED-MODE-REF", "MODE-TRANSITIONENTERED-MODE-REF");

			if (m_EXITED_MODE_REF != null)
				m_EXITED_MODE_REF.ToXml(sbXml, "EXITED-MODE-REF", "MODE-TRANSITIONEXITED-MODE-REF");

			// EndTag closes the element opened with sTag, whether or not any children were
			// written.
			sbXml.EndTag(sTag);
		}

		/// <summary>
		/// Parses a whole string whose root element is expected to be MODE-TRANSITION. The end-tag
		/// flag from the internal overload is dropped here.
		/// </summary>
		public static new MODE_TRANSITION FromXml(string sXml)
		{
			LicenseGuard.Check();
			// The using block disposes the scanner even when parsing throws XmlScanException.
			using (CXmlScan xs = new CXmlScan(sXml,"MODE-TRANSITION",false))
			{
				bool bScanEndTag;
				return FromXml(xs, out bScanEndTag);
			}
		}

		/// <summary>
		/// Internal parser, entered with iScan just past the element name. bScanEndTag tells the
		/// caller whether a separate closing tag must now be matched.
		/// </summary>
		internal unsafe new static MODE_TRANSITION FromXml(CXmlScan xs, out bool bScanEndTag)
		{
			// One flag per known attribute records whether that attribute has already been read,
			// so that a repeat can be rejected.
			MODE_TRANSITION rValue = new MODE_TRANSITION();
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// Reads attributes until the start tag ends. Each pass skips whitespace, ensures
			// enough buffered bytes, then tests S, T and UUID in turn, and steps over any other
			// attribute with JumpOverAttribute.
			while (true)
			{
				xs.SkipDelimiters();
				xs.CheckBufferLength(5);
				// The test compares the name's bytes plus one following byte, so a longer
				// attribute name that only starts the same way falls through to the later tests.
				xs.sCurTag = "S"; if (xs.lpBuf[xs.iScan] == 83 && xs.lpBuf[xs.iScan + 1] == 61)
				{
					xs.iScan += 2;
					// A second occurrence of the same attribute fails with XmlTagDoubleUsed at the
					// current depth instead of overwriting the first value.
					if (bS)
					{
						throw new XmlScanException(Error.XmlTagDoubleUsed, "S", (uint)xs.iCurTagDepth);
					}
					// GetParameter reads the quoted value and leaves iScan after it, ready for the
					// next pass.
					rValue.m_S = xs.GetParameter();
					bS = true;
				}
				else { xs.sCurTag = "T"; if (xs.lpBuf[xs.iScan] == 84 && xs.lpBuf[xs.iScan + 1] == 61)
				{
					xs.iScan += 2;
					if (bT)
					{
						throw new XmlScanException(Error.XmlTagDoubleUsed, "T", (uint)xs.iCurTagDepth);
					}
					rValue.m_T = xs.GetParameter();
					bT = true;
				}
				else { xs.sCurTag = "UUID"; if (xs.lpBuf[xs.iScan] == 85 && xs.lpBuf[xs.iScan + 1] == 85 && xs.lpBuf[xs.iScan + 2] == 73 && xs.lpBuf[xs.iScan + 3] == 68 && xs.lpBuf[xs.iScan + 4] == 61)
				{
					// UUID has a longer name, so five bytes are consumed here instead of two.
					xs.iScan += 5;
					if (bUUID)
					{
						throw new XmlScanException(Error.XmlTagDoubleUsed, "UUID", (uint)xs.iCurTagDepth);
					}
					rValue.m_UUID = xs.GetParameter();
					bUUID = true;
				}
				else { if (xs.lpBuf[xs.iScan] == 62 || xs.lpBuf[xs.iScan] == 47 && xs.lpBuf[xs.iScan + 1] == 62) { break; }; xs.JumpOverAttribute();
				} } } }
			// Reached only through the break, on either the single-byte or the two-byte ending of
			// the start tag.
			xs.sCurTag = null;
			bScanEndTag = true;
			// The single-byte ending means children may follow, so bScanEndTag stays true and that
			// byte is consumed.
			if (xs.lpBuf[xs.iScan] == 62)
			{
				++xs.iScan;
			}
			else
			{
				// On the two-byte ending, IsClosingXmlToken decides the flag; when it is false, no
				// children are parsed and the caller is told not to look for a closing tag.
				bScanEndTag = xs.IsClosingXmlToken();
			}
			// Every child below follows the same pattern: push the depth and record the name in
			// sTagPath, match the start name, let the child's FromXml parse it, match the closing
			// name if the child asks for one, then pop the depth.
			if (bScanEndTag)
			{
				xs.SkipDelimiters();
				// Depth and path are set before matching, so the depth passed to any
				// XmlScanException refers to this child.
				++xs.iCurTagDepth;
				xs.sTagPath[xs.iCurTagDepth] = "SHORT-NAME";
				// Requests 12 bytes, one more than the 11 compared, before any byte is indexed.
				// FitsBuffer confirms the match lies within the buffer.
				xs.CheckBufferLength(12);
				if (xs.lpBuf[xs.iScan] == 60 && xs.lpBuf[xs.iScan+1] == 83 && xs.lpBuf[xs.iScan+2] == 72 && xs.lpBuf[xs.iScan+3] == 79 && xs.lpBuf[xs.iScan+4] == 82 && xs.lpBuf[xs.iScan+5] == 84 && xs.lpBuf[xs.iScan+6] == 45 && xs.lpBuf[xs.iScan+7] == 78 && xs.lpBuf[xs.iScan+8] == 65 && xs.lpBuf[xs.iScan+9] == 77 && xs.lpBuf[xs.iScan+10] == 69 && xs.FitsBuffer(11U))
				{
					xs.iScan += 11U;
					bool bSHORT_NAME_Scanned;
					// The child parser starts just past the name and may stop either after a
					// self-closing tag or before its closing tag.
					rValue.m_SHORT_NAME = IDENTIFIER.FromXml(xs, out bSHORT_NAME_Scanned);
					// The closing tag is matched only when the child reports that content followed
					// its start tag.
					if (bSHORT_NAME_Scanned)
					{
						xs.CheckBufferLength(13);
						// If the bytes differ from the closing SHORT-NAME token,
						// CheckExpectedEndToken is called with the expected name.
						if (xs.lpBuf[xs.iScan] != 60 || xs.lpBuf[xs.iScan+1] != 47 || xs.lpBuf[xs.iScan+2] != 83 || xs.lpBuf[xs.iScan+3] != 72 || xs.lpBuf[xs.iScan+4] != 79 || xs.lpBuf[xs.iScan+5] != 82 || xs.lpBuf[xs.iScan+6] != 84 || xs.lpBuf[xs.iScan+7] != 45 || xs.lpBuf[xs.iScan+8] != 78 || xs.lpBuf[xs.iScan+9] != 65 || xs.lpBuf[xs.iScan+10] != 77 || xs.lpBuf[xs.iScan+11] != 69)
						{
							xs.CheckExpectedEndToken("SHORT-NAME");
						}
						// Skips the closing name. Any byte that does not immediately end the tag
						// is passed to ScanTillEndOfXmlTag.
						xs.iScan += 12;
						
						if (xs.lpBuf[xs.iScan] == 62)
						{
							++xs.iScan;
						}
						else
						{
							xs.ScanTillEndOfXmlTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the one required child: if anything else comes first, parsing
					// fails with XmlExpectedStartTag.
					throw new XmlScanException(Error.XmlExpectedStartTag, "SHORT-NAME", (uint)xs.iCurTagDepth);
				}
				// Pops the depth before skipping whitespace, then pushes it again for the next
				// candidate child.
				--xs.iCurTagDepth;
				xs.SkipDelimiters();
				++xs.iCurTagDepth;
				xs.sTagPath[xs.iCurTagDepth] = "SHORT-NAME-FRAGMENTS";
				xs.CheckBufferLength(22);
				// Optional child. If it does not match, iScan is left unchanged and the field
				// stays null, so the same position is then tested against LONG-NAME.
				if (xs.lpBuf[xs.iScan] == 60 && xs.lpBuf[xs.iScan+1] == 83 && xs.lpBuf[xs.iScan+2] == 72 && xs.lpBuf[xs.iScan+3] == 79 && xs.lpBuf[xs.iScan+4] == 82 && xs.lpBuf[xs.iScan+5] == 84 && xs.lpBuf[xs.iScan+6] == 45 && xs.lpBuf[xs.iScan+7] == 78 && xs.lpBuf[xs.iScan+8] == 65 && xs.lpBuf[xs.iScan+9] == 77 && xs.lpBuf[xs.iScan+10] == 69 && xs.lpBuf[xs.iScan+11] == 45 && xs.lpBuf[xs.iScan+12] == 70 && xs.lpBuf[xs.iScan+13] == 82 && xs.lpBuf[xs.iScan+14] == 65 && xs.lpBuf[xs.iScan+15] == 71 && xs.lpBuf[xs.iScan+16] == 77 && xs.lpBuf[xs.iScan+17] == 69 && xs.lpBuf[xs.iScan+18] == 78 && xs.lpBuf[xs.iScan+19] == 84 && xs.lpBuf[xs.iScan+20] == 83 && xs.FitsBuffer(21U))
				{
					xs.iScan += 21U;
					bool bSHORT_NAME_FRAGMENTS_Scanned;
					rValue.m_SHORT_NAME_FRAGMENTS = MODE_TRANSITIONSHORT_NAME_FRAGMENTS.FromXml(xs, out bSHORT_NAME_FRAGMENTS_Scanned);
					if (bSHORT_NAME_FRAGMENTS_Scanned)
					{
						xs.CheckBufferLength(23);
						if (xs.lpBuf[xs.iScan] != 60 || xs.lpBuf[xs.iScan+1] != 47 || xs.lpBuf[xs.iScan+2] != 83 || xs.lpBuf[xs.iScan+3] != 72 || xs.lpBuf[xs.iScan+4] != 79 || xs.lpBuf[xs.iScan+5] != 82 || xs.lpBuf[xs.iScan+6] != 84 || xs.lpBuf[xs.iScan+7] != 45 || xs.lpBuf[xs.iScan+8] != 78 || xs.lpBuf[xs.iScan+9] != 65 || xs.lpBuf[xs.iScan+10] != 77 || xs.lpBuf[xs.iScan+11] != 69 || xs.lpBuf[xs.iScan+12] != 45 || xs.lpBuf[xs.iScan+13] != 70 || xs.lpBuf[xs.iScan+14] != 82 || xs.lpBuf[xs.iScan+15] != 65 || xs.lpBuf[xs.iScan+16] != 71 || xs.lpBuf[xs.iScan+17] != 77 || xs.lpBuf[xs.iScan+18] != 69 || xs.lpBuf[xs.iScan+19] != 78 || xs.lpBuf[xs.iScan+20] != 84 || xs.lpBuf[xs.iScan+21] != 83)
						{
							xs.CheckExpectedEndToken("SHORT-NAME-FRAGMENTS");
						}
						xs.iScan += 22U;
						
						if (xs.lpBuf[xs.iScan] == 62)
						{
							++xs.iScan;
						}
						else
						{
							xs.ScanTillEndOfXmlTag();
						}
					}
				}
				--xs.iCurTagDepth;
				xs.SkipDelimiters();
				++xs.iCurTagDepth;
				xs.sTagPath[xs.iCurTagDepth] = "LONG-NAME";
				xs.CheckBufferLength(11);
				if (xs.lpBuf[xs.iScan] == 60 && xs.lpBuf[xs.iScan+1] == 76 && xs.lpBuf[xs.iScan+2] == 79 && xs.lpBuf[xs.iScan+3] == 78 && xs.lpBuf[xs.iScan+4] == 71 && xs.lpBuf[xs.iScan+5] == 45 && xs.lpBuf[xs.iScan+6] == 78 && xs.lpBuf[xs.iScan+7] == 65 && xs.lpBuf[xs.iScan+8] == 77 && xs.lpBuf[xs.iScan+9] == 69 && xs.FitsBuffer(10U))
				{
					xs.iScan += 10U;
					bool bLONG_NAME_Scanned;
					// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS each
					// repeat the optional pattern, only with their own name lengths and child
					// types.
					rValue.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(xs, out bLONG_NAME_Scanned);
					if (bLONG_NAME_Scanned)
					{
						xs.CheckBufferLength(12);
						if (xs.lpBuf[xs.iScan] != 60 || xs.lpBuf[xs.iScan+1] != 47 || xs.lpBuf[xs.iScan+2] != 76 || xs.lpBuf[xs.iScan+3] != 79 || xs.lpBuf[xs.iScan+4] != 78 || xs.lpBuf[xs.iScan+5] != 71 || xs.lpBuf[xs.iScan+6] != 45 || xs.lpBuf[xs.iScan+7] != 78 || xs.lpBuf[xs.iScan+8] != 65 || xs.lpBuf[xs.iScan+9] != 77 || xs.lpBuf[xs.iScan+10] != 69)
						{
							xs.CheckExpectedEndToken("LONG-NAME");
						}
						xs.iScan += 11U;
						
						if (xs.lpBuf[xs.iScan] == 62)
						{
							++xs.iScan;
						}
						else
						{
							xs.ScanTillEndOfXmlTag();
						}
					}
				}
				--xs.iCurTagDepth;
				xs.SkipDelimiters();
				++xs.iCurTagDepth;
				xs.sTagPath[xs.iCurTagDepth] = "DESC";
				xs.CheckBufferLength(6);
				if (xs.lpBuf[xs.iScan] == 60 && xs.lpBuf[xs.iScan+1] == 68 && xs.lpBuf[xs.iScan+2] == 69 && xs.lpBuf[xs.iScan+3] == 83 && xs.lpBuf[xs.iScan+4] == 67 && xs.FitsBuffer(5U))
				{
					xs.iScan += 5U;
					bool bDESC_Scanned;
					rValue.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(xs, out bDESC_Scanned);
					if (bDESC_Scanned)
					{
						xs.CheckBufferLength(7);
						if (xs.lpBuf[xs.iScan] != 60 || xs.lpBuf[xs.iScan+1] != 47 || xs.lpBuf[xs.iScan+2] != 68 || xs.lpBuf[xs.iScan+3] != 69 || xs.lpBuf[xs.iScan+4] != 83 || xs.lpBuf[xs.iScan+5] != 67)
						{
							xs.CheckExpectedEndToken("DESC");
						}
						xs.iScan += 6U;
						
						if (xs.lpBuf[xs.iScan] == 62)
						{
							++xs.iScan;
						}
						else
						{
							xs.ScanTillEndOfXmlTag();
						}
					}
				}
				--xs.iCurTagDepth;
				xs.SkipDelimiters();
				++xs.iCurTagDepth;
				xs.sTagPath[xs.iCurTagDepth] = "CATEGORY";
				xs.CheckBufferLength(10);
				if (xs.lpBuf[xs.iScan] == 60 && xs.lpBuf[xs.iScan+1] == 67 && xs.lpBuf[xs.iScan+2] == 65 && xs.lpBuf[xs.iScan+3] == 84 && xs.lpBuf[xs.iScan+4] == 69 && xs.lpBuf[xs.iScan+5] == 71 && xs.lpBuf[xs.iScan+6] == 79 && xs.lpBuf[xs.iScan+7] == 82 && xs.lpBuf[xs.iScan+8] == 89 && xs.FitsBuffer(9U))
				{
					xs.iScan += 9U;
					bool bCATEGORY_Scanned;
					rValue.m_CATEGORY = CATEGORY_STRING.FromXml(xs, out bCATEGORY_Scanned);
					if (bCATEGORY_Scanned)
					{
						xs.CheckBufferLength(11);
						if (xs.lpBuf[xs.iScan] != 60 || xs.lpBuf[xs.iScan+1] != 47 || xs.lpBuf[xs.iScan+2] != 67 || xs.lpBuf[xs.iScan+3] != 65 || xs.lpBuf[xs.iScan+4] != 84 || xs.lpBuf[xs.iScan+5] != 69 || xs.lpBuf[xs.iScan+6] != 71 || xs.lpBuf[xs.iScan+7] != 79 || xs.lpBuf[xs.iScan+8] != 82 || xs.lpBuf[xs.iScan+9] != 89)
						{
							xs.CheckExpectedEndToken("CATEGORY");
						}
						xs.iScan += 10U;
						
						if (xs.lpBuf[xs.iScan] == 62)
						{
							++xs.iScan;
						}
						else
						{
							xs.ScanTillEndOfXmlTag();
						}
					}
				}
				--xs.iCurTagDepth;
				xs.SkipDelimiters();
				++xs.iCurTagDepth;
				xs.sTagPath[xs.iCurTagDepth] = "ADMIN-DATA";
				xs.CheckBufferLength(12);
				if (xs.lpBuf[xs.iScan] == 60 && xs.lpBuf[xs.iScan+1] == 65 && xs.lpBuf[xs.iScan+2] == 68 && xs.lpBuf[xs.iScan+3] == 77 && xs.lpBuf[xs.iScan+4] == 73 && xs.lpBuf[xs.iScan+5] == 78 && xs.lpBuf[xs.iScan+6] == 45 && xs.lpBuf[xs.iScan+7] == 68 && xs.lpBuf[xs.iScan+8] == 65 && xs.lpBuf[xs.iScan+9] == 84 && xs.lpBuf[xs.iScan+10] == 65 && xs.FitsBuffer(11U))
				{
					xs.iScan += 11U;
					bool bADMIN_DATA_Scanned;
					// The fully qualified type name is used because the field and the type share
					// the name ADMIN_DATA.
					rValue.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(xs, out bADMIN_DATA_Scanned);
					if (bADMIN_DATA_Scanned)
					{
						xs.CheckBufferLength(13);
						if (xs.lpBuf[xs.iScan] != 60 || xs.lpBuf[xs.iScan+1] != 47 || xs.lpBuf[xs.iScan+2] != 65 || xs.lpBuf[xs.iScan+3] != 68 || xs.lpBuf[xs.iScan+4] != 77 || xs.lpBuf[xs.iScan+5] != 73 || xs.lpBuf[xs.iScan+6] != 78 || xs.lpBuf[xs.iScan+7] != 45 || xs.lpBuf[xs.iScan+8] != 68 || xs.lpBuf[xs.iScan+9] != 65 || xs.lpBuf[xs.iScan+10] != 84 || xs.lpBuf[xs.iScan+11] != 65)
						{
							xs.CheckExpectedEndToken("ADMIN-DATA");
						}
						xs.iScan += 12;
						
						if (xs.lpBuf[xs.iScan] == 62)
						{
							++xs.iScan;
						}
						else
						{
							xs.ScanTillEndOfXmlTag();
						}
					}
				}
				--xs.iCurTagDepth;
				xs.SkipDelimiters();
				++xs.iCurTagDepth;
				xs.sTagPath[xs.iCurTagDepth] = "INTRODUCTION";
				xs.CheckBufferLength(14);
				if (xs.lpBuf[xs.iScan] == 60 && xs.lpBuf[xs.iScan+1] == 73 && xs.lpBuf[xs.iScan+2] == 78 && xs.lpBuf[xs.iScan+3] == 84 && xs.lpBuf[xs.iScan+4] == 82 && xs.lpBuf[xs.iScan+5] == 79 && xs.lpBuf[xs.iScan+6] == 68 && xs.lpBuf[xs.iScan+7] == 85 && xs.lpBuf[xs.iScan+8] == 67 && xs.lpBuf[xs.iScan+9] == 84 && xs.lpBuf[xs.iScan+10] == 73 && xs.lpBuf[xs.iScan+11] == 79 && xs.lpBuf[xs.iScan+12] == 78 && xs.FitsBuffer(13U))
				{
					xs.iScan += 13U;
					bool bINTRODUCTION_Scanned;
					rValue.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(xs, out bINTRODUCTION_Scanned);
					if (bINTRODUCTION_Scanned)
					{
						xs.CheckBufferLength(15);
						if (xs.lpBuf[xs.iScan] != 60 || xs.lpBuf[xs.iScan+1] != 47 || xs.lpBuf[xs.iScan+2] != 73 || xs.lpBuf[xs.iScan+3] != 78 || xs.lpBuf[xs.iScan+4] != 84 || xs.lpBuf[xs.iScan+5] != 82 || xs.lpBuf[xs.iScan+6] != 79 || xs.lpBuf[xs.iScan+7] != 68 || xs.lpBuf[xs.iScan+8] != 85 || xs.lpBuf[xs.iScan+9] != 67 || xs.lpBuf[xs.iScan+10] != 84 || xs.lpBuf[xs.iScan+11] != 73 || xs.lpBuf[xs.iScan+12] != 79 || xs.lpBuf[xs.iScan+13] != 78)
						{
							xs.CheckExpectedEndToken("INTRODUCTION");
						}
						xs.iScan += 14U;
						
						if (xs.lpBuf[xs.iScan] == 62)
						{
							++xs.iScan;
						}
						else
						{
							xs.ScanTillEndOfXmlTag();
						}
					}
				}
				--xs.iCurTagDepth;
				xs.SkipDelimiters();
				++xs.iCurTagDepth;
				xs.sTagPath[xs.iCurTagDepth] = "ANNOTATIONS";
				xs.CheckBufferLength(13);
				if (xs.lpBuf[xs.iScan] == 60 && xs.lpBuf[xs.iScan+1] == 65 && xs.lpBuf[xs.iScan+2] == 78 && xs.lpBuf[xs.iScan+3] == 78 && xs.lpBuf[xs.iScan+4] == 79 && xs.lpBuf[xs.iScan+5] == 84 && xs.lpBuf[xs.iScan+6] == 65 && xs.lpBuf[xs.iScan+7] == 84 && xs.lpBuf[xs.iScan+8] == 73 && xs.lpBuf[xs.iScan+9] == 79 && xs.lpBuf[xs.iScan+10] == 78 && xs.lpBuf[xs.iScan+11] == 83 && xs.FitsBuffer(12U))
				{
					xs.iScan += 12U;
					bool bANNOTATIONS_Scanned;
					rValue.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(xs, out bANNOTATIONS_Scanned);
					if (bANNOTATIONS_Scanned)
					{
						xs.CheckBufferLength(14);
						if (xs.lpBuf[xs.iScan] != 60 || xs.lpBuf[xs.iScan+1] != 47 || xs.lpBuf[xs.iScan+2] != 65 || xs.lpBuf[xs.iScan+3] != 78 || xs.lpBuf[xs.iScan+4] != 78 || xs.lpBuf[xs.iScan+5] != 79 || xs.lpBuf[xs.iScan+6] != 84 || xs.lpBuf[xs.iScan+7] != 65 || xs.lpBuf[xs.iScan+8] != 84 || xs.lpBuf[xs.iScan+9] != 73 || xs.lpBuf[xs.iScan+10] != 79 || xs.lpBuf[xs.iScan+11] != 78 || xs.lpBuf[xs.iScan+12] != 83)
						{
							xs.CheckExpectedEndToken("ANNOTATIONS");
						}
						xs.iScan += 13U;
						
						if (xs.lpBuf[xs.iScan] == 62)
						{
							++xs.iScan;
						}
						else
						{
							xs.ScanTillEndOfXmlTag();
						}
					}
				}
				--xs.iCurTagDepth;
				xs.SkipDelimiters();
				++xs.iCurTagDepth;
				xs.sTagPath[xs.iCurTagDepth] = "ENTERED-MODE-REF";
				xs.CheckBufferLength(18);
				if (xs.lpBuf[xs.iScan] == 60 && xs.lpBuf[xs.iScan+1] == 69 && xs.lpBuf[xs.iScan+2] == 78 && xs.lpBuf[xs.iScan+3] == 84 && xs.lpBuf[xs.iScan+4] == 69 && xs.lpBuf[xs.iScan+5] == 82 && xs.lpBuf[xs.iScan+6] == 69 && xs.lpBuf[xs.iScan+7] == 68 && xs.lpBuf[xs.iScan+8] == 45 && xs.lpBuf[xs.iScan+9] == 77 && xs.lpBuf[xs.iScan+10] == 79 && xs.lpBuf[xs.iScan+11] == 68 && xs.lpBuf[xs.iScan+12] == 69 && xs.lpBuf[xs.iScan+13] == 45 && xs.lpBuf[xs.iScan+14] == 82 && xs.lpBuf[xs.iScan+15] == 69 && xs.lpBuf[xs.iScan+16] == 70 && xs.FitsBuffer(17U))
				{
					xs.iScan += 17U;
					bool bENTERED_MODE_REF_Scanned;
					// The entered-mode reference is optional. When it is absent, parsing goes on
					// to try the exited-mode reference at the same position.
					rValue.m_ENTERED_MODE_REF = MODE_TRANSITIONENTERED_MODE_REF.FromXml(xs, out bENTERED_MODE_REF_Scanned);
					if (bENTERED_MODE_REF_Scanned)
					{
						xs.CheckBufferLength(19);
						if (xs.lpBuf[xs.iScan] != 60 || xs.lpBuf[xs.iScan+1] != 47 || xs.lpBuf[xs.iScan+2] != 69 || xs.lpBuf[xs.iScan+3] != 78 || xs.lpBuf[xs.iScan+4] != 84 || xs.lpBuf[xs.iScan+5] != 69 || xs.lpBuf[xs.iScan+6] != 82 || xs.lpBuf[xs.iScan+7] != 69 || xs.lpBuf[xs.iScan+8] != 68 || xs.lpBuf[xs.iScan+9] != 45 || xs.lpBuf[xs.iScan+10] != 77 || xs.lpBuf[xs.iScan+11] != 79 || xs.lpBuf[xs.iScan+12] != 68 || xs.lpBuf[xs.iScan+13] != 69 || xs.lpBuf[xs.iScan+14] != 45 || xs.lpBuf[xs.iScan+15] != 82 || xs.lpBuf[xs.iScan+16] != 69 || xs.lpBuf[xs.iScan+17] != 70)
						{
							xs.CheckExpectedEndToken("ENTERED-MODE-REF");
						}
						xs.iScan += 18U;
						
						if (xs.lpBuf[xs.iScan] == 62)
						{
							++xs.iScan;
						}
						else
						{
							xs.ScanTillEndOfXmlTag();
						}
					}
				}
				--xs.iCurTagDepth;
				xs.SkipDelimiters();
				++xs.iCurTagDepth;
				xs.sTagPath[xs.iCurTagDepth] = "EXITED-MODE-REF";
				xs.CheckBufferLength(17);
				if (xs.lpBuf[xs.iScan] == 60 && xs.lpBuf[xs.iScan+1] == 69 && xs.lpBuf[xs.iScan+2] == 88 && xs.lpBuf[xs.iScan+3] == 73 && xs.lpBuf[xs.iScan+4] == 84 && xs.lpBuf[xs.iScan+5] == 69 && xs.lpBuf[xs.iScan+6] == 68 && xs.lpBuf[xs.iScan+7] == 45 && xs.lpBuf[xs.iScan+8] == 77 && xs.lpBuf[xs.iScan+9] == 79 && xs.lpBuf[xs.iScan+10] == 68 && xs.lpBuf[xs.iScan+11] == 69 && xs.lpBuf[xs.iScan+12] == 45 && xs.lpBuf[xs.iScan+13] == 82 && xs.lpBuf[xs.iScan+14] == 69 && xs.lpBuf[xs.iScan+15] == 70 && xs.FitsBuffer(16U))
				{
					xs.iScan += 16U;
					bool bEXITED_MODE_REF_Scanned;
					// Last optional child. Anything still unread after it is left for the caller,
					// which matches this element's closing tag when bScanEndTag is true.
					rValue.m_EXITED_MODE_REF = MODE_TRANSITIONEXITED_MODE_REF.FromXml(xs, out bEXITED_MODE_REF_Scanned);
					if (bEXITED_MODE_REF_Scanned)
					{
						xs.CheckBufferLength(18);
						if (xs.lpBuf[xs.iScan] != 60 || xs.lpBuf[xs.iScan+1] != 47 || xs.lpBuf[xs.iScan+2] != 69 || xs.lpBuf[xs.iScan+3] != 88 || xs.lpBuf[xs.iScan+4] != 73 || xs.lpBuf[xs.iScan+5] != 84 || xs.lpBuf[xs.iScan+6] != 69 || xs.lpBuf[xs.iScan+7] != 68 || xs.lpBuf[xs.iScan+8] != 45 || xs.lpBuf[xs.iScan+9] != 77 || xs.lpBuf[xs.iScan+10] != 79 || xs.lpBuf[xs.iScan+11] != 68 || xs.lpBuf[xs.iScan+12] != 69 || xs.lpBuf[xs.iScan+13] != 45 || xs.lpBuf[xs.iScan+14] != 82 || xs.lpBuf[xs.iScan+15] != 69 || xs.lpBuf[xs.iScan+16] != 70)
						{
							xs.CheckExpectedEndToken("EXITED-MODE-REF");
						}
						xs.iScan += 17U;
						
						if (xs.lpBuf[xs.iScan] == 62)
						{
							++xs.iScan;
						}
						else
						{
							xs.ScanTillEndOfXmlTag();
						}
					}
				}
				// Restores the depth to this element's level and skips trailing whitespace, so
				// that iScan is left before the parent's next token.
				--xs.iCurTagDepth;
				xs.SkipDelimiters();
			}
			else
			{
				// For a tag with no children, only the whitespace after it is skipped.
				xs.SkipDelimiters();
			}
			// Fields for absent optional children and attributes stay null in the returned object.
			return rValue;
		}
	}
}
