/*
 * Writes one EXTERNAL-TRIGGER-OCCURRED-EVENT element to an XmlStreamWriter and reads one back from
 * an XmlStreamScanner. Writing emits the S, T and UUID attributes, then each non-null child
 * element in a fixed order. Reading loops over the start tag's attributes, then tries each child
 * once, in that same order, by comparing raw UTF-16 characters in the scanner's buffer against
 * constants. The two sides share that child order: an element the reader has already passed is not
 * looked for again. Three unsafe helpers reinterpret 1, 2 or 4 buffered characters as one integer
 * so a tag name can be matched in a few comparisons.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXTERNAL_TRIGGER_OCCURRED_EVENT;
namespace ValreRex.ASLL
{
	using System;
	
	using ValreRex.Xml.Helper;
	

	
	public partial class EXTERNAL_TRIGGER_OCCURRED_EVENT : ARIdentifiable
	{
		/// <summary>
		/// Each of the six fields declared here holds one optional child element. When a field is
		/// null, __ToXml writes nothing for it, and ReadXml leaves it null when that element is
		/// absent.
		/// </summary>
		protected EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		
		protected EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;
		
		protected EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS m_DISABLED_MODE_IREFS;
		
		protected EXTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF m_START_ON_EVENT_REF;
		
		protected VARIATION_POINT m_VARIATION_POINT;
		
		protected R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REF m_TRIGGER_IREF;
		
		public EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		
		public EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
		{
			get
			{
				return m_ACTIVATION_REASON_REPRESENTATION_REF;
			}
			set
			{
				m_ACTIVATION_REASON_REPRESENTATION_REF = value;
			}
		}
		
		public EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS DISABLED_MODE_IREFS
		{
			get
			{
				return m_DISABLED_MODE_IREFS;
			}
			set
			{
				m_DISABLED_MODE_IREFS = value;
			}
		}
		
		public EXTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF START_ON_EVENT_REF
		{
			get
			{
				return m_START_ON_EVENT_REF;
			}
			set
			{
				m_START_ON_EVENT_REF = value;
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
		
		public R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REF TRIGGER_IREF
		{
			get
			{
				return m_TRIGGER_IREF;
			}
			set
			{
				m_TRIGGER_IREF = value;
			}
		}
		
		/// <summary>
		/// Writes the element through __ToXml, then adds one CRLF after the end tag. __ToXml itself
		/// ends right after WriteEndTag, with no trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			__ToXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		
		/// <summary>
		/// sType is the element type the caller expects for this tag. Attributes are written
		/// escaped and only when non-null, and children follow in the same order that ReadXml
		/// expects them.
		/// </summary>
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Only the start tag is estimated: fixed overheads plus 8 per attribute character.
			// Child elements are not counted. Example: sTag "X" with S, T and UUID all null gives
			// 5+1+5+0+5+0+8+0+31+12 = 67, and an S of length 3 adds 24, giving 91.
			int fCapacity = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 31 + 12;
			sbXml.Grow((uint) fCapacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// When the caller expects some other type for this tag, xsi:type records the concrete
			// type. When sType already equals it, the attribute is left out.
			if (sType != "EXTERNAL-TRIGGER-OCCURRED-EVENT")
			{
				sbXml.Write(" xsi:type=\"EXTERNAL-TRIGGER-OCCURRED-EVENT\"");
			}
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
			// The start tag always gets a full close and a CRLF, even when no child follows, so a
			// self-closed form is never written.
			sbXml.Write('>', '\r', '\n');
			// ReadXml throws ElementMissing when SHORT-NAME is absent, so output that is meant to
			// be read back needs m_SHORT_NAME set.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// Unlike most children, this one and the other list-like children (ANNOTATIONS,
				// DISABLED-MODE-IREFS) are written with a tag only and no type name.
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
			if (m_ACTIVATION_REASON_REPRESENTATION_REF != null)
			{
				m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "EXTERNAL-TRIGGER-OCCURRED-EVENTACTIVATION-REASON-REPRESENTATION-REF");
			}
			if (m_DISABLED_MODE_IREFS != null)
			{
				m_DISABLED_MODE_IREFS.ToXml(sbXml, "DISABLED-MODE-IREFS");
			}
			if (m_START_ON_EVENT_REF != null)
			{
				m_START_ON_EVENT_REF.ToXml(sbXml, "START-ON-EVENT-REF", "EXTERNAL-TRIGGER-OCCURRED-EVENTSTART-ON-EVENT-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_TRIGGER_IREF != null)
			{
				m_TRIGGER_IREF.ToXml(sbXml, "TRIGGER-IREF", "R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REF");
			}
			sbXml.WriteEndTag(sTag);
		}
		
		/// <summary>
		/// Wraps the string in a scanner set up for this root element, reads one object, and
		/// disposes the scanner when the using block ends. The end-tag flag from ReadXml is not
		/// used here.
		/// </summary>
		public static EXTERNAL_TRIGGER_OCCURRED_EVENT FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "EXTERNAL-TRIGGER-OCCURRED-EVENT", false))
			{
				bool bScanEndTag;
				return ReadXml(s, out bScanEndTag);
			}
		}
		
		/// <summary>
		/// Expects the scanner positioned just after the element name, inside the start tag.
		/// bScanEndTag is true when the start tag closed normally and children were scanned, and
		/// false when ReadTagClose returned false. In that case only the attributes are filled in.
		/// </summary>
		internal static EXTERNAL_TRIGGER_OCCURRED_EVENT ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			EXTERNAL_TRIGGER_OCCURRED_EVENT xa = new EXTERNAL_TRIGGER_OCCURRED_EVENT();
			bool bExistsS = false;
			bool bExistsT = false;
			bool bExistsUUID = false;
			// Runs once per attribute until a close test matches. Duplicate S, T or UUID
			// attributes throw AttributeConflict, and any other attribute is passed over with
			// SkipAttribute.
			while (true)
			{
				s.SkipWhitespace();
				// The helpers below read memory with no bounds check, so the widest read in this
				// loop (5 characters, for UUID) must be buffered first.
				s.EnsureBuffered(5);
				s.CurrentAttribute = "S";
				// One 32-bit read compares two characters at once. On a match, Position moves past
				// both before ReadAttributeValue reads the value.
				if (ReadUInt32(s, 0) == 3997779u)
				{
					s.Position += 2;
					if (bExistsS)
					{
						throw new XmlScanException(Error.AttributeConflict, "S", s.Location);
					}
					else
					{
						xa.m_S = s.ReadAttributeValue();
					}
					bExistsS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if (ReadUInt32(s, 0) == 3997780u)
					{
						s.Position += 2;
						if (bExistsT)
						{
							throw new XmlScanException(Error.AttributeConflict, "T", s.Location);
						}
						else
						{
							xa.m_T = s.ReadAttributeValue();
						}
						bExistsT = true;
					}
					else
					{
						s.CurrentAttribute = "UUID";
						// A single-character test rejects most input cheaply. A match then needs
						// the 4-character read and the 1-character read at offset 4 to equal their
						// constants; OR-ing the differences gives zero only when both match.
						// Position then moves past all 5 characters.
						if (ReadUInt16(s, 0) == 85 && ((ReadInt64(s, 0) - 19140611954507861L) | (long) (ulong) (uint) (ReadUInt16(s, 4) - 61)) == 0L)
						{
							s.Position += 5;
							if (bExistsUUID)
							{
								throw new XmlScanException(Error.AttributeConflict, "UUID", s.Location);
							}
							else
							{
								xa.m_UUID = s.ReadAttributeValue();
							}
							bExistsUUID = true;
						}
						else
						{
							// Either close test ends the loop: one form is a single character, the
							// other a two-character sequence. Neither is consumed here.
							if (ReadUInt16(s, 0) == 62 || (ReadUInt16(s, 0) == 47 && ReadUInt16(s, 1) == 62))
							{
								break;
							}
							else
							{
								s.SkipAttribute();
							}
						}
					}
				}
			}
			// Clears the attribute name recorded in the scanner, now that attribute parsing is
			// over.
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// The single-character close is consumed directly and children follow. Otherwise
			// ReadTagClose decides whether there is content to scan.
			if (ReadUInt16(s, 0) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadTagClose();
			}
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Each child is tried one level deeper, with its name recorded in ElementPath
				// while it is tried, even when it turns out to be absent. Depth is restored after
				// each attempt.
				s.Depth++;
				s.ElementPath[s.Depth] = "SHORT-NAME";
				// EnsureBuffered covers the tag opener, the 10 name characters and one more
				// character for IsNameEnd, which is 12 in total. The reads at offsets 1, 5 and 9
				// cover characters 1 to 10.
				s.EnsureBuffered(12);
				// The test at offset 2 filters early. IsNameEnd(11) rejects a longer name that
				// only starts with the same characters.
				if (ReadUInt16(s, 0) == 60 && ReadUInt16(s, 2) == 72 && ((ReadInt64(s, 1) - 23081287397408851L) | (ReadInt64(s, 5) - 18296208496590932L) | (long) (ulong) (ReadUInt32(s, 9) - 4522061u)) == 0L && s.IsNameEnd(11u))
				{
					// Consumes the opener and the 10-character name (11 characters), leaving the
					// child reader at its attributes.
					s.Position += 11;
					bool bCorrect;
					xa.m_SHORT_NAME = IDENTIFIER.ReadXml(s, out bCorrect);
					// When the child reader reports false through bCorrect, no end tag is matched
					// here.
					if (bCorrect)
					{
						// The end tag needs 13 buffered characters: the two-character opener, the
						// 10-character name and one more. The first 32-bit read covers the opener
						// and the first name character.
						s.EnsureBuffered(13);
						if (((long) (ulong) (ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 23081287397408851L) | (ReadInt64(s, 6) - 18296208496590932L) | (long) (ulong) (ReadUInt32(s, 10) - 4522061u)) != 0L)
						{
							s.ReportEndTagMismatch("SHORT-NAME");
						}
						// Skips the opener and the name (12 characters). A single-character close
						// is then consumed directly; anything else goes through SkipToTagClose.
						s.Position += 12;
						if (ReadUInt16(s, 0) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws. Every other child below
					// is optional and is simply left null.
					throw new XmlScanException(Error.ElementMissing, "SHORT-NAME", s.Location);
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.EnsureBuffered(22);
				// The same pattern applies to a 20-character name: 22 characters buffered,
				// IsNameEnd at 21, and 21 characters consumed on a match.
				if (ReadUInt16(s, 0) == 60 && ReadUInt16(s, 2) == 72 && ((ReadInt64(s, 1) - 23081287397408851L) | (ReadInt64(s, 5) - 18296208496590932L) | (ReadInt64(s, 9) - 19703441647796301L) | (ReadInt64(s, 13) - 21673878153658450L) | (ReadInt64(s, 17) - 23362783849349189L)) == 0L && s.IsNameEnd(21u))
				{
					s.Position += 21;
					bool bCorrect2;
					xa.m_SHORT_NAME_FRAGMENTS = EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS.ReadXml(s, out bCorrect2);
					if (bCorrect2)
					{
						s.EnsureBuffered(23);
						if (((long) (ulong) (ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 23081287397408851L) | (ReadInt64(s, 6) - 18296208496590932L) | (ReadInt64(s, 10) - 19703441647796301L) | (ReadInt64(s, 14) - 21673878153658450L) | (ReadInt64(s, 18) - 23362783849349189L)) != 0L)
						{
							s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
						}
						s.Position += 22;
						if (ReadUInt16(s, 0) == 62)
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "LONG-NAME";
				s.EnsureBuffered(11);
				// LONG-NAME has 9 characters. Two 64-bit reads cover characters 1 to 8, and the
				// 16-bit read at offset 9 covers the last one.
				if (ReadUInt16(s, 0) == 60 && ReadUInt16(s, 2) == 79 && ((ReadInt64(s, 1) - 19985058359083084L) | (ReadInt64(s, 5) - 21673852384706605L) | (long) (ulong) (uint) (ReadUInt16(s, 9) - 69)) == 0L && s.IsNameEnd(10u))
				{
					s.Position += 10;
					bool bCorrect3;
					xa.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(s, out bCorrect3);
					if (bCorrect3)
					{
						s.EnsureBuffered(12);
						if (((long) (ulong) (ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 19985058359083084L) | (ReadInt64(s, 6) - 21673852384706605L) | (long) (ulong) (uint) (ReadUInt16(s, 10) - 69)) != 0L)
						{
							s.ReportEndTagMismatch("LONG-NAME");
						}
						s.Position += 11;
						if (ReadUInt16(s, 0) == 62)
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "DESC";
				s.EnsureBuffered(6);
				// DESC has only 4 characters, so one 64-bit read at offset 1 covers the whole name
				// and IsNameEnd checks offset 5.
				if (ReadUInt16(s, 0) == 60 && ReadUInt16(s, 2) == 69 && (ReadInt64(s, 1) - 18859179926421572L) == 0L && s.IsNameEnd(5u))
				{
					s.Position += 5;
					bool bCorrect4;
					xa.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(s, out bCorrect4);
					if (bCorrect4)
					{
						s.EnsureBuffered(7);
						if (((long) (ulong) (ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 18859179926421572L)) != 0L)
						{
							s.ReportEndTagMismatch("DESC");
						}
						s.Position += 6;
						if (ReadUInt16(s, 0) == 62)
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "CATEGORY";
				s.EnsureBuffered(10);
				if (ReadUInt16(s, 0) == 60 && ReadUInt16(s, 2) == 65 && ((ReadInt64(s, 1) - 19422134174548035L) | (ReadInt64(s, 5) - 25051625119744071L)) == 0L && s.IsNameEnd(9u))
				{
					s.Position += 9;
					bool bCorrect5;
					xa.m_CATEGORY = CATEGORY_STRING.ReadXml(s, out bCorrect5);
					if (bCorrect5)
					{
						s.EnsureBuffered(11);
						if (((long) (ulong) (ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 19422134174548035L) | (ReadInt64(s, 6) - 25051625119744071L)) != 0L)
						{
							s.ReportEndTagMismatch("CATEGORY");
						}
						s.Position += 10;
						if (ReadUInt16(s, 0) == 62)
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ADMIN-DATA";
				s.EnsureBuffered(12);
				if (ReadUInt16(s, 0) == 60 && ReadUInt16(s, 2) == 68 && ((ReadInt64(s, 1) - 20548004016816193L) | (ReadInt64(s, 5) - 18296165546917966L) | (long) (ulong) (ReadUInt32(s, 9) - 4259924u)) == 0L && s.IsNameEnd(11u))
				{
					s.Position += 11;
					bool bCorrect6;
					xa.m_ADMIN_DATA = global::ValreRex.ASLL.ADMIN_DATA.ReadXml(s, out bCorrect6);
					if (bCorrect6)
					{
						s.EnsureBuffered(13);
						if (((long) (ulong) (ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 20548004016816193L) | (ReadInt64(s, 6) - 18296165546917966L) | (long) (ulong) (ReadUInt32(s, 10) - 4259924u)) != 0L)
						{
							s.ReportEndTagMismatch("ADMIN-DATA");
						}
						s.Position += 12;
						if (ReadUInt16(s, 0) == 62)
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "INTRODUCTION";
				s.EnsureBuffered(14);
				if (ReadUInt16(s, 0) == 60 && ReadUInt16(s, 2) == 78 && ((ReadInt64(s, 1) - 23081308872638537L) | (ReadInt64(s, 5) - 18859188516290639L) | (ReadInt64(s, 9) - 21955387490631764L)) == 0L && s.IsNameEnd(13u))
				{
					s.Position += 13;
					bool bCorrect7;
					xa.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(s, out bCorrect7);
					if (bCorrect7)
					{
						s.EnsureBuffered(15);
						if (((long) (ulong) (ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 23081308872638537L) | (ReadInt64(s, 6) - 18859188516290639L) | (ReadInt64(s, 10) - 21955387490631764L)) != 0L)
						{
							s.ReportEndTagMismatch("INTRODUCTION");
						}
						s.Position += 14;
						if (ReadUInt16(s, 0) == 62)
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ANNOTATIONS";
				s.EnsureBuffered(13);
				if (ReadUInt16(s, 0) == 60 && ReadUInt16(s, 2) == 78 && ((ReadInt64(s, 1) - 22236858172702785L) | (ReadInt64(s, 5) - 20548034081390676L) | (long) (ulong) (ReadUInt32(s, 9) - 5111887u) | (long) (ulong) (uint) (ReadUInt16(s, 11) - 83)) == 0L && s.IsNameEnd(12u))
				{
					s.Position += 12;
					bool bCorrect8;
					xa.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(s, out bCorrect8);
					if (bCorrect8)
					{
						s.EnsureBuffered(14);
						if (((long) (ulong) (ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 22236858172702785L) | (ReadInt64(s, 6) - 20548034081390676L) | (long) (ulong) (ReadUInt32(s, 10) - 5111887u) | (long) (ulong) (uint) (ReadUInt16(s, 12) - 83)) != 0L)
						{
							s.ReportEndTagMismatch("ANNOTATIONS");
						}
						s.Position += 13;
						if (ReadUInt16(s, 0) == 62)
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ACTIVATION-REASON-REPRESENTATION-REF";
				s.EnsureBuffered(38);
				// The longest child name has 36 characters. Nine overlapping 64-bit reads at
				// offsets 1 to 33 cover characters 1 to 36, with 38 characters buffered and
				// IsNameEnd at 37. The end tag then needs 39 buffered and consumes 38.
				if (ReadUInt16(s, 0) == 60 && ReadUInt16(s, 2) == 67 && ((ReadInt64(s, 1) - 20548034081521729L) | (ReadInt64(s, 5) - 20548034081390678L) | (ReadInt64(s, 9) - 23081141368913999L) | (ReadInt64(s, 13) - 22236879646687301L) | (ReadInt64(s, 17) - 19422125583302734L) | (ReadInt64(s, 21) - 23362719425101904L) | (ReadInt64(s, 25) - 18296234268557381L) | (ReadInt64(s, 29) - 21955387490631764L) | (ReadInt64(s, 33) - 19703544727863341L)) == 0L && s.IsNameEnd(37u))
				{
					s.Position += 37;
					bool bCorrect9;
					xa.m_ACTIVATION_REASON_REPRESENTATION_REF = EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF.ReadXml(s, out bCorrect9);
					if (bCorrect9)
					{
						s.EnsureBuffered(39);
						// The end tag's reads are shifted by one from the start-tag reads, because
						// its opener takes two characters.
						if (((long) (ulong) (ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 20548034081521729L) | (ReadInt64(s, 6) - 20548034081390678L) | (ReadInt64(s, 10) - 23081141368913999L) | (ReadInt64(s, 14) - 22236879646687301L) | (ReadInt64(s, 18) - 19422125583302734L) | (ReadInt64(s, 22) - 23362719425101904L) | (ReadInt64(s, 26) - 18296234268557381L) | (ReadInt64(s, 30) - 21955387490631764L) | (ReadInt64(s, 34) - 19703544727863341L)) != 0L)
						{
							s.ReportEndTagMismatch("ACTIVATION-REASON-REPRESENTATION-REF");
						}
						s.Position += 38;
						if (ReadUInt16(s, 0) == 62)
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "DISABLED-MODE-IREFS";
				s.EnsureBuffered(21);
				if (ReadUInt16(s, 0) == 60 && ReadUInt16(s, 2) == 73 && ((ReadInt64(s, 1) - 18296229973262404L) | (ReadInt64(s, 5) - 19140594774048834L) | (ReadInt64(s, 9) - 19140637723787309L) | (ReadInt64(s, 13) - 23081261625835589L) | (long) (ulong) (ReadUInt32(s, 17) - 4587589u) | (long) (ulong) (uint) (ReadUInt16(s, 19) - 83)) == 0L && s.IsNameEnd(20u))
				{
					s.Position += 20;
					bool bCorrect10;
					xa.m_DISABLED_MODE_IREFS = EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS.ReadXml(s, out bCorrect10);
					if (bCorrect10)
					{
						s.EnsureBuffered(22);
						if (((long) (ulong) (ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 18296229973262404L) | (ReadInt64(s, 6) - 19140594774048834L) | (ReadInt64(s, 10) - 19140637723787309L) | (ReadInt64(s, 14) - 23081261625835589L) | (long) (ulong) (ReadUInt32(s, 18) - 4587589u) | (long) (ulong) (uint) (ReadUInt16(s, 20) - 83)) != 0L)
						{
							s.ReportEndTagMismatch("DISABLED-MODE-IREFS");
						}
						s.Position += 21;
						if (ReadUInt16(s, 0) == 62)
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "START-ON-EVENT-REF";
				s.EnsureBuffered(20);
				if (ReadUInt16(s, 0) == 60 && ReadUInt16(s, 2) == 84 && ((ReadInt64(s, 1) - 23081227268653139L) | (ReadInt64(s, 5) - 21955387488796756L) | (ReadInt64(s, 9) - 19422142764744749L) | (ReadInt64(s, 13) - 23081141369307214L) | (long) (ulong) (ReadUInt32(s, 17) - 4587589u)) == 0L && s.IsNameEnd(19u))
				{
					s.Position += 19;
					bool bCorrect11;
					xa.m_START_ON_EVENT_REF = EXTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF.ReadXml(s, out bCorrect11);
					if (bCorrect11)
					{
						s.EnsureBuffered(21);
						if (((long) (ulong) (ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 23081227268653139L) | (ReadInt64(s, 6) - 21955387488796756L) | (ReadInt64(s, 10) - 19422142764744749L) | (ReadInt64(s, 14) - 23081141369307214L) | (long) (ulong) (ReadUInt32(s, 18) - 4587589u)) != 0L)
						{
							s.ReportEndTagMismatch("START-ON-EVENT-REF");
						}
						s.Position += 20;
						if (ReadUInt16(s, 0) == 62)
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "VARIATION-POINT";
				s.EnsureBuffered(17);
				if (ReadUInt16(s, 0) == 60 && ReadUInt16(s, 2) == 65 && ((ReadInt64(s, 1) - 20548025491456086L) | (ReadInt64(s, 5) - 22236836698259521L) | (ReadInt64(s, 9) - 22236866760474702L) | (long) (ulong) (ReadUInt32(s, 13) - 5111881u) | (long) (ulong) (uint) (ReadUInt16(s, 15) - 84)) == 0L && s.IsNameEnd(16u))
				{
					s.Position += 16;
					bool bCorrect12;
					xa.m_VARIATION_POINT = global::ValreRex.ASLL.VARIATION_POINT.ReadXml(s, out bCorrect12);
					if (bCorrect12)
					{
						s.EnsureBuffered(18);
						if (((long) (ulong) (ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 20548025491456086L) | (ReadInt64(s, 6) - 22236836698259521L) | (ReadInt64(s, 10) - 22236866760474702L) | (long) (ulong) (ReadUInt32(s, 14) - 5111881u) | (long) (ulong) (uint) (ReadUInt16(s, 16) - 84)) != 0L)
						{
							s.ReportEndTagMismatch("VARIATION-POINT");
						}
						s.Position += 17;
						if (ReadUInt16(s, 0) == 62)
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "TRIGGER-IREF";
				s.EnsureBuffered(14);
				// The last child. Anything remaining before the parent's end tag, such as an
				// element out of order, is left for the caller to handle.
				if (ReadUInt16(s, 0) == 60 && ReadUInt16(s, 2) == 82 && ((ReadInt64(s, 1) - 19985036884443220L) | (ReadInt64(s, 5) - 12666726143819847L) | (ReadInt64(s, 9) - 19703544727863369L)) == 0L && s.IsNameEnd(13u))
				{
					s.Position += 13;
					bool bCorrect13;
					xa.m_TRIGGER_IREF = R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REF.ReadXml(s, out bCorrect13);
					if (bCorrect13)
					{
						s.EnsureBuffered(15);
						if (((long) (ulong) (ReadUInt32(s, 0) - 3080252u) | (ReadInt64(s, 2) - 19985036884443220L) | (ReadInt64(s, 6) - 12666726143819847L) | (ReadInt64(s, 10) - 19703544727863369L)) != 0L)
						{
							s.ReportEndTagMismatch("TRIGGER-IREF");
						}
						s.Position += 14;
						if (ReadUInt16(s, 0) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				// Restores the depth for the caller and skips trailing whitespace. This leaves the
				// scanner at this element's own end tag, which the caller matches.
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// With no children to read, only whitespace is skipped before returning.
				s.SkipWhitespace();
			}
			return xa;
		}
		
		/// <summary>
		/// Position counts UTF-16 characters, so the byte offset is twice the character index. The
		/// read is unaligned and unchecked, and EnsureBuffered must already cover the character.
		/// </summary>
		private static unsafe ushort ReadUInt16(XmlScanner s, uint nOffset)
		{
			return *(ushort*) ((nint) s.Buffer + (nint) ((s.Position + nOffset) * 2ul));
		}
		
		/// <summary>
		/// Returns two adjacent characters as one value, with the first character in the low 16
		/// bits on little-endian machines. The constants used in the matches above depend on that
		/// layout.
		/// </summary>
		private static unsafe uint ReadUInt32(XmlScanner s, uint nOffset)
		{
			return *(uint*) ((nint) s.Buffer + (nint) ((s.Position + nOffset) * 2ul));
		}
		
		/// <summary>
		/// Returns four adjacent characters as one value. Callers must have buffered through
		/// nOffset + 3 beyond Position.
		/// </summary>
		private static unsafe long ReadInt64(XmlScanner s, uint nOffset)
		{
			return *(long*) ((nint) s.Buffer + (nint) ((s.Position + nOffset) * 2ul));
		}
	}
}
