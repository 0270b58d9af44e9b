/*
 * Reads and writes one XML element that carries the optional attributes S, T and UUID and up to
 * eight child elements in a fixed order, SHORT-NAME through ANNOTATIONS. ToXml and FromXml are the
 * public entry points: each calls VToolbox require() and then hands off to __XToXml or __XFromXml.
 * Parent elements call those two directly with a shared writer or scanner. The parser walks the
 * scanner's character buffer with raw pointer reads. It expects the children in the same order the
 * writer emits them, so the two sequences must be kept in step.
 */
using ValreRex.Xml.Dialects.File_IDS_MGR_CUSTOM_TIMESTAMP_NEEDS;
namespace ValreRex.ASLL;
public class IDS_MGR_CUSTOM_TIMESTAMP_NEEDS : ARIdentifiable
{
	/// <summary>
	/// The only member declared here: it is written between SHORT-NAME and LONG-NAME and parsed in
	/// that same slot, and it stays null when the element is absent.
	/// </summary>
	protected IDS_MGR_CUSTOM_TIMESTAMP_NEEDSSHORT_NAME_FRAGMENTS? m_SHORT_NAME_FRAGMENTS;

	public IDS_MGR_CUSTOM_TIMESTAMP_NEEDSSHORT_NAME_FRAGMENTS? SHORT_NAME_FRAGMENTS
	{
		get { return m_SHORT_NAME_FRAGMENTS; }
		set { m_SHORT_NAME_FRAGMENTS = value; }
	}

	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		// require() runs only on the public entry points, not in __XToXml, so nested calls from a
		// parent element do not repeat it.
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		__XToXml(sbXml, sTag, sType);
		// The line break follows the whole element, after __XToXml has written the end tag with
		// AppendIndentEndTag.
		sbXml.Append('\r', '\n');
	}

	internal void __XToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Capacity estimate: fixed overheads plus the tag length, plus the lengths of S, T and
		// UUID each weighted by eight. For example, a 10-character tag, an S of length 2 and null
		// T and UUID give 5+10+5+16+5+0+8+0+30+12 = 91.
		int iLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 30 + 12;
		sbXml.EnsureCapacity((uint)iLen);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is written only when the caller expected a different type. A call with sType
		// "IDS-MGR-CUSTOM-TIMESTAMP-NEEDS" emits a bare tag.
		if (sType != "IDS-MGR-CUSTOM-TIMESTAMP-NEEDS")
		{
			sbXml.Append(" xsi:type=\"IDS-MGR-CUSTOM-TIMESTAMP-NEEDS\"");
		}
		if (m_S != null)
		{
			// Attribute values go through AppendEscaped, and null attributes are left out entirely
			// rather than written empty.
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
		// The start tag is closed and followed by a line break before any child is written.
		sbXml.Append('>', '\r', '\n');
		// Children are written in the one order that __XFromXml accepts. Reordering these blocks
		// would make the output fail to parse back.
		if (m_SHORT_NAME != null)
		{
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		}
		if (m_SHORT_NAME_FRAGMENTS != null)
		{
			// This child uses the two-argument ToXml with no type name, unlike most of the other
			// children.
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
		sbXml.AppendIndentEndTag(sTag);
	}

	public static IDS_MGR_CUSTOM_TIMESTAMP_NEEDS? FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		// The scanner is disposed by the using block. The bScanEndTag result is discarded because
		// there is no enclosing element to close.
		using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "IDS-MGR-CUSTOM-TIMESTAMP-NEEDS", false))
		{
			return IDS_MGR_CUSTOM_TIMESTAMP_NEEDS.__XFromXml(s, out bool bScanEndTag);
		}
	}

	/// <summary>
	/// Marked unsafe because it reads the buffer through m_nps at byte offset m_ns*2, treating it
	/// as two-byte units. m_ns is the cursor that every match advances.
	/// </summary>
	internal unsafe static IDS_MGR_CUSTOM_TIMESTAMP_NEEDS? __XFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		IDS_MGR_CUSTOM_TIMESTAMP_NEEDS self = new IDS_MGR_CUSTOM_TIMESTAMP_NEEDS();
		// One flag per attribute, so a repeated attribute is detected instead of silently
		// overwriting the first value.
		bool bS_0 = false;
		bool bT_0 = false;
		bool bUUID_0 = false;
		while (true)
		{
			s.LoopXArray();
			// Five units are ensured because the widest test below, for UUID, reads four units at
			// m_ns plus one more at m_ns+4.
			s.EnsureAvail1(5);
			// m_Member names the attribute under test and is cleared to null once the attribute
			// loop ends.
			s.m_Member = "S";
			if (*(uint*)(s.m_nps + s.m_ns * 2) == 3997779u)
			{
				// The uint read covers two units, so a match consumes exactly two. The UUID branch
				// consumes five.
				s.m_ns += 2u;
				// A second S throws EDuplTag, reporting position m_iPos0. T and UUID follow the
				// same rule.
				if (bS_0)
				{
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EDuplTag, "S", s.m_iPos0);
				}
				self.m_S = s.m_I32_WArray();
				bS_0 = true;
			}
			else
			{
				s.m_Member = "T";
				if (*(uint*)(s.m_nps + s.m_ns * 2) == 3997780u)
				{
					s.m_ns += 2u;
					if (bT_0)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EDuplTag, "T", s.m_iPos0);
					}
					self.m_T = s.m_I32_WArray();
					bT_0 = true;
				}
				else
				{
					s.m_Member = "UUID";
					// A single-unit test comes first, so the wider long and ushort comparison only
					// runs when that first unit already matches.
					if (*(ushort*)(s.m_nps + s.m_ns * 2) == 85 && ((*(long*)(s.m_nps + s.m_ns * 2) - 19140611954507861L | (long)(ulong)((uint)*(ushort*)(s.m_nps + (s.m_ns + 4u) * 2) - 61u)) == 0))
					{
						s.m_ns += 5u;
						if (bUUID_0)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EDuplTag, "UUID", s.m_iPos0);
						}
						self.m_UUID = s.m_I32_WArray();
						bUUID_0 = true;
					}
					else
					{
						// When no known attribute matches, the loop ends on one of two closing
						// patterns. Any other attribute is passed over by SkipAttribute without
						// error.
						if (((*(ushort*)(s.m_nps + s.m_ns * 2) == 62)) || (((*(ushort*)(s.m_nps + s.m_ns * 2) == 47) && (*(ushort*)(s.m_nps + (s.m_ns + 1u) * 2) == 62))))
							break;
						s.SkipAttribute();
					}
				}
			}
		}
		s.m_Member = null;
		bScanEndTag = true;
		// bScanEndTag is true when the single-unit pattern is consumed here. Otherwise it takes
		// SkipWhite's result, and when that is false, no children are parsed and self is returned
		// with attributes only.
		if (*(ushort*)(s.m_nps + s.m_ns * 2) == 62)
		{
			s.m_ns++;
		}
		else
		{
			bScanEndTag = s.SkipWhite();
		}
		if (bScanEndTag)
		{
			s.LoopXArray();
			// Each child slot raises m_nDepth and records the expected name in _ps, then lowers
			// the depth again once the slot is done.
			s.m_nDepth++;
			s._ps[s.m_nDepth] = "SHORT-NAME";
			// Twelve units are ensured: the 11 matched characters plus the one after them, which
			// CheckFor8_char_result(11u) examines.
			s.EnsureAvail1(12);
			if ((*(ushort*)(s.m_nps + s.m_ns * 2) == 60) && (*(ushort*)(s.m_nps + (s.m_ns + 1u) * 2) == 83) && ((*(long*)(s.m_nps + (s.m_ns + 1u) * 2) - 23081287397408851L | *(long*)(s.m_nps + (s.m_ns + 5u) * 2) - 18296208496590932L | (long)(ulong)(*(uint*)(s.m_nps + (s.m_ns + 9u) * 2) - 4522061u)) == 0) && (s.CheckFor8_char_result(11u))) // '<', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E'
			{
				// The cursor moves past the 11-character opening name, and the child parser
				// continues from there with the rest of the start tag.
				s.m_ns += 11u;
				self.m_SHORT_NAME = IDENTIFIER.__XFromXml(s, out bool bScanEndTag_SHORT_NAME_0);
				// The closing tag is checked here only when the child reports that one must be
				// scanned.
				if (bScanEndTag_SHORT_NAME_0)
				{
					s.EnsureAvail1(13);
					// One expression checks the closing tag: a uint covering two leading units,
					// then the name. Any difference makes the OR nonzero and calls Error0_tag. The
					// cursor then advances 2 + 10 = 12, and the following unit must match or
					// Error11 is called.
					if ((*(uint*)(s.m_nps + s.m_ns * 2) - 3080252u | *(long*)(s.m_nps + (s.m_ns + 2u) * 2) - 23081287397408851L | *(long*)(s.m_nps + (s.m_ns + 6u) * 2) - 18296208496590932L | (long)(ulong)(*(uint*)(s.m_nps + (s.m_ns + 10u) * 2) - 4522061u)) != 0)
					{
						s.Error0_tag("SHORT-NAME");
					}
					s.m_ns += 12u;
					if (*(ushort*)(s.m_nps + s.m_ns * 2) == 62)
					{
						s.m_ns++;
					}
					else
					{
						s.Error11();
					}
				}
			}
			else
			{
				// SHORT-NAME is the only mandatory child. If it is missing at this position,
				// EMandAbs is thrown, even when it appears later out of order.
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EMandAbs, "SHORT-NAME", s.m_iPos0);
			}
			s.m_nDepth--;
			s.LoopXArray();
			s.m_nDepth++;
			s._ps[s.m_nDepth] = "SHORT-NAME-FRAGMENTS";
			s.EnsureAvail1(22);
			// Optional child: when its start tag is not next, the field stays null and parsing
			// moves on to the LONG-NAME slot.
			if ((*(ushort*)(s.m_nps + s.m_ns * 2) == 60) && (*(ushort*)(s.m_nps + (s.m_ns + 1u) * 2) == 83) && ((*(long*)(s.m_nps + (s.m_ns + 1u) * 2) - 23081287397408851L | *(long*)(s.m_nps + (s.m_ns + 5u) * 2) - 18296208496590932L | *(long*)(s.m_nps + (s.m_ns + 9u) * 2) - 19703441647796301L | *(long*)(s.m_nps + (s.m_ns + 13u) * 2) - 21673878153658450L | *(long*)(s.m_nps + (s.m_ns + 17u) * 2) - 23362783849349189L) == 0) && (s.CheckFor8_char_result(21u))) // '<', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E', '-', 'F', 'R', 'A', 'G', 'M', 'E', 'N', 'T', 'S'
			{
				s.m_ns += 21u;
				self.m_SHORT_NAME_FRAGMENTS = IDS_MGR_CUSTOM_TIMESTAMP_NEEDSSHORT_NAME_FRAGMENTS.__XFromXml(s, out bool bScanEndTag_SHORT_NAME_FRAGMENTS_0);
				if (bScanEndTag_SHORT_NAME_FRAGMENTS_0)
				{
					s.EnsureAvail1(23);
					if ((*(uint*)(s.m_nps + s.m_ns * 2) - 3080252u | *(long*)(s.m_nps + (s.m_ns + 2u) * 2) - 23081287397408851L | *(long*)(s.m_nps + (s.m_ns + 6u) * 2) - 18296208496590932L | *(long*)(s.m_nps + (s.m_ns + 10u) * 2) - 19703441647796301L | *(long*)(s.m_nps + (s.m_ns + 14u) * 2) - 21673878153658450L | *(long*)(s.m_nps + (s.m_ns + 18u) * 2) - 23362783849349189L) != 0)
					{
						s.Error0_tag("SHORT-NAME-FRAGMENTS");
					}
					s.m_ns += 22u;
					if (*(ushort*)(s.m_nps + s.m_ns * 2) == 62)
					{
						s.m_ns++;
					}
					else
					{
						s.Error11();
					}
				}
			}
			s.m_nDepth--;
			s.LoopXArray();
			s.m_nDepth++;
			s._ps[s.m_nDepth] = "LONG-NAME";
			s.EnsureAvail1(11);
			// An odd-length name ends with a single ushort compare after the two long reads. The
			// cursor then advances 10, the full length of the opening name.
			if ((*(ushort*)(s.m_nps + s.m_ns * 2) == 60) && (*(ushort*)(s.m_nps + (s.m_ns + 1u) * 2) == 76) && ((*(long*)(s.m_nps + (s.m_ns + 1u) * 2) - 19985058359083084L | *(long*)(s.m_nps + (s.m_ns + 5u) * 2) - 21673852384706605L | (long)(ulong)((uint)*(ushort*)(s.m_nps + (s.m_ns + 9u) * 2) - 69u)) == 0) && (s.CheckFor8_char_result(10u))) // '<', 'L', 'O', 'N', 'G', '-', 'N', 'A', 'M', 'E'
			{
				s.m_ns += 10u;
				self.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__XFromXml(s, out bool bScanEndTag_LONG_NAME_0);
				if (bScanEndTag_LONG_NAME_0)
				{
					s.EnsureAvail1(12);
					if ((*(uint*)(s.m_nps + s.m_ns * 2) - 3080252u | *(long*)(s.m_nps + (s.m_ns + 2u) * 2) - 19985058359083084L | *(long*)(s.m_nps + (s.m_ns + 6u) * 2) - 21673852384706605L | (long)(ulong)((uint)*(ushort*)(s.m_nps + (s.m_ns + 10u) * 2) - 69u)) != 0)
					{
						s.Error0_tag("LONG-NAME");
					}
					s.m_ns += 11u;
					if (*(ushort*)(s.m_nps + s.m_ns * 2) == 62)
					{
						s.m_ns++;
					}
					else
					{
						s.Error11();
					}
				}
			}
			s.m_nDepth--;
			s.LoopXArray();
			s.m_nDepth++;
			s._ps[s.m_nDepth] = "DESC";
			s.EnsureAvail1(6);
			// DESC is short enough for one long read, covering four units after the first
			// character.
			if ((*(ushort*)(s.m_nps + s.m_ns * 2) == 60) && (*(ushort*)(s.m_nps + (s.m_ns + 1u) * 2) == 68) && (*(long*)(s.m_nps + (s.m_ns + 1u) * 2) - 18859179926421572L == 0) && (s.CheckFor8_char_result(5u))) // '<', 'D', 'E', 'S', 'C'
			{
				s.m_ns += 5u;
				self.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__XFromXml(s, out bool bScanEndTag_DESC_0);
				if (bScanEndTag_DESC_0)
				{
					s.EnsureAvail1(7);
					if ((*(uint*)(s.m_nps + s.m_ns * 2) - 3080252u | *(long*)(s.m_nps + (s.m_ns + 2u) * 2) - 18859179926421572L) != 0)
					{
						s.Error0_tag("DESC");
					}
					s.m_ns += 6u;
					if (*(ushort*)(s.m_nps + s.m_ns * 2) == 62)
					{
						s.m_ns++;
					}
					else
					{
						s.Error11();
					}
				}
			}
			s.m_nDepth--;
			s.LoopXArray();
			s.m_nDepth++;
			s._ps[s.m_nDepth] = "CATEGORY";
			s.EnsureAvail1(10);
			if ((*(ushort*)(s.m_nps + s.m_ns * 2) == 60) && (*(ushort*)(s.m_nps + (s.m_ns + 1u) * 2) == 67) && ((*(long*)(s.m_nps + (s.m_ns + 1u) * 2) - 19422134174548035L | *(long*)(s.m_nps + (s.m_ns + 5u) * 2) - 25051625119744071L) == 0) && (s.CheckFor8_char_result(9u))) // '<', 'C', 'A', 'T', 'E', 'G', 'O', 'R', 'Y'
			{
				s.m_ns += 9u;
				self.m_CATEGORY = CATEGORY_STRING.__XFromXml(s, out bool bScanEndTag_CATEGORY_0);
				if (bScanEndTag_CATEGORY_0)
				{
					s.EnsureAvail1(11);
					if ((*(uint*)(s.m_nps + s.m_ns * 2) - 3080252u | *(long*)(s.m_nps + (s.m_ns + 2u) * 2) - 19422134174548035L | *(long*)(s.m_nps + (s.m_ns + 6u) * 2) - 25051625119744071L) != 0)
					{
						s.Error0_tag("CATEGORY");
					}
					s.m_ns += 10u;
					if (*(ushort*)(s.m_nps + s.m_ns * 2) == 62)
					{
						s.m_ns++;
					}
					else
					{
						s.Error11();
					}
				}
			}
			s.m_nDepth--;
			s.LoopXArray();
			s.m_nDepth++;
			s._ps[s.m_nDepth] = "ADMIN-DATA";
			s.EnsureAvail1(12);
			if ((*(ushort*)(s.m_nps + s.m_ns * 2) == 60) && (*(ushort*)(s.m_nps + (s.m_ns + 1u) * 2) == 65) && ((*(long*)(s.m_nps + (s.m_ns + 1u) * 2) - 20548004016816193L | *(long*)(s.m_nps + (s.m_ns + 5u) * 2) - 18296165546917966L | (long)(ulong)(*(uint*)(s.m_nps + (s.m_ns + 9u) * 2) - 4259924u)) == 0) && (s.CheckFor8_char_result(11u))) // '<', 'A', 'D', 'M', 'I', 'N', '-', 'D', 'A', 'T', 'A'
			{
				s.m_ns += 11u;
				// The type is fully qualified here, as with ANNOTATIONS below, unlike the other
				// child types.
				self.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__XFromXml(s, out bool bScanEndTag_ADMIN_DATA_0);
				if (bScanEndTag_ADMIN_DATA_0)
				{
					s.EnsureAvail1(13);
					if ((*(uint*)(s.m_nps + s.m_ns * 2) - 3080252u | *(long*)(s.m_nps + (s.m_ns + 2u) * 2) - 20548004016816193L | *(long*)(s.m_nps + (s.m_ns + 6u) * 2) - 18296165546917966L | (long)(ulong)(*(uint*)(s.m_nps + (s.m_ns + 10u) * 2) - 4259924u)) != 0)
					{
						s.Error0_tag("ADMIN-DATA");
					}
					s.m_ns += 12u;
					if (*(ushort*)(s.m_nps + s.m_ns * 2) == 62)
					{
						s.m_ns++;
					}
					else
					{
						s.Error11();
					}
				}
			}
			s.m_nDepth--;
			s.LoopXArray();
			s.m_nDepth++;
			s._ps[s.m_nDepth] = "INTRODUCTION";
			s.EnsureAvail1(14);
			if ((*(ushort*)(s.m_nps + s.m_ns * 2) == 60) && (*(ushort*)(s.m_nps + (s.m_ns + 1u) * 2) == 73) && ((*(long*)(s.m_nps + (s.m_ns + 1u) * 2) - 23081308872638537L | *(long*)(s.m_nps + (s.m_ns + 5u) * 2) - 18859188516290639L | *(long*)(s.m_nps + (s.m_ns + 9u) * 2) - 21955387490631764L) == 0) && (s.CheckFor8_char_result(13u))) // '<', 'I', 'N', 'T', 'R', 'O', 'D', 'U', 'C', 'T', 'I', 'O', 'N'
			{
				s.m_ns += 13u;
				self.m_INTRODUCTION = DOCUMENTATION_BLOCK.__XFromXml(s, out bool bScanEndTag_INTRODUCTION_0);
				if (bScanEndTag_INTRODUCTION_0)
				{
					s.EnsureAvail1(15);
					if ((*(uint*)(s.m_nps + s.m_ns * 2) - 3080252u | *(long*)(s.m_nps + (s.m_ns + 2u) * 2) - 23081308872638537L | *(long*)(s.m_nps + (s.m_ns + 6u) * 2) - 18859188516290639L | *(long*)(s.m_nps + (s.m_ns + 10u) * 2) - 21955387490631764L) != 0)
					{
						s.Error0_tag("INTRODUCTION");
					}
					s.m_ns += 14u;
					if (*(ushort*)(s.m_nps + s.m_ns * 2) == 62)
					{
						s.m_ns++;
					}
					else
					{
						s.Error11();
					}
				}
			}
			s.m_nDepth--;
			s.LoopXArray();
			s.m_nDepth++;
			s._ps[s.m_nDepth] = "ANNOTATIONS";
			s.EnsureAvail1(13);
			// ANNOTATIONS needs a long, a long, a uint and a ushort read to cover its 12
			// characters. The closing check below mirrors this at offset 2.
			if ((*(ushort*)(s.m_nps + s.m_ns * 2) == 60) && (*(ushort*)(s.m_nps + (s.m_ns + 1u) * 2) == 65) && ((*(long*)(s.m_nps + (s.m_ns + 1u) * 2) - 22236858172702785L | *(long*)(s.m_nps + (s.m_ns + 5u) * 2) - 20548034081390676L | (long)(ulong)(*(uint*)(s.m_nps + (s.m_ns + 9u) * 2) - 5111887u) | (long)(ulong)((uint)*(ushort*)(s.m_nps + (s.m_ns + 11u) * 2) - 83u)) == 0) && (s.CheckFor8_char_result(12u))) // '<', 'A', 'N', 'N', 'O', 'T', 'A', 'T', 'I', 'O', 'N', 'S'
			{
				s.m_ns += 12u;
				self.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__XFromXml(s, out bool bScanEndTag_ANNOTATIONS_0);
				if (bScanEndTag_ANNOTATIONS_0)
				{
					s.EnsureAvail1(14);
					if ((*(uint*)(s.m_nps + s.m_ns * 2) - 3080252u | *(long*)(s.m_nps + (s.m_ns + 2u) * 2) - 22236858172702785L | *(long*)(s.m_nps + (s.m_ns + 6u) * 2) - 20548034081390676L | (long)(ulong)(*(uint*)(s.m_nps + (s.m_ns + 10u) * 2) - 5111887u) | (long)(ulong)((uint)*(ushort*)(s.m_nps + (s.m_ns + 12u) * 2) - 83u)) != 0)
					{
						s.Error0_tag("ANNOTATIONS");
					}
					s.m_ns += 13u;
					if (*(ushort*)(s.m_nps + s.m_ns * 2) == 62)
					{
						s.m_ns++;
					}
					else
					{
						s.Error11();
					}
				}
			}
			s.m_nDepth--;
			// LoopXArray runs on both paths before the object is returned, whether or not any
			// children were parsed.
			s.LoopXArray();
		}
		else
		{
			s.LoopXArray();
		}
		return self;
	}
}
