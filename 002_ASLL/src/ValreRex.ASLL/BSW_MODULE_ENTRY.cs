/*
 * Converts one BSW-MODULE-ENTRY XML element to and from an object whose child values sit in typed
 * fields, some declared here and the rest, such as m_SHORT_NAME and m_S, used from the
 * ARATPBluePrint base. ToXml writes the start tag with optional S, T and UUID attributes and then
 * each non-null child through that child's own ToXml. FromXml, or FromInputStream for a caller
 * already inside a document, reads the same children back in the same fixed order. Parsing shares
 * one InputStream cursor: each child block raises the nesting level, matches its tag against fixed
 * constants, hands the cursor to the child's FromInputStream, checks the closing tag and lowers
 * the level again. Because the writer and the reader use one element order, ToXml output can be
 * read back only when SHORT_NAME is set, since the reader throws without it.
 */
using System.Diagnostics.Contracts;
using InputStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_ENTRY;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	// Class BSW_MODULE_ENTRY

 	public class BSW_MODULE_ENTRY : ARATPBluePrint	//-V801
 	{
 		/// <summary>
 		/// The child fields declared here all start null and stay null unless set through their
 		/// property or filled by FromInputStream. ToXmlInternal writes none of the null ones, so
 		/// null means the element is absent.
 		/// </summary>
 		protected	BSW_MODULE_ENTRYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
 		protected	VARIATION_POINT	                    m_VARIATION_POINT;
 		protected	BSW_MODULE_ENTRYBLUEPRINT_POLICYS	m_BLUEPRINT_POLICYS;
 		/// <summary>
 		/// Each scalar child below is written with its own element name and type name in
 		/// ToXmlInternal, and read by the matching type's FromInputStream in the block of the same
 		/// name.
 		/// </summary>
 		protected	NMTOKEN_STRING	                    m_FUNCTION_PROTOTYPE_EMITTER;
 		protected	POSITIVE_INTEGER	                m_SERVICE_ID;
 		protected	IDENTIFIER	                        m_ROLE;
 		protected	BOOLEAN	                            m_IS_REENTRANT;
 		protected	BOOLEAN	                            m_IS_SYNCHRONOUS;
 		protected	BSW_CALL_TYPE	                    m_CALL_TYPE;
 		protected	BSW_EXECUTION_CONTEXT	            m_EXECUTION_CONTEXT;
 		protected	SW_SERVICE_IMPL_POLICY_ENUM	        m_SW_SERVICE_IMPL_POLICY;
 		protected	BSW_ENTRY_KIND_ENUM	                m_BSW_ENTRY_KIND;
 		protected	SW_SERVICE_ARG	                    m_RETURN_TYPE;
 		protected	BSW_MODULE_ENTRYARGUMENTS	        m_ARGUMENTS;
 		public BSW_MODULE_ENTRYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
 		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
 		public BSW_MODULE_ENTRYBLUEPRINT_POLICYS BLUEPRINT_POLICYS { get { return m_BLUEPRINT_POLICYS; } set { m_BLUEPRINT_POLICYS = value; } }
 		public NMTOKEN_STRING FUNCTION_PROTOTYPE_EMITTER { get { return m_FUNCTION_PROTOTYPE_EMITTER; } set { m_FUNCTION_PROTOTYPE_EMITTER = value; } }
 		public POSITIVE_INTEGER SERVICE_ID { get { return m_SERVICE_ID; } set { m_SERVICE_ID = value; } }
 		public IDENTIFIER ROLE { get { return m_ROLE; } set { m_ROLE = value; } }
 		public BOOLEAN IS_REENTRANT { get { return m_IS_REENTRANT; } set { m_IS_REENTRANT = value; } }
 		public BOOLEAN IS_SYNCHRONOUS { get { return m_IS_SYNCHRONOUS; } set { m_IS_SYNCHRONOUS = value; } }
 		public BSW_CALL_TYPE CALL_TYPE { get { return m_CALL_TYPE; } set { m_CALL_TYPE = value; } }
 		public BSW_EXECUTION_CONTEXT EXECUTION_CONTEXT { get { return m_EXECUTION_CONTEXT; } set { m_EXECUTION_CONTEXT = value; } }
 		public SW_SERVICE_IMPL_POLICY_ENUM SW_SERVICE_IMPL_POLICY { get { return m_SW_SERVICE_IMPL_POLICY; } set { m_SW_SERVICE_IMPL_POLICY = value; } }
 		public BSW_ENTRY_KIND_ENUM BSW_ENTRY_KIND { get { return m_BSW_ENTRY_KIND; } set { m_BSW_ENTRY_KIND = value; } }
 		public SW_SERVICE_ARG RETURN_TYPE { get { return m_RETURN_TYPE; } set { m_RETURN_TYPE = value; } }
 		public BSW_MODULE_ENTRYARGUMENTS ARGUMENTS { get { return m_ARGUMENTS; } set { m_ARGUMENTS = value; } }

 		//	Method ToXml

 		override public void ToXml( XmlStreamWriter sbXml, string sTag, string sType )		//-V3062
 		{
 			// Both checks run before any output is written, so a bad call leaves sbXml unchanged.
 			Contract.IsNotNull(sbXml);
 			Contract.IsNotNullOrWhitespace(sTag);
 			// The element body is written by ToXmlInternal, which adds no line break after the end
 			// tag; only this public entry point appends CRLF, so internal callers that nest this
 			// element control their own line breaks.
 			ToXmlInternal( sbXml, sTag, sType );
 			sbXml.Append("\r\n");
 		}
 		
 		internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType )
 		{
 			// Estimates the output size from the tag and the three attribute strings, counting
 			// each attribute character as eight. For example, sTag "BSW-MODULE-ENTRY" of 16
 			// characters, with S and T null and a 36-character UUID, gives
 			// 5+16+5+0+5+0+8+288+16+12 = 355. A null attribute counts as length 0 through the ?.
 			// and ?? operators.
 			int iLength = 5 + sTag.Length + 5 + (m_S?.Length ?? 0) * 8
 										 + 5 + (m_T?.Length ?? 0) * 8
 										 + 8 + (m_UUID?.Length ?? 0) * 8
 										  + 16 + 12;

 			// The estimate is only passed to the writer as a minimum capacity; the appends below
 			// do not depend on it being exact.
 			sbXml.SetMinimumCapacity((uint) iLength);
 			sbXml.Append('<').Append(sTag);

 			// The type attribute is written whenever the caller's expected type differs from this
 			// element's own type name, including when sType is null, since null compares unequal
 			// to the literal.
 			if (sType != "BSW-MODULE-ENTRY")
 				sbXml.Append(" xsi:type=\"BSW-MODULE-ENTRY\"");

 			// S, T and UUID are each written only when non-null, in this order, with their values
 			// appended as they are held.
 			if (m_S != null)
 			{
 				sbXml.Append(" S=\"");
 				sbXml.Append(m_S);
 				sbXml.Append('\"');
 			}

 			if (m_T != null)
 			{
 				sbXml.Append(" T=\"");
 				sbXml.Append(m_T);
 				sbXml.Append('\"');
 			}

 			if (m_UUID != null)
 			{
 				sbXml.Append(" UUID=\"");
 				sbXml.Append(m_UUID);
 				sbXml.Append('\"');
 			}

 			// Closes the start tag and ends the line before the first child element is written.
 			sbXml.Append('>', '\r', '\n');

 			// Children are written in the same order that FromInputStream expects them. Changing
 			// this order, or the order of the blocks there, stops output from being read back,
 			// because the reader matches each child only at its own place.
 			if (m_SHORT_NAME != null)
 				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

 			// SHORT_NAME_FRAGMENTS, ANNOTATIONS, BLUEPRINT_POLICYS and ARGUMENTS use the
 			// two-argument ToXml form with only the element name; the other children also receive
 			// a type name.
 			if (m_SHORT_NAME_FRAGMENTS != null)
 				m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );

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
 				m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );

            // VARIATION_POINT is declared in this class but written between the inherited
            // ANNOTATIONS and SHORT_NAME_PATTERN. The parser reads it at the same position.
            if (m_VARIATION_POINT != null)
 				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

 			if (m_BLUEPRINT_POLICYS != null)
 				m_BLUEPRINT_POLICYS.ToXml( sbXml, "BLUEPRINT-POLICYS" );

 			if (m_SHORT_NAME_PATTERN != null)
 				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");

 			// From here to ARGUMENTS all children are fields declared in this class, written after
 			// every inherited child.
 			if (m_FUNCTION_PROTOTYPE_EMITTER != null)
 				m_FUNCTION_PROTOTYPE_EMITTER.ToXml(sbXml, "FUNCTION-PROTOTYPE-EMITTER", "NMTOKEN-STRING");

 			if (m_SERVICE_ID != null)
 				m_SERVICE_ID.ToXml(sbXml, "SERVICE-ID", "POSITIVE-INTEGER");

 			if (m_ROLE != null)
 				m_ROLE.ToXml(sbXml, "ROLE", "IDENTIFIER");

 			if (m_IS_REENTRANT != null)
 				m_IS_REENTRANT.ToXml(sbXml, "IS-REENTRANT", "BOOLEAN");

 			if (m_IS_SYNCHRONOUS != null)
 				m_IS_SYNCHRONOUS.ToXml(sbXml, "IS-SYNCHRONOUS", "BOOLEAN");

 			if (m_CALL_TYPE != null)
 				m_CALL_TYPE.ToXml(sbXml, "CALL-TYPE", "BSW-CALL-TYPE");

 			if (m_EXECUTION_CONTEXT != null)
 				m_EXECUTION_CONTEXT.ToXml(sbXml, "EXECUTION-CONTEXT", "BSW-EXECUTION-CONTEXT");

 			if (m_SW_SERVICE_IMPL_POLICY != null)
 				m_SW_SERVICE_IMPL_POLICY.ToXml(sbXml, "SW-SERVICE-IMPL-POLICY", "SW-SERVICE-IMPL-POLICY-ENUM");

 			if (m_BSW_ENTRY_KIND != null)
 				m_BSW_ENTRY_KIND.ToXml(sbXml, "BSW-ENTRY-KIND", "BSW-ENTRY-KIND-ENUM");

 			if (m_RETURN_TYPE != null)
 				m_RETURN_TYPE.ToXml(sbXml, "RETURN-TYPE", "SW-SERVICE-ARG");

 			// ARGUMENTS is the last child both here and in the parser, so anything appended after
 			// it would need a new block at the end of FromInputStream too.
 			if (m_ARGUMENTS != null)
 				m_ARGUMENTS.ToXml( sbXml, "ARGUMENTS" );

 			// Closes the element with the same tag the caller passed in, so the start and end tags
 			// always match.
 			sbXml.AppendEndTag( sTag );
 		}


		//	Method FromXml												

 		public static BSW_MODULE_ENTRY FromXml( string sXml )
 		{
 			// Rejects null, empty or whitespace-only input before the scanner is created.
 			Contract.IsNotNullOrWhitespace(sXml);

 			// The scanner is created over the string with the expected root tag name and is
 			// disposed by the using block when parsing ends or throws.
 			using (var s = new InputStream( sXml, "BSW-MODULE-ENTRY", false ))
 			{
 				// The end-tag flag is discarded here because FromInputStream has already consumed
 				// the element, whether it was written with a separate end tag or as an empty tag.
 				BSW_MODULE_ENTRY rVal = FromInputStream(s, out bool _);

 				return rVal;
 			}
 		}

 		/// <summary>
 		/// Reads the attributes and children of one element, starting just after its tag name, and
 		/// reports through bScanEndTag whether the element had a body. The caller uses that flag to
 		/// decide whether a closing tag still has to be checked, in the same way this method uses
 		/// the bScanned flag returned by each child.
 		/// </summary>
 		internal static unsafe BSW_MODULE_ENTRY FromInputStream( InputStream s, out bool bScanEndTag )
 		{
 			Contract.IsNotNull(s);

 			// A new instance is filled field by field; any element not found in the input leaves
 			// its field null.
 			BSW_MODULE_ENTRY thisVal = new BSW_MODULE_ENTRY();
 			// These flags catch a repeated S, T or UUID attribute on the same start tag and turn
 			// it into a DuplicateAttribute exception.
 			bool	bFound_S = false;
 			bool	bFound_T = false;
 			bool	bFound_UUID = false;

 			while (true)
 			{
 				// Each pass tries one attribute. The loop ends only at the end of the start tag,
 				// or through an exception.
 				s.SkipWhitespace();
 				// Requested before the fixed-offset reads below; five covers the five positions
 				// read by the UUID check.
 				s.SetMinimumCapacity( 5 );
 				// The expected-element name is updated before each attempt, so it names the
 				// attribute being tried when that attempt fails.
 				s.m_sExpectedElement = "S";

 				// Compares several positions at once against a fixed constant to detect the S
 				// attribute at the cursor. The constant, the read width and the two-position
 				// advance below must stay in step.
 				if (3997779u == *(uint*)(s.m_pData + s.m_iPosition))
 				{
 					s.m_iPosition += 2;
 					if (bFound_S)
 						throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_sXml);

 					// ScanString reads the quoted attribute value from the cursor onward.
 					thisVal.m_S = s.ScanString();
 					bFound_S = true;
 				}
 				else
 				{
 					s.m_sExpectedElement = "T";

 					if (3997780u == *(uint*)(s.m_pData + s.m_iPosition))
 					{
 						s.m_iPosition += 2;
 						if (bFound_T)
 							throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_sXml);

 						thisVal.m_T = s.ScanString();
 						bFound_T = true;
 					}
 					else
 					{
 						s.m_sExpectedElement = "UUID";

 						// UUID is matched one character at a time, including the equals sign, and
 						// the advance below skips all five matched positions.
 						if ('U' == s.m_pData[s.m_iPosition] && 'U' == s.m_pData[s.m_iPosition+1] && 'I' == s.m_pData[s.m_iPosition+2] && 'D' == s.m_pData[s.m_iPosition+3] && '=' == s.m_pData[s.m_iPosition+4])
 						{
 							s.m_iPosition += 5;
 							if (bFound_UUID)
 								throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.m_sXml);

 							thisVal.m_UUID = s.ScanString();
 							bFound_UUID = true;
 						}
 						else
 						{
 							// The start tag ends either with '>' or with '/>'; both leave the
 							// cursor on that character for the code after the loop.
 							if ('>' == s.m_pData[s.m_iPosition] || ('/' == s.m_pData[s.m_iPosition] && '>' == s.m_pData[s.m_iPosition+1]))
 								break;

 							// An attribute this type does not recognise is skipped rather than
 							// rejected, so unknown attributes are ignored.
 							s.ScanToNextAttribute();
 						}
 					}
 				}
 			}

 			// Clears the attribute name so that it is not reported for errors in the element
 			// content.
 			s.m_sExpectedElement = null;
 			// Assumes a body with an end tag unless the start tag turns out to be empty.
 			bScanEndTag = true;

 			// A plain '>' is consumed here; otherwise ScanEmptyTag decides, and its result becomes
 			// the flag returned to the caller.
 			if ('>' == s.m_pData[s.m_iPosition])
 				s.m_iPosition++;
 			else
 				bScanEndTag = s.ScanEmptyTag();

 			// When the element has no body, none of the child blocks run and every child field
 			// stays null, including SHORT_NAME, which is demanded only for elements that do have a
 			// body.
 			if (bScanEndTag)
 			{
 				s.SkipWhitespace();
 				// Every child block follows one pattern: raise the level, record the tag name for
 				// that level, match the opening tag, let the child scan its content, check the
 				// closing tag, then lower the level. The increment and decrement must stay paired,
 				// or later blocks record their tag at the wrong level.
 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "SHORT-NAME";
 				// Requested before the fixed-offset reads of the opening-tag check. Each block
 				// requests one more position for its closing-tag check, because after the closing
 				// tag it also reads the character just past the tag name.
 				s.SetMinimumCapacity( 12 );

 				// The opening tag matches only when '<' is at the cursor, the fixed constants
 				// match at their offsets and ScanBlueprintNoValue also accepts the position given;
 				// if any test fails, nothing is consumed.
 				if ('<' == s.m_pData[s.m_iPosition] && 23081287397408851L == *(long*)(s.m_pData + s.m_iPosition + 1) && 18296208496590932L == *(long*)(s.m_pData + s.m_iPosition + 5) && 4522061u == *(uint*)(s.m_pData + s.m_iPosition + 9) && s.ScanBlueprintNoValue( 11 ))
 				{
 					// Skips the matched '<' and tag name, leaving the cursor where the child type
 					// expects to read attributes.
 					s.m_iPosition += 11;
 
 					// SHORT-NAME and ROLE are both read as IDENTIFIER; bScanned tells whether the
 					// child had a body that still needs its closing tag checked.
 					thisVal.m_SHORT_NAME = IDENTIFIER.FromInputStream(s, out bool bScanned);

 					// When the child was an empty tag, no closing tag follows, so the closing-tag
 					// check is skipped.
 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 13 );

 						// Checks that the cursor is at this element's closing tag, using the same
 						// constants shifted by the two leading positions of the closing tag. A
 						// mismatch is passed to ScanProblem with the tag name.
 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 23081287397408851L != *(long*)(s.m_pData + s.m_iPosition + 2) || 18296208496590932L != *(long*)(s.m_pData + s.m_iPosition + 6) || 4522061u != *(uint*)(s.m_pData + s.m_iPosition + 10))
 							s.ScanProblem("SHORT-NAME");

 						// Advances past the closing tag name; this count is one more than the
 						// opening-tag advance because of the extra leading position.
 						s.m_iPosition += 12;

 						// A closing tag that ends straight away is consumed here; anything else,
 						// such as whitespace before '>', is left to ScanEndTag.
 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}
 				else
 				{
 					// SHORT-NAME is the only child whose absence throws. It must be the first
 					// child, so any other element before it also raises this exception.
 					throw new XmlScanException(Error.MandatoryElementMissing, "SHORT-NAME", s.m_sXml);
 				}

				// Lowers the level raised for SHORT-NAME before the next child raises it again, so
				// every child is recorded at the same depth.
				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "SHORT-NAME-FRAGMENTS";
 				s.SetMinimumCapacity( 22 );

 				// The optional children follow. Each is tried once at its fixed place, and when
 				// its tag is absent the block does nothing but adjust the level and skip
 				// whitespace.
 				if ('<' == s.m_pData[s.m_iPosition] && 23081287397408851L == *(long*)(s.m_pData + s.m_iPosition + 1) && 18296208496590932L == *(long*)(s.m_pData + s.m_iPosition + 5) && 19703441647796301L == *(long*)(s.m_pData + s.m_iPosition + 9) && 21673878153658450L == *(long*)(s.m_pData + s.m_iPosition + 13) && 23362783849349189L == *(long*)(s.m_pData + s.m_iPosition + 17) && s.ScanBlueprintNoValue( 21 ))
 				{
 					s.m_iPosition += 21;
 
 					// The child's own FromInputStream reads the fragments wrapper and whatever it
 					// contains, and returns with the cursor at that wrapper's closing tag.
 					thisVal.m_SHORT_NAME_FRAGMENTS = BSW_MODULE_ENTRYSHORT_NAME_FRAGMENTS.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 23 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 23081287397408851L != *(long*)(s.m_pData + s.m_iPosition + 2) || 18296208496590932L != *(long*)(s.m_pData + s.m_iPosition + 6) || 19703441647796301L != *(long*)(s.m_pData + s.m_iPosition + 10) || 21673878153658450L != *(long*)(s.m_pData + s.m_iPosition + 14) || 23362783849349189L != *(long*)(s.m_pData + s.m_iPosition + 18))
 							s.ScanProblem("SHORT-NAME-FRAGMENTS");

 						s.m_iPosition += 22;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "LONG-NAME";
 				s.SetMinimumCapacity( 11 );

 				// A child that appears out of order is not matched by its own block, which has
 				// already passed. It stays at the cursor for the remaining blocks and, if none
 				// matches it, is still there when this method returns.
 				if ('<' == s.m_pData[s.m_iPosition] && 19985058359083084L == *(long*)(s.m_pData + s.m_iPosition + 1) && 21673852384706605L == *(long*)(s.m_pData + s.m_iPosition + 5) && 'E' == s.m_pData[s.m_iPosition + 9] && s.ScanBlueprintNoValue( 10 ))
 				{
 					s.m_iPosition += 10;

 					thisVal.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 12 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 19985058359083084L != *(long*)(s.m_pData + s.m_iPosition + 2) || 21673852384706605L != *(long*)(s.m_pData + s.m_iPosition + 6) || 'E' != s.m_pData[s.m_iPosition + 10])
 							s.ScanProblem("LONG-NAME");

 						s.m_iPosition += 11;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "DESC";
 				s.SetMinimumCapacity( 6 );

 				// DESC needs only one long compare after '<', so this block requests the smallest
 				// capacity of any child, 6, and 7 for its closing check.
 				if ('<' == s.m_pData[s.m_iPosition] && 18859179926421572L == *(long*)(s.m_pData + s.m_iPosition + 1) && s.ScanBlueprintNoValue( 5 ))
 				{
 					s.m_iPosition += 5;

 					thisVal.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 7 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 18859179926421572L != *(long*)(s.m_pData + s.m_iPosition + 2))
 							s.ScanProblem("DESC");

 						s.m_iPosition += 6;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "CATEGORY";
 				s.SetMinimumCapacity( 10 );

 				// CATEGORY follows DESC; each block begins only after the previous one has skipped
 				// trailing whitespace, so whitespace between children is always allowed.
 				if ('<' == s.m_pData[s.m_iPosition] && 19422134174548035L == *(long*)(s.m_pData + s.m_iPosition + 1) && 25051625119744071L == *(long*)(s.m_pData + s.m_iPosition + 5) && s.ScanBlueprintNoValue( 9 ))
 				{
 					s.m_iPosition += 9;

 					thisVal.m_CATEGORY = CATEGORY_STRING.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 11 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 19422134174548035L != *(long*)(s.m_pData + s.m_iPosition + 2) || 25051625119744071L != *(long*)(s.m_pData + s.m_iPosition + 6))
 							s.ScanProblem("CATEGORY");

 						s.m_iPosition += 10;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "ADMIN-DATA";
 				s.SetMinimumCapacity( 12 );

 				if ('<' == s.m_pData[s.m_iPosition] && 20548004016816193L == *(long*)(s.m_pData + s.m_iPosition + 1) && 18296165546917966L == *(long*)(s.m_pData + s.m_iPosition + 5) && 4259924u == *(uint*)(s.m_pData + s.m_iPosition + 9) && s.ScanBlueprintNoValue( 11 ))
 				{
 					s.m_iPosition += 11;

 					// The type is fully qualified here, so the property and type names do not
 					// clash inside this class.
 					thisVal.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 13 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 20548004016816193L != *(long*)(s.m_pData + s.m_iPosition + 2) || 18296165546917966L != *(long*)(s.m_pData + s.m_iPosition + 6) || 4259924u != *(uint*)(s.m_pData + s.m_iPosition + 10))
 							s.ScanProblem("ADMIN-DATA");

 						s.m_iPosition += 12;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "INTRODUCTION";
 				s.SetMinimumCapacity( 14 );

 				if ('<' == s.m_pData[s.m_iPosition] && 23081308872638537L == *(long*)(s.m_pData + s.m_iPosition + 1) && 18859188516290639L == *(long*)(s.m_pData + s.m_iPosition + 5) && 21955387490631764L == *(long*)(s.m_pData + s.m_iPosition + 9) && s.ScanBlueprintNoValue( 13 ))
 				{
 					s.m_iPosition += 13;

 					// INTRODUCTION is read as a DOCUMENTATION-BLOCK, matching the type name
 					// ToXmlInternal writes for it.
 					thisVal.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 15 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 23081308872638537L != *(long*)(s.m_pData + s.m_iPosition + 2) || 18859188516290639L != *(long*)(s.m_pData + s.m_iPosition + 6) || 21955387490631764L != *(long*)(s.m_pData + s.m_iPosition + 10))
 							s.ScanProblem("INTRODUCTION");

 						s.m_iPosition += 14;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "ANNOTATIONS";
 				s.SetMinimumCapacity( 13 );

 				if ('<' == s.m_pData[s.m_iPosition] && 22236858172702785L == *(long*)(s.m_pData + s.m_iPosition + 1) && 20548034081390676L == *(long*)(s.m_pData + s.m_iPosition + 5) && 5111887u == *(uint*)(s.m_pData + s.m_iPosition + 9) && 'S' == s.m_pData[s.m_iPosition + 11] && s.ScanBlueprintNoValue( 12 ))
 				{
 					s.m_iPosition += 12;

 					// Fully qualified for the same reason as ADMIN_DATA above.
 					thisVal.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 14 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 22236858172702785L != *(long*)(s.m_pData + s.m_iPosition + 2) || 20548034081390676L != *(long*)(s.m_pData + s.m_iPosition + 6) || 5111887u != *(uint*)(s.m_pData + s.m_iPosition + 10) || 'S' != s.m_pData[s.m_iPosition + 12])
 							s.ScanProblem("ANNOTATIONS");

 						s.m_iPosition += 13;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "VARIATION-POINT";
 				s.SetMinimumCapacity( 17 );

 				if ('<' == s.m_pData[s.m_iPosition] && 20548025491456086L == *(long*)(s.m_pData + s.m_iPosition + 1) && 22236836698259521L == *(long*)(s.m_pData + s.m_iPosition + 5) && 22236866760474702L == *(long*)(s.m_pData + s.m_iPosition + 9) && 5111881u == *(uint*)(s.m_pData + s.m_iPosition + 13) && 'T' == s.m_pData[s.m_iPosition + 15] && s.ScanBlueprintNoValue( 16 ))
 				{
 					s.m_iPosition += 16;
 
 					// VARIATION-POINT is the first child whose field is declared in this class;
 					// its place between ANNOTATIONS and BLUEPRINT-POLICYS matches the write order.
 					thisVal.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 18 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 20548025491456086L != *(long*)(s.m_pData + s.m_iPosition + 2) || 22236836698259521L != *(long*)(s.m_pData + s.m_iPosition + 6) || 22236866760474702L != *(long*)(s.m_pData + s.m_iPosition + 10) || 5111881u != *(uint*)(s.m_pData + s.m_iPosition + 14) || 'T' != s.m_pData[s.m_iPosition + 16])
 							s.ScanProblem("VARIATION-POINT");

 						s.m_iPosition += 17;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "BLUEPRINT-POLICYS";
 				s.SetMinimumCapacity( 19 );

 				if ('<' == s.m_pData[s.m_iPosition] && 19422138470236226L == *(long*)(s.m_pData + s.m_iPosition + 1) && 21955361721417808L == *(long*)(s.m_pData + s.m_iPosition + 5) && 22236866760474708L == *(long*)(s.m_pData + s.m_iPosition + 9) && 25051560694841420L == *(long*)(s.m_pData + s.m_iPosition + 13) && 'S' == s.m_pData[s.m_iPosition + 17] && s.ScanBlueprintNoValue( 18 ))
 				{
 					s.m_iPosition += 18;

 					// The blueprint-policy wrapper is read by its own type, which is responsible
 					// for any repeated entries inside it.
 					thisVal.m_BLUEPRINT_POLICYS = BSW_MODULE_ENTRYBLUEPRINT_POLICYS.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 20 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 19422138470236226L != *(long*)(s.m_pData + s.m_iPosition + 2) || 21955361721417808L != *(long*)(s.m_pData + s.m_iPosition + 6) || 22236866760474708L != *(long*)(s.m_pData + s.m_iPosition + 10) || 25051560694841420L != *(long*)(s.m_pData + s.m_iPosition + 14) || 'S' != s.m_pData[s.m_iPosition + 18])
 							s.ScanProblem("BLUEPRINT-POLICYS");

 						s.m_iPosition += 19;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "SHORT-NAME-PATTERN";
 				s.SetMinimumCapacity( 20 );

 				if ('<' == s.m_pData[s.m_iPosition] && 23081287397408851L == *(long*)(s.m_pData + s.m_iPosition + 1) && 18296208496590932L == *(long*)(s.m_pData + s.m_iPosition + 5) && 22518191414902861L == *(long*)(s.m_pData + s.m_iPosition + 9) && 19422134175793217L == *(long*)(s.m_pData + s.m_iPosition + 13) && 5111890u == *(uint*)(s.m_pData + s.m_iPosition + 17) && s.ScanBlueprintNoValue( 19 ))
 				{
 					s.m_iPosition += 19;

 					// SHORT-NAME-PATTERN is stored in an inherited field and read as STRING,
 					// matching the type name used when writing.
 					thisVal.m_SHORT_NAME_PATTERN = STRING.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 21 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 23081287397408851L != *(long*)(s.m_pData + s.m_iPosition + 2) || 18296208496590932L != *(long*)(s.m_pData + s.m_iPosition + 6) || 22518191414902861L != *(long*)(s.m_pData + s.m_iPosition + 10) || 19422134175793217L != *(long*)(s.m_pData + s.m_iPosition + 14) || 5111890u != *(uint*)(s.m_pData + s.m_iPosition + 18))
 							s.ScanProblem("SHORT-NAME-PATTERN");

 						s.m_iPosition += 20;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "FUNCTION-PROTOTYPE-EMITTER";
 				s.SetMinimumCapacity( 28 );

 				// FUNCTION-PROTOTYPE-EMITTER has the longest tag here, so this block requests the
 				// largest capacity, 28, and 29 for the closing check.
 				if ('<' == s.m_pData[s.m_iPosition] && 18859158452633670L == *(long*)(s.m_pData + s.m_iPosition + 1) && 21955387490631764L == *(long*)(s.m_pData + s.m_iPosition + 5) && 22236875352703021L == *(long*)(s.m_pData + s.m_iPosition + 9) && 25051633709678676L == *(long*)(s.m_pData + s.m_iPosition + 13) && 19421966671085648L == *(long*)(s.m_pData + s.m_iPosition + 17) && 23644258825732173L == *(long*)(s.m_pData + s.m_iPosition + 21) && 5374021u == *(uint*)(s.m_pData + s.m_iPosition + 25) && s.ScanBlueprintNoValue( 27 ))
 				{
 					s.m_iPosition += 27;

 					thisVal.m_FUNCTION_PROTOTYPE_EMITTER = NMTOKEN_STRING.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 29 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 18859158452633670L != *(long*)(s.m_pData + s.m_iPosition + 2) || 21955387490631764L != *(long*)(s.m_pData + s.m_iPosition + 6) || 22236875352703021L != *(long*)(s.m_pData + s.m_iPosition + 10) || 25051633709678676L != *(long*)(s.m_pData + s.m_iPosition + 14) || 19421966671085648L != *(long*)(s.m_pData + s.m_iPosition + 18) || 23644258825732173L != *(long*)(s.m_pData + s.m_iPosition + 22) || 5374021u != *(uint*)(s.m_pData + s.m_iPosition + 26))
 							s.ScanProblem("FUNCTION-PROTOTYPE-EMITTER");

 						s.m_iPosition += 28;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "SERVICE-ID";
 				s.SetMinimumCapacity( 12 );

 				if ('<' == s.m_pData[s.m_iPosition] && 24207200188956755L == *(long*)(s.m_pData + s.m_iPosition + 1) && 12666670309113929L == *(long*)(s.m_pData + s.m_iPosition + 5) && 4456521u == *(uint*)(s.m_pData + s.m_iPosition + 9) && s.ScanBlueprintNoValue( 11 ))
 				{
 					s.m_iPosition += 11;

 					// SERVICE-ID is read as POSITIVE-INTEGER; any range check on the value belongs
 					// to that type's reader.
 					thisVal.m_SERVICE_ID = POSITIVE_INTEGER.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 13 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 24207200188956755L != *(long*)(s.m_pData + s.m_iPosition + 2) || 12666670309113929L != *(long*)(s.m_pData + s.m_iPosition + 6) || 4456521u != *(uint*)(s.m_pData + s.m_iPosition + 10))
 							s.ScanProblem("SERVICE-ID");

 						s.m_iPosition += 12;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "ROLE";
 				s.SetMinimumCapacity( 6 );

 				if ('<' == s.m_pData[s.m_iPosition] && 19422099815727186L == *(long*)(s.m_pData + s.m_iPosition + 1) && s.ScanBlueprintNoValue( 5 ))
 				{
 					s.m_iPosition += 5;

 					// ROLE shares the IDENTIFIER reader with SHORT-NAME but, unlike SHORT-NAME,
 					// may be absent.
 					thisVal.m_ROLE = IDENTIFIER.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 7 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 19422099815727186L != *(long*)(s.m_pData + s.m_iPosition + 2))
 							s.ScanProblem("ROLE");

 						s.m_iPosition += 6;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "IS-REENTRANT";
 				s.SetMinimumCapacity( 14 );

 				if ('<' == s.m_pData[s.m_iPosition] && 23081141369241673L == *(long*)(s.m_pData + s.m_iPosition + 1) && 23644233055666245L == *(long*)(s.m_pData + s.m_iPosition + 5) && 23644233055404114L == *(long*)(s.m_pData + s.m_iPosition + 9) && s.ScanBlueprintNoValue( 13 ))
 				{
 					s.m_iPosition += 13;

 					// IS-REENTRANT and IS-SYNCHRONOUS are both read as BOOLEAN. They differ only
 					// in the tag matched, so each must keep its own constants and offsets.
 					thisVal.m_IS_REENTRANT = BOOLEAN.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 15 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 23081141369241673L != *(long*)(s.m_pData + s.m_iPosition + 2) || 23644233055666245L != *(long*)(s.m_pData + s.m_iPosition + 6) || 23644233055404114L != *(long*)(s.m_pData + s.m_iPosition + 10))
 							s.ScanProblem("IS-REENTRANT");

 						s.m_iPosition += 14;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "IS-SYNCHRONOUS";
 				s.SetMinimumCapacity( 16 );

 				if ('<' == s.m_pData[s.m_iPosition] && 23362616345952329L == *(long*)(s.m_pData + s.m_iPosition + 1) && 20266486091087961L == *(long*)(s.m_pData + s.m_iPosition + 5) && 22236858172768338L == *(long*)(s.m_pData + s.m_iPosition + 9) && 5439573u == *(uint*)(s.m_pData + s.m_iPosition + 13) && s.ScanBlueprintNoValue( 15 ))
 				{
 					s.m_iPosition += 15;

 					thisVal.m_IS_SYNCHRONOUS = BOOLEAN.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 17 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 23362616345952329L != *(long*)(s.m_pData + s.m_iPosition + 2) || 20266486091087961L != *(long*)(s.m_pData + s.m_iPosition + 6) || 22236858172768338L != *(long*)(s.m_pData + s.m_iPosition + 10) || 5439573u != *(uint*)(s.m_pData + s.m_iPosition + 14))
 							s.ScanProblem("IS-SYNCHRONOUS");

 						s.m_iPosition += 16;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "CALL-TYPE";
 				s.SetMinimumCapacity( 11 );

 				if ('<' == s.m_pData[s.m_iPosition] && 21392424651784259L == *(long*)(s.m_pData + s.m_iPosition + 1) && 22518380394446893L == *(long*)(s.m_pData + s.m_iPosition + 5) && 'E' == s.m_pData[s.m_iPosition + 9] && s.ScanBlueprintNoValue( 10 ))
 				{
 					s.m_iPosition += 10;

 					// CALL-TYPE and EXECUTION-CONTEXT are each read by their own type, with no
 					// cross-check between them here.
 					thisVal.m_CALL_TYPE = BSW_CALL_TYPE.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 12 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 21392424651784259L != *(long*)(s.m_pData + s.m_iPosition + 2) || 22518380394446893L != *(long*)(s.m_pData + s.m_iPosition + 6) || 'E' != s.m_pData[s.m_iPosition + 10])
 							s.ScanProblem("CALL-TYPE");

 						s.m_iPosition += 11;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "EXECUTION-CONTEXT";
 				s.SetMinimumCapacity( 19 );

 				if ('<' == s.m_pData[s.m_iPosition] && 18859119798124613L == *(long*)(s.m_pData + s.m_iPosition + 1) && 22236836698259541L == *(long*)(s.m_pData + s.m_iPosition + 5) && 22236810925899854L == *(long*)(s.m_pData + s.m_iPosition + 9) && 24770094308786254L == *(long*)(s.m_pData + s.m_iPosition + 13) && 'T' == s.m_pData[s.m_iPosition + 17] && s.ScanBlueprintNoValue( 18 ))
 				{
 					s.m_iPosition += 18;

 					thisVal.m_EXECUTION_CONTEXT = BSW_EXECUTION_CONTEXT.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 20 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 18859119798124613L != *(long*)(s.m_pData + s.m_iPosition + 2) || 22236836698259541L != *(long*)(s.m_pData + s.m_iPosition + 6) || 22236810925899854L != *(long*)(s.m_pData + s.m_iPosition + 10) || 24770094308786254L != *(long*)(s.m_pData + s.m_iPosition + 14) || 'T' != s.m_pData[s.m_iPosition + 18])
 							s.ScanProblem("EXECUTION-CONTEXT");

 						s.m_iPosition += 19;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "SW-SERVICE-IMPL-POLICY";
 				s.SetMinimumCapacity( 24 );

 				if ('<' == s.m_pData[s.m_iPosition] && 23362616346214483L == *(long*)(s.m_pData + s.m_iPosition + 1) && 20548042672439365L == *(long*)(s.m_pData + s.m_iPosition + 5) && 20547866577928259L == *(long*)(s.m_pData + s.m_iPosition + 9) && 12666700374736973L == *(long*)(s.m_pData + s.m_iPosition + 13) && 20547999722569808L == *(long*)(s.m_pData + s.m_iPosition + 17) && 5832771u == *(uint*)(s.m_pData + s.m_iPosition + 21) && s.ScanBlueprintNoValue( 23 ))
 				{ 
 					s.m_iPosition += 23;

 					// The policy enumeration value is parsed by its type's FromInputStream; this
 					// block only finds and closes its tag.
 					thisVal.m_SW_SERVICE_IMPL_POLICY = SW_SERVICE_IMPL_POLICY_ENUM.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 25 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 23362616346214483L != *(long*)(s.m_pData + s.m_iPosition + 2) || 20548042672439365L != *(long*)(s.m_pData + s.m_iPosition + 6) || 20547866577928259L != *(long*)(s.m_pData + s.m_iPosition + 10) || 12666700374736973L != *(long*)(s.m_pData + s.m_iPosition + 14) || 20547999722569808L != *(long*)(s.m_pData + s.m_iPosition + 18) || 5832771u != *(uint*)(s.m_pData + s.m_iPosition + 22))
 							s.ScanProblem("SW-SERVICE-IMPL-POLICY");

 						s.m_iPosition += 24;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "BSW-ENTRY-KIND";
 				s.SetMinimumCapacity( 16 );

 				if ('<' == s.m_pData[s.m_iPosition] && 12666747619573826L == *(long*)(s.m_pData + s.m_iPosition + 1) && 23081308872638533L == *(long*)(s.m_pData + s.m_iPosition + 5) && 20547995425374297L == *(long*)(s.m_pData + s.m_iPosition + 9) && 4456526u == *(uint*)(s.m_pData + s.m_iPosition + 13) && s.ScanBlueprintNoValue( 15 ))
 				{
 					s.m_iPosition += 15;

 					// BSW-ENTRY-KIND follows the same optional pattern; leaving it out leaves
 					// m_BSW_ENTRY_KIND null.
 					thisVal.m_BSW_ENTRY_KIND = BSW_ENTRY_KIND_ENUM.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 17 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 12666747619573826L != *(long*)(s.m_pData + s.m_iPosition + 2) || 23081308872638533L != *(long*)(s.m_pData + s.m_iPosition + 6) || 20547995425374297L != *(long*)(s.m_pData + s.m_iPosition + 10) || 4456526u != *(uint*)(s.m_pData + s.m_iPosition + 14))
 							s.ScanProblem("BSW-ENTRY-KIND");

 						s.m_iPosition += 16;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "RETURN-TYPE";
 				s.SetMinimumCapacity( 13 );

 				if ('<' == s.m_pData[s.m_iPosition] && 23925733802180690L == *(long*)(s.m_pData + s.m_iPosition + 1) && 23644091322335314L == *(long*)(s.m_pData + s.m_iPosition + 5) && 5242969u == *(uint*)(s.m_pData + s.m_iPosition + 9) && 'E' == s.m_pData[s.m_iPosition + 11] && s.ScanBlueprintNoValue( 12 ))
 				{
 					s.m_iPosition += 12;

 					// RETURN-TYPE is read as a single SW-SERVICE-ARG, while the argument list
 					// follows in the ARGUMENTS wrapper.
 					thisVal.m_RETURN_TYPE = SW_SERVICE_ARG.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{
 						s.SetMinimumCapacity( 14 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 23925733802180690L != *(long*)(s.m_pData + s.m_iPosition + 2) || 23644091322335314L != *(long*)(s.m_pData + s.m_iPosition + 6) || 5242969u != *(uint*)(s.m_pData + s.m_iPosition + 10) || 'E' != s.m_pData[s.m_iPosition + 12])
 							s.ScanProblem("RETURN-TYPE");

 						s.m_iPosition += 13;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				s.m_iLevel--;
 				s.SkipWhitespace();

 				s.m_iLevel++;
 				s.m_saTag[s.m_iLevel] = "ARGUMENTS";
 				s.SetMinimumCapacity( 11 );

 				if ('<' == s.m_pData[s.m_iPosition] && 23925677968457793L == *(long*)(s.m_pData + s.m_iPosition + 1) && 23644233055666253L == *(long*)(s.m_pData + s.m_iPosition + 5) && 'S' == s.m_pData[s.m_iPosition + 9] && s.ScanBlueprintNoValue( 10 ))
 				{ 
 					s.m_iPosition += 10;

 					// ARGUMENTS is the last child tried; after its block the cursor is left at
 					// whatever follows, normally this element's own closing tag, for the caller to
 					// check when bScanEndTag is true.
 					thisVal.m_ARGUMENTS = BSW_MODULE_ENTRYARGUMENTS.FromInputStream(s, out bool bScanned);

 					if (bScanned)
 					{ 
 						s.SetMinimumCapacity( 12 );

 						if (3080252u != *(uint*)(s.m_pData + s.m_iPosition) || 23925677968457793L != *(long*)(s.m_pData + s.m_iPosition + 2) || 23644233055666253L != *(long*)(s.m_pData + s.m_iPosition + 6) || 'S' != s.m_pData[s.m_iPosition + 10])
 							s.ScanProblem("ARGUMENTS");

 						s.m_iPosition += 11;

 						if ('>' == s.m_pData[s.m_iPosition])
 							s.m_iPosition++;
 						else
 							s.ScanEndTag();
 					}
 				}

				// Balances the last level raise, so the level is back at the value it had on
				// entry.
				s.m_iLevel--;
 				s.SkipWhitespace();
 			}
 			else
 			{
 				// For an element with no body, only trailing whitespace is consumed, and the
 				// caller does no closing-tag check because bScanEndTag is false.
 				s.SkipWhitespace();
 			}

 			// Returned to both FromXml and outer parsers; fields for elements that were not found
 			// remain null.
 			return thisVal;
 		}
 	}
}
