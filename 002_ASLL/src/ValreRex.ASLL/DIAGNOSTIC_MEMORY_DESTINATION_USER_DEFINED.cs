/*
 * Converts one XML element to an object and back. The class holds the element's child values.
 * ToXml and ToXmlInner write them as a start tag with S, T and UUID attributes, followed by the
 * child elements in a fixed order. The two FromXml overloads read the same layout with a
 * pointer-based scanner; the string overload opens a scanner and hands it to the internal scanner
 * overload, which the nested child parsers below are also called through. Parsing first loops over
 * attributes, then tries each child once in the writer's order, with SHORT-NAME required and every
 * other child optional. Fields not declared here, such as m_S and m_SHORT_NAME, come from the base
 * class and are read and written alongside this class's own fields.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINED;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

	/// <summary>
	/// Every child field is null until set. Null children are left out when writing, and FromXml
	/// leaves a field null when its element is absent.
	/// </summary>
	public class DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINED : ARIdentifiable
	{
		/// <summary>
		/// Each of these fields holds one child element that writes and reads itself through its
		/// own ToXml and FromXml, called from the methods below.
		/// </summary>
		protected DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINEDSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected POSITIVE_INTEGER m_DTC_STATUS_AVAILABILITY_MASK;
		protected DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM m_EVENT_DISPLACEMENT_STRATEGY;
		protected POSITIVE_INTEGER m_MAX_NUMBER_OF_EVENT_ENTRIES;
		protected DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM m_MEMORY_ENTRY_STORAGE_TRIGGER;
		protected DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION;
		protected POSITIVE_INTEGER m_MEMORY_ID;

		/// <summary>
		/// The properties are plain pass-throughs with no checks, so any value, including null, is
		/// stored as given and alone decides whether that element is written.
		/// </summary>
		public DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINEDSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		public POSITIVE_INTEGER DTC_STATUS_AVAILABILITY_MASK
		{
			get
			{
				return m_DTC_STATUS_AVAILABILITY_MASK;
			}
			set
			{
				m_DTC_STATUS_AVAILABILITY_MASK = value;
			}
		}
		public DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM EVENT_DISPLACEMENT_STRATEGY
		{
			get
			{
				return m_EVENT_DISPLACEMENT_STRATEGY;
			}
			set
			{
				m_EVENT_DISPLACEMENT_STRATEGY = value;
			}
		}
		public POSITIVE_INTEGER MAX_NUMBER_OF_EVENT_ENTRIES
		{
			get
			{
				return m_MAX_NUMBER_OF_EVENT_ENTRIES;
			}
			set
			{
				m_MAX_NUMBER_OF_EVENT_ENTRIES = value;
			}
		}
		public DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM MEMORY_ENTRY_STORAGE_TRIGGER
		{
			get
			{
				return m_MEMORY_ENTRY_STORAGE_TRIGGER;
			}
			set
			{
				m_MEMORY_ENTRY_STORAGE_TRIGGER = value;
			}
		}
		public DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION
		{
			get
			{
				return m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION;
			}
			set
			{
				m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION = value;
			}
		}
		public POSITIVE_INTEGER MEMORY_ID
		{
			get
			{
				return m_MEMORY_ID;
			}
			set
			{
				m_MEMORY_ID = value;
			}
		}

		/// <summary>
		/// Writes the whole element and ends it with a CRLF; ToXmlInner produces the same element
		/// without that trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXmlInner(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The reserved size grows with the tag length and by 8 per character of each attribute
			// that is set. For example, an sTag of length 10 and only a 3-character S gives
			// 5+10+5+24+5+0+8+0+42+12 = 111.
			int length = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 42 + 12;
			sbXml.Reserve((uint)length);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller passed a different sType, as when this
			// element fills a slot declared with another type; when sType matches, the attribute
			// is left out.
			if (sType != "DIAGNOSTIC-MEMORY-DESTINATION-USER-DEFINED")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-MEMORY-DESTINATION-USER-DEFINED\"");
			}

			// Each attribute is written only when set, and its value goes through AppendEscaped
			// because it sits inside double quotes.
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
			// The start tag is closed and a line break written before any child, so each child
			// starts on its own line.
			sbXml.Append('>', '\r', '\n');
			// Children follow the same fixed order that FromXml expects. FromXml throws when
			// SHORT-NAME is absent, so output written with m_SHORT_NAME null cannot be read back
			// by it.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag only, while the
				// other children also receive the type name passed to their own ToXml.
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
			// The three POSITIVE_INTEGER fields share a type and differ only in the tag they are
			// written under, so on reading only the tag decides which field gets the value.
			if (m_DTC_STATUS_AVAILABILITY_MASK != null)
			{
				m_DTC_STATUS_AVAILABILITY_MASK.ToXml(sbXml, "DTC-STATUS-AVAILABILITY-MASK", "POSITIVE-INTEGER");
			}
			if (m_EVENT_DISPLACEMENT_STRATEGY != null)
			{
				m_EVENT_DISPLACEMENT_STRATEGY.ToXml(sbXml, "EVENT-DISPLACEMENT-STRATEGY", "DIAGNOSTIC-EVENT-DISPLACEMENT-STRATEGY-ENUM");
			}
			if (m_MAX_NUMBER_OF_EVENT_ENTRIES != null)
			{
				m_MAX_NUMBER_OF_EVENT_ENTRIES.ToXml(sbXml, "MAX-NUMBER-OF-EVENT-ENTRIES", "POSITIVE-INTEGER");
			}
			if (m_MEMORY_ENTRY_STORAGE_TRIGGER != null)
			{
				m_MEMORY_ENTRY_STORAGE_TRIGGER.ToXml(sbXml, "MEMORY-ENTRY-STORAGE-TRIGGER", "DIAGNOSTIC-MEMORY-ENTRY-STORAGE-TRIGGER-ENUM");
			}
			if (m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION != null)
			{
				m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION.ToXml(sbXml, "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION", "DIAGNOSTIC-TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION-ENUM");
			}
			if (m_MEMORY_ID != null)
			{
				m_MEMORY_ID.ToXml(sbXml, "MEMORY-ID", "POSITIVE-INTEGER");
			}
			// CloseTag receives the same sTag that opened the element, so the closing name always
			// matches the opening one.
			sbXml.CloseTag(sTag);
		}
		/// <summary>
		/// Parses a complete XML string with the root name given to the scanner constructor. The
		/// using block disposes the scanner even when parsing throws.
		/// </summary>
		public static DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINED FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-MEMORY-DESTINATION-USER-DEFINED", false))
			{
				bool bScanEndTag;
				// At the top level nothing follows, so the end-tag flag from the inner overload is
				// dropped.
				return FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads attributes and children from a scanner positioned just past this element's name.
		/// When bScanEndTag comes back true, the caller must still consume this element's closing
		/// tag, exactly as this method does for each child below.
		/// </summary>
		internal unsafe static DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINED FromXml(XmlScanner s, out bool bScanEndTag)
		{
			// The result starts with every field null; each matched attribute or child fills one
			// field.
			DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINED r = new DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINED();
			// These flags record which attributes were already seen, so a repeated attribute
			// throws XML_MULTIPLE_ATT with the current line number instead of overwriting the
			// first value.
			bool bsS = false;
			bool bsT = false;
			bool bsUUID = false;
			// Each pass tests the current position against S, T and UUID in turn and leaves only
			// at the end of the start tag; anything else goes to GoToNextTag and the loop tests
			// again.
			while (true)
			{
				s.SkipWhitespace();
				s.Reserve(5);
				// CurrentName is updated before each test so the scanner holds the name of the
				// attribute being tried.
				s.CurrentName = "S";
				if (*(uint*)(s.pBuf + s.I) == 3997779u)
				{
					s.I += 2u;
					if (bsS) throw new XmlScanException(Error.XML_MULTIPLE_ATT, "S", s.LineNumber);
					r.m_S = s.ScanValue();
					bsS = true;
				}
				else
				{
					s.CurrentName = "T";
					// T is matched exactly like S, with its own 32-bit constant and the same
					// two-position skip.
					if (*(uint*)(s.pBuf + s.I) == 3997780u)
					{
						s.I += 2u;
						if (bsT) throw new XmlScanException(Error.XML_MULTIPLE_ATT, "T", s.LineNumber);
						r.m_T = s.ScanValue();
						bsT = true;
					}
					else
					{
						s.CurrentName = "UUID";
						if (*(ushort*)(s.pBuf + s.I) == 85 && (*(long*)(s.pBuf + s.I) - 19140611954507861L | (long)(ulong)(uint)(*(ushort*)(s.pBuf + s.I + 4) - 61)) == 0L)
						{
							s.I += 5u;
							if (bsUUID) throw new XmlScanException(Error.XML_MULTIPLE_ATT, "UUID", s.LineNumber);
							r.m_UUID = s.ScanValue();
							bsUUID = true;
						}
						else
						{
							// Either of these two endings stops attribute scanning without
							// consuming anything; the code after the loop decides which one it
							// was.
							if (*(ushort*)(s.pBuf + s.I) == (ushort)'>' || (*(ushort*)(s.pBuf + s.I) == (ushort)'/' && *(ushort*)(s.pBuf + s.I + 1) == (ushort)'>'))
							{
								break;
							}
							s.GoToNextTag();
						}
					}
				}
			}
			s.CurrentName = null;
			bScanEndTag = true;
			if (*(ushort*)(s.pBuf + s.I) == (ushort)'>')
			{
				s.I++;
			}
			else
			{
				bScanEndTag = s.AssureTagEnd();
			}
			if (bScanEndTag)
			{
				// Children are tried in a fixed order, one attempt each. An element out of order
				// fails at its slot and again at every later test, so nothing more is consumed and
				// the scanner is left on it.
				s.SkipWhitespace();
				// Indent and Tags[Indent] record the child being tried. Every block undoes its
				// increment before the next starts, so Indent is back at its entry value on
				// return.
				s.Indent++;
				s.Tags[s.Indent] = "SHORT-NAME";
				// SHORT-NAME has 10 positions, so 12 are reserved and a match of 11 positions is
				// skipped. Each start-tag reserve is kept one position larger than the widest read
				// it guards.
				s.Reserve(12);
				// Two single-position tests come first, then wide reads whose differences are
				// OR-ed, so the compare is zero only when all positions match. AssureBytes with
				// the matched length runs only after that compare succeeds.
				if (*(ushort*)(s.pBuf + s.I) == 60 && *(ushort*)(s.pBuf + s.I + 1) == 83 && (*(long*)(s.pBuf + s.I + 1) - 23081287397408851L | *(long*)(s.pBuf + s.I + 5) - 18296208496590932L | (long)(ulong)(*(uint*)(s.pBuf + s.I + 9) - 4522061u)) == 0L && s.AssureBytes(11u))
				{
					s.I += 11u;
					bool bEndTag;
					// IDENTIFIER.FromXml reads the child's own attributes and content and reports
					// through bEndTag whether this code must consume the child's closing tag.
					r.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Reserve(13);
						if (((long)(ulong)(*(uint*)(s.pBuf + s.I) - 3080252u) | *(long*)(s.pBuf + s.I + 2) - 23081287397408851L | *(long*)(s.pBuf + s.I + 6) - 18296208496590932L | (long)(ulong)(*(uint*)(s.pBuf + s.I + 10) - 4522061u)) != 0L)
						{
							// A mismatch in the fast compare is handed to ScanEndTag along with
							// the expected name.
							s.ScanEndTag("SHORT-NAME");
						}
						s.I += 12u;
						// A single expected position after the name is stepped over directly; any
						// other content before the tag's end is left to SkipToTagEnd.
						if (*(ushort*)(s.pBuf + s.I) == 62)
						{
							s.I++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child. If it is missing, parsing stops with
					// XML_INVALID_STAG instead of returning an object without it.
					throw new XmlScanException(Error.XML_INVALID_STAG, "SHORT-NAME", s.LineNumber);
				}
				s.Indent--;
				s.SkipWhitespace();
				s.Indent++;
				s.Tags[s.Indent] = "SHORT-NAME-FRAGMENTS";
				s.Reserve(22);
				// SHORT-NAME-FRAGMENTS is optional, so a failed match consumes nothing and leaves
				// the field null. Its 20-position name gives Reserve(22), a 21-position match and
				// a 22-position closing tag.
				if (*(ushort*)(s.pBuf + s.I) == 60 && *(ushort*)(s.pBuf + s.I + 1) == 83 && (*(long*)(s.pBuf + s.I + 1) - 23081287397408851L | *(long*)(s.pBuf + s.I + 5) - 18296208496590932L | *(long*)(s.pBuf + s.I + 9) - 19703441647796301L | *(long*)(s.pBuf + s.I + 13) - 21673878153658450L | *(long*)(s.pBuf + s.I + 17) - 23362783849349189L) == 0L && s.AssureBytes(21u))
				{
					s.I += 21u;
					bool bEndTag;
					// The fragments type is specific to this element and follows the same bEndTag
					// contract as every other child.
					r.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINEDSHORT_NAME_FRAGMENTS.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Reserve(23);
						if (((long)(ulong)(*(uint*)(s.pBuf + s.I) - 3080252u) | *(long*)(s.pBuf + s.I + 2) - 23081287397408851L | *(long*)(s.pBuf + s.I + 6) - 18296208496590932L | *(long*)(s.pBuf + s.I + 10) - 19703441647796301L | *(long*)(s.pBuf + s.I + 14) - 21673878153658450L | *(long*)(s.pBuf + s.I + 18) - 23362783849349189L) != 0L)
						{
							s.ScanEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.I += 22u;
						if (*(ushort*)(s.pBuf + s.I) == 62)
						{
							s.I++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Indent--;
				s.SkipWhitespace();
				s.Indent++;
				s.Tags[s.Indent] = "LONG-NAME";
				s.Reserve(11);
				// LONG-NAME follows the same pattern with a 9-position name: Reserve(11), match
				// and skip 10, then reserve 12 and skip 11 for the closing tag.
				if (*(ushort*)(s.pBuf + s.I) == 60 && *(ushort*)(s.pBuf + s.I + 1) == 76 && (*(long*)(s.pBuf + s.I + 1) - 19985058359083084L | *(long*)(s.pBuf + s.I + 5) - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)(s.pBuf + s.I + 9) - 69)) == 0L && s.AssureBytes(10u))
				{
					s.I += 10u;
					bool bEndTag;
					r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Reserve(12);
						if (((long)(ulong)(*(uint*)(s.pBuf + s.I) - 3080252u) | *(long*)(s.pBuf + s.I + 2) - 19985058359083084L | *(long*)(s.pBuf + s.I + 6) - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)(s.pBuf + s.I + 10) - 69)) != 0L)
						{
							s.ScanEndTag("LONG-NAME");
						}
						s.I += 11u;
						if (*(ushort*)(s.pBuf + s.I) == 62)
						{
							s.I++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Indent--;
				s.SkipWhitespace();
				s.Indent++;
				s.Tags[s.Indent] = "DESC";
				s.Reserve(6);
				// DESC is short enough that one long read after the two single-position tests
				// covers the rest of its start tag.
				if (*(ushort*)(s.pBuf + s.I) == 60 && *(ushort*)(s.pBuf + s.I + 1) == 68 && *(long*)(s.pBuf + s.I + 1) - 18859179926421572L == 0L && s.AssureBytes(5u))
				{
					s.I += 5u;
					bool bEndTag;
					r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Reserve(7);
						if (((long)(ulong)(*(uint*)(s.pBuf + s.I) - 3080252u) | *(long*)(s.pBuf + s.I + 2) - 18859179926421572L) != 0L)
						{
							s.ScanEndTag("DESC");
						}
						s.I += 6u;
						if (*(ushort*)(s.pBuf + s.I) == 62)
						{
							s.I++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Indent--;
				s.SkipWhitespace();
				s.Indent++;
				s.Tags[s.Indent] = "CATEGORY";
				s.Reserve(10);
				// CATEGORY needs two long reads, at offsets 1 and 5. The first overlaps the second
				// single-position test, which does no harm because every read must match.
				if (*(ushort*)(s.pBuf + s.I) == 60 && *(ushort*)(s.pBuf + s.I + 1) == 67 && (*(long*)(s.pBuf + s.I + 1) - 19422134174548035L | *(long*)(s.pBuf + s.I + 5) - 25051625119744071L) == 0L && s.AssureBytes(9u))
				{
					s.I += 9u;
					bool bEndTag;
					r.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Reserve(11);
						if (((long)(ulong)(*(uint*)(s.pBuf + s.I) - 3080252u) | *(long*)(s.pBuf + s.I + 2) - 19422134174548035L | *(long*)(s.pBuf + s.I + 6) - 25051625119744071L) != 0L)
						{
							s.ScanEndTag("CATEGORY");
						}
						s.I += 10u;
						if (*(ushort*)(s.pBuf + s.I) == 62)
						{
							s.I++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Indent--;
				s.SkipWhitespace();
				s.Indent++;
				s.Tags[s.Indent] = "ADMIN-DATA";
				s.Reserve(12);
				// ADMIN-DATA, INTRODUCTION and ANNOTATIONS fill fields declared outside this
				// class, but they are parsed at this point so the order matches ToXmlInner.
				if (*(ushort*)(s.pBuf + s.I) == 60 && *(ushort*)(s.pBuf + s.I + 1) == 65 && (*(long*)(s.pBuf + s.I + 1) - 20548004016816193L | *(long*)(s.pBuf + s.I + 5) - 18296165546917966L | (long)(ulong)(*(uint*)(s.pBuf + s.I + 9) - 4259924u)) == 0L && s.AssureBytes(11u))
				{
					s.I += 11u;
					bool bEndTag;
					r.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Reserve(13);
						if (((long)(ulong)(*(uint*)(s.pBuf + s.I) - 3080252u) | *(long*)(s.pBuf + s.I + 2) - 20548004016816193L | *(long*)(s.pBuf + s.I + 6) - 18296165546917966L | (long)(ulong)(*(uint*)(s.pBuf + s.I + 10) - 4259924u)) != 0L)
						{
							s.ScanEndTag("ADMIN-DATA");
						}
						s.I += 12u;
						if (*(ushort*)(s.pBuf + s.I) == 62)
						{
							s.I++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Indent--;
				s.SkipWhitespace();
				s.Indent++;
				s.Tags[s.Indent] = "INTRODUCTION";
				s.Reserve(14);
				if (*(ushort*)(s.pBuf + s.I) == 60 && *(ushort*)(s.pBuf + s.I + 1) == 73 && (*(long*)(s.pBuf + s.I + 1) - 23081308872638537L | *(long*)(s.pBuf + s.I + 5) - 18859188516290639L | *(long*)(s.pBuf + s.I + 9) - 21955387490631764L) == 0L && s.AssureBytes(13u))
				{
					s.I += 13u;
					bool bEndTag;
					r.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Reserve(15);
						if (((long)(ulong)(*(uint*)(s.pBuf + s.I) - 3080252u) | *(long*)(s.pBuf + s.I + 2) - 23081308872638537L | *(long*)(s.pBuf + s.I + 6) - 18859188516290639L | *(long*)(s.pBuf + s.I + 10) - 21955387490631764L) != 0L)
						{
							s.ScanEndTag("INTRODUCTION");
						}
						s.I += 14u;
						if (*(ushort*)(s.pBuf + s.I) == 62)
						{
							s.I++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Indent--;
				s.SkipWhitespace();
				s.Indent++;
				s.Tags[s.Indent] = "ANNOTATIONS";
				s.Reserve(13);
				// The 11-position ANNOTATIONS name ends with a uint and a ushort read after the
				// two longs, so Reserve(13) covers the last read at offset 11.
				if (*(ushort*)(s.pBuf + s.I) == 60 && *(ushort*)(s.pBuf + s.I + 1) == 65 && (*(long*)(s.pBuf + s.I + 1) - 22236858172702785L | *(long*)(s.pBuf + s.I + 5) - 20548034081390676L | (long)(ulong)(*(uint*)(s.pBuf + s.I + 9) - 5111887u) | (long)(ulong)(uint)(*(ushort*)(s.pBuf + s.I + 11) - 83)) == 0L && s.AssureBytes(12u))
				{
					s.I += 12u;
					bool bEndTag;
					r.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Reserve(14);
						if (((long)(ulong)(*(uint*)(s.pBuf + s.I) - 3080252u) | *(long*)(s.pBuf + s.I + 2) - 22236858172702785L | *(long*)(s.pBuf + s.I + 6) - 20548034081390676L | (long)(ulong)(*(uint*)(s.pBuf + s.I + 10) - 5111887u) | (long)(ulong)(uint)(*(ushort*)(s.pBuf + s.I + 12) - 83)) != 0L)
						{
							s.ScanEndTag("ANNOTATIONS");
						}
						s.I += 13u;
						if (*(ushort*)(s.pBuf + s.I) == 62)
						{
							s.I++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Indent--;
				s.SkipWhitespace();
				s.Indent++;
				s.Tags[s.Indent] = "VARIATION-POINT";
				s.Reserve(17);
				// VARIATION-POINT is the first child stored in a field this class declares itself;
				// every child from here on fills one of those fields.
				if (*(ushort*)(s.pBuf + s.I) == 60 && *(ushort*)(s.pBuf + s.I + 1) == 86 && (*(long*)(s.pBuf + s.I + 1) - 20548025491456086L | *(long*)(s.pBuf + s.I + 5) - 22236836698259521L | *(long*)(s.pBuf + s.I + 9) - 22236866760474702L | (long)(ulong)(*(uint*)(s.pBuf + s.I + 13) - 5111881u) | (long)(ulong)(uint)(*(ushort*)(s.pBuf + s.I + 15) - 84)) == 0L && s.AssureBytes(16u))
				{
					s.I += 16u;
					bool bEndTag;
					r.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Reserve(18);
						if (((long)(ulong)(*(uint*)(s.pBuf + s.I) - 3080252u) | *(long*)(s.pBuf + s.I + 2) - 20548025491456086L | *(long*)(s.pBuf + s.I + 6) - 22236836698259521L | *(long*)(s.pBuf + s.I + 10) - 22236866760474702L | (long)(ulong)(*(uint*)(s.pBuf + s.I + 14) - 5111881u) | (long)(ulong)(uint)(*(ushort*)(s.pBuf + s.I + 16) - 84)) != 0L)
						{
							s.ScanEndTag("VARIATION-POINT");
						}
						s.I += 17u;
						if (*(ushort*)(s.pBuf + s.I) == 62)
						{
							s.I++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Indent--;
				s.SkipWhitespace();
				s.Indent++;
				s.Tags[s.Indent] = "DTC-STATUS-AVAILABILITY-MASK";
				s.Reserve(30);
				// DTC-STATUS-AVAILABILITY-MASK has 28 positions, so it reserves 30, skips 29 on a
				// match and 30 for the closing tag. Its value is parsed as POSITIVE_INTEGER, as
				// MAX-NUMBER-OF-EVENT-ENTRIES and MEMORY-ID are.
				if (*(ushort*)(s.pBuf + s.I) == 60 && *(ushort*)(s.pBuf + s.I + 1) == 68 && (*(long*)(s.pBuf + s.I + 1) - 12666661720293444L | *(long*)(s.pBuf + s.I + 5) - 23644177222074451L | *(long*)(s.pBuf + s.I + 9) - 18296066765160533L | *(long*)(s.pBuf + s.I + 13) - 21392411766882390L | *(long*)(s.pBuf + s.I + 17) - 21392411766947905L | *(long*)(s.pBuf + s.I + 21) - 12666756209573961L | *(long*)(s.pBuf + s.I + 25) - 21110979739844685L) == 0L && s.AssureBytes(29u))
				{
					s.I += 29u;
					bool bEndTag;
					r.m_DTC_STATUS_AVAILABILITY_MASK = POSITIVE_INTEGER.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Reserve(31);
						if (((long)(ulong)(*(uint*)(s.pBuf + s.I) - 3080252u) | *(long*)(s.pBuf + s.I + 2) - 12666661720293444L | *(long*)(s.pBuf + s.I + 6) - 23644177222074451L | *(long*)(s.pBuf + s.I + 10) - 18296066765160533L | *(long*)(s.pBuf + s.I + 14) - 21392411766882390L | *(long*)(s.pBuf + s.I + 18) - 21392411766947905L | *(long*)(s.pBuf + s.I + 22) - 12666756209573961L | *(long*)(s.pBuf + s.I + 26) - 21110979739844685L) != 0L)
						{
							s.ScanEndTag("DTC-STATUS-AVAILABILITY-MASK");
						}
						s.I += 30u;
						if (*(ushort*)(s.pBuf + s.I) == 62)
						{
							s.I++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Indent--;
				s.SkipWhitespace();
				s.Indent++;
				s.Tags[s.Indent] = "EVENT-DISPLACEMENT-STRATEGY";
				s.Reserve(29);
				// The enum children are read by their own FromXml, so which values are accepted is
				// decided there, not in this method.
				if (*(ushort*)(s.pBuf + s.I) == 60 && *(ushort*)(s.pBuf + s.I + 1) == 69 && (*(long*)(s.pBuf + s.I + 1) - 21955344541810757L | *(long*)(s.pBuf + s.I + 5) - 20547965360603220L | *(long*)(s.pBuf + s.I + 9) - 18296199908950099L | *(long*)(s.pBuf + s.I + 13) - 19422104110039107L | *(long*)(s.pBuf + s.I + 17) - 23362616346017870L | *(long*)(s.pBuf + s.I + 21) - 23644177221943380L | (long)(ulong)(*(uint*)(s.pBuf + s.I + 25) - 4653125u) | (long)(ulong)(uint)(*(ushort*)(s.pBuf + s.I + 27) - 89)) == 0L && s.AssureBytes(28u))
				{
					s.I += 28u;
					bool bEndTag;
					r.m_EVENT_DISPLACEMENT_STRATEGY = DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Reserve(30);
						if (((long)(ulong)(*(uint*)(s.pBuf + s.I) - 3080252u) | *(long*)(s.pBuf + s.I + 2) - 21955344541810757L | *(long*)(s.pBuf + s.I + 6) - 20547965360603220L | *(long*)(s.pBuf + s.I + 10) - 18296199908950099L | *(long*)(s.pBuf + s.I + 14) - 19422104110039107L | *(long*)(s.pBuf + s.I + 18) - 23362616346017870L | *(long*)(s.pBuf + s.I + 22) - 23644177221943380L | (long)(ulong)(*(uint*)(s.pBuf + s.I + 26) - 4653125u) | (long)(ulong)(uint)(*(ushort*)(s.pBuf + s.I + 28) - 89)) != 0L)
						{
							s.ScanEndTag("EVENT-DISPLACEMENT-STRATEGY");
						}
						s.I += 29u;
						if (*(ushort*)(s.pBuf + s.I) == 62)
						{
							s.I++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Indent--;
				s.SkipWhitespace();
				s.Indent++;
				s.Tags[s.Indent] = "MAX-NUMBER-OF-EVENT-ENTRIES";
				s.Reserve(29);
				// MAX-NUMBER-OF-EVENT-ENTRIES reuses POSITIVE_INTEGER parsing; only the tag
				// compared here tells it apart from the other two integer fields.
				if (*(ushort*)(s.pBuf + s.I) == 60 && *(ushort*)(s.pBuf + s.I + 1) == 77 && (*(long*)(s.pBuf + s.I + 1) - 12666751913361485L | *(long*)(s.pBuf + s.I + 5) - 18577679180955726L | *(long*)(s.pBuf + s.I + 9) - 22236716439044165L | *(long*)(s.pBuf + s.I + 13) - 24207144352809030L | *(long*)(s.pBuf + s.I + 17) - 12666734734344261L | *(long*)(s.pBuf + s.I + 21) - 23081308872638533L | (long)(ulong)(*(uint*)(s.pBuf + s.I + 25) - 4522057u) | (long)(ulong)(uint)(*(ushort*)(s.pBuf + s.I + 27) - 83)) == 0L && s.AssureBytes(28u))
				{
					s.I += 28u;
					bool bEndTag;
					r.m_MAX_NUMBER_OF_EVENT_ENTRIES = POSITIVE_INTEGER.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Reserve(30);
						if (((long)(ulong)(*(uint*)(s.pBuf + s.I) - 3080252u) | *(long*)(s.pBuf + s.I + 2) - 12666751913361485L | *(long*)(s.pBuf + s.I + 6) - 18577679180955726L | *(long*)(s.pBuf + s.I + 10) - 22236716439044165L | *(long*)(s.pBuf + s.I + 14) - 24207144352809030L | *(long*)(s.pBuf + s.I + 18) - 12666734734344261L | *(long*)(s.pBuf + s.I + 22) - 23081308872638533L | (long)(ulong)(*(uint*)(s.pBuf + s.I + 26) - 4522057u) | (long)(ulong)(uint)(*(ushort*)(s.pBuf + s.I + 28) - 83)) != 0L)
						{
							s.ScanEndTag("MAX-NUMBER-OF-EVENT-ENTRIES");
						}
						s.I += 29u;
						if (*(ushort*)(s.pBuf + s.I) == 62)
						{
							s.I++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Indent--;
				s.SkipWhitespace();
				s.Indent++;
				s.Tags[s.Indent] = "MEMORY-ENTRY-STORAGE-TRIGGER";
				s.Reserve(30);
				// This test shares its first long constant with the MEMORY-ID test below, so the
				// later reads are what separate the two. Because this block runs first, a
				// MEMORY-ID element fails here and is matched afterwards.
				if (*(ushort*)(s.pBuf + s.I) == 60 && *(ushort*)(s.pBuf + s.I + 1) == 77 && (*(long*)(s.pBuf + s.I + 1) - 22236853877145677L | *(long*)(s.pBuf + s.I + 5) - 19421966672396370L | *(long*)(s.pBuf + s.I + 9) - 25051625120071758L | *(long*)(s.pBuf + s.I + 13) - 22236883942834221L | *(long*)(s.pBuf + s.I + 17) - 19422078339973202L | *(long*)(s.pBuf + s.I + 21) - 20548025492701229L | *(long*)(s.pBuf + s.I + 25) - 23081244447670343L) == 0L && s.AssureBytes(29u))
				{
					s.I += 29u;
					bool bEndTag;
					r.m_MEMORY_ENTRY_STORAGE_TRIGGER = DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Reserve(31);
						if (((long)(ulong)(*(uint*)(s.pBuf + s.I) - 3080252u) | *(long*)(s.pBuf + s.I + 2) - 22236853877145677L | *(long*)(s.pBuf + s.I + 6) - 19421966672396370L | *(long*)(s.pBuf + s.I + 10) - 25051625120071758L | *(long*)(s.pBuf + s.I + 14) - 22236883942834221L | *(long*)(s.pBuf + s.I + 18) - 19422078339973202L | *(long*)(s.pBuf + s.I + 22) - 20548025492701229L | *(long*)(s.pBuf + s.I + 26) - 23081244447670343L) != 0L)
						{
							s.ScanEndTag("MEMORY-ENTRY-STORAGE-TRIGGER");
						}
						s.I += 30u;
						if (*(ushort*)(s.pBuf + s.I) == 62)
						{
							s.I++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Indent--;
				s.SkipWhitespace();
				s.Indent++;
				s.Tags[s.Indent] = "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION";
				s.Reserve(40);
				// The longest name, at 38 positions, needs Reserve(40), a 39-position match and a
				// 40-position closing tag, compared with nine long reads and a final uint.
				if (*(ushort*)(s.pBuf + s.I) == 60 && *(ushort*)(s.pBuf + s.I + 1) == 84 && (*(long*)(s.pBuf + s.I + 1) - 19422116996251732L | *(long*)(s.pBuf + s.I + 5) - 12666674604867629L | *(long*)(s.pBuf + s.I + 9) - 19422069751152710L | *(long*)(s.pBuf + s.I + 13) - 19703441647796314L | *(long*)(s.pBuf + s.I + 17) - 19422104109776978L | *(long*)(s.pBuf + s.I + 21) - 18859119797731373L | *(long*)(s.pBuf + s.I + 25) - 12666666015129679L | *(long*)(s.pBuf + s.I + 29) - 19422104111087694L | *(long*)(s.pBuf + s.I + 33) - 20548034081390674L | (long)(ulong)(*(uint*)(s.pBuf + s.I + 37) - 5111887u)) == 0L && s.AssureBytes(39u))
				{
					s.I += 39u;
					bool bEndTag;
					r.m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION = DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Reserve(41);
						if (((long)(ulong)(*(uint*)(s.pBuf + s.I) - 3080252u) | *(long*)(s.pBuf + s.I + 2) - 19422116996251732L | *(long*)(s.pBuf + s.I + 6) - 12666674604867629L | *(long*)(s.pBuf + s.I + 10) - 19422069751152710L | *(long*)(s.pBuf + s.I + 14) - 19703441647796314L | *(long*)(s.pBuf + s.I + 18) - 19422104109776978L | *(long*)(s.pBuf + s.I + 22) - 18859119797731373L | *(long*)(s.pBuf + s.I + 26) - 12666666015129679L | *(long*)(s.pBuf + s.I + 30) - 19422104111087694L | *(long*)(s.pBuf + s.I + 34) - 20548034081390674L | (long)(ulong)(*(uint*)(s.pBuf + s.I + 38) - 5111887u)) != 0L)
						{
							s.ScanEndTag("TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION");
						}
						s.I += 40u;
						if (*(ushort*)(s.pBuf + s.I) == 62)
						{
							s.I++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Indent--;
				s.SkipWhitespace();
				s.Indent++;
				s.Tags[s.Indent] = "MEMORY-ID";
				s.Reserve(11);
				// MEMORY-ID is the last child tried; a start tag that matches none of the blocks
				// up to this point stays unconsumed.
				if (*(ushort*)(s.pBuf + s.I) == 60 && *(ushort*)(s.pBuf + s.I + 1) == 77 && (*(long*)(s.pBuf + s.I + 1) - 22236853877145677L | *(long*)(s.pBuf + s.I + 5) - 20547866579238994L | (long)(ulong)(uint)(*(ushort*)(s.pBuf + s.I + 9) - 68)) == 0L && s.AssureBytes(10u))
				{
					s.I += 10u;
					bool bEndTag;
					r.m_MEMORY_ID = POSITIVE_INTEGER.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Reserve(12);
						if (((long)(ulong)(*(uint*)(s.pBuf + s.I) - 3080252u) | *(long*)(s.pBuf + s.I + 2) - 22236853877145677L | *(long*)(s.pBuf + s.I + 6) - 20547866579238994L | (long)(ulong)(uint)(*(ushort*)(s.pBuf + s.I + 10) - 68)) != 0L)
						{
							s.ScanEndTag("MEMORY-ID");
						}
						s.I += 11u;
						if (*(ushort*)(s.pBuf + s.I) == 62)
						{
							s.I++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				// The final decrement pairs with the last increment. The trailing whitespace is
				// skipped so the scanner stops at whatever follows the last child, which the
				// caller then checks as this element's closing tag.
				s.Indent--;
				s.SkipWhitespace();
			}
			else
			{
				// With no content to read, only the whitespace after the tag is skipped, and the
				// object returns with at most its attributes set.
				s.SkipWhitespace();
			}
			// Optional children that were absent leave their fields null in r.
			return r;
		}
	}
}
