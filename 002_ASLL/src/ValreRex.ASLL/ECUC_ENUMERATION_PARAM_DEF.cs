/*
 * Converts one ECUC-ENUMERATION-PARAM-DEF XML element to an object and back. The class holds one
 * nullable field per child element. ToXmlInternal writes the start tag with optional S, T and UUID
 * attributes, then writes each non-null child in a fixed order. FromXmlInternal reads those
 * attributes in any order, then tries each child tag once in that same order and hands the shared
 * scanner to the child type's FromXmlInternal. Each nested call moves the scanner's position, tag
 * stack and buffer, or the writer's output, so child calls must run one after another. FromXml and
 * ToXml are the public entry points; they add scanner setup or a trailing line break around the
 * internal methods.
 */
using ValreRex.Xml.Dialects.File_ECUC_ENUMERATION_PARAM_DEF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class ECUC_ENUMERATION_PARAM_DEF : ARIdentifiable
	{
		/// <summary>
		/// Every child field starts null, and null means the element is absent. ToXmlInternal
		/// writes only non-null fields, and FromXmlInternal sets a field only when its tag is found
		/// at its slot in the fixed order. This field is read by
		/// ECUC_ENUMERATION_PARAM_DEFSHORT_NAME_FRAGMENTS.FromXmlInternal and written with the
		/// tag-only ToXml overload, which passes no type name.
		/// </summary>
		protected ECUC_ENUMERATION_PARAM_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		/// <summary>
		/// Written under RELATED-TRACE-ITEM-REF with type name
		/// ECUC-ENUMERATION-PARAM-DEFRELATED-TRACE-ITEM-REF, which is its class name with hyphens
		/// in place of underscores. Unlike the list wrappers, it is written with the three-argument
		/// ToXml.
		/// </summary>
		protected ECUC_ENUMERATION_PARAM_DEFRELATED_TRACE_ITEM_REF m_RELATED_TRACE_ITEM_REF = null;
		/// <summary>
		/// Read and written under ECUC-VALIDATION-CONDS through the tag-only ToXml.
		/// SHORT-NAME-FRAGMENTS, IMPLEMENTATION-CONFIG-CLASSES, MULTIPLICITY-CONFIG-CLASSES,
		/// VALUE-CONFIG-CLASSES and LITERALS are written the same way.
		/// </summary>
		protected ECUC_ENUMERATION_PARAM_DEFECUC_VALIDATION_CONDS m_ECUC_VALIDATION_CONDS = null;
		/// <summary>
		/// Maps to ECUC-COND with type name ECUC-CONDITION-SPECIFICATION. In both reading and
		/// writing it comes directly after ECUC-VALIDATION-CONDS.
		/// </summary>
		protected ECUC_CONDITION_SPECIFICATION m_ECUC_COND = null;
		/// <summary>
		/// This field and m_UPPER_MULTIPLICITY share the POSITIVE_INTEGER_VALUE_VARIATION_POINT
		/// reader and type name. Only the tag name matched and written tells them apart.
		/// </summary>
		protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_LOWER_MULTIPLICITY = null;
		protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY = null;
		/// <summary>
		/// Maps to UPPER-MULTIPLICITY-INFINITE with type BOOLEAN-VALUE-VARIATION-POINT. It is tried
		/// right after UPPER-MULTIPLICITY and is stored separately from it, so both can be set at
		/// once.
		/// </summary>
		protected BOOLEAN_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY_INFINITE = null;
		/// <summary>
		/// Maps to SCOPE with type name ECUC-SCOPE-ENUM. Despite the ENUM suffix it is a reference
		/// field and can be null like every other child.
		/// </summary>
		protected ECUC_SCOPE_ENUM m_SCOPE = null;
		/// <summary>
		/// Maps to CONFIGURATION-CLASS-AFFECTION with type name ECUC-CONFIGURATION-CLASS-AFFECTION.
		/// </summary>
		protected ECUC_CONFIGURATION_CLASS_AFFECTION m_CONFIGURATION_CLASS_AFFECTION = null;
		/// <summary>
		/// The three CONFIG-CLASSES wrappers are not next to each other. IMPLEMENTATION and
		/// MULTIPLICITY come before ORIGIN and the BOOLEAN flags, and VALUE comes only after
		/// REQUIRES-INDEX. The reader looks for them in exactly that order.
		/// </summary>
		protected ECUC_ENUMERATION_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES m_IMPLEMENTATION_CONFIG_CLASSES = null;
		protected ECUC_ENUMERATION_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES m_MULTIPLICITY_CONFIG_CLASSES = null;
		/// <summary>
		/// Maps to ORIGIN and is read and written as type STRING.
		/// </summary>
		protected STRING m_ORIGIN = null;
		/// <summary>
		/// The five BOOLEAN fields are read with BOOLEAN.FromXmlInternal and written with type name
		/// BOOLEAN: m_POST_BUILD_VARIANT_MULTIPLICITY, m_POST_BUILD_VARIANT_VALUE,
		/// m_REQUIRES_INDEX, m_SYMBOLIC_NAME_VALUE and m_WITH_AUTO. They are reference-typed, so
		/// null means the element was absent rather than any truth value.
		/// </summary>
		protected BOOLEAN m_POST_BUILD_VARIANT_MULTIPLICITY = null;
		protected BOOLEAN m_POST_BUILD_VARIANT_VALUE = null;
		protected BOOLEAN m_REQUIRES_INDEX = null;
		protected ECUC_ENUMERATION_PARAM_DEFVALUE_CONFIG_CLASSES m_VALUE_CONFIG_CLASSES = null;
		/// <summary>
		/// Maps to DERIVATION with type name ECUC-DERIVATION-SPECIFICATION.
		/// </summary>
		protected ECUC_DERIVATION_SPECIFICATION m_DERIVATION = null;
		protected BOOLEAN m_SYMBOLIC_NAME_VALUE = null;
		protected BOOLEAN m_WITH_AUTO = null;
		/// <summary>
		/// Maps to DEFAULT-VALUE and is parsed by IDENTIFIER.FromXmlInternal, the same reader used
		/// for SHORT-NAME.
		/// </summary>
		protected IDENTIFIER m_DEFAULT_VALUE = null;
		/// <summary>
		/// LITERALS is the last child in both directions. The reader returns after trying it and
		/// attempts no other tag.
		/// </summary>
		protected ECUC_ENUMERATION_PARAM_DEFLITERALS m_LITERALS = null;

		/// <summary>
		/// Each property below simply reads or writes its field, with no validation. Assigning null
		/// drops the element from the next ToXml output, and assigning an object stores that same
		/// reference.
		/// </summary>
		public ECUC_ENUMERATION_PARAM_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		public ECUC_ENUMERATION_PARAM_DEFRELATED_TRACE_ITEM_REF RELATED_TRACE_ITEM_REF
		{
			get
			{
				return m_RELATED_TRACE_ITEM_REF;
			}
			set
			{
				m_RELATED_TRACE_ITEM_REF = value; 
			}
		}
		public ECUC_ENUMERATION_PARAM_DEFECUC_VALIDATION_CONDS ECUC_VALIDATION_CONDS
		{
			get
			{
				return m_ECUC_VALIDATION_CONDS;
			}
			set
			{
				m_ECUC_VALIDATION_CONDS = value; 
			}
		}
		public ECUC_CONDITION_SPECIFICATION ECUC_COND
		{
			get
			{
				return m_ECUC_COND;
			}
			set
			{
				m_ECUC_COND = value; 
			}
		}
		/// <summary>
		/// Nothing in this class compares LOWER_MULTIPLICITY with UPPER_MULTIPLICITY or
		/// UPPER_MULTIPLICITY_INFINITE. Any combination is stored and written exactly as given.
		/// </summary>
		public POSITIVE_INTEGER_VALUE_VARIATION_POINT LOWER_MULTIPLICITY
		{
			get
			{
				return m_LOWER_MULTIPLICITY;
			}
			set
			{
				m_LOWER_MULTIPLICITY = value; 
			}
		}
		public POSITIVE_INTEGER_VALUE_VARIATION_POINT UPPER_MULTIPLICITY
		{
			get
			{
				return m_UPPER_MULTIPLICITY;
			}
			set
			{
				m_UPPER_MULTIPLICITY = value; 
			}
		}
		public BOOLEAN_VALUE_VARIATION_POINT UPPER_MULTIPLICITY_INFINITE
		{
			get
			{
				return m_UPPER_MULTIPLICITY_INFINITE;
			}
			set
			{
				m_UPPER_MULTIPLICITY_INFINITE = value; 
			}
		}
		public ECUC_SCOPE_ENUM SCOPE
		{
			get
			{
				return m_SCOPE;
			}
			set
			{
				m_SCOPE = value; 
			}
		}
		public ECUC_CONFIGURATION_CLASS_AFFECTION CONFIGURATION_CLASS_AFFECTION
		{
			get
			{
				return m_CONFIGURATION_CLASS_AFFECTION;
			}
			set
			{
				m_CONFIGURATION_CLASS_AFFECTION = value; 
			}
		}
		public ECUC_ENUMERATION_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES IMPLEMENTATION_CONFIG_CLASSES
		{
			get
			{
				return m_IMPLEMENTATION_CONFIG_CLASSES;
			}
			set
			{
				m_IMPLEMENTATION_CONFIG_CLASSES = value; 
			}
		}
		public ECUC_ENUMERATION_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES MULTIPLICITY_CONFIG_CLASSES
		{
			get
			{
				return m_MULTIPLICITY_CONFIG_CLASSES;
			}
			set
			{
				m_MULTIPLICITY_CONFIG_CLASSES = value; 
			}
		}
		public STRING ORIGIN
		{
			get
			{
				return m_ORIGIN;
			}
			set
			{
				m_ORIGIN = value; 
			}
		}
		public BOOLEAN POST_BUILD_VARIANT_MULTIPLICITY
		{
			get
			{
				return m_POST_BUILD_VARIANT_MULTIPLICITY;
			}
			set
			{
				m_POST_BUILD_VARIANT_MULTIPLICITY = value; 
			}
		}
		public BOOLEAN POST_BUILD_VARIANT_VALUE
		{
			get
			{
				return m_POST_BUILD_VARIANT_VALUE;
			}
			set
			{
				m_POST_BUILD_VARIANT_VALUE = value; 
			}
		}
		public BOOLEAN REQUIRES_INDEX
		{
			get
			{
				return m_REQUIRES_INDEX;
			}
			set
			{
				m_REQUIRES_INDEX = value; 
			}
		}
		public ECUC_ENUMERATION_PARAM_DEFVALUE_CONFIG_CLASSES VALUE_CONFIG_CLASSES
		{
			get
			{
				return m_VALUE_CONFIG_CLASSES;
			}
			set
			{
				m_VALUE_CONFIG_CLASSES = value; 
			}
		}
		public ECUC_DERIVATION_SPECIFICATION DERIVATION
		{
			get
			{
				return m_DERIVATION;
			}
			set
			{
				m_DERIVATION = value; 
			}
		}
		public BOOLEAN SYMBOLIC_NAME_VALUE
		{
			get
			{
				return m_SYMBOLIC_NAME_VALUE;
			}
			set
			{
				m_SYMBOLIC_NAME_VALUE = value; 
			}
		}
		public BOOLEAN WITH_AUTO
		{
			get
			{
				return m_WITH_AUTO;
			}
			set
			{
				m_WITH_AUTO = value; 
			}
		}
		/// <summary>
		/// DEFAULT_VALUE is not checked against LITERALS in this class. Any IDENTIFIER can be
		/// stored, and it is written under DEFAULT-VALUE.
		/// </summary>
		public IDENTIFIER DEFAULT_VALUE
		{
			get
			{
				return m_DEFAULT_VALUE;
			}
			set
			{
				m_DEFAULT_VALUE = value; 
			}
		}
		/// <summary>
		/// Setting LITERALS replaces the whole wrapper object. The next ToXmlInternal call writes
		/// it as the final child.
		/// </summary>
		public ECUC_ENUMERATION_PARAM_DEFLITERALS LITERALS
		{
			get
			{
				return m_LITERALS;
			}
			set
			{
				m_LITERALS = value; 
			}
		}

		/// <summary>
		/// Writes this object as a complete element followed by CR LF. sTag is the element name to
		/// emit, and sType is the type name the caller's context expects. When sType is anything
		/// other than ECUC-ENUMERATION-PARAM-DEF, ToXmlInternal adds an xsi:type attribute.
		/// Breakpoint.Hit runs before any output is written.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Breakpoint.Hit();
			ToXmlInternal(sbXml, sTag, sType);
			// The CR LF pair is written only after ToXmlInternal returns, so it follows everything
			// EndWriteBlock produced for this element.
			sbXml.Write('\r', '\n');
		}
		/// <summary>
		/// Writes the start tag with its attributes, then each non-null child in schema order, and
		/// finishes with EndWriteBlock. It adds no trailing line break; ToXml does that. Each child
		/// is written by its own ToXml call on the same writer, so the output is strictly
		/// sequential.
		/// </summary>
		internal unsafe void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// nLen is a size estimate for StartWriteBlock: fixed allowances, plus the tag length,
			// plus eight units per character of each present attribute. Example: sTag
			// ECUC-ENUMERATION-PARAM-DEF (26 characters), no S or T, and a 36-character UUID give
			// 5+26+5+5+8+288+26+12 = 375. Child content is not counted here.
			int nLen = 5;
			nLen += sTag.Length;
			nLen += 5;
			// An absent attribute adds nothing beyond its fixed allowance. An eight-character S
			// adds 64.
			nLen += m_S != null ? 8 * m_S.Length : 0;
			nLen += 5;
			nLen += m_T != null ? 8 * m_T.Length : 0;
			nLen += 8;
			nLen += m_UUID != null ? 8 * m_UUID.Length : 0;
			nLen += 26;
			nLen += 12;
			// The estimate is passed as uint before any character is written. EndWriteBlock(sTag)
			// is the last call, so every write in between, including the children's, belongs to
			// this block.
			sbXml.StartWriteBlock((uint) nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when sType differs from this type's name. A
			// caller expecting this exact type gets no xsi:type; a caller passing a base type name
			// gets xsi:type="ECUC-ENUMERATION-PARAM-DEF".
			if (sType != "ECUC-ENUMERATION-PARAM-DEF")
				sbXml.Write(" xsi:type=\"ECUC-ENUMERATION-PARAM-DEF\"");
			// Attributes are written in the order S, T, UUID, each only when non-null. Their
			// values go through WriteScreened, while the attribute name, equals sign and quotes
			// are written as fixed text.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteScreened(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteScreened(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteScreened(m_UUID);
				sbXml.Write('"');
			}
			// The start tag always ends with > and CR LF; there is no self-closing form. Even an
			// object with every field null produces a start tag followed by whatever EndWriteBlock
			// writes for sTag.
			sbXml.Write('>', '\r', '\n');
			// m_SHORT_NAME through m_ANNOTATIONS are written first, in this order, before the
			// fields declared above. SHORT-NAME is written only when non-null; on reading, it is
			// the one child whose absence raises ElementMissed.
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
			// ANNOTATIONS, like the list wrappers, uses the tag-only ToXml overload and so carries
			// no type name.
			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			// From here on, the fields declared in this class are written in declaration order,
			// which is also the order FromXmlInternal tries their tags. Changing the order on only
			// one side would leave elements at slots where the reader no longer looks for them.
			if (m_RELATED_TRACE_ITEM_REF != null)
				m_RELATED_TRACE_ITEM_REF.ToXml(sbXml, "RELATED-TRACE-ITEM-REF", "ECUC-ENUMERATION-PARAM-DEFRELATED-TRACE-ITEM-REF");
			if (m_ECUC_VALIDATION_CONDS != null)
				m_ECUC_VALIDATION_CONDS.ToXml(sbXml, "ECUC-VALIDATION-CONDS");
			if (m_ECUC_COND != null)
				m_ECUC_COND.ToXml(sbXml, "ECUC-COND", "ECUC-CONDITION-SPECIFICATION");
			if (m_LOWER_MULTIPLICITY != null)
				m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
			if (m_UPPER_MULTIPLICITY != null)
				m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
			if (m_UPPER_MULTIPLICITY_INFINITE != null)
				m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN-VALUE-VARIATION-POINT");
			if (m_SCOPE != null)
				m_SCOPE.ToXml(sbXml, "SCOPE", "ECUC-SCOPE-ENUM");
			if (m_CONFIGURATION_CLASS_AFFECTION != null)
				m_CONFIGURATION_CLASS_AFFECTION.ToXml(sbXml, "CONFIGURATION-CLASS-AFFECTION", "ECUC-CONFIGURATION-CLASS-AFFECTION");
			if (m_IMPLEMENTATION_CONFIG_CLASSES != null)
				m_IMPLEMENTATION_CONFIG_CLASSES.ToXml(sbXml, "IMPLEMENTATION-CONFIG-CLASSES");
			if (m_MULTIPLICITY_CONFIG_CLASSES != null)
				m_MULTIPLICITY_CONFIG_CLASSES.ToXml(sbXml, "MULTIPLICITY-CONFIG-CLASSES");
			if (m_ORIGIN != null)
				m_ORIGIN.ToXml(sbXml, "ORIGIN", "STRING");
			// Each BOOLEAN child is written with type name BOOLEAN under its own tag. The tag is
			// the only thing that tells the five flags apart in the output.
			if (m_POST_BUILD_VARIANT_MULTIPLICITY != null)
				m_POST_BUILD_VARIANT_MULTIPLICITY.ToXml(sbXml, "POST-BUILD-VARIANT-MULTIPLICITY", "BOOLEAN");
			if (m_POST_BUILD_VARIANT_VALUE != null)
				m_POST_BUILD_VARIANT_VALUE.ToXml(sbXml, "POST-BUILD-VARIANT-VALUE", "BOOLEAN");
			if (m_REQUIRES_INDEX != null)
				m_REQUIRES_INDEX.ToXml(sbXml, "REQUIRES-INDEX", "BOOLEAN");
			if (m_VALUE_CONFIG_CLASSES != null)
				m_VALUE_CONFIG_CLASSES.ToXml(sbXml, "VALUE-CONFIG-CLASSES");
			if (m_DERIVATION != null)
				m_DERIVATION.ToXml(sbXml, "DERIVATION", "ECUC-DERIVATION-SPECIFICATION");
			if (m_SYMBOLIC_NAME_VALUE != null)
				m_SYMBOLIC_NAME_VALUE.ToXml(sbXml, "SYMBOLIC-NAME-VALUE", "BOOLEAN");
			if (m_WITH_AUTO != null)
				m_WITH_AUTO.ToXml(sbXml, "WITH-AUTO", "BOOLEAN");
			// DEFAULT-VALUE is written with type name IDENTIFIER, the same pairing SHORT-NAME
			// uses.
			if (m_DEFAULT_VALUE != null)
				m_DEFAULT_VALUE.ToXml(sbXml, "DEFAULT-VALUE", "IDENTIFIER");
			// LITERALS is always the final child written, matching the reader's last attempt.
			if (m_LITERALS != null)
				m_LITERALS.ToXml(sbXml, "LITERALS");
			// Closes the block opened by StartWriteBlock, passing sTag, the same name used in the
			// start tag.
			sbXml.EndWriteBlock(sTag);
		}
		/// <summary>
		/// Parses a complete XML string whose root element should be ECUC-ENUMERATION-PARAM-DEF.
		/// The scanner is created with that root name and false, and the result of FromXmlInternal
		/// is returned. The using block disposes the scanner both on a normal return and when an
		/// XmlScanException is thrown.
		/// </summary>
		public static ECUC_ENUMERATION_PARAM_DEF FromXml (string sXml)
		{
			Breakpoint.Hit();
			using (global::Native.XmlStreamScanner xms = new global::Native.XmlStreamScanner(sXml, "ECUC-ENUMERATION-PARAM-DEF", false))
			{
				bool bScanEndTag;
				// The end-tag flag is not used at this level. The scanner is disposed right
				// afterwards, and there is no enclosing element for this method to close.
				return FromXmlInternal(xms, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads one element whose start tag the scanner has reached. It first runs the attribute
		/// loop, then, if the element has content, tries each known child in fixed order.
		/// bScanEndTag tells the caller whether a closing tag still has to be matched. This method
		/// does the same for its own children: it checks their closing tags when their readers
		/// report true.
		/// </summary>
		internal static unsafe ECUC_ENUMERATION_PARAM_DEF FromXmlInternal(global::Native.XmlStreamScanner xms, out bool bScanEndTag)
		{
			// A fresh object with all fields null. Parsed values are stored directly into its
			// fields, bypassing the properties.
			ValreRex.ASLL.ECUC_ENUMERATION_PARAM_DEF xo = new ValreRex.ASLL.ECUC_ENUMERATION_PARAM_DEF();
			// One flag per known attribute. A second S, T or UUID throws XmlScanException with
			// Error.Attribute and the scanner's FileScanOffset, instead of overwriting the first
			// value.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// Attribute loop. Each pass calls ScanTag, makes sure the buffer is loaded, then tests
			// the current position for S, T and UUID in turn. A match reads the value and restarts
			// the loop. Anything else is either the end of the start tag or an unknown attribute
			// to skip.
			for(;;) {
				xms.ScanTag();
				// CheckLocalBuffer(5) is requested before any of the pointer reads in this pass.
				xms.CheckLocalBuffer(5);
				// CurrentScanAt is set to the attribute being tested before each comparison, and
				// is reset to null once the start tag has ended.
				xms.CurrentScanAt = "S";
				if (*((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == 3997779)
				{
					// On a match, the index moves forward two positions, one more than the
					// one-letter name S, before ScanStringValue reads the value.
					xms.LocalScanIndex += 2;
					if (bS)
						throw new XmlScanException(Error.Attribute, "S", xms.FileScanOffset);
					// ScanStringValue returns the attribute value as a string and advances the
					// scanner. The loop then continues with the next attribute.
					xo.m_S = xms.ScanStringValue();
					bS = true;
					continue;
				}
				xms.CurrentScanAt = "T";
				if (*((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == 3997780)
				{
					// T is handled exactly like S: skip two positions, reject a repeat, and store
					// the string in m_T.
					xms.LocalScanIndex += 2;
					if (bT)
						throw new XmlScanException(Error.Attribute, "T", xms.FileScanOffset);
					xo.m_T = xms.ScanStringValue();
					bT = true;
					continue;
				}
				xms.CurrentScanAt = "UUID";
				// UUID uses two tests. A cheap 16-bit comparison at the current position rejects
				// most attributes first. Then wider reads are XORed with constants and ORed
				// together, which gives zero only when every compared unit matches.
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == 85 &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 19140611954507861L | (uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 4)) ^ 61u) == 0)
				{
					// Five positions are consumed, one more than the four letters of UUID.
					xms.LocalScanIndex += 5;
					if (bUUID)
						throw new XmlScanException(Error.Attribute, "UUID", xms.FileScanOffset);
					xo.m_UUID = xms.ScanStringValue();
					bUUID = true;
					continue;
				}
				// The start tag ends at > or at / followed by >. If neither is found, the current
				// text is some other attribute.
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>' ||
					*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '/' && *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) == '>')
					break;
				// Unrecognised attributes are skipped rather than rejected, and the loop moves on
				// to the next one.
				xms.SkipAttribute();
			}
			xms.CurrentScanAt = null;
			// bScanEndTag is true when the start tag ended with >, and that > is consumed here.
			// For any other ending, it takes the result of ScanCloseAngle.
			bScanEndTag = true;
			if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
				xms.LocalScanIndex += 1;
			else
				bScanEndTag = xms.ScanCloseAngle();
			// Children are parsed only when bScanEndTag is true. Otherwise only ScanTag runs
			// before the empty object is returned.
			if (bScanEndTag)
			{
				// Every child attempt follows one pattern: ScanTag, push the child's name onto
				// ScanTagStack, make sure the buffer is loaded, compare, and pop afterwards
				// whether or not it matched. Because of the push, the top of ScanTagStack names
				// this child while the child's reader runs.
				xms.ScanTag();
				xms.ScanTagStack[++xms.ScanTagDepth] = "SHORT-NAME";
				// Twelve positions are requested, one more than the eleven the opening match
				// consumes (< plus the ten letters of SHORT-NAME).
				xms.CheckLocalBuffer(12);
				// The compare checks < and the first letter S before the packed 64- and 32-bit
				// reads, which are XORed with constants and ORed so the whole name matches only at
				// zero. The trailing CheckLocalBuffer(11) is the last && term, so it runs only
				// after the compare succeeds. If SHORT-NAME does not match, XmlScanException with
				// Error.ElementMissed is thrown; it is the only required child.
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'S' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 23081287397408851L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 18296208496590932L | 
					(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 4522061u) == 0 &&
					xms.CheckLocalBuffer((uint) 11))
				{
					// Eleven positions are consumed before IDENTIFIER.FromXmlInternal takes over,
					// directly after the element name.
					xms.LocalScanIndex += 11;
					bool bSHORTNAME;
					xo.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXmlInternal(xms, out bSHORTNAME);
					// When the child reports true, it has content and its closing tag must come
					// next. When it reports false, nothing more is checked for this child.
					if (bSHORTNAME)
					{
						xms.CheckLocalBuffer(13);
						// The closing tag is compared the same way: a fixed 32-bit unit at the
						// current position, then the name from offset two. On a mismatch,
						// ThrowEndTagException is called with the child's name.
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 23081287397408851L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 18296208496590932L |
							(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 4522061u) != 0)
							xms.ThrowEndTagException("SHORT-NAME");
						// Twelve positions are consumed, two more than the name. Then a > directly
						// at the index is taken; otherwise ScanToCloseAngle is called.
						xms.LocalScanIndex += 12;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				else
					throw new XmlScanException(Error.ElementMissed, "SHORT-NAME", xms.FileScanOffset);
				// Pops SHORT-NAME before the next attempt. Every block ends with this pop, so
				// after the last child the depth is back to its value on entry.
				xms.ScanTagDepth--;
				xms.ScanTag();
				// SHORT-NAME-FRAGMENTS is optional. The comparison does not move LocalScanIndex,
				// so if this tag is absent the LONG-NAME attempt below starts from the same
				// position.
				xms.ScanTagStack[++xms.ScanTagDepth] = "SHORT-NAME-FRAGMENTS";
				// 22 positions are requested for the 20-letter name. The opening match consumes
				// 21, and the closing match consumes 22.
				xms.CheckLocalBuffer(22);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'S' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 23081287397408851L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 18296208496590932L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 19703441647796301L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 13)) ^ 21673878153658450L | 
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 17)) ^ 23362783849349189L) == 0 &&
					xms.CheckLocalBuffer((uint) 21))
				{
					xms.LocalScanIndex += 21;
					bool bSHORTNAMEFRAGMENTS;
					// The wrapper's own reader parses the fragment list. The flag it returns
					// decides whether the closing tag is checked below.
					xo.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.ECUC_ENUMERATION_PARAM_DEFSHORT_NAME_FRAGMENTS.FromXmlInternal(xms, out bSHORTNAMEFRAGMENTS);
					if (bSHORTNAMEFRAGMENTS)
					{
						xms.CheckLocalBuffer(23);
						// Five 64-bit reads from offset two cover the closing name, after
						// CheckLocalBuffer(23) makes room for one position more than the 22
						// consumed.
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 23081287397408851L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 18296208496590932L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 19703441647796301L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 14)) ^ 21673878153658450L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 18)) ^ 23362783849349189L) != 0)
							xms.ThrowEndTagException("SHORT-NAME-FRAGMENTS");
						xms.LocalScanIndex += 22;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// LONG-NAME is parsed by MULTILANGUAGE_LONG_NAME.FromXmlInternal. For this
				// nine-letter name, the opening match consumes 10 positions and the closing match
				// 11.
				xms.ScanTagStack[++xms.ScanTagDepth] = "LONG-NAME";
				xms.CheckLocalBuffer(11);
				// The 64-bit reads at +1 and +5 cover eight positions, and a 16-bit read at +9
				// covers the ninth, so the compare spans exactly the nine letters after <.
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'L' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 19985058359083084L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 21673852384706605L |
					(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 69u) == 0 &&
					xms.CheckLocalBuffer((uint) 10))
				{
					xms.LocalScanIndex += 10;
					bool bLONGNAME;
					xo.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXmlInternal(xms, out bLONGNAME);
					if (bLONGNAME)
					{
						xms.CheckLocalBuffer(12);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 19985058359083084L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 21673852384706605L |
							(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 69u) != 0)
							xms.ThrowEndTagException("LONG-NAME");
						xms.LocalScanIndex += 11;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// DESC has only four letters and fits one 64-bit read at +1, so a single XOR
				// decides the match. Its content goes to
				// MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal.
				xms.ScanTagStack[++xms.ScanTagDepth] = "DESC";
				xms.CheckLocalBuffer(6);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'D' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 18859179926421572L) == 0 &&
					xms.CheckLocalBuffer((uint) 5))
				{
					xms.LocalScanIndex += 5;
					bool bDESC;
					xo.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(xms, out bDESC);
					if (bDESC)
					{
						xms.CheckLocalBuffer(7);
						// The closing compare for DESC is a 32-bit read plus one 64-bit read, and
						// six positions are consumed afterwards.
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 18859179926421572L) != 0)
							xms.ThrowEndTagException("DESC");
						xms.LocalScanIndex += 6;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// CATEGORY's eight letters are covered by two 64-bit reads. Its value is parsed as
				// CATEGORY_STRING.
				xms.ScanTagStack[++xms.ScanTagDepth] = "CATEGORY";
				xms.CheckLocalBuffer(10);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'C' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 19422134174548035L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 25051625119744071L) == 0 &&
					xms.CheckLocalBuffer((uint) 9))
				{
					xms.LocalScanIndex += 9;
					bool bCATEGORY;
					xo.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromXmlInternal(xms, out bCATEGORY);
					if (bCATEGORY)
					{
						xms.CheckLocalBuffer(11);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 19422134174548035L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 25051625119744071L) != 0)
							xms.ThrowEndTagException("CATEGORY");
						xms.LocalScanIndex += 10;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// ADMIN-DATA is matched with two 64-bit reads and a 32-bit read at +9, ten letters
				// after < in all. Its content is parsed by ADMIN_DATA.FromXmlInternal.
				xms.ScanTagStack[++xms.ScanTagDepth] = "ADMIN-DATA";
				xms.CheckLocalBuffer(12);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'A' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 20548004016816193L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 18296165546917966L | 
					(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 4259924u) == 0 &&
					xms.CheckLocalBuffer((uint) 11))
				{
					xms.LocalScanIndex += 11;
					bool bADMINDATA;
					xo.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(xms, out bADMINDATA);
					if (bADMINDATA)
					{
						xms.CheckLocalBuffer(13);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 20548004016816193L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 18296165546917966L |
							(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 4259924u) != 0)
							xms.ThrowEndTagException("ADMIN-DATA");
						xms.LocalScanIndex += 12;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// INTRODUCTION's twelve letters take three 64-bit reads.
				// DOCUMENTATION_BLOCK.FromXmlInternal parses its content.
				xms.ScanTagStack[++xms.ScanTagDepth] = "INTRODUCTION";
				xms.CheckLocalBuffer(14);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'I' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 23081308872638537L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 18859188516290639L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 21955387490631764L) == 0 &&
					xms.CheckLocalBuffer((uint) 13))
				{
					xms.LocalScanIndex += 13;
					bool bINTRODUCTION;
					xo.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXmlInternal(xms, out bINTRODUCTION);
					if (bINTRODUCTION)
					{
						xms.CheckLocalBuffer(15);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 23081308872638537L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 18859188516290639L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 21955387490631764L) != 0)
							xms.ThrowEndTagException("INTRODUCTION");
						xms.LocalScanIndex += 14;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// ANNOTATIONS has eleven letters: two 64-bit reads cover eight, then a 32-bit read
				// at +9 and a 16-bit read at +11 cover the last three.
				xms.ScanTagStack[++xms.ScanTagDepth] = "ANNOTATIONS";
				xms.CheckLocalBuffer(13);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'A' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 22236858172702785L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 20548034081390676L | 
					(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 5111887u | 
					(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 11)) ^ 83u) == 0 &&
					xms.CheckLocalBuffer((uint) 12))
				{
					xms.LocalScanIndex += 12;
					bool bANNOTATIONS;
					// ANNOTATIONS.FromXmlInternal reads the list. It is the last of the identity
					// children before the fields declared in this class.
					xo.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(xms, out bANNOTATIONS);
					if (bANNOTATIONS)
					{
						xms.CheckLocalBuffer(14);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 22236858172702785L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 20548034081390676L |
							(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 5111887u |
							(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 12)) ^ 83u) != 0)
							xms.ThrowEndTagException("ANNOTATIONS");
						xms.LocalScanIndex += 13;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// RELATED-TRACE-ITEM-REF has 22 letters, covered by five 64-bit reads and a 32-bit
				// read at +21. Its reader is
				// ECUC_ENUMERATION_PARAM_DEFRELATED_TRACE_ITEM_REF.FromXmlInternal.
				xms.ScanTagStack[++xms.ScanTagDepth] = "RELATED-TRACE-ITEM-REF";
				xms.CheckLocalBuffer(24);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'R' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 18296199908229202L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 12666666014277716L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 18859102617862228L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 13)) ^ 23644211579256901L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 17)) ^ 23081141368848453L | 
					(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 21)) ^ 4587589u) == 0 &&
					xms.CheckLocalBuffer((uint) 23))
				{
					xms.LocalScanIndex += 23;
					bool bRELATEDTRACEITEMREF;
					xo.m_RELATED_TRACE_ITEM_REF = ValreRex.ASLL.ECUC_ENUMERATION_PARAM_DEFRELATED_TRACE_ITEM_REF.FromXmlInternal(xms, out bRELATEDTRACEITEMREF);
					if (bRELATEDTRACEITEMREF)
					{
						xms.CheckLocalBuffer(25);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 18296199908229202L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 12666666014277716L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 18859102617862228L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 14)) ^ 23644211579256901L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 18)) ^ 23081141368848453L |
							(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 22)) ^ 4587589u) != 0)
							xms.ThrowEndTagException("RELATED-TRACE-ITEM-REF");
						// 24 positions are consumed for the closing tag, two more than the
						// 22-letter name.
						xms.LocalScanIndex += 24;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// ECUC-VALIDATION-CONDS has 21 letters: five 64-bit reads plus a 16-bit read at
				// +21.
				xms.ScanTagStack[++xms.ScanTagDepth] = "ECUC-VALIDATION-CONDS";
				xms.CheckLocalBuffer(23);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'E' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 18859188516225093L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 21392377408520237L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 23644177221025865L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 13)) ^ 12666708964606025L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 17)) ^ 19140633428951107L | 
					(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 21)) ^ 83u) == 0 &&
					xms.CheckLocalBuffer((uint) 22))
				{
					xms.LocalScanIndex += 22;
					bool bECUCVALIDATIONCONDS;
					xo.m_ECUC_VALIDATION_CONDS = ValreRex.ASLL.ECUC_ENUMERATION_PARAM_DEFECUC_VALIDATION_CONDS.FromXmlInternal(xms, out bECUCVALIDATIONCONDS);
					if (bECUCVALIDATIONCONDS)
					{
						xms.CheckLocalBuffer(24);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 18859188516225093L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 21392377408520237L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 23644177221025865L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 14)) ^ 12666708964606025L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 18)) ^ 19140633428951107L |
							(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 22)) ^ 83u) != 0)
							xms.ThrowEndTagException("ECUC-VALIDATION-CONDS");
						xms.LocalScanIndex += 23;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// ECUC-COND shares its first letter and its first 64-bit constant with
				// ECUC-VALIDATION-CONDS. The reads from +5 onward tell the two apart.
				xms.ScanTagStack[++xms.ScanTagDepth] = "ECUC-COND";
				xms.CheckLocalBuffer(11);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'E' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 18859188516225093L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 21955387490238509L | 
					(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 68u) == 0 &&
					xms.CheckLocalBuffer((uint) 10))
				{
					xms.LocalScanIndex += 10;
					bool bECUCCOND;
					// ECUC_CONDITION_SPECIFICATION.FromXmlInternal parses the condition. Its flag
					// gates the closing check exactly as for the other children.
					xo.m_ECUC_COND = ValreRex.ASLL.ECUC_CONDITION_SPECIFICATION.FromXmlInternal(xms, out bECUCCOND);
					if (bECUCCOND)
					{
						xms.CheckLocalBuffer(12);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 18859188516225093L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 21955387490238509L |
							(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 68u) != 0)
							xms.ThrowEndTagException("ECUC-COND");
						xms.LocalScanIndex += 11;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// LOWER-MULTIPLICITY has 18 letters: four 64-bit reads plus a 32-bit read at +17.
				// 20 positions are requested and 19 consumed.
				xms.ScanTagStack[++xms.ScanTagDepth] = "LOWER-MULTIPLICITY";
				xms.CheckLocalBuffer(20);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'L' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 19422147060367436L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 23925703735836754L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 22518311674970188L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 13)) ^ 20547961067470924L | 
					(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 17)) ^ 5832788u) == 0 &&
					xms.CheckLocalBuffer((uint) 19))
				{
					xms.LocalScanIndex += 19;
					bool bLOWERMULTIPLICITY;
					xo.m_LOWER_MULTIPLICITY = ValreRex.ASLL.POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXmlInternal(xms, out bLOWERMULTIPLICITY);
					if (bLOWERMULTIPLICITY)
					{
						xms.CheckLocalBuffer(21);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 19422147060367436L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 23925703735836754L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 22518311674970188L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 14)) ^ 20547961067470924L |
							(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 18)) ^ 5832788u) != 0)
							xms.ThrowEndTagException("LOWER-MULTIPLICITY");
						xms.LocalScanIndex += 20;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// UPPER-MULTIPLICITY differs from LOWER-MULTIPLICITY only in its first-letter test
				// and its first 64-bit constant; the remaining constants are identical.
				xms.ScanTagStack[++xms.ScanTagDepth] = "UPPER-MULTIPLICITY";
				xms.CheckLocalBuffer(20);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'U' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 19422116995661909L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 23925703735836754L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 22518311674970188L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 13)) ^ 20547961067470924L | 
					(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 17)) ^ 5832788u) == 0 &&
					xms.CheckLocalBuffer((uint) 19))
				{
					xms.LocalScanIndex += 19;
					bool bUPPERMULTIPLICITY;
					xo.m_UPPER_MULTIPLICITY = ValreRex.ASLL.POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXmlInternal(xms, out bUPPERMULTIPLICITY);
					if (bUPPERMULTIPLICITY)
					{
						xms.CheckLocalBuffer(21);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 19422116995661909L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 23925703735836754L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 22518311674970188L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 14)) ^ 20547961067470924L |
							(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 18)) ^ 5832788u) != 0)
							xms.ThrowEndTagException("UPPER-MULTIPLICITY");
						xms.LocalScanIndex += 20;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// The first four 64-bit constants here are the same as in UPPER-MULTIPLICITY, and
				// further reads continue up to a 16-bit read at +27, covering 27 letters.
				// BOOLEAN_VALUE_VARIATION_POINT.FromXmlInternal parses the value.
				xms.ScanTagStack[++xms.ScanTagDepth] = "UPPER-MULTIPLICITY-INFINITE";
				xms.CheckLocalBuffer(29);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'U' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 19422116995661909L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 23925703735836754L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 22518311674970188L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 13)) ^ 20547961067470924L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 17)) ^ 20547866579238996L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 21)) ^ 21955361720631374L | 
					(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 25)) ^ 5505097u | 
					(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 27)) ^ 69u) == 0 &&
					xms.CheckLocalBuffer((uint) 28))
				{
					xms.LocalScanIndex += 28;
					bool bUPPERMULTIPLICITYINFINITE;
					xo.m_UPPER_MULTIPLICITY_INFINITE = ValreRex.ASLL.BOOLEAN_VALUE_VARIATION_POINT.FromXmlInternal(xms, out bUPPERMULTIPLICITYINFINITE);
					if (bUPPERMULTIPLICITYINFINITE)
					{
						xms.CheckLocalBuffer(30);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 19422116995661909L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 23925703735836754L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 22518311674970188L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 14)) ^ 20547961067470924L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 18)) ^ 20547866579238996L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 22)) ^ 21955361720631374L |
							(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 26)) ^ 5505097u |
							(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 28)) ^ 69u) != 0)
							xms.ThrowEndTagException("UPPER-MULTIPLICITY-INFINITE");
						// 29 positions are consumed by the closing tag, two more than the
						// 27-letter name.
						xms.LocalScanIndex += 29;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// SCOPE's five letters are one 64-bit read plus a 16-bit read at +5.
				// ECUC_SCOPE_ENUM.FromXmlInternal parses the value.
				xms.ScanTagStack[++xms.ScanTagDepth] = "SCOPE";
				xms.CheckLocalBuffer(7);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'S' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 22518337443659859L | 
					(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 69u) == 0 &&
					xms.CheckLocalBuffer((uint) 6))
				{
					xms.LocalScanIndex += 6;
					bool bSCOPE;
					xo.m_SCOPE = ValreRex.ASLL.ECUC_SCOPE_ENUM.FromXmlInternal(xms, out bSCOPE);
					if (bSCOPE)
					{
						xms.CheckLocalBuffer(8);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 22518337443659859L | 
							(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 69u) != 0)
							xms.ThrowEndTagException("SCOPE");
						xms.LocalScanIndex += 7;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// CONFIGURATION-CLASS-AFFECTION has 29 letters: seven 64-bit reads and a 16-bit
				// read at +29. 31 positions are requested, 30 are consumed by the opening match
				// and 31 by the closing match.
				xms.ScanTagStack[++xms.ScanTagDepth] = "CONFIGURATION-CLASS-AFFECTION";
				xms.CheckLocalBuffer(31);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'C' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 19703583382372419L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 23081313167147081L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 22236836698259521L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 13)) ^ 21392385995767886L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 17)) ^ 12666730439704641L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 21)) ^ 19422074045333569L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 25)) ^ 22236836698259523L | 
					(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 29)) ^ 78u) == 0 &&
					xms.CheckLocalBuffer((uint) 30))
				{
					xms.LocalScanIndex += 30;
					bool bCONFIGURATIONCLASSAFFECTION;
					xo.m_CONFIGURATION_CLASS_AFFECTION = ValreRex.ASLL.ECUC_CONFIGURATION_CLASS_AFFECTION.FromXmlInternal(xms, out bCONFIGURATIONCLASSAFFECTION);
					if (bCONFIGURATIONCLASSAFFECTION)
					{
						xms.CheckLocalBuffer(32);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 19703583382372419L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 23081313167147081L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 22236836698259521L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 14)) ^ 21392385995767886L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 18)) ^ 12666730439704641L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 22)) ^ 19422074045333569L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 26)) ^ 22236836698259523L |
							(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 30)) ^ 78u) != 0)
							xms.ThrowEndTagException("CONFIGURATION-CLASS-AFFECTION");
						xms.LocalScanIndex += 31;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// IMPLEMENTATION-CONFIG-CLASSES has the same length as
				// CONFIGURATION-CLASS-AFFECTION and is compared with the same pattern of seven
				// 64-bit reads and one 16-bit read.
				xms.ScanTagStack[++xms.ScanTagDepth] = "IMPLEMENTATION-CONFIG-CLASSES";
				xms.CheckLocalBuffer(31);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'I' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 21392441832439881L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 21955344541220933L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 20548034081390676L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 13)) ^ 18859016718254159L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 17)) ^ 20547973952700495L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 21)) ^ 21392385995767879L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 25)) ^ 19422129880760385L | 
					(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 29)) ^ 83u) == 0 &&
					xms.CheckLocalBuffer((uint) 30))
				{
					xms.LocalScanIndex += 30;
					bool bIMPLEMENTATIONCONFIGCLASSES;
					// The wrapper's reader parses the implementation class list, then control
					// returns here to check IMPLEMENTATION-CONFIG-CLASSES' closing tag.
					xo.m_IMPLEMENTATION_CONFIG_CLASSES = ValreRex.ASLL.ECUC_ENUMERATION_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.FromXmlInternal(xms, out bIMPLEMENTATIONCONFIGCLASSES);
					if (bIMPLEMENTATIONCONFIGCLASSES)
					{
						xms.CheckLocalBuffer(32);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 21392441832439881L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 21955344541220933L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 20548034081390676L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 14)) ^ 18859016718254159L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 18)) ^ 20547973952700495L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 22)) ^ 21392385995767879L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 26)) ^ 19422129880760385L |
							(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 30)) ^ 83u) != 0)
							xms.ThrowEndTagException("IMPLEMENTATION-CONFIG-CLASSES");
						xms.LocalScanIndex += 31;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// MULTIPLICITY-CONFIG-CLASSES has 27 letters: six 64-bit reads, a 32-bit read at
				// +25 and a 16-bit read at +27.
				xms.ScanTagStack[++xms.ScanTagDepth] = "MULTIPLICITY-CONFIG-CLASSES";
				xms.CheckLocalBuffer(29);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'M' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 23644224466780237L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 20547999722635337L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 25051633709285443L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 13)) ^ 21955387490238509L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 17)) ^ 12666678899441734L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 21)) ^ 23362702244839491L | 
					(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 25)) ^ 4522067u | 
					(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 27)) ^ 83u) == 0 &&
					xms.CheckLocalBuffer((uint) 28))
				{
					xms.LocalScanIndex += 28;
					bool bMULTIPLICITYCONFIGCLASSES;
					xo.m_MULTIPLICITY_CONFIG_CLASSES = ValreRex.ASLL.ECUC_ENUMERATION_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.FromXmlInternal(xms, out bMULTIPLICITYCONFIGCLASSES);
					if (bMULTIPLICITYCONFIGCLASSES)
					{
						xms.CheckLocalBuffer(30);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 23644224466780237L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 20547999722635337L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 25051633709285443L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 14)) ^ 21955387490238509L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 18)) ^ 12666678899441734L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 22)) ^ 23362702244839491L |
							(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 26)) ^ 4522067u |
							(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 28)) ^ 83u) != 0)
							xms.ThrowEndTagException("MULTIPLICITY-CONFIG-CLASSES");
						xms.LocalScanIndex += 29;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// ORIGIN's six letters are one 64-bit read plus a 32-bit read at +5.
				// STRING.FromXmlInternal parses the text.
				xms.ScanTagStack[++xms.ScanTagDepth] = "ORIGIN";
				xms.CheckLocalBuffer(8);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'O' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 19985036884443215L | 
					(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 5111881u) == 0 &&
					xms.CheckLocalBuffer((uint) 7))
				{
					xms.LocalScanIndex += 7;
					bool bORIGIN;
					xo.m_ORIGIN = ValreRex.ASLL.STRING.FromXmlInternal(xms, out bORIGIN);
					if (bORIGIN)
					{
						xms.CheckLocalBuffer(9);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 19985036884443215L | 
							(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 5111881u) != 0)
							xms.ThrowEndTagException("ORIGIN");
						xms.LocalScanIndex += 8;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// POST-BUILD-VARIANT-MULTIPLICITY is the longest name tried here, at 31 letters.
				// 33 positions are requested, the opening match consumes 32 and the closing match
				// 33.
				xms.ScanTagStack[++xms.ScanTagDepth] = "POST-BUILD-VARIANT-MULTIPLICITY";
				xms.CheckLocalBuffer(33);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'P' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 23644254531158096L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 20548038376423469L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 24207041275101260L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 13)) ^ 18296187024179265L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 17)) ^ 21673766485753934L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 21)) ^ 20548034082111573L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 25)) ^ 18859136977207376L | 
					(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 29)) ^ 5505097u | 
					(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 31)) ^ 89u) == 0 &&
					xms.CheckLocalBuffer((uint) 32))
				{
					xms.LocalScanIndex += 32;
					bool bPOSTBUILDVARIANTMULTIPLICITY;
					// BOOLEAN.FromXmlInternal is the reader for this flag and for the four other
					// BOOLEAN children below.
					xo.m_POST_BUILD_VARIANT_MULTIPLICITY = ValreRex.ASLL.BOOLEAN.FromXmlInternal(xms, out bPOSTBUILDVARIANTMULTIPLICITY);
					if (bPOSTBUILDVARIANTMULTIPLICITY)
					{
						xms.CheckLocalBuffer(34);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 23644254531158096L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 20548038376423469L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 24207041275101260L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 14)) ^ 18296187024179265L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 18)) ^ 21673766485753934L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 22)) ^ 20548034082111573L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 26)) ^ 18859136977207376L |
							(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 30)) ^ 5505097u |
							(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 32)) ^ 89u) != 0)
							xms.ThrowEndTagException("POST-BUILD-VARIANT-MULTIPLICITY");
						xms.LocalScanIndex += 33;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// POST-BUILD-VARIANT-VALUE shares its first four 64-bit constants with
				// POST-BUILD-VARIANT-MULTIPLICITY. Its 24 letters fill six 64-bit reads exactly.
				xms.ScanTagStack[++xms.ScanTagDepth] = "POST-BUILD-VARIANT-VALUE";
				xms.CheckLocalBuffer(26);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'P' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 23644254531158096L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 20548038376423469L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 24207041275101260L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 13)) ^ 18296187024179265L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 17)) ^ 24207041276149838L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 21)) ^ 19422138470236225L) == 0 &&
					xms.CheckLocalBuffer((uint) 25))
				{
					xms.LocalScanIndex += 25;
					bool bPOSTBUILDVARIANTVALUE;
					xo.m_POST_BUILD_VARIANT_VALUE = ValreRex.ASLL.BOOLEAN.FromXmlInternal(xms, out bPOSTBUILDVARIANTVALUE);
					if (bPOSTBUILDVARIANTVALUE)
					{
						xms.CheckLocalBuffer(27);
						if (((uint) *((uint*)(xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 23644254531158096L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 20548038376423469L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 24207041275101260L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 14)) ^ 18296187024179265L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 18)) ^ 24207041276149838L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 22)) ^ 19422138470236225L) != 0)
							xms.ThrowEndTagException("POST-BUILD-VARIANT-VALUE");
						xms.LocalScanIndex += 26;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// REQUIRES-INDEX has 14 letters: three 64-bit reads plus a 32-bit read at +13.
				xms.ScanTagStack[++xms.ScanTagDepth] = "REQUIRES-INDEX";
				xms.CheckLocalBuffer(16);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'R' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 23925720917278802L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 23362719425101897L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 19140633428557869L | 
					(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 13)) ^ 5767237u) == 0 &&
					xms.CheckLocalBuffer((uint) 15))
				{
					xms.LocalScanIndex += 15;
					bool bREQUIRESINDEX;
					xo.m_REQUIRES_INDEX = ValreRex.ASLL.BOOLEAN.FromXmlInternal(xms, out bREQUIRESINDEX);
					if (bREQUIRESINDEX)
					{
						xms.CheckLocalBuffer(17);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 23925720917278802L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 23362719425101897L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 19140633428557869L |
							(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 14)) ^ 5767237u) != 0)
							xms.ThrowEndTagException("REQUIRES-INDEX");
						xms.LocalScanIndex += 16;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// VALUE-CONFIG-CLASSES has 20 letters, filling five 64-bit reads with nothing left
				// over.
				xms.ScanTagStack[++xms.ScanTagDepth] = "VALUE-CONFIG-CLASSES";
				xms.CheckLocalBuffer(22);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'V' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 23925699442180182L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 22236810925899845L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 19985036883656782L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 13)) ^ 18296199908098093L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 17)) ^ 23362719425167443L) == 0 &&
					xms.CheckLocalBuffer((uint) 21))
				{
					xms.LocalScanIndex += 21;
					bool bVALUECONFIGCLASSES;
					xo.m_VALUE_CONFIG_CLASSES = ValreRex.ASLL.ECUC_ENUMERATION_PARAM_DEFVALUE_CONFIG_CLASSES.FromXmlInternal(xms, out bVALUECONFIGCLASSES);
					if (bVALUECONFIGCLASSES)
					{
						xms.CheckLocalBuffer(23);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 23925699442180182L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 22236810925899845L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 19985036883656782L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 14)) ^ 18296199908098093L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 18)) ^ 23362719425167443L) != 0)
							xms.ThrowEndTagException("VALUE-CONFIG-CLASSES");
						xms.LocalScanIndex += 22;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// DERIVATION's ten letters take two 64-bit reads and a 32-bit read at +9.
				// ECUC_DERIVATION_SPECIFICATION.FromXmlInternal parses the content.
				xms.ScanTagStack[++xms.ScanTagDepth] = "DERIVATION";
				xms.CheckLocalBuffer(12);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'D' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 20548025491718212L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 20548034081390678L | 
					(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 5111887u) == 0 &&
					xms.CheckLocalBuffer((uint) 11))
				{
					xms.LocalScanIndex += 11;
					bool bDERIVATION;
					xo.m_DERIVATION = ValreRex.ASLL.ECUC_DERIVATION_SPECIFICATION.FromXmlInternal(xms, out bDERIVATION);
					if (bDERIVATION)
					{
						xms.CheckLocalBuffer(13);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 20548025491718212L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 20548034081390678L |
							(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 5111887u) != 0)
							xms.ThrowEndTagException("DERIVATION");
						xms.LocalScanIndex += 12;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// SYMBOLIC-NAME-VALUE has 19 letters: four 64-bit reads, a 32-bit read at +17 and
				// a 16-bit read at +19.
				xms.ScanTagStack[++xms.ScanTagDepth] = "SYMBOLIC-NAME-VALUE";
				xms.CheckLocalBuffer(21);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'S' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 18577679181217875L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 18859136977207375L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 21673852384706605L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 13)) ^ 18296242856329285L | 
					(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 17)) ^ 5570636u | 
					(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 19)) ^ 69u) == 0 &&
					xms.CheckLocalBuffer((uint) 20))
				{
					xms.LocalScanIndex += 20;
					bool bSYMBOLICNAMEVALUE;
					xo.m_SYMBOLIC_NAME_VALUE = ValreRex.ASLL.BOOLEAN.FromXmlInternal(xms, out bSYMBOLICNAMEVALUE);
					if (bSYMBOLICNAMEVALUE)
					{
						xms.CheckLocalBuffer(22);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 18577679181217875L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 18859136977207375L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 21673852384706605L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 14)) ^ 18296242856329285L |
							(uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 18)) ^ 5570636u |
							(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 20)) ^ 69u) != 0)
							xms.ThrowEndTagException("SYMBOLIC-NAME-VALUE");
						xms.LocalScanIndex += 21;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// WITH-AUTO's nine letters take two 64-bit reads and a 16-bit read at +9, the same
				// widths as LONG-NAME.
				xms.ScanTagStack[++xms.ScanTagDepth] = "WITH-AUTO";
				xms.CheckLocalBuffer(11);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'W' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 20266559105204311L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 23644263120175149L | 
					(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 79u) == 0 &&
					xms.CheckLocalBuffer((uint) 10))
				{
					xms.LocalScanIndex += 10;
					bool bWITHAUTO;
					xo.m_WITH_AUTO = ValreRex.ASLL.BOOLEAN.FromXmlInternal(xms, out bWITHAUTO);
					if (bWITHAUTO)
					{
						xms.CheckLocalBuffer(12);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 20266559105204311L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 23644263120175149L |
							(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 79u) != 0)
							xms.ThrowEndTagException("WITH-AUTO");
						xms.LocalScanIndex += 11;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// DEFAULT-VALUE has 13 letters: three 64-bit reads and a 16-bit read at +13. The
				// value is parsed as an IDENTIFIER.
				xms.ScanTagStack[++xms.ScanTagDepth] = "DEFAULT-VALUE";
				xms.CheckLocalBuffer(15);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'D' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 18296174138425412L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 12666734734213205L |
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 9)) ^ 23925699442180182L | 
					(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 13)) ^ 69u) == 0 &&
					xms.CheckLocalBuffer((uint) 14))
				{
					xms.LocalScanIndex += 14;
					bool bDEFAULTVALUE;
					// The default is stored as parsed. Nothing here checks it against the literals
					// read next.
					xo.m_DEFAULT_VALUE = ValreRex.ASLL.IDENTIFIER.FromXmlInternal(xms, out bDEFAULTVALUE);
					if (bDEFAULTVALUE)
					{
						xms.CheckLocalBuffer(16);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 18296174138425412L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 12666734734213205L |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 10)) ^ 23925699442180182L |
							(uint) *((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 14)) ^ 69u) != 0)
							xms.ThrowEndTagException("DEFAULT-VALUE");
						xms.LocalScanIndex += 15;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				xms.ScanTagDepth--;
				xms.ScanTag();
				// LITERALS' eight letters take two 64-bit reads. This is the last child the method
				// tries.
				xms.ScanTagStack[++xms.ScanTagDepth] = "LITERALS";
				xms.CheckLocalBuffer(10);
				if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '<' &&
					((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1))[0] == 'L' &&
					(*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 1)) ^ 19422134175072332L | 
					*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 5)) ^ 23362749488758866L) == 0 &&
					xms.CheckLocalBuffer((uint) 9))
				{
					xms.LocalScanIndex += 9;
					bool bLITERALS;
					// ECUC_ENUMERATION_PARAM_DEFLITERALS.FromXmlInternal reads the literal list,
					// and its flag decides whether the closing LITERALS tag is checked.
					xo.m_LITERALS = ValreRex.ASLL.ECUC_ENUMERATION_PARAM_DEFLITERALS.FromXmlInternal(xms, out bLITERALS);
					if (bLITERALS)
					{
						xms.CheckLocalBuffer(11);
						if (((uint) *((uint*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) ^ 3080252u |
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 2)) ^ 19422134175072332L | 
							*((long*) (xms.LocalUpperBuffer + xms.LocalScanIndex + 6)) ^ 23362749488758866L) != 0)
							xms.ThrowEndTagException("LITERALS");
						xms.LocalScanIndex += 10;
						if (*((ushort*) (xms.LocalUpperBuffer + xms.LocalScanIndex)) == '>')
							xms.LocalScanIndex += 1;
						else
							xms.ScanToCloseAngle();
					}
				}
				// Pops LITERALS, which returns ScanTagDepth to its entry value. The final ScanTag
				// runs with no further tag attempt in this method.
				xms.ScanTagDepth--;
				xms.ScanTag();
			}
			else
				xms.ScanTag();
			// The returned object holds whatever was found. Fields for tags that were absent, or
			// not at their expected slot, stay null.
			return xo;
		}
	}
}
