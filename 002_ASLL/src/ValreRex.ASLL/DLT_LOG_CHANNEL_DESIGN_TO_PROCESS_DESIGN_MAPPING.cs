/*
 * Converts this mapping element to and from XML. ToXml and ToXml_Open write a start tag carrying
 * the optional S, T and UUID attributes, then each non-null child element, then the end tag.
 * FromXml wraps a string in an XmlScanner and passes it to fgp, which reads attributes and
 * children back into a new object. Both directions use one fixed child order: SHORT-NAME,
 * SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS,
 * VARIATION-POINT, DLT-LOG-CHANNEL-DESIGN-REF, PROCESS-DESIGN-REF. Only four of these fields are
 * declared here; the attribute fields and the other children are inherited from ARIdentifiable.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	using System;

	public class DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING : ARIdentifiable
	{
		/// <summary>
		/// Child elements declared by this class. fgp creates a fresh object and assigns one of
		/// these only when its element is found, so an absent element leaves it null. ToXml_Open
		/// writes nothing for a null one.
		/// </summary>
		protected DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGDLT_LOG_CHANNEL_DESIGN_REF m_DLT_LOG_CHANNEL_DESIGN_REF;
		protected DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGPROCESS_DESIGN_REF m_PROCESS_DESIGN_REF;

		public DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		public DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGDLT_LOG_CHANNEL_DESIGN_REF DLT_LOG_CHANNEL_DESIGN_REF
		{
			get { return m_DLT_LOG_CHANNEL_DESIGN_REF; }
			set { m_DLT_LOG_CHANNEL_DESIGN_REF = value; }
		}

		public DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGPROCESS_DESIGN_REF PROCESS_DESIGN_REF
		{
			get { return m_PROCESS_DESIGN_REF; }
			set { m_PROCESS_DESIGN_REF = value; }
		}

		/// <summary>
		/// Writes the complete element followed by a CRLF. ToXml_Open on its own stops right after
		/// the end tag and leaves any line break to its caller.
		/// </summary>
		override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXml_Open(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		internal void ToXml_Open(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size hint passed to Reserve before the first Append: fixed overheads plus the tag
			// length, plus eight units per character of each non-null attribute. For a
			// 10-character tag with no attributes it is 5+10+5+5+8+48+12 = 93; a 4-character S
			// adds 4<<3 = 32, giving 125.
			int nXmlSize = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length << 3) : 0) + 5
				+ ((m_T != null) ? (m_T.Length << 3) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length << 3) : 0) + 2 * 24 + 12;
			sbXml.Reserve((uint)nXmlSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is added only when the caller's expected type name differs from this
			// element's own type. A caller that passes the exact type name gets a plain tag.
			if (sType != "DLT-LOG-CHANNEL-DESIGN-TO-PROCESS-DESIGN-MAPPING")
			{
				sbXml.Append(" xsi:type=\"DLT-LOG-CHANNEL-DESIGN-TO-PROCESS-DESIGN-MAPPING\"");
			}
			// Each attribute is written only when non-null. Its value goes through AppendEncoded,
			// while the fixed attribute text goes through plain Append.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncoded(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncoded(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEncoded(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is always closed with '>' and a CRLF, even when no child follows. An
			// element with only attributes is therefore written with a separate end tag rather
			// than as '/>'.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order in which fgp looks for them. fgp tests each
			// child only at its own place in that sequence, so reordering these blocks would
			// produce XML that fgp does not read back in full.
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
			// The two reference children get the nested reference type names as their expected
			// type, not a shared reference type name.
			if (m_DLT_LOG_CHANNEL_DESIGN_REF != null)
			{
				m_DLT_LOG_CHANNEL_DESIGN_REF.ToXml(sbXml, "DLT-LOG-CHANNEL-DESIGN-REF", "DLT-LOG-CHANNEL-DESIGN-TO-PROCESS-DESIGN-MAPPINGDLT-LOG-CHANNEL-DESIGN-REF");
			}
			if (m_PROCESS_DESIGN_REF != null)
			{
				m_PROCESS_DESIGN_REF.ToXml(sbXml, "PROCESS-DESIGN-REF", "DLT-LOG-CHANNEL-DESIGN-TO-PROCESS-DESIGN-MAPPINGPROCESS-DESIGN-REF");
			}
			sbXml.AppendEndTag(sTag);
		}

		public static DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING FromXml(string sXml)
		{
			// The using block disposes the scanner once fgp returns or throws. The end-tag flag
			// from fgp is discarded here, so nothing after the element's children is matched by
			// this method.
			using (XmlScanner s = new XmlScanner(sXml, "DLT-LOG-CHANNEL-DESIGN-TO-PROCESS-DESIGN-MAPPING", false))
			{
				return fgp(s, out bool bScanEndTag_);
			}
		}

		/// <summary>
		/// Reads one element starting just after its tag name and returns a new object. bScanEndTag
		/// tells the caller whether it must still match the closing tag. The callers in this file
		/// show that pattern: when their b is true, they check the "&lt;/NAME" text themselves.
		/// </summary>
		internal static unsafe DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING fgp(XmlScanner s, out bool bScanEndTag)
		{
			// ReSharper disable PossibleNullReferenceException
			DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING obj = new DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING();
			// Set once an attribute has been read, so a second S, T or UUID on the same tag throws
			// DoubleAttribute instead of overwriting the first value.
			bool includedS = false;
			bool includedT = false;
			bool includedUUID = false;
			// Reads attributes until '>' or '/>' is at the index. S, T and UUID may appear in any
			// order, and any other attribute is passed over with SkipAttribute. Whitespace before
			// each attribute is skipped first.
			while (true)
			{
				s.SkipWhitespace();
				// Five units are made available because "UUID=" is the longest prefix tested. Each
				// multi-byte read compares several UTF-16 units at once; on a little-endian
				// machine the first unit sits in the low half, so 0x003D0053 is 'S' followed by
				// '='.
				s.CheckInputAvail(5);
				// m_sAttrib is set before each test, so a DoubleAttribute exception names the
				// attribute that was just matched.
				s.m_sAttrib = "S";
				if (*(UInt32*)(s.m_p + s.m_nIndex) == 0x003D0053 /*'S='*/)
				{
					s.m_nIndex += 2;
					if (includedS)
					{
						throw new XmlScanException(Error.DoubleAttribute, s.m_sAttrib, s.m_sTag);
					}
					obj.m_S = s.ScanEncodedString();
					includedS = true;
				}
				else
				{
					s.m_sAttrib = "T";
					if (*(UInt32*)(s.m_p + s.m_nIndex) == 0x003D0054 /*'T='*/)
					{
						s.m_nIndex += 2;
						if (includedT)
						{
							throw new XmlScanException(Error.DoubleAttribute, s.m_sAttrib, s.m_sTag);
						}
						obj.m_T = s.ScanEncodedString();
						includedT = true;
					}
					else
					{
						s.m_sAttrib = "UUID";
						// The 16-bit test of the first unit rejects most input cheaply before the
						// 64-bit read of four units. '=' must then follow at offset 4, and the
						// index advances past all five units.
						if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x0055 && // 'U'
							*(UInt64*)(s.m_p + s.m_nIndex) == 0x0044004900550055 && // 'UUID'
							*(UInt16*)(s.m_p + s.m_nIndex + 4) == 0x003D /*'='*/)
						{
							s.m_nIndex += 5;
							if (includedUUID)
							{
								throw new XmlScanException(Error.DoubleAttribute, s.m_sAttrib, s.m_sTag);
							}
							obj.m_UUID = s.ScanEncodedString();
							includedUUID = true;
						}
						else if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003E || // '>'
							*(UInt16*)(s.m_p + s.m_nIndex) == 0x002F && // '/'
							*(UInt16*)(s.m_p + s.m_nIndex + 1) == 0x003E) // '>'
							break;
						else
							s.SkipAttribute();
					}
				}
			}
			// Cleared once the attribute list ends, so no attribute name remains set while
			// children are read.
			s.m_sAttrib = null;

			// A '>' means content follows: it is consumed and children are scanned. Otherwise the
			// index is at '/>', and SkipDataExceptTag's result decides both whether children are
			// scanned and what the caller is told through bScanEndTag.
			bScanEndTag = true;
			if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003E) // '>'
				s.m_nIndex++;
			else
				bScanEndTag = s.SkipDataExceptTag();

			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Each child test raises m_nCurrentLevel and records the expected tag name at that
				// level, then lowers the level again afterwards. The tag stack thus names the
				// element being looked for while its child parser runs.
				s.m_nCurrentLevel++;
				s.m_asCurrentTag[s.m_nCurrentLevel] = "SHORT-NAME";
				// Twelve units are needed: the 11 of "<SHORT-NAME" plus one more.
				s.CheckInputAvail(12);
				// The character comparisons alone would also accept the start of
				// "<SHORT-NAME-FRAGMENTS", so a match also depends on AreEqual(11). The
				// single-letter 16-bit test lets most other tags fail before the wider reads.
				if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003C && // '<'
					*(UInt16*)(s.m_p + s.m_nIndex + 1) == 0x0053 && // 'S'
					*(UInt64*)(s.m_p + s.m_nIndex + 1) == 0x0052004F00480053 && // 'SHOR'
					*(UInt64*)(s.m_p + s.m_nIndex + 5) == 0x0041004E002D0054 && // 'T-NA'
					*(UInt32*)(s.m_p + s.m_nIndex + 9) == 0x0045004D && // 'ME'
					s.AreEqual(11))
				{
					// The index moves past "<SHORT-NAME" to the child's attributes. IDENTIFIER.aed
					// reads from there, and its b says whether this method must still match
					// "</SHORT-NAME".
					s.m_nIndex += 11;
					bool b;
					obj.m_SHORT_NAME = IDENTIFIER.aed(s, out b);
					if (b)
					{
						// Thirteen units covers the 12 of "</SHORT-NAME" plus the following
						// character. Any mismatch in the closing name raises ThrowScanError rather
						// than skipping ahead.
						s.CheckInputAvail(13);
						if (*(UInt32*)(s.m_p + s.m_nIndex) != 0x002F003C || // "</"
							*(UInt64*)(s.m_p + s.m_nIndex + 2) != 0x0052004F00480053 || // 'SHOR'
							*(UInt64*)(s.m_p + s.m_nIndex + 6) != 0x0041004E002D0054 || // 'T-NA'
							*(UInt32*)(s.m_p + s.m_nIndex + 10) != 0x0045004D // 'ME'
							)
						{
							s.ThrowScanError("SHORT-NAME");
						}

						s.m_nIndex += 12;
						// A '>' directly after the closing name is consumed here; any other
						// character is left to Skip_Close.
						if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003E) // '>'
							s.m_nIndex++;
						else
							s.Skip_Close();
					}
				}
				else
				{
					// SHORT-NAME is the only required child. Every later test leaves its field
					// null and consumes nothing when its tag is absent, but a missing SHORT-NAME
					// throws XmlMissingElement naming both tags.
					throw new XmlScanException(Error.XmlMissingElement, "SHORT-NAME", s.m_sTag);
				}
				// The level drops back to this element's own level before whitespace is skipped
				// and the next child is tried.
				s.m_nCurrentLevel--;
				s.SkipWhitespace();
				s.m_nCurrentLevel++;
				// SHORT-NAME-FRAGMENTS is optional. "<SHORT-NAME-FRAGMENTS" is 21 units, so 22 are
				// requested for the opening test, and 23 for the closing test (22 units of
				// "</SHORT-NAME-FRAGMENTS" plus one).
				s.m_asCurrentTag[s.m_nCurrentLevel] = "SHORT-NAME-FRAGMENTS";
				s.CheckInputAvail(22);
				if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003C && // '<'
					*(UInt16*)(s.m_p + s.m_nIndex + 1) == 0x0053 && // 'S'
					*(UInt64*)(s.m_p + s.m_nIndex + 1) == 0x0052004F00480053 && // 'SHOR'
					*(UInt64*)(s.m_p + s.m_nIndex + 5) == 0x0041004E002D0054 && // 'T-NA'
					*(UInt64*)(s.m_p + s.m_nIndex + 9) == 0x0046002D0045004D && // 'ME-F'
					*(UInt64*)(s.m_p + s.m_nIndex + 13) == 0x004D004700410052 && // 'RAGM'
					*(UInt64*)(s.m_p + s.m_nIndex + 17) == 0x00530054004E0045 && // 'ENTS'
					s.AreEqual(21))
				{
					s.m_nIndex += 21;
					bool b;
					// The parsed fragments object replaces the null field only on a match. Without
					// a match the index stays where it was for the LONG-NAME test.
					obj.m_SHORT_NAME_FRAGMENTS = DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS.fgm(s, out b);
					if (b)
					{
						s.CheckInputAvail(23);
						if (*(UInt32*)(s.m_p + s.m_nIndex) != 0x002F003C || // "</"
							*(UInt64*)(s.m_p + s.m_nIndex + 2) != 0x0052004F00480053 || // 'SHOR'
							*(UInt64*)(s.m_p + s.m_nIndex + 6) != 0x0041004E002D0054 || // 'T-NA'
							*(UInt64*)(s.m_p + s.m_nIndex + 10) != 0x0046002D0045004D || // 'ME-F'
							*(UInt64*)(s.m_p + s.m_nIndex + 14) != 0x004D004700410052 || // 'RAGM'
							*(UInt64*)(s.m_p + s.m_nIndex + 18) != 0x00530054004E0045 // 'ENTS'
							)
						{
							s.ThrowScanError("SHORT-NAME-FRAGMENTS");
						}

						s.m_nIndex += 22;
						if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003E) // '>'
							s.m_nIndex++;
						else
							s.Skip_Close();
					}
				}
				s.m_nCurrentLevel--;
				s.SkipWhitespace();
				s.m_nCurrentLevel++;
				// LONG-NAME follows the same pattern with an opening length of 10 units and a
				// closing length of 11.
				s.m_asCurrentTag[s.m_nCurrentLevel] = "LONG-NAME";
				s.CheckInputAvail(11);
				if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003C && // '<'
					*(UInt16*)(s.m_p + s.m_nIndex + 1) == 0x004C && // 'L'
					*(UInt64*)(s.m_p + s.m_nIndex + 1) == 0x0047004E004F004C && // 'LONG'
					*(UInt64*)(s.m_p + s.m_nIndex + 5) == 0x004D0041004E002D && // '-NAM'
					*(UInt16*)(s.m_p + s.m_nIndex + 9) == 0x0045 && // 'E'
					s.AreEqual(10))
				{
					s.m_nIndex += 10;
					bool b;
					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out b);
					if (b)
					{
						s.CheckInputAvail(12);
						if (*(UInt32*)(s.m_p + s.m_nIndex) != 0x002F003C || // "</"
							*(UInt64*)(s.m_p + s.m_nIndex + 2) != 0x0047004E004F004C || // 'LONG'
							*(UInt64*)(s.m_p + s.m_nIndex + 6) != 0x004D0041004E002D || // '-NAM'
							*(UInt16*)(s.m_p + s.m_nIndex + 10) != 0x0045 // 'E'
							)
						{
							s.ThrowScanError("LONG-NAME");
						}

						s.m_nIndex += 11;
						if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003E) // '>'
							s.m_nIndex++;
						else
							s.Skip_Close();
					}
				}
				s.m_nCurrentLevel--;
				s.SkipWhitespace();
				s.m_nCurrentLevel++;
				// DESC is the shortest child: the opening "<DESC" is 5 units and the closing
				// "</DESC" is 6. A single 64-bit read covers all four letters.
				s.m_asCurrentTag[s.m_nCurrentLevel] = "DESC";
				s.CheckInputAvail(6);
				if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003C && // '<'
					*(UInt16*)(s.m_p + s.m_nIndex + 1) == 0x0044 && // 'D'
					*(UInt64*)(s.m_p + s.m_nIndex + 1) == 0x0043005300450044 && // 'DESC'
					s.AreEqual(5))
				{
					s.m_nIndex += 5;
					bool b;
					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out b);
					if (b)
					{
						s.CheckInputAvail(7);
						if (*(UInt32*)(s.m_p + s.m_nIndex) != 0x002F003C || // "</"
							*(UInt64*)(s.m_p + s.m_nIndex + 2) != 0x0043005300450044 // 'DESC'
							)
						{
							s.ThrowScanError("DESC");
						}

						s.m_nIndex += 6;
						if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003E) // '>'
							s.m_nIndex++;
						else
							s.Skip_Close();
					}
				}
				s.m_nCurrentLevel--;
				s.SkipWhitespace();
				s.m_nCurrentLevel++;
				// CATEGORY uses 9 opening units and 10 closing units. Its content is read by
				// CATEGORY_STRING.afb.
				s.m_asCurrentTag[s.m_nCurrentLevel] = "CATEGORY";
				s.CheckInputAvail(10);
				if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003C && // '<'
					*(UInt16*)(s.m_p + s.m_nIndex + 1) == 0x0043 && // 'C'
					*(UInt64*)(s.m_p + s.m_nIndex + 1) == 0x0045005400410043 && // 'CATE'
					*(UInt64*)(s.m_p + s.m_nIndex + 5) == 0x00590052004F0047 && // 'GORY'
					s.AreEqual(9))
				{
					s.m_nIndex += 9;
					bool b;
					obj.m_CATEGORY = CATEGORY_STRING.afb(s, out b);
					if (b)
					{
						s.CheckInputAvail(11);
						if (*(UInt32*)(s.m_p + s.m_nIndex) != 0x002F003C || // "</"
							*(UInt64*)(s.m_p + s.m_nIndex + 2) != 0x0045005400410043 || // 'CATE'
							*(UInt64*)(s.m_p + s.m_nIndex + 6) != 0x00590052004F0047 // 'GORY'
							)
						{
							s.ThrowScanError("CATEGORY");
						}

						s.m_nIndex += 10;
						if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003E) // '>'
							s.m_nIndex++;
						else
							s.Skip_Close();
					}
				}
				s.m_nCurrentLevel--;
				s.SkipWhitespace();
				s.m_nCurrentLevel++;
				// ADMIN-DATA uses 11 opening units and 12 closing units. The type name is fully
				// qualified because this class inherits a field whose name matches.
				s.m_asCurrentTag[s.m_nCurrentLevel] = "ADMIN-DATA";
				s.CheckInputAvail(12);
				if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003C && // '<'
					*(UInt16*)(s.m_p + s.m_nIndex + 1) == 0x0041 && // 'A'
					*(UInt64*)(s.m_p + s.m_nIndex + 1) == 0x0049004D00440041 && // 'ADMI'
					*(UInt64*)(s.m_p + s.m_nIndex + 5) == 0x00410044002D004E && // 'N-DA'
					*(UInt32*)(s.m_p + s.m_nIndex + 9) == 0x00410054 && // 'TA'
					s.AreEqual(11))
				{
					s.m_nIndex += 11;
					bool b;
					obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out b);
					if (b)
					{
						s.CheckInputAvail(13);
						if (*(UInt32*)(s.m_p + s.m_nIndex) != 0x002F003C || // "</"
							*(UInt64*)(s.m_p + s.m_nIndex + 2) != 0x0049004D00440041 || // 'ADMI'
							*(UInt64*)(s.m_p + s.m_nIndex + 6) != 0x00410044002D004E || // 'N-DA'
							*(UInt32*)(s.m_p + s.m_nIndex + 10) != 0x00410054 // 'TA'
							)
						{
							s.ThrowScanError("ADMIN-DATA");
						}

						s.m_nIndex += 12;
						if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003E) // '>'
							s.m_nIndex++;
						else
							s.Skip_Close();
					}
				}
				s.m_nCurrentLevel--;
				s.SkipWhitespace();
				s.m_nCurrentLevel++;
				// INTRODUCTION uses 13 opening units and 14 closing units. Its content is read by
				// DOCUMENTATION_BLOCK.afx.
				s.m_asCurrentTag[s.m_nCurrentLevel] = "INTRODUCTION";
				s.CheckInputAvail(14);
				if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003C && // '<'
					*(UInt16*)(s.m_p + s.m_nIndex + 1) == 0x0049 && // 'I'
					*(UInt64*)(s.m_p + s.m_nIndex + 1) == 0x00520054004E0049 && // 'INTR'
					*(UInt64*)(s.m_p + s.m_nIndex + 5) == 0x004300550044004F && // 'ODUC'
					*(UInt64*)(s.m_p + s.m_nIndex + 9) == 0x004E004F00490054 && // 'TION'
					s.AreEqual(13))
				{
					s.m_nIndex += 13;
					bool b;
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out b);
					if (b)
					{
						s.CheckInputAvail(15);
						if (*(UInt32*)(s.m_p + s.m_nIndex) != 0x002F003C || // "</"
							*(UInt64*)(s.m_p + s.m_nIndex + 2) != 0x00520054004E0049 || // 'INTR'
							*(UInt64*)(s.m_p + s.m_nIndex + 6) != 0x004300550044004F || // 'ODUC'
							*(UInt64*)(s.m_p + s.m_nIndex + 10) != 0x004E004F00490054 // 'TION'
							)
						{
							s.ThrowScanError("INTRODUCTION");
						}

						s.m_nIndex += 14;
						if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003E) // '>'
							s.m_nIndex++;
						else
							s.Skip_Close();
					}
				}
				s.m_nCurrentLevel--;
				s.SkipWhitespace();
				s.m_nCurrentLevel++;
				// ANNOTATIONS uses 12 opening units and 13 closing units. The name is checked with
				// 64-, 32- and 16-bit reads, because 11 letters do not fill whole 64-bit words.
				s.m_asCurrentTag[s.m_nCurrentLevel] = "ANNOTATIONS";
				s.CheckInputAvail(13);
				if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003C && // '<'
					*(UInt16*)(s.m_p + s.m_nIndex + 1) == 0x0041 && // 'A'
					*(UInt64*)(s.m_p + s.m_nIndex + 1) == 0x004F004E004E0041 && // 'ANNO'
					*(UInt64*)(s.m_p + s.m_nIndex + 5) == 0x0049005400410054 && // 'TATI'
					*(UInt32*)(s.m_p + s.m_nIndex + 9) == 0x004E004F && // 'ON'
					*(UInt16*)(s.m_p + s.m_nIndex + 11) == 0x0053 && // 'S'
					s.AreEqual(12))
				{
					s.m_nIndex += 12;
					bool b;
					obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out b);
					if (b)
					{
						s.CheckInputAvail(14);
						if (*(UInt32*)(s.m_p + s.m_nIndex) != 0x002F003C || // "</"
							*(UInt64*)(s.m_p + s.m_nIndex + 2) != 0x004F004E004E0041 || // 'ANNO'
							*(UInt64*)(s.m_p + s.m_nIndex + 6) != 0x0049005400410054 || // 'TATI'
							*(UInt32*)(s.m_p + s.m_nIndex + 10) != 0x004E004F || // 'ON'
							*(UInt16*)(s.m_p + s.m_nIndex + 12) != 0x0053 // 'S'
							)
						{
							s.ThrowScanError("ANNOTATIONS");
						}

						s.m_nIndex += 13;
						if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003E) // '>'
							s.m_nIndex++;
						else
							s.Skip_Close();
					}
				}
				s.m_nCurrentLevel--;
				s.SkipWhitespace();
				s.m_nCurrentLevel++;
				// VARIATION-POINT uses 16 opening units and 17 closing units. It is one of the
				// four children declared in this class rather than inherited.
				s.m_asCurrentTag[s.m_nCurrentLevel] = "VARIATION-POINT";
				s.CheckInputAvail(17);
				if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003C && // '<'
					*(UInt16*)(s.m_p + s.m_nIndex + 1) == 0x0056 && // 'V'
					*(UInt64*)(s.m_p + s.m_nIndex + 1) == 0x0049005200410056 && // 'VARI'
					*(UInt64*)(s.m_p + s.m_nIndex + 5) == 0x004F004900540041 && // 'ATIO'
					*(UInt64*)(s.m_p + s.m_nIndex + 9) == 0x004F0050002D004E && // 'N-PO'
					*(UInt32*)(s.m_p + s.m_nIndex + 13) == 0x004E0049 && // 'IN'
					*(UInt16*)(s.m_p + s.m_nIndex + 15) == 0x0054 && // 'T'
					s.AreEqual(16))
				{
					s.m_nIndex += 16;
					bool b;
					obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out b);
					if (b)
					{
						s.CheckInputAvail(18);
						if (*(UInt32*)(s.m_p + s.m_nIndex) != 0x002F003C || // "</"
							*(UInt64*)(s.m_p + s.m_nIndex + 2) != 0x0049005200410056 || // 'VARI'
							*(UInt64*)(s.m_p + s.m_nIndex + 6) != 0x004F004900540041 || // 'ATIO'
							*(UInt64*)(s.m_p + s.m_nIndex + 10) != 0x004F0050002D004E || // 'N-PO'
							*(UInt32*)(s.m_p + s.m_nIndex + 14) != 0x004E0049 || // 'IN'
							*(UInt16*)(s.m_p + s.m_nIndex + 16) != 0x0054 // 'T'
							)
						{
							s.ThrowScanError("VARIATION-POINT");
						}

						s.m_nIndex += 17;
						if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003E) // '>'
							s.m_nIndex++;
						else
							s.Skip_Close();
					}
				}
				s.m_nCurrentLevel--;
				s.SkipWhitespace();
				s.m_nCurrentLevel++;
				// "<DLT-LOG-CHANNEL-DESIGN-REF" is 27 units: the 4+4+8+7+3 characters of the name
				// plus '<'. The closing test therefore advances 28.
				s.m_asCurrentTag[s.m_nCurrentLevel] = "DLT-LOG-CHANNEL-DESIGN-REF";
				s.CheckInputAvail(28);
				if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003C && // '<'
					*(UInt16*)(s.m_p + s.m_nIndex + 1) == 0x0044 && // 'D'
					*(UInt64*)(s.m_p + s.m_nIndex + 1) == 0x002D0054004C0044 && // 'DLT-'
					*(UInt64*)(s.m_p + s.m_nIndex + 5) == 0x002D0047004F004C && // 'LOG-'
					*(UInt64*)(s.m_p + s.m_nIndex + 9) == 0x004E004100480043 && // 'CHAN'
					*(UInt64*)(s.m_p + s.m_nIndex + 13) == 0x002D004C0045004E && // 'NEL-'
					*(UInt64*)(s.m_p + s.m_nIndex + 17) == 0x0049005300450044 && // 'DESI'
					*(UInt64*)(s.m_p + s.m_nIndex + 21) == 0x0052002D004E0047 && // 'GN-R'
					*(UInt32*)(s.m_p + s.m_nIndex + 25) == 0x00460045 && // 'EF'
					s.AreEqual(27))
				{
					s.m_nIndex += 27;
					bool b;
					obj.m_DLT_LOG_CHANNEL_DESIGN_REF = DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGDLT_LOG_CHANNEL_DESIGN_REF.fgn(s, out b);
					if (b)
					{
						s.CheckInputAvail(29);
						if (*(UInt32*)(s.m_p + s.m_nIndex) != 0x002F003C || // "</"
							*(UInt64*)(s.m_p + s.m_nIndex + 2) != 0x002D0054004C0044 || // 'DLT-'
							*(UInt64*)(s.m_p + s.m_nIndex + 6) != 0x002D0047004F004C || // 'LOG-'
							*(UInt64*)(s.m_p + s.m_nIndex + 10) != 0x004E004100480043 || // 'CHAN'
							*(UInt64*)(s.m_p + s.m_nIndex + 14) != 0x002D004C0045004E || // 'NEL-'
							*(UInt64*)(s.m_p + s.m_nIndex + 18) != 0x0049005300450044 || // 'DESI'
							*(UInt64*)(s.m_p + s.m_nIndex + 22) != 0x0052002D004E0047 || // 'GN-R'
							*(UInt32*)(s.m_p + s.m_nIndex + 26) != 0x00460045 // 'EF'
							)
						{
							s.ThrowScanError("DLT-LOG-CHANNEL-DESIGN-REF");
						}

						s.m_nIndex += 28;
						if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003E) // '>'
							s.m_nIndex++;
						else
							s.Skip_Close();
					}
				}
				s.m_nCurrentLevel--;
				s.SkipWhitespace();
				s.m_nCurrentLevel++;
				// PROCESS-DESIGN-REF is the last child looked for. Its opening is 19 units and its
				// closing 20, and its content is read by the nested reference type's fgo.
				s.m_asCurrentTag[s.m_nCurrentLevel] = "PROCESS-DESIGN-REF";
				s.CheckInputAvail(20);
				if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003C && // '<'
					*(UInt16*)(s.m_p + s.m_nIndex + 1) == 0x0050 && // 'P'
					*(UInt64*)(s.m_p + s.m_nIndex + 1) == 0x0043004F00520050 && // 'PROC'
					*(UInt64*)(s.m_p + s.m_nIndex + 5) == 0x002D005300530045 && // 'ESS-'
					*(UInt64*)(s.m_p + s.m_nIndex + 9) == 0x0049005300450044 && // 'DESI'
					*(UInt64*)(s.m_p + s.m_nIndex + 13) == 0x0052002D004E0047 && // 'GN-R'
					*(UInt32*)(s.m_p + s.m_nIndex + 17) == 0x00460045 && // 'EF'
					s.AreEqual(19))
				{
					s.m_nIndex += 19;
					bool b;
					obj.m_PROCESS_DESIGN_REF = DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGPROCESS_DESIGN_REF.fgo(s, out b);
					if (b)
					{
						s.CheckInputAvail(21);
						if (*(UInt32*)(s.m_p + s.m_nIndex) != 0x002F003C || // "</"
							*(UInt64*)(s.m_p + s.m_nIndex + 2) != 0x0043004F00520050 || // 'PROC'
							*(UInt64*)(s.m_p + s.m_nIndex + 6) != 0x002D005300530045 || // 'ESS-'
							*(UInt64*)(s.m_p + s.m_nIndex + 10) != 0x0049005300450044 || // 'DESI'
							*(UInt64*)(s.m_p + s.m_nIndex + 14) != 0x0052002D004E0047 || // 'GN-R'
							*(UInt32*)(s.m_p + s.m_nIndex + 18) != 0x00460045 // 'EF'
							)
						{
							s.ThrowScanError("PROCESS-DESIGN-REF");
						}

						s.m_nIndex += 20;
						if (*(UInt16*)(s.m_p + s.m_nIndex) == 0x003E) // '>'
							s.m_nIndex++;
						else
							s.Skip_Close();
					}
				}
				// After the last optional child, the level returns to this element's own level and
				// trailing whitespace is skipped. A child that appears after one meant to follow
				// it matches no later test, so it is still at the index when fgp returns.
				s.m_nCurrentLevel--;
				s.SkipWhitespace();
			}
			else
			{
				// Without content, only whitespace is skipped: the children stay null and the
				// returned object carries at most its attributes.
				s.SkipWhitespace();
			}

			// The closing tag of this element is never consumed here. Matching it is left to the
			// caller, guided by bScanEndTag.
			return obj;
		}
	}
}
