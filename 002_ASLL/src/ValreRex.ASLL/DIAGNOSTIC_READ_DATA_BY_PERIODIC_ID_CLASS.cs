/*
 * Maps one XML element, with optional S, T and UUID attributes and a fixed sequence of child
 * elements, to and from an object built on ARIdentifiable. ToXml writes each non-null attribute,
 * then each non-null child in a set order. FromXml reads the attributes in any order, then reads
 * the children strictly in that same order. SHORT-NAME is the only required child. The reader
 * moves one shared scanner forward by raw pointer reads and hands the scanner to each member
 * type's reader in turn. It pushes every expected child name on the scanner's tag stack before
 * testing for it and pops the name afterwards.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA,
	/// m_INTRODUCTION and m_ANNOTATIONS are not declared in this class, so they come from the base
	/// class chain. Both directions handle those inherited members together with the ones declared
	/// below.
	/// </summary>
	public class DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS : ARIdentifiable
	{
		/// <summary>
		/// A null field means the element is absent: ToXml skips it, and FromXml leaves it null
		/// when its child tag is not found at the expected position.
		/// </summary>
		protected DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
		protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;
		protected POSITIVE_INTEGER m_MAX_PERIODIC_DID_TO_READ;
		protected DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSPERIODIC_RATES m_PERIODIC_RATES;
		protected POSITIVE_INTEGER m_SCHEDULER_MAX_NUMBER;
		/// <summary>
		/// The properties pass values straight through with no checks, so setting any member to
		/// null drops it from the next ToXml output.
		/// </summary>
		public DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
		public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }
		public DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF { get => m_ACCESS_PERMISSION_REF; set => m_ACCESS_PERMISSION_REF = value; }
		public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY { get => m_ACCESS_PERMISSION_VALIDITY; set => m_ACCESS_PERMISSION_VALIDITY = value; }
		public POSITIVE_INTEGER MAX_PERIODIC_DID_TO_READ { get => m_MAX_PERIODIC_DID_TO_READ; set => m_MAX_PERIODIC_DID_TO_READ = value; }
		public DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSPERIODIC_RATES PERIODIC_RATES { get => m_PERIODIC_RATES; set => m_PERIODIC_RATES = value; }
		public POSITIVE_INTEGER SCHEDULER_MAX_NUMBER { get => m_SCHEDULER_MAX_NUMBER; set => m_SCHEDULER_MAX_NUMBER = value; }
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The public writer adds CRLF after the end tag, while the internal ToXmlUnchecked
			// stops at the end tag itself.
			ToXmlUnchecked(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlUnchecked(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sizes only the start tag: fixed amounts, plus the tag name, plus eight units per
			// character of each present attribute value. Example: a 20-character tag with a
			// 3-character S and null T and UUID gives 5+20+5+24+5+0+8+0+41+12 = 120. Child
			// elements are not counted.
			int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 41 + 12;
			sbXml.EnsureCapacity((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type name. In that case the element records its concrete type.
			if (sType != "DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID-CLASS")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID-CLASS\"");
			}
			// Each attribute is written only when non-null, so an empty string still yields an
			// empty attribute. Values go through Escape rather than being appended raw.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Escape(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Escape(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.Escape(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// FromXml reads the children in this same order and never looks back for a skipped
			// one, so changing the order here makes the output unreadable by FromXml. SHORT-NAME
			// is simply omitted when null, but FromXml throws UnknownTag when SHORT-NAME is
			// missing.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// SHORT_NAME_FRAGMENTS, ANNOTATIONS and PERIODIC_RATES are written with the tag
				// alone and no type name argument, unlike the single-value members.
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
			if (m_ACCESS_PERMISSION_REF != null)
			{
				m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID-CLASSACCESS-PERMISSION-REF");
			}
			if (m_ACCESS_PERMISSION_VALIDITY != null)
			{
				m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
			}
			if (m_MAX_PERIODIC_DID_TO_READ != null)
			{
				m_MAX_PERIODIC_DID_TO_READ.ToXml(sbXml, "MAX-PERIODIC-DID-TO-READ", "POSITIVE-INTEGER");
			}
			if (m_PERIODIC_RATES != null)
			{
				m_PERIODIC_RATES.ToXml(sbXml, "PERIODIC-RATES");
			}
			if (m_SCHEDULER_MAX_NUMBER != null)
			{
				m_SCHEDULER_MAX_NUMBER.ToXml(sbXml, "SCHEDULER-MAX-NUMBER", "POSITIVE-INTEGER");
			}
			// The end tag reuses sTag, so whatever name the caller chose opens and closes the
			// element.
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Builds a scanner over the whole string for the root name and parses it. The using block
		/// disposes the scanner even when parsing throws. The end-tag flag is discarded.
		/// </summary>
		public static DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS FromXml(string sXml)
		{
			using(var sScanner = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID-CLASS", false))
			{
				bool bScanEndTag;
				var local = FromXml(sScanner, out bScanEndTag);
				return local;
			}
		}
		/// <summary>
		/// Expects the scanner to sit just after this element's name in its start tag. bScanEndTag
		/// tells the caller whether child content was read. That is the same role bFound plays for
		/// the children below, where a true value makes the parent check the closing tag.
		/// </summary>
		internal unsafe static DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var local = new DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS();
			// These flags make a repeated S, T or UUID attribute throw DuplicateTag instead of
			// letting the second value overwrite the first.
			bool bDupS = false;
			bool bDupT = false;
			bool bDupUUID = false;
			// Each pass tries S, then T, then UUID at the current position. An attribute with any
			// other name is stepped over, and the loop ends only at the marker that ends the start
			// tag.
			while (true)
			{
				// Scan counts two-byte units and is doubled before every pointer read. A long
				// therefore covers four units and a uint two.
				s.SkipWhiteSpaceBeforeTag();
				// Five units are requested because the UUID test reads five units from Scan, which
				// is the longest read in this loop.
				s.EnsureLength(5);
				s.TagScanned = "S";
				// One 32-bit read compares the next two units at once. On a match, Scan moves past
				// both and UnescapeAttribute reads the quoted value.
				if (*(uint*)(s.Pointer + s.Scan * 2) == 3997779u)
				{
					s.Scan += 2u;
					if (bDupS)
					{
						throw new XmlScanException(Error.DuplicateTag, "S", s.Content);
					}
					local.m_S = s.UnescapeAttribute();
					bDupS = true;
				}
				else 
				{
					s.TagScanned = "T";
					if (*(uint*)(s.Pointer + s.Scan * 2) == 3997780u)
					{
						s.Scan += 2u;
						if (bDupT)
						{
							throw new XmlScanException(Error.DuplicateTag, "T", s.Content);
						}
						local.m_T = s.UnescapeAttribute();
						bDupT = true;
					}
					else 
					{
						s.TagScanned = "UUID";
						// The single-unit test rejects most positions cheaply. The full check XORs
						// a four-unit 64-bit read and the fifth unit against fixed values and ORs
						// the results, which is zero only when all five units match.
						if (*(ushort*)(s.Pointer + s.Scan * 2) == 85 && (*(long*)(s.Pointer + s.Scan * 2) ^ 19140611954507861L | *(ushort*)(s.Pointer + (s.Scan + 4u) * 2) ^ 61) == 0L)
						{
							s.Scan += 5u;
							if (bDupUUID)
							{
								throw new XmlScanException(Error.DuplicateTag, "UUID", s.Content);
							}
							local.m_UUID = s.UnescapeAttribute();
							bDupUUID = true;
						}
						else if (*(ushort*)(s.Pointer + s.Scan * 2) == 62 || *(ushort*)(s.Pointer + s.Scan * 2) == 47 && *(ushort*)(s.Pointer + (s.Scan + 1) * 2) == 62)
						{
							break;
						}
						else
						{
							// Unknown attributes are skipped rather than rejected, so extra
							// attributes in the input do not stop parsing.
							s.SkipToAttributeQuote();
						}
					}
				}
			}
			// TagScanned is cleared once the attribute loop is done.
			s.TagScanned = null;
			bScanEndTag = true;
			// On the one-unit form, the scanner steps past it and children follow. Otherwise
			// SkipToTagEndOption decides, and a false result means no children are read, so only
			// the attributes are set.
			if (*(ushort*)(s.Pointer + s.Scan * 2) == 62)
			{
				s.Scan++;
			}
			else
			{
				bScanEndTag = s.SkipToTagEndOption();
			}
			if (bScanEndTag)
			{
				// Each child block follows the same pattern: push the name, request enough units,
				// test the full opening text, and on a match call the member's reader. On no
				// match, the field stays null and Scan is unchanged, so the next block tests the
				// same position.
				s.SkipWhiteSpaceBeforeTag();
				// The depth is raised before the store, so the name lands one above the current
				// top. The TagStackDepth-- after the block restores the depth whether or not the
				// element was present.
				s.TagStackArray[++s.TagStackDepth] = "SHORT-NAME";
				// Twelve units cover the highest offset touched: the last 32-bit read spans
				// offsets 9 and 10, and IsValidIdChar looks at offset 11.
				s.EnsureLength(12);
				// XOR-then-OR over the 16-, 64- and 32-bit reads gives zero only when every unit
				// equals the expected opening text. IsValidIdChar is then tested at offset 11,
				// just past the name.
				if (*(ushort*)(s.Pointer + s.Scan * 2) == 60 && *(ushort*)(s.Pointer + (s.Scan + 1) * 2) == 83 && (*(long*)(s.Pointer + (s.Scan + 1) * 2) ^ 23081287397408851L | *(long*)(s.Pointer + (s.Scan + 5) * 2) ^ 18296208496590932L | *(uint*)(s.Pointer + (s.Scan + 9) * 2) ^ 4522061L) == 0L && s.IsValidIdChar(11))
				{	// Tag match for SHORT-NAME;
					// Eleven units are consumed: the opening unit plus the ten characters of
					// SHORT-NAME. This leaves IDENTIFIER to read the rest of the child's start
					// tag.
					s.Scan += 11u;
					bool bFound;
					local.m_SHORT_NAME = IDENTIFIER.FromXmlUnchecked(s, out bFound);
					// When the child read content, its closing tag must come next. The first
					// 32-bit read checks a two-unit closing prefix and the later reads check the
					// name, and any mismatch goes to UnexpectedTag.
					if (bFound)
					{
						s.EnsureLength(13);
						if ((*(uint*)(s.Pointer + s.Scan * 2) ^ 3080252u | *(long*)(s.Pointer + (s.Scan + 2) * 2) ^ 23081287397408851L | *(long*)(s.Pointer + (s.Scan + 6) * 2) ^ 18296208496590932L | *(uint*)(s.Pointer + (s.Scan + 10) * 2) ^ 4522061L) != 0L)
						{
							s.UnexpectedTag("SHORT-NAME");
						}
						// Twelve units: the two-unit prefix plus the ten-character name. The unit
						// after that is consumed directly when it matches; otherwise
						// SkipToDirectTagEnd moves to the tag end.
						s.Scan += 12;
						if (*(ushort*)(s.Pointer + s.Scan * 2) == 62)
						{
							s.Scan++;
						}
						else
						{
							s.SkipToDirectTagEnd();
						}
					}
				}
				else
				{
					// A missing SHORT-NAME makes the whole parse throw UnknownTag. Every later
					// block just leaves its field null.
					throw new XmlScanException(Error.UnknownTag, "SHORT-NAME", s.Content);
				}
				s.TagStackDepth--;
				s.SkipWhiteSpaceBeforeTag();
				s.TagStackArray[++s.TagStackDepth] = "SHORT-NAME-FRAGMENTS";
				// Twenty-two units: the opening unit, the twenty characters of
				// SHORT-NAME-FRAGMENTS, and the unit at offset 21 checked by IsValidIdChar.
				s.EnsureLength(22);
				if (*(ushort*)(s.Pointer + s.Scan * 2) == 60 && *(ushort*)(s.Pointer + (s.Scan + 1) * 2) == 83 && (*(long*)(s.Pointer + (s.Scan + 1) * 2) ^ 23081287397408851L | *(long*)(s.Pointer + (s.Scan + 5) * 2) ^ 18296208496590932L | *(long*)(s.Pointer + (s.Scan + 9) * 2) ^ 19703441647796301L | *(long*)(s.Pointer + (s.Scan + 13) * 2) ^ 21673878153658450L | *(long*)(s.Pointer + (s.Scan + 17) * 2) ^ 23362783849349189L) == 0L && s.IsValidIdChar(21))
				{	// Tag match for SHORT-NAME-FRAGMENTS;
					s.Scan += 21u;
					bool bFound;
					// This member is read with FromXml rather than FromXmlUnchecked. The
					// closing-tag handling after it is the same as for the others.
					local.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSSHORT_NAME_FRAGMENTS.FromXml(s, out bFound);
					if (bFound)
					{
						s.EnsureLength(23);
						if ((*(uint*)(s.Pointer + s.Scan * 2) ^ 3080252u | *(long*)(s.Pointer + (s.Scan + 2) * 2) ^ 23081287397408851L | *(long*)(s.Pointer + (s.Scan + 6) * 2) ^ 18296208496590932L | *(long*)(s.Pointer + (s.Scan + 10) * 2) ^ 19703441647796301L | *(long*)(s.Pointer + (s.Scan + 14) * 2) ^ 21673878153658450L | *(long*)(s.Pointer + (s.Scan + 18) * 2) ^ 23362783849349189L) != 0L)
						{
							s.UnexpectedTag("SHORT-NAME-FRAGMENTS");
						}
						// Twenty-two units here are the two-unit closing prefix plus the
						// twenty-character name. The 23 requested above include the unit checked
						// after them.
						s.Scan += 22u;
						if (*(ushort*)(s.Pointer + s.Scan * 2) == 62)
						{
							s.Scan++;
						}
						else
						{
							s.SkipToDirectTagEnd();
						}
					}
				}
				s.TagStackDepth--;
				s.SkipWhiteSpaceBeforeTag();
				s.TagStackArray[++s.TagStackDepth] = "LONG-NAME";
				s.EnsureLength(11);
				// LONG-NAME has nine characters, so the reads end with a single unit at offset 9
				// and IsValidIdChar checks offset 10.
				if (*(ushort*)(s.Pointer + s.Scan * 2) == 60 && *(ushort*)(s.Pointer + (s.Scan + 1) * 2) == 76 && (*(long*)(s.Pointer + (s.Scan + 1) * 2) ^ 19985058359083084L | *(long*)(s.Pointer + (s.Scan + 5) * 2) ^ 21673852384706605L | *(ushort*)(s.Pointer + (s.Scan + 9) * 2) ^ 69) == 0L && s.IsValidIdChar(10))
				{	// Tag match for LONG-NAME;
					s.Scan += 10u;
					bool bFound;
					local.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlUnchecked(s, out bFound);
					if (bFound)
					{
						s.EnsureLength(12);
						if ((*(uint*)(s.Pointer + s.Scan * 2) ^ 3080252u | *(long*)(s.Pointer + (s.Scan + 2) * 2) ^ 19985058359083084L | *(long*)(s.Pointer + (s.Scan + 6) * 2) ^ 21673852384706605L | *(ushort*)(s.Pointer + (s.Scan + 10) * 2) ^ 69) != 0L)
						{
							s.UnexpectedTag("LONG-NAME");
						}
						s.Scan += 11u;
						if (*(ushort*)(s.Pointer + s.Scan * 2) == 62)
						{
							s.Scan++;
						}
						else
						{
							s.SkipToDirectTagEnd();
						}
					}
				}
				s.TagStackDepth--;
				s.SkipWhiteSpaceBeforeTag();
				s.TagStackArray[++s.TagStackDepth] = "DESC";
				s.EnsureLength(6);
				// DESC has four characters, so one 64-bit read from offset 1 covers the whole
				// name. Scan then moves five units.
				if (*(ushort*)(s.Pointer + s.Scan * 2) == 60 && *(ushort*)(s.Pointer + (s.Scan + 1) * 2) == 68 && (*(long*)(s.Pointer + (s.Scan + 1) * 2) ^ 18859179926421572L) == 0L && s.IsValidIdChar(5))
				{	// Tag match for DESC;
					s.Scan += 5u;
					bool bFound;
					local.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlUnchecked(s, out bFound);
					if (bFound)
					{
						s.EnsureLength(7);
						if ((*(uint*)(s.Pointer + s.Scan * 2) ^ 3080252u | *(long*)(s.Pointer + (s.Scan + 2) * 2) ^ 18859179926421572L) != 0L)
						{
							s.UnexpectedTag("DESC");
						}
						s.Scan += 6u;
						if (*(ushort*)(s.Pointer + s.Scan * 2) == 62)
						{
							s.Scan++;
						}
						else
						{
							s.SkipToDirectTagEnd();
						}
					}
				}
				s.TagStackDepth--;
				s.SkipWhiteSpaceBeforeTag();
				s.TagStackArray[++s.TagStackDepth] = "CATEGORY";
				s.EnsureLength(10);
				// CATEGORY's eight characters fit exactly in two 64-bit reads at offsets 1 and 5.
				// The extra length requested is for the IsValidIdChar check at offset 9.
				if (*(ushort*)(s.Pointer + s.Scan * 2) == 60 && *(ushort*)(s.Pointer + (s.Scan + 1) * 2) == 67 && (*(long*)(s.Pointer + (s.Scan + 1) * 2) ^ 19422134174548035L | *(long*)(s.Pointer + (s.Scan + 5) * 2) ^ 25051625119744071L) == 0L && s.IsValidIdChar(9))
				{	// Tag match for CATEGORY;
					s.Scan += 9u;
					bool bFound;
					local.m_CATEGORY = CATEGORY_STRING.FromXmlUnchecked(s, out bFound);
					if (bFound)
					{
						s.EnsureLength(11);
						if ((*(uint*)(s.Pointer + s.Scan * 2) ^ 3080252u | *(long*)(s.Pointer + (s.Scan + 2) * 2) ^ 19422134174548035L | *(long*)(s.Pointer + (s.Scan + 6) * 2) ^ 25051625119744071L) != 0L)
						{
							s.UnexpectedTag("CATEGORY");
						}
						s.Scan += 10u;
						if (*(ushort*)(s.Pointer + s.Scan * 2) == 62)
						{
							s.Scan++;
						}
						else
						{
							s.SkipToDirectTagEnd();
						}
					}
				}
				s.TagStackDepth--;
				s.SkipWhiteSpaceBeforeTag();
				s.TagStackArray[++s.TagStackDepth] = "ADMIN-DATA";
				s.EnsureLength(12);
				if (*(ushort*)(s.Pointer + s.Scan * 2) == 60 && *(ushort*)(s.Pointer + (s.Scan + 1) * 2) == 65 && (*(long*)(s.Pointer + (s.Scan + 1) * 2) ^ 20548004016816193L | *(long*)(s.Pointer + (s.Scan + 5) * 2) ^ 18296165546917966L | *(uint*)(s.Pointer + (s.Scan + 9) * 2) ^ 4259924L) == 0L && s.IsValidIdChar(11))
				{	// Tag match for ADMIN-DATA;
					s.Scan += 11u;
					bool bFound;
					// The type is named with its full namespace, whereas the other member types in
					// this method are written without one.
					local.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlUnchecked(s, out bFound);
					if (bFound)
					{
						s.EnsureLength(13);
						if ((*(uint*)(s.Pointer + s.Scan * 2) ^ 3080252u | *(long*)(s.Pointer + (s.Scan + 2) * 2) ^ 20548004016816193L | *(long*)(s.Pointer + (s.Scan + 6) * 2) ^ 18296165546917966L | *(uint*)(s.Pointer + (s.Scan + 10) * 2) ^ 4259924L) != 0L)
						{
							s.UnexpectedTag("ADMIN-DATA");
						}
						s.Scan += 12u;
						if (*(ushort*)(s.Pointer + s.Scan * 2) == 62)
						{
							s.Scan++;
						}
						else
						{
							s.SkipToDirectTagEnd();
						}
					}
				}
				s.TagStackDepth--;
				s.SkipWhiteSpaceBeforeTag();
				s.TagStackArray[++s.TagStackDepth] = "INTRODUCTION";
				s.EnsureLength(14);
				// INTRODUCTION's twelve characters take three 64-bit reads. The opening unit plus
				// the name make the 13 units skipped on a match.
				if (*(ushort*)(s.Pointer + s.Scan * 2) == 60 && *(ushort*)(s.Pointer + (s.Scan + 1) * 2) == 73 && (*(long*)(s.Pointer + (s.Scan + 1) * 2) ^ 23081308872638537L | *(long*)(s.Pointer + (s.Scan + 5) * 2) ^ 18859188516290639L | *(long*)(s.Pointer + (s.Scan + 9) * 2) ^ 21955387490631764L) == 0L && s.IsValidIdChar(13))
				{	// Tag match for INTRODUCTION;
					s.Scan += 13u;
					bool bFound;
					local.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlUnchecked(s, out bFound);
					if (bFound)
					{
						s.EnsureLength(15);
						if ((*(uint*)(s.Pointer + s.Scan * 2) ^ 3080252u | *(long*)(s.Pointer + (s.Scan + 2) * 2) ^ 23081308872638537L | *(long*)(s.Pointer + (s.Scan + 6) * 2) ^ 18859188516290639L | *(long*)(s.Pointer + (s.Scan + 10) * 2) ^ 21955387490631764L) != 0L)
						{
							s.UnexpectedTag("INTRODUCTION");
						}
						s.Scan += 14u;
						if (*(ushort*)(s.Pointer + s.Scan * 2) == 62)
						{
							s.Scan++;
						}
						else
						{
							s.SkipToDirectTagEnd();
						}
					}
				}
				s.TagStackDepth--;
				s.SkipWhiteSpaceBeforeTag();
				s.TagStackArray[++s.TagStackDepth] = "ANNOTATIONS";
				s.EnsureLength(13);
				// ANNOTATIONS has eleven characters: two 64-bit reads, one 32-bit read and one
				// single unit, ending at offset 11.
				if (*(ushort*)(s.Pointer + s.Scan * 2) == 60 && *(ushort*)(s.Pointer + (s.Scan + 1) * 2) == 65 && (*(long*)(s.Pointer + (s.Scan + 1) * 2) ^ 22236858172702785L | *(long*)(s.Pointer + (s.Scan + 5) * 2) ^ 20548034081390676L | *(uint*)(s.Pointer + (s.Scan + 9) * 2) ^ 5111887L | *(ushort*)(s.Pointer + (s.Scan + 11) * 2) ^ 83) == 0L && s.IsValidIdChar(12))
				{	// Tag match for ANNOTATIONS;
					s.Scan += 12u;
					bool bFound;
					local.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlUnchecked(s, out bFound);
					if (bFound)
					{
						s.EnsureLength(14);
						if ((*(uint*)(s.Pointer + s.Scan * 2) ^ 3080252u | *(long*)(s.Pointer + (s.Scan + 2) * 2) ^ 22236858172702785L | *(long*)(s.Pointer + (s.Scan + 6) * 2) ^ 20548034081390676L | *(uint*)(s.Pointer + (s.Scan + 10) * 2) ^ 5111887L | *(ushort*)(s.Pointer + (s.Scan + 12) * 2) ^ 83) != 0L)
						{
							s.UnexpectedTag("ANNOTATIONS");
						}
						s.Scan += 13u;
						if (*(ushort*)(s.Pointer + s.Scan * 2) == 62)
						{
							s.Scan++;
						}
						else
						{
							s.SkipToDirectTagEnd();
						}
					}
				}
				s.TagStackDepth--;
				s.SkipWhiteSpaceBeforeTag();
				s.TagStackArray[++s.TagStackDepth] = "VARIATION-POINT";
				s.EnsureLength(17);
				if (*(ushort*)(s.Pointer + s.Scan * 2) == 60 && *(ushort*)(s.Pointer + (s.Scan + 1) * 2) == 86 && (*(long*)(s.Pointer + (s.Scan + 1) * 2) ^ 20548025491456086L | *(long*)(s.Pointer + (s.Scan + 5) * 2) ^ 22236836698259521L | *(long*)(s.Pointer + (s.Scan + 9) * 2) ^ 22236866760474702L | *(uint*)(s.Pointer + (s.Scan + 13) * 2) ^ 5111881L | *(ushort*)(s.Pointer + (s.Scan + 15) * 2) ^ 84) == 0L && s.IsValidIdChar(16))
				{	// Tag match for VARIATION-POINT;
					s.Scan += 16u;
					bool bFound;
					// The full namespace names the type, because this class also has a property
					// called VARIATION_POINT.
					local.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlUnchecked(s, out bFound);
					if (bFound)
					{
						s.EnsureLength(18);
						if ((*(uint*)(s.Pointer + s.Scan * 2) ^ 3080252u | *(long*)(s.Pointer + (s.Scan + 2) * 2) ^ 20548025491456086L | *(long*)(s.Pointer + (s.Scan + 6) * 2) ^ 22236836698259521L | *(long*)(s.Pointer + (s.Scan + 10) * 2) ^ 22236866760474702L | *(uint*)(s.Pointer + (s.Scan + 14) * 2) ^ 5111881L | *(ushort*)(s.Pointer + (s.Scan + 16) * 2) ^ 84) != 0L)
						{
							s.UnexpectedTag("VARIATION-POINT");
						}
						s.Scan += 17u;
						if (*(ushort*)(s.Pointer + s.Scan * 2) == 62)
						{
							s.Scan++;
						}
						else
						{
							s.SkipToDirectTagEnd();
						}
					}
				}
				s.TagStackDepth--;
				s.SkipWhiteSpaceBeforeTag();
				s.TagStackArray[++s.TagStackDepth] = "ACCESS-PERMISSION-REF";
				s.EnsureLength(23);
				// ACCESS-PERMISSION-REF is tried first. On no match, Scan stays put and the next
				// block retests the same position for ACCESS-PERMISSION-VALIDITY.
				if (*(ushort*)(s.Pointer + s.Scan * 2) == 60 && *(ushort*)(s.Pointer + (s.Scan + 1) * 2) == 65 && (*(long*)(s.Pointer + (s.Scan + 1) * 2) ^ 19422061160235073L | *(long*)(s.Pointer + (s.Scan + 5) * 2) ^ 22518191415820371L | *(long*)(s.Pointer + (s.Scan + 9) * 2) ^ 20548004017733701L | *(long*)(s.Pointer + (s.Scan + 13) * 2) ^ 22236836698194003L | *(long*)(s.Pointer + (s.Scan + 17) * 2) ^ 19422125583302734L | *(ushort*)(s.Pointer + (s.Scan + 21) * 2) ^ 70) == 0L && s.IsValidIdChar(22))
				{	// Tag match for ACCESS-PERMISSION-REF;
					s.Scan += 22u;
					bool bFound;
					local.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSACCESS_PERMISSION_REF.FromXmlUnchecked(s, out bFound);
					if (bFound)
					{
						s.EnsureLength(24);
						if ((*(uint*)(s.Pointer + s.Scan * 2) ^ 3080252u | *(long*)(s.Pointer + (s.Scan + 2) * 2) ^ 19422061160235073L | *(long*)(s.Pointer + (s.Scan + 6) * 2) ^ 22518191415820371L | *(long*)(s.Pointer + (s.Scan + 10) * 2) ^ 20548004017733701L | *(long*)(s.Pointer + (s.Scan + 14) * 2) ^ 22236836698194003L | *(long*)(s.Pointer + (s.Scan + 18) * 2) ^ 19422125583302734L | *(ushort*)(s.Pointer + (s.Scan + 22) * 2) ^ 70) != 0L)
						{
							s.UnexpectedTag("ACCESS-PERMISSION-REF");
						}
						s.Scan += 23u;
						if (*(ushort*)(s.Pointer + s.Scan * 2) == 62)
						{
							s.Scan++;
						}
						else
						{
							s.SkipToDirectTagEnd();
						}
					}
				}
				s.TagStackDepth--;
				s.SkipWhiteSpaceBeforeTag();
				s.TagStackArray[++s.TagStackDepth] = "ACCESS-PERMISSION-VALIDITY";
				s.EnsureLength(28);
				// The first four 64-bit compares equal those in the ACCESS-PERMISSION-REF block
				// because the two names share a prefix. The reads from offset 17 on tell them
				// apart.
				if (*(ushort*)(s.Pointer + s.Scan * 2) == 60 && *(ushort*)(s.Pointer + (s.Scan + 1) * 2) == 65 && (*(long*)(s.Pointer + (s.Scan + 1) * 2) ^ 19422061160235073L | *(long*)(s.Pointer + (s.Scan + 5) * 2) ^ 22518191415820371L | *(long*)(s.Pointer + (s.Scan + 9) * 2) ^ 20548004017733701L | *(long*)(s.Pointer + (s.Scan + 13) * 2) ^ 22236836698194003L | *(long*)(s.Pointer + (s.Scan + 17) * 2) ^ 18296242856329294L | *(long*)(s.Pointer + (s.Scan + 21) * 2) ^ 20547965362438220L | *(uint*)(s.Pointer + (s.Scan + 25) * 2) ^ 5832788L) == 0L && s.IsValidIdChar(27))
				{	// Tag match for ACCESS-PERMISSION-VALIDITY;
					s.Scan += 27u;
					bool bFound;
					local.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.FromXmlUnchecked(s, out bFound);
					if (bFound)
					{
						s.EnsureLength(29);
						if ((*(uint*)(s.Pointer + s.Scan * 2) ^ 3080252u | *(long*)(s.Pointer + (s.Scan + 2) * 2) ^ 19422061160235073L | *(long*)(s.Pointer + (s.Scan + 6) * 2) ^ 22518191415820371L | *(long*)(s.Pointer + (s.Scan + 10) * 2) ^ 20548004017733701L | *(long*)(s.Pointer + (s.Scan + 14) * 2) ^ 22236836698194003L | *(long*)(s.Pointer + (s.Scan + 18) * 2) ^ 18296242856329294L | *(long*)(s.Pointer + (s.Scan + 22) * 2) ^ 20547965362438220L | *(uint*)(s.Pointer + (s.Scan + 26) * 2) ^ 5832788L) != 0L)
						{
							s.UnexpectedTag("ACCESS-PERMISSION-VALIDITY");
						}
						// Twenty-eight units: the two-unit closing prefix plus the
						// twenty-six-character name.
						s.Scan += 28u;
						if (*(ushort*)(s.Pointer + s.Scan * 2) == 62)
						{
							s.Scan++;
						}
						else
						{
							s.SkipToDirectTagEnd();
						}
					}
				}
				s.TagStackDepth--;
				s.SkipWhiteSpaceBeforeTag();
				s.TagStackArray[++s.TagStackDepth] = "MAX-PERIODIC-DID-TO-READ";
				s.EnsureLength(26);
				// MAX-PERIODIC-DID-TO-READ has 24 characters, read as six 64-bit values from
				// offset 1 through offset 24. IsValidIdChar checks offset 25.
				if (*(ushort*)(s.Pointer + s.Scan * 2) == 60 && *(ushort*)(s.Pointer + (s.Scan + 1) * 2) == 77 && (*(long*)(s.Pointer + (s.Scan + 1) * 2) ^ 12666751913361485L | *(long*)(s.Pointer + (s.Scan + 5) * 2) ^ 20548025491718224L | *(long*)(s.Pointer + (s.Scan + 9) * 2) ^ 18859136976683087L | *(long*)(s.Pointer + (s.Scan + 13) * 2) ^ 19140611953393709L | *(long*)(s.Pointer + (s.Scan + 17) * 2) ^ 12666713259900973L | *(long*)(s.Pointer + (s.Scan + 21) * 2) ^ 19140577593720914L) == 0L && s.IsValidIdChar(25))
				{	// Tag match for MAX-PERIODIC-DID-TO-READ;
					s.Scan += 25u;
					bool bFound;
					// The same POSITIVE_INTEGER reader serves both this field and
					// SCHEDULER-MAX-NUMBER below. Only the surrounding tag decides which field
					// receives the value.
					local.m_MAX_PERIODIC_DID_TO_READ = POSITIVE_INTEGER.FromXmlUnchecked(s, out bFound);
					if (bFound)
					{
						s.EnsureLength(27);
						if ((*(uint*)(s.Pointer + s.Scan * 2) ^ 3080252u | *(long*)(s.Pointer + (s.Scan + 2) * 2) ^ 12666751913361485L | *(long*)(s.Pointer + (s.Scan + 6) * 2) ^ 20548025491718224L | *(long*)(s.Pointer + (s.Scan + 10) * 2) ^ 18859136976683087L | *(long*)(s.Pointer + (s.Scan + 14) * 2) ^ 19140611953393709L | *(long*)(s.Pointer + (s.Scan + 18) * 2) ^ 12666713259900973L | *(long*)(s.Pointer + (s.Scan + 22) * 2) ^ 19140577593720914L) != 0L)
						{
							s.UnexpectedTag("MAX-PERIODIC-DID-TO-READ");
						}
						s.Scan += 26u;
						if (*(ushort*)(s.Pointer + s.Scan * 2) == 62)
						{
							s.Scan++;
						}
						else
						{
							s.SkipToDirectTagEnd();
						}
					}
				}
				s.TagStackDepth--;
				s.SkipWhiteSpaceBeforeTag();
				s.TagStackArray[++s.TagStackDepth] = "PERIODIC-RATES";
				s.EnsureLength(16);
				// PERIODIC-RATES has fourteen characters: three 64-bit reads and a final 32-bit
				// read at offset 13, for 15 units consumed on a match.
				if (*(ushort*)(s.Pointer + s.Scan * 2) == 60 && *(ushort*)(s.Pointer + (s.Scan + 1) * 2) == 80 && (*(long*)(s.Pointer + (s.Scan + 1) * 2) ^ 20548025491718224L | *(long*)(s.Pointer + (s.Scan + 5) * 2) ^ 18859136976683087L | *(long*)(s.Pointer + (s.Scan + 9) * 2) ^ 23644177221943341L | *(uint*)(s.Pointer + (s.Scan + 13) * 2) ^ 5439557L) == 0L && s.IsValidIdChar(15))
				{	// Tag match for PERIODIC-RATES;
					s.Scan += 15u;
					bool bFound;
					local.m_PERIODIC_RATES = DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSPERIODIC_RATES.FromXmlUnchecked(s, out bFound);
					if (bFound)
					{
						s.EnsureLength(17);
						if ((*(uint*)(s.Pointer + s.Scan * 2) ^ 3080252u | *(long*)(s.Pointer + (s.Scan + 2) * 2) ^ 20548025491718224L | *(long*)(s.Pointer + (s.Scan + 6) * 2) ^ 18859136976683087L | *(long*)(s.Pointer + (s.Scan + 10) * 2) ^ 23644177221943341L | *(uint*)(s.Pointer + (s.Scan + 14) * 2) ^ 5439557L) != 0L)
						{
							s.UnexpectedTag("PERIODIC-RATES");
						}
						s.Scan += 16u;
						if (*(ushort*)(s.Pointer + s.Scan * 2) == 62)
						{
							s.Scan++;
						}
						else
						{
							s.SkipToDirectTagEnd();
						}
					}
				}
				s.TagStackDepth--;
				s.SkipWhiteSpaceBeforeTag();
				s.TagStackArray[++s.TagStackDepth] = "SCHEDULER-MAX-NUMBER";
				s.EnsureLength(22);
				// SCHEDULER-MAX-NUMBER is the last child tried. Its twenty characters fill five
				// 64-bit reads exactly.
				if (*(ushort*)(s.Pointer + s.Scan * 2) == 60 && *(ushort*)(s.Pointer + (s.Scan + 1) * 2) == 83 && (*(long*)(s.Pointer + (s.Scan + 1) * 2) ^ 19422082635071571L | *(long*)(s.Pointer + (s.Scan + 5) * 2) ^ 19422099816120388L | *(long*)(s.Pointer + (s.Scan + 9) * 2) ^ 18296204201623634L | *(long*)(s.Pointer + (s.Scan + 13) * 2) ^ 23925708030804056L | *(long*)(s.Pointer + (s.Scan + 17) * 2) ^ 23081244447342669L) == 0L && s.IsValidIdChar(21))
				{	// Tag match for SCHEDULER-MAX-NUMBER;
					s.Scan += 21u;
					bool bFound;
					local.m_SCHEDULER_MAX_NUMBER = POSITIVE_INTEGER.FromXmlUnchecked(s, out bFound);
					if (bFound)
					{
						s.EnsureLength(23);
						if ((*(uint*)(s.Pointer + s.Scan * 2) ^ 3080252u | *(long*)(s.Pointer + (s.Scan + 2) * 2) ^ 19422082635071571L | *(long*)(s.Pointer + (s.Scan + 6) * 2) ^ 19422099816120388L | *(long*)(s.Pointer + (s.Scan + 10) * 2) ^ 18296204201623634L | *(long*)(s.Pointer + (s.Scan + 14) * 2) ^ 23925708030804056L | *(long*)(s.Pointer + (s.Scan + 18) * 2) ^ 23081244447342669L) != 0L)
						{
							s.UnexpectedTag("SCHEDULER-MAX-NUMBER");
						}
						s.Scan += 22u;
						if (*(ushort*)(s.Pointer + s.Scan * 2) == 62)
						{
							s.Scan++;
						}
						else
						{
							s.SkipToDirectTagEnd();
						}
					}
				}
				// After the last block, whitespace is skipped so the caller finds the closing tag
				// at Scan. Any element not in this list is not consumed here and is left for the
				// caller's closing-tag check.
				s.TagStackDepth--;
				s.SkipWhiteSpaceBeforeTag();
			}
			else
			{
				// Without child content, only whitespace is skipped and every child field stays
				// null.
				s.SkipWhiteSpaceBeforeTag();
			}
			return local;
		}
	}
}
