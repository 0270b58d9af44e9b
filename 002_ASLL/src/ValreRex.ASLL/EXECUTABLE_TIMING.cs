/*
 * Represents one timing element as a set of optional child objects, plus the attributes and the
 * required short name it inherits from ARIdentifiable, and converts it to and from XML text. ToXml
 * writes the start tag with the S, T and UUID attributes, then each non-null child in a fixed
 * order, then the end tag. FromXml wraps the input in a Scanner and passes it to Scan. Scan reads
 * the attributes in any order, then tries each child element once, in that same fixed order, and
 * lets the child type's own Scan read that element's body. The writer's child order and the
 * reader's slot order must stay identical.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXECUTABLE_TIMING;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Timing description of executable entities.
	/// 
	/// &lt;p&gt;While categorized as a timing extensions both executables and data instances of these executables
	/// can have timing descriptions.
	/// &lt;br /&gt;An ExecutableTiming can be referenced by
	/// &lt;ul&gt;
	/// &lt;li&gt;base ECUCs (as part of its vendor specific module timing description)&lt;/li&gt;
	/// &lt;li&gt;basic software module descriptions (as part of its vendor specific module timing description)&lt;/li&gt;
	/// &lt;li&gt;Executables&lt;/li&gt;
	/// &lt;li&gt;Containers of OS-Tasks&lt;/li&gt;
	/// &lt;li&gt; ISignalIPdus&lt;/li&gt;
	/// &lt;/ul&gt;
	/// with the latter three inherited via dedicated timing descriptions.
	/// &lt;br /&gt;If the ExecutableTiming is referenced by a timing description that expresses modifications in the
	/// respective super-ordinate model, the ExecutableTiming is called a differential timing description.
	/// &lt;br /&gt;
	/// &lt;br /&gt; Parent description:
	///
	/// &lt;/p&gt;AUTOSAR Extension ;
	/// &lt;p&gt;Base Class:&lt;/p&gt;
	/// &lt;ul&gt;ARIdentifiable&lt;/ul&gt;
	/// &lt;p&gt;attribute S&lt;br /&gt;
	///	: string;&lt;/p&gt;
	/// &lt;p&gt;attribute T&lt;br /&gt;
	///	: string;&lt;/p&gt;
	/// &lt;p&gt;attribute UUID&lt;br /&gt;
	/// : string;&lt;/p&gt;
	///
	///	&lt;p&gt;Element SHORT-NAME&lt;br /&gt;
	///     : IDENTIFIER [1];&lt;/p&gt;
	/// &lt;p&gt;Element SHORT-NAME-FRAGMENTS&lt;br /&gt;
	///     : EXECUTABLE-TIMINGSHORT-NAME-FRAGMENTS [0..1];&lt;/p&gt;
	///	&lt;p&gt;Element LONG-NAME&lt;br /&gt;
	///     : MULTILANGUAGE-LONG-NAME [0..1];&lt;/p&gt;
	///	&lt;p&gt;Element DESC&lt;br /&gt;
	///     : MULTI-LANGUAGE-OVERVIEW-PARAGRAPH [0..1];&lt;/p&gt;
	///	&lt;p&gt;Element CATEGORY&lt;br /&gt;
	///     : CATEGORY-STRING [0..1];&lt;/p&gt;
	///	&lt;p&gt;Element ADMIN-DATA&lt;br /&gt;
	///     : ADMIN-DATA [0..1];&lt;/p&gt;
	///	&lt;p&gt;Element INTRODUCTION&lt;br /&gt;
	///     : DOCUMENTATION-BLOCK [0..1];&lt;/p&gt;
	///	&lt;p&gt;Element ANNOTATIONS&lt;br /&gt;
	///     : ANNOTATIONS [0..1];&lt;/p&gt;
	///	&lt;p&gt;Element VARIATION-POINT&lt;br /&gt;
	///     : VARIATION-POINT [0..1] [ATP_VARIANTE-SPECIFIC];&lt;/p&gt;
	/// &lt;p&gt;Element  TIMING-CONDITIONS&lt;br /&gt;
	/// :EXECUTABLE-TIMINGTIMING-CONDITIONS  [0..1];&lt;/p&gt;
	/// &lt;p&gt;Element    TIMING-DESCRIPTIONS&lt;br /&gt;
	/// :EXECUTABLE-TIMINGTIMING-DESCRIPTIONS  [0..1];&lt;/p&gt;
	/// &lt;p&gt;Element      TIMING-GUARANTEES&lt;br /&gt;
	/// :EXECUTABLE-TIMINGTIMING-GUARANTEES  [0..1];&lt;/p&gt;
	/// &lt;p&gt;Element        TIMING-REQUIREMENTS&lt;br /&gt;
	/// :EXECUTABLE-TIMINGTIMING-REQUIREMENTS  [0..1];&lt;/p&gt;
	/// &lt;p&gt;Element          TIMING-RESOURCE&lt;br /&gt;
	/// :TIMING-EXTENSION-RESOURCE [0..1];&lt;/p&gt;
	/// &lt;p&gt;Element            EXECUTABLE-REFS&lt;br /&gt;
	/// :EXECUTABLE-TIMINGEXECUTABLE-REFS  [0..1];&lt;/p&gt;
	///
	/// </summary>
	public class EXECUTABLE_TIMING:ARIdentifiable
	{
		/// <summary>
		/// SHORT-NAME-FRAGMENTS.
		///  
		/// short name fragments for description of short name alternatives
		///  
		/// Tags: atp.Status=candidate
		///       atp.Status=candidate
		/// </summary>
		protected EXECUTABLE_TIMINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Null means the element is absent. __ToXml then writes no SHORT-NAME-FRAGMENTS element,
		/// and Scan leaves the field null when that element does not directly follow SHORT-NAME.
		/// The setter accepts any value, including null, without checks.
		/// </summary>
		public EXECUTABLE_TIMINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <summary>
		/// VARIATION-POINT.
		///  
		/// Reference to a variation point.
		///  
		/// Tags: atp.Status=draft
		///       atp.WhiteBoxElement=true
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		/// <summary>
		/// Scan fills this only when a VARIATION-POINT element comes after ANNOTATIONS (if present)
		/// and before the timing sets. __ToXml passes both tag and type name to its writer.
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// TIMING-CONDITIONS.
		/// 
		/// Set of timing conditions. Timing conditions describe occurrences of timing determining events.
		/// 
		/// &lt;p xmlns:tns=&quot;http://schemas.xmlsoap.org/wsdl/&quot;&gt;The references to the timing conditions are described in the timing definition.&lt;/p&gt;
		/// &lt;p xmlns:tns=&quot;http://schemas.xmlsoap.org/wsdl/&quot;&gt;They are used by timing descriptions to assign a certain timing, i.e. by applying a timing description they become timing requirements, guarantees or constraints.
		/// Important:
		/// The timing conditions cannot be used in the scope of atomic or explicit InhibitionEvents or GuaranteedEvents.&lt;/p&gt;
		/// 
		/// Tags: atp.EditorAccessPermission=read-only
		///       atp.Status=draft
		///       atp.WhiteBoxElement=true
		/// </summary>
		protected EXECUTABLE_TIMINGTIMING_CONDITIONS m_TIMING_CONDITIONS;
		/// <summary>
		/// Set by Scan from the TIMING-CONDITIONS slot, which is tried right after VARIATION-POINT.
		/// Null leaves the element out of the output.
		/// </summary>
		public EXECUTABLE_TIMINGTIMING_CONDITIONS TIMING_CONDITIONS
		{
			get { return m_TIMING_CONDITIONS; }
			set { m_TIMING_CONDITIONS = value; }
		}

		/// <summary>
		/// TIMING-DESCRIPTIONS.
		/// 
		/// Tags: atp.Status=draft
		///       atp.WhiteBoxElement=true
		/// </summary>
		protected EXECUTABLE_TIMINGTIMING_DESCRIPTIONS m_TIMING_DESCRIPTIONS;
		/// <summary>
		/// Scan reads this from the slot after TIMING-CONDITIONS. If the element appears before
		/// TIMING-CONDITIONS in the input, it is not read into this field.
		/// </summary>
		public EXECUTABLE_TIMINGTIMING_DESCRIPTIONS TIMING_DESCRIPTIONS
		{
			get { return m_TIMING_DESCRIPTIONS; }
			set { m_TIMING_DESCRIPTIONS = value; }
		}

		/// <summary>
		/// TIMING-GUARANTEES.
		/// 
		/// Tags: atp.Status=draft
		///       atp.WhiteBoxElement=true
		/// </summary>
		protected EXECUTABLE_TIMINGTIMING_GUARANTEES m_TIMING_GUARANTEES;
		/// <summary>
		/// Filled from the TIMING-GUARANTEES slot, between descriptions and requirements in both
		/// reading and writing order.
		/// </summary>
		public EXECUTABLE_TIMINGTIMING_GUARANTEES TIMING_GUARANTEES
		{
			get { return m_TIMING_GUARANTEES; }
			set { m_TIMING_GUARANTEES = value; }
		}

		/// <summary>
		/// TIMING-REQUIREMENTS.
		/// 
		/// Handles to timing requirements. The set of timing requirements is not ordered. 
		/// 
		/// Tags: atp.Status=draft
		///       atp.WhiteBoxElement=true
		/// </summary>
		protected EXECUTABLE_TIMINGTIMING_REQUIREMENTS m_TIMING_REQUIREMENTS;
		/// <summary>
		/// Filled from the TIMING-REQUIREMENTS slot. Like every optional child, it stays null when
		/// its tag is not found at its position.
		/// </summary>
		public EXECUTABLE_TIMINGTIMING_REQUIREMENTS TIMING_REQUIREMENTS
		{
			get { return m_TIMING_REQUIREMENTS; }
			set { m_TIMING_REQUIREMENTS = value; }
		}

		/// <summary>
		/// - TIMING-RESOURCE.
		/// 
		/// Tags: atp.Status=draft
		///       atp.WhiteBoxElement=true
		/// </summary>
		protected TIMING_EXTENSION_RESOURCE m_TIMING_RESOURCE;
		/// <summary>
		/// The only child after the four timing sets whose writer gets an explicit type name,
		/// TIMING-EXTENSION-RESOURCE, in __ToXml.
		/// </summary>
		public TIMING_EXTENSION_RESOURCE TIMING_RESOURCE
		{
			get { return m_TIMING_RESOURCE; }
			set { m_TIMING_RESOURCE = value; }
		}

		/// <summary>
		/// - EXECUTABLE-REFS.
		/// 
		/// Handles to Executables, OS-Tasks, or SignalIPdus. As this can be any set of Executables, OS-Tasks, or SignalIPdus,
		/// it is not restricted that all are of the same type.
		/// 
		/// Tags: atp.Status=draft
		///       atp.WhiteBoxElement=true
		/// </summary>
		protected EXECUTABLE_TIMINGEXECUTABLE_REFS m_EXECUTABLE_REFS;
		/// <summary>
		/// The last child that Scan tries and __ToXml writes. Anything in the input after it is
		/// left for the caller of Scan.
		/// </summary>
		public EXECUTABLE_TIMINGEXECUTABLE_REFS EXECUTABLE_REFS
		{
			get { return m_EXECUTABLE_REFS; }
			set { m_EXECUTABLE_REFS = value; }
		}
		// END OF ATTRIBUTES

		// OVERRIDE INTERNAL FUNCTIONS
		public override void ToXml( XmlStreamWriter sbXml, String sTag, String sType )
		{
			// Guard.Check runs before anything is written. The final carriage return and line feed
			// are added only here, so calling __ToXml directly produces the element without that
			// trailing line break.
			Guard.Check();
			__ToXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		internal void __ToXml( XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Capacity estimate with fixed markup overheads plus eight units per attribute
			// character. Example: sTag EXECUTABLE-TIMING (17 characters), S and T null and a
			// 36-character UUID gives 5+17+5+5+8+288+17+10+2 = 357. sTag must not be null, because
			// its Length is read here.
			uint    allocation = (uint)(        + 5 + sTag.Length + 5 + ((m_S != null)?m_S.Length*8:0)
		+ 5 + ((m_T != null)?m_T.Length*8:0)
		+ 8 + ((m_UUID != null)?m_UUID.Length*8:0)
		+ 17
		+ 10 + 2);
			// The estimate covers only this start tag and its attributes. The child writers called
			// below are not counted in it.
			sbXml.EnsureCapacity(allocation);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// When the caller's expected type is already EXECUTABLE-TIMING, no xsi:type attribute
			// is written. Any other sType, null included, since != on strings compares values,
			// adds the xsi:type attribute.
			if ( sType != "EXECUTABLE-TIMING" ) // TAG IS DEFAULT_TYPE, DON'T WRITE IT !
			{
				sbXml.Write(" xsi:type=\"EXECUTABLE-TIMING\"");
			}
			// Each attribute is written only when its field is non-null. Values go through
			// WriteEncoded, while names and quotes are written as they are. An empty string still
			// produces the attribute with an empty value.
			if ( m_S != null ) {
				sbXml.Write(" S=\"");
				sbXml.WriteEncoded( m_S);
				sbXml.Write('"');
			}
			if ( m_T != null ) {
				sbXml.Write(" T=\"");
				sbXml.WriteEncoded( m_T);
				sbXml.Write('"');
			}
			if ( m_UUID != null ) {
				sbXml.Write(" UUID=\"");
				sbXml.WriteEncoded( m_UUID);
				sbXml.Write('"');
			}
			sbXml.Write('>', '\r', '\n');
			// Children are written in the same order that Scan tests its slots, so this output can
			// be read back into the same fields. Null children produce nothing.
			if ( m_SHORT_NAME != null )
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if ( m_SHORT_NAME_FRAGMENTS != null )
			{
				// This writer takes only the tag. The same holds for ANNOTATIONS and the five
				// containers below whose types begin with EXECUTABLE_TIMING. The other children
				// also get a type name.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if ( m_LONG_NAME != null )
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if ( m_DESC != null )
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if ( m_CATEGORY != null )
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if ( m_ADMIN_DATA != null )
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if ( m_INTRODUCTION != null )
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if ( m_ANNOTATIONS != null )
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if ( m_VARIATION_POINT != null )
			{
				// VARIATION-POINT sits between ANNOTATIONS and the timing sets. Moving it here
				// would require moving its slot in Scan as well.
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if ( m_TIMING_CONDITIONS != null )
			{
				m_TIMING_CONDITIONS.ToXml(sbXml, "TIMING-CONDITIONS");
			}
			if ( m_TIMING_DESCRIPTIONS != null )
			{
				m_TIMING_DESCRIPTIONS.ToXml(sbXml, "TIMING-DESCRIPTIONS");
			}
			if ( m_TIMING_GUARANTEES != null )
			{
				m_TIMING_GUARANTEES.ToXml(sbXml, "TIMING-GUARANTEES");
			}
			if ( m_TIMING_REQUIREMENTS != null )
			{
				m_TIMING_REQUIREMENTS.ToXml(sbXml, "TIMING-REQUIREMENTS");
			}
			// TIMING-RESOURCE and EXECUTABLE-REFS close the sequence, matching the last two slots
			// in Scan.
			if ( m_TIMING_RESOURCE != null )
			{
				m_TIMING_RESOURCE.ToXml(sbXml, "TIMING-RESOURCE", "TIMING-EXTENSION-RESOURCE");
			}
			if ( m_EXECUTABLE_REFS != null )
			{
				m_EXECUTABLE_REFS.ToXml(sbXml, "EXECUTABLE-REFS");
			}
			// The end tag uses the same caller-supplied sTag as the start tag, so a custom tag
			// name stays matched.
			sbXml.WriteEndTag(sTag);
		}
		/// <summary>
		/// Parses a standalone element. Guard.Check runs first, then a Scanner is built over the
		/// whole string with EXECUTABLE-TIMING as its root name.
		/// </summary>
		public static EXECUTABLE_TIMING FromXml(String sXml)
		{
			Guard.Check();
			// The using block disposes the scanner once Scan has returned the finished object.
			using(Scanner s = new Scanner(sXml, "EXECUTABLE-TIMING", false))
			{
				Boolean bScanEndTag;
				// Whether the element needed a separate closing tag is not used here. The out
				// value is discarded.
				return EXECUTABLE_TIMING.Scan(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads one element, starting at the scanner cursor just after the tag name, as the child
		/// handling below shows by advancing past the name before calling a child's Scan.
		/// bScanEndTag tells the caller whether a closing tag must still be matched, and this
		/// method's own child slots check an end tag only when the child set it. The method is
		/// unsafe because it reads several characters at once through pointer casts on
		/// __currentAddress.
		/// </summary>
		internal unsafe static EXECUTABLE_TIMING Scan(Scanner s, out Boolean bScanEndTag)
		{
			EXECUTABLE_TIMING result = new EXECUTABLE_TIMING();
			// One flag per attribute. A second occurrence of the same attribute throws
			// ATTRIBUTE_ALREADY_READ instead of overwriting the first value.
			Boolean S_Read = false;
			Boolean T_Read = false;
			Boolean UUID_Read = false;
			// Attributes may come in any order. Each pass skips whitespace and tests S, T and UUID
			// in turn. Otherwise it either ends the loop at a tag terminator or hands the input to
			// ScanWhileUnknownAttribute, which has to consume something for the loop to move on.
			while (true)
			{
				s.SkipWhitespace();
				// Five characters covers the widest read in this loop, the UUID test, which
				// touches offsets zero to four from the cursor.
				s.EnsureCapacity(5);
				// __scannedSymbol holds the name of the attribute being tested and is reset to
				// null once the attribute loop ends.
				s.__scannedSymbol = "S";
				// The two character tests are joined with & instead of &&, so both are always
				// evaluated. On a match the cursor steps over both characters before
				// GetStringValue reads the value.
				if (s.__currentAddress[s.outerIndex] == (Char)83 & s.__currentAddress[s.outerIndex + 1] == (Char)61)
				{
					s.outerIndex += 2;
					// The duplicate check runs after the cursor has moved, so the exception is
					// raised with the cursor already past the attribute name.
					if (S_Read)
					{
						throw new XmlScanException(Error.ATTRIBUTE_ALREADY_READ, "S", s.m_sXml);
					}
					result.m_S = s.GetStringValue();
					S_Read = true;
				}
				else
				{ 
					s.__scannedSymbol = "T";
					// Same two-character test as S, with the same advance of two and the same
					// duplicate rule.
					if (s.__currentAddress[s.outerIndex] == (Char)84 & s.__currentAddress[s.outerIndex + 1] == (Char)61)
					{
						s.outerIndex += 2;
						if (T_Read)
						{
							throw new XmlScanException(Error.ATTRIBUTE_ALREADY_READ, "T", s.m_sXml);
						}
						result.m_T = s.GetStringValue();
						T_Read = true;
					}
					else
					{ 
						s.__scannedSymbol = "UUID";
						// The first character is tested alone, so the wider read happens only
						// after it matches. The 8-byte read then compares four characters at once
						// and a fifth is checked separately, so a match advances the cursor by
						// five.
						if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)85 && *(UInt64*)&s.__currentAddress[s.outerIndex] == 19140611954507861
							&& s.__currentAddress[s.outerIndex + 4] == (Char)61)
						{
							s.outerIndex += 5;
							if (UUID_Read)
							{
								throw new XmlScanException(Error.ATTRIBUTE_ALREADY_READ, "UUID", s.m_sXml);
							}
							result.m_UUID = s.GetStringValue();
							UUID_Read = true;
						}
						else
						{ 
							// The attribute list ends at either a single terminator character or a
							// particular two-character pair read as one 32-bit value. Anything
							// else is treated as an unknown attribute and skipped.
							if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)62 | *(UInt32*)&s.__currentAddress[s.outerIndex] == 47 + ((UInt32)62<<16))
							{
								break;
							}
							else
							{
								s.ScanWhileUnknownAttribute();
							}
						}
					}
				}
			}
			s.__scannedSymbol = null;
			bScanEndTag = true;
			// In the single-character case the terminator is consumed directly and bScanEndTag
			// stays true. The other form is left to ScanTagEnd, whose return value decides whether
			// children are read.
			if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)62)
			{
				s.outerIndex += 1;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			// When bScanEndTag is false, no child is read at all and the returned object holds
			// only its attributes.
			if (bScanEndTag)
			{
				s.SkipWhitespace();
			// Each child slot pushes its expected tag into __startTags by raising
			// __currentChildIndex, and lowers the index after the slot. Every increment must keep
			// its matching decrement, or the index is wrong for all later slots.
			s.__currentChildIndex++;
			s.__startTags[s.__currentChildIndex] = "SHORT-NAME";
			// The requested count is one more than the characters the following test touches: here
			// eleven, offsets zero through ten. Every later slot follows the same rule for its
			// start and end checks.
			s.EnsureCapacity(12);
			// The first character is checked on its own. The rest is compared in 8-byte and 4-byte
			// blocks, and __ScanFor(11) must also return true before the slot is taken. && makes
			// each later read depend on the earlier ones matching.
			if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)60 && s.__currentAddress[s.outerIndex + 1] == (Char)83
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 1] == 23081287397408851
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 5] == 18296208496590932
		&& *(UInt32*)&s.__currentAddress[s.outerIndex + 9] == 4522061
		&& s.__ScanFor(11))
			{
				s.outerIndex += 11;
				Boolean bTag;
				// The child type parses its own attributes and content. Its bTag output decides
				// whether a closing tag is checked here.
				result.m_SHORT_NAME = IDENTIFIER.Scan(s, out bTag);
				if (bTag)
				{
					s.EnsureCapacity(13);
					// The end-tag check uses |, so every block is compared. On any mismatch
					// ScanEndTag is called with the name. Either way the cursor then advances
					// twelve, past the end-tag name.
					if (*(UInt32*)&s.__currentAddress[s.outerIndex] != 60 + ((UInt32)47<<16) | *(UInt64*)&s.__currentAddress[s.outerIndex + 2] != 23081287397408851 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 6] != 18296208496590932
				| *(UInt32*)&s.__currentAddress[s.outerIndex + 10] != 4522061)
					{
						s.ScanEndTag("SHORT-NAME");
					}
					s.outerIndex += 12;
					// If the terminator character follows directly, it is consumed. Otherwise
					// SkipTillEndOfType is called before the next slot.
					if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)62)
					{
					    s.outerIndex += 1;
					    }
					    else
					    {
					        s.SkipTillEndOfType();
					    }
				}
			}
			else
			{
				// SHORT-NAME is the only required child. If it is not the first element after the
				// start tag, parsing fails with CHILD_TAG_EXPECTED. Every other slot is optional
				// and its field stays null when its tag is not found.
				throw new XmlScanException(Error.CHILD_TAG_EXPECTED, "SHORT-NAME", s.m_sXml);
			}
			s.__currentChildIndex--;
			s.SkipWhitespace();
			s.__currentChildIndex++;
			s.__startTags[s.__currentChildIndex] = "SHORT-NAME-FRAGMENTS";
			// The start test here touches 21 characters and advances 21. The end check touches 22
			// and advances 22, one more for the extra leading character of the closing tag.
			s.EnsureCapacity(22);
			if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)60 && s.__currentAddress[s.outerIndex + 1] == (Char)83
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 1] == 23081287397408851
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 5] == 18296208496590932
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 9] == 19703441647796301
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 13] == 21673878153658450
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 17] == 23362783849349189
	 && s.__ScanFor(21))
			{
				s.outerIndex += 21;
				Boolean bTag;
				result.m_SHORT_NAME_FRAGMENTS = EXECUTABLE_TIMINGSHORT_NAME_FRAGMENTS.Scan(s, out bTag);
				if (bTag)
				{
					s.EnsureCapacity(23);
					if (*(UInt32*)&s.__currentAddress[s.outerIndex] != 60 + ((UInt32)47<<16) | *(UInt64*)&s.__currentAddress[s.outerIndex + 2] != 23081287397408851 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 6] != 18296208496590932 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 10] != 19703441647796301 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 14] != 21673878153658450
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 18] != 23362783849349189)
					{
						s.ScanEndTag("SHORT-NAME-FRAGMENTS");
					}
					s.outerIndex += 22;
					if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)62)
					{
					    s.outerIndex += 1;
					    }
					    else
					    {
					        s.SkipTillEndOfType();
					    }
				}
			}
			s.__currentChildIndex--;
			s.SkipWhitespace();
			s.__currentChildIndex++;
			s.__startTags[s.__currentChildIndex] = "LONG-NAME";
			// Each slot is tried only once. So a SHORT-NAME-FRAGMENTS element that appears after
			// LONG-NAME is never read into its field.
			s.EnsureCapacity(11);
			if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)60 && s.__currentAddress[s.outerIndex + 1] == (Char)76
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 1] == 19985058359083084
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 5] == 21673852384706605
		&& s.__currentAddress[s.outerIndex + 9] == (Char)69
		&& s.__ScanFor(10))
			{
				s.outerIndex += 10;
				Boolean bTag;
				result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bTag);
				if (bTag)
				{
					s.EnsureCapacity(12);
					if (*(UInt32*)&s.__currentAddress[s.outerIndex] != 60 + ((UInt32)47<<16) | *(UInt64*)&s.__currentAddress[s.outerIndex + 2] != 19985058359083084 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 6] != 21673852384706605 
				| s.__currentAddress[s.outerIndex + 10] != (Char)69)
					{
						s.ScanEndTag("LONG-NAME");
					}
					s.outerIndex += 11;
					if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)62)
					{
					    s.outerIndex += 1;
					    }
					    else
					    {
					        s.SkipTillEndOfType();
					    }
				}
			}
			s.__currentChildIndex--;
			s.SkipWhitespace();
			s.__currentChildIndex++;
			s.__startTags[s.__currentChildIndex] = "DESC";
			// The shortest tag in the sequence: one 8-byte block after the first character, with
			// five characters consumed on the start tag and six on the end tag.
			s.EnsureCapacity(6);
			if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)60 && s.__currentAddress[s.outerIndex + 1] == (Char)68
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 1] == 18859179926421572 
		&& s.__ScanFor(5))
			{
				s.outerIndex += 5;
				Boolean bTag;
				result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bTag);
				if (bTag)
				{
					s.EnsureCapacity(7);
					if (*(UInt32*)&s.__currentAddress[s.outerIndex] != 60 + ((UInt32)47<<16) | *(UInt64*)&s.__currentAddress[s.outerIndex + 2] != 18859179926421572)
					{
						s.ScanEndTag("DESC");
					}
					s.outerIndex += 6;
					if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)62)
					{
					    s.outerIndex += 1;
					    }
					    else
					    {
					        s.SkipTillEndOfType();
					    }
				}
			}
			s.__currentChildIndex--;
			s.SkipWhitespace();
			s.__currentChildIndex++;
			s.__startTags[s.__currentChildIndex] = "CATEGORY";
			// Nine characters are consumed at the start tag and ten at the end tag. The value is
			// parsed by CATEGORY_STRING.Scan.
			s.EnsureCapacity(10);
			if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)60 && s.__currentAddress[s.outerIndex + 1] == (Char)67
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 1] == 19422134174548035 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 5] == 25051625119744071 
		&& s.__ScanFor(9))
			{
				s.outerIndex += 9;
				Boolean bTag;
				result.m_CATEGORY = CATEGORY_STRING.Scan(s, out bTag);
				if (bTag)
				{
					s.EnsureCapacity(11);
					if (*(UInt32*)&s.__currentAddress[s.outerIndex] != 60 + ((UInt32)47<<16) | *(UInt64*)&s.__currentAddress[s.outerIndex + 2] != 19422134174548035 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 6] != 25051625119744071)
					{
						s.ScanEndTag("CATEGORY");
					}
					s.outerIndex += 10;
					if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)62)
					{
					    s.outerIndex += 1;
					    }
					    else
					    {
					        s.SkipTillEndOfType();
					    }
				}
			}
			s.__currentChildIndex--;
			s.SkipWhitespace();
			s.__currentChildIndex++;
			s.__startTags[s.__currentChildIndex] = "ADMIN-DATA";
			// Same pattern with a trailing 4-byte block. Eleven characters are consumed at the
			// start and twelve at the end.
			s.EnsureCapacity(12);
			if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)60 && s.__currentAddress[s.outerIndex + 1] == (Char)65
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 1] == 20548004016816193 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 5] == 18296165546917966 
		&& *(UInt32*)&s.__currentAddress[s.outerIndex + 9] == 4259924 
		&& s.__ScanFor(11))
			{
				s.outerIndex += 11;
				Boolean bTag;
				result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bTag);
				if (bTag)
				{
					s.EnsureCapacity(13);
					if (*(UInt32*)&s.__currentAddress[s.outerIndex] != 60 + ((UInt32)47<<16) | *(UInt64*)&s.__currentAddress[s.outerIndex + 2] != 20548004016816193
					| *(UInt64*)&s.__currentAddress[s.outerIndex + 6] != 18296165546917966
					| *(UInt32*)&s.__currentAddress[s.outerIndex + 10] != 4259924)
					{
						s.ScanEndTag("ADMIN-DATA");
					}
					s.outerIndex += 12;
					if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)62)
					{
					    s.outerIndex += 1;
					    }
					    else
					    {
					        s.SkipTillEndOfType();
					    }
				}
			}
			s.__currentChildIndex--;
			s.SkipWhitespace();
			s.__currentChildIndex++;
			s.__startTags[s.__currentChildIndex] = "INTRODUCTION";
			// Three 8-byte blocks after the first character. Thirteen characters are consumed at
			// the start tag and fourteen at the end tag.
			s.EnsureCapacity(14);
			if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)60 && s.__currentAddress[s.outerIndex + 1] == (Char)73
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 1] == 23081308872638537 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 5] == 18859188516290639 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 9] == 21955387490631764 
		&& s.__ScanFor(13))
			{
				s.outerIndex += 13;
				Boolean bTag;
				result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bTag);
				if (bTag)
				{
					s.EnsureCapacity(15);
					if (*(UInt32*)&s.__currentAddress[s.outerIndex] != 60 + ((UInt32)47<<16) | *(UInt64*)&s.__currentAddress[s.outerIndex + 2] != 23081308872638537 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 6] != 18859188516290639 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 10] != 21955387490631764)
					{
						s.ScanEndTag("INTRODUCTION");
					}
					s.outerIndex += 14;
					if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)62)
					{
					    s.outerIndex += 1;
					    }
					    else
					    {
					        s.SkipTillEndOfType();
					    }
				}
			}
			s.__currentChildIndex--;
			s.SkipWhitespace();
			s.__currentChildIndex++;
			s.__startTags[s.__currentChildIndex] = "ANNOTATIONS";
			// The trailing single character is checked separately after the 4-byte block, for
			// twelve characters in the start test.
			s.EnsureCapacity(13);
			if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)60 && s.__currentAddress[s.outerIndex + 1] == (Char)65
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 1] == 22236858172702785 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 5] == 20548034081390676 
		&& *(UInt32*)&s.__currentAddress[s.outerIndex + 9] == 5111887 
		&& s.__currentAddress[s.outerIndex + 11] == (Char)83 
		&& s.__ScanFor(12))
			{
				s.outerIndex += 12;
				Boolean bTag;
				result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bTag);
				if (bTag)
				{
					s.EnsureCapacity(14);
					if (*(UInt32*)&s.__currentAddress[s.outerIndex] != 60 + ((UInt32)47<<16) | *(UInt64*)&s.__currentAddress[s.outerIndex + 2] != 22236858172702785 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 6] != 20548034081390676 
				| *(UInt32*)&s.__currentAddress[s.outerIndex + 10] != 5111887 
				| s.__currentAddress[s.outerIndex + 12] != (Char)83)
					{
						s.ScanEndTag("ANNOTATIONS");
					}
					s.outerIndex += 13;
					if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)62)
					{
					    s.outerIndex += 1;
					    }
					    else
					    {
					        s.SkipTillEndOfType();
					    }
				}
			}
			s.__currentChildIndex--;
			s.SkipWhitespace();
			s.__currentChildIndex++;
			s.__startTags[s.__currentChildIndex] = "VARIATION-POINT";
			// Sixteen characters are consumed at the start tag and seventeen at the end tag. The
			// element body is read by the VARIATION_POINT type.
			s.EnsureCapacity(17);
			if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)60 && s.__currentAddress[s.outerIndex + 1] == (Char)86
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 1] == 20548025491456086 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 5] == 22236836698259521 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 9] == 22236866760474702 
		&& *(UInt32*)&s.__currentAddress[s.outerIndex + 13] == 5111881 
		&& s.__currentAddress[s.outerIndex + 15] == (Char)84
		 && s.__ScanFor(16))
			{
				s.outerIndex += 16;
				Boolean bTag;
				result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bTag);
				if (bTag)
				{
					s.EnsureCapacity(18);
					if (*(UInt32*)&s.__currentAddress[s.outerIndex] != 60 + ((UInt32)47<<16) | *(UInt64*)&s.__currentAddress[s.outerIndex + 2] != 20548025491456086 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 6] != 22236836698259521 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 10] != 22236866760474702 
				| *(UInt32*)&s.__currentAddress[s.outerIndex + 14] != 5111881 
				| s.__currentAddress[s.outerIndex + 16] != (Char)84)
					{
						s.ScanEndTag("VARIATION-POINT");
					}
					s.outerIndex += 17;
					if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)62)
					{
					    s.outerIndex += 1;
					    }
					    else
					    {
					        s.SkipTillEndOfType();
					    }
				}
			}
			s.__currentChildIndex--;
			s.SkipWhitespace();
			s.__currentChildIndex++;
			s.__startTags[s.__currentChildIndex] = "TIMING-CONDITIONS";
			// The five slots from TIMING-CONDITIONS to TIMING-RESOURCE compare the same constant
			// at offset one. Requirements and resource also share the block at offset five, so
			// their tests first differ at offset nine.
			s.EnsureCapacity(19);
			if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)60 && s.__currentAddress[s.outerIndex + 1] == (Char)84
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 1] == 20548004017143892 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 5] == 18859016717795406 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 9] == 20547965362765903 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 13] == 21955387490631764 
		&& s.__currentAddress[s.outerIndex + 17] == (Char)83 
		 && s.__ScanFor(18))
			{
				s.outerIndex += 18;
				Boolean bTag;
				result.m_TIMING_CONDITIONS = EXECUTABLE_TIMINGTIMING_CONDITIONS.Scan(s, out bTag);
				if (bTag)
				{
					s.EnsureCapacity(20);
					if (*(UInt32*)&s.__currentAddress[s.outerIndex] != 60 + ((UInt32)47<<16) | *(UInt64*)&s.__currentAddress[s.outerIndex + 2] != 20548004017143892 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 6] != 18859016717795406 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 10] != 20547965362765903 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 14] != 21955387490631764 
				| s.__currentAddress[s.outerIndex + 18] != (Char)83)
					{
						s.ScanEndTag("TIMING-CONDITIONS");
					}
					s.outerIndex += 19;
					if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)62)
					{
					    s.outerIndex += 1;
					    }
					    else
					    {
					        s.SkipTillEndOfType();
					    }
				}
			}
			s.__currentChildIndex--;
			s.SkipWhitespace();
			s.__currentChildIndex++;
			s.__startTags[s.__currentChildIndex] = "TIMING-DESCRIPTIONS";
			// Twenty characters are consumed at the start tag and twenty-one at the end tag. Only
			// offsets five onward separate this test from the other timing slots.
			s.EnsureCapacity(21);
			if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)60 && s.__currentAddress[s.outerIndex + 1] == (Char)84
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 1] == 20548004017143892 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 5] == 19140491694506062 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 9] == 23081235858522181 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 13] == 20548034082373705 
		&& *(UInt32*)&s.__currentAddress[s.outerIndex + 17] == 5111887 
		&& s.__currentAddress[s.outerIndex + 19] == (Char)83
		 && s.__ScanFor(20))
			{
				s.outerIndex += 20;
				Boolean bTag;
				result.m_TIMING_DESCRIPTIONS = EXECUTABLE_TIMINGTIMING_DESCRIPTIONS.Scan(s, out bTag);
				if (bTag)
				{
					s.EnsureCapacity(22);
					if (*(UInt32*)&s.__currentAddress[s.outerIndex] != 60 + ((UInt32)47<<16) | *(UInt64*)&s.__currentAddress[s.outerIndex + 2] != 20548004017143892 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 6] != 19140491694506062 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 10] != 23081235858522181 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 14] != 20548034082373705 
				| *(UInt32*)&s.__currentAddress[s.outerIndex + 18] != 5111887 
				| s.__currentAddress[s.outerIndex + 20] != (Char)83)
					{
						s.ScanEndTag("TIMING-DESCRIPTIONS");
					}
					s.outerIndex += 21;
					if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)62)
					{
					    s.outerIndex += 1;
					    }
					    else
					    {
					        s.SkipTillEndOfType();
					    }
				}
			}
			s.__currentChildIndex--;
			s.SkipWhitespace();
			s.__currentChildIndex++;
			s.__startTags[s.__currentChildIndex] = "TIMING-GUARANTEES";
			// Same length as TIMING-CONDITIONS, eighteen characters at the start tag, but a
			// different block from offset five.
			s.EnsureCapacity(19);
			if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)60 && s.__currentAddress[s.outerIndex + 1] == (Char)84
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 1] == 20548004017143892 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 5] == 19984916624638030 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 9] == 18296225677770837 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 13] == 19422069751283790 
		&& s.__currentAddress[s.outerIndex + 17] == (Char)83 
		 && s.__ScanFor(18))
			{
				s.outerIndex += 18;
				Boolean bTag;
				result.m_TIMING_GUARANTEES = EXECUTABLE_TIMINGTIMING_GUARANTEES.Scan(s, out bTag);
				if (bTag)
				{
					s.EnsureCapacity(20);
					if (*(UInt32*)&s.__currentAddress[s.outerIndex] != 60 + ((UInt32)47<<16) | *(UInt64*)&s.__currentAddress[s.outerIndex + 2] != 20548004017143892 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 6] != 19984916624638030 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 10] != 18296225677770837 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 14] != 19422069751283790 
				| s.__currentAddress[s.outerIndex + 18] != (Char)83)
					{
						s.ScanEndTag("TIMING-GUARANTEES");
					}
					s.outerIndex += 19;
					if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)62)
					{
					    s.outerIndex += 1;
					    }
					    else
					    {
					        s.SkipTillEndOfType();
					    }
				}
			}
			s.__currentChildIndex--;
			s.SkipWhitespace();
			s.__currentChildIndex++;
			s.__startTags[s.__currentChildIndex] = "TIMING-REQUIREMENTS";
			// Shares the blocks at offsets one and five with TIMING-RESOURCE. A mismatch at offset
			// nine sends the input on to the resource slot.
			s.EnsureCapacity(21);
			if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)60 && s.__currentAddress[s.outerIndex + 1] == (Char)84
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 1] == 20548004017143892 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 5] == 23081141368455246 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 9] == 20548038377406533 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 13] == 19422104110039122 
		&& *(UInt32*)&s.__currentAddress[s.outerIndex + 17] == 5505102 
		&& s.__currentAddress[s.outerIndex + 19] == (Char)83 
		&& s.__ScanFor(20))
			{
				s.outerIndex += 20;
				Boolean bTag;
				result.m_TIMING_REQUIREMENTS = EXECUTABLE_TIMINGTIMING_REQUIREMENTS.Scan(s, out bTag);
				if (bTag)
				{
					s.EnsureCapacity(22);
					if (*(UInt32*)&s.__currentAddress[s.outerIndex] != 60 + ((UInt32)47<<16) | *(UInt64*)&s.__currentAddress[s.outerIndex + 2] != 20548004017143892 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 6] != 23081141368455246 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 10] != 20548038377406533 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 14] != 19422104110039122 
				| *(UInt32*)&s.__currentAddress[s.outerIndex + 18] != 5505102 
				| s.__currentAddress[s.outerIndex + 20] != (Char)83)
					{
						s.ScanEndTag("TIMING-REQUIREMENTS");
					}
					s.outerIndex += 21;
					if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)62)
					{
					    s.outerIndex += 1;
					    }
					    else
					    {
					        s.SkipTillEndOfType();
					    }
				}
			}
			s.__currentChildIndex--;
			s.SkipWhitespace();
			s.__currentChildIndex++;
			s.__startTags[s.__currentChildIndex] = "TIMING-RESOURCE";
			// Sixteen characters are consumed at the start tag and seventeen at the end tag. The
			// body is read by TIMING_EXTENSION_RESOURCE.Scan.
			s.EnsureCapacity(17);
			if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)60 && s.__currentAddress[s.outerIndex + 1] == (Char)84
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 1] == 20548004017143892 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 5] == 23081141368455246 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 9] == 23925712328261701 
		&& *(UInt32*)&s.__currentAddress[s.outerIndex + 13] == 4390994 
		&& s.__currentAddress[s.outerIndex + 15] == (Char)69
		&& s.__ScanFor(16))
			{
				s.outerIndex += 16;
				Boolean bTag;
				result.m_TIMING_RESOURCE = TIMING_EXTENSION_RESOURCE.Scan(s, out bTag);
				if (bTag)
				{
					s.EnsureCapacity(18);
					if (*(UInt32*)&s.__currentAddress[s.outerIndex] != 60 + ((UInt32)47<<16) | *(UInt64*)&s.__currentAddress[s.outerIndex + 2] != 20548004017143892 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 6] != 23081141368455246 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 10] != 23925712328261701 
				| *(UInt32*)&s.__currentAddress[s.outerIndex + 14] != 4390994 
				| s.__currentAddress[s.outerIndex + 16] != (Char)69)
					{
						s.ScanEndTag("TIMING-RESOURCE");
					}
					s.outerIndex += 17;
					if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)62)
					{
					    s.outerIndex += 1;
					    }
					    else
					    {
					        s.SkipTillEndOfType();
					    }
				}
			}
			s.__currentChildIndex--;
			s.SkipWhitespace();
			s.__currentChildIndex++;
			s.__startTags[s.__currentChildIndex] = "EXECUTABLE-REFS";
			// Last slot. After it the index is lowered and whitespace is skipped, but no further
			// tag is examined.
			s.EnsureCapacity(17);
			if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)60 && s.__currentAddress[s.outerIndex + 1] == (Char)69
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 1] == 18859119798124613 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 5] == 18577627641282645 
		&& *(UInt64*)&s.__currentAddress[s.outerIndex + 9] == 23081141368324172 
		&& *(UInt32*)&s.__currentAddress[s.outerIndex + 13] == 4587589 
		&& s.__currentAddress[s.outerIndex + 15] == (Char)83
		 && s.__ScanFor(16))
			{
				s.outerIndex += 16;
				Boolean bTag;
				result.m_EXECUTABLE_REFS = EXECUTABLE_TIMINGEXECUTABLE_REFS.Scan(s, out bTag);
				if (bTag)
				{
					s.EnsureCapacity(18);
					if (*(UInt32*)&s.__currentAddress[s.outerIndex] != 60 + ((UInt32)47<<16) | *(UInt64*)&s.__currentAddress[s.outerIndex + 2] != 18859119798124613 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 6] != 18577627641282645 
				| *(UInt64*)&s.__currentAddress[s.outerIndex + 10] != 23081141368324172 
				| *(UInt32*)&s.__currentAddress[s.outerIndex + 14] != 4587589 
				| s.__currentAddress[s.outerIndex + 16] != (Char)83)
					{
						s.ScanEndTag("EXECUTABLE-REFS");
					}
					s.outerIndex += 17;
					if (*(Char*)&s.__currentAddress[s.outerIndex] == (Char)62)
					{
					    s.outerIndex += 1;
					    }
					    else
					    {
					        s.SkipTillEndOfType();
					    }
				}
			}
			s.__currentChildIndex--;
				// Whitespace after the last child is skipped, so the caller's closing-tag check
				// starts at the next tag.
				s.SkipWhitespace();
			}
			else
			{
				// With no children read, only whitespace after the start tag is consumed before
				// returning.
				s.SkipWhitespace();
			}
			// The cursor now sits at the point where the caller, when bScanEndTag is true, checks
			// for this element's closing tag.
			return result;
		}
		// END OF INTERNAL FUNCTIONS
	}
}
