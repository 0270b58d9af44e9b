/*
 * Holds one diagnostic configuration element, made of seven child values of its own plus those
 * inherited from ARIdentifiable, and converts it to and from XML text. ToXml writes an opening tag
 * with optional S, T and UUID attributes, then each non-null child in a fixed order, then the
 * closing tag. FromXml wraps a string in a scanner, and FromXmlInternal reads the attributes in
 * any order and then the child elements. Judging by the path names it records, it reads the
 * children in the same order ToXml writes them, and only SHORT-NAME is required. The reader
 * compares raw UTF-16 code units through three unsafe pointer helpers that read at the scanner
 * position plus an offset.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS :ARIdentifiable
	{
		/// <summary>
		/// These are the class's own children; m_SHORT_NAME, m_LONG_NAME and the other children
		/// written below come from the base class. Each stays null until it is set or read, and
		/// ToXml skips any null one.
		/// </summary>
		protected DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
		protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;
		protected BOOLEAN m_CHECK_PER_SOURCE_ID;
		protected DIAGNOSTIC_HANDLE_DDDI_CONFIGURATION_ENUM m_CONFIGURATION_HANDLING;
		protected DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSUBFUNCTIONS m_SUBFUNCTIONS;
		/// <summary>
		/// The accessors do no checks; assigning null removes the element from the next ToXml
		/// output.
		/// </summary>
		public DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get{ return m_SHORT_NAME_FRAGMENTS;}
            set{ m_SHORT_NAME_FRAGMENTS = value;}
		}
		public VARIATION_POINT VARIATION_POINT {
            get{ return m_VARIATION_POINT;}
            set{ m_VARIATION_POINT = value;}
		}
		public DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF {
            get{ return m_ACCESS_PERMISSION_REF;}
            set{ m_ACCESS_PERMISSION_REF = value;}
		}
		public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY {
            get{ return m_ACCESS_PERMISSION_VALIDITY;}
            set{ m_ACCESS_PERMISSION_VALIDITY = value;}
		}
		public BOOLEAN CHECK_PER_SOURCE_ID {
            get{ return m_CHECK_PER_SOURCE_ID;}
            set{ m_CHECK_PER_SOURCE_ID = value;}
		}
		public DIAGNOSTIC_HANDLE_DDDI_CONFIGURATION_ENUM CONFIGURATION_HANDLING {
            get{ return m_CONFIGURATION_HANDLING;}
            set{ m_CONFIGURATION_HANDLING = value;}
		}
		public DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSUBFUNCTIONS SUBFUNCTIONS {
            get{ return m_SUBFUNCTIONS;}
            set{ m_SUBFUNCTIONS = value;}
		}

		/// <summary>
		/// RuntimeCheck.Verify runs before anything is written. The trailing CR LF goes after the
		/// closing tag, which ToXmlInternal writes without a line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Verify();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is a size hint for the opening tag and its attributes only, and children are
			// not counted. Each attribute character counts as 8. Example: with a 10-character sTag
			// and S, T and UUID all null, 5+10+5+5+8+51+12 = 96 is reserved.
			int nLength = 5 + sTag.Length + 5 + (m_S?.Length ?? 0) * 8 + 5 + (m_T?.Length ?? 0) * 8 + 8 + (m_UUID?.Length ?? 0) * 8 + 51 + 12;
			sbXml.Reserve((uint)nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// An xsi:type attribute naming this class's element type is added whenever the caller
			// passes a different expected type name.
			if (sType != "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS\"");
			}
			// A null attribute is omitted entirely, but an empty string is still written as an
			// empty quoted value. Values go through AppendEscaped, while the fixed attribute names
			// do not.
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
			// The opening tag is always closed with a CR LF, even when no child follows, so no
			// self-closing form is produced.
			sbXml.Append('>', '\r', '\n');
			// This order must match FromXmlInternal, which checks each child name once, in
			// sequence, and never goes back. An element written out of order would not be picked
			// up at its slot.
			if (this.m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// SHORT-NAME-FRAGMENTS, ANNOTATIONS and SUBFUNCTIONS take only a tag name, with no
				// type name.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (this.m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (this.m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (this.m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (this.m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (this.m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_ACCESS_PERMISSION_REF != null)
			{
				m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASSACCESS-PERMISSION-REF");
			}
			if (m_ACCESS_PERMISSION_VALIDITY != null)
			{
				m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
			}
			if (m_CHECK_PER_SOURCE_ID != null)
			{
				m_CHECK_PER_SOURCE_ID.ToXml(sbXml, "CHECK-PER-SOURCE-ID", "BOOLEAN");
			}
			if (m_CONFIGURATION_HANDLING != null)
			{
				m_CONFIGURATION_HANDLING.ToXml(sbXml, "CONFIGURATION-HANDLING", "DIAGNOSTIC-HANDLE-DDDI-CONFIGURATION-ENUM");
			}
			if (m_SUBFUNCTIONS != null)
			{
				m_SUBFUNCTIONS.ToXml(sbXml, "SUBFUNCTIONS");
			}
			// End(sTag) closes the element opened above, after all children.
			sbXml.End(sTag);
		}

		/// <summary>
		/// The scanner is created for the string with this element's name and false, and it is
		/// disposed when parsing returns or throws. The out flag from FromXmlInternal is discarded
		/// here.
		/// </summary>
		public static DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			using (XmlScanHelper s = new XmlScanHelper(sXml, "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS", false))
			{
				return FromXmlInternal(s, out var _);
			}
		}

		/// <summary>
		/// The scanner must already be past the element name in the start tag, because the loop
		/// starts reading attributes straight away. Callers in this file treat a true out value as
		/// a request to match and consume the closing tag themselves, as this method does for each
		/// child.
		/// </summary>
		internal unsafe static DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS FromXmlInternal(XmlScanHelper s, out bool bScanEndTag)
		{
			DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS result = new DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS();
			// Each flag records that its attribute was already read, so a second S, T or UUID
			// throws AttributeAlreadyParsed with the current line number.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			while (true)
			{
				// Reserve(5) comes before reads that reach at most five code units: UInt32At
				// covers two, and the UUID test uses Int64At over four plus CharAt at offset 4.
				s.SkipWhitespace();
				s.Reserve(5);
				// m_sAttribute names the attribute currently being tried, and it is reset to null
				// once the loop ends.
				s.m_sAttribute = "S";
				// This test compares two code units at once against a constant; on a match the
				// position moves past those two units and ScanAttribute reads the value.
				if (UInt32At(s, 0) == 3997779u)
				{
					s.nPosition += 2u;
					if (bS)
					{
						throw new XmlScanException(Error.AttributeAlreadyParsed, "S", s.m_nLine);
					}
					result.m_S = s.ScanAttribute();
					bS = true;
					continue;
				}
				s.m_sAttribute = "T";
				if (UInt32At(s, 0) == 3997780u)
				{
					s.nPosition += 2u;
					if (bT)
					{
						throw new XmlScanException(Error.AttributeAlreadyParsed, "T", s.m_nLine);
					}
					result.m_T = s.ScanAttribute();
					bT = true;
					continue;
				}
				s.m_sAttribute = "UUID";
				// Subtracting each expected constant and OR-ing the differences gives zero only
				// when every part matches. Five code units are checked here, and the position
				// advances by the same five.
				if (CharAt(s, 0) == 85 && ((Int64At(s, 0) - 19140611954507861L) | (long)(uint)(CharAt(s, 4) - 61)) == 0L)
				{
					s.nPosition += 5u;
					if (bUUID)
					{
						throw new XmlScanException(Error.AttributeAlreadyParsed, "UUID", s.m_nLine);
					}
					result.m_UUID = s.ScanAttribute();
					bUUID = true;
				}
				else
				{
					// If no attribute matched, the loop stops at either of two end sequences, one
					// or two code units long. Anything else goes to ScanCloseToken, and the loop
					// runs again.
					if (CharAt(s, 0) == 62 || (CharAt(s, 0) == 47 && CharAt(s, 1) == 62))
					{
						break;
					}
					s.ScanCloseToken();
				}
			}
			s.m_sAttribute = null;
			bScanEndTag = true;
			// A one-unit stop is stepped over, and bScanEndTag stays true. For the two-unit form,
			// ScanCloseTag's return value decides whether children are read at all.
			if (CharAt(s, 0) == 62)
			{
				s.nPosition++;
			}
			else
			{
				bScanEndTag = s.ScanCloseTag();
			}
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Each child slot pushes its name onto asPath before matching and pops it
				// afterwards, so the depth is restored whether or not the child was present.
				s.nPathDepth++;
				s.asPath[s.nPathDepth] = "SHORT-NAME";
				s.Reserve(12);
				// A child matches only if two single code units, the packed comparisons and
				// IsNameEnd all agree. IsNameEnd is asked about the unit right after the 11-unit
				// run, and Reserve(12) covers offsets 0 through 11.
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 79 && ((Int64At(s, 1) - 23081287397408851L) | (Int64At(s, 5) - 18296208496590932L) | (long)(UInt32At(s, 9) - 4522061u)) == 0L && s.IsNameEnd(11u))
				{
					// The position moves past the matched run so that the child's FromXmlInternal
					// starts at its own attributes.
					s.nPosition += 11u;
					bool bReadValidationRequired;
					IDENTIFIER shortName = IDENTIFIER.FromXmlInternal(s, out bReadValidationRequired);
					result.m_SHORT_NAME = shortName;
					// The closing check reuses the opening name constants one offset later,
					// because its fixed prefix is one unit longer: a 12-unit run needing
					// Reserve(13). Every closing check in this method shares the same UInt32At
					// prefix constant.
					if (bReadValidationRequired)
					{
						s.Reserve(13);
						if (((long)(UInt32At(s, 0) - 3080252u) | (Int64At(s, 2) - 23081287397408851L) | (Int64At(s, 6) - 18296208496590932L) | (long)(UInt32At(s, 10) - 4522061u)) != 0L)
						{
							s.ThrowEndTagExpected("SHORT-NAME");
						}
						s.nPosition += 12u;
						// After the name, a single terminating unit is stepped over, and
						// SkipEndTag handles anything else up to the end of the tag.
						if (CharAt(s, 0) == 62)
						{
							s.nPosition++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child. If it is missing, ElementMissing is
					// thrown before the path depth is popped.
					throw new XmlScanException(Error.ElementMissing, "SHORT-NAME", s.m_nLine);
				}
				s.nPathDepth--;
				s.SkipWhitespace();
				s.nPathDepth++;
				s.asPath[s.nPathDepth] = "SHORT-NAME-FRAGMENTS";
				s.Reserve(22);
				// This slot has no else branch, so an absent element leaves m_SHORT_NAME_FRAGMENTS
				// null. Its first two Int64 constants equal those of SHORT-NAME, which is why the
				// IsNameEnd test at that slot matters.
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 79 && ((Int64At(s, 1) - 23081287397408851L) | (Int64At(s, 5) - 18296208496590932L) | (Int64At(s, 9) - 19703441647796301L) | (Int64At(s, 13) - 21673878153658450L) | (Int64At(s, 17) - 23362783849349189L)) == 0L && s.IsNameEnd(21u))
				{
					s.nPosition += 21u;
					bool bReadValidationRequired2;
					DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS shortNameFragments = DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bReadValidationRequired2);
					result.m_SHORT_NAME_FRAGMENTS = shortNameFragments;
					if (bReadValidationRequired2)
					{
						s.Reserve(23);
						if (((long)(UInt32At(s, 0) - 3080252u) | (Int64At(s, 2) - 23081287397408851L) | (Int64At(s, 6) - 18296208496590932L) | (Int64At(s, 10) - 19703441647796301L) | (Int64At(s, 14) - 21673878153658450L) | (Int64At(s, 18) - 23362783849349189L)) != 0L)
						{
							s.ThrowEndTagExpected("SHORT-NAME-FRAGMENTS");
						}
						s.nPosition += 22u;
						if (CharAt(s, 0) == 62)
						{
							s.nPosition++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.nPathDepth--;
				s.SkipWhitespace();
				s.nPathDepth++;
				s.asPath[s.nPathDepth] = "LONG-NAME";
				s.Reserve(11);
				// LONG-NAME is optional; its 10-unit run is followed by an IsNameEnd check at
				// offset 10, within Reserve(11).
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 78 && ((Int64At(s, 1) - 19985058359083084L) | (Int64At(s, 5) - 21673852384706605L) | (long)(uint)(CharAt(s, 9) - 69)) == 0L && s.IsNameEnd(10u))
				{
					s.nPosition += 10u;
					bool bReadValidationRequired3;
					MULTILANGUAGE_LONG_NAME longName = MULTILANGUAGE_LONG_NAME.FromXmlInternal(s, out bReadValidationRequired3);
					result.m_LONG_NAME = longName;
					if (bReadValidationRequired3)
					{
						s.Reserve(12);
						if (((long)(UInt32At(s, 0) - 3080252u) | (Int64At(s, 2) - 19985058359083084L) | (Int64At(s, 6) - 21673852384706605L) | (long)(uint)(CharAt(s, 10) - 69)) != 0L)
						{
							s.ThrowEndTagExpected("LONG-NAME");
						}
						s.nPosition += 11u;
						if (CharAt(s, 0) == 62)
						{
							s.nPosition++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.nPathDepth--;
				s.SkipWhitespace();
				s.nPathDepth++;
				s.asPath[s.nPathDepth] = "DESC";
				s.Reserve(6);
				// This is the shortest child match. CharAt at offsets 0 and 3, Int64At at offset 1
				// covering units 1 to 4, and IsNameEnd at offset 5 together fit Reserve(6).
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 83 && (Int64At(s, 1) - 18859179926421572L) == 0L && s.IsNameEnd(5u))
				{
					s.nPosition += 5u;
					bool bReadValidationRequired4;
					MULTI_LANGUAGE_OVERVIEW_PARAGRAPH desc = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(s, out bReadValidationRequired4);
					result.m_DESC = desc;
					if (bReadValidationRequired4)
					{
						s.Reserve(7);
						if (((long)(UInt32At(s, 0) - 3080252u) | (Int64At(s, 2) - 18859179926421572L)) != 0L)
						{
							s.ThrowEndTagExpected("DESC");
						}
						s.nPosition += 6u;
						if (CharAt(s, 0) == 62)
						{
							s.nPosition++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.nPathDepth--;
				s.SkipWhitespace();
				s.nPathDepth++;
				s.asPath[s.nPathDepth] = "CATEGORY";
				s.Reserve(10);
				// CATEGORY is optional and read as a CATEGORY_STRING; the closing check spans 10
				// units, within Reserve(11).
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 84 && ((Int64At(s, 1) - 19422134174548035L) | (Int64At(s, 5) - 25051625119744071L)) == 0L && s.IsNameEnd(9u))
				{
					s.nPosition += 9u;
					bool bReadValidationRequired5;
					CATEGORY_STRING category = CATEGORY_STRING.FromXmlInternal(s, out bReadValidationRequired5);
					result.m_CATEGORY = category;
					if (bReadValidationRequired5)
					{
						s.Reserve(11);
						if (((long)(UInt32At(s, 0) - 3080252u) | (Int64At(s, 2) - 19422134174548035L) | (Int64At(s, 6) - 25051625119744071L)) != 0L)
						{
							s.ThrowEndTagExpected("CATEGORY");
						}
						s.nPosition += 10u;
						if (CharAt(s, 0) == 62)
						{
							s.nPosition++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.nPathDepth--;
				s.SkipWhitespace();
				s.nPathDepth++;
				s.asPath[s.nPathDepth] = "ADMIN-DATA";
				s.Reserve(12);
				// ADMIN_DATA is qualified with its namespace here, because the ADMIN_DATA name
				// alone would resolve to the inherited field's member context.
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 77 && ((Int64At(s, 1) - 20548004016816193L) | (Int64At(s, 5) - 18296165546917966L) | (long)(UInt32At(s, 9) - 4259924u)) == 0L && s.IsNameEnd(11u))
				{
					s.nPosition += 11u;
					bool bReadValidationRequired6;
					ADMIN_DATA adminData = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(s, out bReadValidationRequired6);
					result.m_ADMIN_DATA = adminData;
					if (bReadValidationRequired6)
					{
						s.Reserve(13);
						if (((long)(UInt32At(s, 0) - 3080252u) | (Int64At(s, 2) - 20548004016816193L) | (Int64At(s, 6) - 18296165546917966L) | (long)(UInt32At(s, 10) - 4259924u)) != 0L)
						{
							s.ThrowEndTagExpected("ADMIN-DATA");
						}
						s.nPosition += 12u;
						if (CharAt(s, 0) == 62)
						{
							s.nPosition++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.nPathDepth--;
				s.SkipWhitespace();
				s.nPathDepth++;
				s.asPath[s.nPathDepth] = "INTRODUCTION";
				s.Reserve(14);
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 84 && ((Int64At(s, 1) - 23081308872638537L) | (Int64At(s, 5) - 18859188516290639L) | (Int64At(s, 9) - 21955387490631764L)) == 0L && s.IsNameEnd(13u))
				{
					s.nPosition += 13u;
					bool bReadValidationRequired7;
					DOCUMENTATION_BLOCK introduction = DOCUMENTATION_BLOCK.FromXmlInternal(s, out bReadValidationRequired7);
					result.m_INTRODUCTION = introduction;
					if (bReadValidationRequired7)
					{
						s.Reserve(15);
						if (((long)(UInt32At(s, 0) - 3080252u) | (Int64At(s, 2) - 23081308872638537L) | (Int64At(s, 6) - 18859188516290639L) | (Int64At(s, 10) - 21955387490631764L)) != 0L)
						{
							s.ThrowEndTagExpected("INTRODUCTION");
						}
						s.nPosition += 14u;
						if (CharAt(s, 0) == 62)
						{
							s.nPosition++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.nPathDepth--;
				s.SkipWhitespace();
				s.nPathDepth++;
				s.asPath[s.nPathDepth] = "ANNOTATIONS";
				s.Reserve(13);
				// The ANNOTATIONS match mixes Int64, UInt32 and single-unit reads to cover exactly
				// 12 units before the name-end check.
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 78 && ((Int64At(s, 1) - 22236858172702785L) | (Int64At(s, 5) - 20548034081390676L) | (long)(UInt32At(s, 9) - 5111887u) | (long)(uint)(CharAt(s, 11) - 83)) == 0L && s.IsNameEnd(12u))
				{
					s.nPosition += 12u;
					bool bReadValidationRequired8;
					ANNOTATIONS annotations = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(s, out bReadValidationRequired8);
					result.m_ANNOTATIONS = annotations;
					if (bReadValidationRequired8)
					{
						s.Reserve(14);
						if (((long)(UInt32At(s, 0) - 3080252u) | (Int64At(s, 2) - 22236858172702785L) | (Int64At(s, 6) - 20548034081390676L) | (long)(UInt32At(s, 10) - 5111887u) | (long)(uint)(CharAt(s, 12) - 83)) != 0L)
						{
							s.ThrowEndTagExpected("ANNOTATIONS");
						}
						s.nPosition += 13u;
						if (CharAt(s, 0) == 62)
						{
							s.nPosition++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.nPathDepth--;
				s.SkipWhitespace();
				s.nPathDepth++;
				s.asPath[s.nPathDepth] = "VARIATION-POINT";
				s.Reserve(17);
				// The VARIATION-POINT result is stored in this class's own m_VARIATION_POINT
				// field, which ToXml writes after ANNOTATIONS.
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 82 && ((Int64At(s, 1) - 20548025491456086L) | (Int64At(s, 5) - 22236836698259521L) | (Int64At(s, 9) - 22236866760474702L) | (long)(UInt32At(s, 13) - 5111881u) | (long)(uint)(CharAt(s, 15) - 84)) == 0L && s.IsNameEnd(16u))
				{
					s.nPosition += 16u;
					bool bReadValidationRequired9;
					VARIATION_POINT variationPoint = ValreRex.ASLL.VARIATION_POINT.FromXmlInternal(s, out bReadValidationRequired9);
					result.m_VARIATION_POINT = variationPoint;
					if (bReadValidationRequired9)
					{
						s.Reserve(18);
						if (((long)(UInt32At(s, 0) - 3080252u) | (Int64At(s, 2) - 20548025491456086L) | (Int64At(s, 6) - 22236836698259521L) | (Int64At(s, 10) - 22236866760474702L) | (long)(UInt32At(s, 14) - 5111881u) | (long)(uint)(CharAt(s, 16) - 84)) != 0L)
						{
							s.ThrowEndTagExpected("VARIATION-POINT");
						}
						s.nPosition += 17u;
						if (CharAt(s, 0) == 62)
						{
							s.nPosition++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.nPathDepth--;
				s.SkipWhitespace();
				s.nPathDepth++;
				s.asPath[s.nPathDepth] = "ACCESS-PERMISSION-REF";
				s.Reserve(23);
				// ACCESS-PERMISSION-REF and ACCESS-PERMISSION-VALIDITY share their first four
				// Int64 constants and differ from offset 17 onward. The shorter name is tried
				// first, and its IsNameEnd check at offset 22 keeps it from matching the longer
				// one.
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 67 && ((Int64At(s, 1) - 19422061160235073L) | (Int64At(s, 5) - 22518191415820371L) | (Int64At(s, 9) - 20548004017733701L) | (Int64At(s, 13) - 22236836698194003L) | (Int64At(s, 17) - 19422125583302734L) | (long)(uint)(CharAt(s, 21) - 70)) == 0L && s.IsNameEnd(22u))
				{
					s.nPosition += 22u;
					bool bReadValidationRequired10;
					DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSACCESS_PERMISSION_REF accessPermissionRef = DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSACCESS_PERMISSION_REF.FromXmlInternal(s, out bReadValidationRequired10);
					result.m_ACCESS_PERMISSION_REF = accessPermissionRef;
					if (bReadValidationRequired10)
					{
						s.Reserve(24);
						if (((long)(UInt32At(s, 0) - 3080252u) | (Int64At(s, 2) - 19422061160235073L) | (Int64At(s, 6) - 22518191415820371L) | (Int64At(s, 10) - 20548004017733701L) | (Int64At(s, 14) - 22236836698194003L) | (Int64At(s, 18) - 19422125583302734L) | (long)(uint)(CharAt(s, 22) - 70)) != 0L)
						{
							s.ThrowEndTagExpected("ACCESS-PERMISSION-REF");
						}
						s.nPosition += 23u;
						if (CharAt(s, 0) == 62)
						{
							s.nPosition++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.nPathDepth--;
				s.SkipWhitespace();
				s.nPathDepth++;
				s.asPath[s.nPathDepth] = "ACCESS-PERMISSION-VALIDITY";
				s.Reserve(28);
				// The longest child match is 27 units, with Reserve(28). The closing check uses 28
				// units and Reserve(29).
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 67 && ((Int64At(s, 1) - 19422061160235073L) | (Int64At(s, 5) - 22518191415820371L) | (Int64At(s, 9) - 20548004017733701L) | (Int64At(s, 13) - 22236836698194003L) | (Int64At(s, 17) - 18296242856329294L) | (Int64At(s, 21) - 20547965362438220L) | (long)(UInt32At(s, 25) - 5832788u)) == 0L && s.IsNameEnd(27u))
				{
					s.nPosition += 27u;
					bool bReadValidationRequired11;
					DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM accessPermissionValidity = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.FromXmlInternal(s, out bReadValidationRequired11);
					result.m_ACCESS_PERMISSION_VALIDITY = accessPermissionValidity;
					if (bReadValidationRequired11)
					{
						s.Reserve(29);
						if (((long)(UInt32At(s, 0) - 3080252u) | (Int64At(s, 2) - 19422061160235073L) | (Int64At(s, 6) - 22518191415820371L) | (Int64At(s, 10) - 20548004017733701L) | (Int64At(s, 14) - 22236836698194003L) | (Int64At(s, 18) - 18296242856329294L) | (Int64At(s, 22) - 20547965362438220L) | (long)(UInt32At(s, 26) - 5832788u)) != 0L)
						{
							s.ThrowEndTagExpected("ACCESS-PERMISSION-VALIDITY");
						}
						s.nPosition += 28u;
						if (CharAt(s, 0) == 62)
						{
							s.nPosition++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.nPathDepth--;
				s.SkipWhitespace();
				s.nPathDepth++;
				s.asPath[s.nPathDepth] = "CHECK-PER-SOURCE-ID";
				s.Reserve(21);
				// CHECK-PER-SOURCE-ID is read as a BOOLEAN through its own FromXmlInternal, and
				// its result is stored even if the closing check later throws.
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 69 && ((Int64At(s, 1) - 18859119797076035L) | (Int64At(s, 5) - 19422116993368139L) | (Int64At(s, 9) - 22236879645376594L) | (Int64At(s, 13) - 19422061161218133L) | (long)(UInt32At(s, 17) - 4784173u) | (long)(uint)(CharAt(s, 19) - 68)) == 0L && s.IsNameEnd(20u))
				{
					s.nPosition += 20u;
					bool bReadValidationRequired12;
					BOOLEAN checkPerSourceId = BOOLEAN.FromXmlInternal(s, out bReadValidationRequired12);
					result.m_CHECK_PER_SOURCE_ID = checkPerSourceId;
					if (bReadValidationRequired12)
					{
						s.Reserve(22);
						if (((long)(UInt32At(s, 0) - 3080252u) | (Int64At(s, 2) - 18859119797076035L) | (Int64At(s, 6) - 19422116993368139L) | (Int64At(s, 10) - 22236879645376594L) | (Int64At(s, 14) - 19422061161218133L) | (long)(UInt32At(s, 18) - 4784173u) | (long)(uint)(CharAt(s, 20) - 68)) != 0L)
						{
							s.ThrowEndTagExpected("CHECK-PER-SOURCE-ID");
						}
						s.nPosition += 21u;
						if (CharAt(s, 0) == 62)
						{
							s.nPosition++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.nPathDepth--;
				s.SkipWhitespace();
				s.nPathDepth++;
				s.asPath[s.nPathDepth] = "CONFIGURATION-HANDLING";
				s.Reserve(24);
				// CONFIGURATION-HANDLING is optional and read through the
				// DIAGNOSTIC_HANDLE_DDDI_CONFIGURATION_ENUM parser.
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 78 && ((Int64At(s, 1) - 19703583382372419L) | (Int64At(s, 5) - 23081313167147081L) | (Int64At(s, 9) - 22236836698259521L) | (Int64At(s, 13) - 18296182726787150L) | (Int64At(s, 17) - 20547999721848910L) | (long)(UInt32At(s, 21) - 4653134u)) == 0L && s.IsNameEnd(23u))
				{
					s.nPosition += 23u;
					bool bReadValidationRequired13;
					DIAGNOSTIC_HANDLE_DDDI_CONFIGURATION_ENUM configurationHandling = DIAGNOSTIC_HANDLE_DDDI_CONFIGURATION_ENUM.FromXmlInternal(s, out bReadValidationRequired13);
					result.m_CONFIGURATION_HANDLING = configurationHandling;
					if (bReadValidationRequired13)
					{
						s.Reserve(25);
						if (((long)(UInt32At(s, 0) - 3080252u) | (Int64At(s, 2) - 19703583382372419L) | (Int64At(s, 6) - 23081313167147081L) | (Int64At(s, 10) - 22236836698259521L) | (Int64At(s, 14) - 18296182726787150L) | (Int64At(s, 18) - 20547999721848910L) | (long)(UInt32At(s, 22) - 4653134u)) != 0L)
						{
							s.ThrowEndTagExpected("CONFIGURATION-HANDLING");
						}
						s.nPosition += 24u;
						if (CharAt(s, 0) == 62)
						{
							s.nPosition++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.nPathDepth--;
				s.SkipWhitespace();
				s.nPathDepth++;
				s.asPath[s.nPathDepth] = "SUBFUNCTIONS";
				s.Reserve(14);
				// SUBFUNCTIONS is the last slot. After it only whitespace is skipped, and anything
				// else is left at the scanner position for the caller.
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 66 && ((Int64At(s, 1) - 19703531843158099L) | (Int64At(s, 5) - 23644185811615829L) | (Int64At(s, 9) - 23362758079610953L)) == 0L && s.IsNameEnd(13u))
				{
					s.nPosition += 13u;
					bool bReadValidationRequired14;
					DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSUBFUNCTIONS subfunctions = DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSUBFUNCTIONS.FromXmlInternal(s, out bReadValidationRequired14);
					result.m_SUBFUNCTIONS = subfunctions;
					if (bReadValidationRequired14)
					{
						s.Reserve(15);
						if (((long)(UInt32At(s, 0) - 3080252u) | (Int64At(s, 2) - 19703531843158099L) | (Int64At(s, 6) - 23644185811615829L) | (Int64At(s, 10) - 23362758079610953L)) != 0L)
						{
							s.ThrowEndTagExpected("SUBFUNCTIONS");
						}
						s.nPosition += 14u;
						if (CharAt(s, 0) == 62)
						{
							s.nPosition++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.nPathDepth--;
				s.SkipWhitespace();
			}
			else
			{
				// When no children are read, every child field stays null, including SHORT-NAME,
				// which is required only on the path that reads children.
				s.SkipWhitespace();
			}
			return result;
		}

		/// <summary>
		/// This reads one UTF-16 code unit at byte offset (nPosition + nOffset) * 2 from lpStart,
		/// with no bounds check, so callers here call Reserve first. Example: nPosition 10 and
		/// nOffset 3 read the unit at byte 26.
		/// </summary>
		private static unsafe int CharAt(XmlScanHelper s, uint nOffset)
		{
			return *(ushort*)((nint)s.lpStart + (nint)((s.nPosition + nOffset) * 2ul));
		}

		/// <summary>
		/// This reads two consecutive code units as one 32-bit value in machine byte order,
		/// starting at the same byte address CharAt would use.
		/// </summary>
		private static unsafe uint UInt32At(XmlScanHelper s, uint nOffset)
		{
			return *(uint*)((nint)s.lpStart + (nint)((s.nPosition + nOffset) * 2ul));
		}

		/// <summary>
		/// This reads four consecutive code units as one 64-bit value. Example: nPosition 4 and
		/// nOffset 1 read bytes 10 through 17.
		/// </summary>
		private static unsafe long Int64At(XmlScanHelper s, uint nOffset)
		{
			return *(long*)((nint)s.lpStart + (nint)((s.nPosition + nOffset) * 2ul));
		}
	}

}
