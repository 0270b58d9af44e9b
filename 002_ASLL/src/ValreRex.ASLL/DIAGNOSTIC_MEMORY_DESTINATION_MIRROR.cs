/*
 * Maps one DIAGNOSTIC-MEMORY-DESTINATION-MIRROR XML element to and from an object. The object
 * holds optional child values on top of the identity and naming fields it inherits from
 * ARIdentifiable. ToXml writes the opening tag with the S, T and UUID attributes, then each
 * non-null child in a fixed order. FromXml opens a scanner on a string and hands it to
 * __FromXmlBase, which reads the attributes in any order but the children only in that same fixed
 * order. It matches tag names by comparing UTF-16 code units straight from the scanner's buffer.
 * Nested child types are read and written through their own __FromXmlBase and ToXml, sharing one
 * scanner whose parse index, depth and tag stack each child block advances and then restores.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_DESTINATION_MIRROR;
using System;
using ValreRex.Xml.Helper;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace ValreRex.ASLL
{
/// <summary>Type of diagnostic memory destination</summary>
public class DIAGNOSTIC_MEMORY_DESTINATION_MIRROR : ARIdentifiable
{
  /// <remarks>optional</remarks>
	protected DIAGNOSTIC_MEMORY_DESTINATION_MIRRORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

  /// <remarks>optional</remarks>
	protected VARIATION_POINT m_VARIATION_POINT;

  /// <remarks>optional</remarks>
	protected POSITIVE_INTEGER m_DTC_STATUS_AVAILABILITY_MASK;
  /// <remarks>optional</remarks>
	protected DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM m_EVENT_DISPLACEMENT_STRATEGY;
  /// <remarks>optional</remarks>
	protected POSITIVE_INTEGER m_MAX_NUMBER_OF_EVENT_ENTRIES;
  /// <remarks>optional</remarks>
	protected DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM m_MEMORY_ENTRY_STORAGE_TRIGGER;
  /// <remarks>optional</remarks>
	protected DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION;

	/// <summary>
	/// Every child property is a plain pass-through to its field. Null means the element is left
	/// out by __ToXmlBase, and it stays null after __FromXmlBase when the element is absent. This
	/// one is written right after the inherited SHORT-NAME and before LONG-NAME.
	/// </summary>
	public DIAGNOSTIC_MEMORY_DESTINATION_MIRRORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
  {
		get { return m_SHORT_NAME_FRAGMENTS; }
		set { m_SHORT_NAME_FRAGMENTS = value; }
	}

	public VARIATION_POINT VARIATION_POINT
  {
		get { return m_VARIATION_POINT; }
		set { m_VARIATION_POINT = value; }
	}

	/// <summary>
	/// Shares the POSITIVE_INTEGER type with MAX_NUMBER_OF_EVENT_ENTRIES. Both are written with the
	/// type name "POSITIVE-INTEGER" and read through POSITIVE_INTEGER.__FromXmlBase.
	/// </summary>
	public POSITIVE_INTEGER DTC_STATUS_AVAILABILITY_MASK
  {
		get { return m_DTC_STATUS_AVAILABILITY_MASK; }
		set { m_DTC_STATUS_AVAILABILITY_MASK = value; }
	}

	/// <summary>
	/// Like the other child values, a null strategy means __ToXmlBase writes no
	/// EVENT-DISPLACEMENT-STRATEGY element at all.
	/// </summary>
	public DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM EVENT_DISPLACEMENT_STRATEGY
  {
		get { return m_EVENT_DISPLACEMENT_STRATEGY; }
		set { m_EVENT_DISPLACEMENT_STRATEGY = value; }
	}

	public POSITIVE_INTEGER MAX_NUMBER_OF_EVENT_ENTRIES
  {
		get { return m_MAX_NUMBER_OF_EVENT_ENTRIES; }
		set { m_MAX_NUMBER_OF_EVENT_ENTRIES = value; }
	}

	public DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM MEMORY_ENTRY_STORAGE_TRIGGER
  {
		get { return m_MEMORY_ENTRY_STORAGE_TRIGGER; }
		set { m_MEMORY_ENTRY_STORAGE_TRIGGER = value; }
	}

	public DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION
  {
		get { return m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION; }
		set { m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION = value; }
	}

	/// <summary>
	/// Converts the current class to XML. The given tag, type and with the given stringwriter
	/// </summary>
	/// <param name="sbXml">The sb<see cref="XmlStreamWriter"/></param>
	/// <param name="sTag">The tag<see cref="string"/></param>
	/// <param name="sType">The type<see cref="string"/></param>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
		// The same require call opens FromXml, so both directions go through it before touching
		// any XML.
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();

    // __ToXmlBase stops right after the closing tag, so the line break after this element comes
    // only from this public wrapper; a caller using __ToXmlBase directly gets no trailing CRLF.
    __ToXmlBase(sbXml, sTag, sType);
    sbXml.AppendLiteral('\r', '\n');
  }

	/// <summary>
	/// Inner method to convert our data to xml
	/// </summary>
	/// <param name="sbXml">The sb<see cref="XmlStreamWriter"/></param>
	/// <param name="sTag">The tag<see cref="string"/></param>
	/// <param name="sType">The type<see cref="string"/></param>
	internal void __ToXmlBase(XmlStreamWriter sbXml, string sTag, string sType)
  {
		// Estimates room for the opening tag and its attributes only, reserving eight units per
		// attribute character plus fixed slack. With the 36-character tag
		// DIAGNOSTIC-MEMORY-DESTINATION-MIRROR, S and T null and a 36-character UUID, the sum is
		// 5+36+5+0+5+0+8+288+36+12 = 395. Child elements are not counted here.
		Int32 nStringCapacity = 5 + sTag.Length +
			5 + (m_S != null ? m_S.Length * 8 : 0) +
			5 + (m_T != null ? m_T.Length * 8 : 0) +
			8 + (m_UUID != null ? m_UUID.Length * 8 : 0) +
			36 + 12;

		// The capacity is reserved before the '<' is appended, so the opening tag and attributes
		// are written into space already requested.
		sbXml.EnsureCapacity((UInt32)nStringCapacity);

    // Add opening tag
    sbXml.AppendLiteral('<');
    // The tag name is appended as a literal, not through AppendXmlAttribute, so the caller must
    // pass a usable element name.
    sbXml.AppendLiteral(sTag);

    // == Add this class attributes to XML item
    if (sType != "DIAGNOSTIC-MEMORY-DESTINATION-MIRROR") sbXml.AppendLiteral(" xsi:type=\"DIAGNOSTIC-MEMORY-DESTINATION-MIRROR\"");

    // Each attribute is written only when its inherited field is non-null, so an empty string
    // still produces S="". The names are literals, and only the values go through
    // AppendXmlAttribute.
    if (m_S != null)
    {
      sbXml.AppendLiteral(" S=\"");
      sbXml.AppendXmlAttribute(m_S);
      sbXml.AppendLiteral('"');
    }

    if (m_T != null)
    {
      sbXml.AppendLiteral(" T=\"");
      sbXml.AppendXmlAttribute(m_T);
      sbXml.AppendLiteral('"');
    }

    if (m_UUID != null)
    {
      sbXml.AppendLiteral(" UUID=\"");
      sbXml.AppendXmlAttribute(m_UUID);
      sbXml.AppendLiteral('"');
    }

    // The opening tag always ends with '>' and a line break, even when no child follows, so this
    // writer never emits a self-closing "/>". The reader still accepts both forms.
    sbXml.AppendLiteral('>', '\r', '\n');

		// == Add inner elements to our item
		if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

    // The child order here must match the order of the blocks in __FromXmlBase, because the reader
    // only tries each child at its own position. For example, writing SHORT-NAME-FRAGMENTS after
    // LONG-NAME would leave it unread.
    if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

    if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

    if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

    if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

    if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

    if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

    // ANNOTATIONS, like SHORT-NAME-FRAGMENTS above, goes through a ToXml overload that takes only
    // the tag and no type name.
    if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

    // From here on, the children are the ones declared in this class; the earlier ones use fields
    // inherited from ARIdentifiable.
    if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

    if (m_DTC_STATUS_AVAILABILITY_MASK != null) m_DTC_STATUS_AVAILABILITY_MASK.ToXml(sbXml, "DTC-STATUS-AVAILABILITY-MASK", "POSITIVE-INTEGER");

    if (m_EVENT_DISPLACEMENT_STRATEGY != null) m_EVENT_DISPLACEMENT_STRATEGY.ToXml(sbXml, "EVENT-DISPLACEMENT-STRATEGY", "DIAGNOSTIC-EVENT-DISPLACEMENT-STRATEGY-ENUM");

    if (m_MAX_NUMBER_OF_EVENT_ENTRIES != null) m_MAX_NUMBER_OF_EVENT_ENTRIES.ToXml(sbXml, "MAX-NUMBER-OF-EVENT-ENTRIES", "POSITIVE-INTEGER");

    if (m_MEMORY_ENTRY_STORAGE_TRIGGER != null) m_MEMORY_ENTRY_STORAGE_TRIGGER.ToXml(sbXml, "MEMORY-ENTRY-STORAGE-TRIGGER", "DIAGNOSTIC-MEMORY-ENTRY-STORAGE-TRIGGER-ENUM");

    if (m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION != null) m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION.ToXml(sbXml, "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION", "DIAGNOSTIC-TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION-ENUM");


    // Closes with the same sTag the opening tag used, whatever tag the caller chose.
    sbXml.AppendEndTag(sTag);
  }

	/// <summary>
	/// Converts the given XML string into the current class
	/// </summary>
	/// <param name="sXml">The sXml<see cref="string"/></param>
	/// <returns>The <see cref="DIAGNOSTIC_MEMORY_DESTINATION_MIRROR"/></returns>
	public static DIAGNOSTIC_MEMORY_DESTINATION_MIRROR FromXml(string sXml)
  {
		// Called before the scanner is built, matching ToXml.
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();

		// The scanner is created over the whole string with this element's tag name. The using
		// block disposes it once the object has been built or an exception leaves the block.
		using (XmlStreamReader xmlScanner = new XmlStreamReader(sXml, "DIAGNOSTIC-MEMORY-DESTINATION-MIRROR", false))
    {
      Boolean bScanEndTag;
			// The end-tag flag from __FromXmlBase is dropped here. No closing-tag check is made
			// for the root element, and nothing after this element is read.
			return __FromXmlBase(xmlScanner, out bScanEndTag);
    }
  }

	/// <summary>
	/// Inner method to convert XML to the current class
	/// </summary>
	/// <param name="s">The s<see cref="XmlStreamReader"/></param>
	/// <param name="bScanEndTag">The bScanEndTag<see cref="bool"/></param>
	/// <returns>The <see cref="DIAGNOSTIC_MEMORY_DESTINATION_MIRROR"/></returns>
	internal unsafe static DIAGNOSTIC_MEMORY_DESTINATION_MIRROR __FromXmlBase(XmlStreamReader s, out bool bScanEndTag)
  {
		// Starts with every field null. Only attributes and children actually found in the input
		// are assigned, so absent parts stay null.
		DIAGNOSTIC_MEMORY_DESTINATION_MIRROR obj = new DIAGNOSTIC_MEMORY_DESTINATION_MIRROR();

		// Track attributes already scanned
		bool bS = false;
		// One flag per known attribute lets a second occurrence of S, T or UUID be rejected
		// instead of silently overwriting the first.
		bool bT = false;
		bool bUUID = false;

		// The loop ends only at '>' or "/>", or when an exception is thrown. Any attribute it does
		// not recognise, such as the xsi:type that ToXml may write, is passed to SkipXmlAttribute
		// and scanning goes on.
		for (; ; )
    {
      // Scan white spaces
      s.SkipWhiteSpaces();
      // Five units cover the longest check in this loop, UUID=, which reads four letters plus '='.
      s.EnsureCapacity(5);

      // S=
      s.m_sAttributeName = "S";
			// Two UTF-16 units are read as one little-endian UInt32, so the first unit lands in
			// the low 16 bits. 'S' (0x0053) followed by the unit in the high half gives
			// 0x003D0053. An attribute named "ST" fails this test because its second unit is not
			// the one expected.
			if (*((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex))) == 0x003D0053 /*S=*/)
      {
				s.m_nParseIndex += 2;
				// The index has already moved past "S=" when the duplicate check throws, and the
				// error carries the scanner's current line.
				if (bS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_nLine);
				// ParseAttributeValue reads the value that follows the '='; the loop then
				// continues so attributes may come in any order.
				obj.m_S = s.ParseAttributeValue();
				bS = true;
        continue;
      }

      // T=
      s.m_sAttributeName = "T";
			// Same two-unit test as S=, with 'T' in the low half, so "T" alone matches only when
			// it is followed directly by '='.
			if (*((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex))) == 0x003D0054 /*T=*/)
      {
				s.m_nParseIndex += 2;
				if (bT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_nLine);
				obj.m_T = s.ParseAttributeValue();
				bT = true;
        continue;
      }

      // UUID=
      s.m_sAttributeName = "UUID";
			// The single-unit test on 'U' rejects most other attributes cheaply before the
			// eight-byte read of four units, and the '=' at offset 4 keeps longer names that start
			// with UUID from matching.
			if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x0055 /*U*/ &&
			    *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex))) == 0x0044004900550055 /*UUID*/ &&
			    *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 4)) == 0x003D /*=*/)
			{
				// 5 is the four letters of UUID plus the '='.
				s.m_nParseIndex += 5;
				if (bUUID) throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.m_nLine);
				obj.m_UUID = s.ParseAttributeValue();
				bUUID = true;
        continue;
      }

      // > or />
      if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003E /*>*/ ||
          (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x002F /*/*/ &&
           *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1)) == 0x003E /*>*/)) break;

      // Unknown attribute, skip to next valid one
			s.SkipXmlAttribute();
    }

		// The attribute name set before each check is reset to null once attribute scanning is
		// over.
		s.m_sAttributeName = null;

		// Signal we already scanned tag end
		bScanEndTag = true;

		// Skip to content, or continue ...
		if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003E /*>*/)
    {
			// Steps past '>' so the child scan starts on the element's content.
			s.m_nParseIndex++;
		}
		else
    {
			// Second chance for tag end
			bScanEndTag = s.ScanTagEnd();
		}

		// True means the opening tag ended with '>' and the children follow. When ScanTagEnd
		// returns false, only whitespace is skipped and the object comes back with attributes
		// alone. The same flag reaches the caller through bScanEndTag, which a parent then uses to
		// decide whether to check for "</tag".
		if (bScanEndTag)
    {
			// Continue scanning inner tags
			s.SkipWhiteSpaces(); s.m_asTags[++s.m_nDepth] = "SHORT-NAME";

  // Twelve units cover '<', the ten letters of SHORT-NAME and one more.
  s.EnsureCapacity(12);
  // SHORT-NAME is the only child whose absence throws (ExpectedTag, at the current line). Every
  // other block simply skips when its tag is not at the parse index.
  if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003C /*<*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1)) == 0x0053 /*S*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1))) == 0x0052004F00480053 /*SHOR*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 5))) == 0x0041004E002D0054 /*T-NA*/ &&
      *((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 9))) == 0x0045004D /*ME*/ &&
      s.CheckEncodingRange(11))
  {
    // 11 = '<' plus the 10 units of SHORT-NAME; the parse index now sits just after the tag name,
    // where IDENTIFIER reads its own attributes.
    s.m_nParseIndex += 11;
    // The child parser reports through bAlreadyScanned whether its content was opened with '>'.
    // Only then does a closing tag remain for this block to check.
    obj.m_SHORT_NAME = IDENTIFIER.__FromXmlBase(s, out bool bAlreadyScanned);
    if (bAlreadyScanned == true)
    {
      // Thirteen units cover "</", the ten letters of the name and the final '>'.
      s.EnsureCapacity(13);

      // %/SHORT-NAME>%
      if (*((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex))) != 0x002F003C /*</*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 2))) != 0x0052004F00480053 /*SHOR*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 6))) != 0x0041004E002D0054 /*T-NA*/ ||
          *((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 10))) != 0x0045004D /*ME*/) s.__ThrowTag("SHORT-NAME");

      // 12 = "</" plus the 10 letters. A '>' right after the name is stepped over; anything else
      // is left to SkipToTagEnd.
      s.m_nParseIndex += 12;
      if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003E /*>*/) s.m_nParseIndex++;
      else s.SkipToTagEnd();
    }
  }
  else throw new XmlScanException(Error.ExpectedTag, "SHORT-NAME", s.m_nLine);
			// Pops the SHORT-NAME entry pushed before the block, so every child block leaves
			// m_nDepth where it found it.
			s.m_nDepth--;
			// Each optional block first pushes its own tag name onto m_asTags at the next depth,
			// then pops it after the block.
			s.SkipWhiteSpaces(); s.m_asTags[++s.m_nDepth] = "SHORT-NAME-FRAGMENTS";

  // 22 = '<' plus the 20 units of SHORT-NAME-FRAGMENTS plus one.
  s.EnsureCapacity(22);
  if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003C /*<*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1)) == 0x0053 /*S*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1))) == 0x0052004F00480053 /*SHOR*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 5))) == 0x0041004E002D0054 /*T-NA*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 9))) == 0x0046002D0045004D /*ME-F*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 13))) == 0x004D004700410052 /*RAGM*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 17))) == 0x00530054004E0045 /*ENTS*/ &&
      s.CheckEncodingRange(21))
  {
    // 21 = '<' plus 20 units; the closing check below advances 22 for "</" plus 20.
    s.m_nParseIndex += 21;
    // Uses the nested type named after this class rather than a shared type; with no else branch,
    // a missing element leaves the field null.
    obj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_MEMORY_DESTINATION_MIRRORSHORT_NAME_FRAGMENTS.__FromXmlBase(s, out bool bAlreadyScanned);
    if (bAlreadyScanned == true)
    {
      s.EnsureCapacity(23);

      // %/SHORT-NAME-FRAGMENTS>%
      if (*((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex))) != 0x002F003C /*</*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 2))) != 0x0052004F00480053 /*SHOR*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 6))) != 0x0041004E002D0054 /*T-NA*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 10))) != 0x0046002D0045004D /*ME-F*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 14))) != 0x004D004700410052 /*RAGM*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 18))) != 0x00530054004E0045 /*ENTS*/) s.__ThrowTag("SHORT-NAME-FRAGMENTS");

      s.m_nParseIndex += 22;
      if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003E /*>*/) s.m_nParseIndex++;
      else s.SkipToTagEnd();
    }
  }
  // If SHORT-NAME-FRAGMENTS was not at the parse index, nothing was consumed and the next block
  // tests the same position.
  s.m_nDepth--;
			s.SkipWhiteSpaces(); s.m_asTags[++s.m_nDepth] = "LONG-NAME";

  // LONG-NAME has 9 units: the opening match advances 10 and the closing match 11, with capacities
  // one above each.
  s.EnsureCapacity(11);
  if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003C /*<*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1)) == 0x004C /*L*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1))) == 0x0047004E004F004C /*LONG*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 5))) == 0x004D0041004E002D /*-NAM*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 9)) == 0x0045 /*E*/ &&
      s.CheckEncodingRange(10))
  {
    s.m_nParseIndex += 10;
    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXmlBase(s, out bool bAlreadyScanned);
    if (bAlreadyScanned == true)
    {
      s.EnsureCapacity(12);

      // %/LONG-NAME>%
      if (*((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex))) != 0x002F003C /*</*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 2))) != 0x0047004E004F004C /*LONG*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 6))) != 0x004D0041004E002D /*-NAM*/ ||
          *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 10)) != 0x0045 /*E*/) s.__ThrowTag("LONG-NAME");

      s.m_nParseIndex += 11;
      if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003E /*>*/) s.m_nParseIndex++;
      else s.SkipToTagEnd();
    }
  }
  s.m_nDepth--;
			s.SkipWhiteSpaces(); s.m_asTags[++s.m_nDepth] = "DESC";

  // DESC has 4 units, so the advances are 5 and 6 and the capacities 6 and 7.
  s.EnsureCapacity(6);
  if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003C /*<*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1)) == 0x0044 /*D*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1))) == 0x0043005300450044 /*DESC*/ &&
      s.CheckEncodingRange(5))
  {
    s.m_nParseIndex += 5;
    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXmlBase(s, out bool bAlreadyScanned);
    if (bAlreadyScanned == true)
    {
      s.EnsureCapacity(7);

      // %/DESC>%
      if (*((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex))) != 0x002F003C /*</*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 2))) != 0x0043005300450044 /*DESC*/) s.__ThrowTag("DESC");

      s.m_nParseIndex += 6;
      if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003E /*>*/) s.m_nParseIndex++;
      else s.SkipToTagEnd();
    }
  }
  s.m_nDepth--;
			s.SkipWhiteSpaces(); s.m_asTags[++s.m_nDepth] = "CATEGORY";

  // CATEGORY has 8 units, giving advances of 9 and 10.
  s.EnsureCapacity(10);
  if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003C /*<*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1)) == 0x0043 /*C*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1))) == 0x0045005400410043 /*CATE*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 5))) == 0x00590052004F0047 /*GORY*/ &&
      s.CheckEncodingRange(9))
  {
    s.m_nParseIndex += 9;
    obj.m_CATEGORY = CATEGORY_STRING.__FromXmlBase(s, out bool bAlreadyScanned);
    if (bAlreadyScanned == true)
    {
      s.EnsureCapacity(11);

      // %/CATEGORY>%
      if (*((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex))) != 0x002F003C /*</*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 2))) != 0x0045005400410043 /*CATE*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 6))) != 0x00590052004F0047 /*GORY*/) s.__ThrowTag("CATEGORY");

      s.m_nParseIndex += 10;
      if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003E /*>*/) s.m_nParseIndex++;
      else s.SkipToTagEnd();
    }
  }
  s.m_nDepth--;
			s.SkipWhiteSpaces(); s.m_asTags[++s.m_nDepth] = "ADMIN-DATA";

  // ADMIN-DATA has 10 units, giving advances of 11 and 12.
  s.EnsureCapacity(12);
  if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003C /*<*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1)) == 0x0041 /*A*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1))) == 0x0049004D00440041 /*ADMI*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 5))) == 0x00410044002D004E /*N-DA*/ &&
      *((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 9))) == 0x00410054 /*TA*/ &&
      s.CheckEncodingRange(11))
  {
    s.m_nParseIndex += 11;
    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__FromXmlBase(s, out bool bAlreadyScanned);
    if (bAlreadyScanned == true)
    {
      s.EnsureCapacity(13);

      // %/ADMIN-DATA>%
      if (*((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex))) != 0x002F003C /*</*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 2))) != 0x0049004D00440041 /*ADMI*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 6))) != 0x00410044002D004E /*N-DA*/ ||
          *((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 10))) != 0x00410054 /*TA*/) s.__ThrowTag("ADMIN-DATA");

      s.m_nParseIndex += 12;
      if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003E /*>*/) s.m_nParseIndex++;
      else s.SkipToTagEnd();
    }
  }
  s.m_nDepth--;
			s.SkipWhiteSpaces(); s.m_asTags[++s.m_nDepth] = "INTRODUCTION";

  // INTRODUCTION has 12 units, giving advances of 13 and 14.
  s.EnsureCapacity(14);
  if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003C /*<*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1)) == 0x0049 /*I*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1))) == 0x00520054004E0049 /*INTR*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 5))) == 0x004300550044004F /*ODUC*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 9))) == 0x004E004F00490054 /*TION*/ &&
      s.CheckEncodingRange(13))
  {
    s.m_nParseIndex += 13;
    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.__FromXmlBase(s, out bool bAlreadyScanned);
    if (bAlreadyScanned == true)
    {
      s.EnsureCapacity(15);

      // %/INTRODUCTION>%
      if (*((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex))) != 0x002F003C /*</*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 2))) != 0x00520054004E0049 /*INTR*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 6))) != 0x004300550044004F /*ODUC*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 10))) != 0x004E004F00490054 /*TION*/) s.__ThrowTag("INTRODUCTION");

      s.m_nParseIndex += 14;
      if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003E /*>*/) s.m_nParseIndex++;
      else s.SkipToTagEnd();
    }
  }
  s.m_nDepth--;
			s.SkipWhiteSpaces(); s.m_asTags[++s.m_nDepth] = "ANNOTATIONS";

  // ANNOTATIONS has 11 units, giving advances of 12 and 13. Its final S is compared on its own
  // after the ON pair.
  s.EnsureCapacity(13);
  if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003C /*<*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1)) == 0x0041 /*A*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1))) == 0x004F004E004E0041 /*ANNO*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 5))) == 0x0049005400410054 /*TATI*/ &&
      *((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 9))) == 0x004E004F /*ON*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 11)) == 0x0053 /*S*/ &&
      s.CheckEncodingRange(12))
  {
    s.m_nParseIndex += 12;
    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__FromXmlBase(s, out bool bAlreadyScanned);
    if (bAlreadyScanned == true)
    {
      s.EnsureCapacity(14);

      // %/ANNOTATIONS>%
      if (*((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex))) != 0x002F003C /*</*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 2))) != 0x004F004E004E0041 /*ANNO*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 6))) != 0x0049005400410054 /*TATI*/ ||
          *((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 10))) != 0x004E004F /*ON*/ ||
          *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 12)) != 0x0053 /*S*/) s.__ThrowTag("ANNOTATIONS");

      s.m_nParseIndex += 13;
      if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003E /*>*/) s.m_nParseIndex++;
      else s.SkipToTagEnd();
    }
  }
  s.m_nDepth--;
			s.SkipWhiteSpaces(); s.m_asTags[++s.m_nDepth] = "VARIATION-POINT";

  // VARIATION-POINT has 15 units, giving advances of 16 and 17.
  s.EnsureCapacity(17);
  if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003C /*<*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1)) == 0x0056 /*V*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1))) == 0x0049005200410056 /*VARI*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 5))) == 0x004F004900540041 /*ATIO*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 9))) == 0x004F0050002D004E /*N-PO*/ &&
      *((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 13))) == 0x004E0049 /*IN*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 15)) == 0x0054 /*T*/ &&
      s.CheckEncodingRange(16))
  {
    s.m_nParseIndex += 16;
    // The type is written with its namespace because, inside this class, the bare name
    // VARIATION_POINT refers to the property of that name.
    obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__FromXmlBase(s, out bool bAlreadyScanned);
    if (bAlreadyScanned == true)
    {
      s.EnsureCapacity(18);

      // %/VARIATION-POINT>%
      if (*((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex))) != 0x002F003C /*</*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 2))) != 0x0049005200410056 /*VARI*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 6))) != 0x004F004900540041 /*ATIO*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 10))) != 0x004F0050002D004E /*N-PO*/ ||
          *((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 14))) != 0x004E0049 /*IN*/ ||
          *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 16)) != 0x0054 /*T*/) s.__ThrowTag("VARIATION-POINT");

      s.m_nParseIndex += 17;
      if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003E /*>*/) s.m_nParseIndex++;
      else s.SkipToTagEnd();
    }
  }
  s.m_nDepth--;
			s.SkipWhiteSpaces(); s.m_asTags[++s.m_nDepth] = "DTC-STATUS-AVAILABILITY-MASK";

  // DTC-STATUS-AVAILABILITY-MASK has 28 units, read as seven four-unit groups, giving advances of
  // 29 and 30.
  s.EnsureCapacity(30);
  if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003C /*<*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1)) == 0x0044 /*D*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1))) == 0x002D004300540044 /*DTC-*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 5))) == 0x0054004100540053 /*STAT*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 9))) == 0x0041002D00530055 /*US-A*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 13))) == 0x004C004900410056 /*VAIL*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 17))) == 0x004C004900420041 /*ABIL*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 21))) == 0x002D005900540049 /*ITY-*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 25))) == 0x004B00530041004D /*MASK*/ &&
      s.CheckEncodingRange(29))
  {
    s.m_nParseIndex += 29;
    // Read through the same POSITIVE_INTEGER parser as MAX-NUMBER-OF-EVENT-ENTRIES further down.
    obj.m_DTC_STATUS_AVAILABILITY_MASK = POSITIVE_INTEGER.__FromXmlBase(s, out bool bAlreadyScanned);
    if (bAlreadyScanned == true)
    {
      s.EnsureCapacity(31);

      // %/DTC-STATUS-AVAILABILITY-MASK>%
      if (*((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex))) != 0x002F003C /*</*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 2))) != 0x002D004300540044 /*DTC-*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 6))) != 0x0054004100540053 /*STAT*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 10))) != 0x0041002D00530055 /*US-A*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 14))) != 0x004C004900410056 /*VAIL*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 18))) != 0x004C004900420041 /*ABIL*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 22))) != 0x002D005900540049 /*ITY-*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 26))) != 0x004B00530041004D /*MASK*/) s.__ThrowTag("DTC-STATUS-AVAILABILITY-MASK");

      s.m_nParseIndex += 30;
      if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003E /*>*/) s.m_nParseIndex++;
      else s.SkipToTagEnd();
    }
  }
  s.m_nDepth--;
			s.SkipWhiteSpaces(); s.m_asTags[++s.m_nDepth] = "EVENT-DISPLACEMENT-STRATEGY";

  // EVENT-DISPLACEMENT-STRATEGY has 27 units (six groups of four, one pair and one single), giving
  // advances of 28 and 29.
  s.EnsureCapacity(29);
  if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003C /*<*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1)) == 0x0045 /*E*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1))) == 0x004E004500560045 /*EVEN*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 5))) == 0x00490044002D0054 /*T-DI*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 9))) == 0x0041004C00500053 /*SPLA*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 13))) == 0x0045004D00450043 /*CEME*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 17))) == 0x0053002D0054004E /*NT-S*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 21))) == 0x0054004100520054 /*TRAT*/ &&
      *((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 25))) == 0x00470045 /*EG*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 27)) == 0x0059 /*Y*/ &&
      s.CheckEncodingRange(28))
  {
    s.m_nParseIndex += 28;
    obj.m_EVENT_DISPLACEMENT_STRATEGY = DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM.__FromXmlBase(s, out bool bAlreadyScanned);
    if (bAlreadyScanned == true)
    {
      s.EnsureCapacity(30);

      // %/EVENT-DISPLACEMENT-STRATEGY>%
      if (*((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex))) != 0x002F003C /*</*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 2))) != 0x004E004500560045 /*EVEN*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 6))) != 0x00490044002D0054 /*T-DI*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 10))) != 0x0041004C00500053 /*SPLA*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 14))) != 0x0045004D00450043 /*CEME*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 18))) != 0x0053002D0054004E /*NT-S*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 22))) != 0x0054004100520054 /*TRAT*/ ||
          *((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 26))) != 0x00470045 /*EG*/ ||
          *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 28)) != 0x0059 /*Y*/) s.__ThrowTag("EVENT-DISPLACEMENT-STRATEGY");

      s.m_nParseIndex += 29;
      if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003E /*>*/) s.m_nParseIndex++;
      else s.SkipToTagEnd();
    }
  }
  s.m_nDepth--;
			s.SkipWhiteSpaces(); s.m_asTags[++s.m_nDepth] = "MAX-NUMBER-OF-EVENT-ENTRIES";

  // MAX-NUMBER-OF-EVENT-ENTRIES is also 27 units long, so its offsets and advances match the block
  // above.
  s.EnsureCapacity(29);
  if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003C /*<*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1)) == 0x004D /*M*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1))) == 0x002D00580041004D /*MAX-*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 5))) == 0x0042004D0055004E /*NUMB*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 9))) == 0x004F002D00520045 /*ER-O*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 13))) == 0x00560045002D0046 /*F-EV*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 17))) == 0x002D0054004E0045 /*ENT-*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 21))) == 0x00520054004E0045 /*ENTR*/ &&
      *((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 25))) == 0x00450049 /*IE*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 27)) == 0x0053 /*S*/ &&
      s.CheckEncodingRange(28))
  {
    s.m_nParseIndex += 28;
    obj.m_MAX_NUMBER_OF_EVENT_ENTRIES = POSITIVE_INTEGER.__FromXmlBase(s, out bool bAlreadyScanned);
    if (bAlreadyScanned == true)
    {
      s.EnsureCapacity(30);

      // %/MAX-NUMBER-OF-EVENT-ENTRIES>%
      if (*((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex))) != 0x002F003C /*</*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 2))) != 0x002D00580041004D /*MAX-*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 6))) != 0x0042004D0055004E /*NUMB*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 10))) != 0x004F002D00520045 /*ER-O*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 14))) != 0x00560045002D0046 /*F-EV*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 18))) != 0x002D0054004E0045 /*ENT-*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 22))) != 0x00520054004E0045 /*ENTR*/ ||
          *((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 26))) != 0x00450049 /*IE*/ ||
          *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 28)) != 0x0053 /*S*/) s.__ThrowTag("MAX-NUMBER-OF-EVENT-ENTRIES");

      s.m_nParseIndex += 29;
      if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003E /*>*/) s.m_nParseIndex++;
      else s.SkipToTagEnd();
    }
  }
  s.m_nDepth--;
			s.SkipWhiteSpaces(); s.m_asTags[++s.m_nDepth] = "MEMORY-ENTRY-STORAGE-TRIGGER";

  // MEMORY-ENTRY-STORAGE-TRIGGER has 28 units, giving advances of 29 and 30.
  s.EnsureCapacity(30);
  if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003C /*<*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1)) == 0x004D /*M*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1))) == 0x004F004D0045004D /*MEMO*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 5))) == 0x0045002D00590052 /*RY-E*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 9))) == 0x005900520054004E /*NTRY*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 13))) == 0x004F00540053002D /*-STO*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 17))) == 0x0045004700410052 /*RAGE*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 21))) == 0x004900520054002D /*-TRI*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 25))) == 0x0052004500470047 /*GGER*/ &&
      s.CheckEncodingRange(29))
  {
    s.m_nParseIndex += 29;
    obj.m_MEMORY_ENTRY_STORAGE_TRIGGER = DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM.__FromXmlBase(s, out bool bAlreadyScanned);
    if (bAlreadyScanned == true)
    {
      s.EnsureCapacity(31);

      // %/MEMORY-ENTRY-STORAGE-TRIGGER>%
      if (*((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex))) != 0x002F003C /*</*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 2))) != 0x004F004D0045004D /*MEMO*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 6))) != 0x0045002D00590052 /*RY-E*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 10))) != 0x005900520054004E /*NTRY*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 14))) != 0x004F00540053002D /*-STO*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 18))) != 0x0045004700410052 /*RAGE*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 22))) != 0x004900520054002D /*-TRI*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 26))) != 0x0052004500470047 /*GGER*/) s.__ThrowTag("MEMORY-ENTRY-STORAGE-TRIGGER");

      s.m_nParseIndex += 30;
      if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003E /*>*/) s.m_nParseIndex++;
      else s.SkipToTagEnd();
    }
  }
  s.m_nDepth--;
			s.SkipWhiteSpaces(); s.m_asTags[++s.m_nDepth] = "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION";

  // TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION is the longest tag, at 38 units. The opening match
  // advances 39 and the closing match 40, with capacities of 40 and 41.
  s.EnsureCapacity(40);
  if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003C /*<*/ &&
      *((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1)) == 0x0054 /*T*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 1))) == 0x0045005000590054 /*TYPE*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 5))) == 0x002D0046004F002D /*-OF-*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 9))) == 0x0045004500520046 /*FREE*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 13))) == 0x0046002D0045005A /*ZE-F*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 17))) == 0x0045004D00410052 /*RAME*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 21))) == 0x004300450052002D /*-REC*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 25))) == 0x002D00440052004F /*ORD-*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 29))) == 0x0045004D0055004E /*NUME*/ &&
      *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 33))) == 0x0049005400410052 /*RATI*/ &&
      *((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 37))) == 0x004E004F /*ON*/ &&
      s.CheckEncodingRange(39))
  {
    // After this last child block, an element that is unknown or out of order has not been
    // consumed by any block, and the parse index is left on it.
    s.m_nParseIndex += 39;
    obj.m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION = DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM.__FromXmlBase(s, out bool bAlreadyScanned);
    if (bAlreadyScanned == true)
    {
      s.EnsureCapacity(41);

      // %/TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION>%
      if (*((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex))) != 0x002F003C /*</*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 2))) != 0x0045005000590054 /*TYPE*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 6))) != 0x002D0046004F002D /*-OF-*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 10))) != 0x0045004500520046 /*FREE*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 14))) != 0x0046002D0045005A /*ZE-F*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 18))) != 0x0045004D00410052 /*RAME*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 22))) != 0x004300450052002D /*-REC*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 26))) != 0x002D00440052004F /*ORD-*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 30))) != 0x0045004D0055004E /*NUME*/ ||
          *((UInt64*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 34))) != 0x0049005400410052 /*RATI*/ ||
          *((UInt32*)((UInt16*)s.m_psSrc + (s.m_nParseIndex + 38))) != 0x004E004F /*ON*/) s.__ThrowTag("TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION");

      s.m_nParseIndex += 40;
      if (*((UInt16*)s.m_psSrc + (s.m_nParseIndex)) == 0x003E /*>*/) s.m_nParseIndex++;
      else s.SkipToTagEnd();
    }
  }
  // Pops the last pushed tag, returning m_nDepth to its value on entry to the child section.
  s.m_nDepth--;
			// Leaves the index on the next markup, which the parent is expected to match as this
			// element's closing tag when bScanEndTag is true.
			s.SkipWhiteSpaces();
		}
		else s.SkipWhiteSpaces();
			// Reached both after the child section and after an element that ended without '>'.
			// Fields for anything not found stay null.
			return obj;
	}
}

}
