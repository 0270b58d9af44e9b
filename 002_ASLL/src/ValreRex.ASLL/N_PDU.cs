/*
 * Writes an N-PDU element as XML text and reads one back. WriteXml emits the S, T and UUID
 * attributes, then each non-null child element in a fixed order, handing each child to its own
 * ToXml; ToXml adds a line break after it. FromXml wraps the string in a scanner and calls
 * ScanNext, which reads the attributes in any order and then the children in the same fixed order
 * WriteXml uses, passing the shared scanner to each child type's ScanNext. The scanner's position
 * (pcScan), depth (cDepth) and tag stack (arsTag) are state that all these calls read and move
 * forward in turn.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_N_PDU;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class N_PDU : ARIdentifiable
	{
		/// <summary>
		/// Backing fields for the child elements this class adds. Each stays null until it is set
		/// or scanned, and WriteXml leaves out any that are null; ScanNext assigns these fields
		/// directly rather than going through the properties.
		/// </summary>
		protected N_PDUSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected VARIATION_POINT m_VARIATION_POINT;

		protected BOOLEAN m_HAS_DYNAMIC_LENGTH;

		protected INTEGER m_LENGTH;

		protected POSITIVE_INTEGER m_META_DATA_LENGTH;

		protected CONTAINED_I_PDU_PROPS m_CONTAINED_I_PDU_PROPS;

		/// <summary>
		/// Plain accessors with no checks or copying, so callers share the child objects they
		/// assign.
		/// </summary>
		public N_PDUSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		public BOOLEAN HAS_DYNAMIC_LENGTH
		{
			get
			{
				return m_HAS_DYNAMIC_LENGTH;
			}
			set
			{
				m_HAS_DYNAMIC_LENGTH = value;
			}
		}

		public INTEGER LENGTH
		{
			get
			{
				return m_LENGTH;
			}
			set
			{
				m_LENGTH = value;
			}
		}

		public POSITIVE_INTEGER META_DATA_LENGTH
		{
			get
			{
				return m_META_DATA_LENGTH;
			}
			set
			{
				m_META_DATA_LENGTH = value;
			}
		}

		public CONTAINED_I_PDU_PROPS CONTAINED_I_PDU_PROPS
		{
			get
			{
				return m_CONTAINED_I_PDU_PROPS;
			}
			set
			{
				m_CONTAINED_I_PDU_PROPS = value;
			}
		}

		/// <summary>
		/// Public entry for writing: WriteXml leaves no trailing line break, so this adds CR LF
		/// after the closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Builds the element in a fixed shape: an open tag with its attributes, one line break,
		/// the children in schema order, then AppendEndTag. The child order here must stay in step
		/// with the order ScanNext expects, because the reader only looks for each child at its own
		/// turn.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate that counts each attribute string at 8 per char plus fixed
			// amounts. Example: sTag "N-PDU" (5 chars), S and T null, UUID of 36 chars gives
			// 5+5+5+0+5+0+8+288+5+12 = 333.
			uint num = (uint)(5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 5 + 12);
			// Only the open tag is sized here; each child reserves its own room when its ToXml
			// runs.
			sbXml.EnsureCapacity(num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// "N-PDU", as when this object fills a slot typed as a base class.
			if (sType != "N-PDU")
			{
				sbXml.Append(" xsi:type=\"N-PDU\"");
			}
			// Attribute values go through AppendEscaped, and null attributes are left out entirely
			// rather than written empty.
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
			sbXml.Append('>', '\r', '\n');
			// SHORT-NAME is skipped when null, yet ScanNext throws if an element with content
			// lacks it, so keep SHORT_NAME set whenever any other child is set.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (SHORT_NAME_FRAGMENTS != null)
			{
				SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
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
			// From here the properties are read instead of the fields; both give the same value
			// because the getters only return the field.
			if (VARIATION_POINT != null)
			{
				VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (HAS_DYNAMIC_LENGTH != null)
			{
				HAS_DYNAMIC_LENGTH.ToXml(sbXml, "HAS-DYNAMIC-LENGTH", "BOOLEAN");
			}
			if (LENGTH != null)
			{
				LENGTH.ToXml(sbXml, "LENGTH", "INTEGER");
			}
			if (META_DATA_LENGTH != null)
			{
				META_DATA_LENGTH.ToXml(sbXml, "META-DATA-LENGTH", "POSITIVE-INTEGER");
			}
			if (CONTAINED_I_PDU_PROPS != null)
			{
				CONTAINED_I_PDU_PROPS.ToXml(sbXml, "CONTAINED-I-PDU-PROPS", "CONTAINED-I-PDU-PROPS");
			}
			// Closes the element with the same tag name it was opened with, which may differ from
			// "N-PDU".
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// The scanner is created for a root named "N-PDU" and disposed when scanning ends; whether
		/// a closing tag was scanned is not passed back to the caller.
		/// </summary>
		public static N_PDU FromXml(string sXml)
		{
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "N-PDU", false))
			{
				bool bScanEndTag;
				return ScanNext(xmlScanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads one N-PDU from the scanner's current position and returns it, setting bScanEndTag
		/// to tell the caller whether a closing tag must still be consumed. Memory is read as
		/// UTF-16: pcScan is a char index, so each offset is multiplied by 2 bytes, a ushort read
		/// covers one char, a uint two chars and a long four chars.
		/// </summary>
		internal unsafe static N_PDU ScanNext(XmlScanner s, out bool bScanEndTag)
		{
			N_PDU n_PDU = new N_PDU();
			// Seen-flags for S, T and UUID in that order, so a repeated attribute throws
			// TagNotExpectedOnce instead of quietly overwriting the first value.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			// Attribute loop: attributes may come in any order, and each pass either takes one
			// known attribute, stops at the end of the open tag, or skips one unknown item.
			while (true)
			{
				s.SkipSpaces();
				// Five chars are requested because the UUID test below is the widest read in this
				// loop, one long plus one char.
				s.EnsureCapacity(5u);
				// pcTag names the attribute under test at that moment and is cleared to null once
				// the loop ends.
				s.pcTag = "S";
				// Compares two chars at once against a constant; on a match pcScan moves past
				// those 2 chars before FetchString reads the value.
				if (*(uint*)((long)s.xmlTag + (long)s.pcScan * 2L) == 3997779)
				{
					s.pcScan += 2u;
					if (flag)
					{
						throw new XmlScanException(Error.TagNotExpectedOnce, "S", s.xmlClone);
					}
					n_PDU.m_S = s.FetchString();
					flag = true;
					continue;
				}
				s.pcTag = "T";
				if (*(uint*)((long)s.xmlTag + (long)s.pcScan * 2L) == 3997780)
				{
					s.pcScan += 2u;
					if (flag2)
					{
						throw new XmlScanException(Error.TagNotExpectedOnce, "T", s.xmlClone);
					}
					n_PDU.m_T = s.FetchString();
					flag2 = true;
					continue;
				}
				s.pcTag = "UUID";
				// The first char is tested alone as a cheap filter; then the four-char and
				// one-char reads are each subtracted from their constants and OR-ed together, so
				// the result is zero only when all five chars match. On a match pcScan moves
				// forward 5.
				if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 85 && ((long)(*(long*)((long)s.xmlTag + (long)s.pcScan * 2L)) - 19140611954507861L | (long)(*(ushort*)((long)s.xmlTag + ((long)s.pcScan + 4L) * 2L)) - 61L) == 0)
				{
					s.pcScan += 5u;
					if (flag3)
					{
						throw new XmlScanException(Error.TagNotExpectedOnce, "UUID", s.xmlClone);
					}
					n_PDU.m_UUID = s.FetchString();
					flag3 = true;
					continue;
				}
				// Either of these two patterns, one char or a two-char pair, ends the attribute
				// loop; pcScan is left on the pattern itself.
				if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 62 || (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 47 && *(ushort*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L) == 62))
				{
					break;
				}
				// Anything unrecognised is passed to SkipNext, so unknown attributes are dropped
				// rather than rejected.
				s.SkipNext();
			}
			s.pcTag = null;
			bScanEndTag = true;
			// If the one-char pattern ended the loop, pcScan steps past it and bScanEndTag stays
			// true; otherwise ScanToGreaterThan decides the flag.
			if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 62)
			{
				s.pcScan++;
			}
			else
			{
				bScanEndTag = s.ScanToGreaterThan();
			}
			// Children are scanned only when bScanEndTag is true; otherwise only spaces are
			// skipped and the object returns with every child null.
			if (bScanEndTag)
			{
				s.SkipSpaces();
				// Each child follows the same frame: raise cDepth and record the expected name in
				// arsTag, try to match, then lower cDepth again, so the stack depth after each
				// child equals the depth on entry.
				s.cDepth++;
				s.arsTag[s.cDepth] = "SHORT-NAME";
				s.EnsureCapacity(12u);
				// Opening-tag match for SHORT-NAME using the same OR-of-differences trick, then
				// ReadAheadMatchEnd(11) checks what follows the name. 11 is one char more than the
				// 10-char name, and pcScan advances by that amount.
				if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 60 && *(ushort*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L) == 83 && (((long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L))) - 23081287397408851L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 5L) * 2L)) - 18296208496590932L | (long)(*(uint*)((long)s.xmlTag + ((long)s.pcScan + 9L) * 2L)) - 4522061) == 0L && s.ReadAheadMatchEnd(11u))
				{
					s.pcScan += 11u;
					// When the child's ScanNext reports false, no closing tag is looked for and
					// scanning moves straight to the next child.
					n_PDU.m_SHORT_NAME = IDENTIFIER.ScanNext(s, out var bScanEndTag2);
					if (bScanEndTag2)
					{
						s.EnsureCapacity(13u);
						// Closing-tag check for 12 chars, the name length plus 2; on a mismatch
						// ScanExpectedEndTag is called, then pcScan moves past those 12 chars.
						if (((long)(*(uint*)((long)s.xmlTag + (long)s.pcScan * 2L)) - 3080252L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 2L) * 2L)) - 23081287397408851L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 6L) * 2L)) - 18296208496590932L | (long)(*(uint*)((long)s.xmlTag + ((long)s.pcScan + 10L) * 2L)) - 4522061) != 0L)
						{
							s.ScanExpectedEndTag("SHORT-NAME");
						}
						s.pcScan += 12u;
						// One char after the closing name is stepped over directly; anything else
						// goes to SkipToEndTagClose.
						if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 62)
						{
							s.pcScan++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child with an else branch, so it is the one child
					// whose absence throws TagExpected.
					throw new XmlScanException(Error.TagExpected, "SHORT-NAME", s.xmlClone);
				}
				// Undoes the depth raised for SHORT-NAME before moving to the next child.
				s.cDepth--;
				s.SkipSpaces();
				s.cDepth++;
				s.arsTag[s.cDepth] = "SHORT-NAME-FRAGMENTS";
				s.EnsureCapacity(22u);
				// Optional child: if SHORT-NAME-FRAGMENTS is not next, nothing is consumed and the
				// field stays null. 21 is the 20-char name plus one.
				if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 60 && *(ushort*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L) == 83 && (((long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L))) - 23081287397408851L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 5L) * 2L)) - 18296208496590932L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 9L) * 2L)) - 19703441647796301L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 13L) * 2L)) - 21673878153658450L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 17L) * 2L)) - 23362783849349189L) == 0L && s.ReadAheadMatchEnd(21u))
				{
					s.pcScan += 21u;
					n_PDU.m_SHORT_NAME_FRAGMENTS = N_PDUSHORT_NAME_FRAGMENTS.ScanNext(s, out var bScanEndTag3);
					if (bScanEndTag3)
					{
						s.EnsureCapacity(23u);
						if (((long)(*(uint*)((long)s.xmlTag + (long)s.pcScan * 2L)) - 3080252L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 2L) * 2L)) - 23081287397408851L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 6L) * 2L)) - 18296208496590932L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 10L) * 2L)) - 19703441647796301L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 14L) * 2L)) - 21673878153658450L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 18L) * 2L)) - 23362783849349189L) != 0L)
						{
							s.ScanExpectedEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.pcScan += 22u;
						if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 62)
						{
							s.pcScan++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}
				s.cDepth--;
				s.SkipSpaces();
				s.cDepth++;
				s.arsTag[s.cDepth] = "LONG-NAME";
				s.EnsureCapacity(11u);
				// LONG-NAME is matched the same way; 10 is the 9-char name plus one, and its
				// closing check spans 11 chars.
				if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 60 && *(ushort*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L) == 76 && (((long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L))) - 19985058359083084L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 5L) * 2L)) - 21673852384706605L | (long)(*(ushort*)((long)s.xmlTag + ((long)s.pcScan + 9L) * 2L)) - 69) == 0L && s.ReadAheadMatchEnd(10u))
				{
					s.pcScan += 10u;
					n_PDU.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanNext(s, out var bScanEndTag4);
					if (bScanEndTag4)
					{
						s.EnsureCapacity(12u);
						if (((long)(*(uint*)((long)s.xmlTag + (long)s.pcScan * 2L)) - 3080252L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 2L) * 2L)) - 19985058359083084L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 6L) * 2L)) - 21673852384706605L | (long)(*(ushort*)((long)s.xmlTag + ((long)s.pcScan + 10L) * 2L)) - 69) != 0L)
						{
							s.ScanExpectedEndTag("LONG-NAME");
						}
						s.pcScan += 11u;
						if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 62)
						{
							s.pcScan++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}
				s.cDepth--;
				s.SkipSpaces();
				s.cDepth++;
				s.arsTag[s.cDepth] = "DESC";
				s.EnsureCapacity(6u);
				// DESC has a 4-char name, so a single long read after the first char covers it;
				// pcScan moves 5 for the opening and 6 for the closing tag.
				if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 60 && *(ushort*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L) == 68 && ((long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L))) - 18859179926421572L == 0L && s.ReadAheadMatchEnd(5u))
				{
					s.pcScan += 5u;
					n_PDU.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanNext(s, out var bScanEndTag5);
					if (bScanEndTag5)
					{
						s.EnsureCapacity(7u);
						if (((long)(*(uint*)((long)s.xmlTag + (long)s.pcScan * 2L)) - 3080252L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 2L) * 2L)) - 18859179926421572L) != 0L)
						{
							s.ScanExpectedEndTag("DESC");
						}
						s.pcScan += 6u;
						if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 62)
						{
							s.pcScan++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}
				s.cDepth--;
				s.SkipSpaces();
				s.cDepth++;
				s.arsTag[s.cDepth] = "CATEGORY";
				s.EnsureCapacity(10u);
				// CATEGORY: 8-char name, so the opening advance is 9 and the closing advance is
				// 10.
				if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 60 && *(ushort*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L) == 67 && (((long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L))) - 19422134174548035L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 5L) * 2L)) - 25051625119744071L) == 0L && s.ReadAheadMatchEnd(9u))
				{
					s.pcScan += 9u;
					n_PDU.m_CATEGORY = CATEGORY_STRING.ScanNext(s, out var bScanEndTag6);
					if (bScanEndTag6)
					{
						s.EnsureCapacity(11u);
						if (((long)(*(uint*)((long)s.xmlTag + (long)s.pcScan * 2L)) - 3080252L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 2L) * 2L)) - 19422134174548035L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 6L) * 2L)) - 25051625119744071L) != 0L)
						{
							s.ScanExpectedEndTag("CATEGORY");
						}
						s.pcScan += 10u;
						if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 62)
						{
							s.pcScan++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}
				s.cDepth--;
				s.SkipSpaces();
				s.cDepth++;
				s.arsTag[s.cDepth] = "ADMIN-DATA";
				s.EnsureCapacity(12u);
				// ADMIN-DATA: 10-char name, advances of 11 and 12, matching SHORT-NAME's sizes
				// with different constants.
				if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 60 && *(ushort*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L) == 65 && (((long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L))) - 20548004016816193L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 5L) * 2L)) - 18296165546917966L | (long)(*(uint*)((long)s.xmlTag + ((long)s.pcScan + 9L) * 2L)) - 4259924) == 0L && s.ReadAheadMatchEnd(11u))
				{
					s.pcScan += 11u;
					n_PDU.m_ADMIN_DATA = ADMIN_DATA.ScanNext(s, out var bScanEndTag7);
					if (bScanEndTag7)
					{
						s.EnsureCapacity(13u);
						if (((long)(*(uint*)((long)s.xmlTag + (long)s.pcScan * 2L)) - 3080252L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 2L) * 2L)) - 20548004016816193L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 6L) * 2L)) - 18296165546917966L | (long)(*(uint*)((long)s.xmlTag + ((long)s.pcScan + 10L) * 2L)) - 4259924) != 0L)
						{
							s.ScanExpectedEndTag("ADMIN-DATA");
						}
						s.pcScan += 12u;
						if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 62)
						{
							s.pcScan++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}
				s.cDepth--;
				s.SkipSpaces();
				s.cDepth++;
				s.arsTag[s.cDepth] = "INTRODUCTION";
				s.EnsureCapacity(14u);
				// INTRODUCTION is read as a DOCUMENTATION-BLOCK, which is the type WriteXml passes
				// for it too.
				if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 60 && *(ushort*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L) == 73 && (((long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L))) - 23081308872638537L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 5L) * 2L)) - 18859188516290639L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 9L) * 2L)) - 21955387490631764L) == 0L && s.ReadAheadMatchEnd(13u))
				{
					s.pcScan += 13u;
					n_PDU.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanNext(s, out var bScanEndTag8);
					if (bScanEndTag8)
					{
						s.EnsureCapacity(15u);
						if (((long)(*(uint*)((long)s.xmlTag + (long)s.pcScan * 2L)) - 3080252L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 2L) * 2L)) - 23081308872638537L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 6L) * 2L)) - 18859188516290639L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 10L) * 2L)) - 21955387490631764L) != 0L)
						{
							s.ScanExpectedEndTag("INTRODUCTION");
						}
						s.pcScan += 14u;
						if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 62)
						{
							s.pcScan++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}
				s.cDepth--;
				s.SkipSpaces();
				s.cDepth++;
				s.arsTag[s.cDepth] = "ANNOTATIONS";
				s.EnsureCapacity(13u);
				// ANNOTATIONS: 11-char name, so its match ends with a uint and a single char,
				// giving advances of 12 and 13.
				if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 60 && *(ushort*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L) == 65 && (((long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L))) - 22236858172702785L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 5L) * 2L)) - 20548034081390676L | (long)(*(uint*)((long)s.xmlTag + ((long)s.pcScan + 9L) * 2L)) - 5111887 | (long)(*(ushort*)((long)s.xmlTag + ((long)s.pcScan + 11L) * 2L)) - 83) == 0L && s.ReadAheadMatchEnd(12u))
				{
					s.pcScan += 12u;
					n_PDU.m_ANNOTATIONS = ANNOTATIONS.ScanNext(s, out var bScanEndTag9);
					if (bScanEndTag9)
					{
						s.EnsureCapacity(14u);
						if (((long)(*(uint*)((long)s.xmlTag + (long)s.pcScan * 2L)) - 3080252L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 2L) * 2L)) - 22236858172702785L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 6L) * 2L)) - 20548034081390676L | (long)(*(uint*)((long)s.xmlTag + ((long)s.pcScan + 10L) * 2L)) - 5111887 | (long)(*(ushort*)((long)s.xmlTag + ((long)s.pcScan + 12L) * 2L)) - 83) != 0L)
						{
							s.ScanExpectedEndTag("ANNOTATIONS");
						}
						s.pcScan += 13u;
						if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 62)
						{
							s.pcScan++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}
				s.cDepth--;
				s.SkipSpaces();
				s.cDepth++;
				s.arsTag[s.cDepth] = "VARIATION-POINT";
				s.EnsureCapacity(17u);
				// VARIATION-POINT: 15-char name with advances of 16 and 17; the child is read by
				// VARIATION_POINT.ScanNext.
				if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 60 && *(ushort*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L) == 86 && (((long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L))) - 20548025491456086L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 5L) * 2L)) - 22236836698259521L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 9L) * 2L)) - 22236866760474702L | (long)(*(uint*)((long)s.xmlTag + ((long)s.pcScan + 13L) * 2L)) - 5111881 | (long)(*(ushort*)((long)s.xmlTag + ((long)s.pcScan + 15L) * 2L)) - 84) == 0L && s.ReadAheadMatchEnd(16u))
				{
					s.pcScan += 16u;
					n_PDU.m_VARIATION_POINT = VARIATION_POINT.ScanNext(s, out var bScanEndTag10);
					if (bScanEndTag10)
					{
						s.EnsureCapacity(18u);
						if (((long)(*(uint*)((long)s.xmlTag + (long)s.pcScan * 2L)) - 3080252L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 2L) * 2L)) - 20548025491456086L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 6L) * 2L)) - 22236836698259521L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 10L) * 2L)) - 22236866760474702L | (long)(*(uint*)((long)s.xmlTag + ((long)s.pcScan + 14L) * 2L)) - 5111881 | (long)(*(ushort*)((long)s.xmlTag + ((long)s.pcScan + 16L) * 2L)) - 84) != 0L)
						{
							s.ScanExpectedEndTag("VARIATION-POINT");
						}
						s.pcScan += 17u;
						if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 62)
						{
							s.pcScan++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}
				s.cDepth--;
				s.SkipSpaces();
				s.cDepth++;
				s.arsTag[s.cDepth] = "HAS-DYNAMIC-LENGTH";
				s.EnsureCapacity(20u);
				// HAS-DYNAMIC-LENGTH is read as BOOLEAN, matching the type name WriteXml writes;
				// advances of 19 and 20.
				if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 60 && *(ushort*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L) == 72 && (((long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L))) - 12666730438525000L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 5L) * 2L)) - 18296208499474500L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 9L) * 2L)) - 12666661719572557L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 13L) * 2L)) - 19985058358427724L | (long)(*(uint*)((long)s.xmlTag + ((long)s.pcScan + 17L) * 2L)) - 4718676) == 0L && s.ReadAheadMatchEnd(19u))
				{
					s.pcScan += 19u;
					n_PDU.m_HAS_DYNAMIC_LENGTH = BOOLEAN.ScanNext(s, out var bScanEndTag11);
					if (bScanEndTag11)
					{
						s.EnsureCapacity(21u);
						if (((long)(*(uint*)((long)s.xmlTag + (long)s.pcScan * 2L)) - 3080252L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 2L) * 2L)) - 12666730438525000L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 6L) * 2L)) - 18296208499474500L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 10L) * 2L)) - 12666661719572557L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 14L) * 2L)) - 19985058358427724L | (long)(*(uint*)((long)s.xmlTag + ((long)s.pcScan + 18L) * 2L)) - 4718676) != 0L)
						{
							s.ScanExpectedEndTag("HAS-DYNAMIC-LENGTH");
						}
						s.pcScan += 20u;
						if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 62)
						{
							s.pcScan++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}
				s.cDepth--;
				s.SkipSpaces();
				s.cDepth++;
				s.arsTag[s.cDepth] = "LENGTH";
				s.EnsureCapacity(8u);
				// LENGTH is read as INTEGER; its 6-char name is covered by one long and one uint
				// after the first char.
				if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 60 && *(ushort*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L) == 76 && (((long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L))) - 19985058358427724L | (long)(*(uint*)((long)s.xmlTag + ((long)s.pcScan + 5L) * 2L)) - 4718676) == 0L && s.ReadAheadMatchEnd(7u))
				{
					s.pcScan += 7u;
					n_PDU.m_LENGTH = INTEGER.ScanNext(s, out var bScanEndTag12);
					if (bScanEndTag12)
					{
						s.EnsureCapacity(9u);
						if (((long)(*(uint*)((long)s.xmlTag + (long)s.pcScan * 2L)) - 3080252L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 2L) * 2L)) - 19985058358427724L | (long)(*(uint*)((long)s.xmlTag + ((long)s.pcScan + 6L) * 2L)) - 4718676) != 0L)
						{
							s.ScanExpectedEndTag("LENGTH");
						}
						s.pcScan += 8u;
						if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 62)
						{
							s.pcScan++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}
				s.cDepth--;
				s.SkipSpaces();
				s.cDepth++;
				s.arsTag[s.cDepth] = "META-DATA-LENGTH";
				s.EnsureCapacity(18u);
				// META-DATA-LENGTH is read as POSITIVE_INTEGER; 16-char name, advances of 17 and
				// 18.
				if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 60 && *(ushort*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L) == 77 && (((long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L))) - 18296234267967565L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 5L) * 2L)) - 23644177221025837L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 9L) * 2L)) - 19422099813498945L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 13L) * 2L)) - 20266559105073230L) == 0L && s.ReadAheadMatchEnd(17u))
				{
					s.pcScan += 17u;
					n_PDU.m_META_DATA_LENGTH = POSITIVE_INTEGER.ScanNext(s, out var bScanEndTag13);
					if (bScanEndTag13)
					{
						s.EnsureCapacity(19u);
						if (((long)(*(uint*)((long)s.xmlTag + (long)s.pcScan * 2L)) - 3080252L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 2L) * 2L)) - 18296234267967565L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 6L) * 2L)) - 23644177221025837L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 10L) * 2L)) - 19422099813498945L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 14L) * 2L)) - 20266559105073230L) != 0L)
						{
							s.ScanExpectedEndTag("META-DATA-LENGTH");
						}
						s.pcScan += 18u;
						if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 62)
						{
							s.pcScan++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}
				s.cDepth--;
				s.SkipSpaces();
				s.cDepth++;
				s.arsTag[s.cDepth] = "CONTAINED-I-PDU-PROPS";
				s.EnsureCapacity(23u);
				// CONTAINED-I-PDU-PROPS is the last child tried; a child out of order is not
				// matched at its turn and is left for the caller.
				if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 60 && *(ushort*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L) == 67 && (((long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 1L) * 2L))) - 23644233056321603L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 5L) * 2L)) - 19422108405268545L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 9L) * 2L)) - 12666687487541316L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 13L) * 2L)) - 12666739028656208L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 17L) * 2L)) - 22518337444642896L | (long)(*(ushort*)((long)s.xmlTag + ((long)s.pcScan + 21L) * 2L)) - 83) == 0L && s.ReadAheadMatchEnd(22u))
				{
					s.pcScan += 22u;
					n_PDU.m_CONTAINED_I_PDU_PROPS = CONTAINED_I_PDU_PROPS.ScanNext(s, out var bScanEndTag14);
					if (bScanEndTag14)
					{
						s.EnsureCapacity(24u);
						if (((long)(*(uint*)((long)s.xmlTag + (long)s.pcScan * 2L)) - 3080252L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 2L) * 2L)) - 23644233056321603L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 6L) * 2L)) - 19422108405268545L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 10L) * 2L)) - 12666687487541316L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 14L) * 2L)) - 12666739028656208L | (long)(*(long*)((long)s.xmlTag + ((long)s.pcScan + 18L) * 2L)) - 22518337444642896L | (long)(*(ushort*)((long)s.xmlTag + ((long)s.pcScan + 22L) * 2L)) - 83) != 0L)
						{
							s.ScanExpectedEndTag("CONTAINED-I-PDU-PROPS");
						}
						s.pcScan += 23u;
						if (*(ushort*)((long)s.xmlTag + (long)s.pcScan * 2L) == 62)
						{
							s.pcScan++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}
				// The last child's depth is undone and trailing spaces skipped, leaving pcScan at
				// whatever follows, which the caller is expected to handle as this element's
				// closing tag.
				s.cDepth--;
				s.SkipSpaces();
			}
			else
			{
				s.SkipSpaces();
			}
			// Returned even if every optional child was missing; only a missing SHORT-NAME in an
			// element with content throws.
			return n_PDU;
		}
	}
}
