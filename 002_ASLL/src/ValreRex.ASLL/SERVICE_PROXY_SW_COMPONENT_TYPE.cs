/*
 * Holds one element's attributes and child elements as objects and converts them to and from XML
 * text. ToXml writes a start tag with an optional xsi:type and up to three attributes, then each
 * non-null child in a fixed sequence, then the end tag. FromXml wraps the string in a scanner and
 * passes it to the internal parser. The parser first loops over attributes, rejecting duplicates,
 * and then tests for each child element once, in the same sequence the writer uses. It moves
 * through the scanner's buffer by advancing the position index directly, and keeps a stack of
 * element names on the scanner, pushing a name before each child and popping it afterwards.
 */
using ValreRex.Xml.Dialects.File_SERVICE_PROXY_SW_COMPONENT_TYPE;
using System;
using System.Xml;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds ten child-element fields to what it inherits from ARATPBluePrint. The attribute fields,
    /// the short name, long name, description, category, admin data, introduction, annotations and
    /// short-name pattern used below are not declared in this class, so they are inherited members.
    /// </summary>
    public class SERVICE_PROXY_SW_COMPONENT_TYPE : ARATPBluePrint
	{
		/// <summary>
		/// Each field holds a child element, or null when that child is absent. ToXml skips null
		/// fields, and FromXml leaves a field null when its element is not found at the expected
		/// place in the sequence.
		/// </summary>
		protected SERVICE_PROXY_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected SERVICE_PROXY_SW_COMPONENT_TYPEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		protected SERVICE_PROXY_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS m_SW_COMPONENT_DOCUMENTATIONS;
		protected SERVICE_PROXY_SW_COMPONENT_TYPECONSISTENCY_NEEDSS m_CONSISTENCY_NEEDSS;
		protected SERVICE_PROXY_SW_COMPONENT_TYPEPORTS m_PORTS;
		protected SERVICE_PROXY_SW_COMPONENT_TYPEPORT_GROUPS m_PORT_GROUPS;
		protected SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFS m_UNIT_GROUP_REFS;
		protected SERVICE_PROXY_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS m_INTERNAL_BEHAVIORS;
		protected SYMBOL_PROPS m_SYMBOL_PROPS;
		
		#region properties

		/// <summary>
		/// Property for Subelement SHORT_NAME_FRAGMENTS.
		/// </summary>
		public SERVICE_PROXY_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			// Setters store the given reference without validation. Assigning null removes that
			// child from the next ToXml output.
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		} // SHORT_NAME_FRAGMENTS
		
		/// <summary>
		/// Property for Subelement VARIATION_POINT.
		/// </summary>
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
		} // VARIATION_POINT
		
		/// <summary>
		/// Property for Subelement BLUEPRINT_POLICYS.
		/// </summary>
		public SERVICE_PROXY_SW_COMPONENT_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get
			{
				return m_BLUEPRINT_POLICYS;
			}
			set
			{
				m_BLUEPRINT_POLICYS = value;
			}
		} // BLUEPRINT_POLICYS
		
		/// <summary>
		/// Property for Subelement SW_COMPONENT_DOCUMENTATIONS.
		/// </summary>
		public SERVICE_PROXY_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS SW_COMPONENT_DOCUMENTATIONS
		{
			get
			{
				return m_SW_COMPONENT_DOCUMENTATIONS;
			}
			set
			{
				m_SW_COMPONENT_DOCUMENTATIONS = value;
			}
		} // SW_COMPONENT_DOCUMENTATIONS
		
		/// <summary>
		/// Property for Subelement CONSISTENCY_NEEDSS.
		/// </summary>
		public SERVICE_PROXY_SW_COMPONENT_TYPECONSISTENCY_NEEDSS CONSISTENCY_NEEDSS
		{
			get
			{
				return m_CONSISTENCY_NEEDSS;
			}
			set
			{
				m_CONSISTENCY_NEEDSS = value;
			}
		} // CONSISTENCY_NEEDSS
		
		/// <summary>
		/// Property for Subelement PORTS.
		/// </summary>
		public SERVICE_PROXY_SW_COMPONENT_TYPEPORTS PORTS
		{
			get
			{
				return m_PORTS;
			}
			set
			{
				m_PORTS = value;
			}
		} // PORTS
		
		/// <summary>
		/// Property for Subelement PORT_GROUPS.
		/// </summary>
		public SERVICE_PROXY_SW_COMPONENT_TYPEPORT_GROUPS PORT_GROUPS
		{
			get
			{
				return m_PORT_GROUPS;
			}
			set
			{
				m_PORT_GROUPS = value;
			}
		} // PORT_GROUPS
		
		/// <summary>
		/// Property for Subelement UNIT_GROUP_REFS.
		/// </summary>
		public SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFS UNIT_GROUP_REFS
		{
			get
			{
				return m_UNIT_GROUP_REFS;
			}
			set
			{
				m_UNIT_GROUP_REFS = value;
			}
		} // UNIT_GROUP_REFS
		
		/// <summary>
		/// Property for Subelement INTERNAL_BEHAVIORS.
		/// </summary>
		public SERVICE_PROXY_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS INTERNAL_BEHAVIORS
		{
			get
			{
				return m_INTERNAL_BEHAVIORS;
			}
			set
			{
				m_INTERNAL_BEHAVIORS = value;
			}
		} // INTERNAL_BEHAVIORS
		
		/// <summary>
		/// Property for Subelement SYMBOL_PROPS.
		/// </summary>
		public SYMBOL_PROPS SYMBOL_PROPS
		{
			get
			{
				return m_SYMBOL_PROPS;
			}
			set
			{
				m_SYMBOL_PROPS = value;
			}
		} // SYMBOL_PROPS
		#endregion // properties
		
		
		/// <summary>
		/// Writes the element through ToXmlInner and then adds a carriage return and line feed.
		/// ToXmlInner is internal, so other code in the assembly can write the element without the
		/// trailing line break.
		/// </summary>
		public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlInner(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlInner(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the size of the start tag: fixed overheads for the punctuation, attribute
			// names and xsi:type text, the tag length, and 8 bytes for each character of each
			// present attribute value. For example, with a one-character tag and all three
			// attributes null the estimate is 5+1+5+5+8+31+12 = 67. A two-character S value would
			// add 16, giving 83.
			int lXmlLen = (5 +sTag.Length+ 5 +((m_S==null) ? 0 : m_S.Length*8)+ 5 +((m_T==null) ? 0 : m_T.Length*8)+ 8 +((m_UUID==null) ? 0 : m_UUID.Length*8)+ 31 + 12);
			// The reservation covers only this start tag. Each child writes itself through its own
			// ToXml call on the same writer.
			sbXml.EnsureBytesLeftToWrite((UInt32)(lXmlLen));

			sbXml.Append('<');
			sbXml.Append(sTag);
				// The xsi:type attribute is written only when the caller's expected type name
				// differs from this element's own type. Passing "SERVICE-PROXY-SW-COMPONENT-TYPE"
				// as sType therefore writes no xsi:type.
				if (sType != "SERVICE-PROXY-SW-COMPONENT-TYPE")
					sbXml.Append(" xsi:type=\"SERVICE-PROXY-SW-COMPONENT-TYPE\"");
			// Each attribute is written only when its field is non-null, so an empty string still
			// produces an attribute with an empty value. S, T and UUID are written in this order,
			// which matches the order the parser tests for them.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendValue(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendValue(m_T);
				sbXml.Append('\"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendValue(m_UUID);
				sbXml.Append('\"');
			}
			// The start tag is always closed with a separate end tag later, even when no child is
			// written, so the writer never produces a self-closing form.
			sbXml.Append('>', '\r', '\n');
			// Children must be written in exactly this sequence. The parser checks for each child
			// once, in this same order, and never looks back. Moving a child here without moving
			// its block in the parser would make a round trip drop that child.
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (m_BLUEPRINT_POLICYS != null)
				m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			if (m_SHORT_NAME_PATTERN != null)
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			if (m_SW_COMPONENT_DOCUMENTATIONS != null)
				m_SW_COMPONENT_DOCUMENTATIONS.ToXml(sbXml, "SW-COMPONENT-DOCUMENTATIONS");
			if (m_CONSISTENCY_NEEDSS != null)
				m_CONSISTENCY_NEEDSS.ToXml(sbXml, "CONSISTENCY-NEEDSS");
			if (m_PORTS != null)
				m_PORTS.ToXml(sbXml, "PORTS");
			if (m_PORT_GROUPS != null)
				m_PORT_GROUPS.ToXml(sbXml, "PORT-GROUPS");
			if (m_UNIT_GROUP_REFS != null)
				m_UNIT_GROUP_REFS.ToXml(sbXml, "UNIT-GROUP-REFS");
			if (m_INTERNAL_BEHAVIORS != null)
				m_INTERNAL_BEHAVIORS.ToXml(sbXml, "INTERNAL-BEHAVIORS");
			if (m_SYMBOL_PROPS != null)
				m_SYMBOL_PROPS.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");

			// AppendEndTag closes the element using the same sTag the start tag used.
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Builds a scanner over the whole string with this element's name, parses it, and disposes
		/// the scanner when the using block ends. The end-tag flag returned by the parser is not
		/// used here.
		/// </summary>
		public static SERVICE_PROXY_SW_COMPONENT_TYPE FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SERVICE-PROXY-SW-COMPONENT-TYPE", false))
				{
					bool bScanEndTag;
					return FromXml_SERVICE_PROXY_SW_COMPONENT_TYPE(s, out bScanEndTag);
				}
		}
		/// <summary>
		/// Reads attributes until the start tag ends, then reads the children in a fixed order from
		/// the scanner's current position. Parsing works on raw UTF-16 code units through unsafe
		/// pointer reads. Position s.m_idxPos counts code units, so it is multiplied by 2 to get a
		/// byte offset from s.m_pStart.
		/// </summary>
		internal static unsafe SERVICE_PROXY_SW_COMPONENT_TYPE FromXml_SERVICE_PROXY_SW_COMPONENT_TYPE(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SERVICE_PROXY_SW_COMPONENT_TYPE o = new SERVICE_PROXY_SW_COMPONENT_TYPE();
			// One flag per attribute records whether it has already been read, so that a second
			// occurrence can be reported as a duplicate.
			bool bState_S = false;
			bool bState_T = false;
			bool bState_UUID = false;
			// Each pass skips whitespace, tries the three attribute names in turn, and either
			// reads a value and continues, leaves the loop at the end of the start tag, or passes
			// the text to ScanInvalidAttribute.
			for (;;)
			{
				s.ScanWhiteSpace();
				// Makes sure enough code units are buffered for the widest comparison that
				// follows. The UUID test reads up to five code units from the current position.
				s.EnsureLen(5);
				// Records on the scanner which attribute is currently being tested. It is set
				// again before each test and cleared to null after the loop.
				s.m_sSubscript = "S";
				// Reads two code units at once as a 32-bit value and compares them with a single
				// constant, which checks both characters in one comparison. A match consumes
				// exactly those two units before the value is scanned.
				if ((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) == 3997779)
				{
					s.m_idxPos += 2;
					// A repeated attribute throws AttributeDuplicated with the attribute name and
					// the scanner's file name instead of silently overwriting the first value.
					if (bState_S)
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeDuplicated, "S", s.m_sFilename);
					// ScanAttributeValue continues from the advanced position and returns the
					// value stored on the object. How far it moves the position is up to the
					// scanner.
					o.m_S = s.ScanAttributeValue();
					bState_S = true;
					continue;
				}
				else
				{
					s.m_sSubscript = "T";
					// Uses the same two-unit, 32-bit comparison as the S test but with a different
					// constant. It is only reached when the S test has failed.
					if ((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) == 3997780)
					{
						s.m_idxPos += 2;
						if (bState_T)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeDuplicated, "T", s.m_sFilename);
						o.m_T = s.ScanAttributeValue();
						bState_T = true;
						continue;
					}
					else
					{
						s.m_sSubscript = "UUID";
						// A cheap single-unit test comes first. Only if it passes are four units
						// read as a 64-bit value and a fifth unit read separately. Each is
						// subtracted from its constant, and the differences are ORed together, so
						// the result is zero only when all five units match. A match consumes five
						// units.
						if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 85 && ((*((Int64*)(s.m_pStart + (s.m_idxPos * 2)))) - 19140611954507861L | ((UInt32)(*((UInt16*)(s.m_pStart + ((s.m_idxPos+4) * 2)))) - 61)) == 0))
						{
							s.m_idxPos += 5;
							if (bState_UUID)
								throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeDuplicated, "UUID", s.m_sFilename);
							o.m_UUID = s.ScanAttributeValue();
							bState_UUID = true;
							continue;
						}
						else if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62 || (*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 47 && (*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 62)
							break;
						// Any text that matches no attribute and does not end the tag goes to
						// ScanInvalidAttribute. The loop repeats only if that call returns.
						s.ScanInvalidAttribute();
					}
				}
			}
			s.m_sSubscript = null;
			// bScanEndTag tells both this method and its caller whether children and a separate
			// end tag follow. It starts as true and is changed only by ScanTagClose.
			bScanEndTag = true;
			// If the single current unit matches the constant, it is consumed and children are
			// expected. Otherwise ScanTagClose consumes the tag ending and decides the flag.
			if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
				s.m_idxPos++;
			else
				bScanEndTag = s.ScanTagClose();
			// When the flag is false, no children are read, and the object keeps only the
			// attributes found above.
			if (bScanEndTag)
			{
				s.ScanWhiteSpace();
				// Pushes the child name onto the scanner's name stack. Every push in this method
				// is matched by the decrement after its block, so the stack depth returns to its
				// starting value before the method returns.
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "SHORT-NAME";
				// Reserves one code unit more than the opening match consumes, which covers the
				// widest read in the test below.
				s.EnsureLen(12);
					// The test checks two single units first, then ORs the differences of two
					// 64-bit reads and one 32-bit read against constants, which is zero only on an
					// exact match. EnsureLenGud is evaluated last, and only after everything else
					// has matched.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 83) && ((((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 23081287397408851L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+5) * 2)))) - 18296208496590932L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+9) * 2)))) - 4522061u)) == 0) && s.EnsureLenGud(11))
				{
					// The opening match consumes the element name length plus one code unit.
					// "SHORT-NAME" has 10 characters, so the position moves by 11. The child
					// parser then continues from there with the rest of the start tag.
					s.m_idxPos += 11;
					bool bScanEndTag_ = false;
		        	// The child parser reports through bScanEndTag_ whether it expects a separate
		        	// end tag. When it does not, no closing-name check is done.
		        	o.m_SHORT_NAME = IDENTIFIER.FromXml_IDENTIFIER(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						// The closing check reserves one unit beyond the closing name. That extra
						// unit covers the single-unit read after the position is advanced.
						s.EnsureLen(13);
							// Compares the closing tag the same way, with one 32-bit prefix
							// followed by the name. A nonzero result means a wrong or misspelled
							// end tag, and ThrowScanEndTagException reports it with the expected
							// name.
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 23081287397408851L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+6) * 2)))) - 18296208496590932L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+10) * 2)))) - 4522061u)) != 0)
							s.ThrowScanEndTagException("SHORT-NAME");
						// The closing match consumes the name length plus two code units, so 10 +
						// 2 = 12 here. Then either the single matching unit is consumed or
						// ScanEndTagClose handles the rest of the tag.
						s.m_idxPos += 12;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				else
					throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ElementMissing, "SHORT-NAME", s.m_sFilename);
				// Pops the name stack and skips whitespace before the next optional child is
				// tested.
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "SHORT-NAME-FRAGMENTS";
				s.EnsureLen(22);
					// Optional child, 20 characters long: the opening match consumes 21 units and
					// the closing match 22. If this text is not found here, nothing past the
					// whitespace is consumed, so the next test starts at the same position.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 83) && ((((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 23081287397408851L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+5) * 2)))) - 18296208496590932L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+9) * 2)))) - 19703441647796301L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+13) * 2)))) - 21673878153658450L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+17) * 2)))) - 23362783849349189L)) == 0) && s.EnsureLenGud(21))
				{
					s.m_idxPos += 21;
					bool bScanEndTag_ = false;
		        	// The part type and its parser are specific to this component type, unlike the
		        	// shared IDENTIFIER type used for the short name.
		        	o.m_SHORT_NAME_FRAGMENTS = SERVICE_PROXY_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.FromXml_SERVICE_PROXY_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						s.EnsureLen(23);
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 23081287397408851L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+6) * 2)))) - 18296208496590932L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+10) * 2)))) - 19703441647796301L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+14) * 2)))) - 21673878153658450L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+18) * 2)))) - 23362783849349189L)) != 0)
							s.ThrowScanEndTagException("SHORT-NAME-FRAGMENTS");
						s.m_idxPos += 22;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "LONG-NAME";
				s.EnsureLen(11);
					// LONG-NAME has 9 characters, so the opening match consumes 10 units and the
					// closing match 11, with EnsureLen reserving 11 and 12.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 76) && ((((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 19985058359083084L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+5) * 2)))) - 21673852384706605L) | ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+9) * 2)))) - 69)) == 0) && s.EnsureLenGud(10))
				{
					s.m_idxPos += 10;
					bool bScanEndTag_ = false;
		        	o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_MULTILANGUAGE_LONG_NAME(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						s.EnsureLen(12);
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 19985058359083084L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+6) * 2)))) - 21673852384706605L) | ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+10) * 2)))) - 69)) != 0)
							s.ThrowScanEndTagException("LONG-NAME");
						s.m_idxPos += 11;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "DESC";
				s.EnsureLen(6);
					// DESC has 4 characters. One 64-bit read at offset 1 covers the whole name,
					// and the match consumes 5 units.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 68) && (((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 18859179926421572L) == 0) && s.EnsureLenGud(5))
				{
					s.m_idxPos += 5;
					bool bScanEndTag_ = false;
		        	// Reads the description with the same type name that ToXml passes for DESC, so
		        	// a written description can be read back into the same type.
		        	o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						s.EnsureLen(7);
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 18859179926421572L)) != 0)
							s.ThrowScanEndTagException("DESC");
						s.m_idxPos += 6;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "CATEGORY";
				s.EnsureLen(10);
					// CATEGORY has 8 characters, so two 64-bit reads cover it and the opening
					// match consumes 9 units.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 67) && ((((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 19422134174548035L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+5) * 2)))) - 25051625119744071L)) == 0) && s.EnsureLenGud(9))
				{
					s.m_idxPos += 9;
					bool bScanEndTag_ = false;
		        	o.m_CATEGORY = CATEGORY_STRING.FromXml_CATEGORY_STRING(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						s.EnsureLen(11);
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 19422134174548035L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+6) * 2)))) - 25051625119744071L)) != 0)
							s.ThrowScanEndTagException("CATEGORY");
						s.m_idxPos += 10;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "ADMIN-DATA";
				s.EnsureLen(12);
					// ADMIN-DATA has 10 characters, covered by two 64-bit reads and one 32-bit
					// read. The opening match consumes 11 units and the closing match 12.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 65) && ((((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 20548004016816193L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+5) * 2)))) - 18296165546917966L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+9) * 2)))) - 4259924u)) == 0) && s.EnsureLenGud(11))
				{
					s.m_idxPos += 11;
					bool bScanEndTag_ = false;
		        	// Uses the fully qualified type name because the inherited field and its type
		        	// share the name ADMIN_DATA.
		        	o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_ADMIN_DATA(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						s.EnsureLen(13);
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 20548004016816193L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+6) * 2)))) - 18296165546917966L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+10) * 2)))) - 4259924u)) != 0)
							s.ThrowScanEndTagException("ADMIN-DATA");
						s.m_idxPos += 12;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "INTRODUCTION";
				s.EnsureLen(14);
					// INTRODUCTION has 12 characters and is read into a DOCUMENTATION_BLOCK,
					// matching the type name ToXml writes for it.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 73) && ((((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 23081308872638537L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+5) * 2)))) - 18859188516290639L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+9) * 2)))) - 21955387490631764L)) == 0) && s.EnsureLenGud(13))
				{
					s.m_idxPos += 13;
					bool bScanEndTag_ = false;
		        	o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_DOCUMENTATION_BLOCK(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						s.EnsureLen(15);
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 23081308872638537L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+6) * 2)))) - 18859188516290639L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+10) * 2)))) - 21955387490631764L)) != 0)
							s.ThrowScanEndTagException("INTRODUCTION");
						s.m_idxPos += 14;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "ANNOTATIONS";
				s.EnsureLen(13);
					// ANNOTATIONS has 11 characters, so the test ends with a 32-bit read and a
					// 16-bit read to cover the last three units. The opening match consumes 12
					// units.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 65) && ((((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 22236858172702785L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+5) * 2)))) - 20548034081390676L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+9) * 2)))) - 5111887u) | ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+11) * 2)))) - 83)) == 0) && s.EnsureLenGud(12))
				{
					s.m_idxPos += 12;
					bool bScanEndTag_ = false;
		        	o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_ANNOTATIONS(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						s.EnsureLen(14);
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 22236858172702785L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+6) * 2)))) - 20548034081390676L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+10) * 2)))) - 5111887u) | ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+12) * 2)))) - 83)) != 0)
							s.ThrowScanEndTagException("ANNOTATIONS");
						s.m_idxPos += 13;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "VARIATION-POINT";
				s.EnsureLen(17);
					// VARIATION-POINT has 15 characters, so the opening match consumes 16 units
					// and the closing match 17.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 86) && ((((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 20548025491456086L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+5) * 2)))) - 22236836698259521L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+9) * 2)))) - 22236866760474702L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+13) * 2)))) - 5111881u) | ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+15) * 2)))) - 84)) == 0) && s.EnsureLenGud(16))
				{
					s.m_idxPos += 16;
					bool bScanEndTag_ = false;
		        	// Fully qualified for the same reason as ADMIN_DATA, since the property
		        	// VARIATION_POINT and its type share a name.
		        	o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_VARIATION_POINT(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						s.EnsureLen(18);
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 20548025491456086L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+6) * 2)))) - 22236836698259521L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+10) * 2)))) - 22236866760474702L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+14) * 2)))) - 5111881u) | ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+16) * 2)))) - 84)) != 0)
							s.ThrowScanEndTagException("VARIATION-POINT");
						s.m_idxPos += 17;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "BLUEPRINT-POLICYS";
				s.EnsureLen(19);
					// BLUEPRINT-POLICYS has 17 characters: four 64-bit reads plus one 16-bit read.
					// The opening match consumes 18 units.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 66) && ((((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 19422138470236226L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+5) * 2)))) - 21955361721417808L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+9) * 2)))) - 22236866760474708L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+13) * 2)))) - 25051560694841420L) | ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+17) * 2)))) - 83)) == 0) && s.EnsureLenGud(18))
				{
					s.m_idxPos += 18;
					bool bScanEndTag_ = false;
		        	o.m_BLUEPRINT_POLICYS = SERVICE_PROXY_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.FromXml_SERVICE_PROXY_SW_COMPONENT_TYPEBLUEPRINT_POLICYS(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						s.EnsureLen(20);
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 19422138470236226L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+6) * 2)))) - 21955361721417808L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+10) * 2)))) - 22236866760474708L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+14) * 2)))) - 25051560694841420L) | ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+18) * 2)))) - 83)) != 0)
							s.ThrowScanEndTagException("BLUEPRINT-POLICYS");
						s.m_idxPos += 19;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "SHORT-NAME-PATTERN";
				s.EnsureLen(20);
					// SHORT-NAME-PATTERN starts with the same characters as SHORT-NAME. It comes
					// after the required SHORT-NAME block, so that block has already consumed its
					// own element by the time this test runs.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 83) && ((((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 23081287397408851L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+5) * 2)))) - 18296208496590932L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+9) * 2)))) - 22518191414902861L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+13) * 2)))) - 19422134175793217L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+17) * 2)))) - 5111890u)) == 0) && s.EnsureLenGud(19))
				{
					s.m_idxPos += 19;
					bool bScanEndTag_ = false;
		        	// The pattern is read as a STRING, matching the type name that ToXml writes.
		        	o.m_SHORT_NAME_PATTERN = STRING.FromXml_STRING(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						s.EnsureLen(21);
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 23081287397408851L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+6) * 2)))) - 18296208496590932L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+10) * 2)))) - 22518191414902861L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+14) * 2)))) - 19422134175793217L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+18) * 2)))) - 5111890u)) != 0)
							s.ThrowScanEndTagException("SHORT-NAME-PATTERN");
						s.m_idxPos += 20;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "SW-COMPONENT-DOCUMENTATIONS";
				s.EnsureLen(29);
					// SW-COMPONENT-DOCUMENTATIONS has 27 characters, the longest name here.
					// EnsureLen reserves 29 units, and the opening match consumes 28.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 83) && ((((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 18859016718843987L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+5) * 2)))) - 22236866762571855L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+9) * 2)))) - 23644233055666254L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+13) * 2)))) - 18859162746486829L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+17) * 2)))) - 21955344541220949L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+21) * 2)))) - 20548034081390676L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+25) * 2)))) - 5111887u) | ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+27) * 2)))) - 83)) == 0) && s.EnsureLenGud(28))
				{
					s.m_idxPos += 28;
					bool bScanEndTag_ = false;
		        	o.m_SW_COMPONENT_DOCUMENTATIONS = SERVICE_PROXY_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.FromXml_SERVICE_PROXY_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						s.EnsureLen(30);
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 18859016718843987L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+6) * 2)))) - 22236866762571855L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+10) * 2)))) - 23644233055666254L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+14) * 2)))) - 18859162746486829L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+18) * 2)))) - 21955344541220949L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+22) * 2)))) - 20548034081390676L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+26) * 2)))) - 5111887u) | ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+28) * 2)))) - 83)) != 0)
							s.ThrowScanEndTagException("SW-COMPONENT-DOCUMENTATIONS");
						s.m_idxPos += 29;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "CONSISTENCY-NEEDSS";
				s.EnsureLen(20);
					// CONSISTENCY-NEEDSS has 18 characters, so the opening match consumes 19 units
					// and the closing match 20.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 67) && ((((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 23362758079610947L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+5) * 2)))) - 19422134175727689L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+9) * 2)))) - 12666756208459854L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+13) * 2)))) - 19140594773590094L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+17) * 2)))) - 5439571u)) == 0) && s.EnsureLenGud(19))
				{
					s.m_idxPos += 19;
					bool bScanEndTag_ = false;
		        	o.m_CONSISTENCY_NEEDSS = SERVICE_PROXY_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.FromXml_SERVICE_PROXY_SW_COMPONENT_TYPECONSISTENCY_NEEDSS(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						s.EnsureLen(21);
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 23362758079610947L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+6) * 2)))) - 19422134175727689L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+10) * 2)))) - 12666756208459854L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+14) * 2)))) - 19140594773590094L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+18) * 2)))) - 5439571u)) != 0)
							s.ThrowScanEndTagException("CONSISTENCY-NEEDSS");
						s.m_idxPos += 20;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "PORTS";
				s.EnsureLen(7);
					// PORTS has 5 characters: one 64-bit read at offset 1 plus one 16-bit read at
					// offset 5. The opening match consumes 6 units.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 80) && ((((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 23644250236190800L) | ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+5) * 2)))) - 83)) == 0) && s.EnsureLenGud(6))
				{
					s.m_idxPos += 6;
					bool bScanEndTag_ = false;
		        	o.m_PORTS = SERVICE_PROXY_SW_COMPONENT_TYPEPORTS.FromXml_SERVICE_PROXY_SW_COMPONENT_TYPEPORTS(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						s.EnsureLen(8);
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 23644250236190800L) | ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+6) * 2)))) - 83)) != 0)
							s.ThrowScanEndTagException("PORTS");
						s.m_idxPos += 7;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "PORT-GROUPS";
				s.EnsureLen(13);
					// PORT-GROUPS shares its first four name characters with PORTS, so it is
					// tested against the same first 64-bit constant. It differs from PORTS in the
					// units read after that.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 80) && ((((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 23644250236190800L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+5) * 2)))) - 22236875352113197L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+9) * 2)))) - 5242965u) | ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+11) * 2)))) - 83)) == 0) && s.EnsureLenGud(12))
				{
					s.m_idxPos += 12;
					bool bScanEndTag_ = false;
		        	o.m_PORT_GROUPS = SERVICE_PROXY_SW_COMPONENT_TYPEPORT_GROUPS.FromXml_SERVICE_PROXY_SW_COMPONENT_TYPEPORT_GROUPS(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						s.EnsureLen(14);
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 23644250236190800L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+6) * 2)))) - 22236875352113197L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+10) * 2)))) - 5242965u) | ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+12) * 2)))) - 83)) != 0)
							s.ThrowScanEndTagException("PORT-GROUPS");
						s.m_idxPos += 13;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "UNIT-GROUP-REFS";
				s.EnsureLen(17);
					// UNIT-GROUP-REFS has 15 characters. The opening match consumes 16 units and
					// the closing match 17.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 85) && ((((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 23644211581419605L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+5) * 2)))) - 22236875352113197L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+9) * 2)))) - 23081141369045077L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+13) * 2)))) - 4587589u) | ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+15) * 2)))) - 83)) == 0) && s.EnsureLenGud(16))
				{
					s.m_idxPos += 16;
					bool bScanEndTag_ = false;
		        	o.m_UNIT_GROUP_REFS = SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFS.FromXml_SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFS(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						s.EnsureLen(18);
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 23644211581419605L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+6) * 2)))) - 22236875352113197L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+10) * 2)))) - 23081141369045077L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+14) * 2)))) - 4587589u) | ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+16) * 2)))) - 83)) != 0)
							s.ThrowScanEndTagException("UNIT-GROUP-REFS");
						s.m_idxPos += 17;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "INTERNAL-BEHAVIORS";
				s.EnsureLen(20);
					// INTERNAL-BEHAVIORS has 18 characters. The opening match consumes 19 units
					// and the closing match 20.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 73) && ((((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 19422134175400009L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+5) * 2)))) - 21392377407995986L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+9) * 2)))) - 20266494680236077L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+13) * 2)))) - 22236836698390593L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+17) * 2)))) - 5439570u)) == 0) && s.EnsureLenGud(19))
				{
					s.m_idxPos += 19;
					bool bScanEndTag_ = false;
		        	o.m_INTERNAL_BEHAVIORS = SERVICE_PROXY_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS.FromXml_SERVICE_PROXY_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						s.EnsureLen(21);
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 19422134175400009L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+6) * 2)))) - 21392377407995986L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+10) * 2)))) - 20266494680236077L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+14) * 2)))) - 22236836698390593L) | ((*((UInt32*)(s.m_pStart + ((s.m_idxPos+18) * 2)))) - 5439570u)) != 0)
							s.ThrowScanEndTagException("INTERNAL-BEHAVIORS");
						s.m_idxPos += 20;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
				s.m_idxSubscript++;
				s.m_asSubscript[s.m_idxSubscript] = "SYMBOL-PROPS";
				s.EnsureLen(14);
					// SYMBOL-PROPS has 12 characters, covered exactly by three 64-bit reads
					// starting at offset 1. The opening match consumes 13 units.
					if (((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 60) && ((*((UInt16*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) == 83) && ((((*((Int64*)(s.m_pStart + ((s.m_idxPos+1) * 2)))) - 18577679181217875L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+5) * 2)))) - 22518191415361615L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+9) * 2)))) - 23362766669545554L)) == 0) && s.EnsureLenGud(13))
				{
					s.m_idxPos += 13;
					bool bScanEndTag_ = false;
		        	// Fully qualified because the property SYMBOL_PROPS hides the type name inside
		        	// this class.
		        	o.m_SYMBOL_PROPS = ValreRex.ASLL.SYMBOL_PROPS.FromXml_SYMBOL_PROPS(s, out bScanEndTag_);
					if (bScanEndTag_)
					{
						s.EnsureLen(15);
							if ((((*((UInt32*)(s.m_pStart + (s.m_idxPos * 2)))) - (UInt32)(3080252)) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+2) * 2)))) - 18577679181217875L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+6) * 2)))) - 22518191415361615L) | ((*((Int64*)(s.m_pStart + ((s.m_idxPos+10) * 2)))) - 23362766669545554L)) != 0)
							s.ThrowScanEndTagException("SYMBOL-PROPS");
						s.m_idxPos += 14;
						if ((*((UInt16*)(s.m_pStart + (s.m_idxPos * 2)))) == 62)
							s.m_idxPos++;
						else
							s.ScanEndTagClose();
					}
				}
				// This is the last child tested. A child that appears out of order, or an unknown
				// element, matches none of the remaining tests, so it is left unconsumed at the
				// current position.
				s.m_idxSubscript--;
				s.ScanWhiteSpace();
			}
			else
				s.ScanWhiteSpace();
			// Returns without consuming this element's own end tag. That is left to the caller,
			// which gets bScanEndTag to decide whether one is expected. FromXml(string) does not
			// use the flag.
			return o;
		}
	} // class SERVICE_PROXY_SW_COMPONENT_TYPE
} // namespace ValreRex.ASLL
