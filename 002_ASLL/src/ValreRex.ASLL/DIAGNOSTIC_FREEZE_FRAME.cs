/*
 * Converts the DIAGNOSTIC-FREEZE-FRAME XML element to and from an object that holds six optional
 * child fields of its own plus the name, description and attribute fields it inherits from
 * ARIdentifiable. ToXml writes the start tag with the S, T and UUID attributes, then each non-null
 * child through that child's own ToXml in a fixed order, then the end tag. FromXml opens an
 * XmlStreamScanner on a string and hands it to STATIC_ScanTo. STATIC_ScanTo reads the attributes
 * in any order, then the child elements strictly in the same fixed order, calling each child
 * type's STATIC_ScanTo and checking its closing tag. Both public entry points call
 * Startup.DoClassInit first, and every scanning step advances the scanner's shared buffer position
 * and nesting depth.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FREEZE_FRAME;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// XML serializable/deserializable class <c>DIAGNOSTIC_FREEZE_FRAME</c>
	/// <para>XML tag: <c>DIAGNOSTIC-FREEZE-FRAME</c></para>
	/// <list type="bullet">
	/// <item>DOCUMENTATION: <para>DOCUMENTATION_TYPE</para>
	/// <para>The AUTOSAR DIAGNOSTIC-FREEZE-FRAME element. This is used to describe a saved set of information that is logged together with a DTC.</para>
	/// 
	/// </item>
	/// </list>
	/// <para>Parent element: </para>
	/// <list type="bullet">
	/// <item><c><see cref="ValreRex.ASLL.DIAGNOSTIC_FREEZE_FRAMES">DIAGNOSTIC_FREEZE_FRAMES</see></c> <c>DIAGNOSTIC-FREEZE-FRAME</c></item>
	/// </list>
	/// </summary>
	public class DIAGNOSTIC_FREEZE_FRAME : ARIdentifiable
	{
		/// <summary>
		/// Subelement <c>SHORT-NAME-FRAGMENTS</c>
		/// <para>XML Serializable/Deserializable class <see cref="DIAGNOSTIC_FREEZE_FRAMESHORT_NAME_FRAGMENTS">DIAGNOSTIC_FREEZE_FRAMESHORT_NAME_FRAGMENTS</see></para>
		/// <para>Cardinality: 0..1</para>
		/// 
		/// </summary>
		protected DIAGNOSTIC_FREEZE_FRAMESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Subelement <c>VARIATION-POINT</c>
		/// <para>XML Serializable/Deserializable class <see cref="VARIATION_POINT">VARIATION_POINT</see></para>
		/// <para>Cardinality: 0..1</para>
		/// <para>DOCUMENTATION: </para>
		/// <para>DOCUMENTATION_TYPE</para>
		/// <para>Definition of the variation point condition to allow variation in systems.</para>
		/// 
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// Subelement <c>CUSTOM-TRIGGER</c>
		/// <para>XML Serializable/Deserializable class <see cref="STRING">STRING</see></para>
		/// <para>Cardinality: 0..1</para>
		/// <para>DOCUMENTATION: </para>
		/// <para>DOCUMENTATION_TYPE</para>
		/// <para>Customized event trigger for freeze frames</para>
		/// 
		/// </summary>
		protected STRING m_CUSTOM_TRIGGER;

		/// <summary>
		/// Subelement <c>RECORD-NUMBER</c>
		/// <para>XML Serializable/Deserializable class <see cref="POSITIVE_INTEGER_VALUE_VARIATION_POINT">POSITIVE_INTEGER_VALUE_VARIATION_POINT</see></para>
		/// <para>Cardinality: 0..1</para>
		/// <para>DOCUMENTATION: </para>
		/// <para>DOCUMENTATION_TYPE</para>
		/// <para>Unique number used in referencing the freeze frame.</para>
		/// 
		/// </summary>
		protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_RECORD_NUMBER;

		/// <summary>
		/// Subelement <c>TRIGGER</c>
		/// <para>XML Serializable/Deserializable class <see cref="DIAGNOSTIC_RECORD_TRIGGER_ENUM">DIAGNOSTIC_RECORD_TRIGGER_ENUM</see></para>
		/// <para>Cardinality: 0..1</para>
		/// <para>DOCUMENTATION: </para>
		/// <para>DOCUMENTATION_TYPE</para>
		/// <para>This references all freeze frames that contain this DTC.</para>
		/// 
		/// </summary>
		protected DIAGNOSTIC_RECORD_TRIGGER_ENUM m_TRIGGER;

		/// <summary>
		/// Subelement <c>UPDATE</c>
		/// <para>XML Serializable/Deserializable class <see cref="BOOLEAN">BOOLEAN</see></para>
		/// <para>Cardinality: 0..1</para>
		/// <para>DOCUMENTATION: </para>
		/// <para>DOCUMENTATION_TYPE</para>
		/// <para>Flag to define whether the freeze frame record is overwritten with a new record or rejected when a new record is stored.</para>
		/// 
		/// </summary>
		protected ValreRex.ASLL.BOOLEAN m_UPDATE;

		/// <summary>
		/// Get/Set subelement <c>SHORT-NAME-FRAGMENTS</c>
		/// </summary>
		public DIAGNOSTIC_FREEZE_FRAMESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }

		/// <summary>
		/// Get/Set subelement <c>VARIATION-POINT</c>
		/// </summary>
		public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }

		/// <summary>
		/// Get/Set subelement <c>CUSTOM-TRIGGER</c>
		/// </summary>
		public STRING CUSTOM_TRIGGER { get => m_CUSTOM_TRIGGER; set => m_CUSTOM_TRIGGER = value; }

		/// <summary>
		/// Get/Set subelement <c>RECORD-NUMBER</c>
		/// </summary>
		public POSITIVE_INTEGER_VALUE_VARIATION_POINT RECORD_NUMBER { get => m_RECORD_NUMBER; set => m_RECORD_NUMBER = value; }

		/// <summary>
		/// Get/Set subelement <c>TRIGGER</c>
		/// </summary>
		public DIAGNOSTIC_RECORD_TRIGGER_ENUM TRIGGER { get => m_TRIGGER; set => m_TRIGGER = value; }

		/// <summary>
		/// Get/Set subelement <c>UPDATE</c>
		/// </summary>
		public ValreRex.ASLL.BOOLEAN UPDATE { get => m_UPDATE; set => m_UPDATE = value; }
		/// <summary>
		/// Serializes instance <c>DIAGNOSTIC_FREEZE_FRAME</c> on an <c>XmlStreamWriter</c>
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Class initialisation runs before any writing, so this public entry point is safe to
			// call first; STATIC_ToXml skips this call and is reached from here or from a parent's
			// writer.
			ValreRex.ASLL.Startup.DoClassInit();
			// sType is passed through so STATIC_ToXml can decide whether an xsi:type attribute is
			// needed.
			STATIC_ToXml(sbXml, sTag, sType);
			// Only the top-level call adds a line break after the end tag; STATIC_ToXml itself
			// ends at EndTag.
			sbXml.Write('\r', '\n');
		}
		/// <summary>
		/// Writes this element as sTag, with its attributes and children; sType is the type name
		/// the caller expects at this position.
		/// </summary>
		internal void STATIC_ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed reserve for the markup around the tag name and attributes: 5 + 5 + 5 + 8 + 23
			// = 46 characters.
			const int cchNumArgsEstimate = 5 + 5 + 5 + 8 + 23;
			// Extra slack for the closing characters of the start tag.
			const int cchCharsEstimate = 12;

			// calculate an approximate(!) maximum length of data to be serialized and reserve according buffer space
			int cchLength =
				cchNumArgsEstimate + sTag.Length +
				(null == m_S ? 0 : m_S.Length * 8) +
				(null == m_T ? 0 : m_T.Length * 8) +
				(null == m_UUID ? 0 : m_UUID.Length * 8) +
				cchCharsEstimate;

			// Reserves the estimate in one call before the writes below. For example, with sTag
			// "DIAGNOSTIC-FREEZE-FRAME" (23 characters) and no S, T or UUID attributes, the
			// estimate is 46 + 23 + 0 + 12 = 81 characters. Each attribute value that is present
			// adds 8 characters per character of its length. Child elements are not part of this
			// estimate; each child's own ToXml handles its own writing.
			sbXml.EnsureBufferSpace((uint)cchLength); 

			// begin the tag and add the attributes
			sbXml.Write('<');
			sbXml.Write(sTag);
			// When the element is written where a different type name is expected, an xsi:type
			// attribute records the actual type so it can be identified again on reading. When
			// sType already equals this element's type name, the attribute is left out.
			if ("DIAGNOSTIC-FREEZE-FRAME" != sType)
			{
				sbXml.Write(" xsi:type=\"DIAGNOSTIC-FREEZE-FRAME\"");
			}
			// The attributes are inherited fields and are written only when non-null. Their values
			// go through WriteEscaped, so characters that are special in XML do not break the
			// attribute's quoting.
			if (null != m_S)
			{
				sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('"');
			}
			if (null != m_T)
			{
				sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('"');
			}
			if (null != m_UUID)
			{
				sbXml.Write(" UUID=\""); sbXml.WriteEscaped(m_UUID); sbXml.Write('"');
			}
			// Closes the start tag and begins a new line. The element is always written in
			// open/close form, never as a self-closing tag, even when it has no children.
			sbXml.Write('>', '\r', '\n');

			// Children are written in the same order that STATIC_ScanTo expects them. Because the
			// scanner only accepts this sequence, reordering these blocks would produce output it
			// cannot read back.
			if (null != m_SHORT_NAME)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// Unlike the other children, this call takes no type name argument.
			if (null != m_SHORT_NAME_FRAGMENTS)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (null != m_LONG_NAME)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (null != m_DESC)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (null != m_CATEGORY)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (null != m_ADMIN_DATA)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (null != m_INTRODUCTION)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (null != m_ANNOTATIONS)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			// The fields from here on are this class's own; the children written above come from
			// the base class.
			if (null != m_VARIATION_POINT)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (null != m_CUSTOM_TRIGGER)
			{
				m_CUSTOM_TRIGGER.ToXml(sbXml, "CUSTOM-TRIGGER", "STRING");
			}
			if (null != m_RECORD_NUMBER)
			{
				m_RECORD_NUMBER.ToXml(sbXml, "RECORD-NUMBER", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
			}
			if (null != m_TRIGGER)
			{
				m_TRIGGER.ToXml(sbXml, "TRIGGER", "DIAGNOSTIC-RECORD-TRIGGER-ENUM");
			}
			if (null != m_UPDATE)
			{
				m_UPDATE.ToXml(sbXml, "UPDATE", "BOOLEAN");
			}

			// Writes the closing tag that matches the sTag used to open the element.
			sbXml.EndTag(sTag);
		}

		/// <summary>
		/// <para>Deserializes instances <c>DIAGNOSTIC_FREEZE_FRAME</c> from a string <c>sXml</c>.</para>
		/// <para>The string must represent a valid serialized <c>DIAGNOSTIC_FREEZE_FRAME</c> i.e. it must begin with
		/// an XML tag <c>DIAGNOSTIC-FREEZE-FRAME</c></para>
		/// </summary>
		public static DIAGNOSTIC_FREEZE_FRAME FromXml(string sXml)
		{
			// Runs class initialisation before scanning, as ToXml does before writing.
			ValreRex.ASLL.Startup.DoClassInit();
			// The scanner is built on the input string and the expected root tag name. The using
			// block disposes it even when scanning throws.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-FREEZE-FRAME", false))
			{
				bool bScanEndTag;
				// The end-tag flag is produced by the scan but is not checked in this method.
				DIAGNOSTIC_FREEZE_FRAME out0 = ValreRex.ASLL.DIAGNOSTIC_FREEZE_FRAME.STATIC_ScanTo(s, out bScanEndTag);
				return out0;
			}
		}

		/// <summary>
		/// Builds an instance from the scanner's current position, which must lie just after the
		/// tag name of the start tag. On return, bScanEndTag tells the caller whether a closing tag
		/// is still expected. The caller then consumes and verifies that closing tag, as this
		/// method does for each of its own children below. The method reads raw 16-bit characters
		/// through pointers, so the buffer must hold enough data for each read; EnsureBufferSpace
		/// is called before each group of reads for that reason.
		/// </summary>
		internal unsafe static ValreRex.ASLL.DIAGNOSTIC_FREEZE_FRAME STATIC_ScanTo(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// create the instance 
			ValreRex.ASLL.DIAGNOSTIC_FREEZE_FRAME created = new ValreRex.ASLL.DIAGNOSTIC_FREEZE_FRAME();
			// One flag per attribute, used to reject an attribute that appears twice in the same
			// start tag.
			bool bNotSeenThisSubElement_S = true;
			bool bNotSeenThisSubElement_T = true;
			bool bNotSeenThisSubElement_UUID = true;

			// scan the attributes of <DIAGNOSTIC-FREEZE-FRAME> putting values in the class
			while (true)
			{
				// Attributes may be separated by any amount of whitespace, so it is skipped before
				// each probe.
				s.SkipWhitespace();
				// check that we are on a defined attribute name
				s.EnsureBufferSpace(5);
				// The scanner is told which attribute is being probed before each comparison; the
				// field is cleared to null once the start tag has been read.
				s.sEndTagCheck = "S";
				// Reads two characters as one 32-bit value, with the first character in the low
				// half and the second in the high half. For example, with the input S="x" the
				// value matches, the index moves 2 characters to the opening quote, and
				// ScanAttribute reads the value from there.
				if (*((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == 'S' + ('=' << 16)) { // S=
					s.iIndexInBuffer += 2;
					// A second S attribute in the same tag raises MultipleElement instead of
					// silently overwriting the first value.
					if (!bNotSeenThisSubElement_S)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.MultipleElement, "S", s.sz8BytesReadOldest);
					}
					created.m_S = s.ScanAttribute();
					bNotSeenThisSubElement_S = false;
					continue;
				}
				s.sEndTagCheck = "T";
				if (*((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == 'T' + ('=' << 16)) { // T=
					s.iIndexInBuffer += 2;
					if (!bNotSeenThisSubElement_T)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.MultipleElement, "T", s.sz8BytesReadOldest);
					}
					created.m_T = s.ScanAttribute();
					bNotSeenThisSubElement_T = false;
					continue;
				}
				s.sEndTagCheck = "UUID";
				// The attribute name here is four characters plus '=', so the check compares a
				// 64-bit read of the name and then the fifth character separately; the index then
				// skips all 5 characters.
				if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == 'U' && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == 0x0044004900550055 && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 4)) == '=') { // UUID=
					s.iIndexInBuffer += 5;
					if (!bNotSeenThisSubElement_UUID)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.MultipleElement, "UUID", s.sz8BytesReadOldest);
					}
					created.m_UUID = s.ScanAttribute();
					bNotSeenThisSubElement_UUID = false;
					continue;
				}
				// The attribute list ends at '>' or at '/>'; the second form is tested by reading
				// the character after the slash.
				if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '>' || (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '/' && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == '>')) {
					break;
				}
				// Any text that is neither a known attribute nor the end of the tag is passed
				// over, and the loop tries again from the new position.
				s.SkipUnhandledXmlElement();
			}

			// the start tag is complete; check whether subelements follow
			s.sEndTagCheck = null;
			// Set to true by default, because a tag ending in '>' has content and a closing tag to
			// follow.
			bScanEndTag = true;
			// On '>' the index only steps past it. Otherwise the tag ended with '/>', and the
			// result of ScanBeyondEndOfTag decides whether children are scanned and what is
			// reported back to the caller.
			if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '>')
			{
				++s.iIndexInBuffer;
			}
			else
			{
				bScanEndTag = s.ScanBeyondEndOfTag();
			}

			// subtag SHORT-NAME
			if (bScanEndTag)
			{
				// Each child block follows the same steps: skip whitespace, go one nesting level
				// deeper, reserve buffer space, match the opening tag name, and call the child
				// type's scanner. If that scanner reports an end tag, the block checks the closing
				// tag text and consumes it, then returns to the previous nesting level.
				s.SkipWhitespace();
				// The depth counter and the aNestingLevel slot at that depth record which child is
				// being read. Each increment here must be matched by the decrement after the
				// block, or every later child would be recorded one level too deep.
				s.iRecursionLimiter ++;
                s.aNestingLevel[s.iRecursionLimiter] = "SHORT-NAME";
				// Reserves enough characters for the pointer reads of the opening tag name below.
				// Each block uses its own count, sized to its tag.
				s.EnsureBufferSpace(12);
			    // Matches the opening tag as the text in the comment below, using packed 64-, 32-
			    // and 16-bit reads. BytesToParse(11) is the final condition and must also succeed
			    // before the tag counts as found.
			    if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '<' && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 'S' && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 0x0052004F00480053 && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 5)) == 0x0041004E002D0054 && *((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 9)) == 0x0045004D && s.BytesToParse(11)) {
					// The index stops right after the tag name, which is the position the child's
					// STATIC_ScanTo expects for reading its attributes.
					s.iIndexInBuffer += 
						11 // <SHORT-NAME
						;
					bool bScannedEndTag;
					created.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.STATIC_ScanTo(s, out bScannedEndTag);
					// When the child scanner reports false, no closing tag is checked or consumed
					// here.
					if (bScannedEndTag)
					{
						// One more character is reserved than for the opening tag, because the
						// closing tag adds the '/'.
						s.EnsureBufferSpace(13);
						// The first 32-bit read covers the two characters '<' and '/', and the
						// remaining reads must match the same tag name as the opening tag. Any
						// mismatch raises an error through ExceptionForRuleviolation, naming
						// SHORT-NAME.
						if (*((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) != 0x002F003C || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 2)) != 0x0052004F00480053 || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 6)) != 0x0041004E002D0054 || *((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 10)) != 0x0045004D)
						{
							s.ExceptionForRuleviolation("SHORT-NAME");
						}
						s.iIndexInBuffer += 
							12 // </SHORT-NAME
							;
						// A '>' directly after the name is consumed in one step. Anything else,
						// such as whitespace before '>', is handled by SkipToEndOfTag.
						if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '>')
						{
							++s.iIndexInBuffer;
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child. If it is missing at this position,
					// including when it appears after another child, scanning fails with
					// TagLessElement.
					throw new ValreRex.Xml.Helper.XmlScanException(Error.TagLessElement, "SHORT-NAME", s.sz8BytesReadOldest);
				}
				// All later children are optional: if the tag name does not match, the block
				// leaves the index where it was and scanning moves on to the next expected child.
				s.iRecursionLimiter--;
			    // subtag SHORT-NAME-FRAGMENTS
				s.SkipWhitespace();
				s.iRecursionLimiter ++;
                s.aNestingLevel[s.iRecursionLimiter] = "SHORT-NAME-FRAGMENTS";
				s.EnsureBufferSpace(22);
			    // The closing-tag check for this child uses a 22-character reserve, one more than
			    // the 21-character opening match.
			    if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '<' && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 'S' && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 0x0052004F00480053 && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 5)) == 0x0041004E002D0054 && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 9)) == 0x0046002D0045004D && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 13)) == 0x004D004700410052 && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 17)) == 0x00530054004E0045 && s.BytesToParse(21)) {
					s.iIndexInBuffer += 
						21 // <SHORT-NAME-FRAGMENTS
						;
					bool bScannedEndTag;
					created.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.DIAGNOSTIC_FREEZE_FRAMESHORT_NAME_FRAGMENTS.STATIC_ScanTo(s, out bScannedEndTag);
					if (bScannedEndTag)
					{
						s.EnsureBufferSpace(23);
						if (*((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) != 0x002F003C || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 2)) != 0x0052004F00480053 || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 6)) != 0x0041004E002D0054 || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 10)) != 0x0046002D0045004D || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 14)) != 0x004D004700410052 || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 18)) != 0x00530054004E0045)
						{
							s.ExceptionForRuleviolation("SHORT-NAME-FRAGMENTS");
						}
						s.iIndexInBuffer += 
							22 // </SHORT-NAME-FRAGMENTS
							;
						if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '>')
						{
							++s.iIndexInBuffer;
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				// A child that appears out of order is not matched by its block and is not looked
				// for again later, so the fixed order is part of the input format.
				s.iRecursionLimiter--;

			    // subtag LONG-NAME
				s.SkipWhitespace();
				s.iRecursionLimiter ++;
                s.aNestingLevel[s.iRecursionLimiter] = "LONG-NAME";
				s.EnsureBufferSpace(11);
			    if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '<' && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 'L' && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 0x0047004E004F004C && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 5)) == 0x004D0041004E002D && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 9)) == 'E' && s.BytesToParse(10)) {
					s.iIndexInBuffer += 
						10 // <LONG-NAME
						;
					bool bScannedEndTag;
					created.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.STATIC_ScanTo(s, out bScannedEndTag);
					if (bScannedEndTag)
					{
						s.EnsureBufferSpace(12);
						if (*((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) != 0x002F003C || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 2)) != 0x0047004E004F004C || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 6)) != 0x004D0041004E002D || *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 10)) != 'E')
						{
							s.ExceptionForRuleviolation("LONG-NAME");
						}
						s.iIndexInBuffer += 
							11 // </LONG-NAME
							;
						if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '>')
						{
							++s.iIndexInBuffer;
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.iRecursionLimiter--;

			    // subtag DESC
				s.SkipWhitespace();
				s.iRecursionLimiter ++;
                s.aNestingLevel[s.iRecursionLimiter] = "DESC";
				// DESC is the shortest tag here, so it needs only one 64-bit read after the '<'.
				s.EnsureBufferSpace(6);
			    if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '<' && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 'D' && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 0x0043005300450044 && s.BytesToParse(5)) {
					s.iIndexInBuffer += 
						5 // <DESC
						;
					bool bScannedEndTag;
					created.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.STATIC_ScanTo(s, out bScannedEndTag);
					if (bScannedEndTag)
					{
						s.EnsureBufferSpace(7);
						if (*((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) != 0x002F003C || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 2)) != 0x0043005300450044)
						{
							s.ExceptionForRuleviolation("DESC");
						}
						s.iIndexInBuffer += 
							6 // </DESC
							;
						if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '>')
						{
							++s.iIndexInBuffer;
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.iRecursionLimiter--;

			    // subtag CATEGORY
				s.SkipWhitespace();
				s.iRecursionLimiter ++;
                s.aNestingLevel[s.iRecursionLimiter] = "CATEGORY";
				s.EnsureBufferSpace(10);
			    if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '<' && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 'C' && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 0x0045005400410043 && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 5)) == 0x00590052004F0047 && s.BytesToParse(9)) {
					s.iIndexInBuffer += 
						9 // <CATEGORY
						;
					bool bScannedEndTag;
					created.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.STATIC_ScanTo(s, out bScannedEndTag);
					if (bScannedEndTag)
					{
						s.EnsureBufferSpace(11);
						if (*((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) != 0x002F003C || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 2)) != 0x0045005400410043 || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 6)) != 0x00590052004F0047)
						{
							s.ExceptionForRuleviolation("CATEGORY");
						}
						s.iIndexInBuffer += 
							10 // </CATEGORY
							;
						if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '>')
						{
							++s.iIndexInBuffer;
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.iRecursionLimiter--;

			    // subtag ADMIN-DATA
				s.SkipWhitespace();
				s.iRecursionLimiter ++;
                s.aNestingLevel[s.iRecursionLimiter] = "ADMIN-DATA";
				s.EnsureBufferSpace(12);
			    if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '<' && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 'A' && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 0x0049004D00440041 && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 5)) == 0x00410044002D004E && *((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 9)) == 0x00410054 && s.BytesToParse(11)) {
					s.iIndexInBuffer += 
						11 // <ADMIN-DATA
						;
					bool bScannedEndTag;
					created.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.STATIC_ScanTo(s, out bScannedEndTag);
					if (bScannedEndTag)
					{
						s.EnsureBufferSpace(13);
						if (*((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) != 0x002F003C || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 2)) != 0x0049004D00440041 || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 6)) != 0x00410044002D004E || *((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 10)) != 0x00410054)
						{
							s.ExceptionForRuleviolation("ADMIN-DATA");
						}
						s.iIndexInBuffer += 
							12 // </ADMIN-DATA
							;
						if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '>')
						{
							++s.iIndexInBuffer;
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.iRecursionLimiter--;

			    // subtag INTRODUCTION
				s.SkipWhitespace();
				s.iRecursionLimiter ++;
                s.aNestingLevel[s.iRecursionLimiter] = "INTRODUCTION";
				s.EnsureBufferSpace(14);
			    if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '<' && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 'I' && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 0x00520054004E0049 && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 5)) == 0x004300550044004F && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 9)) == 0x004E004F00490054 && s.BytesToParse(13)) {
					s.iIndexInBuffer += 
						13 // <INTRODUCTION
						;
					bool bScannedEndTag;
					created.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.STATIC_ScanTo(s, out bScannedEndTag);
					if (bScannedEndTag)
					{
						s.EnsureBufferSpace(15);
						if (*((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) != 0x002F003C || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 2)) != 0x00520054004E0049 || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 6)) != 0x004300550044004F || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 10)) != 0x004E004F00490054)
						{
							s.ExceptionForRuleviolation("INTRODUCTION");
						}
						s.iIndexInBuffer += 
							14 // </INTRODUCTION
							;
						if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '>')
						{
							++s.iIndexInBuffer;
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.iRecursionLimiter--;

			    // subtag ANNOTATIONS
				s.SkipWhitespace();
				s.iRecursionLimiter ++;
                s.aNestingLevel[s.iRecursionLimiter] = "ANNOTATIONS";
				s.EnsureBufferSpace(13);
			    if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '<' && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 'A' && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 0x004F004E004E0041 && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 5)) == 0x0049005400410054 && *((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 9)) == 0x004E004F && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 11)) == 'S' && s.BytesToParse(12)) {
					s.iIndexInBuffer += 
						12 // <ANNOTATIONS
						;
					bool bScannedEndTag;
					created.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.STATIC_ScanTo(s, out bScannedEndTag);
					if (bScannedEndTag)
					{
						s.EnsureBufferSpace(14);
						if (*((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) != 0x002F003C || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 2)) != 0x004F004E004E0041 || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 6)) != 0x0049005400410054 || *((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 10)) != 0x004E004F || *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 12)) != 'S')
						{
							s.ExceptionForRuleviolation("ANNOTATIONS");
						}
						s.iIndexInBuffer += 
							13 // </ANNOTATIONS
							;
						if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '>')
						{
							++s.iIndexInBuffer;
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.iRecursionLimiter--;

			    // subtag VARIATION-POINT
				s.SkipWhitespace();
				// The fields filled from here on are this class's own; the earlier ones are
				// inherited from ARIdentifiable.
				s.iRecursionLimiter ++;
                s.aNestingLevel[s.iRecursionLimiter] = "VARIATION-POINT";
				s.EnsureBufferSpace(17);
			    if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '<' && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 'V' && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 0x0049005200410056 && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 5)) == 0x004F004900540041 && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 9)) == 0x004F0050002D004E && *((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 13)) == 0x004E0049 && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 15)) == 'T' && s.BytesToParse(16)) {
					s.iIndexInBuffer += 
						16 // <VARIATION-POINT
						;
					bool bScannedEndTag;
					created.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.STATIC_ScanTo(s, out bScannedEndTag);
					if (bScannedEndTag)
					{
						s.EnsureBufferSpace(18);
						if (*((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) != 0x002F003C || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 2)) != 0x0049005200410056 || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 6)) != 0x004F004900540041 || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 10)) != 0x004F0050002D004E || *((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 14)) != 0x004E0049 || *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 16)) != 'T')
						{
							s.ExceptionForRuleviolation("VARIATION-POINT");
						}
						s.iIndexInBuffer += 
							17 // </VARIATION-POINT
							;
						if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '>')
						{
							++s.iIndexInBuffer;
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.iRecursionLimiter--;

			    // subtag CUSTOM-TRIGGER
				s.SkipWhitespace();
				s.iRecursionLimiter ++;
                s.aNestingLevel[s.iRecursionLimiter] = "CUSTOM-TRIGGER";
				s.EnsureBufferSpace(16);
			    // Tags that share a first letter, such as CATEGORY and CUSTOM-TRIGGER, are told
			    // apart by the full-name reads that follow the first-character check.
			    if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '<' && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 'C' && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 0x0054005300550043 && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 5)) == 0x0054002D004D004F && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 9)) == 0x0047004700490052 && *((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 13)) == 0x00520045 && s.BytesToParse(15)) {
					s.iIndexInBuffer += 
						15 // <CUSTOM-TRIGGER
						;
					bool bScannedEndTag;
					created.m_CUSTOM_TRIGGER = ValreRex.ASLL.STRING.STATIC_ScanTo(s, out bScannedEndTag);
					if (bScannedEndTag)
					{
						s.EnsureBufferSpace(17);
						if (*((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) != 0x002F003C || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 2)) != 0x0054005300550043 || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 6)) != 0x0054002D004D004F || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 10)) != 0x0047004700490052 || *((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 14)) != 0x00520045)
						{
							s.ExceptionForRuleviolation("CUSTOM-TRIGGER");
						}
						s.iIndexInBuffer += 
							16 // </CUSTOM-TRIGGER
							;
						if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '>')
						{
							++s.iIndexInBuffer;
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.iRecursionLimiter--;

			    // subtag RECORD-NUMBER
				s.SkipWhitespace();
				s.iRecursionLimiter ++;
                s.aNestingLevel[s.iRecursionLimiter] = "RECORD-NUMBER";
				s.EnsureBufferSpace(15);
			    if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '<' && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 'R' && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 0x004F004300450052 && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 5)) == 0x004E002D00440052 && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 9)) == 0x00450042004D0055 && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 13)) == 'R' && s.BytesToParse(14)) {
					s.iIndexInBuffer += 
						14 // <RECORD-NUMBER
						;
					bool bScannedEndTag;
					// The record number is parsed by its own type's scanner, which also handles
					// that element's content.
					created.m_RECORD_NUMBER = ValreRex.ASLL.POSITIVE_INTEGER_VALUE_VARIATION_POINT.STATIC_ScanTo(s, out bScannedEndTag);
					if (bScannedEndTag)
					{
						s.EnsureBufferSpace(16);
						if (*((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) != 0x002F003C || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 2)) != 0x004F004300450052 || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 6)) != 0x004E002D00440052 || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 10)) != 0x00450042004D0055 || *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 14)) != 'R')
						{
							s.ExceptionForRuleviolation("RECORD-NUMBER");
						}
						s.iIndexInBuffer += 
							15 // </RECORD-NUMBER
							;
						if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '>')
						{
							++s.iIndexInBuffer;
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.iRecursionLimiter--;

			    // subtag TRIGGER
				s.SkipWhitespace();
				s.iRecursionLimiter ++;
                s.aNestingLevel[s.iRecursionLimiter] = "TRIGGER";
				s.EnsureBufferSpace(9);
			    if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '<' && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 'T' && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 0x0047004900520054 && *((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 5)) == 0x00450047 && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 7)) == 'R' && s.BytesToParse(8)) {
					s.iIndexInBuffer += 
						8 // <TRIGGER
						;
					bool bScannedEndTag;
					// The trigger child is read by the scanner of the
					// DIAGNOSTIC_RECORD_TRIGGER_ENUM type and stored in m_TRIGGER.
					created.m_TRIGGER = ValreRex.ASLL.DIAGNOSTIC_RECORD_TRIGGER_ENUM.STATIC_ScanTo(s, out bScannedEndTag);
					if (bScannedEndTag)
					{
						s.EnsureBufferSpace(10);
						if (*((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) != 0x002F003C || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 2)) != 0x0047004900520054 || *((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 6)) != 0x00450047 || *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 8)) != 'R')
						{
							s.ExceptionForRuleviolation("TRIGGER");
						}
						s.iIndexInBuffer += 
							9 // </TRIGGER
							;
						if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '>')
						{
							++s.iIndexInBuffer;
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.iRecursionLimiter--;

			    // subtag UPDATE
				s.SkipWhitespace();
				s.iRecursionLimiter ++;
                s.aNestingLevel[s.iRecursionLimiter] = "UPDATE";
				s.EnsureBufferSpace(8);
			    if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '<' && *((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 'U' && *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 1)) == 0x0041004400500055 && *((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 5)) == 0x00450054 && s.BytesToParse(7)) {
					s.iIndexInBuffer += 
						7 // <UPDATE
						;
					bool bScannedEndTag;
					// UPDATE is the last child this scanner looks for; anything after it is left
					// for the caller.
					created.m_UPDATE = ValreRex.ASLL.BOOLEAN.STATIC_ScanTo(s, out bScannedEndTag);
					if (bScannedEndTag)
					{
						s.EnsureBufferSpace(9);
						if (*((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) != 0x002F003C || *((ulong*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 2)) != 0x0041004400500055 || *((uint*)(s.lpszBaseOfBuffer + s.iIndexInBuffer + 6)) != 0x00450054)
						{
							s.ExceptionForRuleviolation("UPDATE");
						}
						s.iIndexInBuffer += 
							8 // </UPDATE
							;
						if (*((ushort*)(s.lpszBaseOfBuffer + s.iIndexInBuffer)) == '>')
						{
							++s.iIndexInBuffer;
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				// This decrement returns the depth counter to the value it had when this element's
				// children began.
				s.iRecursionLimiter--;

				// Leaves the index on the next markup after the children, which the caller expects
				// to be this element's own closing tag.
				s.SkipWhitespace();
			}
			else
			{
				// With no children to read, only whitespace is skipped before control returns to
				// the caller.
				s.SkipWhitespace();
			}


			// Children that were not found stay null in the returned instance.
			return created;
		}
	} // generated _DIAGNOSTIC_FREEZE_FRAME_
} // generated _ValreRex.ASLL_
