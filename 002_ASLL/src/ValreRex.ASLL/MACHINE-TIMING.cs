/*
 * Holds one MACHINE-TIMING element as an object and converts it to and from XML. ToXml writes the
 * S, T and UUID attributes, then every non-null child in a fixed order, and ends with a line
 * break. FromXml wraps a string in a scanner and hands it to FromXsd. FromXsd reads the attributes
 * in any order, then tries each child slot once in that same fixed order, passing each child's
 * content to that child type's own FromXsd. Both public entry points call
 * SchemaVersion.CheckSchemaCore.Recalc first. Because the reader tries each slot only once and in
 * sequence, the write order and the read order must stay identical for a round trip to work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MACHINE_TIMING;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Extends ARIdentifiable. The fields m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC,
	/// m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS are not declared in this class
	/// and come from that base. They are written and read here alongside the eight fields declared
	/// below.
	/// </summary>
	public class MACHINE_TIMING : ARIdentifiable
	{
		/// <summary>
		/// Optional in both directions: WriteXml skips it when null, and FromXsd leaves it null
		/// when no SHORT-NAME-FRAGMENTS element follows SHORT-NAME.
		/// </summary>
		protected MACHINE_TIMINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Read from VARIATION-POINT, which FromXsd looks for after ANNOTATIONS and before
		/// TIMING-CONDITIONS.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		protected MACHINE_TIMINGTIMING_CONDITIONS m_TIMING_CONDITIONS;

		protected MACHINE_TIMINGTIMING_DESCRIPTIONS m_TIMING_DESCRIPTIONS;

		protected MACHINE_TIMINGTIMING_GUARANTEES m_TIMING_GUARANTEES;

		protected MACHINE_TIMINGTIMING_REQUIREMENTS m_TIMING_REQUIREMENTS;

		/// <summary>
		/// Written under the tag TIMING-RESOURCE with the type name TIMING-EXTENSION-RESOURCE, so
		/// the element name and the type name differ for this child.
		/// </summary>
		protected TIMING_EXTENSION_RESOURCE m_TIMING_RESOURCE;

		/// <summary>
		/// Last child in both the write order and the read order. A MACHINE-REF element placed
		/// anywhere else is not matched at its slot.
		/// </summary>
		protected MACHINE_TIMINGMACHINE_REF m_MACHINE_REF;

		/// <summary>
		/// The accessors store and return the reference as is, with no validation. Assigning null
		/// removes the element from the next WriteXml output, because every child write uses a
		/// null-conditional call.
		/// </summary>
		public MACHINE_TIMINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public MACHINE_TIMINGTIMING_CONDITIONS TIMING_CONDITIONS
		{
			get
			{
				return m_TIMING_CONDITIONS;
			}
			set
			{
				m_TIMING_CONDITIONS = value;
			}
		}

		public MACHINE_TIMINGTIMING_DESCRIPTIONS TIMING_DESCRIPTIONS
		{
			get
			{
				return m_TIMING_DESCRIPTIONS;
			}
			set
			{
				m_TIMING_DESCRIPTIONS = value;
			}
		}

		public MACHINE_TIMINGTIMING_GUARANTEES TIMING_GUARANTEES
		{
			get
			{
				return m_TIMING_GUARANTEES;
			}
			set
			{
				m_TIMING_GUARANTEES = value;
			}
		}

		public MACHINE_TIMINGTIMING_REQUIREMENTS TIMING_REQUIREMENTS
		{
			get
			{
				return m_TIMING_REQUIREMENTS;
			}
			set
			{
				m_TIMING_REQUIREMENTS = value;
			}
		}

		public TIMING_EXTENSION_RESOURCE TIMING_RESOURCE
		{
			get
			{
				return m_TIMING_RESOURCE;
			}
			set
			{
				m_TIMING_RESOURCE = value;
			}
		}

		public MACHINE_TIMINGMACHINE_REF MACHINE_REF
		{
			get
			{
				return m_MACHINE_REF;
			}
			set
			{
				m_MACHINE_REF = value;
			}
		}

		/// <summary>
		/// Public entry for writing. It refreshes schema state via Recalc, writes the element with
		/// WriteXml, then appends a carriage return and line feed after the end tag. WriteXml is
		/// internal and does neither the Recalc call nor the trailing break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			SchemaVersion.CheckSchemaCore.Recalc();
			WriteXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag with its attributes, then each child through its own ToXml, then
		/// the end tag. sType is the type name the caller expects. When it is anything other than
		/// MACHINE-TIMING, the element gets an explicit xsi:type attribute naming MACHINE-TIMING.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to ResizeBy before any write. It adds fixed overheads for the
			// tag and attribute syntax, plus 8 per character of each attribute value, with null
			// values counting as zero. Example: sTag MACHINE-TIMING (14 chars), S and T null, and
			// a 36-character UUID give 5+14+5+0+5+0+8+288+14+12 = 351. sTag's Length is read
			// without a null check.
			int size = 5 + sTag.Length + 5 + (m_S?.Length ?? 0) * 8 + 5 + (m_T?.Length ?? 0) * 8 + 8 + (m_UUID?.Length ?? 0) * 8 + 14 + 12;
			sbXml.ResizeBy((uint)size);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// This is an ordinal string comparison, so a null sType also produces the xsi:type
			// attribute.
			if (sType != "MACHINE-TIMING")
			{
				sbXml.Write(" xsi:type=\"MACHINE-TIMING\"");
			}
			// Attributes appear in the fixed order S, T, UUID, each only when non-null. Values go
			// through WriteEscaped, while the names and quotes are written raw. An empty string
			// still produces the attribute.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscaped(m_UUID);
				sbXml.Write('"');
			}
			// Closes the start tag and breaks the line even when no child follows, so this writer
			// never emits a self-closing element.
			sbXml.Write('>', '\r', '\n');
			// FromXsd requires SHORT-NAME whenever the element has content, so objects meant to be
			// read back need m_SHORT_NAME set. Here a null value simply omits the element.
			m_SHORT_NAME?.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			// Children follow the exact sequence FromXsd expects. Some child writers take only a
			// tag and others take a tag plus a type name, matching the signatures of their types.
			m_SHORT_NAME_FRAGMENTS?.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			m_LONG_NAME?.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			m_DESC?.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			m_CATEGORY?.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			m_ADMIN_DATA?.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			m_INTRODUCTION?.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			m_ANNOTATIONS?.ToXml(sbXml, "ANNOTATIONS");
			m_VARIATION_POINT?.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			m_TIMING_CONDITIONS?.ToXml(sbXml, "TIMING-CONDITIONS");
			m_TIMING_DESCRIPTIONS?.ToXml(sbXml, "TIMING-DESCRIPTIONS");
			m_TIMING_GUARANTEES?.ToXml(sbXml, "TIMING-GUARANTEES");
			m_TIMING_REQUIREMENTS?.ToXml(sbXml, "TIMING-REQUIREMENTS");
			m_TIMING_RESOURCE?.ToXml(sbXml, "TIMING-RESOURCE", "TIMING-EXTENSION-RESOURCE");
			m_MACHINE_REF?.ToXml(sbXml, "MACHINE-REF", "MACHINE-TIMINGMACHINE-REF");
			// WriteEndTag receives the same sTag used for the start tag, so a caller-chosen tag
			// name is closed the same way.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses a complete string as a MACHINE-TIMING element. The using declaration disposes the
		/// scanner when the method returns, including when FromXsd throws.
		/// </summary>
		public static MACHINE_TIMING FromXml(string sXml)
		{
			SchemaVersion.CheckSchemaCore.Recalc();
			using XmlScanner xmlScanner = new XmlScanner(sXml, "MACHINE-TIMING", false);
			// The end-tag flag from FromXsd is discarded at this top level.
			bool bScanEndTag = false;
			return FromXsd(xmlScanner, out bScanEndTag);
		}

		/// <summary>
		/// Reads one MACHINE-TIMING element starting just past its name inside the start tag. The
		/// scanner buffer is s.scan and the cursor is s.len, counted in 16-bit units: every test
		/// reads memory at s.scan + s.len*2 and advances s.len by the units consumed. This method
		/// does not read its own end tag. When bScanEndTag is true, the caller must match it, as
		/// this method does for each child.
		/// </summary>
		internal unsafe static MACHINE_TIMING FromXsd(XmlScanner s, out bool bScanEndTag)
		{
			MACHINE_TIMING result = new MACHINE_TIMING();
			// These flags make each attribute acceptable once. A second occurrence throws
			// TagMultipleOccurrence naming the attribute and the scanner's filename.
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			// Attributes may appear in any order. Each pass skips whitespace and tests the cursor
			// against the known attribute prefixes, then against the start-tag terminators.
			// Anything else goes to UnknownAttribute.
			while (true)
			{
				s.SkipSpace();
				// Five units are requested because the widest test below, for UUID, reads a long
				// at the cursor plus a short four units further on.
				s.NeedLen(5);
				// ScanElementName is set to the candidate attribute before each test and cleared
				// once the loop ends.
				s.ScanElementName = "S";
				// One 32-bit read compares two units at once against a packed constant. On a
				// match, the cursor skips those two units and ScanAttributeValueStdInString reads
				// the value.
				if (*(int*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 3997779)
				{
					s.len += 2;
					if (bHasS)
					{
						throw new XmlScanException(Error.TagMultipleOccurrence, "S", s.filename);
					}
					result.m_S = s.ScanAttributeValueStdInString();
					bHasS = true;
					continue;
				}
				s.ScanElementName = "T";
				if (*(int*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 3997780)
				{
					s.len += 2;
					if (bHasT)
					{
						throw new XmlScanException(Error.TagMultipleOccurrence, "T", s.filename);
					}
					result.m_T = s.ScanAttributeValueStdInString();
					bHasT = true;
					continue;
				}
				s.ScanElementName = "UUID";
				// The first unit is checked alone first. Then the differences of the 64-bit read
				// at the cursor and the 16-bit read four units later from their constants are
				// ORed. The result is zero only when both reads equal their constants, so five
				// units must match before the cursor advances by five.
				if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 85 && (*(long*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) - 19140611954507861L | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 4u)) * (nint)2) - 61) == 0L)
				{
					s.len += 5;
					if (bHasUUID)
					{
						throw new XmlScanException(Error.TagMultipleOccurrence, "UUID", s.filename);
					}
					result.m_UUID = s.ScanAttributeValueStdInString();
					bHasUUID = true;
					continue;
				}
				// The loop ends when the cursor sits on either a one-unit terminator or a two-unit
				// one. The second unit is read only when the first matches, because &&
				// short-circuits.
				if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 62 || (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 47 && *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) == 62))
				{
					break;
				}
				// Content that matches neither an attribute nor a terminator is passed to
				// UnknownAttribute before the next pass.
				s.UnknownAttribute();
			}
			s.ScanElementName = null;
			// Defaults to true and stays true when the one-unit terminator is found, which is
			// consumed here. For the two-unit form, the result of ScanStartTagEnd decides.
			bScanEndTag = true;
			if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 62)
			{
				s.len++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			// Children are read only when the start tag left content open. Otherwise only
			// whitespace is skipped, the object carries its attributes alone, and the
			// MissingElement check below is not reached.
			if (bScanEndTag)
			{
				// Each child slot follows one pattern. It skips whitespace, stores the expected
				// name in aTagRing one level deeper, and requests name length plus two units. It
				// then tests the start tag and restores the depth afterwards, whether or not the
				// child was present.
				s.SkipSpace();
				s.iDepth++;
				s.aTagRing[s.iDepth] = "SHORT-NAME";
				// SHORT-NAME has 10 characters, so 12 units are requested. The start-tag test then
				// covers 11 units, the opening unit plus the name, before NotLoaded(11) is
				// consulted.
				s.NeedLen(12);
				// The first two units are checked one by one. Then wide reads from offset 1 are
				// compared by ORing their differences from the constants, which is zero only if
				// every read matches. Here the reads cover offsets 1 to 10: a long at 1 (units
				// 1-4), a long at 5 (5-8) and an int at 9 (9-10).
				if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 60 && *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) == 83 && ((*(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) - 23081287397408851L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 5u)) * (nint)2) - 18296208496590932L | *(int*)((byte*)(nint)s.scan + (checked((uint)s.len + 9u)) * (nint)2) - 4522061) == 0L) && s.NotLoaded(11u))
				{
					// The cursor moves past the opening unit and the name, so the child's FromXsd
					// starts at its attributes, the same position this method expects.
					s.len += 11u;
					bool bChildEnd;
					result.m_SHORT_NAME = IDENTIFIER.FromXsd(s, out bChildEnd);
					// When the child reports open content, its end tag is matched here. 13 units
					// are requested and 12 are compared: a two-unit prefix, then the 10-unit name
					// from offset 2. A mismatch goes to SchemaViolation with the element name.
					if (bChildEnd)
					{
						s.NeedLen(13);
						if (((long)(uint)(*(int*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) - 3080252) | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 2u)) * (nint)2) - 23081287397408851L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 6u)) * (nint)2) - 18296208496590932L | *(int*)((byte*)(nint)s.scan + (checked((uint)s.len + 10u)) * (nint)2) - 4522061) != 0L)
						{
							s.SchemaViolation("SHORT-NAME");
						}
						// After the end-tag name, the cursor must sit on the single closing unit,
						// which is consumed. Any other unit goes to UnexpEOE.
						s.len += 12u;
						if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 62)
						{
							s.len++;
						}
						else
						{
							s.UnexpEOE();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws. Every later slot has no
					// else branch and leaves its field null when the element is missing.
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.filename);
				}
				// Depth is restored before the next slot, so every slot writes aTagRing at the
				// same index, one level below this element.
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.aTagRing[s.iDepth] = "SHORT-NAME-FRAGMENTS";
				// SHORT-NAME-FRAGMENTS has 20 characters. So 22 units are requested, 21 are
				// matched and consumed at the start tag, and 22 are compared at the end tag.
				s.NeedLen(22);
				if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 60 && *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) == 83 && ((*(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) - 23081287397408851L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 5u)) * (nint)2) - 18296208496590932L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 9u)) * (nint)2) - 19703441647796301L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 13u)) * (nint)2) - 21673878153658450L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 17u)) * (nint)2) - 23362783849349189L) == 0L) && s.NotLoaded(21u))
				{
					s.len += 21u;
					bool bChildEnd;
					// The child type's FromXsd reports through bChildEnd whether its end tag is
					// still to be matched here.
					result.m_SHORT_NAME_FRAGMENTS = MACHINE_TIMINGSHORT_NAME_FRAGMENTS.FromXsd(s, out bChildEnd);
					if (bChildEnd)
					{
						s.NeedLen(23);
						if (((long)(uint)(*(int*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) - 3080252) | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 2u)) * (nint)2) - 23081287397408851L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 6u)) * (nint)2) - 18296208496590932L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 10u)) * (nint)2) - 19703441647796301L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 14u)) * (nint)2) - 21673878153658450L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 18u)) * (nint)2) - 23362783849349189L) != 0L)
						{
							s.SchemaViolation("SHORT-NAME-FRAGMENTS");
						}
						s.len += 22u;
						if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 62)
						{
							s.len++;
						}
						else
						{
							s.UnexpEOE();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.aTagRing[s.iDepth] = "LONG-NAME";
				// Same pattern for LONG-NAME (9 characters): NeedLen(11), advance 10 on the start
				// tag, then NeedLen(12) and advance 11 on the end tag.
				s.NeedLen(11);
				if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 60 && *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) == 76 && ((*(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) - 19985058359083084L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 5u)) * (nint)2) - 21673852384706605L | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 9u)) * (nint)2) - 69) == 0L) && s.NotLoaded(10u))
				{
					s.len += 10u;
					bool bChildEnd;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXsd(s, out bChildEnd);
					if (bChildEnd)
					{
						s.NeedLen(12);
						if (((long)(uint)(*(int*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) - 3080252) | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 2u)) * (nint)2) - 19985058359083084L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 6u)) * (nint)2) - 21673852384706605L | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 10u)) * (nint)2) - 69) != 0L)
						{
							s.SchemaViolation("LONG-NAME");
						}
						s.len += 11u;
						if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 62)
						{
							s.len++;
						}
						else
						{
							s.UnexpEOE();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.aTagRing[s.iDepth] = "DESC";
				s.NeedLen(6);
				// For DESC, one 64-bit read from offset 1 covers all four name units, so a single
				// equality replaces the OR chain. The start tag consumes 5 units.
				if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 60 && *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) == 68 && (*(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) - 18859179926421572L == 0L && s.NotLoaded(5u)))
				{
					s.len += 5u;
					bool bChildEnd;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXsd(s, out bChildEnd);
					if (bChildEnd)
					{
						s.NeedLen(7);
						// The end test here joins two separate comparisons with || instead of
						// ORing differences. Either mismatch leads to SchemaViolation.
						if ((uint)(*(int*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) - 3080252) != 0L || *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 2u)) * (nint)2) - 18859179926421572L != 0L)
						{
							s.SchemaViolation("DESC");
						}
						s.len += 6u;
						if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 62)
						{
							s.len++;
						}
						else
						{
							s.UnexpEOE();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.aTagRing[s.iDepth] = "CATEGORY";
				s.NeedLen(10);
				// CATEGORY (8 characters) needs exactly two 64-bit reads after the first two
				// single-unit checks. Its end tag is 10 units.
				if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 60 && *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) == 67 && ((*(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) - 19422134174548035L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 5u)) * (nint)2) - 25051625119744071L) == 0L) && s.NotLoaded(9u))
				{
					s.len += 9u;
					bool bChildEnd;
					result.m_CATEGORY = CATEGORY_STRING.FromXsd(s, out bChildEnd);
					if (bChildEnd)
					{
						s.NeedLen(11);
						if (((long)(uint)(*(int*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) - 3080252) | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 2u)) * (nint)2) - 19422134174548035L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 6u)) * (nint)2) - 25051625119744071L) != 0L)
						{
							s.SchemaViolation("CATEGORY");
						}
						s.len += 10u;
						if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 62)
						{
							s.len++;
						}
						else
						{
							s.UnexpEOE();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.aTagRing[s.iDepth] = "ADMIN-DATA";
				s.NeedLen(12);
				if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 60 && *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) == 65 && ((*(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) - 20548004016816193L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 5u)) * (nint)2) - 18296165546917966L | *(int*)((byte*)(nint)s.scan + (checked((uint)s.len + 9u)) * (nint)2) - 4259924) == 0L) && s.NotLoaded(11u))
				{
					s.len += 11u;
					bool bChildEnd;
					result.m_ADMIN_DATA = ADMIN_DATA.FromXsd(s, out bChildEnd);
					if (bChildEnd)
					{
						s.NeedLen(13);
						if (((long)(uint)(*(int*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) - 3080252) | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 2u)) * (nint)2) - 20548004016816193L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 6u)) * (nint)2) - 18296165546917966L | *(int*)((byte*)(nint)s.scan + (checked((uint)s.len + 10u)) * (nint)2) - 4259924) != 0L)
						{
							s.SchemaViolation("ADMIN-DATA");
						}
						s.len += 12u;
						if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 62)
						{
							s.len++;
						}
						else
						{
							s.UnexpEOE();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.aTagRing[s.iDepth] = "INTRODUCTION";
				s.NeedLen(14);
				if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 60 && *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) == 73 && ((*(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) - 23081308872638537L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 5u)) * (nint)2) - 18859188516290639L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 9u)) * (nint)2) - 21955387490631764L) == 0L) && s.NotLoaded(13u))
				{
					s.len += 13u;
					bool bChildEnd;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXsd(s, out bChildEnd);
					if (bChildEnd)
					{
						s.NeedLen(15);
						if (((long)(uint)(*(int*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) - 3080252) | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 2u)) * (nint)2) - 23081308872638537L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 6u)) * (nint)2) - 18859188516290639L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 10u)) * (nint)2) - 21955387490631764L) != 0L)
						{
							s.SchemaViolation("INTRODUCTION");
						}
						s.len += 14u;
						if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 62)
						{
							s.len++;
						}
						else
						{
							s.UnexpEOE();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.aTagRing[s.iDepth] = "ANNOTATIONS";
				s.NeedLen(13);
				// Eleven-character names such as ANNOTATIONS need a trailing 16-bit read at offset
				// 11 after the long, long and int reads.
				if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 60 && *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) == 65 && ((*(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) - 22236858172702785L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 5u)) * (nint)2) - 20548034081390676L | *(int*)((byte*)(nint)s.scan + (checked((uint)s.len + 9u)) * (nint)2) - 5111887 | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 11u)) * (nint)2) - 83) == 0L) && s.NotLoaded(12u))
				{
					s.len += 12u;
					bool bChildEnd;
					result.m_ANNOTATIONS = ANNOTATIONS.FromXsd(s, out bChildEnd);
					if (bChildEnd)
					{
						s.NeedLen(14);
						if (((long)(uint)(*(int*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) - 3080252) | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 2u)) * (nint)2) - 22236858172702785L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 6u)) * (nint)2) - 20548034081390676L | *(int*)((byte*)(nint)s.scan + (checked((uint)s.len + 10u)) * (nint)2) - 5111887 | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 12u)) * (nint)2) - 83) != 0L)
						{
							s.SchemaViolation("ANNOTATIONS");
						}
						s.len += 13u;
						if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 62)
						{
							s.len++;
						}
						else
						{
							s.UnexpEOE();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.aTagRing[s.iDepth] = "VARIATION-POINT";
				// VARIATION-POINT has 15 characters: 17 units are requested, 16 consumed at the
				// start tag and 17 at the end tag.
				s.NeedLen(17);
				if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 60 && *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) == 86 && ((*(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) - 20548025491456086L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 5u)) * (nint)2) - 22236836698259521L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 9u)) * (nint)2) - 22236866760474702L | *(int*)((byte*)(nint)s.scan + (checked((uint)s.len + 13u)) * (nint)2) - 5111881 | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 15u)) * (nint)2) - 84) == 0L) && s.NotLoaded(16u))
				{
					s.len += 16u;
					bool bChildEnd;
					result.m_VARIATION_POINT = VARIATION_POINT.FromXsd(s, out bChildEnd);
					if (bChildEnd)
					{
						s.NeedLen(18);
						if (((long)(uint)(*(int*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) - 3080252) | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 2u)) * (nint)2) - 20548025491456086L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 6u)) * (nint)2) - 22236836698259521L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 10u)) * (nint)2) - 22236866760474702L | *(int*)((byte*)(nint)s.scan + (checked((uint)s.len + 14u)) * (nint)2) - 5111881 | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 16u)) * (nint)2) - 84) != 0L)
						{
							s.SchemaViolation("VARIATION-POINT");
						}
						s.len += 17u;
						if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 62)
						{
							s.len++;
						}
						else
						{
							s.UnexpEOE();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.aTagRing[s.iDepth] = "TIMING-CONDITIONS";
				// The first wide constant is the same in all four TIMING- slots, and
				// TIMING-REQUIREMENTS and TIMING-RESOURCE also share the second. A slot is told
				// apart only by its later reads, so editing one read without its partners changes
				// which element matches.
				s.NeedLen(19);
				if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 60 && *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) == 84 && ((*(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) - 20548004017143892L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 5u)) * (nint)2) - 18859016717795406L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 9u)) * (nint)2) - 20547965362765903L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 13u)) * (nint)2) - 21955387490631764L | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 17u)) * (nint)2) - 83) == 0L) && s.NotLoaded(18u))
				{
					s.len += 18u;
					bool bChildEnd;
					// The type name MACHINE_TIMINGTIMING_CONDITIONS used here must agree with the
					// ToXml call for m_TIMING_CONDITIONS in WriteXml.
					result.m_TIMING_CONDITIONS = MACHINE_TIMINGTIMING_CONDITIONS.FromXsd(s, out bChildEnd);
					if (bChildEnd)
					{
						s.NeedLen(20);
						if (((long)(uint)(*(int*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) - 3080252) | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 2u)) * (nint)2) - 20548004017143892L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 6u)) * (nint)2) - 18859016717795406L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 10u)) * (nint)2) - 20547965362765903L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 14u)) * (nint)2) - 21955387490631764L | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 18u)) * (nint)2) - 83) != 0L)
						{
							s.SchemaViolation("TIMING-CONDITIONS");
						}
						s.len += 19u;
						if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 62)
						{
							s.len++;
						}
						else
						{
							s.UnexpEOE();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.aTagRing[s.iDepth] = "TIMING-DESCRIPTIONS";
				s.NeedLen(21);
				if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 60 && *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) == 84 && ((*(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) - 20548004017143892L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 5u)) * (nint)2) - 19140491694506062L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 9u)) * (nint)2) - 23081235858522181L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 13u)) * (nint)2) - 20548034082373705L | *(int*)((byte*)(nint)s.scan + (checked((uint)s.len + 17u)) * (nint)2) - 5111887 | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 19u)) * (nint)2) - 83) == 0L) && s.NotLoaded(20u))
				{
					s.len += 20u;
					bool bChildEnd;
					result.m_TIMING_DESCRIPTIONS = MACHINE_TIMINGTIMING_DESCRIPTIONS.FromXsd(s, out bChildEnd);
					if (bChildEnd)
					{
						s.NeedLen(22);
						if (((long)(uint)(*(int*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) - 3080252) | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 2u)) * (nint)2) - 20548004017143892L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 6u)) * (nint)2) - 19140491694506062L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 10u)) * (nint)2) - 23081235858522181L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 14u)) * (nint)2) - 20548034082373705L | *(int*)((byte*)(nint)s.scan + (checked((uint)s.len + 18u)) * (nint)2) - 5111887 | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 20u)) * (nint)2) - 83) != 0L)
						{
							s.SchemaViolation("TIMING-DESCRIPTIONS");
						}
						s.len += 21u;
						if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 62)
						{
							s.len++;
						}
						else
						{
							s.UnexpEOE();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.aTagRing[s.iDepth] = "TIMING-GUARANTEES";
				s.NeedLen(19);
				if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 60 && *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) == 84 && ((*(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) - 20548004017143892L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 5u)) * (nint)2) - 19984916624638030L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 9u)) * (nint)2) - 18296225677770837L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 13u)) * (nint)2) - 19422069751283790L | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 17u)) * (nint)2) - 83) == 0L) && s.NotLoaded(18u))
				{
					s.len += 18u;
					bool bChildEnd;
					result.m_TIMING_GUARANTEES = MACHINE_TIMINGTIMING_GUARANTEES.FromXsd(s, out bChildEnd);
					if (bChildEnd)
					{
						s.NeedLen(20);
						if (((long)(uint)(*(int*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) - 3080252) | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 2u)) * (nint)2) - 20548004017143892L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 6u)) * (nint)2) - 19984916624638030L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 10u)) * (nint)2) - 18296225677770837L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 14u)) * (nint)2) - 19422069751283790L | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 18u)) * (nint)2) - 83) != 0L)
						{
							s.SchemaViolation("TIMING-GUARANTEES");
						}
						s.len += 19u;
						if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 62)
						{
							s.len++;
						}
						else
						{
							s.UnexpEOE();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.aTagRing[s.iDepth] = "TIMING-REQUIREMENTS";
				s.NeedLen(21);
				if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 60 && *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) == 84 && ((*(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) - 20548004017143892L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 5u)) * (nint)2) - 23081141368455246L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 9u)) * (nint)2) - 20548038377406533L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 13u)) * (nint)2) - 19422104110039122L | *(int*)((byte*)(nint)s.scan + (checked((uint)s.len + 17u)) * (nint)2) - 5505102 | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 19u)) * (nint)2) - 83) == 0L) && s.NotLoaded(20u))
				{
					s.len += 20u;
					bool bChildEnd;
					result.m_TIMING_REQUIREMENTS = MACHINE_TIMINGTIMING_REQUIREMENTS.FromXsd(s, out bChildEnd);
					if (bChildEnd)
					{
						s.NeedLen(22);
						if (((long)(uint)(*(int*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) - 3080252) | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 2u)) * (nint)2) - 20548004017143892L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 6u)) * (nint)2) - 23081141368455246L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 10u)) * (nint)2) - 20548038377406533L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 14u)) * (nint)2) - 19422104110039122L | *(int*)((byte*)(nint)s.scan + (checked((uint)s.len + 18u)) * (nint)2) - 5505102 | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 20u)) * (nint)2) - 83) != 0L)
						{
							s.SchemaViolation("TIMING-REQUIREMENTS");
						}
						s.len += 21u;
						if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 62)
						{
							s.len++;
						}
						else
						{
							s.UnexpEOE();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.aTagRing[s.iDepth] = "TIMING-RESOURCE";
				// TIMING-RESOURCE has 15 characters, so the counts match VARIATION-POINT: 17
				// requested, 16 consumed at the start tag, 17 at the end tag.
				s.NeedLen(17);
				if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 60 && *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) == 84 && ((*(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) - 20548004017143892L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 5u)) * (nint)2) - 23081141368455246L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 9u)) * (nint)2) - 23925712328261701L | *(int*)((byte*)(nint)s.scan + (checked((uint)s.len + 13u)) * (nint)2) - 4390994 | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 15u)) * (nint)2) - 69) == 0L) && s.NotLoaded(16u))
				{
					s.len += 16u;
					bool bChildEnd;
					result.m_TIMING_RESOURCE = TIMING_EXTENSION_RESOURCE.FromXsd(s, out bChildEnd);
					if (bChildEnd)
					{
						s.NeedLen(18);
						if (((long)(uint)(*(int*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) - 3080252) | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 2u)) * (nint)2) - 20548004017143892L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 6u)) * (nint)2) - 23081141368455246L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 10u)) * (nint)2) - 23925712328261701L | *(int*)((byte*)(nint)s.scan + (checked((uint)s.len + 14u)) * (nint)2) - 4390994 | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 16u)) * (nint)2) - 69) != 0L)
						{
							s.SchemaViolation("TIMING-RESOURCE");
						}
						s.len += 17u;
						if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 62)
						{
							s.len++;
						}
						else
						{
							s.UnexpEOE();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.aTagRing[s.iDepth] = "MACHINE-REF";
				s.NeedLen(13);
				// MACHINE-REF is the last slot. After it only whitespace is skipped, and the
				// cursor is left at the next unconsumed unit. A caller following the child pattern
				// used here expects this element's end tag at that point.
				if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 60 && *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) == 77 && ((*(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 1u)) * (nint)2) - 20266486090235981L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 5u)) * (nint)2) - 12666670309834825L | *(int*)((byte*)(nint)s.scan + (checked((uint)s.len + 9u)) * (nint)2) - 4522066 | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 11u)) * (nint)2) - 70) == 0L) && s.NotLoaded(12u))
				{
					s.len += 12u;
					bool bChildEnd;
					// Filled last, so any child placed after MACHINE-REF in the input is never
					// matched by this method.
					result.m_MACHINE_REF = MACHINE_TIMINGMACHINE_REF.FromXsd(s, out bChildEnd);
					if (bChildEnd)
					{
						s.NeedLen(14);
						if (((long)(uint)(*(int*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) - 3080252) | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 2u)) * (nint)2) - 20266486090235981L | *(long*)((byte*)(nint)s.scan + (checked((uint)s.len + 6u)) * (nint)2) - 12666670309834825L | *(int*)((byte*)(nint)s.scan + (checked((uint)s.len + 10u)) * (nint)2) - 4522066 | *(short*)((byte*)(nint)s.scan + (checked((uint)s.len + 12u)) * (nint)2) - 70) != 0L)
						{
							s.SchemaViolation("MACHINE-REF");
						}
						s.len += 13u;
						if (*(short*)((byte*)(nint)s.scan + (nint)s.len * (nint)2) == 62)
						{
							s.len++;
						}
						else
						{
							s.UnexpEOE();
						}
					}
				}
				// Final depth restore, leaving iDepth as it was on entry.
				s.iDepth--;
				s.SkipSpace();
			}
			else
			{
				// Self-closed form: only trailing whitespace is skipped, and every child field
				// stays null.
				s.SkipSpace();
			}
			// Fields for absent optional children stay null. On a normal return, the result is a
			// new object and never null.
			return result;
		}
	}
}
