/*
 * Writes one ECUC-FLOAT-PARAM-DEF XML element and reads it back, for a partial class whose
 * properties hold the element's optional children. ToXml and ToXmlInternal write the start tag
 * with the S, T and UUID attributes, then every non-null child in a fixed order, then the end tag.
 * FromXml and floatParamDef scan the same element straight from the reader's UTF-16 character
 * buffer through unsafe pointer reads. They compare packed integer chunks against the expected tag
 * names instead of building strings. The scanner expects children in the same order the writer
 * uses, so a change to one list must be made in the other. All scan state lives on the shared
 * reader: the position ibuffer, sCurrentNode, and the end-tag name stack sCurrentEndTagBuffer
 * indexed by iETBW.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_FLOAT_PARAM_DEF_V0016;
using System.IO;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public partial class ECUC_FLOAT_PARAM_DEF : ARIdentifiable
	{
		
		/// <summary>
		/// Every property here is a plain get and set over the protected field declared just after
		/// it, with no checks. Null stands for an absent child: ToXmlInternal writes a child only
		/// when its field is non-null, and floatParamDef leaves the field null when the tag is not
		/// found at its slot. This one is written as SHORT-NAME-FRAGMENTS through the two-argument
		/// ToXml, so no type name is passed on.
		/// </summary>
		public ECUC_FLOAT_PARAM_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
		protected ECUC_FLOAT_PARAM_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Written as RELATED-TRACE-ITEM-REF with a type name built from this class name and the
		/// tag, and read back by rELATEDTRACEITEMREF on the same nested type.
		/// </summary>
		public ECUC_FLOAT_PARAM_DEFRELATED_TRACE_ITEM_REF RELATED_TRACE_ITEM_REF { get => m_RELATED_TRACE_ITEM_REF; set => m_RELATED_TRACE_ITEM_REF = value; }
		protected ECUC_FLOAT_PARAM_DEFRELATED_TRACE_ITEM_REF m_RELATED_TRACE_ITEM_REF;
		/// <summary>
		/// Written and read like SHORT_NAME_FRAGMENTS and the three *_CONFIG_CLASSES properties:
		/// the two-argument ToXml is used, so the child gets only its tag.
		/// </summary>
		public ECUC_FLOAT_PARAM_DEFECUC_VALIDATION_CONDS ECUC_VALIDATION_CONDS { get => m_ECUC_VALIDATION_CONDS; set => m_ECUC_VALIDATION_CONDS = value; }
		protected ECUC_FLOAT_PARAM_DEFECUC_VALIDATION_CONDS m_ECUC_VALIDATION_CONDS;
		/// <summary>
		/// Read by eCUCCOND and written with the type name ECUC-CONDITION-SPECIFICATION. In both
		/// directions it comes directly after ECUC-VALIDATION-CONDS.
		/// </summary>
		public ECUC_CONDITION_SPECIFICATION ECUC_COND { get => m_ECUC_COND; set => m_ECUC_COND = value; }
		protected ECUC_CONDITION_SPECIFICATION m_ECUC_COND;
		/// <summary>
		/// LOWER_MULTIPLICITY and UPPER_MULTIPLICITY share one type and one scan method,
		/// pOSITIVEINTEGERVALUEVARIATIONPOINT. Only the tag name tells them apart, and the lower
		/// one must come first in the input.
		/// </summary>
		public POSITIVE_INTEGER_VALUE_VARIATION_POINT LOWER_MULTIPLICITY { get => m_LOWER_MULTIPLICITY; set => m_LOWER_MULTIPLICITY = value; }
		protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_LOWER_MULTIPLICITY;
		public POSITIVE_INTEGER_VALUE_VARIATION_POINT UPPER_MULTIPLICITY { get => m_UPPER_MULTIPLICITY; set => m_UPPER_MULTIPLICITY = value; }
		protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY;
		/// <summary>
		/// Its tag starts with the whole UPPER-MULTIPLICITY tag text. On input, it must follow
		/// UPPER-MULTIPLICITY, not come before it.
		/// </summary>
		public BOOLEAN_VALUE_VARIATION_POINT UPPER_MULTIPLICITY_INFINITE { get => m_UPPER_MULTIPLICITY_INFINITE; set => m_UPPER_MULTIPLICITY_INFINITE = value; }
		protected BOOLEAN_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY_INFINITE;
		/// <summary>
		/// Written with the type name ECUC-SCOPE-ENUM and read by eCUCSCOPEENUM.
		/// </summary>
		public ECUC_SCOPE_ENUM SCOPE { get => m_SCOPE; set => m_SCOPE = value; }
		protected ECUC_SCOPE_ENUM m_SCOPE;
		public ECUC_CONFIGURATION_CLASS_AFFECTION CONFIGURATION_CLASS_AFFECTION { get => m_CONFIGURATION_CLASS_AFFECTION; set => m_CONFIGURATION_CLASS_AFFECTION = value; }
		protected ECUC_CONFIGURATION_CLASS_AFFECTION m_CONFIGURATION_CLASS_AFFECTION;
		public ECUC_FLOAT_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES IMPLEMENTATION_CONFIG_CLASSES { get => m_IMPLEMENTATION_CONFIG_CLASSES; set => m_IMPLEMENTATION_CONFIG_CLASSES = value; }
		protected ECUC_FLOAT_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES m_IMPLEMENTATION_CONFIG_CLASSES;
		public ECUC_FLOAT_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES MULTIPLICITY_CONFIG_CLASSES { get => m_MULTIPLICITY_CONFIG_CLASSES; set => m_MULTIPLICITY_CONFIG_CLASSES = value; }
		protected ECUC_FLOAT_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES m_MULTIPLICITY_CONFIG_CLASSES;
		/// <summary>
		/// Read by STRING.sTRING and written with the type name STRING.
		/// </summary>
		public STRING ORIGIN { get => m_ORIGIN; set => m_ORIGIN = value; }
		protected STRING m_ORIGIN;
		/// <summary>
		/// The five BOOLEAN properties are POST_BUILD_VARIANT_MULTIPLICITY,
		/// POST_BUILD_VARIANT_VALUE, REQUIRES_INDEX, SYMBOLIC_NAME_VALUE and WITH_AUTO. All five
		/// are read by BOOLEAN.bOOLEAN and written with the type name BOOLEAN. Only their tags and
		/// their positions in the order differ.
		/// </summary>
		public BOOLEAN POST_BUILD_VARIANT_MULTIPLICITY { get => m_POST_BUILD_VARIANT_MULTIPLICITY; set => m_POST_BUILD_VARIANT_MULTIPLICITY = value; }
		protected BOOLEAN m_POST_BUILD_VARIANT_MULTIPLICITY;
		public BOOLEAN POST_BUILD_VARIANT_VALUE { get => m_POST_BUILD_VARIANT_VALUE; set => m_POST_BUILD_VARIANT_VALUE = value; }
		protected BOOLEAN m_POST_BUILD_VARIANT_VALUE;
		public BOOLEAN REQUIRES_INDEX { get => m_REQUIRES_INDEX; set => m_REQUIRES_INDEX = value; }
		protected BOOLEAN m_REQUIRES_INDEX;
		public ECUC_FLOAT_PARAM_DEFVALUE_CONFIG_CLASSES VALUE_CONFIG_CLASSES { get => m_VALUE_CONFIG_CLASSES; set => m_VALUE_CONFIG_CLASSES = value; }
		protected ECUC_FLOAT_PARAM_DEFVALUE_CONFIG_CLASSES m_VALUE_CONFIG_CLASSES;
		public ECUC_DERIVATION_SPECIFICATION DERIVATION { get => m_DERIVATION; set => m_DERIVATION = value; }
		protected ECUC_DERIVATION_SPECIFICATION m_DERIVATION;
		public BOOLEAN SYMBOLIC_NAME_VALUE { get => m_SYMBOLIC_NAME_VALUE; set => m_SYMBOLIC_NAME_VALUE = value; }
		protected BOOLEAN m_SYMBOLIC_NAME_VALUE;
		public BOOLEAN WITH_AUTO { get => m_WITH_AUTO; set => m_WITH_AUTO = value; }
		protected BOOLEAN m_WITH_AUTO;
		/// <summary>
		/// Read by fLOATVALUEVARIATIONPOINT and written as DEFAULT-VALUE, just before MAX and MIN.
		/// </summary>
		public FLOAT_VALUE_VARIATION_POINT DEFAULT_VALUE { get => m_DEFAULT_VALUE; set => m_DEFAULT_VALUE = value; }
		protected FLOAT_VALUE_VARIATION_POINT m_DEFAULT_VALUE;
		/// <summary>
		/// MAX and MIN are both LIMIT values read by LIMIT.lIMIT. They are written MAX first, and
		/// the scanner only picks them up in that order.
		/// </summary>
		public LIMIT MAX { get => m_MAX; set => m_MAX = value; }
		protected LIMIT m_MAX;
		public LIMIT MIN { get => m_MIN; set => m_MIN = value; }
		protected LIMIT m_MIN;

		/// <summary>
		/// ToXml method for ECUC-FLOAT-PARAM-DEF
		/// </summary>
		/// <param name="sbXml">Stream refererence XmlStreamWriter</param>
		/// <param name="sTag">the XML tag</param>
		/// <param name="sType">the XML type</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			d.h.oop.addr();
			// All element output is produced by ToXmlInternal. This public entry only adds the
			// trailing line break after the end tag.
			this.ToXmlInternal(sbXml, sTag, sType);
			// Ends the element's line, so the next sibling written into the same stream starts on
			// a fresh line.
			sbXml.Append('\r', '\n');
		} // ToXml(sbXml,sTag)

		/// <summary>
		/// Writes the start tag and its attributes, then each non-null child through that child's
		/// own ToXml, then the end tag named after sTag. Fields that are null produce no output at
		/// all, so an object with every field null yields just an empty start and end tag pair. The
		/// children come out in the order floatParamDef expects them. Output can only be scanned
		/// back if SHORT-NAME is set, because the scanner throws when that child is missing.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType) {
			// Estimates the characters needed for the tag and attributes. Example with sTag
			// "ECUC-FLOAT-PARAM-DEF" (20 characters), S and T null and a 36-character UUID:
			// (5+20)+5+0+5+0+8+36*8+32 = 363. A null sTag fails here on sTag.Length before
			// anything is written.
			int iContent = (5 + sTag.Length) + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_UUID ? m_UUID.Length * 8 : 0) + 32;
			sbXml.inc((uint)iContent); // reserve space for all tags/attributes/EndTag!
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added whenever the caller's expected type differs from
			// this element's own type name, including when sType is null. A caller that passes
			// this exact name gets no type attribute.
			if (sType != "ECUC-FLOAT-PARAM-DEF") {
				sbXml.Append(" xsi:type=\"ECUC-FLOAT-PARAM-DEF\"");
			}
			// S, T and UUID are each written only when non-null, with their values escaped by
			// AppendEscaped. The order here is fixed, but the scanner accepts the three attributes
			// in any order.
			if (null != m_S) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (null != m_T) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (null != m_UUID) {
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// Closes the start tag and breaks the line. Each child writer then appends its own
			// output after it.
			sbXml.Append('>', '\r', '\n');
			// SHORT-NAME comes first because floatParamDef requires it as the first child and
			// throws when it is absent.
			if (null != m_SHORT_NAME) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// Written through the two-argument overload, as are ANNOTATIONS, ECUC-VALIDATION-CONDS
			// and the three *-CONFIG-CLASSES children below.
			if (null != m_SHORT_NAME_FRAGMENTS) {
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (null != m_LONG_NAME) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (null != m_DESC) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (null != m_CATEGORY) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (null != m_ADMIN_DATA) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (null != m_INTRODUCTION) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (null != m_ANNOTATIONS) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			// The type name passed here is formed from this class name plus the tag name, matching
			// the nested type that holds the value.
			if (null != m_RELATED_TRACE_ITEM_REF) {
				m_RELATED_TRACE_ITEM_REF.ToXml(sbXml, "RELATED-TRACE-ITEM-REF", "ECUC-FLOAT-PARAM-DEFRELATED-TRACE-ITEM-REF");
			}
			if (null != m_ECUC_VALIDATION_CONDS) {
				m_ECUC_VALIDATION_CONDS.ToXml(sbXml, "ECUC-VALIDATION-CONDS");
			}
			if (null != m_ECUC_COND) {
				m_ECUC_COND.ToXml(sbXml, "ECUC-COND", "ECUC-CONDITION-SPECIFICATION");
			}
			// Both multiplicity children use the same type name; only the tags differ.
			if (null != m_LOWER_MULTIPLICITY) {
				m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
			}
			if (null != m_UPPER_MULTIPLICITY) {
				m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
			}
			// Written immediately after UPPER-MULTIPLICITY, matching the scanner's order for these
			// two similarly named tags.
			if (null != m_UPPER_MULTIPLICITY_INFINITE) {
				m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN-VALUE-VARIATION-POINT");
			}
			if (null != m_SCOPE) {
				m_SCOPE.ToXml(sbXml, "SCOPE", "ECUC-SCOPE-ENUM");
			}
			if (null != m_CONFIGURATION_CLASS_AFFECTION) {
				m_CONFIGURATION_CLASS_AFFECTION.ToXml(sbXml, "CONFIGURATION-CLASS-AFFECTION", "ECUC-CONFIGURATION-CLASS-AFFECTION");
			}
			if (null != m_IMPLEMENTATION_CONFIG_CLASSES) {
				m_IMPLEMENTATION_CONFIG_CLASSES.ToXml(sbXml, "IMPLEMENTATION-CONFIG-CLASSES");
			}
			if (null != m_MULTIPLICITY_CONFIG_CLASSES) {
				m_MULTIPLICITY_CONFIG_CLASSES.ToXml(sbXml, "MULTIPLICITY-CONFIG-CLASSES");
			}
			if (null != m_ORIGIN) {
				m_ORIGIN.ToXml(sbXml, "ORIGIN", "STRING");
			}
			// The BOOLEAN children are not written together; REQUIRES-INDEX and
			// SYMBOLIC-NAME-VALUE are split by VALUE-CONFIG-CLASSES and DERIVATION, as the
			// scanner's order requires.
			if (null != m_POST_BUILD_VARIANT_MULTIPLICITY) {
				m_POST_BUILD_VARIANT_MULTIPLICITY.ToXml(sbXml, "POST-BUILD-VARIANT-MULTIPLICITY", "BOOLEAN");
			}
			if (null != m_POST_BUILD_VARIANT_VALUE) {
				m_POST_BUILD_VARIANT_VALUE.ToXml(sbXml, "POST-BUILD-VARIANT-VALUE", "BOOLEAN");
			}
			if (null != m_REQUIRES_INDEX) {
				m_REQUIRES_INDEX.ToXml(sbXml, "REQUIRES-INDEX", "BOOLEAN");
			}
			if (null != m_VALUE_CONFIG_CLASSES) {
				m_VALUE_CONFIG_CLASSES.ToXml(sbXml, "VALUE-CONFIG-CLASSES");
			}
			if (null != m_DERIVATION) {
				m_DERIVATION.ToXml(sbXml, "DERIVATION", "ECUC-DERIVATION-SPECIFICATION");
			}
			if (null != m_SYMBOLIC_NAME_VALUE) {
				m_SYMBOLIC_NAME_VALUE.ToXml(sbXml, "SYMBOLIC-NAME-VALUE", "BOOLEAN");
			}
			if (null != m_WITH_AUTO) {
				m_WITH_AUTO.ToXml(sbXml, "WITH-AUTO", "BOOLEAN");
			}
			if (null != m_DEFAULT_VALUE) {
				m_DEFAULT_VALUE.ToXml(sbXml, "DEFAULT-VALUE", "FLOAT-VALUE-VARIATION-POINT");
			}
			// MAX is written before MIN. Swapping them would produce output the scanner would
			// leave partly unread.
			if (null != m_MAX) {
				m_MAX.ToXml(sbXml, "MAX", "LIMIT");
			}
			if (null != m_MIN) {
				m_MIN.ToXml(sbXml, "MIN", "LIMIT");
			}
			// The end tag repeats sTag, so it matches whatever tag name the caller chose for the
			// start tag.
			sbXml.AppendEndTag(sTag);
		} // ToXml(sTag,sType)

		
#region Scan from XML
		/// <summary>
		/// Scan from XML string
		/// </summary>
		/// <param name="sXml">XML string</param>
		/// <returns>the scanned object</returns>
		public static ECUC_FLOAT_PARAM_DEF FromXml(string sXml) {
			d.h.oop.addr();
			// The reader is given the text and the root tag name. The using block disposes it both
			// after a normal return and when scanning throws.
			using (XmlStreamReader s = new XmlStreamReader(sXml, "ECUC-FLOAT-PARAM-DEF", false)) {
				bool bScanEndTag;
				// The end-tag flag is not used here; the scanned object is returned either way.
				return ECUC_FLOAT_PARAM_DEF.floatParamDef(s, out bScanEndTag);
			}
		} // FromXml

		
		/// <summary>
		/// scan the next instance of type "ECUC_FLOAT_PARAM_DEF"
		/// </summary>
		/// <param name="s">the reader</param>
		/// <param name="bScanEndTag">should read until EndTag</param>
		/// <returns>the found child node or null</returns>
		internal unsafe static ECUC_FLOAT_PARAM_DEF floatParamDef(XmlStreamReader s, out bool bScanEndTag) {
			// rv starts with every field null. Each recognised attribute or child tag fills
			// exactly one field, and anything not found stays null.
			var rv = new ECUC_FLOAT_PARAM_DEF();
			// These flags record which of S, T and UUID have been seen, so a repeated attribute
			// can be rejected.
			bool sf1 = false;
			bool tf1 = false;
			bool uuidf1 = false;
			// Each pass consumes one attribute or leaves the loop once the start tag ends. An
			// unrecognised attribute goes to s.Error().
			for (;;) {
				// Whitespace between attributes is skipped before each test, so the pointer reads
				// below start on a name or on the tag end.
				s.ScanWhiteSpaceN();
				// Five characters is the widest read in this loop: the UUID test reads offsets 0
				// to 4. This also covers the two-character test for the end of the start tag.
				s.ensureLength(5);
				// sCurrentNode is set before each test, so an exception thrown for this attribute
				// carries its name as context.
				s.sCurrentNode = "S";
				// One uint read compares two UTF-16 characters at once: the one-letter name and
				// the character after it. A match therefore advances ibuffer by 2, and AttrString
				// starts from that position. The checked addition throws on overflow instead of
				// wrapping.
				if (3997779u == *(uint*)((long)s.buffer + s.ibuffer * 2)) {
					s.ibuffer = checked(s.ibuffer + 2);
					// A second S in the same start tag throws ConflictingAttributeValues instead
					// of overwriting the first value.
					if (sf1) {
						throw new XmlScanException(Error.ConflictingAttributeValues, s.sCurrentNode, s.sContext);
					}
					// AttrString reads the attribute value from the current position.
					rv.m_S = s.AttrString();
					sf1 = true;
				}
				else {
					s.sCurrentNode = "T";
					// Same two-character test and advance as for S, with its own duplicate flag.
					if (3997780u == *(uint*)((long)s.buffer + s.ibuffer * 2)) {
						s.ibuffer = checked(s.ibuffer + 2);
						if (tf1) {
							throw new XmlScanException(Error.ConflictingAttributeValues, s.sCurrentNode, s.sContext);
						}
						rv.m_T = s.AttrString();
						tf1 = true;
					}
					else {
						s.sCurrentNode = "UUID";
						// A single-character test runs first, so most non-matches fail before the
						// wider read. Then a ulong covering four characters and a ushort at offset
						// 4 are compared, and a zero sum counts as a match. Five characters in all
						// are tested, so a match advances ibuffer by 5.
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) == 85u && 0L == ((long)(*(ulong*)((long)s.buffer + s.ibuffer * 2)) ^ 19140611954507861L) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 4) * 2)) ^ 61u)) {
							s.ibuffer = checked(s.ibuffer + 5);
							if (uuidf1) {
								throw new XmlScanException(Error.ConflictingAttributeValues, s.sCurrentNode, s.sContext);
							}
							rv.m_UUID = s.AttrString();
							uuidf1 = true;
						}
						else {
							// The loop ends on either the single-character plain end of the start
							// tag or the two-character self-closing form. Any other character
							// reaches s.Error().
							if (*(ushort*)((long)s.buffer + s.ibuffer * 2) == 62u || (*(ushort*)((long)s.buffer + s.ibuffer * 2) == 47u && *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) == 62u)) {
								break;
							}
							s.Error();
						}
					}
				}
			}
			// Attribute scanning is over, so no attribute name is left as error context.
			s.sCurrentNode = null;
			bScanEndTag = true;
			// For the plain end, only that character is consumed, and bScanEndTag stays true so
			// children are scanned. For any other ending, ScanEndTag consumes it and its result
			// decides whether children are looked for.
			if (*(ushort*)((long)s.buffer + s.ibuffer * 2) == 62u) {
				s.ibuffer++;
			}
			else {
				bScanEndTag = s.ScanEndTag();
			}
			// scan childs until endtag is reached
			if (bScanEndTag) {
				s.ScanWhiteSpaceN();
				// The expected end-tag name is pushed for the time this child is scanned and
				// popped once its block finishes. Nested scanners push above it.
				s.sCurrentEndTagBuffer[++s.iETBW] = "SHORT-NAME";
				// "<" plus the 10-character name is 11 characters. ensureLength(12) loads one
				// more, for the position ScanSelector(11u) is given.
				s.ensureLength(12);
				// Each character chunk is XORed with its expected packed value and the results are
				// summed, and a sum of zero counts as a match. ScanSelector is called only after
				// the name has matched, because the && chain stops at the first false.
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 83u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 23081287397408851L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 18296208496590932L) + (*(uint*)((long)s.buffer + (s.ibuffer + 9) * 2) ^ 4522061u) && true == s.ScanSelector(11u)) {
					// The advance of 11 moves past "<" and the name, so the child scanner starts
					// at its attributes.
					s.ibuffer = checked(s.ibuffer + 11);
					bool scanEndTag;
					// The child scanner fills the field and reports through scanEndTag whether the
					// child had content and a closing tag that still needs checking here.
					rv.m_SHORT_NAME = IDENTIFIER.sHORTNAME(s, out scanEndTag);
					// When the child was self-closing, nothing more is consumed for it.
					if (scanEndTag) {
						// The closing tag is two prefix characters plus the 10-character name, 12
						// in all. ensureLength(13) also loads the character after it.
						s.ensureLength(13);
						// Same XOR-and-sum test as the start tag, shifted by one position because
						// the closing prefix is two characters wide. A nonzero sum means the
						// closing tag does not match this child.
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 23081287397408851L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 18296208496590932L) + (*(uint*)((long)s.buffer + (s.ibuffer + 10) * 2) ^ 4522061u) != 0L) {
							// A mismatch is passed to s.Error with the tag name. The code then
							// still advances by 12 as if the tag had matched.
							s.Error("SHORT-NAME");
						}
						s.ibuffer = checked(s.ibuffer + 12);
						// If the closing character does not follow the name directly, SkipEndTag
						// handles what is left of the end tag. Otherwise that single character is
						// consumed.
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				else {
					// SHORT-NAME is the one required child: when its start tag is not found at
					// this slot, BadlyStructuredChildNode is thrown.
					throw new XmlScanException(Error.BadlyStructuredChildNode, "SHORT-NAME", s.sContext);
				}
				// Pops the SHORT-NAME entry pushed before the test, so the stack is back at its
				// level before this child.
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// Unlike SHORT-NAME, a missing SHORT-NAME-FRAGMENTS is skipped silently, and
				// ECUC_FLOAT_PARAM_DEFSHORT_NAME_FRAGMENTS stays null.
				s.sCurrentEndTagBuffer[++s.iETBW] = "SHORT-NAME-FRAGMENTS";
				// A 20-character name gives a 21-character start comparison and ensureLength(22),
				// with the closing check needing 23.
				s.ensureLength(22);
				// The first chunks compared here use the same constants as the SHORT-NAME test,
				// because both tags begin with the same text. The extra chunks and the
				// ScanSelector(21u) position separate the two.
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 83u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 23081287397408851L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 18296208496590932L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 19703441647796301L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 13) * 2)) ^ 21673878153658450L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 17) * 2)) ^ 23362783849349189L) && true == s.ScanSelector(21u)) {
					s.ibuffer = checked(s.ibuffer + 21);
					bool scanEndTag;
					rv.m_SHORT_NAME_FRAGMENTS = ECUC_FLOAT_PARAM_DEFSHORT_NAME_FRAGMENTS.sHORTNAMEFRAGMENTS(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(23);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 23081287397408851L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 18296208496590932L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 19703441647796301L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 14) * 2)) ^ 21673878153658450L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 18) * 2)) ^ 23362783849349189L) != 0L) {
							s.Error("SHORT-NAME-FRAGMENTS");
						}
						s.ibuffer = checked(s.ibuffer + 22);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// LONG-NAME is 9 characters, so the start test covers 10, ensureLength(11) leaves
				// room for ScanSelector(10u), and the closing check covers 11.
				s.sCurrentEndTagBuffer[++s.iETBW] = "LONG-NAME";
				s.ensureLength(11);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 76u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 19985058359083084L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 21673852384706605L) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 69u) && true == s.ScanSelector(10u)) {
					s.ibuffer = checked(s.ibuffer + 10);
					bool scanEndTag;
					// Read by mULTILANGUAGELONGNAME and stored in the LONG_NAME field. ToXml
					// writes it back with the type name MULTILANGUAGE-LONG-NAME.
					rv.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.mULTILANGUAGELONGNAME(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(12);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 19985058359083084L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 21673852384706605L) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 69u) != 0L) {
							s.Error("LONG-NAME");
						}
						s.ibuffer = checked(s.ibuffer + 11);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// DESC is the shortest name so far at 4 characters. One ulong chunk after the
				// first-character test covers the whole name, and the closing check needs 6
				// characters plus one.
				s.sCurrentEndTagBuffer[++s.iETBW] = "DESC";
				s.ensureLength(6);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 68u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 18859179926421572L) && true == s.ScanSelector(5u)) {
					s.ibuffer = checked(s.ibuffer + 5);
					bool scanEndTag;
					rv.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.mULTILANGUAGEOVERVIEWPARAGRAPH(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(7);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 18859179926421572L) != 0L) {
							s.Error("DESC");
						}
						s.ibuffer = checked(s.ibuffer + 6);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// CATEGORY is 8 characters: two ulong chunks, a start advance of 9 and a closing
				// advance of 10.
				s.sCurrentEndTagBuffer[++s.iETBW] = "CATEGORY";
				s.ensureLength(10);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 67u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 19422134174548035L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 25051625119744071L) && true == s.ScanSelector(9u)) {
					s.ibuffer = checked(s.ibuffer + 9);
					bool scanEndTag;
					rv.m_CATEGORY = CATEGORY_STRING.cATEGORY(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(11);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 19422134174548035L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 25051625119744071L) != 0L) {
							s.Error("CATEGORY");
						}
						s.ibuffer = checked(s.ibuffer + 10);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// ADMIN-DATA is 10 characters, the same length as SHORT-NAME, so the offsets and
				// advances match that block: 11 at the start, 12 at the close.
				s.sCurrentEndTagBuffer[++s.iETBW] = "ADMIN-DATA";
				s.ensureLength(12);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 65u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 20548004016816193L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 18296165546917966L) + (*(uint*)((long)s.buffer + (s.ibuffer + 9) * 2) ^ 4259924u) && true == s.ScanSelector(11u)) {
					s.ibuffer = checked(s.ibuffer + 11);
					bool scanEndTag;
					rv.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.aDMINDATA(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(13);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 20548004016816193L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 18296165546917966L) + (*(uint*)((long)s.buffer + (s.ibuffer + 10) * 2) ^ 4259924u) != 0L) {
							s.Error("ADMIN-DATA");
						}
						s.ibuffer = checked(s.ibuffer + 12);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// INTRODUCTION is 12 characters and fills exactly three ulong chunks at offsets 1,
				// 5 and 9.
				s.sCurrentEndTagBuffer[++s.iETBW] = "INTRODUCTION";
				s.ensureLength(14);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 73u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 23081308872638537L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 18859188516290639L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 21955387490631764L) && true == s.ScanSelector(13u)) {
					s.ibuffer = checked(s.ibuffer + 13);
					bool scanEndTag;
					rv.m_INTRODUCTION = DOCUMENTATION_BLOCK.iNTRODUCTION(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(15);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 23081308872638537L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 18859188516290639L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 21955387490631764L) != 0L) {
							s.Error("INTRODUCTION");
						}
						s.ibuffer = checked(s.ibuffer + 14);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// ANNOTATIONS is 11 characters: two ulong chunks, one uint chunk and one ushort
				// chunk make up the comparison.
				s.sCurrentEndTagBuffer[++s.iETBW] = "ANNOTATIONS";
				s.ensureLength(13);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 65u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 22236858172702785L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 20548034081390676L) + (*(uint*)((long)s.buffer + (s.ibuffer + 9) * 2) ^ 5111887u) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 11) * 2)) ^ 83u) && true == s.ScanSelector(12u)) {
					s.ibuffer = checked(s.ibuffer + 12);
					bool scanEndTag;
					// Read by ANNOTATIONS.aNNOTATIONS. It is one of the children ToXml writes
					// through the two-argument overload.
					rv.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.aNNOTATIONS(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(14);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 22236858172702785L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 20548034081390676L) + (*(uint*)((long)s.buffer + (s.ibuffer + 10) * 2) ^ 5111887u) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 12) * 2)) ^ 83u) != 0L) {
							s.Error("ANNOTATIONS");
						}
						s.ibuffer = checked(s.ibuffer + 13);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// RELATED-TRACE-ITEM-REF is 22 characters: five ulong chunks plus a uint chunk,
				// then a start advance of 23 and a closing advance of 24.
				s.sCurrentEndTagBuffer[++s.iETBW] = "RELATED-TRACE-ITEM-REF";
				s.ensureLength(24);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 82u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 18296199908229202L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 12666666014277716L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 18859102617862228L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 13) * 2)) ^ 23644211579256901L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 17) * 2)) ^ 23081141368848453L) + (*(uint*)((long)s.buffer + (s.ibuffer + 21) * 2) ^ 4587589u) && true == s.ScanSelector(23u)) {
					s.ibuffer = checked(s.ibuffer + 23);
					bool scanEndTag;
					rv.m_RELATED_TRACE_ITEM_REF = ECUC_FLOAT_PARAM_DEFRELATED_TRACE_ITEM_REF.rELATEDTRACEITEMREF(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(25);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 18296199908229202L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 12666666014277716L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 18859102617862228L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 14) * 2)) ^ 23644211579256901L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 18) * 2)) ^ 23081141368848453L) + (*(uint*)((long)s.buffer + (s.ibuffer + 22) * 2) ^ 4587589u) != 0L) {
							s.Error("RELATED-TRACE-ITEM-REF");
						}
						s.ibuffer = checked(s.ibuffer + 24);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// ECUC-VALIDATION-CONDS and the ECUC-COND tag below share their first chunk
				// constant. Only the later chunks tell them apart, and this one is tried first.
				s.sCurrentEndTagBuffer[++s.iETBW] = "ECUC-VALIDATION-CONDS";
				s.ensureLength(23);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 69u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 18859188516225093L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 21392377408520237L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 23644177221025865L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 13) * 2)) ^ 12666708964606025L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 17) * 2)) ^ 19140633428951107L) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 21) * 2)) ^ 83u) && true == s.ScanSelector(22u)) {
					s.ibuffer = checked(s.ibuffer + 22);
					bool scanEndTag;
					rv.m_ECUC_VALIDATION_CONDS = ECUC_FLOAT_PARAM_DEFECUC_VALIDATION_CONDS.eCUCVALIDATIONCONDS(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(24);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 18859188516225093L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 21392377408520237L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 23644177221025865L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 14) * 2)) ^ 12666708964606025L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 18) * 2)) ^ 19140633428951107L) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 22) * 2)) ^ 83u) != 0L) {
							s.Error("ECUC-VALIDATION-CONDS");
						}
						s.ibuffer = checked(s.ibuffer + 23);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// ECUC-COND is 9 characters. Its second chunk differs from the one in the previous
				// test, so a validation-conditions tag never matches here.
				s.sCurrentEndTagBuffer[++s.iETBW] = "ECUC-COND";
				s.ensureLength(11);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 69u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 18859188516225093L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 21955387490238509L) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 68u) && true == s.ScanSelector(10u)) {
					s.ibuffer = checked(s.ibuffer + 10);
					bool scanEndTag;
					// Read by eCUCCOND on ECUC_CONDITION_SPECIFICATION and stored in ECUC_COND.
					rv.m_ECUC_COND = ECUC_CONDITION_SPECIFICATION.eCUCCOND(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(12);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 18859188516225093L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 21955387490238509L) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 68u) != 0L) {
							s.Error("ECUC-COND");
						}
						s.ibuffer = checked(s.ibuffer + 11);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// LOWER-MULTIPLICITY is 18 characters. Its later chunks use the same constants as
				// the UPPER tests below, because the two names end in the same text.
				s.sCurrentEndTagBuffer[++s.iETBW] = "LOWER-MULTIPLICITY";
				s.ensureLength(20);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 76u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 19422147060367436L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 23925703735836754L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 22518311674970188L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 13) * 2)) ^ 20547961067470924L) + (*(uint*)((long)s.buffer + (s.ibuffer + 17) * 2) ^ 5832788u) && true == s.ScanSelector(19u)) {
					s.ibuffer = checked(s.ibuffer + 19);
					bool scanEndTag;
					// The same scanner is reused for UPPER-MULTIPLICITY. Only the field it is
					// stored in differs.
					rv.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.pOSITIVEINTEGERVALUEVARIATIONPOINT(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(21);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 19422147060367436L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 23925703735836754L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 22518311674970188L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 14) * 2)) ^ 20547961067470924L) + (*(uint*)((long)s.buffer + (s.ibuffer + 18) * 2) ^ 5832788u) != 0L) {
							s.Error("LOWER-MULTIPLICITY");
						}
						s.ibuffer = checked(s.ibuffer + 20);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// The 19 characters compared here are also the first 19 of an
				// UPPER-MULTIPLICITY-INFINITE tag. For that tag the comparison succeeds too, and
				// the outcome rests on ScanSelector(19u) at the position just past the name.
				s.sCurrentEndTagBuffer[++s.iETBW] = "UPPER-MULTIPLICITY";
				s.ensureLength(20);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 85u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 19422116995661909L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 23925703735836754L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 22518311674970188L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 13) * 2)) ^ 20547961067470924L) + (*(uint*)((long)s.buffer + (s.ibuffer + 17) * 2) ^ 5832788u) && true == s.ScanSelector(19u)) {
					s.ibuffer = checked(s.ibuffer + 19);
					bool scanEndTag;
					rv.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.pOSITIVEINTEGERVALUEVARIATIONPOINT(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(21);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 19422116995661909L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 23925703735836754L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 22518311674970188L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 14) * 2)) ^ 20547961067470924L) + (*(uint*)((long)s.buffer + (s.ibuffer + 18) * 2) ^ 5832788u) != 0L) {
							s.Error("UPPER-MULTIPLICITY");
						}
						s.ibuffer = checked(s.ibuffer + 20);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// UPPER-MULTIPLICITY-INFINITE is 27 characters. It is tested after
				// UPPER-MULTIPLICITY, so input must list the infinite flag second.
				s.sCurrentEndTagBuffer[++s.iETBW] = "UPPER-MULTIPLICITY-INFINITE";
				s.ensureLength(29);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 85u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 19422116995661909L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 23925703735836754L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 22518311674970188L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 13) * 2)) ^ 20547961067470924L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 17) * 2)) ^ 20547866579238996L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 21) * 2)) ^ 21955361720631374L) + (*(uint*)((long)s.buffer + (s.ibuffer + 25) * 2) ^ 5505097u) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 27) * 2)) ^ 69u) && true == s.ScanSelector(28u)) {
					s.ibuffer = checked(s.ibuffer + 28);
					bool scanEndTag;
					// Read by bOOLEANVALUEVARIATIONPOINT. The field stays null unless this exact
					// tag sits at this slot.
					rv.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN_VALUE_VARIATION_POINT.bOOLEANVALUEVARIATIONPOINT(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(30);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 19422116995661909L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 23925703735836754L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 22518311674970188L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 14) * 2)) ^ 20547961067470924L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 18) * 2)) ^ 20547866579238996L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 22) * 2)) ^ 21955361720631374L) + (*(uint*)((long)s.buffer + (s.ibuffer + 26) * 2) ^ 5505097u) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 28) * 2)) ^ 69u) != 0L) {
							s.Error("UPPER-MULTIPLICITY-INFINITE");
						}
						s.ibuffer = checked(s.ibuffer + 29);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// SCOPE is 5 characters: one ulong chunk and one ushort chunk, a start advance of
				// 6 and a closing advance of 7.
				s.sCurrentEndTagBuffer[++s.iETBW] = "SCOPE";
				s.ensureLength(7);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 83u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 22518337443659859L) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 69u) && true == s.ScanSelector(6u)) {
					s.ibuffer = checked(s.ibuffer + 6);
					bool scanEndTag;
					rv.m_SCOPE = ECUC_SCOPE_ENUM.eCUCSCOPEENUM(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(8);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 22518337443659859L) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 69u) != 0L) {
							s.Error("SCOPE");
						}
						s.ibuffer = checked(s.ibuffer + 7);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// CONFIGURATION-CLASS-AFFECTION is 29 characters. It needs seven ulong chunks and
				// one ushort chunk, with ensureLength(31) at the start and 32 at the close.
				s.sCurrentEndTagBuffer[++s.iETBW] = "CONFIGURATION-CLASS-AFFECTION";
				s.ensureLength(31);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 67u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 19703583382372419L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 23081313167147081L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 22236836698259521L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 13) * 2)) ^ 21392385995767886L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 17) * 2)) ^ 12666730439704641L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 21) * 2)) ^ 19422074045333569L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 25) * 2)) ^ 22236836698259523L) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 29) * 2)) ^ 78u) && true == s.ScanSelector(30u)) {
					s.ibuffer = checked(s.ibuffer + 30);
					bool scanEndTag;
					rv.m_CONFIGURATION_CLASS_AFFECTION = ECUC_CONFIGURATION_CLASS_AFFECTION.cONFIGURATIONCLASSAFFECTION(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(32);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 19703583382372419L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 23081313167147081L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 22236836698259521L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 14) * 2)) ^ 21392385995767886L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 18) * 2)) ^ 12666730439704641L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 22) * 2)) ^ 19422074045333569L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 26) * 2)) ^ 22236836698259523L) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 30) * 2)) ^ 78u) != 0L) {
							s.Error("CONFIGURATION-CLASS-AFFECTION");
						}
						s.ibuffer = checked(s.ibuffer + 31);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// IMPLEMENTATION-CONFIG-CLASSES is also 29 characters, so its offsets and advances
				// (30 and 31) are the same as the previous block's. Only the constants differ.
				s.sCurrentEndTagBuffer[++s.iETBW] = "IMPLEMENTATION-CONFIG-CLASSES";
				s.ensureLength(31);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 73u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 21392441832439881L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 21955344541220933L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 20548034081390676L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 13) * 2)) ^ 18859016718254159L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 17) * 2)) ^ 20547973952700495L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 21) * 2)) ^ 21392385995767879L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 25) * 2)) ^ 19422129880760385L) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 29) * 2)) ^ 83u) && true == s.ScanSelector(30u)) {
					s.ibuffer = checked(s.ibuffer + 30);
					bool scanEndTag;
					// Read by iMPLEMENTATIONCONFIGCLASSES on a nested type of this class and
					// written through the two-argument ToXml.
					rv.m_IMPLEMENTATION_CONFIG_CLASSES = ECUC_FLOAT_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.iMPLEMENTATIONCONFIGCLASSES(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(32);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 21392441832439881L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 21955344541220933L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 20548034081390676L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 14) * 2)) ^ 18859016718254159L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 18) * 2)) ^ 20547973952700495L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 22) * 2)) ^ 21392385995767879L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 26) * 2)) ^ 19422129880760385L) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 30) * 2)) ^ 83u) != 0L) {
							s.Error("IMPLEMENTATION-CONFIG-CLASSES");
						}
						s.ibuffer = checked(s.ibuffer + 31);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// MULTIPLICITY-CONFIG-CLASSES is 27 characters: six ulong chunks, one uint chunk
				// and one ushort chunk, with a start advance of 28.
				s.sCurrentEndTagBuffer[++s.iETBW] = "MULTIPLICITY-CONFIG-CLASSES";
				s.ensureLength(29);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 77u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 23644224466780237L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 20547999722635337L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 25051633709285443L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 13) * 2)) ^ 21955387490238509L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 17) * 2)) ^ 12666678899441734L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 21) * 2)) ^ 23362702244839491L) + (*(uint*)((long)s.buffer + (s.ibuffer + 25) * 2) ^ 4522067u) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 27) * 2)) ^ 83u) && true == s.ScanSelector(28u)) {
					s.ibuffer = checked(s.ibuffer + 28);
					bool scanEndTag;
					rv.m_MULTIPLICITY_CONFIG_CLASSES = ECUC_FLOAT_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.mULTIPLICITYCONFIGCLASSES(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(30);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 23644224466780237L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 20547999722635337L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 25051633709285443L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 14) * 2)) ^ 21955387490238509L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 18) * 2)) ^ 12666678899441734L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 22) * 2)) ^ 23362702244839491L) + (*(uint*)((long)s.buffer + (s.ibuffer + 26) * 2) ^ 4522067u) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 28) * 2)) ^ 83u) != 0L) {
							s.Error("MULTIPLICITY-CONFIG-CLASSES");
						}
						s.ibuffer = checked(s.ibuffer + 29);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// ORIGIN is 6 characters: one ulong chunk and one uint chunk, a start advance of 7
				// and a closing advance of 8.
				s.sCurrentEndTagBuffer[++s.iETBW] = "ORIGIN";
				s.ensureLength(8);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 79u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 19985036884443215L) + (*(uint*)((long)s.buffer + (s.ibuffer + 5) * 2) ^ 5111881u) && true == s.ScanSelector(7u)) {
					s.ibuffer = checked(s.ibuffer + 7);
					bool scanEndTag;
					rv.m_ORIGIN = STRING.sTRING(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(9);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 19985036884443215L) + (*(uint*)((long)s.buffer + (s.ibuffer + 6) * 2) ^ 5111881u) != 0L) {
							s.Error("ORIGIN");
						}
						s.ibuffer = checked(s.ibuffer + 8);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// POST-BUILD-VARIANT-MULTIPLICITY is 31 characters, the longest child name here,
				// so ensureLength(33) at the start and 34 at the close.
				s.sCurrentEndTagBuffer[++s.iETBW] = "POST-BUILD-VARIANT-MULTIPLICITY";
				s.ensureLength(33);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 80u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 23644254531158096L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 20548038376423469L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 24207041275101260L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 13) * 2)) ^ 18296187024179265L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 17) * 2)) ^ 21673766485753934L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 21) * 2)) ^ 20548034082111573L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 25) * 2)) ^ 18859136977207376L) + (*(uint*)((long)s.buffer + (s.ibuffer + 29) * 2) ^ 5505097u) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 31) * 2)) ^ 89u) && true == s.ScanSelector(32u)) {
					s.ibuffer = checked(s.ibuffer + 32);
					bool scanEndTag;
					// BOOLEAN.bOOLEAN reads all five BOOLEAN children. Which field is set depends
					// only on the tag that matched.
					rv.m_POST_BUILD_VARIANT_MULTIPLICITY = BOOLEAN.bOOLEAN(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(34);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 23644254531158096L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 20548038376423469L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 24207041275101260L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 14) * 2)) ^ 18296187024179265L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 18) * 2)) ^ 21673766485753934L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 22) * 2)) ^ 20548034082111573L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 26) * 2)) ^ 18859136977207376L) + (*(uint*)((long)s.buffer + (s.ibuffer + 30) * 2) ^ 5505097u) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 32) * 2)) ^ 89u) != 0L) {
							s.Error("POST-BUILD-VARIANT-MULTIPLICITY");
						}
						s.ibuffer = checked(s.ibuffer + 33);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// POST-BUILD-VARIANT-VALUE shares its first four chunk constants with the previous
				// tag. The fifth chunk is where the two names diverge.
				s.sCurrentEndTagBuffer[++s.iETBW] = "POST-BUILD-VARIANT-VALUE";
				s.ensureLength(26);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 80u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 23644254531158096L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 20548038376423469L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 24207041275101260L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 13) * 2)) ^ 18296187024179265L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 17) * 2)) ^ 24207041276149838L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 21) * 2)) ^ 19422138470236225L) && true == s.ScanSelector(25u)) {
					s.ibuffer = checked(s.ibuffer + 25);
					bool scanEndTag;
					rv.m_POST_BUILD_VARIANT_VALUE = BOOLEAN.bOOLEAN(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(27);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 23644254531158096L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 20548038376423469L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 24207041275101260L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 14) * 2)) ^ 18296187024179265L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 18) * 2)) ^ 24207041276149838L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 22) * 2)) ^ 19422138470236225L) != 0L) {
							s.Error("POST-BUILD-VARIANT-VALUE");
						}
						s.ibuffer = checked(s.ibuffer + 26);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// REQUIRES-INDEX is 14 characters: three ulong chunks and one uint chunk, with a
				// start advance of 15.
				s.sCurrentEndTagBuffer[++s.iETBW] = "REQUIRES-INDEX";
				s.ensureLength(16);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 82u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 23925720917278802L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 23362719425101897L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 19140633428557869L) + (*(uint*)((long)s.buffer + (s.ibuffer + 13) * 2) ^ 5767237u) && true == s.ScanSelector(15u)) {
					s.ibuffer = checked(s.ibuffer + 15);
					bool scanEndTag;
					rv.m_REQUIRES_INDEX = BOOLEAN.bOOLEAN(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(17);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 23925720917278802L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 23362719425101897L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 19140633428557869L) + (*(uint*)((long)s.buffer + (s.ibuffer + 14) * 2) ^ 5767237u) != 0L) {
							s.Error("REQUIRES-INDEX");
						}
						s.ibuffer = checked(s.ibuffer + 16);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// VALUE-CONFIG-CLASSES is 20 characters. It fills five ulong chunks exactly, so
				// there is no narrower tail read.
				s.sCurrentEndTagBuffer[++s.iETBW] = "VALUE-CONFIG-CLASSES";
				s.ensureLength(22);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 86u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 23925699442180182L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 22236810925899845L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 19985036883656782L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 13) * 2)) ^ 18296199908098093L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 17) * 2)) ^ 23362719425167443L) && true == s.ScanSelector(21u)) {
					s.ibuffer = checked(s.ibuffer + 21);
					bool scanEndTag;
					rv.m_VALUE_CONFIG_CLASSES = ECUC_FLOAT_PARAM_DEFVALUE_CONFIG_CLASSES.vALUECONFIGCLASSES(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(23);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 23925699442180182L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 22236810925899845L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 19985036883656782L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 14) * 2)) ^ 18296199908098093L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 18) * 2)) ^ 23362719425167443L) != 0L) {
							s.Error("VALUE-CONFIG-CLASSES");
						}
						s.ibuffer = checked(s.ibuffer + 22);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// DERIVATION is 10 characters, so its offsets and advances (11 and 12) match those
				// of SHORT-NAME and ADMIN-DATA.
				s.sCurrentEndTagBuffer[++s.iETBW] = "DERIVATION";
				s.ensureLength(12);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 68u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 20548025491718212L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 20548034081390678L) + (*(uint*)((long)s.buffer + (s.ibuffer + 9) * 2) ^ 5111887u) && true == s.ScanSelector(11u)) {
					s.ibuffer = checked(s.ibuffer + 11);
					bool scanEndTag;
					// Read by dERIVATION on ECUC_DERIVATION_SPECIFICATION and stored in
					// DERIVATION.
					rv.m_DERIVATION = ECUC_DERIVATION_SPECIFICATION.dERIVATION(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(13);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 20548025491718212L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 20548034081390678L) + (*(uint*)((long)s.buffer + (s.ibuffer + 10) * 2) ^ 5111887u) != 0L) {
							s.Error("DERIVATION");
						}
						s.ibuffer = checked(s.ibuffer + 12);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// SYMBOLIC-NAME-VALUE is 19 characters: four ulong chunks, one uint chunk and one
				// ushort chunk, with a start advance of 20.
				s.sCurrentEndTagBuffer[++s.iETBW] = "SYMBOLIC-NAME-VALUE";
				s.ensureLength(21);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 83u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 18577679181217875L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 18859136977207375L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 21673852384706605L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 13) * 2)) ^ 18296242856329285L) + (*(uint*)((long)s.buffer + (s.ibuffer + 17) * 2) ^ 5570636u) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 19) * 2)) ^ 69u) && true == s.ScanSelector(20u)) {
					s.ibuffer = checked(s.ibuffer + 20);
					bool scanEndTag;
					rv.m_SYMBOLIC_NAME_VALUE = BOOLEAN.bOOLEAN(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(22);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 18577679181217875L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 18859136977207375L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 21673852384706605L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 14) * 2)) ^ 18296242856329285L) + (*(uint*)((long)s.buffer + (s.ibuffer + 18) * 2) ^ 5570636u) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 20) * 2)) ^ 69u) != 0L) {
							s.Error("SYMBOLIC-NAME-VALUE");
						}
						s.ibuffer = checked(s.ibuffer + 21);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// WITH-AUTO is 9 characters, the same length as LONG-NAME and ECUC-COND, so the
				// offsets are 10 at the start and 11 at the close.
				s.sCurrentEndTagBuffer[++s.iETBW] = "WITH-AUTO";
				s.ensureLength(11);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 87u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 20266559105204311L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 23644263120175149L) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 79u) && true == s.ScanSelector(10u)) {
					s.ibuffer = checked(s.ibuffer + 10);
					bool scanEndTag;
					rv.m_WITH_AUTO = BOOLEAN.bOOLEAN(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(12);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 20266559105204311L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 23644263120175149L) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 79u) != 0L) {
							s.Error("WITH-AUTO");
						}
						s.ibuffer = checked(s.ibuffer + 11);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// DEFAULT-VALUE is 13 characters: three ulong chunks and one ushort chunk, with a
				// start advance of 14.
				s.sCurrentEndTagBuffer[++s.iETBW] = "DEFAULT-VALUE";
				s.ensureLength(15);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 68u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 1) * 2)) ^ 18296174138425412L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 5) * 2)) ^ 12666734734213205L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 9) * 2)) ^ 23925699442180182L) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 13) * 2)) ^ 69u) && true == s.ScanSelector(14u)) {
					s.ibuffer = checked(s.ibuffer + 14);
					bool scanEndTag;
					// The default is read by fLOATVALUEVARIATIONPOINT and stored in DEFAULT_VALUE.
					rv.m_DEFAULT_VALUE = FLOAT_VALUE_VARIATION_POINT.fLOATVALUEVARIATIONPOINT(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(16);
						if ((*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 2) * 2)) ^ 18296174138425412L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 6) * 2)) ^ 12666734734213205L) + ((long)(*(ulong*)((long)s.buffer + (s.ibuffer + 10) * 2)) ^ 23925699442180182L) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 14) * 2)) ^ 69u) != 0L) {
							s.Error("DEFAULT-VALUE");
						}
						s.ibuffer = checked(s.ibuffer + 15);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// MAX is 3 characters, so a uint chunk and a ushort chunk cover it after the
				// first-character test. ensureLength(5) at the start and 6 at the close.
				s.sCurrentEndTagBuffer[++s.iETBW] = "MAX";
				s.ensureLength(5);
				// The second-character test is the same for MAX and MIN. The uint chunk after it
				// is what differs, and a MIN tag fails here and is left for the next test.
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 77u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == (long)(*(uint*)((long)s.buffer + (s.ibuffer + 1) * 2) ^ 4259917u) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 3) * 2)) ^ 88u) && true == s.ScanSelector(4u)) {
					s.ibuffer = checked(s.ibuffer + 4);
					bool scanEndTag;
					rv.m_MAX = LIMIT.lIMIT(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(6);
						if ((long)(*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + (*(uint*)((long)s.buffer + (s.ibuffer + 2) * 2) ^ 4259917u) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 4) * 2)) ^ 88u) != 0L) {
							s.Error("MAX");
						}
						s.ibuffer = checked(s.ibuffer + 5);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				s.iETBW--;
				s.ScanWhiteSpaceN();
				// Last child slot. Because it is tested after MAX, a MIN that precedes MAX in the
				// input is consumed and the MAX behind it is left unread.
				s.sCurrentEndTagBuffer[++s.iETBW] = "MIN";
				s.ensureLength(5);
				if (60u == *(ushort*)((long)s.buffer + s.ibuffer * 2) && 77u == *(ushort*)((long)s.buffer + (s.ibuffer + 1) * 2) && 0L == (long)(*(uint*)((long)s.buffer + (s.ibuffer + 1) * 2) ^ 4784205u) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 3) * 2)) ^ 78u) && true == s.ScanSelector(4u)) {
					s.ibuffer = checked(s.ibuffer + 4);
					bool scanEndTag;
					rv.m_MIN = LIMIT.lIMIT(s, out scanEndTag);
					if (scanEndTag) {
						s.ensureLength(6);
						if ((long)(*(uint*)((long)s.buffer + s.ibuffer * 2) ^ 3080252u) + (*(uint*)((long)s.buffer + (s.ibuffer + 2) * 2) ^ 4784205u) + ((uint)(*(ushort*)((long)s.buffer + (s.ibuffer + 4) * 2)) ^ 78u) != 0L) {
							s.Error("MIN");
						}
						s.ibuffer = checked(s.ibuffer + 5);
						if (*(ushort*)((long)s.buffer + s.ibuffer * 2) != 62u) {
							s.SkipEndTag();
						}
						else {
							s.ibuffer++;
						}
					}
				}
				// Pops the MIN entry. The stack is now back at the level it had before the first
				// child.
				s.iETBW--;
				// Skips whitespace after the last child. The parent's own end tag is not consumed
				// here and is left at the cursor for the caller.
				s.ScanWhiteSpaceN();
			}
			else {
				// For a self-closing element no children are scanned, and rv carries only the
				// attributes found.
				s.ScanWhiteSpaceN();
			}
			// Fields whose tags were missing stay null. bScanEndTag tells the caller whether the
			// element had a body.
			return rv;
		}
#endregion
	} // ECUC_FLOAT_PARAM_DEF
} // ValreRex.ASLL
