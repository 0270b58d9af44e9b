/*
 * Holds the child values of an ECUC-ADD-INFO-PARAM-DEF element and converts the element to and
 * from XML text. Writing goes from ToXml to ArXmlOut, which writes the start tag with the optional
 * S, T and UUID attributes and then each non-null child in a fixed order. Reading goes from
 * FromXml(string), which opens a scanner on the text, to the scanner-based FromXml. That overload
 * reads the same attributes in any order and then tries each child exactly once, in the same order
 * ArXmlOut writes them. SHORT-NAME is the only mandatory child when reading, and the caller of the
 * scanner overload consumes this element's own end tag whenever the returned flag is true.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_ADD_INFO_PARAM_DEF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECUC_ADD_INFO_PARAM_DEF : ARIdentifiable
	{

		/// <summary>
		/// The fields back the public properties one to one. Each field stays null until it is set
		/// or filled by FromXml, and ArXmlOut leaves every null field out of the XML it writes.
		/// </summary>
		protected ECUC_ADD_INFO_PARAM_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected ECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF m_RELATED_TRACE_ITEM_REF;
		protected ECUC_ADD_INFO_PARAM_DEFECUC_VALIDATION_CONDS m_ECUC_VALIDATION_CONDS;
		protected ECUC_CONDITION_SPECIFICATION m_ECUC_COND;
		/// <summary>
		/// LOWER-MULTIPLICITY and UPPER-MULTIPLICITY share the same value type and are read and
		/// written the same way. Only the tag name tells them apart.
		/// </summary>
		protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_LOWER_MULTIPLICITY;
		protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY;
		protected BOOLEAN_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY_INFINITE;
		protected ECUC_SCOPE_ENUM m_SCOPE;
		protected ECUC_CONFIGURATION_CLASS_AFFECTION m_CONFIGURATION_CLASS_AFFECTION;
		protected ECUC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES m_IMPLEMENTATION_CONFIG_CLASSES;
		protected ECUC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES m_MULTIPLICITY_CONFIG_CLASSES;
		protected STRING m_ORIGIN;
		/// <summary>
		/// POST-BUILD-VARIANT-MULTIPLICITY, POST-BUILD-VARIANT-VALUE and REQUIRES-INDEX, like
		/// SYMBOLIC-NAME-VALUE and WITH-AUTO below, are read through BOOLEAN.FromXml. They are
		/// written with the type name BOOLEAN.
		/// </summary>
		protected BOOLEAN m_POST_BUILD_VARIANT_MULTIPLICITY;
		protected BOOLEAN m_POST_BUILD_VARIANT_VALUE;
		protected BOOLEAN m_REQUIRES_INDEX;
		protected ECUC_ADD_INFO_PARAM_DEFVALUE_CONFIG_CLASSES m_VALUE_CONFIG_CLASSES;
		protected ECUC_DERIVATION_SPECIFICATION m_DERIVATION;
		protected BOOLEAN m_SYMBOLIC_NAME_VALUE;
		protected BOOLEAN m_WITH_AUTO;
		/// <summary>
		/// The accessors do no checks or copying. Assigning null here removes SHORT-NAME-FRAGMENTS
		/// from the next ToXml output.
		/// </summary>
		public ECUC_ADD_INFO_PARAM_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public ECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF RELATED_TRACE_ITEM_REF
		{
			get
			{
				return this.m_RELATED_TRACE_ITEM_REF;
			}
			set
			{
				this.m_RELATED_TRACE_ITEM_REF = value;
			}
		}

		public ECUC_ADD_INFO_PARAM_DEFECUC_VALIDATION_CONDS ECUC_VALIDATION_CONDS
		{
			get
			{
				return this.m_ECUC_VALIDATION_CONDS;
			}
			set
			{
				this.m_ECUC_VALIDATION_CONDS = value;
			}
		}

		public ECUC_CONDITION_SPECIFICATION ECUC_COND
		{
			get
			{
				return this.m_ECUC_COND;
			}
			set
			{
				this.m_ECUC_COND = value;
			}
		}

		/// <summary>
		/// Setting this property to null drops LOWER-MULTIPLICITY from the output. The value is not
		/// checked against UPPER-MULTIPLICITY.
		/// </summary>
		public POSITIVE_INTEGER_VALUE_VARIATION_POINT LOWER_MULTIPLICITY
		{
			get
			{
				return this.m_LOWER_MULTIPLICITY;
			}
			set
			{
				this.m_LOWER_MULTIPLICITY = value;
			}
		}

		public POSITIVE_INTEGER_VALUE_VARIATION_POINT UPPER_MULTIPLICITY
		{
			get
			{
				return this.m_UPPER_MULTIPLICITY;
			}
			set
			{
				this.m_UPPER_MULTIPLICITY = value;
			}
		}

		/// <summary>
		/// This value is held independently of UPPER_MULTIPLICITY. The two are written as separate
		/// elements, and both can be set at once.
		/// </summary>
		public BOOLEAN_VALUE_VARIATION_POINT UPPER_MULTIPLICITY_INFINITE
		{
			get
			{
				return this.m_UPPER_MULTIPLICITY_INFINITE;
			}
			set
			{
				this.m_UPPER_MULTIPLICITY_INFINITE = value;
			}
		}

		public ECUC_SCOPE_ENUM SCOPE
		{
			get
			{
				return this.m_SCOPE;
			}
			set
			{
				this.m_SCOPE = value;
			}
		}

		public ECUC_CONFIGURATION_CLASS_AFFECTION CONFIGURATION_CLASS_AFFECTION
		{
			get
			{
				return this.m_CONFIGURATION_CLASS_AFFECTION;
			}
			set
			{
				this.m_CONFIGURATION_CLASS_AFFECTION = value;
			}
		}

		public ECUC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES IMPLEMENTATION_CONFIG_CLASSES
		{
			get
			{
				return this.m_IMPLEMENTATION_CONFIG_CLASSES;
			}
			set
			{
				this.m_IMPLEMENTATION_CONFIG_CLASSES = value;
			}
		}

		public ECUC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES MULTIPLICITY_CONFIG_CLASSES
		{
			get
			{
				return this.m_MULTIPLICITY_CONFIG_CLASSES;
			}
			set
			{
				this.m_MULTIPLICITY_CONFIG_CLASSES = value;
			}
		}

		/// <summary>
		/// ORIGIN uses the STRING wrapper type, not System.String. ArXmlOut writes it through its
		/// own ToXml with the type name STRING.
		/// </summary>
		public STRING ORIGIN
		{
			get
			{
				return this.m_ORIGIN;
			}
			set
			{
				this.m_ORIGIN = value;
			}
		}

		public BOOLEAN POST_BUILD_VARIANT_MULTIPLICITY
		{
			get
			{
				return this.m_POST_BUILD_VARIANT_MULTIPLICITY;
			}
			set
			{
				this.m_POST_BUILD_VARIANT_MULTIPLICITY = value;
			}
		}

		public BOOLEAN POST_BUILD_VARIANT_VALUE
		{
			get
			{
				return this.m_POST_BUILD_VARIANT_VALUE;
			}
			set
			{
				this.m_POST_BUILD_VARIANT_VALUE = value;
			}
		}

		public BOOLEAN REQUIRES_INDEX
		{
			get
			{
				return this.m_REQUIRES_INDEX;
			}
			set
			{
				this.m_REQUIRES_INDEX = value;
			}
		}

		public ECUC_ADD_INFO_PARAM_DEFVALUE_CONFIG_CLASSES VALUE_CONFIG_CLASSES
		{
			get
			{
				return this.m_VALUE_CONFIG_CLASSES;
			}
			set
			{
				this.m_VALUE_CONFIG_CLASSES = value;
			}
		}

		public ECUC_DERIVATION_SPECIFICATION DERIVATION
		{
			get
			{
				return this.m_DERIVATION;
			}
			set
			{
				this.m_DERIVATION = value;
			}
		}

		public BOOLEAN SYMBOLIC_NAME_VALUE
		{
			get
			{
				return this.m_SYMBOLIC_NAME_VALUE;
			}
			set
			{
				this.m_SYMBOLIC_NAME_VALUE = value;
			}
		}

		public BOOLEAN WITH_AUTO
		{
			get
			{
				return this.m_WITH_AUTO;
			}
			set
			{
				this.m_WITH_AUTO = value;
			}
		}


		/// <summary>
		/// This is the public entry for writing. sTag is the element name written around the
		/// content, and sType is the type the caller expects, which decides whether xsi:type
		/// appears. A CR LF follows the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// The check runs before anything is written, so if it throws, sbXml receives no part
			// of this element.
			LibraryGuard.Check();
			this.ArXmlOut(sbXml, sTag, sType); // write Xml fragment
			sbXml.Write((char) 13, (char) 10); // append CR LF
		}

		/// <summary>
		/// Writes the start tag, the attributes, every non-null child and the end tag, with no line
		/// break after the end tag. ToXml adds that line break after this call returns.
		/// </summary>
		internal void ArXmlOut(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// The estimate covers only the start tag: fixed overheads plus the tag length, plus 8
			// per character of each non-null S, T and UUID. For example, sTag "X" with a
			// 2-character S and null T and UUID gives 5+1+5+16+5+0+8+0+23+12 = 75.
			int iXmlLength = 5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_UUID != null) ? (this.m_UUID.Length * 8) : 0) + 23 + 12;
			// Prepare is given the start-tag estimate only. Each child below writes through its
			// own ToXml call on the same writer.
			sbXml.Prepare((uint) iXmlLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// No xsi:type is written when the caller already expects ECUC-ADD-INFO-PARAM-DEF. Any
			// other sType, including null, adds the attribute, so ToXml(w, "X", "Y") writes <X
			// xsi:type="ECUC-ADD-INFO-PARAM-DEF" followed by the attributes.
			if (sType != "ECUC-ADD-INFO-PARAM-DEF")
			{
				sbXml.Write(" xsi:type=\"ECUC-ADD-INFO-PARAM-DEF\"");
			}

			// Each attribute is written only when its field is non-null, and its value goes
			// through WriteEscaped. An empty string is not null, so it still produces the
			// attribute with an empty value, such as S="".
			if (this.m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(this.m_S);
				sbXml.Write('"');
			}

			if (this.m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(this.m_T);
				sbXml.Write('"');
			}

			if (this.m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscaped(this.m_UUID);
				sbXml.Write('"');
			}

			// The start tag is closed before any child is written and the end tag always follows.
			// An element with no children therefore comes out as an open and end tag pair, never
			// as a self-closing tag.
			sbXml.Write('>', (char) 13, (char) 10);
			// FromXml throws when SHORT-NAME is absent. Output written from an object whose
			// SHORT-NAME is null cannot be read back by FromXml.
			if (this.m_SHORT_NAME != null)
			{
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			// Children must stay in this order: FromXml tries each child once, in the same
			// sequence, and does not look back. Moving a block here without moving its counterpart
			// in FromXml makes the output unreadable to it.
			if (this.m_SHORT_NAME_FRAGMENTS != null)
			{
				// This wrapper's ToXml takes only the tag name. No type argument is passed down,
				// unlike the calls that take a tag and a type name.
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}

			if (this.m_LONG_NAME != null)
			{
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}

			if (this.m_DESC != null)
			{
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if (this.m_CATEGORY != null)
			{
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}

			if (this.m_ADMIN_DATA != null)
			{
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}

			if (this.m_INTRODUCTION != null)
			{
				this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			if (this.m_ANNOTATIONS != null)
			{
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}

			if (this.m_RELATED_TRACE_ITEM_REF != null)
			{
				// The type name passed is the wrapper type's own name. It is compared by the
				// child's writer in the same way sType is compared here.
				this.m_RELATED_TRACE_ITEM_REF.ToXml(sbXml, "RELATED-TRACE-ITEM-REF", "ECUC-ADD-INFO-PARAM-DEFRELATED-TRACE-ITEM-REF");
			}

			if (this.m_ECUC_VALIDATION_CONDS != null)
			{
				this.m_ECUC_VALIDATION_CONDS.ToXml(sbXml, "ECUC-VALIDATION-CONDS");
			}

			if (this.m_ECUC_COND != null)
			{
				this.m_ECUC_COND.ToXml(sbXml, "ECUC-COND", "ECUC-CONDITION-SPECIFICATION");
			}

			// Both multiplicity values are written with the same type name and differ only in
			// their tag.
			if (this.m_LOWER_MULTIPLICITY != null)
			{
				this.m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
			}

			if (this.m_UPPER_MULTIPLICITY != null)
			{
				this.m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
			}

			if (this.m_UPPER_MULTIPLICITY_INFINITE != null)
			{
				this.m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN-VALUE-VARIATION-POINT");
			}

			// SCOPE is checked for null like every other child, so when it is unset the SCOPE
			// element is simply omitted.
			if (this.m_SCOPE != null)
			{
				this.m_SCOPE.ToXml(sbXml, "SCOPE", "ECUC-SCOPE-ENUM");
			}

			if (this.m_CONFIGURATION_CLASS_AFFECTION != null)
			{
				this.m_CONFIGURATION_CLASS_AFFECTION.ToXml(sbXml, "CONFIGURATION-CLASS-AFFECTION", "ECUC-CONFIGURATION-CLASS-AFFECTION");
			}

			if (this.m_IMPLEMENTATION_CONFIG_CLASSES != null)
			{
				this.m_IMPLEMENTATION_CONFIG_CLASSES.ToXml(sbXml, "IMPLEMENTATION-CONFIG-CLASSES");
			}

			if (this.m_MULTIPLICITY_CONFIG_CLASSES != null)
			{
				this.m_MULTIPLICITY_CONFIG_CLASSES.ToXml(sbXml, "MULTIPLICITY-CONFIG-CLASSES");
			}

			if (this.m_ORIGIN != null)
			{
				this.m_ORIGIN.ToXml(sbXml, "ORIGIN", "STRING");
			}

			// All five BOOLEAN children pass the type name BOOLEAN. Only the tag name
			// distinguishes them in the output.
			if (this.m_POST_BUILD_VARIANT_MULTIPLICITY != null)
			{
				this.m_POST_BUILD_VARIANT_MULTIPLICITY.ToXml(sbXml, "POST-BUILD-VARIANT-MULTIPLICITY", "BOOLEAN");
			}

			if (this.m_POST_BUILD_VARIANT_VALUE != null)
			{
				this.m_POST_BUILD_VARIANT_VALUE.ToXml(sbXml, "POST-BUILD-VARIANT-VALUE", "BOOLEAN");
			}

			if (this.m_REQUIRES_INDEX != null)
			{
				this.m_REQUIRES_INDEX.ToXml(sbXml, "REQUIRES-INDEX", "BOOLEAN");
			}

			if (this.m_VALUE_CONFIG_CLASSES != null)
			{
				this.m_VALUE_CONFIG_CLASSES.ToXml(sbXml, "VALUE-CONFIG-CLASSES");
			}

			if (this.m_DERIVATION != null)
			{
				this.m_DERIVATION.ToXml(sbXml, "DERIVATION", "ECUC-DERIVATION-SPECIFICATION");
			}

			if (this.m_SYMBOLIC_NAME_VALUE != null)
			{
				this.m_SYMBOLIC_NAME_VALUE.ToXml(sbXml, "SYMBOLIC-NAME-VALUE", "BOOLEAN");
			}

			if (this.m_WITH_AUTO != null)
			{
				this.m_WITH_AUTO.ToXml(sbXml, "WITH-AUTO", "BOOLEAN");
			}

			// The end tag uses the same sTag as the start tag, so the two always match whatever
			// name the caller chose.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses a complete text with a new scanner created for the element name
		/// ECUC-ADD-INFO-PARAM-DEF. The end-tag flag from the scanner overload is discarded here.
		/// </summary>
		public static ECUC_ADD_INFO_PARAM_DEF FromXml(String sXml)
		{
			LibraryGuard.Check();

			// The using block disposes the scanner both when parsing returns and when it throws an
			// XmlScanException.
			using (XmlScan oScan = new XmlScan(sXml, "ECUC-ADD-INFO-PARAM-DEF", false))
			{
				return FromXml(oScan, out _);
			}
		}

		/// <summary>
		/// Reads one element using the scanner's shared position, depth and tag stack. Callers in
		/// this file advance the index past '&lt;' and the element name before calling a child's
		/// FromXml, as this method does for each child below. bScanEndTag tells the caller whether
		/// it must still consume the matching end tag.
		/// </summary>
		internal unsafe static ECUC_ADD_INFO_PARAM_DEF FromXml(XmlScan s, out bool bScanEndTag)
		{
			// A fresh object is filled field by field. Any attribute or child that is not found
			// stays null.
			ECUC_ADD_INFO_PARAM_DEF o = new ECUC_ADD_INFO_PARAM_DEF();
			// These flags catch a repeated attribute. A second S, T or UUID throws an
			// XmlScanException instead of overwriting the first value.
			bool hasS = false;
			bool hasT = false;
			bool hasUUID = false;

			// Each pass handles one attribute and then continues, so attributes may appear in any
			// order. The loop only breaks at '>' or '/>'. Any other text at the scan position goes
			// to UnexpectedTag.
			while (true)
			{
				// scan for begin of element end
				s.FindEndOfBeginTag();
				// Five characters is the widest read in this loop. The UUID test reads a long
				// covering four characters plus one more character at offset 4.
				s.CheckMinBufferLen(5);
				
				// attribute S
				s.m_sCurrentAttribute = "S";
				
				// m_sCurrentAttribute names the attribute under test before its check. A uint read
				// compares two characters at once, so this single read tests the attribute name
				// and the '=' together.
				if (*(uint*)(s.m_pSource + s.m_iIndex) == 3997779u) // S=
				{
					s.m_iIndex += 2u; // advance scan position behind '='
					
					if (hasS)
					{
						throw new XmlScanException(Error.SINGLETON_ATTRIB_MISSING, "S", s.m_sFileName);
					}
					
					// ParseAttributeVal starts from the position just behind '='. The next pass
					// begins by calling FindEndOfBeginTag again.
					o.m_S = s.ParseAttributeVal();
					
					hasS = true;
					continue;
				}
				

				// attribute T
				s.m_sCurrentAttribute = "T";
				
				// T is tested the same way as S, with a single two-character read. The index then
				// moves by 2.
				if (*(uint*)(s.m_pSource + s.m_iIndex) == 3997780u) // T=
				{
					s.m_iIndex += 2u; // advance scan position behind '='
					
					if (hasT)
					{
						throw new XmlScanException(Error.SINGLETON_ATTRIB_MISSING, "T", s.m_sFileName);
					}
					
					o.m_T = s.ParseAttributeVal();
					
					hasT = true;
					continue;
				}
				

				// attribute UUID
				s.m_sCurrentAttribute = "UUID";
				
				// The one-character check rejects most positions before the wider read. The long
				// then covers four characters and the last ushort checks the '=' at offset 4,
				// which is why the index moves by 5.
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == (ushort)'U' && 
					*(long*)(s.m_pSource + s.m_iIndex) == 19140611954507861L &&
					*(ushort*)(s.m_pSource + s.m_iIndex + 4u) == (ushort)'=') // UUID=
				{
					s.m_iIndex += 5u; // advance scan position behind '='
					
					if (hasUUID)
					{
						throw new XmlScanException(Error.SINGLETON_ATTRIB_MISSING, "UUID", s.m_sFileName);
					}
					
					o.m_UUID = s.ParseAttributeVal();
					
					hasUUID = true;
					continue;
				}
				
				// The stop cases are tested only after no attribute has matched. The second case
				// reads the character after '/', so a '/' followed by anything other than '>'
				// falls through to UnexpectedTag.
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>' || // case <E>
					(*(ushort*)(s.m_pSource + s.m_iIndex) == '/' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == '>')) // case <E/>
				{
					break;
				}
				
				s.UnexpectedTag();
				
			} // while;
			
			// Cleared once attribute scanning ends, because everything after this point reads
			// child elements rather than attributes.
			s.m_sCurrentAttribute = null;

			bScanEndTag = true; // element has content, end tag is consumed when stepping out

			// In the '>' case the flag stays true and the children are read. In the '/>' case
			// EndOfBeginTagCheck decides the flag, and a false result skips every child slot, so
			// only the attribute fields can be set.
			if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>') // case <E>
			{
				s.m_iIndex += 1u; // advance scan position
			}
			else // case <E/>
			{
				bScanEndTag = s.EndOfBeginTagCheck();
			}

			// Each slot below tries one child at the current position, strictly in sequence. A
			// child that is absent, or that appears after a later sibling, is not looked for
			// again.
			if (bScanEndTag)
			{
				// FindEndOfBeginTag runs before every slot to move the scan position on to the
				// next tag test. m_iDepth is raised and m_sTag at the new depth names the expected
				// child. Both changes are undone after the slot, whether or not the child was
				// present.
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "SHORT-NAME";
				// "<SHORT-NAME" is 11 characters long: '<' followed by a 10-character name.
				// Requesting 12 covers those 11 characters plus the position at offset 11 that
				// EmptyOpt receives.
				s.CheckMinBufferLen(12);
				
				// After the two single-character checks, the long reads cover offsets 1 to 8 four
				// characters at a time, and the uint covers offsets 9 and 10. The same text also
				// begins "<SHORT-NAME-FRAGMENTS", so only EmptyOpt(11) examines what follows the
				// name.
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'S' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 23081287397408851L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 18296208496590932L && *(uint*)(s.m_pSource + s.m_iIndex + 9u) == 4522061u && // case <SHORT-NAME
					s.EmptyOpt(11))
				{
					s.m_iIndex += 11u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					// IDENTIFIER.FromXml starts just past the name. Through _bScanEndTag it
					// reports whether this method must consume </SHORT-NAME> itself.
					o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						// The end-tag test reads '<', '/' and the 10-character name, 12 characters
						// in all, and then one more to look for '>'. That is why 13 characters are
						// requested.
						s.CheckMinBufferLen(13);
						// The leading uint matches '<' and '/' together. The name comparisons
						// reuse the begin-tag constants, each at an offset one higher than in the
						// begin-tag test.
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 23081287397408851L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 18296208496590932L || *(uint*)(s.m_pSource + s.m_iIndex + 10u) != 4522061u)
						{
							s.UnexpectedChildTag("SHORT-NAME");
						}
						s.m_iIndex += 12u; // advance scan index past '<' '/' and element name
						// When '>' follows the name directly, a single step moves past it.
						// Anything else at that position is left to SkipToEndOfTag.
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence raises an error. Every other slot
					// simply moves on and leaves its field null.
					throw new XmlScanException(Error.MANDATORY_ELEMENT_MISSING, "SHORT-NAME", s.m_sFileName);
				}
				// Depth is restored only after the throw check. On the error path, m_iDepth and
				// m_sTag still point at SHORT-NAME.
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "SHORT-NAME-FRAGMENTS";
				// "<SHORT-NAME-FRAGMENTS" is 21 characters: '<' and a 20-character name. The
				// request is 22 to include the position EmptyOpt receives.
				s.CheckMinBufferLen(22);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'S' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 23081287397408851L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 18296208496590932L && *(long*)(s.m_pSource + s.m_iIndex + 9u) == 19703441647796301L && *(long*)(s.m_pSource + s.m_iIndex + 13u) == 21673878153658450L && *(long*)(s.m_pSource + s.m_iIndex + 17u) == 23362783849349189L && // case <SHORT-NAME-FRAGMENTS
					s.EmptyOpt(21))
				{
					s.m_iIndex += 21u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					// This slot has no else branch. When the tag does not match, the field stays
					// null and nothing is consumed by the slot apart from the FindEndOfBeginTag
					// call.
					o.m_SHORT_NAME_FRAGMENTS = ECUC_ADD_INFO_PARAM_DEFSHORT_NAME_FRAGMENTS.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						// The closing tag is 22 characters ('</' and 20 name characters), plus one
						// more for '>', giving 23.
						s.CheckMinBufferLen(23);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 23081287397408851L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 18296208496590932L || *(long*)(s.m_pSource + s.m_iIndex + 10u) != 19703441647796301L || *(long*)(s.m_pSource + s.m_iIndex + 14u) != 21673878153658450L || *(long*)(s.m_pSource + s.m_iIndex + 18u) != 23362783849349189L)
						{
							s.UnexpectedChildTag("SHORT-NAME-FRAGMENTS");
						}
						s.m_iIndex += 22u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "LONG-NAME";
				// "<LONG-NAME" is 10 characters, so 11 are requested. The closing tag test then
				// covers 11 characters and requests 12.
				s.CheckMinBufferLen(11);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'L' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 19985058359083084L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 21673852384706605L && *(ushort*)(s.m_pSource + s.m_iIndex + 9u) == 69 && // case <LONG-NAME
					s.EmptyOpt(10))
				{
					s.m_iIndex += 10u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					// The value comes from MULTILANGUAGE_LONG_NAME.FromXml. That is also the type
					// name ArXmlOut passes when writing LONG-NAME.
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(12);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 19985058359083084L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 21673852384706605L || *(ushort*)(s.m_pSource + s.m_iIndex + 10u) != 69)
						{
							s.UnexpectedChildTag("LONG-NAME");
						}
						s.m_iIndex += 11u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "DESC";
				// "<DESC" is 5 characters, so 6 are requested. The closing test covers 6 and
				// requests 7.
				s.CheckMinBufferLen(6);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'D' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 18859179926421572L && // case <DESC
					s.EmptyOpt(5))
				{
					s.m_iIndex += 5u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(7);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 18859179926421572L)
						{
							s.UnexpectedChildTag("DESC");
						}
						s.m_iIndex += 6u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "CATEGORY";
				// "<CATEGORY" is 9 characters, so 10 are requested. Its closing test covers 10 and
				// requests 11.
				s.CheckMinBufferLen(10);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'C' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 19422134174548035L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 25051625119744071L && // case <CATEGORY
					s.EmptyOpt(9))
				{
					s.m_iIndex += 9u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(11);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 19422134174548035L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 25051625119744071L)
						{
							s.UnexpectedChildTag("CATEGORY");
						}
						s.m_iIndex += 10u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "ADMIN-DATA";
				// "<ADMIN-DATA" is 11 characters, the same length as "<SHORT-NAME", so the request
				// sizes (12, then 13) match that slot.
				s.CheckMinBufferLen(12);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'A' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 20548004016816193L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 18296165546917966L && *(uint*)(s.m_pSource + s.m_iIndex + 9u) == 4259924u && // case <ADMIN-DATA
					s.EmptyOpt(11))
				{
					s.m_iIndex += 11u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(13);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 20548004016816193L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 18296165546917966L || *(uint*)(s.m_pSource + s.m_iIndex + 10u) != 4259924u)
						{
							s.UnexpectedChildTag("ADMIN-DATA");
						}
						s.m_iIndex += 12u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "INTRODUCTION";
				// "<INTRODUCTION" is 13 characters, so 14 are requested. The closing test covers
				// 14 and requests 15.
				s.CheckMinBufferLen(14);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'I' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 23081308872638537L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 18859188516290639L && *(long*)(s.m_pSource + s.m_iIndex + 9u) == 21955387490631764L && // case <INTRODUCTION
					s.EmptyOpt(13))
				{
					s.m_iIndex += 13u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(15);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 23081308872638537L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 18859188516290639L || *(long*)(s.m_pSource + s.m_iIndex + 10u) != 21955387490631764L)
						{
							s.UnexpectedChildTag("INTRODUCTION");
						}
						s.m_iIndex += 14u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "ANNOTATIONS";
				// "<ANNOTATIONS" is 12 characters, so 13 are requested. The closing test covers 13
				// and requests 14.
				s.CheckMinBufferLen(13);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'A' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 22236858172702785L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 20548034081390676L && *(uint*)(s.m_pSource + s.m_iIndex + 9u) == 5111887u && *(ushort*)(s.m_pSource + s.m_iIndex + 11u) == 83 && // case <ANNOTATIONS
					s.EmptyOpt(12))
				{
					s.m_iIndex += 12u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					// ANNOTATIONS is written with a tag-only ToXml call and read here with the
					// same FromXml(scanner, out flag) pattern as the other children.
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(14);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 22236858172702785L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 20548034081390676L || *(uint*)(s.m_pSource + s.m_iIndex + 10u) != 5111887u || *(ushort*)(s.m_pSource + s.m_iIndex + 12u) != 83)
						{
							s.UnexpectedChildTag("ANNOTATIONS");
						}
						s.m_iIndex += 13u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "RELATED-TRACE-ITEM-REF";
				// "<RELATED-TRACE-ITEM-REF" is 23 characters, so 24 are requested. The closing
				// test covers 24 and requests 25.
				s.CheckMinBufferLen(24);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'R' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 18296199908229202L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 12666666014277716L && *(long*)(s.m_pSource + s.m_iIndex + 9u) == 18859102617862228L && *(long*)(s.m_pSource + s.m_iIndex + 13u) == 23644211579256901L && *(long*)(s.m_pSource + s.m_iIndex + 17u) == 23081141368848453L && *(uint*)(s.m_pSource + s.m_iIndex + 21u) == 4587589u && // case <RELATED-TRACE-ITEM-REF
					s.EmptyOpt(23))
				{
					s.m_iIndex += 23u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_RELATED_TRACE_ITEM_REF = ECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(25);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 18296199908229202L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 12666666014277716L || *(long*)(s.m_pSource + s.m_iIndex + 10u) != 18859102617862228L || *(long*)(s.m_pSource + s.m_iIndex + 14u) != 23644211579256901L || *(long*)(s.m_pSource + s.m_iIndex + 18u) != 23081141368848453L || *(uint*)(s.m_pSource + s.m_iIndex + 22u) != 4587589u)
						{
							s.UnexpectedChildTag("RELATED-TRACE-ITEM-REF");
						}
						s.m_iIndex += 24u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "ECUC-VALIDATION-CONDS";
				// "<ECUC-VALIDATION-CONDS" is 22 characters, so 23 are requested. The closing test
				// covers 23 and requests 24.
				s.CheckMinBufferLen(23);
				
				// The first long compared here is the same constant the ECUC-COND slot compares
				// first. The two tags only separate at the second long, starting at offset 5.
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'E' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 18859188516225093L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 21392377408520237L && *(long*)(s.m_pSource + s.m_iIndex + 9u) == 23644177221025865L && *(long*)(s.m_pSource + s.m_iIndex + 13u) == 12666708964606025L && *(long*)(s.m_pSource + s.m_iIndex + 17u) == 19140633428951107L && *(ushort*)(s.m_pSource + s.m_iIndex + 21u) == 83 && // case <ECUC-VALIDATION-CONDS
					s.EmptyOpt(22))
				{
					s.m_iIndex += 22u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_ECUC_VALIDATION_CONDS = ECUC_ADD_INFO_PARAM_DEFECUC_VALIDATION_CONDS.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(24);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 18859188516225093L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 21392377408520237L || *(long*)(s.m_pSource + s.m_iIndex + 10u) != 23644177221025865L || *(long*)(s.m_pSource + s.m_iIndex + 14u) != 12666708964606025L || *(long*)(s.m_pSource + s.m_iIndex + 18u) != 19140633428951107L || *(ushort*)(s.m_pSource + s.m_iIndex + 22u) != 83)
						{
							s.UnexpectedChildTag("ECUC-VALIDATION-CONDS");
						}
						s.m_iIndex += 23u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "ECUC-COND";
				// "<ECUC-COND" is 10 characters, so 11 are requested. Because
				// ECUC-VALIDATION-CONDS is tried first, an ECUC-COND placed before it in the input
				// is not seen by the earlier slot.
				s.CheckMinBufferLen(11);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'E' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 18859188516225093L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 21955387490238509L && *(ushort*)(s.m_pSource + s.m_iIndex + 9u) == 68 && // case <ECUC-COND
					s.EmptyOpt(10))
				{
					s.m_iIndex += 10u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_ECUC_COND = ECUC_CONDITION_SPECIFICATION.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(12);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 18859188516225093L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 21955387490238509L || *(ushort*)(s.m_pSource + s.m_iIndex + 10u) != 68)
						{
							s.UnexpectedChildTag("ECUC-COND");
						}
						s.m_iIndex += 11u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "LOWER-MULTIPLICITY";
				// "<LOWER-MULTIPLICITY" is 19 characters, so 20 are requested. The closing test
				// covers 20 and requests 21.
				s.CheckMinBufferLen(20);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'L' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 19422147060367436L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 23925703735836754L && *(long*)(s.m_pSource + s.m_iIndex + 9u) == 22518311674970188L && *(long*)(s.m_pSource + s.m_iIndex + 13u) == 20547961067470924L && *(uint*)(s.m_pSource + s.m_iIndex + 17u) == 5832788u && // case <LOWER-MULTIPLICITY
					s.EmptyOpt(19))
				{
					s.m_iIndex += 19u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(21);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 19422147060367436L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 23925703735836754L || *(long*)(s.m_pSource + s.m_iIndex + 10u) != 22518311674970188L || *(long*)(s.m_pSource + s.m_iIndex + 14u) != 20547961067470924L || *(uint*)(s.m_pSource + s.m_iIndex + 18u) != 5832788u)
						{
							s.UnexpectedChildTag("LOWER-MULTIPLICITY");
						}
						s.m_iIndex += 20u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "UPPER-MULTIPLICITY";
				// The name comparisons alone also accept the start of
				// "<UPPER-MULTIPLICITY-INFINITE", because its first 19 characters are identical.
				// Only EmptyOpt(19) looks at what follows the name.
				s.CheckMinBufferLen(20);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'U' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 19422116995661909L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 23925703735836754L && *(long*)(s.m_pSource + s.m_iIndex + 9u) == 22518311674970188L && *(long*)(s.m_pSource + s.m_iIndex + 13u) == 20547961067470924L && *(uint*)(s.m_pSource + s.m_iIndex + 17u) == 5832788u && // case <UPPER-MULTIPLICITY
					s.EmptyOpt(19))
				{
					s.m_iIndex += 19u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					// Both multiplicity slots parse with
					// POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml. Only the matched tag decides
					// which field receives the value.
					o.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(21);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 19422116995661909L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 23925703735836754L || *(long*)(s.m_pSource + s.m_iIndex + 10u) != 22518311674970188L || *(long*)(s.m_pSource + s.m_iIndex + 14u) != 20547961067470924L || *(uint*)(s.m_pSource + s.m_iIndex + 18u) != 5832788u)
						{
							s.UnexpectedChildTag("UPPER-MULTIPLICITY");
						}
						s.m_iIndex += 20u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "UPPER-MULTIPLICITY-INFINITE";
				// "<UPPER-MULTIPLICITY-INFINITE" is 28 characters, so 29 are requested. The
				// closing test covers 29 and requests 30. This slot runs after UPPER-MULTIPLICITY,
				// so its element must follow that one in the input.
				s.CheckMinBufferLen(29);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'U' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 19422116995661909L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 23925703735836754L && *(long*)(s.m_pSource + s.m_iIndex + 9u) == 22518311674970188L && *(long*)(s.m_pSource + s.m_iIndex + 13u) == 20547961067470924L && *(long*)(s.m_pSource + s.m_iIndex + 17u) == 20547866579238996L && *(long*)(s.m_pSource + s.m_iIndex + 21u) == 21955361720631374L && *(uint*)(s.m_pSource + s.m_iIndex + 25u) == 5505097u && *(ushort*)(s.m_pSource + s.m_iIndex + 27u) == 69 && // case <UPPER-MULTIPLICITY-INFINITE
					s.EmptyOpt(28))
				{
					s.m_iIndex += 28u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN_VALUE_VARIATION_POINT.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(30);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 19422116995661909L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 23925703735836754L || *(long*)(s.m_pSource + s.m_iIndex + 10u) != 22518311674970188L || *(long*)(s.m_pSource + s.m_iIndex + 14u) != 20547961067470924L || *(long*)(s.m_pSource + s.m_iIndex + 18u) != 20547866579238996L || *(long*)(s.m_pSource + s.m_iIndex + 22u) != 21955361720631374L || *(uint*)(s.m_pSource + s.m_iIndex + 26u) != 5505097u || *(ushort*)(s.m_pSource + s.m_iIndex + 28u) != 69)
						{
							s.UnexpectedChildTag("UPPER-MULTIPLICITY-INFINITE");
						}
						s.m_iIndex += 29u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "SCOPE";
				// "<SCOPE" is 6 characters, so 7 are requested. The closing test covers 7 and
				// requests 8.
				s.CheckMinBufferLen(7);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'S' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 22518337443659859L && *(ushort*)(s.m_pSource + s.m_iIndex + 5u) == 69 && // case <SCOPE
					s.EmptyOpt(6))
				{
					s.m_iIndex += 6u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_SCOPE = ECUC_SCOPE_ENUM.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(8);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 22518337443659859L || *(ushort*)(s.m_pSource + s.m_iIndex + 6u) != 69)
						{
							s.UnexpectedChildTag("SCOPE");
						}
						s.m_iIndex += 7u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "CONFIGURATION-CLASS-AFFECTION";
				// "<CONFIGURATION-CLASS-AFFECTION" is 30 characters, so 31 are requested. The
				// closing test covers 31 and requests 32.
				s.CheckMinBufferLen(31);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'C' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 19703583382372419L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 23081313167147081L && *(long*)(s.m_pSource + s.m_iIndex + 9u) == 22236836698259521L && *(long*)(s.m_pSource + s.m_iIndex + 13u) == 21392385995767886L && *(long*)(s.m_pSource + s.m_iIndex + 17u) == 12666730439704641L && *(long*)(s.m_pSource + s.m_iIndex + 21u) == 19422074045333569L && *(long*)(s.m_pSource + s.m_iIndex + 25u) == 22236836698259523L && *(ushort*)(s.m_pSource + s.m_iIndex + 29u) == 78 && // case <CONFIGURATION-CLASS-AFFECTION
					s.EmptyOpt(30))
				{
					s.m_iIndex += 30u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_CONFIGURATION_CLASS_AFFECTION = ECUC_CONFIGURATION_CLASS_AFFECTION.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(32);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 19703583382372419L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 23081313167147081L || *(long*)(s.m_pSource + s.m_iIndex + 10u) != 22236836698259521L || *(long*)(s.m_pSource + s.m_iIndex + 14u) != 21392385995767886L || *(long*)(s.m_pSource + s.m_iIndex + 18u) != 12666730439704641L || *(long*)(s.m_pSource + s.m_iIndex + 22u) != 19422074045333569L || *(long*)(s.m_pSource + s.m_iIndex + 26u) != 22236836698259523L || *(ushort*)(s.m_pSource + s.m_iIndex + 30u) != 78)
						{
							s.UnexpectedChildTag("CONFIGURATION-CLASS-AFFECTION");
						}
						s.m_iIndex += 31u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "IMPLEMENTATION-CONFIG-CLASSES";
				// "<IMPLEMENTATION-CONFIG-CLASSES" is also 30 characters, so the request sizes
				// match the previous slot: 31 for the begin tag and 32 for the end tag.
				s.CheckMinBufferLen(31);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'I' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 21392441832439881L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 21955344541220933L && *(long*)(s.m_pSource + s.m_iIndex + 9u) == 20548034081390676L && *(long*)(s.m_pSource + s.m_iIndex + 13u) == 18859016718254159L && *(long*)(s.m_pSource + s.m_iIndex + 17u) == 20547973952700495L && *(long*)(s.m_pSource + s.m_iIndex + 21u) == 21392385995767879L && *(long*)(s.m_pSource + s.m_iIndex + 25u) == 19422129880760385L && *(ushort*)(s.m_pSource + s.m_iIndex + 29u) == 83 && // case <IMPLEMENTATION-CONFIG-CLASSES
					s.EmptyOpt(30))
				{
					s.m_iIndex += 30u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_IMPLEMENTATION_CONFIG_CLASSES = ECUC_ADD_INFO_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(32);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 21392441832439881L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 21955344541220933L || *(long*)(s.m_pSource + s.m_iIndex + 10u) != 20548034081390676L || *(long*)(s.m_pSource + s.m_iIndex + 14u) != 18859016718254159L || *(long*)(s.m_pSource + s.m_iIndex + 18u) != 20547973952700495L || *(long*)(s.m_pSource + s.m_iIndex + 22u) != 21392385995767879L || *(long*)(s.m_pSource + s.m_iIndex + 26u) != 19422129880760385L || *(ushort*)(s.m_pSource + s.m_iIndex + 30u) != 83)
						{
							s.UnexpectedChildTag("IMPLEMENTATION-CONFIG-CLASSES");
						}
						s.m_iIndex += 31u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "MULTIPLICITY-CONFIG-CLASSES";
				// "<MULTIPLICITY-CONFIG-CLASSES" is 28 characters, so 29 are requested. The
				// closing test covers 29 and requests 30.
				s.CheckMinBufferLen(29);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'M' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 23644224466780237L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 20547999722635337L && *(long*)(s.m_pSource + s.m_iIndex + 9u) == 25051633709285443L && *(long*)(s.m_pSource + s.m_iIndex + 13u) == 21955387490238509L && *(long*)(s.m_pSource + s.m_iIndex + 17u) == 12666678899441734L && *(long*)(s.m_pSource + s.m_iIndex + 21u) == 23362702244839491L && *(uint*)(s.m_pSource + s.m_iIndex + 25u) == 4522067u && *(ushort*)(s.m_pSource + s.m_iIndex + 27u) == 83 && // case <MULTIPLICITY-CONFIG-CLASSES
					s.EmptyOpt(28))
				{
					s.m_iIndex += 28u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_MULTIPLICITY_CONFIG_CLASSES = ECUC_ADD_INFO_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(30);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 23644224466780237L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 20547999722635337L || *(long*)(s.m_pSource + s.m_iIndex + 10u) != 25051633709285443L || *(long*)(s.m_pSource + s.m_iIndex + 14u) != 21955387490238509L || *(long*)(s.m_pSource + s.m_iIndex + 18u) != 12666678899441734L || *(long*)(s.m_pSource + s.m_iIndex + 22u) != 23362702244839491L || *(uint*)(s.m_pSource + s.m_iIndex + 26u) != 4522067u || *(ushort*)(s.m_pSource + s.m_iIndex + 28u) != 83)
						{
							s.UnexpectedChildTag("MULTIPLICITY-CONFIG-CLASSES");
						}
						s.m_iIndex += 29u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "ORIGIN";
				// "<ORIGIN" is 7 characters, so 8 are requested. The closing test covers 8 and
				// requests 9.
				s.CheckMinBufferLen(8);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'O' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 19985036884443215L && *(uint*)(s.m_pSource + s.m_iIndex + 5u) == 5111881u && // case <ORIGIN
					s.EmptyOpt(7))
				{
					s.m_iIndex += 7u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_ORIGIN = STRING.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(9);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 19985036884443215L || *(uint*)(s.m_pSource + s.m_iIndex + 6u) != 5111881u)
						{
							s.UnexpectedChildTag("ORIGIN");
						}
						s.m_iIndex += 8u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "POST-BUILD-VARIANT-MULTIPLICITY";
				// "<POST-BUILD-VARIANT-MULTIPLICITY" is 32 characters, the longest test in this
				// method. It requests 33 characters, and its closing test covers 33 and requests
				// 34.
				s.CheckMinBufferLen(33);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'P' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 23644254531158096L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 20548038376423469L && *(long*)(s.m_pSource + s.m_iIndex + 9u) == 24207041275101260L && *(long*)(s.m_pSource + s.m_iIndex + 13u) == 18296187024179265L && *(long*)(s.m_pSource + s.m_iIndex + 17u) == 21673766485753934L && *(long*)(s.m_pSource + s.m_iIndex + 21u) == 20548034082111573L && *(long*)(s.m_pSource + s.m_iIndex + 25u) == 18859136977207376L && *(uint*)(s.m_pSource + s.m_iIndex + 29u) == 5505097u && *(ushort*)(s.m_pSource + s.m_iIndex + 31u) == 89 && // case <POST-BUILD-VARIANT-MULTIPLICITY
					s.EmptyOpt(32))
				{
					s.m_iIndex += 32u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_POST_BUILD_VARIANT_MULTIPLICITY = BOOLEAN.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(34);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 23644254531158096L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 20548038376423469L || *(long*)(s.m_pSource + s.m_iIndex + 10u) != 24207041275101260L || *(long*)(s.m_pSource + s.m_iIndex + 14u) != 18296187024179265L || *(long*)(s.m_pSource + s.m_iIndex + 18u) != 21673766485753934L || *(long*)(s.m_pSource + s.m_iIndex + 22u) != 20548034082111573L || *(long*)(s.m_pSource + s.m_iIndex + 26u) != 18859136977207376L || *(uint*)(s.m_pSource + s.m_iIndex + 30u) != 5505097u || *(ushort*)(s.m_pSource + s.m_iIndex + 32u) != 89)
						{
							s.UnexpectedChildTag("POST-BUILD-VARIANT-MULTIPLICITY");
						}
						s.m_iIndex += 33u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "POST-BUILD-VARIANT-VALUE";
				s.CheckMinBufferLen(26);
				
				// This test shares its first four long comparisons, offsets 1 to 16, with the
				// POST-BUILD-VARIANT-MULTIPLICITY slot. It differs from offset 17 on, and the slot
				// runs only after that one.
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'P' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 23644254531158096L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 20548038376423469L && *(long*)(s.m_pSource + s.m_iIndex + 9u) == 24207041275101260L && *(long*)(s.m_pSource + s.m_iIndex + 13u) == 18296187024179265L && *(long*)(s.m_pSource + s.m_iIndex + 17u) == 24207041276149838L && *(long*)(s.m_pSource + s.m_iIndex + 21u) == 19422138470236225L && // case <POST-BUILD-VARIANT-VALUE
					s.EmptyOpt(25))
				{
					s.m_iIndex += 25u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_POST_BUILD_VARIANT_VALUE = BOOLEAN.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(27);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 23644254531158096L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 20548038376423469L || *(long*)(s.m_pSource + s.m_iIndex + 10u) != 24207041275101260L || *(long*)(s.m_pSource + s.m_iIndex + 14u) != 18296187024179265L || *(long*)(s.m_pSource + s.m_iIndex + 18u) != 24207041276149838L || *(long*)(s.m_pSource + s.m_iIndex + 22u) != 19422138470236225L)
						{
							s.UnexpectedChildTag("POST-BUILD-VARIANT-VALUE");
						}
						s.m_iIndex += 26u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "REQUIRES-INDEX";
				// "<REQUIRES-INDEX" is 15 characters, so 16 are requested. The closing test covers
				// 16 and requests 17.
				s.CheckMinBufferLen(16);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'R' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 23925720917278802L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 23362719425101897L && *(long*)(s.m_pSource + s.m_iIndex + 9u) == 19140633428557869L && *(uint*)(s.m_pSource + s.m_iIndex + 13u) == 5767237u && // case <REQUIRES-INDEX
					s.EmptyOpt(15))
				{
					s.m_iIndex += 15u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_REQUIRES_INDEX = BOOLEAN.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(17);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 23925720917278802L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 23362719425101897L || *(long*)(s.m_pSource + s.m_iIndex + 10u) != 19140633428557869L || *(uint*)(s.m_pSource + s.m_iIndex + 14u) != 5767237u)
						{
							s.UnexpectedChildTag("REQUIRES-INDEX");
						}
						s.m_iIndex += 16u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "VALUE-CONFIG-CLASSES";
				// "<VALUE-CONFIG-CLASSES" is 21 characters, so 22 are requested. The closing test
				// covers 22 and requests 23.
				s.CheckMinBufferLen(22);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'V' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 23925699442180182L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 22236810925899845L && *(long*)(s.m_pSource + s.m_iIndex + 9u) == 19985036883656782L && *(long*)(s.m_pSource + s.m_iIndex + 13u) == 18296199908098093L && *(long*)(s.m_pSource + s.m_iIndex + 17u) == 23362719425167443L && // case <VALUE-CONFIG-CLASSES
					s.EmptyOpt(21))
				{
					s.m_iIndex += 21u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_VALUE_CONFIG_CLASSES = ECUC_ADD_INFO_PARAM_DEFVALUE_CONFIG_CLASSES.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(23);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 23925699442180182L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 22236810925899845L || *(long*)(s.m_pSource + s.m_iIndex + 10u) != 19985036883656782L || *(long*)(s.m_pSource + s.m_iIndex + 14u) != 18296199908098093L || *(long*)(s.m_pSource + s.m_iIndex + 18u) != 23362719425167443L)
						{
							s.UnexpectedChildTag("VALUE-CONFIG-CLASSES");
						}
						s.m_iIndex += 22u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "DERIVATION";
				// "<DERIVATION" is 11 characters, so 12 are requested. The closing test covers 12
				// and requests 13.
				s.CheckMinBufferLen(12);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'D' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 20548025491718212L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 20548034081390678L && *(uint*)(s.m_pSource + s.m_iIndex + 9u) == 5111887u && // case <DERIVATION
					s.EmptyOpt(11))
				{
					s.m_iIndex += 11u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_DERIVATION = ECUC_DERIVATION_SPECIFICATION.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(13);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 20548025491718212L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 20548034081390678L || *(uint*)(s.m_pSource + s.m_iIndex + 10u) != 5111887u)
						{
							s.UnexpectedChildTag("DERIVATION");
						}
						s.m_iIndex += 12u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "SYMBOLIC-NAME-VALUE";
				// "<SYMBOLIC-NAME-VALUE" is 20 characters, so 21 are requested. The closing test
				// covers 21 and requests 22.
				s.CheckMinBufferLen(21);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'S' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 18577679181217875L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 18859136977207375L && *(long*)(s.m_pSource + s.m_iIndex + 9u) == 21673852384706605L && *(long*)(s.m_pSource + s.m_iIndex + 13u) == 18296242856329285L && *(uint*)(s.m_pSource + s.m_iIndex + 17u) == 5570636u && *(ushort*)(s.m_pSource + s.m_iIndex + 19u) == 69 && // case <SYMBOLIC-NAME-VALUE
					s.EmptyOpt(20))
				{
					s.m_iIndex += 20u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_SYMBOLIC_NAME_VALUE = BOOLEAN.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(22);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 18577679181217875L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 18859136977207375L || *(long*)(s.m_pSource + s.m_iIndex + 10u) != 21673852384706605L || *(long*)(s.m_pSource + s.m_iIndex + 14u) != 18296242856329285L || *(uint*)(s.m_pSource + s.m_iIndex + 18u) != 5570636u || *(ushort*)(s.m_pSource + s.m_iIndex + 20u) != 69)
						{
							s.UnexpectedChildTag("SYMBOLIC-NAME-VALUE");
						}
						s.m_iIndex += 21u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				s.m_iDepth--;
				
				s.FindEndOfBeginTag();
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "WITH-AUTO";
				// "<WITH-AUTO" is 10 characters, so 11 are requested. The closing test covers 11
				// and requests 12. This is the last slot, matching the last child ArXmlOut writes.
				s.CheckMinBufferLen(11);
				
				if (*(ushort*)(s.m_pSource + s.m_iIndex) == '<' && *(ushort*)(s.m_pSource + s.m_iIndex + 1u) == (ushort)'W' && *(long*)(s.m_pSource + s.m_iIndex + 1u) == 20266559105204311L && *(long*)(s.m_pSource + s.m_iIndex + 5u) == 23644263120175149L && *(ushort*)(s.m_pSource + s.m_iIndex + 9u) == 79 && // case <WITH-AUTO
					s.EmptyOpt(10))
				{
					s.m_iIndex += 10u; // advance scan position to first character behind element name
					bool _bScanEndTag;
					o.m_WITH_AUTO = BOOLEAN.FromXml(s, out _bScanEndTag);
					
					if (_bScanEndTag) {
						s.CheckMinBufferLen(12);
						if (*(uint*)(s.m_pSource + s.m_iIndex) != 3080252u || *(long*)(s.m_pSource + s.m_iIndex + 2u) != 20266559105204311L || *(long*)(s.m_pSource + s.m_iIndex + 6u) != 23644263120175149L || *(ushort*)(s.m_pSource + s.m_iIndex + 10u) != 79)
						{
							s.UnexpectedChildTag("WITH-AUTO");
						}
						s.m_iIndex += 11u; // advance scan index past '<' '/' and element name
						if (*(ushort*)(s.m_pSource + s.m_iIndex) == '>')
						{
							++s.m_iIndex; // advance behind '>' char of end tag
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				// Depth is back at this element's level after the last slot, and FindEndOfBeginTag
				// runs once more. This element's own end tag is not consumed here; the caller does
				// that, because the flag was true.
				s.m_iDepth--;
				s.FindEndOfBeginTag();
			}
			else
			{
				// On the self-closing path no child slot runs, so the returned object carries at
				// most the S, T and UUID values.
				s.FindEndOfBeginTag();
			}
			
			// Whenever the child slots ran, o has SHORT-NAME set, because that slot throws
			// otherwise. All other fields are null unless their element was found in its place in
			// the sequence.
			return o;
		}
	}

}
