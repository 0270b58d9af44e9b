/*
 * Reads and writes one DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP element as XML, combining the three child
 * parts declared here with the identity fields and children it inherits from ARIdentifiable.
 * _ToXml writes the start tag with an optional xsi:type and the S, T and UUID attributes, then
 * each non-null child in a fixed order, then the end tag, and ToXml adds a trailing line break.
 * FromXml opens a scanner on a string and passes it to Scan. Scan accepts the attributes in any
 * order, then tests for each child once, in the same fixed order the writer uses, and hands each
 * child's body to that child type's own Scan. Because both directions share that order, output
 * from ToXml scans back in, and children are recognized only in that order.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP;
using System;

namespace ValreRex.ASLL
{
	#region Class definition

	/// <summary>
	/// class <c>DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP</c>.
	/// </summary>
	/// <remarks>
	/// AUTOSAR element.
	/// </remarks>
	public class DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP : ARIdentifiable
	{
		#region Properties :

		/// <summary>
		/// Optional second child, directly after SHORT-NAME in both writing and scanning; it stays
		/// null when scanned input has no such element.
		/// </summary>
		protected DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// <c>SHORT-NAME-FRAGMENTS</c>.
		/// </summary>
		/// <remarks>
		/// AUTOSAR element.
		/// </remarks>
		public DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			// The setter stores the reference as given, and a null value makes _ToXml leave this
			// child out.
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <summary>
		/// Optional child, written and scanned after ANNOTATIONS; null when absent.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		/// <summary>
		/// <c>VARIATION-POINT</c>.
		/// </summary>
		/// <remarks>
		/// AUTOSAR element.
		/// </remarks>
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Optional child and the last one in both _ToXml and Scan; null leaves it out of the
		/// output.
		/// </summary>
		protected DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFS m_GROUPED_ALIAS_EVENT_REFS;
		/// <summary>
		/// <c>GROUPED-ALIAS-EVENT-REFS</c>.
		/// </summary>
		/// <remarks>
		/// AUTOSAR element.
		/// </remarks>
		public DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFS GROUPED_ALIAS_EVENT_REFS
		{
			get { return m_GROUPED_ALIAS_EVENT_REFS; }
			set { m_GROUPED_ALIAS_EVENT_REFS = value; }
		}

		#endregion Properties :

		#region Object methods

		/// <summary>
		/// Writes all the Xml elements of an object to the output stream.
		/// </summary>
		/// <param name="sbXml">The Xml output stream.</param>
		/// <param name="sTag">The element tag name.</param>
		/// <param name="sType">The Xml type name of the object.</param>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The guard check runs before anything is written.
			RuntimeGuard.Check();
			_ToXml(sbXml, sTag, sType);
			// The line break is added only at this public entry, after the end tag that _ToXml
			// writes.
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Writes the element and its children without a trailing line break, which ToXml adds.
		/// </summary>
		internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The value passed to EnsureCapacity is fixed overheads plus the tag length plus 8 per
			// character of each non-null attribute. For the 32-character tag
			// DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP and no attributes: 5+32+5+5+8+32+12 = 99. A
			// 10-character UUID adds 80, giving 179.
			int iDataSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 32 + 12;
			sbXml.EnsureCapacity((uint)iDataSize);

			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own, so an element written under its own type has no xsi:type attribute.
			if (sType != "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP")
			{
				sbXml.Write(@" xsi:type=""DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP""");
			}
			// Each attribute appears only when its field is non-null, and the attributes are
			// written in the fixed order S, T, UUID.
			if (m_S != null)
			{
				sbXml.Write(@" S=""");
				sbXml.WriteUTF8(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(@" T=""");
				sbXml.WriteUTF8(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(@" UUID=""");
				sbXml.WriteUTF8(m_UUID);
				sbXml.Write('"');
			}
			// The start tag is always closed with '>' and a CRLF, even when no child follows, so
			// this method never writes a self-closing tag.
			sbXml.Write('>', '\r', '\n');


			// The child blocks run in the same order in which Scan tests for them. Changing one
			// order without the other stops written output from scanning back into the same
			// fields.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// The fragments, annotations and alias-event-refs children are written with a tag name
			// only and no type name.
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
			if (m_GROUPED_ALIAS_EVENT_REFS != null)
			{
				m_GROUPED_ALIAS_EVENT_REFS.ToXml(sbXml, "GROUPED-ALIAS-EVENT-REFS");
			}

			// Closes the element with the same tag name the caller passed in.
			sbXml.WriteEndTag(sTag);

		}
		#endregion

		#region Scan methods

		/// <summary>
		/// Parses a string whose root is expected to be this element, and the using block disposes
		/// the scanner once Scan returns or throws.
		/// </summary>
		public static DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP", false))
			{
				bool bScanEndTag;
				// The end-tag flag from Scan is not used here.
				return Scan(scan, out bScanEndTag);
			}
		}

		/// <summary>
		/// Starts at the attribute area of this element's start tag and returns a new object.
		/// bScanEndTag is set to true when the child section was scanned and the caller still has
		/// to consume the closing tag. It is false only when ScanEndTagBegin returned false for a
		/// tag not ended by a plain '&gt;'.
		/// </summary>
		internal static unsafe DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP xo = new DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP();
			// These flags record which attributes have already been read, so that a repeated
			// attribute can be detected.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// Each pass skips whitespace and tests the cursor for one attribute name. A match
			// stores the value and restarts the loop, which is why the attributes may appear in
			// any order.
			for (; ; )
			{
				s.EatWhiteSpace();
				// Reads use 2-byte units at pbBaseAddr + iIndexField * 2, so iIndexField counts
				// units rather than bytes. The longest attribute test reads five units, the same
				// number passed here.
				s.ScanBavail(5);
				s.sAttribute = "S";
				// The uint read compares two units at once, and on a match both are skipped by +=
				// 2 before the value is scanned.
				if (*(uint*)((nint)s.pbBaseAddr + s.iIndexField * 2) == 3997779u)
				{
					s.iIndexField += 2;
					// A second occurrence of the same attribute throws a repeated-attribute
					// exception instead of overwriting the first value.
					if (bS == true) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeScanErrorRepeatedAttribute, "S", s.sCurrentXmlElementName); }

					xo.m_S = s.ScanStringValue();
					bS = true;
					continue;
				}
				s.sAttribute = "T";
				if (*(uint*)((nint)s.pbBaseAddr + s.iIndexField * 2) == 3997780u)
				{
					s.iIndexField += 2;
					if (bT == true) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeScanErrorRepeatedAttribute, "T", s.sCurrentXmlElementName); }

					xo.m_T = s.ScanStringValue();
					bT = true;
					continue;
				}
				s.sAttribute = "UUID";
				// UUID is tested in two steps. First the unit at the cursor must be 'U'. Then an
				// 8-byte read of four units and a 2-byte read of the fifth are compared by OR-ing
				// their differences, which is zero only when both match. A match consumes five
				// units.
				if (
				*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) == 0x55/* 'U' */&&
				(*(Int64*)((nint)s.pbBaseAddr + s.iIndexField * 2) - 19140611954507861L | *(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 4) * 2) - 61)
				== 0
				)
				{
					s.iIndexField += 5;
					if (bUUID == true) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeScanErrorRepeatedAttribute, "UUID", s.sCurrentXmlElementName); }

					xo.m_UUID = s.ScanStringValue();
					bUUID = true;
					continue;
				}

				// The loop ends at '>' or at '/>'. Any other text that matched no attribute is
				// handed to bSkipAttributes before the next pass.
				if (*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) == '>' ||
				*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) == '/' &&
				*(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) == '>'
				)
				{
					break;
				}
				s.bSkipAttributes();
			}

			// sAttribute is cleared once the attribute part is finished.
			s.sAttribute = null;
			bScanEndTag = true;

			// A plain '>' is stepped over and the children are scanned. Otherwise the result of
			// ScanEndTagBegin decides whether the child section runs, and when it returns false
			// only the attributes are kept.
			if (*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) == '>')
			{
				++s.iIndexField;
			}
			else
			{
				bScanEndTag = s.ScanEndTagBegin();
			}

			// Each child below follows one pattern. Its name is pushed onto sPath, whitespace is
			// skipped and the opening tag is tested. The body is then scanned by the child type's
			// Scan. When that Scan returns true through b, this method matches the closing tag,
			// requires '>' and finally pops sPath. OR-ing the differences of the packed reads lets
			// a single comparison with zero decide each match.
			if (bScanEndTag)
			{
				s.EatWhiteSpace();
				// Incrementing iIndexPath before the store and decrementing it after the block
				// keeps the path depth unchanged on a normal return, whether or not the child is
				// present.
				s.sPath[++s.iIndexPath] = "SHORT-NAME";
				s.ScanBavail(12);
				// The first two units are checked one at a time, as '<' and the child's first
				// letter, before the wider reads are compared. bIsAvail(11) must also be true.
				if (
				*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) == '<' &&
				*(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) == 'S' &&
				(
				*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) - 23081287397408851L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 5) * 2) - 18296208496590932L | *(uint*)((nint)s.pbBaseAddr + (s.iIndexField + 9) * 2) - 4522061u
				)
				== 0
				&& s.bIsAvail(11)
				)
				{
					// Eleven units are consumed: the '<' plus the ten units compared after it
					// (4+4+2).
					s.iIndexField += 11;

					bool b;
					xo.m_SHORT_NAME = IDENTIFIER.Scan(s, out b);
					// A true b means the child left its closing tag to this method. The 13 passed
					// to ScanBavail covers the twelve compared units (2+4+4+2) plus the '>' that
					// follows them.
					if (b)
					{
						s.ScanBavail(13);
						if (
						(
						*(uint*)((nint)s.pbBaseAddr + s.iIndexField * 2) - 3080252u |
						*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 2) * 2) - 23081287397408851L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 6) * 2) - 18296208496590932L | *(uint*)((nint)s.pbBaseAddr + (s.iIndexField + 10) * 2) - 4522061u
						)
						!= 0
						)
						{
							s.ScanEndTagError("SHORT-NAME");
						}
						s.iIndexField += 12;
						// After the closing name the next unit must be '>'. If it is not,
						// ScanForTagScanError is called instead of stepping past it.
						if (*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) != '>')
						{
							s.ScanForTagScanError();
						}
						else
						{
							++s.iIndexField;
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child. If its opening tag is not at the
					// cursor, scanning stops with a required-subelement exception.
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlSubElementScanErrorRequired, "SHORT-NAME", s.sCurrentXmlElementName);
				}

				--s.iIndexPath;
				s.EatWhiteSpace();
				s.sPath[++s.iIndexPath] = "SHORT-NAME-FRAGMENTS";
				s.ScanBavail(22);
				// This child is optional, like every child after SHORT-NAME: when its opening tag
				// is absent the block is skipped and the field stays null.
				if (
				*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) == '<' &&
				*(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) == 'S' &&
				(
				*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) - 23081287397408851L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 5) * 2) - 18296208496590932L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 9) * 2) - 19703441647796301L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 13) * 2) - 21673878153658450L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 17) * 2) - 23362783849349189L
				)
				== 0
				&& s.bIsAvail(21)
				)
				{
					// Twenty-one units are consumed here: the '<' plus five 4-unit reads.
					s.iIndexField += 21;

					bool b;
					xo.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPSHORT_NAME_FRAGMENTS.Scan(s, out b);
					if (b)
					{
						s.ScanBavail(23);
						if (
						(
						*(uint*)((nint)s.pbBaseAddr + s.iIndexField * 2) - 3080252u |
						*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 2) * 2) - 23081287397408851L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 6) * 2) - 18296208496590932L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 10) * 2) - 19703441647796301L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 14) * 2) - 21673878153658450L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 18) * 2) - 23362783849349189L
						)
						!= 0
						)
						{
							s.ScanEndTagError("SHORT-NAME-FRAGMENTS");
						}
						// The closing tag is 22 units: a 2-unit read plus the same twenty units as
						// the opening name.
						s.iIndexField += 22;
						if (*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) != '>')
						{
							s.ScanForTagScanError();
						}
						else
						{
							++s.iIndexField;
						}
					}
				}

				--s.iIndexPath;
				s.EatWhiteSpace();
				s.sPath[++s.iIndexPath] = "LONG-NAME";
				s.ScanBavail(11);
				if (
				*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) == '<' &&
				*(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) == 'L' &&
				(
				*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) - 19985058359083084L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 5) * 2) - 21673852384706605L | *(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 9) * 2) - 69
				)
				== 0
				&& s.bIsAvail(10)
				)
				{
					// Ten units are consumed: the '<', two 4-unit reads and a single 2-byte read.
					s.iIndexField += 10;

					bool b;
					xo.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out b);
					if (b)
					{
						s.ScanBavail(12);
						if (
						(
						*(uint*)((nint)s.pbBaseAddr + s.iIndexField * 2) - 3080252u |
						*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 2) * 2) - 19985058359083084L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 6) * 2) - 21673852384706605L | *(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 10) * 2) - 69
						)
						!= 0
						)
						{
							s.ScanEndTagError("LONG-NAME");
						}
						s.iIndexField += 11;
						if (*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) != '>')
						{
							s.ScanForTagScanError();
						}
						else
						{
							++s.iIndexField;
						}
					}
				}

				--s.iIndexPath;
				s.EatWhiteSpace();
				s.sPath[++s.iIndexPath] = "DESC";
				s.ScanBavail(6);
				// DESC has the shortest test. One 8-byte read after '<' covers four units, so five
				// units are consumed on a match and six at the closing tag.
				if (
				*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) == '<' &&
				*(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) == 'D' &&
				*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) - 18859179926421572L
				== 0
				&& s.bIsAvail(5)
				)
				{
					s.iIndexField += 5;

					bool b;
					xo.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out b);
					if (b)
					{
						s.ScanBavail(7);
						if (
						(
						*(uint*)((nint)s.pbBaseAddr + s.iIndexField * 2) - 3080252u |
						*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 2) * 2) - 18859179926421572L
						)
						!= 0
						)
						{
							s.ScanEndTagError("DESC");
						}
						s.iIndexField += 6;
						if (*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) != '>')
						{
							s.ScanForTagScanError();
						}
						else
						{
							++s.iIndexField;
						}
					}
				}

				--s.iIndexPath;
				s.EatWhiteSpace();
				s.sPath[++s.iIndexPath] = "CATEGORY";
				s.ScanBavail(10);
				if (
				*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) == '<' &&
				*(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) == 'C' &&
				(
				*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) - 19422134174548035L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 5) * 2) - 25051625119744071L
				)
				== 0
				&& s.bIsAvail(9)
				)
				{
					// Nine units are consumed: the '<' plus two 4-unit reads.
					s.iIndexField += 9;

					bool b;
					xo.m_CATEGORY = CATEGORY_STRING.Scan(s, out b);
					if (b)
					{
						s.ScanBavail(11);
						if (
						(
						*(uint*)((nint)s.pbBaseAddr + s.iIndexField * 2) - 3080252u |
						*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 2) * 2) - 19422134174548035L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 6) * 2) - 25051625119744071L
						)
						!= 0
						)
						{
							s.ScanEndTagError("CATEGORY");
						}
						s.iIndexField += 10;
						if (*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) != '>')
						{
							s.ScanForTagScanError();
						}
						else
						{
							++s.iIndexField;
						}
					}
				}

				--s.iIndexPath;
				s.EatWhiteSpace();
				s.sPath[++s.iIndexPath] = "ADMIN-DATA";
				s.ScanBavail(12);
				if (
				*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) == '<' &&
				*(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) == 'A' &&
				(
				*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) - 20548004016816193L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 5) * 2) - 18296165546917966L | *(uint*)((nint)s.pbBaseAddr + (s.iIndexField + 9) * 2) - 4259924u
				)
				== 0
				&& s.bIsAvail(11)
				)
				{
					// Eleven units are consumed, laid out the same way as for SHORT-NAME: the '<'
					// plus 4+4+2.
					s.iIndexField += 11;

					bool b;
					xo.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out b);
					if (b)
					{
						s.ScanBavail(13);
						if (
						(
						*(uint*)((nint)s.pbBaseAddr + s.iIndexField * 2) - 3080252u |
						*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 2) * 2) - 20548004016816193L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 6) * 2) - 18296165546917966L | *(uint*)((nint)s.pbBaseAddr + (s.iIndexField + 10) * 2) - 4259924u
						)
						!= 0
						)
						{
							s.ScanEndTagError("ADMIN-DATA");
						}
						s.iIndexField += 12;
						if (*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) != '>')
						{
							s.ScanForTagScanError();
						}
						else
						{
							++s.iIndexField;
						}
					}
				}

				--s.iIndexPath;
				s.EatWhiteSpace();
				s.sPath[++s.iIndexPath] = "INTRODUCTION";
				s.ScanBavail(14);
				if (
				*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) == '<' &&
				*(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) == 'I' &&
				(
				*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) - 23081308872638537L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 5) * 2) - 18859188516290639L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 9) * 2) - 21955387490631764L
				)
				== 0
				&& s.bIsAvail(13)
				)
				{
					// Thirteen units are consumed: the '<' plus three 4-unit reads.
					s.iIndexField += 13;

					bool b;
					xo.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out b);
					if (b)
					{
						s.ScanBavail(15);
						if (
						(
						*(uint*)((nint)s.pbBaseAddr + s.iIndexField * 2) - 3080252u |
						*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 2) * 2) - 23081308872638537L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 6) * 2) - 18859188516290639L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 10) * 2) - 21955387490631764L
						)
						!= 0
						)
						{
							s.ScanEndTagError("INTRODUCTION");
						}
						s.iIndexField += 14;
						if (*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) != '>')
						{
							s.ScanForTagScanError();
						}
						else
						{
							++s.iIndexField;
						}
					}
				}

				--s.iIndexPath;
				s.EatWhiteSpace();
				s.sPath[++s.iIndexPath] = "ANNOTATIONS";
				s.ScanBavail(13);
				if (
				*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) == '<' &&
				*(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) == 'A' &&
				(
				*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) - 22236858172702785L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 5) * 2) - 20548034081390676L | *(uint*)((nint)s.pbBaseAddr + (s.iIndexField + 9) * 2) - 5111887u | *(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 11) * 2) - 83
				)
				== 0
				&& s.bIsAvail(12)
				)
				{
					// Twelve units are consumed: the '<' plus 4+4+2+1.
					s.iIndexField += 12;

					bool b;
					xo.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out b);
					if (b)
					{
						s.ScanBavail(14);
						if (
						(
						*(uint*)((nint)s.pbBaseAddr + s.iIndexField * 2) - 3080252u |
						*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 2) * 2) - 22236858172702785L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 6) * 2) - 20548034081390676L | *(uint*)((nint)s.pbBaseAddr + (s.iIndexField + 10) * 2) - 5111887u | *(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 12) * 2) - 83
						)
						!= 0
						)
						{
							s.ScanEndTagError("ANNOTATIONS");
						}
						s.iIndexField += 13;
						if (*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) != '>')
						{
							s.ScanForTagScanError();
						}
						else
						{
							++s.iIndexField;
						}
					}
				}

				--s.iIndexPath;
				s.EatWhiteSpace();
				s.sPath[++s.iIndexPath] = "VARIATION-POINT";
				s.ScanBavail(17);
				if (
				*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) == '<' &&
				*(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) == 'V' &&
				(
				*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) - 20548025491456086L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 5) * 2) - 22236836698259521L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 9) * 2) - 22236866760474702L | *(uint*)((nint)s.pbBaseAddr + (s.iIndexField + 13) * 2) - 5111881u | *(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 15) * 2) - 84
				)
				== 0
				&& s.bIsAvail(16)
				)
				{
					// Sixteen units are consumed: the '<' plus 4+4+4+2+1.
					s.iIndexField += 16;

					bool b;
					// Qualifying the type name keeps it distinct from the VARIATION_POINT property
					// declared in this class.
					xo.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out b);
					if (b)
					{
						s.ScanBavail(18);
						if (
						(
						*(uint*)((nint)s.pbBaseAddr + s.iIndexField * 2) - 3080252u |
						*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 2) * 2) - 20548025491456086L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 6) * 2) - 22236836698259521L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 10) * 2) - 22236866760474702L | *(uint*)((nint)s.pbBaseAddr + (s.iIndexField + 14) * 2) - 5111881u | *(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 16) * 2) - 84
						)
						!= 0
						)
						{
							s.ScanEndTagError("VARIATION-POINT");
						}
						s.iIndexField += 17;
						if (*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) != '>')
						{
							s.ScanForTagScanError();
						}
						else
						{
							++s.iIndexField;
						}
					}
				}

				--s.iIndexPath;
				s.EatWhiteSpace();
				s.sPath[++s.iIndexPath] = "GROUPED-ALIAS-EVENT-REFS";
				s.ScanBavail(26);
				if (
				*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) == '<' &&
				*(ushort*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) == 'G' &&
				(
				*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 1) * 2) - 23925712328196167L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 5) * 2) - 12666666014277712L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 9) * 2) - 18296187023786049L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 13) * 2) - 24207144352809043L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 17) * 2) - 12666734734344261L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 21) * 2) - 23362723719217234L
				)
				== 0
				&& s.bIsAvail(25)
				)
				{
					// Twenty-five units are consumed: the '<' plus six 4-unit reads. The closing
					// tag then takes 26 units before its '>'.
					s.iIndexField += 25;

					bool b;
					xo.m_GROUPED_ALIAS_EVENT_REFS = DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFS.Scan(s, out b);
					if (b)
					{
						s.ScanBavail(27);
						if (
						(
						*(uint*)((nint)s.pbBaseAddr + s.iIndexField * 2) - 3080252u |
						*(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 2) * 2) - 23925712328196167L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 6) * 2) - 12666666014277712L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 10) * 2) - 18296187023786049L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 14) * 2) - 24207144352809043L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 18) * 2) - 12666734734344261L | *(Int64*)((nint)s.pbBaseAddr + (s.iIndexField + 22) * 2) - 23362723719217234L
						)
						!= 0
						)
						{
							s.ScanEndTagError("GROUPED-ALIAS-EVENT-REFS");
						}
						s.iIndexField += 26;
						if (*(ushort*)((nint)s.pbBaseAddr + s.iIndexField * 2) != '>')
						{
							s.ScanForTagScanError();
						}
						else
						{
							++s.iIndexField;
						}
					}
				}
				// After the last child the path is popped and whitespace is skipped. The cursor is
				// left before this element's own closing tag, which the caller consumes because
				// bScanEndTag is true.
				--s.iIndexPath;

				s.EatWhiteSpace();
			}
			else
			{
				// With no child section only whitespace is skipped, so the object holds just its
				// attributes.
				s.EatWhiteSpace();
			}
			// Any child whose tag was not found stays null in the returned object.
			return xo;
		}
		#endregion

	}

	#endregion /* Class definition */

}
