/*
 * Reads and writes one XML element as an object with an optional child for each allowed
 * sub-element. ToXml writes the opening tag with the S, T and UUID attributes, then each non-null
 * child in a fixed order, then the end tag. FromXml parses the attributes and then tries each
 * child in that same order on one shared scanner. The scanner's position advances as each element
 * is consumed, so the order of the child checks must match the order in the input. SHORT-NAME is
 * the only child whose absence raises an error; every other child is left null when it is not
 * found at its place.
 */
using XmlScanTok = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPING;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Only the element's own children are declared here; m_S, m_T, m_UUID, m_SHORT_NAME,
    /// m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS are
    /// inherited, and both ToXml and FromXml read and write them directly.
    /// </summary>
    public class DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPING : ARIdentifiable
	{
        /// <summary>
        /// Each field below holds one optional child element, and null means the child is absent.
        /// ToXml skips a null field, and FromXml leaves a field null when its tag is not found at
        /// that child's place in the sequence.
        /// </summary>
        protected DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSHORT_NAME_FRAGMENTS  m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT  m_VARIATION_POINT;
        protected DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGOPERATION_CYCLE_REF  m_OPERATION_CYCLE_REF;
        protected DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGPROCESS_REF  m_PROCESS_REF;
        protected DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF  m_SWC_FLAT_SERVICE_DEPENDENCY_REF;
        /// <summary>
        /// The three instance-ref fields are parsed and written independently, so the shown code
        /// allows any of them to be set together or all to be left null.
        /// </summary>
        protected SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF  m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF;
        protected SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF  m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF;
        protected SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF  m_SWC_SERVICE_DEPENDENCY_IREF;

        /// <summary>
        /// Each property is a plain accessor with no checks; setting a child to null drops it from
        /// the next ToXml output.
        /// </summary>
        public DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSHORT_NAME_FRAGMENTS 
            SHORT_NAME_FRAGMENTS
		{
            get { return m_SHORT_NAME_FRAGMENTS; }
			set {
				m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public VARIATION_POINT 
            VARIATION_POINT
		{
            get { return m_VARIATION_POINT; }
			set {
				m_VARIATION_POINT = value;
            }
        }

        public DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGOPERATION_CYCLE_REF 
            OPERATION_CYCLE_REF
		{
            get { return m_OPERATION_CYCLE_REF; }
			set {
				m_OPERATION_CYCLE_REF = value;
            }
        }

        public DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGPROCESS_REF 
            PROCESS_REF
		{
            get { return m_PROCESS_REF; }
			set {
				m_PROCESS_REF = value;
            }
        }

        public DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF 
            SWC_FLAT_SERVICE_DEPENDENCY_REF
		{
            get { return m_SWC_FLAT_SERVICE_DEPENDENCY_REF; }
			set {
				m_SWC_FLAT_SERVICE_DEPENDENCY_REF = value;
            }
        }

        public SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF 
            SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF
		{
            get { return m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF; }
			set {
				m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF = value;
            }
        }

        public SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF 
            SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF
		{
            get { return m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF; }
			set {
				m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF = value;
            }
        }

        public SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF 
            SWC_SERVICE_DEPENDENCY_IREF
		{
            get { return m_SWC_SERVICE_DEPENDENCY_IREF; }
			set {
				m_SWC_SERVICE_DEPENDENCY_IREF = value;
            }
        }


        /// <summary>
        /// Public entry for writing: it adds a line break after the element that internal callers
        /// of XmlToXml don't get from that method.
        /// </summary>
        public override void ToXml
            ( XmlStreamWriter sbXml
            , string sTag
            , string sType)
        {
// Verification runs before anything is written, so no partial element reaches sbXml if it throws.
LicenseCheck.Verify();
			
			// sType is the type name the caller's slot expects; XmlToXml compares it with this
			// element's own type name to decide whether xsi:type is needed.
			XmlToXml( sbXml, sTag, sType);
			sbXml.WriteChar('\r', '\n');
}

        /// <summary>
        /// Writes the start tag and attributes, then the children, then the end tag. Children
        /// handle their own output through their ToXml methods.
        /// </summary>
        internal void XmlToXml
            ( XmlStreamWriter sbXml
            , string sTag
            , string sType)
        {
// Size estimate for the start tag only: fixed amounts plus the tag length, with each attribute
// value counted at 8 per character. Example: a 10-character tag, S null, T of 3 characters and
// UUID of 36 characters give 5+10+5+0+5+24+8+288+39+12 = 396.
uint lLen = (uint)(5 + sTag.Length + 5
 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8
 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 39 + 12);
			// The count is handed to the writer before the opening tag is written; children are
			// not included in it.
			sbXml.IncrementBufferLength(lLen);

			sbXml.WriteChar( '<');
			sbXml.Write(sTag);
			// When the caller's expected type differs from this element's type, xsi:type records
			// the actual type so that the reader can tell which type was written.
			if (sType != "DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPING")
			{
				sbXml.Write(" xsi:type=\"DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPING\"");
			}
			// Attributes are written only when non-null, so an empty string still produces S=""
			// while null omits the attribute entirely; values go through WriteEscaped.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.WriteChar('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.WriteChar('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscaped(m_UUID);
				sbXml.WriteChar('"');
			}
			// The start tag always ends with '>' and a line break, even when no child follows, so
			// the element is never written in self-closing form.
			sbXml.WriteChar('>', '\r', '\n');

			// FromXml throws when SHORT-NAME is missing, so an object that is to be read back
			// needs m_SHORT_NAME set before it is written.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only and no
			// expected type name, unlike the other children.
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			// For each ref child the expected type name is prefixed with this element's name, and
			// the same combined names appear in the field types.
			if (m_OPERATION_CYCLE_REF != null)
			{
				m_OPERATION_CYCLE_REF.ToXml( sbXml, "OPERATION-CYCLE-REF", "DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPINGOPERATION-CYCLE-REF");
			}
			if (m_PROCESS_REF != null)
			{
				m_PROCESS_REF.ToXml( sbXml, "PROCESS-REF", "DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPINGPROCESS-REF");
			}
			if (m_SWC_FLAT_SERVICE_DEPENDENCY_REF != null)
			{
				m_SWC_FLAT_SERVICE_DEPENDENCY_REF.ToXml( sbXml, "SWC-FLAT-SERVICE-DEPENDENCY-REF", "DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF");
			}
			// The three instance refs use the tag names given here, which differ from the type
			// names passed as the third argument; FromXml looks for these tag names.
			if (m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF != null)
			{
				m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF.ToXml( sbXml, "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF", "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REF");
			}
			if (m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF != null)
			{
				m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF.ToXml( sbXml, "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF", "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REF");
			}
			if (m_SWC_SERVICE_DEPENDENCY_IREF != null)
			{
				m_SWC_SERVICE_DEPENDENCY_IREF.ToXml( sbXml, "SWC-SERVICE-DEPENDENCY-IREF", "SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REF");
			}
			// The order of the child writes above must stay in step with the order of the checks
			// in FromXml, because FromXml matches each child only at its own place in the
			// sequence.
			sbXml.WriteEndTag( sTag);
		}

        /// <summary>
        /// Public entry for parsing a whole string: it builds a scanner over sXml for this
        /// element's tag name, and the using block disposes the scanner after parsing.
        /// </summary>
        public static DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPING 
            FromXml
		(string sXml){
LicenseCheck.Verify();
// Verification comes first, so a failure there throws before the scanner is created.
using (XmlScanTok xmlScanTok = new XmlScanTok( sXml, "DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPING", false)){
 bool bScanEndTag;
// The end-tag flag is not needed at this level and is discarded; the parsed object is returned as
// is.
return FromXml( xmlScanTok, out bScanEndTag);
} }

        /// <summary>
        /// Parses from a scanner positioned just after the element name. On return, bScanEndTag
        /// tells the caller whether a closing tag still follows; callers in this file look for the
        /// closing tag only when it is true.
        /// </summary>
        internal static unsafe DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPING 
            FromXml
			( XmlScanTok xmlScanTok
			, out bool bScanEndTag)
		{
// Starts with every child null. Each matched child is assigned directly into the private fields,
// so the property setters are not involved.
DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPING retObj = new DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPING();
			// These flags catch a repeated attribute: the second occurrence of S, T or UUID throws
			// XobxmlScanAttrDupl.
			bool bAttrSFound = false, bAttrTFound = false, bAttrUUIDFound = false;

			// Attribute loop: each pass consumes one attribute or skips an unknown one. The loop
			// ends only at '>' or "/>".
			while(true)
			{
// The count passed to IncrementBufferLength is 5 because the UUID test reads up to five characters
// from the current position.
xmlScanTok.SkipWhiteSpace();				xmlScanTok.IncrementBufferLength(5);
				// sAttrScannedForErr is set before each test so that an error raised while
				// scanning names the attribute being tried.
				xmlScanTok.sAttrScannedForErr = "S";
				// A single two-character comparison; on a match, posBuffer += 2 moves past both
				// characters before the value is read.
				if (*(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == 0x003D0053U)
				{
					xmlScanTok.posBuffer += 2;
					if (bAttrSFound)
					{
						throw new XmlScanException(
							Error.XobxmlScanAttrDupl
							, "S"
							, xmlScanTok.sTagScannedForErr);
					}
					// ScanAttrEsc reads the quoted value from the current position into the base
					// field.
					retObj.m_S = xmlScanTok.ScanAttrEsc();
					bAttrSFound = true;
				}
				else
				{
					xmlScanTok.sAttrScannedForErr = "T";
					if (*(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == 0x003D0054U)
					{
						xmlScanTok.posBuffer += 2;
						if (bAttrTFound)
						{
							throw new XmlScanException(
								Error.XobxmlScanAttrDupl
								, "T"
								, xmlScanTok.sTagScannedForErr);
						}
						retObj.m_T = xmlScanTok.ScanAttrEsc();
						bAttrTFound = true;
					}
					else
					{
						xmlScanTok.sAttrScannedForErr = "UUID";
						// The first character is checked on its own before the four-character
						// comparison, and the fifth character must be '='. A name that only starts
						// with the same letters therefore fails the test and goes on to the next
						// branch.
						if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == 'U'
							&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == 0x0044004900550055L
							&& (xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 4] == '='))
						{
							// Skips the four matched characters and the '=' so that ScanAttrEsc
							// starts at the value.
							xmlScanTok.posBuffer += 5;
							if (bAttrUUIDFound)
							{
								throw new XmlScanException(
									Error.XobxmlScanAttrDupl
									, "UUID"
									, xmlScanTok.sTagScannedForErr);
							}
							retObj.m_UUID = xmlScanTok.ScanAttrEsc();
							bAttrUUIDFound = true;
						}
						else
						{
							// && binds tighter than ||, so this test is true for '>' alone or for
							// '/' followed by '>'.
							if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == '>'
								|| *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == '/'
								&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == '>')
							{
								break;
							}
							else
							{
								// Any other attribute is skipped without error, so unknown
								// attributes do not stop the parse.
								xmlScanTok.SkipAttribute();
							}
						}
					}
				}
			}
			// Clearing the attribute name stops later errors from reporting an attribute that is
			// no longer being scanned.
			xmlScanTok.sAttrScannedForErr = null;
			 // bScanEndTag stays true after a plain '>' because element content and a closing tag
			 // follow.
			 bScanEndTag = true;
			if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer])=='>')
			{
				xmlScanTok.posBuffer += 1;
			}
			else
			{
				// Any other end of the start tag is left to ScanEndTagNonClosed. A false result
				// skips all child parsing and makes the method return false through bScanEndTag.
				bScanEndTag = xmlScanTok.ScanEndTagNonClosed();
			}
			if (bScanEndTag)
			{
				// Children are tried in a fixed order, each wrapped in a
				// PushTagScanned/PopTagScanned pair so that the scanner's tag context names the
				// child being tried.
				xmlScanTok.SkipWhiteSpace();
					xmlScanTok.PushTagScanned("SHORT-NAME");
				// The count covers exactly what the test reads: characters 0 through 11, which
				// means '<', ten name characters and the delimiter test at offset 11, or 12 in
				// total.
				xmlScanTok.IncrementBufferLength(12);
				// Wide pointer reads compare several characters at once. Offsets step by four
				// after each long read and by two after each uint, so each buffer element is one
				// two-byte character. TestForDelimiter rejects a longer tag name that only starts
				// with the same characters.
				if (   *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == '<'
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 'S'
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 0x0052004F00480053L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 5]) == 0x0041004E002D0054L
					&& *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 9]) == 0x0045004DU
					&& xmlScanTok.TestForDelimiter( 11))
				{
					// Skips the '<' and the ten matched name characters, leaving posBuffer at the
					// attributes or '>' of the child, where the child's FromXml expects to start.
					xmlScanTok.posBuffer += 11;
					bool bTmpScanEndTag;
					// The child parser reports through bTmpScanEndTag whether its own closing tag
					// must still be read here.
					retObj.m_SHORT_NAME = IDENTIFIER.FromXml( xmlScanTok, out 
						 bTmpScanEndTag);
					 if (bTmpScanEndTag)
					{
						// The count is 13 because the closing-tag test reads 12 characters and the
						// next check reads one more after posBuffer += 12.
						xmlScanTok.IncrementBufferLength(13);
						// The first uint read covers the two-character "</" prefix, and the
						// remaining reads repeat the name comparison two characters further on.
						if (   *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) != 0x002F003CU
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 2]) != 0x0052004F00480053L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 6]) != 0x0041004E002D0054L
							|| *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 10]) != 0x0045004DU)
						{
							xmlScanTok.ThrowEndTagExpectedThrow("SHORT-NAME");
						}
						xmlScanTok.posBuffer += 12;
						// If '>' does not follow right after the name, ScanEndTagNonClosedThrow
						// handles the remainder of the closing tag.
						if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer])=='>')
						{
							xmlScanTok.posBuffer += 1;
						}
						else
						{
							xmlScanTok.ScanEndTagNonClosedThrow();
						}
					}
				}
				else
				{
					// SHORT-NAME is required: if the next element is anything else, or there is no
					// element, parsing fails with XobxmlScanTagMismInDerivedClass.
					throw new XmlScanException(
						Error.XobxmlScanTagMismInDerivedClass
						, "SHORT-NAME"
						, xmlScanTok.sTagScannedForErr);
				}
				xmlScanTok.PopTagScanned();
				xmlScanTok.SkipWhiteSpace();
					// SHORT-NAME-FRAGMENTS and every child after it are optional: with no match,
					// the field stays null and parsing moves on to the next child's check.
					xmlScanTok.PushTagScanned("SHORT-NAME-FRAGMENTS");
				// The count is 22 because the test reads '<', twenty name characters and the
				// delimiter at offset 21.
				xmlScanTok.IncrementBufferLength(22);
				if (   *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == '<'
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 'S'
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 0x0052004F00480053L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 5]) == 0x0041004E002D0054L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 9]) == 0x0046002D0045004DL
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 13]) == 0x004D004700410052L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 17]) == 0x00530054004E0045L
					&& xmlScanTok.TestForDelimiter( 21))
				{
					// Skips the '<' and twenty name characters; the closing-tag check below then
					// moves past 22 characters, which covers the "</" prefix and the same twenty
					// characters.
					xmlScanTok.posBuffer += 21;
					bool bTmpScanEndTag;
					retObj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSHORT_NAME_FRAGMENTS.FromXml( xmlScanTok, out 
						 bTmpScanEndTag);
					 if (bTmpScanEndTag)
					{
						xmlScanTok.IncrementBufferLength(23);
						if (   *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) != 0x002F003CU
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 2]) != 0x0052004F00480053L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 6]) != 0x0041004E002D0054L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 10]) != 0x0046002D0045004DL
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 14]) != 0x004D004700410052L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 18]) != 0x00530054004E0045L)
						{
							xmlScanTok.ThrowEndTagExpectedThrow("SHORT-NAME-FRAGMENTS");
						}
						xmlScanTok.posBuffer += 22;
						if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer])=='>')
						{
							xmlScanTok.posBuffer += 1;
						}
						else
						{
							xmlScanTok.ScanEndTagNonClosedThrow();
						}
					}
				}
				xmlScanTok.PopTagScanned();
				xmlScanTok.SkipWhiteSpace();
					// LONG-NAME is parsed by MULTILANGUAGE_LONG_NAME, which is the same type that
					// ToXml names for this child.
					xmlScanTok.PushTagScanned("LONG-NAME");
				xmlScanTok.IncrementBufferLength(11);
				if (   *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == '<'
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 'L'
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 0x0047004E004F004CL
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 5]) == 0x004D0041004E002DL
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 9]) == 'E'
					&& xmlScanTok.TestForDelimiter( 10))
				{
					// Moves past '<' and the nine name characters; the last name character is
					// compared on its own because nine characters don't divide into the wider
					// reads.
					xmlScanTok.posBuffer += 10;
					bool bTmpScanEndTag;
					retObj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( xmlScanTok, out 
						 bTmpScanEndTag);
					 if (bTmpScanEndTag)
					{
						xmlScanTok.IncrementBufferLength(12);
						if (   *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) != 0x002F003CU
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 2]) != 0x0047004E004F004CL
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 6]) != 0x004D0041004E002DL
							|| *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 10]) != 'E')
						{
							xmlScanTok.ThrowEndTagExpectedThrow("LONG-NAME");
						}
						xmlScanTok.posBuffer += 11;
						if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer])=='>')
						{
							xmlScanTok.posBuffer += 1;
						}
						else
						{
							xmlScanTok.ScanEndTagNonClosedThrow();
						}
					}
				}
				xmlScanTok.PopTagScanned();
				xmlScanTok.SkipWhiteSpace();
					// DESC needs just one long read after '<' for its four characters, so the
					// check reads 6 characters in all.
					xmlScanTok.PushTagScanned("DESC");
				xmlScanTok.IncrementBufferLength(6);
				if (   *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == '<'
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 'D'
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 0x0043005300450044L
					&& xmlScanTok.TestForDelimiter( 5))
				{
					xmlScanTok.posBuffer += 5;
					bool bTmpScanEndTag;
					retObj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( xmlScanTok, out 
						 bTmpScanEndTag);
					 if (bTmpScanEndTag)
					{
						xmlScanTok.IncrementBufferLength(7);
						if (   *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) != 0x002F003CU
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 2]) != 0x0043005300450044L)
						{
							xmlScanTok.ThrowEndTagExpectedThrow("DESC");
						}
						xmlScanTok.posBuffer += 6;
						if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer])=='>')
						{
							xmlScanTok.posBuffer += 1;
						}
						else
						{
							xmlScanTok.ScanEndTagNonClosedThrow();
						}
					}
				}
				xmlScanTok.PopTagScanned();
				xmlScanTok.SkipWhiteSpace();
					// CATEGORY uses two long reads for eight characters; posBuffer += 9 covers
					// them plus '<'.
					xmlScanTok.PushTagScanned("CATEGORY");
				xmlScanTok.IncrementBufferLength(10);
				if (   *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == '<'
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 'C'
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 0x0045005400410043L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 5]) == 0x00590052004F0047L
					&& xmlScanTok.TestForDelimiter( 9))
				{
					xmlScanTok.posBuffer += 9;
					bool bTmpScanEndTag;
					retObj.m_CATEGORY = CATEGORY_STRING.FromXml( xmlScanTok, out 
						 bTmpScanEndTag);
					 if (bTmpScanEndTag)
					{
						xmlScanTok.IncrementBufferLength(11);
						if (   *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) != 0x002F003CU
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 2]) != 0x0045005400410043L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 6]) != 0x00590052004F0047L)
						{
							xmlScanTok.ThrowEndTagExpectedThrow("CATEGORY");
						}
						xmlScanTok.posBuffer += 10;
						if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer])=='>')
						{
							xmlScanTok.posBuffer += 1;
						}
						else
						{
							xmlScanTok.ScanEndTagNonClosedThrow();
						}
					}
				}
				xmlScanTok.PopTagScanned();
				xmlScanTok.SkipWhiteSpace();
					// ADMIN-DATA is parsed with the fully qualified type name, because the
					// inherited field m_ADMIN_DATA has the same name as the type ADMIN_DATA.
					xmlScanTok.PushTagScanned("ADMIN-DATA");
				xmlScanTok.IncrementBufferLength(12);
				if (   *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == '<'
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 'A'
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 0x0049004D00440041L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 5]) == 0x00410044002D004EL
					&& *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 9]) == 0x00410054U
					&& xmlScanTok.TestForDelimiter( 11))
				{
					xmlScanTok.posBuffer += 11;
					bool bTmpScanEndTag;
					retObj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml( xmlScanTok, out 
						 bTmpScanEndTag);
					 if (bTmpScanEndTag)
					{
						xmlScanTok.IncrementBufferLength(13);
						if (   *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) != 0x002F003CU
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 2]) != 0x0049004D00440041L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 6]) != 0x00410044002D004EL
							|| *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 10]) != 0x00410054U)
						{
							xmlScanTok.ThrowEndTagExpectedThrow("ADMIN-DATA");
						}
						xmlScanTok.posBuffer += 12;
						if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer])=='>')
						{
							xmlScanTok.posBuffer += 1;
						}
						else
						{
							xmlScanTok.ScanEndTagNonClosedThrow();
						}
					}
				}
				xmlScanTok.PopTagScanned();
				xmlScanTok.SkipWhiteSpace();
					// INTRODUCTION is parsed as a DOCUMENTATION_BLOCK; three long reads cover its
					// twelve characters.
					xmlScanTok.PushTagScanned("INTRODUCTION");
				xmlScanTok.IncrementBufferLength(14);
				if (   *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == '<'
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 'I'
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 0x00520054004E0049L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 5]) == 0x004300550044004FL
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 9]) == 0x004E004F00490054L
					&& xmlScanTok.TestForDelimiter( 13))
				{
					xmlScanTok.posBuffer += 13;
					bool bTmpScanEndTag;
					retObj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( xmlScanTok, out 
						 bTmpScanEndTag);
					 if (bTmpScanEndTag)
					{
						xmlScanTok.IncrementBufferLength(15);
						if (   *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) != 0x002F003CU
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 2]) != 0x00520054004E0049L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 6]) != 0x004300550044004FL
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 10]) != 0x004E004F00490054L)
						{
							xmlScanTok.ThrowEndTagExpectedThrow("INTRODUCTION");
						}
						xmlScanTok.posBuffer += 14;
						if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer])=='>')
						{
							xmlScanTok.posBuffer += 1;
						}
						else
						{
							xmlScanTok.ScanEndTagNonClosedThrow();
						}
					}
				}
				xmlScanTok.PopTagScanned();
				xmlScanTok.SkipWhiteSpace();
					// ANNOTATIONS also uses the fully qualified type name because of the inherited
					// field with the same name.
					xmlScanTok.PushTagScanned("ANNOTATIONS");
				xmlScanTok.IncrementBufferLength(13);
				if (   *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == '<'
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 'A'
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 0x004F004E004E0041L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 5]) == 0x0049005400410054L
					&& *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 9]) == 0x004E004FU
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 11]) == 'S'
					&& xmlScanTok.TestForDelimiter( 12))
				{
					xmlScanTok.posBuffer += 12;
					bool bTmpScanEndTag;
					retObj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml( xmlScanTok, out 
						 bTmpScanEndTag);
					 if (bTmpScanEndTag)
					{
						xmlScanTok.IncrementBufferLength(14);
						if (   *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) != 0x002F003CU
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 2]) != 0x004F004E004E0041L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 6]) != 0x0049005400410054L
							|| *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 10]) != 0x004E004FU
							|| *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 12]) != 'S')
						{
							xmlScanTok.ThrowEndTagExpectedThrow("ANNOTATIONS");
						}
						xmlScanTok.posBuffer += 13;
						if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer])=='>')
						{
							xmlScanTok.posBuffer += 1;
						}
						else
						{
							xmlScanTok.ScanEndTagNonClosedThrow();
						}
					}
				}
				xmlScanTok.PopTagScanned();
				xmlScanTok.SkipWhiteSpace();
					// VARIATION-POINT is matched after all inherited children; it is the first
					// field declared in this class to be tried.
					xmlScanTok.PushTagScanned("VARIATION-POINT");
				xmlScanTok.IncrementBufferLength(17);
				if (   *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == '<'
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 'V'
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 0x0049005200410056L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 5]) == 0x004F004900540041L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 9]) == 0x004F0050002D004EL
					&& *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 13]) == 0x004E0049U
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 15]) == 'T'
					&& xmlScanTok.TestForDelimiter( 16))
				{
					xmlScanTok.posBuffer += 16;
					bool bTmpScanEndTag;
					retObj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml( xmlScanTok, out 
						 bTmpScanEndTag);
					 if (bTmpScanEndTag)
					{
						xmlScanTok.IncrementBufferLength(18);
						if (   *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) != 0x002F003CU
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 2]) != 0x0049005200410056L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 6]) != 0x004F004900540041L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 10]) != 0x004F0050002D004EL
							|| *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 14]) != 0x004E0049U
							|| *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 16]) != 'T')
						{
							xmlScanTok.ThrowEndTagExpectedThrow("VARIATION-POINT");
						}
						xmlScanTok.posBuffer += 17;
						if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer])=='>')
						{
							xmlScanTok.posBuffer += 1;
						}
						else
						{
							xmlScanTok.ScanEndTagNonClosedThrow();
						}
					}
				}
				xmlScanTok.PopTagScanned();
				xmlScanTok.SkipWhiteSpace();
					// The first of the reference children. Its last character is compared by
					// direct indexing rather than a pointer cast, which reads the same single
					// character.
					xmlScanTok.PushTagScanned("OPERATION-CYCLE-REF");
				xmlScanTok.IncrementBufferLength(21);
				if (   *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == '<'
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 'O'
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 0x005200450050004FL
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 5]) == 0x004F004900540041L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 9]) == 0x00590043002D004EL
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 13]) == 0x002D0045004C0043L
					&& *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 17]) == 0x00450052U
					&& (xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 19] == 'F')
					&& xmlScanTok.TestForDelimiter( 20))
				{
					// Skips the '<' and nineteen name characters before the reference parser runs.
					xmlScanTok.posBuffer += 20;
					bool bTmpScanEndTag;
					retObj.m_OPERATION_CYCLE_REF = DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGOPERATION_CYCLE_REF.FromXml( xmlScanTok, out 
						 bTmpScanEndTag);
					 if (bTmpScanEndTag)
					{
						xmlScanTok.IncrementBufferLength(22);
						if (   *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) != 0x002F003CU
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 2]) != 0x005200450050004FL
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 6]) != 0x004F004900540041L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 10]) != 0x00590043002D004EL
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 14]) != 0x002D0045004C0043L
							|| *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 18]) != 0x00450052U
							|| (xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 20] != 'F'))
						{
							xmlScanTok.ThrowEndTagExpectedThrow("OPERATION-CYCLE-REF");
						}
						xmlScanTok.posBuffer += 21;
						if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer])=='>')
						{
							xmlScanTok.posBuffer += 1;
						}
						else
						{
							xmlScanTok.ScanEndTagNonClosedThrow();
						}
					}
				}
				xmlScanTok.PopTagScanned();
				xmlScanTok.SkipWhiteSpace();
					// PROCESS-REF comes after OPERATION-CYCLE-REF; if both appear in the reverse
					// order, PROCESS-REF is not matched here and is left in the buffer for the
					// caller.
					xmlScanTok.PushTagScanned("PROCESS-REF");
				xmlScanTok.IncrementBufferLength(13);
				if (   *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == '<'
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 'P'
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 0x0043004F00520050L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 5]) == 0x002D005300530045L
					&& *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 9]) == 0x00450052U
					&& (xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 11] == 'F')
					&& xmlScanTok.TestForDelimiter( 12))
				{
					xmlScanTok.posBuffer += 12;
					bool bTmpScanEndTag;
					retObj.m_PROCESS_REF = DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGPROCESS_REF.FromXml( xmlScanTok, out 
						 bTmpScanEndTag);
					 if (bTmpScanEndTag)
					{
						xmlScanTok.IncrementBufferLength(14);
						if (   *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) != 0x002F003CU
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 2]) != 0x0043004F00520050L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 6]) != 0x002D005300530045L
							|| *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 10]) != 0x00450052U
							|| (xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 12] != 'F'))
						{
							xmlScanTok.ThrowEndTagExpectedThrow("PROCESS-REF");
						}
						xmlScanTok.posBuffer += 13;
						if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer])=='>')
						{
							xmlScanTok.posBuffer += 1;
						}
						else
						{
							xmlScanTok.ScanEndTagNonClosedThrow();
						}
					}
				}
				xmlScanTok.PopTagScanned();
				xmlScanTok.SkipWhiteSpace();
					// The longest flat reference name: the count is 33 because the check reads
					// '<', thirty-one characters and the delimiter.
					xmlScanTok.PushTagScanned("SWC-FLAT-SERVICE-DEPENDENCY-REF");
				xmlScanTok.IncrementBufferLength(33);
				if (   *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == '<'
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 'S'
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 0x002D004300570053L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 5]) == 0x00540041004C0046L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 9]) == 0x005200450053002DL
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 13]) == 0x0045004300490056L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 17]) == 0x005000450044002DL
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 21]) == 0x00450044004E0045L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 25]) == 0x002D00590043004EL
					&& *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 29]) == 0x00450052U
					&& (xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 31] == 'F')
					&& xmlScanTok.TestForDelimiter( 32))
				{
					xmlScanTok.posBuffer += 32;
					bool bTmpScanEndTag;
					retObj.m_SWC_FLAT_SERVICE_DEPENDENCY_REF = DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF.FromXml( xmlScanTok, out 
						 bTmpScanEndTag);
					 if (bTmpScanEndTag)
					{
						xmlScanTok.IncrementBufferLength(34);
						if (   *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) != 0x002F003CU
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 2]) != 0x002D004300570053L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 6]) != 0x00540041004C0046L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 10]) != 0x005200450053002DL
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 14]) != 0x0045004300490056L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 18]) != 0x005000450044002DL
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 22]) != 0x00450044004E0045L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 26]) != 0x002D00590043004EL
							|| *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 30]) != 0x00450052U
							|| (xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 32] != 'F'))
						{
							xmlScanTok.ThrowEndTagExpectedThrow("SWC-FLAT-SERVICE-DEPENDENCY-REF");
						}
						xmlScanTok.posBuffer += 33;
						if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer])=='>')
						{
							xmlScanTok.posBuffer += 1;
						}
						else
						{
							xmlScanTok.ScanEndTagNonClosedThrow();
						}
					}
				}
				xmlScanTok.PopTagScanned();
				xmlScanTok.SkipWhiteSpace();
					// The three service-dependency instance refs are tried in the order
					// executable, system, composition, which is the same order ToXml writes them
					// in.
					xmlScanTok.PushTagScanned("SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF");
				// The count is 43: '<', forty-one name characters and the delimiter at offset 42.
				xmlScanTok.IncrementBufferLength(43);
				if (   *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == '<'
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 'S'
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 0x002D004300570053L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 5]) == 0x0056005200450053L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 9]) == 0x002D004500430049L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 13]) == 0x0045005000450044L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 17]) == 0x004E00450044004EL
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 21]) == 0x0049002D00590043L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 25]) == 0x00580045002D004EL
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 29]) == 0x0054005500430045L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 33]) == 0x0045004C00420041L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 37]) == 0x004500520049002DL
					&& (xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 41] == 'F')
					&& xmlScanTok.TestForDelimiter( 42))
				{
					xmlScanTok.posBuffer += 42;
					bool bTmpScanEndTag;
					retObj.m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF = SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.FromXml( xmlScanTok, out 
						 bTmpScanEndTag);
					 if (bTmpScanEndTag)
					{
						xmlScanTok.IncrementBufferLength(44);
						if (   *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) != 0x002F003CU
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 2]) != 0x002D004300570053L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 6]) != 0x0056005200450053L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 10]) != 0x002D004500430049L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 14]) != 0x0045005000450044L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 18]) != 0x004E00450044004EL
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 22]) != 0x0049002D00590043L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 26]) != 0x00580045002D004EL
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 30]) != 0x0054005500430045L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 34]) != 0x0045004C00420041L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 38]) != 0x004500520049002DL
							|| (xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 42] != 'F'))
						{
							xmlScanTok.ThrowEndTagExpectedThrow("SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF");
						}
						xmlScanTok.posBuffer += 43;
						if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer])=='>')
						{
							xmlScanTok.posBuffer += 1;
						}
						else
						{
							xmlScanTok.ScanEndTagNonClosedThrow();
						}
					}
				}
				xmlScanTok.PopTagScanned();
				xmlScanTok.SkipWhiteSpace();
					// Shares its first six long reads with the executable variant, and the two
					// names differ only from offset 25 on.
					xmlScanTok.PushTagScanned("SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF");
				xmlScanTok.IncrementBufferLength(39);
				if (   *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == '<'
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 'S'
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 0x002D004300570053L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 5]) == 0x0056005200450053L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 9]) == 0x002D004500430049L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 13]) == 0x0045005000450044L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 17]) == 0x004E00450044004EL
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 21]) == 0x0049002D00590043L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 25]) == 0x00590053002D004EL
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 29]) == 0x004D004500540053L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 33]) == 0x004500520049002DL
					&& (xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 37] == 'F')
					&& xmlScanTok.TestForDelimiter( 38))
				{
					xmlScanTok.posBuffer += 38;
					bool bTmpScanEndTag;
					retObj.m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF = SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF.FromXml( xmlScanTok, out 
						 bTmpScanEndTag);
					 if (bTmpScanEndTag)
					{
						xmlScanTok.IncrementBufferLength(40);
						if (   *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) != 0x002F003CU
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 2]) != 0x002D004300570053L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 6]) != 0x0056005200450053L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 10]) != 0x002D004500430049L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 14]) != 0x0045005000450044L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 18]) != 0x004E00450044004EL
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 22]) != 0x0049002D00590043L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 26]) != 0x00590053002D004EL
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 30]) != 0x004D004500540053L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 34]) != 0x004500520049002DL
							|| (xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 38] != 'F'))
						{
							xmlScanTok.ThrowEndTagExpectedThrow("SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF");
						}
						xmlScanTok.posBuffer += 39;
						if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer])=='>')
						{
							xmlScanTok.posBuffer += 1;
						}
						else
						{
							xmlScanTok.ScanEndTagNonClosedThrow();
						}
					}
				}
				xmlScanTok.PopTagScanned();
				xmlScanTok.SkipWhiteSpace();
					// The composition ref is matched under the shorter tag name, which ToXml also
					// uses for this child.
					xmlScanTok.PushTagScanned("SWC-SERVICE-DEPENDENCY-IREF");
				xmlScanTok.IncrementBufferLength(29);
				if (   *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) == '<'
					&& *(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 'S'
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 1]) == 0x002D004300570053L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 5]) == 0x0056005200450053L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 9]) == 0x002D004500430049L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 13]) == 0x0045005000450044L
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 17]) == 0x004E00450044004EL
					&& *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 21]) == 0x0049002D00590043L
					&& *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 25]) == 0x00450052U
					&& (xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 27] == 'F')
					&& xmlScanTok.TestForDelimiter( 28))
				{
					// Skips '<' and twenty-seven name characters;
					// SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF parses the content.
					xmlScanTok.posBuffer += 28;
					bool bTmpScanEndTag;
					retObj.m_SWC_SERVICE_DEPENDENCY_IREF = SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF.FromXml( xmlScanTok, out 
						 bTmpScanEndTag);
					 if (bTmpScanEndTag)
					{
						xmlScanTok.IncrementBufferLength(30);
						if (   *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer]) != 0x002F003CU
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 2]) != 0x002D004300570053L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 6]) != 0x0056005200450053L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 10]) != 0x002D004500430049L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 14]) != 0x0045005000450044L
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 18]) != 0x004E00450044004EL
							|| *(long*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 22]) != 0x0049002D00590043L
							|| *(uint*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 26]) != 0x00450052U
							|| (xmlScanTok.pBuffer[ xmlScanTok.posBuffer + 28] != 'F'))
						{
							xmlScanTok.ThrowEndTagExpectedThrow("SWC-SERVICE-DEPENDENCY-IREF");
						}
						xmlScanTok.posBuffer += 29;
						if (*(ushort*) (&xmlScanTok.pBuffer[ xmlScanTok.posBuffer])=='>')
						{
							xmlScanTok.posBuffer += 1;
						}
						else
						{
							xmlScanTok.ScanEndTagNonClosedThrow();
						}
					}
				}
				// After the last child, whitespace is skipped and nothing else is read here. The
				// caller checks this element's own closing tag when bScanEndTag is true, and any
				// element not matched above is still at posBuffer for the caller.
				xmlScanTok.PopTagScanned();
				xmlScanTok.SkipWhiteSpace();
			}
			else
			{
// With no content, only whitespace is skipped, and every child, including SHORT-NAME, is left
// null.
xmlScanTok.SkipWhiteSpace();}

			// The returned object holds whatever was matched; fields for absent children stay
			// null.
			return retObj;
		}
        /// <summary>
        /// The parameterless constructor is used by FromXml to create the empty object it then
        /// fills.
        /// </summary>
        public DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPING()
        {}
    }
}
