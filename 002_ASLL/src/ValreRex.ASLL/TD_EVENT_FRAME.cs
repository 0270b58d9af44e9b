/*
 * Holds the data of one TD-EVENT-FRAME element and converts it to and from XML text. Write emits a
 * start tag with optional S, T and UUID attributes, then each non-null child element in a fixed
 * order. ToXml adds a line break after that output. Scan reads the same layout back through the
 * cursor of a shared XmlStreamScanner, matching attribute and tag names by comparing packed 16-bit
 * code units read through pointers. Scan begins at the attributes, so the caller must already have
 * consumed the element's opening name. Scan does not consume the element's own end tag; its out
 * flag tells the caller whether one remains. FromXml wraps Scan for a whole string.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_FRAME;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TD_EVENT_FRAME : ARIdentifiable
	{
		/// <summary>
		/// Child elements specific to this type; null means the element is absent, and Write then
		/// skips it. Scan fills them only when the matching tag appears in its slot. The other
		/// fields Write and Scan use (m_S, m_T, m_UUID, m_SHORT_NAME and the rest) are not declared
		/// in this file.
		/// </summary>
		protected TD_EVENT_FRAMESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;
		protected TD_EVENT_FRAMEECU_INSTANCE_REF m_ECU_INSTANCE_REF;
		protected TD_EVENT_FRAMEFRAME_REF m_FRAME_REF;
		protected TD_EVENT_FRAMEPHYSICAL_CHANNEL_REF m_PHYSICAL_CHANNEL_REF;
		/// <summary>
		/// Null-checked in Write like the other children, and filled by
		/// TD_EVENT_FRAME_TYPE_ENUM.Scan when reading.
		/// </summary>
		protected TD_EVENT_FRAME_TYPE_ENUM m_TD_EVENT_TYPE;

		/// <summary>
		/// Plain accessors with no validation; assigning null removes the matching element from
		/// Write's output.
		/// </summary>
		public TD_EVENT_FRAMESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION
		{
			get
			{
				return m_OCCURRENCE_EXPRESSION;
			}
			set
			{
				m_OCCURRENCE_EXPRESSION = value;
			}
		}
		public TD_EVENT_FRAMEECU_INSTANCE_REF ECU_INSTANCE_REF
		{
			get
			{
				return m_ECU_INSTANCE_REF;
			}
			set
			{
				m_ECU_INSTANCE_REF = value;
			}
		}
		public TD_EVENT_FRAMEFRAME_REF FRAME_REF
		{
			get
			{
				return m_FRAME_REF;
			}
			set
			{
				m_FRAME_REF = value;
			}
		}
		public TD_EVENT_FRAMEPHYSICAL_CHANNEL_REF PHYSICAL_CHANNEL_REF
		{
			get
			{
				return m_PHYSICAL_CHANNEL_REF;
			}
			set
			{
				m_PHYSICAL_CHANNEL_REF = value;
			}
		}
		/// <summary>
		/// Last of the children in both the write order and the scan order.
		/// </summary>
		public TD_EVENT_FRAME_TYPE_ENUM TD_EVENT_TYPE
		{
			get
			{
				return m_TD_EVENT_TYPE;
			}
			set
			{
				m_TD_EVENT_TYPE = value;
			}
		}

		/// <summary>
		/// Write data, in xml-format, of object to an Stream.
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter to which data will be written.</param>
		/// <param name="sTag">Name of starting and closing tag, which encapsuls the written data.</param>
		/// <param name="sType">Substituted by the actual component type, if called from a base object or container.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Write produces the element without a trailing line break, so ToXml is the entry
			// point that separates consecutive elements.
			Write(sbXml, sTag, sType);
			// Appended after the closing tag, so each element ToXml writes ends on its own line.
			sbXml.WriteString("\r\n");
		}
		/// <summary>
		/// Writes the start tag, the children and the closing tag in the order Scan expects. The
		/// children must stay in this order: Scan only looks for each one in its fixed slot.
		/// </summary>
		internal void Write(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to CheckIn before any character is written, weighting each
			// attribute character by 8. Example: sTag "TD-EVENT-FRAME" (14 units), S of 4
			// characters, T and UUID null: 5+14+5+32+5+0+8+0+14+12 = 95.
			int iLength = 5 + sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
				+ 14 + 3 * 4;
			sbXml.CheckIn((uint)iLength);
			sbXml.WriteCharacter('<');
			sbXml.WriteString(sTag);
			// Compared by string value: a caller that passes "TD-EVENT-FRAME" as the expected type
			// gets no xsi:type attribute. Any other sType, such as a base or container type name,
			// adds it so the concrete type is written out.
			if (sType != "TD-EVENT-FRAME")
			{
				sbXml.WriteString(" xsi:type=\"TD-EVENT-FRAME\"");
			}
			// Each attribute is optional and written only when non-null, with its value escaped.
			// An empty string still produces the attribute with an empty value.
			if (m_S != null)
			{
				sbXml.WriteString(" S=\"");
				sbXml.WriteEscapedString(m_S);
				sbXml.WriteCharacter('"');
			}
			if (m_T != null)
			{
				sbXml.WriteString(" T=\"");
				sbXml.WriteEscapedString(m_T);
				sbXml.WriteCharacter('"');
			}
			if (m_UUID != null)
			{
				sbXml.WriteString(" UUID=\"");
				sbXml.WriteEscapedString(m_UUID);
				sbXml.WriteCharacter('"');
			}
			// The start tag is closed here even when no child follows, so an object with every
			// child null still gets a separate start and end tag.
			sbXml.WriteString(">\r\n");
			// Each child receives its element tag and, for most children, a type name that plays
			// the same role as sType does here. SHORT-NAME-FRAGMENTS and ANNOTATIONS are called
			// with the tag alone.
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
			// The remaining children are written in the same order as in Scan: VARIATION-POINT,
			// OCCURRENCE-EXPRESSION, ECU-INSTANCE-REF, FRAME-REF, PHYSICAL-CHANNEL-REF,
			// TD-EVENT-TYPE.
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_OCCURRENCE_EXPRESSION != null)
			{
				m_OCCURRENCE_EXPRESSION.ToXml(sbXml, "OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION");
			}
			if (m_ECU_INSTANCE_REF != null)
			{
				m_ECU_INSTANCE_REF.ToXml(sbXml, "ECU-INSTANCE-REF", "TD-EVENT-FRAMEECU-INSTANCE-REF");
			}
			if (m_FRAME_REF != null)
			{
				m_FRAME_REF.ToXml(sbXml, "FRAME-REF", "TD-EVENT-FRAMEFRAME-REF");
			}
			if (m_PHYSICAL_CHANNEL_REF != null)
			{
				m_PHYSICAL_CHANNEL_REF.ToXml(sbXml, "PHYSICAL-CHANNEL-REF", "TD-EVENT-FRAMEPHYSICAL-CHANNEL-REF");
			}
			if (m_TD_EVENT_TYPE != null)
			{
				m_TD_EVENT_TYPE.ToXml(sbXml, "TD-EVENT-TYPE", "TD-EVENT-FRAME-TYPE-ENUM");
			}
			// Closing tag uses the same sTag as the start tag, so callers that rename the element
			// get a matching pair.
			sbXml.WriteString("</");
			sbXml.WriteString(sTag);
			sbXml.WriteCharacter('>');
		}

		/// <summary>
		/// Creates and reads object from an XML-string.
		/// </summary>
		/// <param name="sXml">String to read from.</param>
		/// <returns>The new object which has saved its data into the given labels(instance variables).</returns>
		public static TD_EVENT_FRAME FromXml(string sXml)
		{
			// The scanner is created for the TD-EVENT-FRAME root and disposed when the using block
			// ends, after Scan has returned the finished object.
			using (XmlStreamScanner scan = new XmlStreamScanner(sXml, "TD-EVENT-FRAME", false))
			{
				bool bScanEndTagIgnored;
				// The end-tag flag is discarded here; only callers that embed this element in a
				// larger scan use it.
				return Scan(scan, out bScanEndTagIgnored);
			}
		}

		/// <summary>
		/// Creates and reads object from a XmlStreamScanner, which took the data from an XML-source.
		/// </summary>
		/// <param name="scan">Scanner offering the data to be read into a new object.</param>
		/// <param name="bScanEndTag">Flag wether the ending tag of this object has still to be scanned.</param>
		/// <returns>The new object which has saved its data into the given labels(instance variables).</returns>
		internal static unsafe TD_EVENT_FRAME Scan(XmlStreamScanner scan, out bool bScanEndTag)
		{
			// Filled in place as attributes and children are recognised. Anything not found stays
			// null.
			TD_EVENT_FRAME oResult = new TD_EVENT_FRAME();
			// One flag per known attribute; _Name tracks S. A flag is set after the first read, so
			// a second occurrence of the same attribute throws DoubleAttribute instead of
			// overwriting the value.
			bool _Name = false;
			bool _T = false;
			bool _UUID = false;
			// Read zero or more attributes.
			while (true)
			{
				// Whitespace is skipped before every attempt, so attributes may be separated by
				// any amount of it.
				scan.SkipWhiteSpace();
				// Five units are requested because the longest test below, for UUID, reads five
				// code units from the cursor.
				scan.CheckIn(5u);
				// Set to the name being tried before each test and cleared after the loop, so the
				// scanner always knows which attribute the cursor was being tested for.
				scan.sLastScan = "S";
				// pValues is the base address and iPtValues counts 16-bit code units, hence the
				// factor 2 in the byte offset. A uint read takes two units with the first in the
				// low half, so the constant is built as (second unit << 16) + first unit. This
				// layout matches only on a little-endian machine.
				if (*((uint*)((ulong)scan.pValues + scan.iPtValues * 2)) == ((uint)61 << 16) + 83)
				{
					// Skips the two units just matched. GetAttributeValue then reads the quoted
					// value from that position.
					scan.iPtValues += 2;
					// The duplicate check runs after the cursor has moved past the name, so the
					// exception reports a fully recognised attribute.
					if (_Name)
					{
						throw new XmlScanException(Error.DoubleAttribute, "S", scan.sFile);
					}
					// Stored only on the first occurrence; a repeat never reaches this line
					// because of the throw above.
					oResult.m_S = scan.GetAttributeValue();
					_Name = true;
				}
				else
				{
					scan.sLastScan = "T";
					// Same two-unit packed test as for S, with its own constant and flag.
					if (*((uint*)((ulong)scan.pValues + scan.iPtValues * 2)) == ((uint)61 << 16) + 84)
					{
						scan.iPtValues += 2;
						if (_T)
						{
							throw new XmlScanException(Error.DoubleAttribute, "T", scan.sFile);
						}
						oResult.m_T = scan.GetAttributeValue();
						_T = true;
					}
					else
					{
						scan.sLastScan = "UUID";
						// The single-unit test on the first unit rejects most text cheaply before
						// the wide reads. The ulong read covers units 0 to 3 and the ushort read
						// covers unit 4. Each is reduced by its expected value; a mismatch leaves
						// a non-zero difference (a negative one wraps to a large unsigned value),
						// so the OR is zero only when all five units match.
						if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 85 && (*((ulong*)((ulong)scan.pValues + scan.iPtValues * 2)) - ((ulong)68 << 48) - ((ulong)73 << 32) - ((ulong)85 << 16) - 85 | (uint)(*((ushort*)((ulong)scan.pValues + (scan.iPtValues + 4) * 2)) - 61)) == 0)
						{
							// Five units consumed, matching the five compared above.
							scan.iPtValues += 5;
							if (_UUID)
							{
								throw new XmlScanException(Error.DoubleAttribute, "UUID", scan.sFile);
							}
							oResult.m_UUID = scan.GetAttributeValue();
							_UUID = true;
						}
						else
						{
							// No known attribute matched. The loop ends only when the cursor holds
							// the single unit tested first here, or the two-unit sequence tested
							// second. The cursor is left on them so the code after the loop can
							// decide whether a body follows.
							if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 62 || *((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 47 && *((ushort*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) == 62)
							{
								break;
							}
							else
							{
								// Any other text goes to UnknownAttribute and the loop repeats.
								// The break above is the loop's only exit, so getting past an
								// unknown attribute depends on what UnknownAttribute does with the
								// cursor.
								scan.UnknownAttribute();
							}
						}
					}
				}
			}
			// Read mandatory SHORT-NAME
			scan.sLastScan = null;
			// Default assumption is that the element has a body and an end tag; it is corrected
			// below when the start tag does not end in the plain form.
			bScanEndTag = true;
			// The same unit as the first break test above: it is consumed and the children are
			// scanned.
			if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 62)
			{
				scan.iPtValues++;
			}
			else
			{
				// Otherwise the scanner decides whether there is a body. A false result skips all
				// child scanning and is reported to the caller, which then has no end tag to read.
				bScanEndTag = scan.CanEmptySearch();
			}
			// Everything inside this branch runs only for an element with content. Children are
			// matched strictly in the order Write emits them.
			if (bScanEndTag)
			{
				scan.SkipWhiteSpace();
				// Each child block pushes a level and records the expected tag name before
				// matching, then pops after. The stack depth is therefore the same on entry and
				// exit of every block.
				scan.iTagStack++;
				scan.sTagStackName[scan.iTagStack] = "SHORT-NAME";
				// CheckIn is requested one unit beyond what is consumed: 12 here, with 11 units
				// advanced on a match. The same rule holds for every open and close test below.
				scan.CheckIn(12u);
				// Units 0 and 1 are tested singly as a fast reject. Then two 64-bit reads at
				// offsets 1 and 5 and a 32-bit read at 9 cover units 1 to 10, each reduced by its
				// packed constant and ORed. That makes 11 units, one plus the ten of SHORT-NAME.
				// Because of && short-circuiting, CheckOut(11) runs only after all units match.
				if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 60 && *((ushort*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) == 83 && (*((ulong*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) - ((ulong)82 << 48) - ((ulong)79 << 32) - ((ulong)72 << 16) - 83 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 5) * 2)) - ((ulong)65 << 48) - ((ulong)78 << 32) - ((ulong)45 << 16) - 84 | *((uint*)((ulong)scan.pValues + (scan.iPtValues + 9) * 2)) - ((uint)69 << 16) - 77u) == 0 && scan.CheckOut(11))
				{
					// Moves past the opening bracket and name. The child's own Scan reads its
					// attributes from here.
					scan.iPtValues += 11;
					// Read class reference attribute IDENTIFIER
					bool _InnerRead;
					// The child uses the same contract as this method: _InnerRead is true when its
					// end tag is still to be scanned here.
					oResult.m_SHORT_NAME = IDENTIFIER.Scan(scan, out _InnerRead);
					// When false the child had no body, so no closing tag is expected and the
					// cursor is already past it.
					if (_InnerRead)
					{
						scan.SkipWhiteSpace();
						scan.CheckIn(13u);
						// Closing-tag test: a 32-bit read covers the first two units, then 64-bit
						// reads at 2 and 6 and a 32-bit read at 10. That is 12 units, two plus the
						// ten of the name. Any difference raises Exception_FinishedScanOfClass for
						// SHORT-NAME.
						if ((*((uint*)((ulong)scan.pValues + scan.iPtValues * 2)) - ((uint)47 << 16) - 60u | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 2) * 2)) - ((ulong)82 << 48) - ((ulong)79 << 32) - ((ulong)72 << 16) - 83 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 6) * 2)) - ((ulong)65 << 48) - ((ulong)78 << 32) - ((ulong)45 << 16) - 84 | *((uint*)((ulong)scan.pValues + (scan.iPtValues + 10) * 2)) - ((uint)69 << 16) - 77u) != 0)
						{
							scan.Exception_FinishedScanOfClass("SHORT-NAME");
						}
						// Skips the 12 matched units, leaving the cursor on whatever follows the
						// name inside the closing tag.
						scan.iPtValues += 12;
						// The expected terminating unit is consumed; anything else, such as extra
						// text before it, goes to NotUsedField.
						if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 62)
						{
							scan.iPtValues++;
						}
						else
						{
							scan.NotUsedField();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child. Missing, or another element in its
					// place, throws here. The children below are optional and stay null when their
					// tag does not match.
					throw new XmlScanException(Error.MandatorySubtagMissingOrWrongOrder, "SHORT-NAME", scan.sFile);
				}
				// Pop, skip whitespace, then push for the next child. Whitespace is skipped with
				// the stack at the parent's depth.
				scan.iTagStack--;
				scan.SkipWhiteSpace();
				scan.iTagStack++;
				scan.sTagStackName[scan.iTagStack] = "SHORT-NAME-FRAGMENTS";
				// 22 requested for the 21-unit match below.
				scan.CheckIn(22u);
				// SHORT-NAME-FRAGMENTS has the same leading units as SHORT-NAME. SHORT-NAME has
				// already been consumed at this point, so this test needs all 21 units: one plus
				// the 20 of the name, read as five overlapping 64-bit blocks from offset 1.
				if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 60 && *((ushort*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) == 83 && (*((ulong*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) - ((ulong)82 << 48) - ((ulong)79 << 32) - ((ulong)72 << 16) - 83 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 5) * 2)) - ((ulong)65 << 48) - ((ulong)78 << 32) - ((ulong)45 << 16) - 84 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 9) * 2)) - ((ulong)70 << 48) - ((ulong)45 << 32) - ((ulong)69 << 16) - 77 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 13) * 2)) - ((ulong)77 << 48) - ((ulong)71 << 32) - ((ulong)65 << 16) - 82 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 17) * 2)) - ((ulong)83 << 48) - ((ulong)84 << 32) - ((ulong)78 << 16) - 69) == 0 && scan.CheckOut(21))
				{
					scan.iPtValues += 21;
					// Read class reference attribute TD_EVENT_FRAMESHORT_NAME_FRAGMENTS
					bool _InnerRead;
					// Read with a DESERIALIZE method instead of Scan, but with the same end-tag
					// flag.
					oResult.m_SHORT_NAME_FRAGMENTS = TD_EVENT_FRAMESHORT_NAME_FRAGMENTS.TD_EVENT_FRAMESHORT_NAME_FRAGMENTS_DESERIALIZE(scan, out _InnerRead);
					if (_InnerRead)
					{
						scan.SkipWhiteSpace();
						scan.CheckIn(23u);
						// Closing test over 23 units: two plus the 20-unit name, read as one
						// 32-bit block followed by five 64-bit blocks.
						if ((*((uint*)((ulong)scan.pValues + scan.iPtValues * 2)) - ((uint)47 << 16) - 60u | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 2) * 2)) - ((ulong)82 << 48) - ((ulong)79 << 32) - ((ulong)72 << 16) - 83 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 6) * 2)) - ((ulong)65 << 48) - ((ulong)78 << 32) - ((ulong)45 << 16) - 84 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 10) * 2)) - ((ulong)70 << 48) - ((ulong)45 << 32) - ((ulong)69 << 16) - 77 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 14) * 2)) - ((ulong)77 << 48) - ((ulong)71 << 32) - ((ulong)65 << 16) - 82 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 18) * 2)) - ((ulong)83 << 48) - ((ulong)84 << 32) - ((ulong)78 << 16) - 69) != 0)
						{
							scan.Exception_FinishedScanOfClass("SHORT-NAME-FRAGMENTS");
						}
						scan.iPtValues += 22;
						if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 62)
						{
							scan.iPtValues++;
						}
						else
						{
							scan.NotUsedField();
						}
					}
				}
				// Optional elements that are absent just fall through to this pop. An element that
				// appears out of order is not picked up by any earlier block.
				scan.iTagStack--;
				scan.SkipWhiteSpace();
				scan.iTagStack++;
				scan.sTagStackName[scan.iTagStack] = "LONG-NAME";
				scan.CheckIn(11u);
				// LONG-NAME: 10 units matched (one plus the nine of the name), using two 64-bit
				// reads and one 16-bit read.
				if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 60 && *((ushort*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) == 76 && (*((ulong*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) - ((ulong)71 << 48) - ((ulong)78 << 32) - ((ulong)79 << 16) - 76 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 5) * 2)) - ((ulong)77 << 48) - ((ulong)65 << 32) - ((ulong)78 << 16) - 45 | (uint)(*((ushort*)((ulong)scan.pValues + (scan.iPtValues + 9) * 2)) - 69)) == 0 && scan.CheckOut(10))
				{
					scan.iPtValues += 10;
					// Read class reference attribute MULTILANGUAGE_LONG_NAME
					bool _InnerRead;
					// Filled only when the tag matched; otherwise m_LONG_NAME keeps its default.
					oResult.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(scan, out _InnerRead);
					if (_InnerRead)
					{
						scan.SkipWhiteSpace();
						scan.CheckIn(12u);
						if ((*((uint*)((ulong)scan.pValues + scan.iPtValues * 2)) - ((uint)47 << 16) - 60u | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 2) * 2)) - ((ulong)71 << 48) - ((ulong)78 << 32) - ((ulong)79 << 16) - 76 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 6) * 2)) - ((ulong)77 << 48) - ((ulong)65 << 32) - ((ulong)78 << 16) - 45 | (uint)(*((ushort*)((ulong)scan.pValues + (scan.iPtValues + 10) * 2)) - 69)) != 0)
						{
							scan.Exception_FinishedScanOfClass("LONG-NAME");
						}
						scan.iPtValues += 11;
						if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 62)
						{
							scan.iPtValues++;
						}
						else
						{
							scan.NotUsedField();
						}
					}
				}
				scan.iTagStack--;
				scan.SkipWhiteSpace();
				scan.iTagStack++;
				scan.sTagStackName[scan.iTagStack] = "DESC";
				scan.CheckIn(6u);
				// DESC is short enough that one 64-bit read from offset 1 covers the whole name:
				// five units in total.
				if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 60 && *((ushort*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) == 68 && *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) - ((ulong)67 << 48) - ((ulong)83 << 32) - ((ulong)69 << 16) - 68 == 0 && scan.CheckOut(5))
				{
					scan.iPtValues += 5;
					// Read class reference attribute MULTI_LANGUAGE_OVERVIEW_PARAGRAPH
					bool _InnerRead;
					oResult.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(scan, out _InnerRead);
					if (_InnerRead)
					{
						scan.SkipWhiteSpace();
						scan.CheckIn(7u);
						// Closing test is six units: a 32-bit read and one 64-bit read starting at
						// offset 2.
						if ((*((uint*)((ulong)scan.pValues + scan.iPtValues * 2)) - ((uint)47 << 16) - 60u | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 2) * 2)) - ((ulong)67 << 48) - ((ulong)83 << 32) - ((ulong)69 << 16) - 68) != 0)
						{
							scan.Exception_FinishedScanOfClass("DESC");
						}
						scan.iPtValues += 6;
						if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 62)
						{
							scan.iPtValues++;
						}
						else
						{
							scan.NotUsedField();
						}
					}
				}
				scan.iTagStack--;
				scan.SkipWhiteSpace();
				scan.iTagStack++;
				scan.sTagStackName[scan.iTagStack] = "CATEGORY";
				scan.CheckIn(10u);
				// CATEGORY: nine units, one plus the eight of the name, in two 64-bit reads.
				if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 60 && *((ushort*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) == 67 && (*((ulong*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) - ((ulong)69 << 48) - ((ulong)84 << 32) - ((ulong)65 << 16) - 67 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 5) * 2)) - ((ulong)89 << 48) - ((ulong)82 << 32) - ((ulong)79 << 16) - 71) == 0 && scan.CheckOut(9))
				{
					scan.iPtValues += 9;
					// Read class reference attribute CATEGORY_STRING
					bool _InnerRead;
					oResult.m_CATEGORY = CATEGORY_STRING.Scan(scan, out _InnerRead);
					if (_InnerRead)
					{
						scan.SkipWhiteSpace();
						scan.CheckIn(11u);
						if ((*((uint*)((ulong)scan.pValues + scan.iPtValues * 2)) - ((uint)47 << 16) - 60u | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 2) * 2)) - ((ulong)69 << 48) - ((ulong)84 << 32) - ((ulong)65 << 16) - 67 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 6) * 2)) - ((ulong)89 << 48) - ((ulong)82 << 32) - ((ulong)79 << 16) - 71) != 0)
						{
							scan.Exception_FinishedScanOfClass("CATEGORY");
						}
						scan.iPtValues += 10;
						if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 62)
						{
							scan.iPtValues++;
						}
						else
						{
							scan.NotUsedField();
						}
					}
				}
				scan.iTagStack--;
				scan.SkipWhiteSpace();
				scan.iTagStack++;
				scan.sTagStackName[scan.iTagStack] = "ADMIN-DATA";
				scan.CheckIn(12u);
				// ADMIN-DATA: 11 units, one plus the ten of the name. The child type is qualified
				// with its namespace because the member of the same name would hide it.
				if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 60 && *((ushort*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) == 65 && (*((ulong*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) - ((ulong)73 << 48) - ((ulong)77 << 32) - ((ulong)68 << 16) - 65 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 5) * 2)) - ((ulong)65 << 48) - ((ulong)68 << 32) - ((ulong)45 << 16) - 78 | *((uint*)((ulong)scan.pValues + (scan.iPtValues + 9) * 2)) - ((uint)65 << 16) - 84u) == 0 && scan.CheckOut(11))
				{
					scan.iPtValues += 11;
					// Read class reference attribute ADMIN_DATA
					bool _InnerRead;
					// Namespace-qualified for the same reason as ANNOTATIONS and VARIATION_POINT
					// below.
					oResult.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(scan, out _InnerRead);
					if (_InnerRead)
					{
						scan.SkipWhiteSpace();
						scan.CheckIn(13u);
						if ((*((uint*)((ulong)scan.pValues + scan.iPtValues * 2)) - ((uint)47 << 16) - 60u | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 2) * 2)) - ((ulong)73 << 48) - ((ulong)77 << 32) - ((ulong)68 << 16) - 65 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 6) * 2)) - ((ulong)65 << 48) - ((ulong)68 << 32) - ((ulong)45 << 16) - 78 | *((uint*)((ulong)scan.pValues + (scan.iPtValues + 10) * 2)) - ((uint)65 << 16) - 84u) != 0)
						{
							scan.Exception_FinishedScanOfClass("ADMIN-DATA");
						}
						scan.iPtValues += 12;
						if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 62)
						{
							scan.iPtValues++;
						}
						else
						{
							scan.NotUsedField();
						}
					}
				}
				scan.iTagStack--;
				scan.SkipWhiteSpace();
				scan.iTagStack++;
				scan.sTagStackName[scan.iTagStack] = "INTRODUCTION";
				scan.CheckIn(14u);
				// INTRODUCTION: 13 units, one plus the twelve of the name, in three 64-bit reads.
				if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 60 && *((ushort*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) == 73 && (*((ulong*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) - ((ulong)82 << 48) - ((ulong)84 << 32) - ((ulong)78 << 16) - 73 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 5) * 2)) - ((ulong)67 << 48) - ((ulong)85 << 32) - ((ulong)68 << 16) - 79 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 9) * 2)) - ((ulong)78 << 48) - ((ulong)79 << 32) - ((ulong)73 << 16) - 84) == 0 && scan.CheckOut(13))
				{
					scan.iPtValues += 13;
					// Read class reference attribute DOCUMENTATION_BLOCK
					bool _InnerRead;
					oResult.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(scan, out _InnerRead);
					if (_InnerRead)
					{
						scan.SkipWhiteSpace();
						scan.CheckIn(15u);
						if ((*((uint*)((ulong)scan.pValues + scan.iPtValues * 2)) - ((uint)47 << 16) - 60u | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 2) * 2)) - ((ulong)82 << 48) - ((ulong)84 << 32) - ((ulong)78 << 16) - 73 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 6) * 2)) - ((ulong)67 << 48) - ((ulong)85 << 32) - ((ulong)68 << 16) - 79 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 10) * 2)) - ((ulong)78 << 48) - ((ulong)79 << 32) - ((ulong)73 << 16) - 84) != 0)
						{
							scan.Exception_FinishedScanOfClass("INTRODUCTION");
						}
						scan.iPtValues += 14;
						if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 62)
						{
							scan.iPtValues++;
						}
						else
						{
							scan.NotUsedField();
						}
					}
				}
				scan.iTagStack--;
				scan.SkipWhiteSpace();
				scan.iTagStack++;
				scan.sTagStackName[scan.iTagStack] = "ANNOTATIONS";
				scan.CheckIn(13u);
				// ANNOTATIONS: 12 units, one plus the eleven of the name. The final unit is
				// compared on its own with a 16-bit read.
				if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 60 && *((ushort*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) == 65 && (*((ulong*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) - ((ulong)79 << 48) - ((ulong)78 << 32) - ((ulong)78 << 16) - 65 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 5) * 2)) - ((ulong)73 << 48) - ((ulong)84 << 32) - ((ulong)65 << 16) - 84 | *((uint*)((ulong)scan.pValues + (scan.iPtValues + 9) * 2)) - ((uint)78 << 16) - 79u | (uint)(*((ushort*)((ulong)scan.pValues + (scan.iPtValues + 11) * 2)) - 83)) == 0 && scan.CheckOut(12))
				{
					scan.iPtValues += 12;
					// Read class reference attribute ANNOTATIONS
					bool _InnerRead;
					oResult.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(scan, out _InnerRead);
					if (_InnerRead)
					{
						scan.SkipWhiteSpace();
						scan.CheckIn(14u);
						if ((*((uint*)((ulong)scan.pValues + scan.iPtValues * 2)) - ((uint)47 << 16) - 60u | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 2) * 2)) - ((ulong)79 << 48) - ((ulong)78 << 32) - ((ulong)78 << 16) - 65 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 6) * 2)) - ((ulong)73 << 48) - ((ulong)84 << 32) - ((ulong)65 << 16) - 84 | *((uint*)((ulong)scan.pValues + (scan.iPtValues + 10) * 2)) - ((uint)78 << 16) - 79u | (uint)(*((ushort*)((ulong)scan.pValues + (scan.iPtValues + 12) * 2)) - 83)) != 0)
						{
							scan.Exception_FinishedScanOfClass("ANNOTATIONS");
						}
						scan.iPtValues += 13;
						if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 62)
						{
							scan.iPtValues++;
						}
						else
						{
							scan.NotUsedField();
						}
					}
				}
				scan.iTagStack--;
				scan.SkipWhiteSpace();
				scan.iTagStack++;
				scan.sTagStackName[scan.iTagStack] = "VARIATION-POINT";
				scan.CheckIn(17u);
				// VARIATION-POINT: 16 units, one plus fifteen, read as three 64-bit blocks, one
				// 32-bit block and one 16-bit unit.
				if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 60 && *((ushort*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) == 86 && (*((ulong*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) - ((ulong)73 << 48) - ((ulong)82 << 32) - ((ulong)65 << 16) - 86 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 5) * 2)) - ((ulong)79 << 48) - ((ulong)73 << 32) - ((ulong)84 << 16) - 65 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 9) * 2)) - ((ulong)79 << 48) - ((ulong)80 << 32) - ((ulong)45 << 16) - 78 | *((uint*)((ulong)scan.pValues + (scan.iPtValues + 13) * 2)) - ((uint)78 << 16) - 73u | (uint)(*((ushort*)((ulong)scan.pValues + (scan.iPtValues + 15) * 2)) - 84)) == 0 && scan.CheckOut(16))
				{
					scan.iPtValues += 16;
					// Read class reference attribute VARIATION_POINT
					bool _InnerRead;
					oResult.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(scan, out _InnerRead);
					if (_InnerRead)
					{
						scan.SkipWhiteSpace();
						scan.CheckIn(18u);
						if ((*((uint*)((ulong)scan.pValues + scan.iPtValues * 2)) - ((uint)47 << 16) - 60u | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 2) * 2)) - ((ulong)73 << 48) - ((ulong)82 << 32) - ((ulong)65 << 16) - 86 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 6) * 2)) - ((ulong)79 << 48) - ((ulong)73 << 32) - ((ulong)84 << 16) - 65 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 10) * 2)) - ((ulong)79 << 48) - ((ulong)80 << 32) - ((ulong)45 << 16) - 78 | *((uint*)((ulong)scan.pValues + (scan.iPtValues + 14) * 2)) - ((uint)78 << 16) - 73u | (uint)(*((ushort*)((ulong)scan.pValues + (scan.iPtValues + 16) * 2)) - 84)) != 0)
						{
							scan.Exception_FinishedScanOfClass("VARIATION-POINT");
						}
						scan.iPtValues += 17;
						if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 62)
						{
							scan.iPtValues++;
						}
						else
						{
							scan.NotUsedField();
						}
					}
				}
				scan.iTagStack--;
				scan.SkipWhiteSpace();
				scan.iTagStack++;
				scan.sTagStackName[scan.iTagStack] = "OCCURRENCE-EXPRESSION";
				scan.CheckIn(23u);
				// OCCURRENCE-EXPRESSION: 22 units, one plus the 21 of the name, the longest
				// opening test in this method.
				if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 60 && *((ushort*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) == 79 && (*((ulong*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) - ((ulong)85 << 48) - ((ulong)67 << 32) - ((ulong)67 << 16) - 79 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 5) * 2)) - ((ulong)78 << 48) - ((ulong)69 << 32) - ((ulong)82 << 16) - 82 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 9) * 2)) - ((ulong)69 << 48) - ((ulong)45 << 32) - ((ulong)69 << 16) - 67 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 13) * 2)) - ((ulong)69 << 48) - ((ulong)82 << 32) - ((ulong)80 << 16) - 88 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 17) * 2)) - ((ulong)79 << 48) - ((ulong)73 << 32) - ((ulong)83 << 16) - 83 | (uint)(*((ushort*)((ulong)scan.pValues + (scan.iPtValues + 21) * 2)) - 78)) == 0 && scan.CheckOut(22))
				{
					scan.iPtValues += 22;
					// Read class reference attribute TD_EVENT_OCCURRENCE_EXPRESSION
					bool _InnerRead;
					oResult.m_OCCURRENCE_EXPRESSION = TD_EVENT_OCCURRENCE_EXPRESSION.Scan(scan, out _InnerRead);
					if (_InnerRead)
					{
						scan.SkipWhiteSpace();
						scan.CheckIn(24u);
						// Closing test over 24 units, two plus the 21-unit name; CheckIn(24) above
						// covers exactly that span.
						if ((*((uint*)((ulong)scan.pValues + scan.iPtValues * 2)) - ((uint)47 << 16) - 60u | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 2) * 2)) - ((ulong)85 << 48) - ((ulong)67 << 32) - ((ulong)67 << 16) - 79 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 6) * 2)) - ((ulong)78 << 48) - ((ulong)69 << 32) - ((ulong)82 << 16) - 82 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 10) * 2)) - ((ulong)69 << 48) - ((ulong)45 << 32) - ((ulong)69 << 16) - 67 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 14) * 2)) - ((ulong)69 << 48) - ((ulong)82 << 32) - ((ulong)80 << 16) - 88 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 18) * 2)) - ((ulong)79 << 48) - ((ulong)73 << 32) - ((ulong)83 << 16) - 83 | (uint)(*((ushort*)((ulong)scan.pValues + (scan.iPtValues + 22) * 2)) - 78)) != 0)
						{
							scan.Exception_FinishedScanOfClass("OCCURRENCE-EXPRESSION");
						}
						scan.iPtValues += 23;
						if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 62)
						{
							scan.iPtValues++;
						}
						else
						{
							scan.NotUsedField();
						}
					}
				}
				scan.iTagStack--;
				scan.SkipWhiteSpace();
				scan.iTagStack++;
				scan.sTagStackName[scan.iTagStack] = "ECU-INSTANCE-REF";
				scan.CheckIn(18u);
				// ECU-INSTANCE-REF: 17 units, one plus sixteen, read as four 64-bit blocks from
				// offset 1.
				if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 60 && *((ushort*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) == 69 && (*((ulong*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) - ((ulong)45 << 48) - ((ulong)85 << 32) - ((ulong)67 << 16) - 69 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 5) * 2)) - ((ulong)84 << 48) - ((ulong)83 << 32) - ((ulong)78 << 16) - 73 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 9) * 2)) - ((ulong)69 << 48) - ((ulong)67 << 32) - ((ulong)78 << 16) - 65 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 13) * 2)) - ((ulong)70 << 48) - ((ulong)69 << 32) - ((ulong)82 << 16) - 45) == 0 && scan.CheckOut(17))
				{
					scan.iPtValues += 17;
					// Read class reference attribute TD_EVENT_FRAMEECU_INSTANCE_REF
					bool _InnerRead;
					// Another child read with a DESERIALIZE method and the same out-flag contract
					// as Scan.
					oResult.m_ECU_INSTANCE_REF = TD_EVENT_FRAMEECU_INSTANCE_REF.TD_EVENT_FRAMEECU_INSTANCE_REF_DESERIALIZE(scan, out _InnerRead);
					if (_InnerRead)
					{
						scan.SkipWhiteSpace();
						scan.CheckIn(19u);
						if ((*((uint*)((ulong)scan.pValues + scan.iPtValues * 2)) - ((uint)47 << 16) - 60u | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 2) * 2)) - ((ulong)45 << 48) - ((ulong)85 << 32) - ((ulong)67 << 16) - 69 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 6) * 2)) - ((ulong)84 << 48) - ((ulong)83 << 32) - ((ulong)78 << 16) - 73 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 10) * 2)) - ((ulong)69 << 48) - ((ulong)67 << 32) - ((ulong)78 << 16) - 65 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 14) * 2)) - ((ulong)70 << 48) - ((ulong)69 << 32) - ((ulong)82 << 16) - 45) != 0)
						{
							scan.Exception_FinishedScanOfClass("ECU-INSTANCE-REF");
						}
						scan.iPtValues += 18;
						if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 62)
						{
							scan.iPtValues++;
						}
						else
						{
							scan.NotUsedField();
						}
					}
				}
				scan.iTagStack--;
				scan.SkipWhiteSpace();
				scan.iTagStack++;
				scan.sTagStackName[scan.iTagStack] = "FRAME-REF";
				scan.CheckIn(11u);
				// FRAME-REF: ten units, one plus the nine of the name.
				if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 60 && *((ushort*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) == 70 && (*((ulong*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) - ((ulong)77 << 48) - ((ulong)65 << 32) - ((ulong)82 << 16) - 70 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 5) * 2)) - ((ulong)69 << 48) - ((ulong)82 << 32) - ((ulong)45 << 16) - 69 | (uint)(*((ushort*)((ulong)scan.pValues + (scan.iPtValues + 9) * 2)) - 70)) == 0 && scan.CheckOut(10))
				{
					scan.iPtValues += 10;
					// Read class reference attribute TD_EVENT_FRAMEFRAME_REF
					bool _InnerRead;
					oResult.m_FRAME_REF = TD_EVENT_FRAMEFRAME_REF.Scan(scan, out _InnerRead);
					if (_InnerRead)
					{
						scan.SkipWhiteSpace();
						scan.CheckIn(12u);
						if ((*((uint*)((ulong)scan.pValues + scan.iPtValues * 2)) - ((uint)47 << 16) - 60u | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 2) * 2)) - ((ulong)77 << 48) - ((ulong)65 << 32) - ((ulong)82 << 16) - 70 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 6) * 2)) - ((ulong)69 << 48) - ((ulong)82 << 32) - ((ulong)45 << 16) - 69 | (uint)(*((ushort*)((ulong)scan.pValues + (scan.iPtValues + 10) * 2)) - 70)) != 0)
						{
							scan.Exception_FinishedScanOfClass("FRAME-REF");
						}
						scan.iPtValues += 11;
						if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 62)
						{
							scan.iPtValues++;
						}
						else
						{
							scan.NotUsedField();
						}
					}
				}
				scan.iTagStack--;
				scan.SkipWhiteSpace();
				scan.iTagStack++;
				scan.sTagStackName[scan.iTagStack] = "PHYSICAL-CHANNEL-REF";
				scan.CheckIn(22u);
				// PHYSICAL-CHANNEL-REF: 21 units, one plus twenty. It is distinguished from
				// FRAME-REF by the unit tested singly at offset 1.
				if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 60 && *((ushort*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) == 80 && (*((ulong*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) - ((ulong)83 << 48) - ((ulong)89 << 32) - ((ulong)72 << 16) - 80 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 5) * 2)) - ((ulong)76 << 48) - ((ulong)65 << 32) - ((ulong)67 << 16) - 73 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 9) * 2)) - ((ulong)65 << 48) - ((ulong)72 << 32) - ((ulong)67 << 16) - 45 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 13) * 2)) - ((ulong)76 << 48) - ((ulong)69 << 32) - ((ulong)78 << 16) - 78 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 17) * 2)) - ((ulong)70 << 48) - ((ulong)69 << 32) - ((ulong)82 << 16) - 45) == 0 && scan.CheckOut(21))
				{
					scan.iPtValues += 21;
					// Read class reference attribute TD_EVENT_FRAMEPHYSICAL_CHANNEL_REF
					bool _InnerRead;
					oResult.m_PHYSICAL_CHANNEL_REF = TD_EVENT_FRAMEPHYSICAL_CHANNEL_REF.Scan(scan, out _InnerRead);
					if (_InnerRead)
					{
						scan.SkipWhiteSpace();
						scan.CheckIn(23u);
						if ((*((uint*)((ulong)scan.pValues + scan.iPtValues * 2)) - ((uint)47 << 16) - 60u | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 2) * 2)) - ((ulong)83 << 48) - ((ulong)89 << 32) - ((ulong)72 << 16) - 80 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 6) * 2)) - ((ulong)76 << 48) - ((ulong)65 << 32) - ((ulong)67 << 16) - 73 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 10) * 2)) - ((ulong)65 << 48) - ((ulong)72 << 32) - ((ulong)67 << 16) - 45 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 14) * 2)) - ((ulong)76 << 48) - ((ulong)69 << 32) - ((ulong)78 << 16) - 78 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 18) * 2)) - ((ulong)70 << 48) - ((ulong)69 << 32) - ((ulong)82 << 16) - 45) != 0)
						{
							scan.Exception_FinishedScanOfClass("PHYSICAL-CHANNEL-REF");
						}
						scan.iPtValues += 22;
						if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 62)
						{
							scan.iPtValues++;
						}
						else
						{
							scan.NotUsedField();
						}
					}
				}
				scan.iTagStack--;
				scan.SkipWhiteSpace();
				scan.iTagStack++;
				scan.sTagStackName[scan.iTagStack] = "TD-EVENT-TYPE";
				scan.CheckIn(15u);
				// TD-EVENT-TYPE, the last slot: 14 units, one plus the thirteen of the name.
				if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 60 && *((ushort*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) == 84 && (*((ulong*)((ulong)scan.pValues + (scan.iPtValues + 1) * 2)) - ((ulong)69 << 48) - ((ulong)45 << 32) - ((ulong)68 << 16) - 84 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 5) * 2)) - ((ulong)84 << 48) - ((ulong)78 << 32) - ((ulong)69 << 16) - 86 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 9) * 2)) - ((ulong)80 << 48) - ((ulong)89 << 32) - ((ulong)84 << 16) - 45 | (uint)(*((ushort*)((ulong)scan.pValues + (scan.iPtValues + 13) * 2)) - 69)) == 0 && scan.CheckOut(14))
				{
					scan.iPtValues += 14;
					// Read class reference attribute TD_EVENT_FRAME_TYPE_ENUM
					bool _InnerRead;
					oResult.m_TD_EVENT_TYPE = TD_EVENT_FRAME_TYPE_ENUM.Scan(scan, out _InnerRead);
					if (_InnerRead)
					{
						scan.SkipWhiteSpace();
						scan.CheckIn(16u);
						if ((*((uint*)((ulong)scan.pValues + scan.iPtValues * 2)) - ((uint)47 << 16) - 60u | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 2) * 2)) - ((ulong)69 << 48) - ((ulong)45 << 32) - ((ulong)68 << 16) - 84 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 6) * 2)) - ((ulong)84 << 48) - ((ulong)78 << 32) - ((ulong)69 << 16) - 86 | *((ulong*)((ulong)scan.pValues + (scan.iPtValues + 10) * 2)) - ((ulong)80 << 48) - ((ulong)89 << 32) - ((ulong)84 << 16) - 45 | (uint)(*((ushort*)((ulong)scan.pValues + (scan.iPtValues + 14) * 2)) - 69)) != 0)
						{
							scan.Exception_FinishedScanOfClass("TD-EVENT-TYPE");
						}
						scan.iPtValues += 15;
						if (*((ushort*)((ulong)scan.pValues + scan.iPtValues * 2)) == 62)
						{
							scan.iPtValues++;
						}
						else
						{
							scan.NotUsedField();
						}
					}
				}
				// Final pop returns the tag stack to the depth it had on entry. The element's own
				// end tag is left for the caller, as signalled by bScanEndTag.
				scan.iTagStack--;
				scan.SkipWhiteSpace();
			}
			else
			{
				// Empty element: only whitespace is skipped. All children stay null, including the
				// mandatory SHORT-NAME, and bScanEndTag is false.
				scan.SkipWhiteSpace();
			}
			// Attributes and children missing from the input remain null. Write omits them when
			// this object is written again.
			return oResult;
		}
	}
}
