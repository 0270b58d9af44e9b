/*
 * Holds one mapping between a source channel and a target channel, with its identifying
 * attributes, name and documentation data and a timing value, and converts it to and from XML
 * text. Writing starts at ToXml, which calls __ToXml__ to emit the start tag with its attributes
 * and then each non-null child in a fixed order. Reading starts at FromXml, which opens a scanner
 * and calls __FromXml__ to fill a fresh instance. Both directions use the same child order, and
 * the reader expects children in exactly that order. Nested values are written and read by their
 * own ToXml and __FromXml__ methods on the same writer or scanner.
 */
using ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL_MAPPING_FLEXRAY;
namespace ValreRex.ASLL;

#pragma warning disable CA1050
#pragma warning disable IDE0060
#pragma warning disable IDE0090
#pragma warning disable IDE1006

/// <summary>
/// Adds the channel-mapping children to the identity members it inherits. An instance starts with
/// every own field null and is filled either through the property setters or by __FromXml__.
/// </summary>
public class BUS_MIRROR_CHANNEL_MAPPING_FLEXRAY : ARIdentifiable
{
	/// <summary>
	/// Each field backs the property of the same name, and the setter does no checks. A null value
	/// means __ToXml__ leaves that child out. After reading, the field stays null when the child is
	/// absent.
	/// </summary>
	protected BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
	protected VARIATION_POINT m_VARIATION_POINT = null;
	/// <summary>
	/// Source and target share one type and differ only in the tag they are written under and read
	/// from, so swapping the two tags in either method would swap their meaning.
	/// </summary>
	protected BUS_MIRROR_CHANNEL m_SOURCE_CHANNEL = null;
	protected BUS_MIRROR_CHANNEL m_TARGET_CHANNEL = null;
	protected BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYTARGET_PDU_TRIGGERINGS m_TARGET_PDU_TRIGGERINGS = null;
	protected TIME_VALUE m_TRANSMISSION_DEADLINE = null;

	public BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYSHORT_NAME_FRAGMENTS? SHORT_NAME_FRAGMENTS
	{
		get
		{
			return this.m_SHORT_NAME_FRAGMENTS;
		}
		set
		{
			this.m_SHORT_NAME_FRAGMENTS = value;
		}
	}

	public VARIATION_POINT? VARIATION_POINT
	{
		get
		{
			return this.m_VARIATION_POINT;
		}
		set
		{
			this.m_VARIATION_POINT = value;
		}
	}

	public BUS_MIRROR_CHANNEL? SOURCE_CHANNEL
	{
		get
		{
			return this.m_SOURCE_CHANNEL;
		}
		set
		{
			this.m_SOURCE_CHANNEL = value;
		}
	}

	public BUS_MIRROR_CHANNEL? TARGET_CHANNEL
	{
		get
		{
			return this.m_TARGET_CHANNEL;
		}
		set
		{
			this.m_TARGET_CHANNEL = value;
		}
	}

	public BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYTARGET_PDU_TRIGGERINGS? TARGET_PDU_TRIGGERINGS
	{
		get
		{
			return this.m_TARGET_PDU_TRIGGERINGS;
		}
		set
		{
			this.m_TARGET_PDU_TRIGGERINGS = value;
		}
	}

	public TIME_VALUE? TRANSMISSION_DEADLINE
	{
		get
		{
			return this.m_TRANSMISSION_DEADLINE;
		}
		set
		{
			this.m_TRANSMISSION_DEADLINE = value;
		}
	}

	/// <summary>
	/// Entry point for writing. After RuntimeGuard.Check it emits the whole element through
	/// __ToXml__ and then a line break, which the internal method does not add itself. sType is the
	/// type name declared by the caller's slot, which __ToXml__ uses to decide on xsi:type.
	/// </summary>
	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		RuntimeGuard.Check();
		this.__ToXml__(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}
	/// <summary>
	/// Writes the start tag, the optional S, T and UUID attributes, then each non-null child in the
	/// order __FromXml__ reads them, and closes with AppendEndTag(sTag).
	/// </summary>
	internal void __ToXml__(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Size estimate passed to EnsureLength before any Append. It adds fixed overheads to eight
		// units per character of each attribute value, which leaves room for escaping. With a
		// 7-character tag and all three attributes null it is 5+7+5+5+8+34+12 = 76. A 36-character
		// UUID adds 288 to that.
		var iAllocLen = 5 + sTag.Length + 5 + (this.m_S is null ? 0 : 8 * this.m_S.Length) + 5 + (this.m_T is null ? 0 : 8 * this.m_T.Length) + 8 + (this.m_UUID is null ? 0 : 8 * this.m_UUID.Length) + 34 + 12;
		sbXml.EnsureLength((uint)iAllocLen);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is written only when the caller's declared type differs from this class's own
		// element name. This way a mapping stored in a slot declared with another type still
		// records its actual type.
		if (sType != "BUS-MIRROR-CHANNEL-MAPPING-FLEXRAY")
		{
			sbXml.Append(" xsi:type=\"BUS-MIRROR-CHANNEL-MAPPING-FLEXRAY\"");
		}
		if (this.m_S is not null)
		{
			sbXml.Append(" S=\"");
			// Attribute values are escaped rather than appended raw; T and UUID below follow the
			// same pattern.
			sbXml.AppendEscaped(this.m_S);
			sbXml.Append('"');
		}
		if (this.m_T is not null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped(this.m_T);
			sbXml.Append('"');
		}
		if (this.m_UUID is not null)
		{
			sbXml.Append(" UUID=\"");
			sbXml.AppendEscaped(this.m_UUID);
			sbXml.Append('"');
		}
		// The start tag is closed even when no child follows, so an instance with no children
		// still produces a start and end tag pair, never a self-closing tag.
		sbXml.Append('>', '\r', '\n');
		// Each child is written only when non-null, under a fixed tag and declared type name.
		// SHORT-NAME is the one child that __FromXml__ treats as mandatory.
		if (this.m_SHORT_NAME is not null)
		{
			this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		}

		if (this.m_SHORT_NAME_FRAGMENTS is not null)
		{
			// The fragment, annotation and PDU-triggering collections are written with a tag only,
			// using their two-argument ToXml.
			this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		}

		if (this.m_LONG_NAME is not null)
		{
			this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		}

		if (this.m_DESC is not null)
		{
			this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}

		if (this.m_CATEGORY is not null)
		{
			this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		}

		if (this.m_ADMIN_DATA is not null)
		{
			this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		}

		if (this.m_INTRODUCTION is not null)
		{
			this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		}

		if (this.m_ANNOTATIONS is not null)
		{
			this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		}

		if (this.m_VARIATION_POINT is not null)
		{
			this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		}

		// Both channel children use the same declared type name; only the tag tells them apart
		// when read back.
		if (this.m_SOURCE_CHANNEL is not null)
		{
			this.m_SOURCE_CHANNEL.ToXml(sbXml, "SOURCE-CHANNEL", "BUS-MIRROR-CHANNEL");
		}

		if (this.m_TARGET_CHANNEL is not null)
		{
			this.m_TARGET_CHANNEL.ToXml(sbXml, "TARGET-CHANNEL", "BUS-MIRROR-CHANNEL");
		}

		if (this.m_TARGET_PDU_TRIGGERINGS is not null)
		{
			this.m_TARGET_PDU_TRIGGERINGS.ToXml(sbXml, "TARGET-PDU-TRIGGERINGS");
		}

		if (this.m_TRANSMISSION_DEADLINE is not null)
		{
			this.m_TRANSMISSION_DEADLINE.ToXml(sbXml, "TRANSMISSION-DEADLINE", "TIME-VALUE");
		}

		sbXml.AppendEndTag(sTag);
	}
	/// <summary>
	/// Parses a complete XML string whose root is expected to be this element. The using block
	/// disposes the scanner whether parsing returns or throws. The end-tag flag from __FromXml__ is
	/// discarded here. When the call returns, the result is never null, because every path through
	/// __FromXml__ either returns the new instance or throws.
	/// </summary>
	public static BUS_MIRROR_CHANNEL_MAPPING_FLEXRAY? FromXml(string sXml)
	{
		RuntimeGuard.Check();
		using (var xScan = new global::Native.XmlStreamScanner(sXml, "BUS-MIRROR-CHANNEL-MAPPING-FLEXRAY", false))
		{
			return BUS_MIRROR_CHANNEL_MAPPING_FLEXRAY.__FromXml__(xScan, out _);
		}
	}
	/// <summary>
	/// Called with the scanner just past the element name. It reads attributes until the start tag
	/// ends and, if the element has content, tries each known child once in fixed order.
	/// bScanEndTag tells the caller whether the element's end tag still has to be consumed, the
	/// same way this method uses each child's bRequired flag below.
	/// </summary>
	internal unsafe static BUS_MIRROR_CHANNEL_MAPPING_FLEXRAY? __FromXml__(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		var obj = new BUS_MIRROR_CHANNEL_MAPPING_FLEXRAY();
		// These flags make a repeated S, T or UUID attribute throw AttributeAlreadyScanned instead
		// of overwriting the first value.
		bool bHaveProcessedS = false;
		bool bHaveProcessedT = false;
		bool bHaveProcessedUUID = false;
		while (true)
		{
			// Each pass skips whitespace, then tries S, T and UUID by comparing packed characters
			// at the scan index against constants. A match steps past the matched prefix and reads
			// the value, and continue restarts the loop for the next attribute.
			s.SkipBlankChars();
			s.EnsureLength(5);
			// m_ScanElement records which attribute is being tried. It is reset to null once the
			// attributes are done.
			s.m_ScanElement = "S";
			if (*(uint*)(s.m_SourcePtr + s.m_ScanIndex) == 3997779u)
			{
				s.m_ScanIndex += 2;
				if (bHaveProcessedS)
				{
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyScanned, "S", s.ScanPath);
				}
				else
				{
					obj.m_S = s.ScanAttributeValue();
					bHaveProcessedS = true;
					continue;
				}
			}

			s.m_ScanElement = "T";
			if (*(uint*)(s.m_SourcePtr + s.m_ScanIndex) == 3997780u)
			{
				s.m_ScanIndex += 2;
				if (bHaveProcessedT)
				{
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyScanned, "T", s.ScanPath);
				}
				else
				{
					obj.m_T = s.ScanAttributeValue();
					bHaveProcessedT = true;
					continue;
				}
			}

			s.m_ScanElement = "UUID";
			// UUID is first tested with a single-character read, so the wider combined comparison
			// runs only when that first character already matches. The index then moves five
			// characters past the matched prefix.
			if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 85u && (*(long*)(s.m_SourcePtr + s.m_ScanIndex) - 19140611954507861L | (long)(4u * *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 4) - 244)) == 0)
			{
				s.m_ScanIndex += 5;
				if (bHaveProcessedUUID)
				{
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyScanned, "UUID", s.ScanPath);
				}
				else
				{
					obj.m_UUID = s.ScanAttributeValue();
					bHaveProcessedUUID = true;
					continue;
				}
			}

			// The loop stops at either of the two start-tag endings tested here: one character, or
			// two for the empty-element form. Anything else that is not S, T or UUID is passed to
			// SkipUnknownAttribute, so unrecognised attributes are skipped rather than rejected.
			if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 62 || *(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 47 && *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 1) == 62)
			{
				break;
			}
			else
			{
				s.SkipUnknownAttribute();
				continue;
			}
		}

		s.m_ScanElement = null;
		// bScanEndTag stays true when the start tag ended with the single-character form.
		// Otherwise it takes ScanEndOfEmptyElement's answer.
		bScanEndTag = true;
		if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 62)
		{
			++s.m_ScanIndex;
		}
		else
		{
			bScanEndTag = s.ScanEndOfEmptyElement();
		}

		// Children are read only when the element has content. Otherwise every child field stays
		// null and only the attributes are set.
		if (bScanEndTag)
		{
			s.SkipBlankChars();
			// Each child check pushes its tag name onto m_ScanStack and pops it afterwards. This
			// keeps m_ScanDepth balanced across all thirteen children, so a removed pop or an
			// extra push would shift the depth for everything after it.
			s.m_ScanStack[++s.m_ScanDepth] = "SHORT-NAME";
			s.EnsureLength(12);
			// The open tag matches only when every difference between a packed read and its
			// constant is zero, so their OR is zero, and EnsureAvail(11) also succeeds. For
			// SHORT-NAME, the opening bracket plus the 10-character name makes 11 characters, so
			// the index moves by 11.
			if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 60 && *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 1) == 83 && (*(long*)(s.m_SourcePtr + s.m_ScanIndex + 1) - 23081287397408851L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 5) - 18296208496590932L | *(uint*)(s.m_SourcePtr + s.m_ScanIndex + 9) - 4522061u) == 0 && s.EnsureAvail(11))
			{
				s.m_ScanIndex += 11;
				bool bRequired;
				// The child reports in bRequired whether its content still ends in a separate end
				// tag. Only then does this method look for that end tag.
				obj.m_SHORT_NAME = IDENTIFIER.__FromXml__(s, out bRequired);
				if (bRequired)
				{
					// The end tag adds a slash, so for SHORT-NAME it is 12 characters, and the
					// check looks 13 ahead to include the character after it.
					s.EnsureLength(13);
					if ((*(uint*)(s.m_SourcePtr + s.m_ScanIndex) - 3080252u | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 2) - 23081287397408851L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 6) - 18296208496590932L | *(uint*)(s.m_SourcePtr + s.m_ScanIndex + 10) - 4522061u) != 0)
					{
						// When the packed end-tag comparison does not match, ScanEatEndTag is
						// given the expected name to handle the mismatch.
						s.ScanEatEndTag("SHORT-NAME");
					}

					s.m_ScanIndex += 12;
					// One closing character right after the end-tag name is stepped over directly.
					// Anything else there goes to ScanEatContent.
					if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 62)
					{
						s.m_ScanIndex += 1;
					}
					else
					{
						s.ScanEatContent();
					}
				}
			}
			else
			{
				// SHORT-NAME is the only child whose absence throws. Every later child is
				// optional, and its check simply falls through when the next tag does not match.
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMissing, "SHORT-NAME", s.ScanPath);
			}

			s.m_ScanDepth--;
			s.SkipBlankChars();
			s.m_ScanStack[++s.m_ScanDepth] = "SHORT-NAME-FRAGMENTS";
			s.EnsureLength(22);
			// The optional children repeat the SHORT-NAME pattern, with lengths taken from their
			// tag names. SHORT-NAME-FRAGMENTS has 20 characters, so the open tag spans 21 and the
			// end tag 22.
			if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 60 && *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 1) == 83 && (*(long*)(s.m_SourcePtr + s.m_ScanIndex + 1) - 23081287397408851L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 5) - 18296208496590932L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 9) - 19703441647796301L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 13) - 21673878153658450L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 17) - 23362783849349189L) == 0 && s.EnsureAvail(21))
			{
				s.m_ScanIndex += 21;
				bool bRequired;
				obj.m_SHORT_NAME_FRAGMENTS = BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYSHORT_NAME_FRAGMENTS.__FromXml__(s, out bRequired);
				if (bRequired)
				{
					s.EnsureLength(23);
					if ((*(uint*)(s.m_SourcePtr + s.m_ScanIndex) - 3080252u | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 2) - 23081287397408851L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 6) - 18296208496590932L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 10) - 19703441647796301L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 14) - 21673878153658450L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 18) - 23362783849349189L) != 0)
					{
						s.ScanEatEndTag("SHORT-NAME-FRAGMENTS");
					}

					s.m_ScanIndex += 22;
					if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 62)
					{
						s.m_ScanIndex += 1;
					}
					else
					{
						s.ScanEatContent();
					}
				}
			}

			s.m_ScanDepth--;
			s.SkipBlankChars();
			s.m_ScanStack[++s.m_ScanDepth] = "LONG-NAME";
			s.EnsureLength(11);
			// LONG-NAME has 9 characters, which gives 10 for the open tag and 11 for the end tag,
			// as the index steps below show.
			if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 60 && *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 1) == 76 && (*(long*)(s.m_SourcePtr + s.m_ScanIndex + 1) - 19985058359083084L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 5) - 21673852384706605L | (long)(4u * *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 9) - 276)) == 0 && s.EnsureAvail(10))
			{
				s.m_ScanIndex += 10;
				bool bRequired;
				obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXml__(s, out bRequired);
				if (bRequired)
				{
					s.EnsureLength(12);
					if ((*(uint*)(s.m_SourcePtr + s.m_ScanIndex) - 3080252u | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 2) - 19985058359083084L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 6) - 21673852384706605L | (long)(4u * *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 10) - 276)) != 0)
					{
						s.ScanEatEndTag("LONG-NAME");
					}

					s.m_ScanIndex += 11;
					if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 62)
					{
						s.m_ScanIndex += 1;
					}
					else
					{
						s.ScanEatContent();
					}
				}
			}

			s.m_ScanDepth--;
			s.SkipBlankChars();
			s.m_ScanStack[++s.m_ScanDepth] = "DESC";
			s.EnsureLength(6);
			if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 60 && *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 1) == 68 && *(long*)(s.m_SourcePtr + s.m_ScanIndex + 1) - 18859179926421572L == 0 && s.EnsureAvail(5))
			{
				s.m_ScanIndex += 5;
				bool bRequired;
				obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXml__(s, out bRequired);
				if (bRequired)
				{
					s.EnsureLength(7);
					if ((*(uint*)(s.m_SourcePtr + s.m_ScanIndex) - 3080252u | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 2) - 18859179926421572L) != 0)
					{
						s.ScanEatEndTag("DESC");
					}

					s.m_ScanIndex += 6;
					if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 62)
					{
						s.m_ScanIndex += 1;
					}
					else
					{
						s.ScanEatContent();
					}
				}
			}

			s.m_ScanDepth--;
			s.SkipBlankChars();
			s.m_ScanStack[++s.m_ScanDepth] = "CATEGORY";
			s.EnsureLength(10);
			if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 60 && *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 1) == 67 && (*(long*)(s.m_SourcePtr + s.m_ScanIndex + 1) - 19422134174548035L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 5) - 25051625119744071L) == 0 && s.EnsureAvail(9))
			{
				s.m_ScanIndex += 9;
				bool bRequired;
				obj.m_CATEGORY = CATEGORY_STRING.__FromXml__(s, out bRequired);
				if (bRequired)
				{
					s.EnsureLength(11);
					if ((*(uint*)(s.m_SourcePtr + s.m_ScanIndex) - 3080252u | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 2) - 19422134174548035L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 6) - 25051625119744071L) != 0)
					{
						s.ScanEatEndTag("CATEGORY");
					}

					s.m_ScanIndex += 10;
					if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 62)
					{
						s.m_ScanIndex += 1;
					}
					else
					{
						s.ScanEatContent();
					}
				}
			}

			s.m_ScanDepth--;
			s.SkipBlankChars();
			s.m_ScanStack[++s.m_ScanDepth] = "ADMIN-DATA";
			s.EnsureLength(12);
			if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 60 && *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 1) == 65 && (*(long*)(s.m_SourcePtr + s.m_ScanIndex + 1) - 20548004016816193L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 5) - 18296165546917966L | *(uint*)(s.m_SourcePtr + s.m_ScanIndex + 9) - 4259924u) == 0 && s.EnsureAvail(11))
			{
				s.m_ScanIndex += 11;
				bool bRequired;
				// The type name is fully qualified here and for ANNOTATIONS and VARIATION_POINT,
				// because each matches the name of a property on this class.
				obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__FromXml__(s, out bRequired);
				if (bRequired)
				{
					s.EnsureLength(13);
					if ((*(uint*)(s.m_SourcePtr + s.m_ScanIndex) - 3080252u | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 2) - 20548004016816193L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 6) - 18296165546917966L | *(uint*)(s.m_SourcePtr + s.m_ScanIndex + 10) - 4259924u) != 0)
					{
						s.ScanEatEndTag("ADMIN-DATA");
					}

					s.m_ScanIndex += 12;
					if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 62)
					{
						s.m_ScanIndex += 1;
					}
					else
					{
						s.ScanEatContent();
					}
				}
			}

			s.m_ScanDepth--;
			s.SkipBlankChars();
			s.m_ScanStack[++s.m_ScanDepth] = "INTRODUCTION";
			s.EnsureLength(14);
			if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 60 && *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 1) == 73 && (*(long*)(s.m_SourcePtr + s.m_ScanIndex + 1) - 23081308872638537L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 5) - 18859188516290639L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 9) - 21955387490631764L) == 0 && s.EnsureAvail(13))
			{
				s.m_ScanIndex += 13;
				bool bRequired;
				obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.__FromXml__(s, out bRequired);
				if (bRequired)
				{
					s.EnsureLength(15);
					if ((*(uint*)(s.m_SourcePtr + s.m_ScanIndex) - 3080252u | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 2) - 23081308872638537L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 6) - 18859188516290639L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 10) - 21955387490631764L) != 0)
					{
						s.ScanEatEndTag("INTRODUCTION");
					}

					s.m_ScanIndex += 14;
					if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 62)
					{
						s.m_ScanIndex += 1;
					}
					else
					{
						s.ScanEatContent();
					}
				}
			}

			s.m_ScanDepth--;
			s.SkipBlankChars();
			s.m_ScanStack[++s.m_ScanDepth] = "ANNOTATIONS";
			s.EnsureLength(13);
			if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 60 && *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 1) == 65 && (*(long*)(s.m_SourcePtr + s.m_ScanIndex + 1) - 22236858172702785L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 5) - 20548034081390676L | (long)(*(uint*)(s.m_SourcePtr + s.m_ScanIndex + 9) - 5111887) | (long)(*(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 11) - 83)) == 0 && s.EnsureAvail(12))
			{
				s.m_ScanIndex += 12;
				bool bRequired;
				obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__FromXml__(s, out bRequired);
				if (bRequired)
				{
					s.EnsureLength(14);
					if ((*(uint*)(s.m_SourcePtr + s.m_ScanIndex) - 3080252u | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 2) - 22236858172702785L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 6) - 20548034081390676L | (long)(*(uint*)(s.m_SourcePtr + s.m_ScanIndex + 10) - 5111887) | (long)(*(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 12) - 83)) != 0)
					{
						s.ScanEatEndTag("ANNOTATIONS");
					}

					s.m_ScanIndex += 13;
					if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 62)
					{
						s.m_ScanIndex += 1;
					}
					else
					{
						s.ScanEatContent();
					}
				}
			}

			s.m_ScanDepth--;
			s.SkipBlankChars();
			s.m_ScanStack[++s.m_ScanDepth] = "VARIATION-POINT";
			s.EnsureLength(17);
			if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 60 && *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 1) == 86 && (*(long*)(s.m_SourcePtr + s.m_ScanIndex + 1) - 20548025491456086L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 5) - 22236836698259521L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 9) - 22236866760474702L | (long)(*(uint*)(s.m_SourcePtr + s.m_ScanIndex + 13) - 5111881) | (long)(*(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 15) - 84)) == 0 && s.EnsureAvail(16))
			{
				s.m_ScanIndex += 16;
				bool bRequired;
				obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__FromXml__(s, out bRequired);
				if (bRequired)
				{
					s.EnsureLength(18);
					if ((*(uint*)(s.m_SourcePtr + s.m_ScanIndex) - 3080252u | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 2) - 20548025491456086L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 6) - 22236836698259521L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 10) - 22236866760474702L | (long)(*(uint*)(s.m_SourcePtr + s.m_ScanIndex + 14) - 5111881) | (long)(*(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 16) - 84)) != 0)
					{
						s.ScanEatEndTag("VARIATION-POINT");
					}

					s.m_ScanIndex += 17;
					if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 62)
					{
						s.m_ScanIndex += 1;
					}
					else
					{
						s.ScanEatContent();
					}
				}
			}

			s.m_ScanDepth--;
			s.SkipBlankChars();
			s.m_ScanStack[++s.m_ScanDepth] = "SOURCE-CHANNEL";
			s.EnsureLength(16);
			if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 60 && *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 1) == 83 && (*(long*)(s.m_SourcePtr + s.m_ScanIndex + 1) - 23081313167671379L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 5) - 18859016717664323L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 9) - 21955383195140168L | (long)(*(uint*)(s.m_SourcePtr + s.m_ScanIndex + 13) - 4980805)) == 0 && s.EnsureAvail(15))
			{
				s.m_ScanIndex += 15;
				bool bRequired;
				// The same reader fills both channel fields; which field gets the value depends
				// only on the tag matched just above.
				obj.m_SOURCE_CHANNEL = BUS_MIRROR_CHANNEL.__FromXml__(s, out bRequired);
				if (bRequired)
				{
					s.EnsureLength(17);
					if ((*(uint*)(s.m_SourcePtr + s.m_ScanIndex) - 3080252u | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 2) - 23081313167671379L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 6) - 18859016717664323L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 10) - 21955383195140168L | (long)(*(uint*)(s.m_SourcePtr + s.m_ScanIndex + 14) - 4980805)) != 0)
					{
						s.ScanEatEndTag("SOURCE-CHANNEL");
					}

					s.m_ScanIndex += 16;
					if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 62)
					{
						s.m_ScanIndex += 1;
					}
					else
					{
						s.ScanEatContent();
					}
				}
			}

			s.m_ScanDepth--;
			s.SkipBlankChars();
			s.m_ScanStack[++s.m_ScanDepth] = "TARGET-CHANNEL";
			s.EnsureLength(16);
			if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 60 && *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 1) == 84 && (*(long*)(s.m_SourcePtr + s.m_ScanIndex + 1) - 19985075538034772L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 5) - 18859016718647365L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 9) - 21955383195140168L | (long)(*(uint*)(s.m_SourcePtr + s.m_ScanIndex + 13) - 4980805)) == 0 && s.EnsureAvail(15))
			{
				s.m_ScanIndex += 15;
				bool bRequired;
				obj.m_TARGET_CHANNEL = BUS_MIRROR_CHANNEL.__FromXml__(s, out bRequired);
				if (bRequired)
				{
					s.EnsureLength(17);
					if ((*(uint*)(s.m_SourcePtr + s.m_ScanIndex) - 3080252u | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 2) - 19985075538034772L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 6) - 18859016718647365L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 10) - 21955383195140168L | (long)(*(uint*)(s.m_SourcePtr + s.m_ScanIndex + 14) - 4980805)) != 0)
					{
						s.ScanEatEndTag("TARGET-CHANNEL");
					}

					s.m_ScanIndex += 16;
					if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 62)
					{
						s.m_ScanIndex += 1;
					}
					else
					{
						s.ScanEatContent();
					}
				}
			}

			s.m_ScanDepth--;
			s.SkipBlankChars();
			s.m_ScanStack[++s.m_ScanDepth] = "TARGET-PDU-TRIGGERINGS";
			s.EnsureLength(24);
			// TARGET-PDU-TRIGGERINGS has 22 characters, so the open tag spans 23 and the end tag
			// 24.
			if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 60 && *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 1) == 84 && (*(long*)(s.m_SourcePtr + s.m_ScanIndex + 1) - 19985075538034772L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 5) - 22518191415885893L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 9) - 23644091322794052L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 13) - 19985028293918802L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 17) - 21955361721417797L | (long)(*(uint*)(s.m_SourcePtr + s.m_ScanIndex + 21) - 5439559)) == 0 && s.EnsureAvail(23))
			{
				s.m_ScanIndex += 23;
				bool bRequired;
				obj.m_TARGET_PDU_TRIGGERINGS = BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYTARGET_PDU_TRIGGERINGS.__FromXml__(s, out bRequired);
				if (bRequired)
				{
					s.EnsureLength(25);
					if ((*(uint*)(s.m_SourcePtr + s.m_ScanIndex) - 3080252u | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 2) - 19985075538034772L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 6) - 22518191415885893L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 10) - 23644091322794052L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 14) - 19985028293918802L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 18) - 21955361721417797L | (long)(*(uint*)(s.m_SourcePtr + s.m_ScanIndex + 22) - 5439559)) != 0)
					{
						s.ScanEatEndTag("TARGET-PDU-TRIGGERINGS");
					}

					s.m_ScanIndex += 24;
					if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 62)
					{
						s.m_ScanIndex += 1;
					}
					else
					{
						s.ScanEatContent();
					}
				}
			}

			s.m_ScanDepth--;
			s.SkipBlankChars();
			s.m_ScanStack[++s.m_ScanDepth] = "TRANSMISSION-DEADLINE";
			s.EnsureLength(23);
			// TRANSMISSION-DEADLINE has 21 characters, giving steps of 22 and 23.
			if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 60 && *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 1) == 84 && (*(long*)(s.m_SourcePtr + s.m_ScanIndex + 1) - 21955327361679444L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 5) - 23362736604643411L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 9) - 21955387490631763L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 13) - 18296169843392557L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 17) - 21955361721024580L | (long)(4u * *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 21) - 276)) == 0 && s.EnsureAvail(22))
			{
				s.m_ScanIndex += 22;
				bool bRequired;
				obj.m_TRANSMISSION_DEADLINE = TIME_VALUE.__FromXml__(s, out bRequired);
				if (bRequired)
				{
					s.EnsureLength(24);
					if ((*(uint*)(s.m_SourcePtr + s.m_ScanIndex) - 3080252u | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 2) - 21955327361679444L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 6) - 23362736604643411L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 10) - 21955387490631763L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 14) - 18296169843392557L | *(long*)(s.m_SourcePtr + s.m_ScanIndex + 18) - 21955361721024580L | (long)(4u * *(ushort*)(s.m_SourcePtr + s.m_ScanIndex + 22) - 276)) != 0)
					{
						s.ScanEatEndTag("TRANSMISSION-DEADLINE");
					}

					s.m_ScanIndex += 23;
					if (*(ushort*)(s.m_SourcePtr + s.m_ScanIndex) == 62)
					{
						s.m_ScanIndex += 1;
					}
					else
					{
						s.ScanEatContent();
					}
				}
			}

			// After the last child check, trailing blanks are skipped. Any element not matched by
			// the sequence above is left unread at the scan position.
			s.m_ScanDepth--;
			s.SkipBlankChars();
		}
		else
		{
			// With no content, only trailing whitespace is skipped before the instance is returned
			// with its attributes.
			s.SkipBlankChars();
		}
		return obj;
	}
	/// <summary>
	/// Creates an instance with every own field null. __FromXml__ starts each parse from such an
	/// instance.
	/// </summary>
	public BUS_MIRROR_CHANNEL_MAPPING_FLEXRAY()
	{
	}
}
