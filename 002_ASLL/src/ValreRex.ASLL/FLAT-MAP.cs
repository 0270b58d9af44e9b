/*
 * Converts one FLAT-MAP XML element to and from a FLAT_MAP object. For writing, ToXml calls
 * ToXmlInternal, which emits the start tag with the optional S, T and UUID attributes, then each
 * non-null child element in a fixed order, then the end marker. For reading, FromXml wraps the
 * string in a scanner and calls FromXmlInternal. That method scans the attributes in a loop, then
 * tries each child element in the same fixed order, and hands each child's content to that child
 * type's own FromXmlInternal. Every reading step shares the scanner's offset, marker stack and
 * current-class field, so the steps must run in the order written.
 */
using ValreRex.Xml.Dialects.File_FLAT_MAP;
using System.Xml;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Most fields used below (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY,
    /// m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS, m_SHORT_NAME_PATTERN) are not declared in this
    /// class and are inherited from ARATPBluePrint; only the four fields that follow are added
    /// here.
    /// </summary>
    public class FLAT_MAP : ARATPBluePrint
    {
        /// <summary>
        /// Content of SHORT-NAME-FRAGMENTS; stays null when the element is absent on read, and null
        /// makes ToXmlInternal leave the element out.
        /// </summary>
        protected FLAT_MAPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Read and written under the VARIATION-POINT tag, with VARIATION-POINT also passed as the
        /// type name when writing.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Content of BLUEPRINT-POLICYS; its ToXml is called with a tag only, with no type name.
        /// </summary>
        protected FLAT_MAPBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        /// <summary>
        /// Last child in both the write order and the read order; FromXmlInternal tries no element
        /// after INSTANCES.
        /// </summary>
        protected FLAT_MAPINSTANCES m_INSTANCES;

        /// <summary>
        /// These accessors read and write the backing fields directly with no checks; assigning
        /// null removes that element from the next ToXml output.
        /// </summary>
        public FLAT_MAPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public FLAT_MAPBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get { return m_BLUEPRINT_POLICYS; }
            set { m_BLUEPRINT_POLICYS = value; }
        }
        public FLAT_MAPINSTANCES INSTANCES
        {
            get { return m_INSTANCES; }
            set { m_INSTANCES = value; }
        }
		/// <summary>
		/// Public write entry: makes the check call, writes the whole element through
		/// ToXmlInternal, then appends a carriage return and line feed. sTag becomes the element
		/// name, and sType decides whether an xsi:type attribute is added.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Made before any output is produced; FromXml makes the same call before it scans.
			ValreRex.Xml.Helper.SafeStringBuilderRunVulnerabilityCheckForXmlStreamWriter.Perform();
			ToXmlInternal(sbXml, sTag, sType);
			// ToXmlInternal ends with EndMarker, so this trailing line break is added only on the
			// ToXml path.
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Internal writer without the final line break; the child writers it calls use the same
		/// (writer, tag, type) shape, or (writer, tag) for list-like children.
		/// </summary>
		internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper-bound estimate in characters. It is 5 plus the tag length for the opening, 5
            // plus 8 per character for each of S and T, 8 plus 8 per character for UUID, and 20
            // for item data and closing. Example: sTag FLAT-MAP (8 characters), S and T null, a
            // 36-character UUID gives 5+8 + 5 + 5 + 8+288 + 20 = 339. Child elements are not
            // included in this sum.
            int iLength = 5 + sTag.Length + // <FLAT-MAP
                5 + (m_S != null ? m_S.Length * 8 : 0) + // xxx="TTTTTTTT"
                5 + (m_T != null ? m_T.Length * 8 : 0) + // xxx="TTTTTTTT"
                8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + // xxx="TTTTTTTT"
                8 + 12; // XXXXXXXX itemdata - FLAT-MAP>\r\n</FLAT-MAP>\r\n
            // The estimate is cast to uint before it is passed on; it is never negative because
            // every term is a length or a positive constant.
            sbXml.Expand((uint)iLength); // Reserve worst size
            // The start tag uses sTag, not the literal FLAT-MAP, so the same object can be written
            // under another element name.
            sbXml.Append('<'); sbXml.Append(sTag);
            // Item Tagname for marker: FLAT-MAP
            if (sType != "FLAT-MAP") { sbXml.Append(" xsi:type=\"FLAT-MAP\""); }
            // Class Name: FLAT_MAP
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            // Each attribute is written only when its field is non-null, with the value passed
            // through AppendEscaped between the quotes.
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            // The attributes are written in the order S, T, UUID, but the reader's attribute loop
            // accepts them in any order.
            if (m_UUID != null) { sbXml.Append(" UUID=\""); sbXml.AppendEscaped(m_UUID); sbXml.Append('"'); }
            // Closes the start tag and begins a new line before the children; EndMarker is still
            // called at the end even when every child is null.
            sbXml.Append('>', '\r', '\n');
            // The reader throws when SHORT-NAME is missing, while the writer just leaves it out
            // when m_SHORT_NAME is null; every other child is optional on both sides.
            if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            // Children are written in the same order that FromXmlInternal tries them. The reader
            // tests each name once, in sequence, so writing them in another order would give
            // elements that the reader does not consume at those points.
            if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            // The second string is the type name handed to the child's writer, just as sType is
            // handed to this method.
            if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            // DESC is written with MULTI-LANGUAGE-OVERVIEW-PARAGRAPH, and the reader uses
            // MULTI_LANGUAGE_OVERVIEW_PARAGRAPH for the same tag.
            if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            // ANNOTATIONS, like SHORT-NAME-FRAGMENTS, BLUEPRINT-POLICYS and INSTANCES, is written
            // with a tag only.
            if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            // BLUEPRINT-POLICYS must stay after VARIATION-POINT and before SHORT-NAME-PATTERN to
            // match the read order.
            if (m_BLUEPRINT_POLICYS != null)
            {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }

            // SHORT-NAME-PATTERN is written with type STRING and read back with
            // STRING.FromXmlInternal.
            if (m_SHORT_NAME_PATTERN != null) { m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING"); }
            // INSTANCES comes last, matching the last child test in FromXmlInternal.
            if (m_INSTANCES != null)
            {
                m_INSTANCES.ToXml(sbXml, "INSTANCES");
            }

            // Closes the element with the same sTag that opened it.
            sbXml.EndMarker(sTag);
        }
        /// <summary>
        /// Create a FLAT_MAP Record form an XML Fragment
        /// </summary>
        /// <param name="sXml">The XML Fragment</param>
        /// <returns>FLAT_MAP</returns>
        public static FLAT_MAP FromXml(string sXml)
        {
            // The same check call as in ToXml, made before the scanner is created.
            ValreRex.Xml.Helper.SafeStringBuilderRunVulnerabilityCheckForXmlStreamWriter.Perform();
            // The scanner is built over the whole string, with FLAT-MAP as the expected name and
            // false as the third argument. The using block disposes it on return and also when
            // scanning throws.
            using (global::Native.XmlStreamScanner xmlscancontext_scanner = new global::Native.XmlStreamScanner(sXml, "FLAT-MAP", false))
            {
                bool bScanEndTag;
                // The end-tag flag is discarded here; the object is returned as soon as
                // FromXmlInternal finishes, and any exception it throws reaches the caller.
                return FromXmlInternal(xmlscancontext_scanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Parses one FLAT-MAP element from a scanner positioned just after the element name, the
        /// same position this method sets up before it calls each child's FromXmlInternal. It reads
        /// the scanner's UTF-16 buffer through pointers, so each character offset is doubled to get
        /// a byte offset. bScanEndTag tells the caller whether a closing FLAT-MAP tag still has to
        /// be read. This is the same contract the method applies to each child it parses.
        /// </summary>
        internal static unsafe FLAT_MAP FromXmlInternal(global::Native.XmlStreamScanner xmlscancontext_scanner, out bool bScanEndTag)
        {
            // All fields start null; any attribute or optional child that is not found stays null
            // in the result.
            FLAT_MAP flat_map_temp = new FLAT_MAP();
            // One flag per known attribute; each flag is set the first time its attribute is read,
            // so a second occurrence can be rejected.
            bool _s = false, _T = false, _UUID = false;
            // Each pass handles one attribute; the only break is the one taken when the end of the
            // start tag is reached.
            while (true)
            {
                // Runs at the start of every pass, before any character is inspected; the reads
                // that follow use m_uiOffset as it stands after this call.
                xmlscancontext_scanner.OffsetExchange();
                // Five characters covers the widest read in this loop, the UUID test, which reads
                // four characters as a long plus one more as a ushort.
                xmlscancontext_scanner.VerifyRemainingCharacters(5);
                // m_sCurrentClass is set to each candidate attribute just before it is tested, so
                // at any failure it holds the name being tried.
                xmlscancontext_scanner.m_sCurrentClass = "S";
                // Two characters are read as one uint and compared with a single constant, so the
                // name is matched together with the character after it in one comparison.
                if (*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 3997779) // S
				{
                    // Moves past both compared characters before the value is extracted.
                    xmlscancontext_scanner.m_uiOffset += 2;
                    // A second S attribute raises a repeated-property error that carries the
                    // scanner's current location.
                    if (_s)
                    {
						throw new XmlScanException(Error.XmlScanExceptionRepeatedProperty, "S", xmlscancontext_scanner.m_oLocation);
					}
					// MatchOnIdentifierAndExtractPropertyValue supplies the string that is stored
					// in m_S.
					flat_map_temp.m_S = xmlscancontext_scanner.MatchOnIdentifierAndExtractPropertyValue();
                    _s = true;
                }
                else
                {
                    xmlscancontext_scanner.m_sCurrentClass = "T";
                    // The same two-character uint test as for S, with its own constant.
                    if (*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 3997780) // T
					{
                        xmlscancontext_scanner.m_uiOffset += 2;
                        // A repeated T is rejected in the same way as a repeated S.
                        if (_T)
                        {
							throw new XmlScanException(Error.XmlScanExceptionRepeatedProperty, "T", xmlscancontext_scanner.m_oLocation);
						}
						flat_map_temp.m_T = xmlscancontext_scanner.MatchOnIdentifierAndExtractPropertyValue();
                        _T = true;
                    }
                    else
                    {
                        xmlscancontext_scanner.m_sCurrentClass = "UUID";
                        // The first character is tested alone as a quick rejection. Then four
                        // characters read as a long and a fifth read as a ushort are each
                        // subtracted from a constant, and the differences are OR-ed; the result is
                        // zero only if both reads match.
                        if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 85 && ((*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2))) - 19140611954507861L | (long)(((uint)(*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 4) * 2)))) - 61)) == 0) // UUID
                        {
                            // Skips all five compared characters.
                            xmlscancontext_scanner.m_uiOffset += 5;
                            // A repeated UUID throws like S and T.
                            if (_UUID)
                            {
								throw new XmlScanException(Error.XmlScanExceptionRepeatedProperty, "UUID", xmlscancontext_scanner.m_oLocation);
							}
							flat_map_temp.m_UUID = xmlscancontext_scanner.MatchOnIdentifierAndExtractPropertyValue();
                            _UUID = true;
                        }
                        else
                        {
                            // The start tag ends either at a lone closing bracket or at a
                            // slash-bracket pair. Neither is consumed here, so the code after the
                            // loop can tell which form it is.
                            if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 62 /* > */ || (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 47 /* / */ && *(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2)) == 62 /* > */))
                            {
                                break;
                            }
                            // Any other attribute goes to SkipAttribute and is ignored, including
                            // the xsi:type that ToXmlInternal writes when sType differs.
                            xmlscancontext_scanner.SkipAttribute();
                        }
                    }
                }
            }
            // Attribute scanning is over, so no attribute name is current any more.
            xmlscancontext_scanner.m_sCurrentClass = null; // FLAT_MAP
            // Starts from the assumption that content follows; only the slash-bracket branch below
            // can change it.
            bScanEndTag = true;
            // A plain closing bracket means content follows: consume it and go on to the children.
            if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 62 /* > */)
            {
                xmlscancontext_scanner.m_uiOffset += 1;
            }
            else
            {
                // For the slash-bracket form, ScanElementEndTag sets the flag. When it returns
                // false, no children are parsed and the caller reads no closing tag.
                bScanEndTag = xmlscancontext_scanner.ScanElementEndTag();
            }
            // Children are parsed only when the element has content.
            if (bScanEndTag)
            {
                xmlscancontext_scanner.OffsetExchange();
                // Pushes a marker slot for the child being tried. After each attempt the slot is
                // popped and pushed again for the next child, so the stack depth ends where it
                // began.
                ++xmlscancontext_scanner.m_uiStackPosition;
                // The scanner's marker stack holds SHORT-NAME while this child is attempted.
                xmlscancontext_scanner.m_asMarkerStack[xmlscancontext_scanner.m_uiStackPosition] = "SHORT-NAME";
                // Twelve characters: the opening bracket, the ten name characters and one more,
                // which together cover every read in the test below.
                xmlscancontext_scanner.VerifyRemainingCharacters(12);
                // Two single-character tests run first and reject most other elements cheaply.
                // Then wide reads starting at the second character are each subtracted from a
                // constant and the differences are OR-ed, which gives zero only when every read
                // matches. The first two long constants reappear in the SHORT-NAME-FRAGMENTS and
                // SHORT-NAME-PATTERN tests, so the MatchOnMarkerNameStart(11) call is also part of
                // the condition.
                if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 60 /* < */ && *(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2)) == 83 /* S */ && ((*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2))) - 23081287397408851L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 5) * 2))) - 18296208496590932L | ((*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 9) * 2))) - 4522061)) == 0 && xmlscancontext_scanner.MatchOnMarkerNameStart(11))
                {
                    // Skips the bracket and the ten name characters, leaving the offset where the
                    // child's own attributes begin.
                    xmlscancontext_scanner.m_uiOffset += 11;
                    // IDENTIFIER parses the content and reports through bTempScanEnd whether a
                    // closing tag follows, the same contract as this method's bScanEndTag.
                    flat_map_temp.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(xmlscancontext_scanner, out bool bTempScanEnd);
                    // When the child reports false, no closing tag is read for it.
                    if (bTempScanEnd)
                    {
                        // Thirteen characters: the two leading characters of the closing tag, the
                        // ten name characters and the final bracket.
                        xmlscancontext_scanner.VerifyRemainingCharacters(13);
                        // The same OR-of-differences test applied to the closing tag. Each read
                        // sits one character later than in the opening test, because two
                        // characters come before the name; any nonzero difference means the
                        // closing tag does not match.
                        if (((((uint)(*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)))) - 3080252) | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 2) * 2))) - 23081287397408851L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 6) * 2))) - 18296208496590932L | ((*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 10) * 2))) - 4522061)) != 0)
                        {
                            // Reports the mismatch with the expected element name.
                            xmlscancontext_scanner.MismatchMarkerEndException("SHORT-NAME");
                        }
                        // Twelve is two leading characters plus ten name characters, so the offset
                        // now sits on the expected closing bracket.
                        xmlscancontext_scanner.m_uiOffset += 12;
                        // Only a closing bracket right after the name is accepted; anything else
                        // there, even whitespace, is reported as an improperly terminated marker.
                        if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 62 /* > */)
                        {
                            xmlscancontext_scanner.m_uiOffset += 1;
                        }
                        else
                        {
                            xmlscancontext_scanner.MarkerTerminatedImproperlyException();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child: when its start tag is not found, the
                    // method throws instead of moving on.
                    throw new XmlScanException(Error.XmlScanExceptionExpectedStartOfElement, "SHORT-NAME", xmlscancontext_scanner.m_oLocation);
                }

                // Pops the SHORT-NAME slot before the next child pushes its own.
                --xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.OffsetExchange();
                ++xmlscancontext_scanner.m_uiStackPosition;
                // Optional child: if the test below fails, nothing is consumed and
                // m_SHORT_NAME_FRAGMENTS stays null.
                xmlscancontext_scanner.m_asMarkerStack[xmlscancontext_scanner.m_uiStackPosition] = "SHORT-NAME-FRAGMENTS";
                // 22 is the bracket, 20 name characters and one more.
                xmlscancontext_scanner.VerifyRemainingCharacters(22);
                // Five long reads span offsets 1 to 20, the whole name, and
                // MatchOnMarkerNameStart(21) must also succeed.
                if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 60 /* < */ && *(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2)) == 83 /* S */ && ((*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2))) - 23081287397408851L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 5) * 2))) - 18296208496590932L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 9) * 2))) - 19703441647796301L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 13) * 2))) - 21673878153658450L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 17) * 2))) - 23362783849349189L) == 0 && xmlscancontext_scanner.MatchOnMarkerNameStart(21))
                {
                    xmlscancontext_scanner.m_uiOffset += 21;
                    flat_map_temp.m_SHORT_NAME_FRAGMENTS = FLAT_MAPSHORT_NAME_FRAGMENTS.FromXmlInternal(xmlscancontext_scanner, out bool bTempScanEnd);
                    if (bTempScanEnd)
                    {
                        // Closing check over 23 characters: two leading characters, 20 name
                        // characters and the final bracket.
                        xmlscancontext_scanner.VerifyRemainingCharacters(23);
                        if (((((uint)(*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)))) - 3080252) | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 2) * 2))) - 23081287397408851L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 6) * 2))) - 18296208496590932L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 10) * 2))) - 19703441647796301L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 14) * 2))) - 21673878153658450L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 18) * 2))) - 23362783849349189L) != 0)
                        {
                            xmlscancontext_scanner.MismatchMarkerEndException("SHORT-NAME-FRAGMENTS");
                        }
                        // Moves past 2 + 20 characters to the expected closing bracket.
                        xmlscancontext_scanner.m_uiOffset += 22;
                        if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 62 /* > */)
                        {
                            xmlscancontext_scanner.m_uiOffset += 1;
                        }
                        else
                        {
                            xmlscancontext_scanner.MarkerTerminatedImproperlyException();
                        }
                    }
                }

                --xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.OffsetExchange();
                ++xmlscancontext_scanner.m_uiStackPosition;
                // Tried only after SHORT-NAME-FRAGMENTS, whether that child was found or not.
                xmlscancontext_scanner.m_asMarkerStack[xmlscancontext_scanner.m_uiStackPosition] = "LONG-NAME";
                // Eleven is the nine-character name plus two.
                xmlscancontext_scanner.VerifyRemainingCharacters(11);
                // Two longs cover name characters one to eight, and a single ushort at offset 9
                // covers the ninth.
                if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 60 /* < */ && *(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2)) == 76 /* L */ && ((*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2))) - 19985058359083084L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 5) * 2))) - 21673852384706605L | ((*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 9) * 2)))) - 69) == 0 && xmlscancontext_scanner.MatchOnMarkerNameStart(10))
                {
                    xmlscancontext_scanner.m_uiOffset += 10;
                    // Parsed as MULTILANGUAGE_LONG_NAME, matching the type name the writer passes
                    // for this tag.
                    flat_map_temp.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(xmlscancontext_scanner, out bool bTempScanEnd);
                    if (bTempScanEnd)
                    {
                        xmlscancontext_scanner.VerifyRemainingCharacters(12);
                        if (((((uint)(*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)))) - 3080252) | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 2) * 2))) - 19985058359083084L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 6) * 2))) - 21673852384706605L | ((*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 10) * 2)))) - 69) != 0)
                        {
                            xmlscancontext_scanner.MismatchMarkerEndException("LONG-NAME");
                        }
                        // Eleven is two leading characters plus nine name characters.
                        xmlscancontext_scanner.m_uiOffset += 11;
                        if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 62 /* > */)
                        {
                            xmlscancontext_scanner.m_uiOffset += 1;
                        }
                        else
                        {
                            xmlscancontext_scanner.MarkerTerminatedImproperlyException();
                        }
                    }
                }

                --xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.OffsetExchange();
                ++xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.m_asMarkerStack[xmlscancontext_scanner.m_uiStackPosition] = "DESC";
                // DESC is the shortest name here: 4 + 2 = 6 characters.
                xmlscancontext_scanner.VerifyRemainingCharacters(6);
                // A single long read at offset 1 covers the entire four-character name.
                if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 60 /* < */ && *(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2)) == 68 /* D */ && ((*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2))) - 18859179926421572L) == 0 && xmlscancontext_scanner.MatchOnMarkerNameStart(5))
                {
                    xmlscancontext_scanner.m_uiOffset += 5;
                    flat_map_temp.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(xmlscancontext_scanner, out bool bTempScanEnd);
                    if (bTempScanEnd)
                    {
                        xmlscancontext_scanner.VerifyRemainingCharacters(7);
                        // A uint for the two leading characters and one long for the name; seven
                        // characters were verified to include the final bracket.
                        if ((((((uint)(*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)))) - 3080252) | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 2) * 2))) - 18859179926421572L)) != 0)
                        {
                            xmlscancontext_scanner.MismatchMarkerEndException("DESC");
                        }
                        // Six is two leading characters plus four name characters.
                        xmlscancontext_scanner.m_uiOffset += 6;
                        if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 62 /* > */)
                        {
                            xmlscancontext_scanner.m_uiOffset += 1;
                        }
                        else
                        {
                            xmlscancontext_scanner.MarkerTerminatedImproperlyException();
                        }
                    }
                }

                --xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.OffsetExchange();
                ++xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.m_asMarkerStack[xmlscancontext_scanner.m_uiStackPosition] = "CATEGORY";
                // Ten is the eight-character name plus two.
                xmlscancontext_scanner.VerifyRemainingCharacters(10);
                // Two longs cover the eight name characters exactly, with no shorter read needed.
                if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 60 /* < */ && *(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2)) == 67 /* C */ && ((*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2))) - 19422134174548035L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 5) * 2))) - 25051625119744071L) == 0 && xmlscancontext_scanner.MatchOnMarkerNameStart(9))
                {
                    xmlscancontext_scanner.m_uiOffset += 9;
                    // Parsed as CATEGORY_STRING, matching the CATEGORY-STRING type used when
                    // writing.
                    flat_map_temp.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(xmlscancontext_scanner, out bool bTempScanEnd);
                    if (bTempScanEnd)
                    {
                        xmlscancontext_scanner.VerifyRemainingCharacters(11);
                        if (((((uint)(*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)))) - 3080252) | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 2) * 2))) - 19422134174548035L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 6) * 2))) - 25051625119744071L) != 0)
                        {
                            xmlscancontext_scanner.MismatchMarkerEndException("CATEGORY");
                        }
                        xmlscancontext_scanner.m_uiOffset += 10;
                        if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 62 /* > */)
                        {
                            xmlscancontext_scanner.m_uiOffset += 1;
                        }
                        else
                        {
                            xmlscancontext_scanner.MarkerTerminatedImproperlyException();
                        }
                    }
                }

                --xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.OffsetExchange();
                ++xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.m_asMarkerStack[xmlscancontext_scanner.m_uiStackPosition] = "ADMIN-DATA";
                // Twelve, the same length as for SHORT-NAME, but the constants and the
                // second-character test differ.
                xmlscancontext_scanner.VerifyRemainingCharacters(12);
                if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 60 /* < */ && *(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2)) == 65 /* A */ && ((*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2))) - 20548004016816193L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 5) * 2))) - 18296165546917966L | ((*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 9) * 2))) - 4259924)) == 0 && xmlscancontext_scanner.MatchOnMarkerNameStart(11))
                {
                    xmlscancontext_scanner.m_uiOffset += 11;
                    // The type is named in full, as are ANNOTATIONS and VARIATION_POINT further
                    // down.
                    flat_map_temp.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(xmlscancontext_scanner, out bool bTempScanEnd);
                    if (bTempScanEnd)
                    {
                        xmlscancontext_scanner.VerifyRemainingCharacters(13);
                        if (((((uint)(*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)))) - 3080252) | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 2) * 2))) - 20548004016816193L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 6) * 2))) - 18296165546917966L | ((*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 10) * 2))) - 4259924)) != 0)
                        {
                            xmlscancontext_scanner.MismatchMarkerEndException("ADMIN-DATA");
                        }
                        xmlscancontext_scanner.m_uiOffset += 12;
                        if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 62 /* > */)
                        {
                            xmlscancontext_scanner.m_uiOffset += 1;
                        }
                        else
                        {
                            xmlscancontext_scanner.MarkerTerminatedImproperlyException();
                        }
                    }
                }

                --xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.OffsetExchange();
                ++xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.m_asMarkerStack[xmlscancontext_scanner.m_uiStackPosition] = "INTRODUCTION";
                // Fourteen is the twelve-character name plus two.
                xmlscancontext_scanner.VerifyRemainingCharacters(14);
                // Three longs cover all twelve name characters.
                if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 60 /* < */ && *(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2)) == 73 /* I */ && ((*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2))) - 23081308872638537L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 5) * 2))) - 18859188516290639L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 9) * 2))) - 21955387490631764L) == 0 && xmlscancontext_scanner.MatchOnMarkerNameStart(13))
                {
                    xmlscancontext_scanner.m_uiOffset += 13;
                    // Parsed as DOCUMENTATION_BLOCK, the type name the writer uses for
                    // INTRODUCTION.
                    flat_map_temp.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(xmlscancontext_scanner, out bool bTempScanEnd);
                    if (bTempScanEnd)
                    {
                        xmlscancontext_scanner.VerifyRemainingCharacters(15);
                        if (((((uint)(*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)))) - 3080252) | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 2) * 2))) - 23081308872638537L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 6) * 2))) - 18859188516290639L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 10) * 2))) - 21955387490631764L) != 0)
                        {
                            xmlscancontext_scanner.MismatchMarkerEndException("INTRODUCTION");
                        }
                        xmlscancontext_scanner.m_uiOffset += 14;
                        if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 62 /* > */)
                        {
                            xmlscancontext_scanner.m_uiOffset += 1;
                        }
                        else
                        {
                            xmlscancontext_scanner.MarkerTerminatedImproperlyException();
                        }
                    }
                }

                --xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.OffsetExchange();
                ++xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.m_asMarkerStack[xmlscancontext_scanner.m_uiStackPosition] = "ANNOTATIONS";
                // Thirteen is the eleven-character name plus two.
                xmlscancontext_scanner.VerifyRemainingCharacters(13);
                // After two longs, a uint and a ushort cover the last three of the eleven name
                // characters.
                if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 60 /* < */ && *(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2)) == 65 /* A */ && ((*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2))) - 22236858172702785L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 5) * 2))) - 20548034081390676L | ((*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 9) * 2))) - 5111887) | ((((uint)(*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 11) * 2)))) - 83))) == 0 && xmlscancontext_scanner.MatchOnMarkerNameStart(12))
                {
                    xmlscancontext_scanner.m_uiOffset += 12;
                    flat_map_temp.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(xmlscancontext_scanner, out bool bTempScanEnd);
                    if (bTempScanEnd)
                    {
                        xmlscancontext_scanner.VerifyRemainingCharacters(14);
                        if (((((uint)(*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)))) - 3080252) | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 2) * 2))) - 22236858172702785L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 6) * 2))) - 20548034081390676L | ((*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 10) * 2))) - 5111887) | ((((uint)(*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 12) * 2)))) - 83))) != 0)
                        {
                            xmlscancontext_scanner.MismatchMarkerEndException("ANNOTATIONS");
                        }
                        // Thirteen is two leading characters plus eleven name characters.
                        xmlscancontext_scanner.m_uiOffset += 13;
                        if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 62 /* > */)
                        {
                            xmlscancontext_scanner.m_uiOffset += 1;
                        }
                        else
                        {
                            xmlscancontext_scanner.MarkerTerminatedImproperlyException();
                        }
                    }
                }

                --xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.OffsetExchange();
                ++xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.m_asMarkerStack[xmlscancontext_scanner.m_uiStackPosition] = "VARIATION-POINT";
                // Seventeen is the fifteen-character name plus two.
                xmlscancontext_scanner.VerifyRemainingCharacters(17);
                // Three longs, a uint and a ushort: 12 + 2 + 1 = 15 name characters.
                if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 60 /* < */ && *(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2)) == 86 /* V */ && ((*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2))) - 20548025491456086L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 5) * 2))) - 22236836698259521L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 9) * 2))) - 22236866760474702L | ((*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 13) * 2))) - 5111881) | ((((uint)(*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 15) * 2)))) - 84))) == 0 && xmlscancontext_scanner.MatchOnMarkerNameStart(16))
                {
                    xmlscancontext_scanner.m_uiOffset += 16;
                    // VARIATION_POINT is also the name of a property of this class; the qualified
                    // name refers to the type.
                    flat_map_temp.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInternal(xmlscancontext_scanner, out bool bTempScanEnd);
                    if (bTempScanEnd)
                    {
                        xmlscancontext_scanner.VerifyRemainingCharacters(18);
                        if (((((uint)(*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)))) - 3080252) | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 2) * 2))) - 20548025491456086L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 6) * 2))) - 22236836698259521L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 10) * 2))) - 22236866760474702L | ((*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 14) * 2))) - 5111881) | ((((uint)(*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 16) * 2)))) - 84))) != 0)
                        {
                            xmlscancontext_scanner.MismatchMarkerEndException("VARIATION-POINT");
                        }
                        xmlscancontext_scanner.m_uiOffset += 17;
                        if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 62 /* > */)
                        {
                            xmlscancontext_scanner.m_uiOffset += 1;
                        }
                        else
                        {
                            xmlscancontext_scanner.MarkerTerminatedImproperlyException();
                        }
                    }
                }

                --xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.OffsetExchange();
                ++xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.m_asMarkerStack[xmlscancontext_scanner.m_uiStackPosition] = "BLUEPRINT-POLICYS";
                // Nineteen is the seventeen-character name plus two.
                xmlscancontext_scanner.VerifyRemainingCharacters(19);
                // Four longs and a ushort cover the 17 name characters.
                if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 60 /* < */ && *(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2)) == 66 /* B */ && ((*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2))) - 19422138470236226L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 5) * 2))) - 21955361721417808L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 9) * 2))) - 22236866760474708L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 13) * 2))) - 25051560694841420L | ((((uint)(*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 17) * 2)))) - 83))) == 0 && xmlscancontext_scanner.MatchOnMarkerNameStart(18))
                {
                    xmlscancontext_scanner.m_uiOffset += 18;
                    // FLAT_MAPBLUEPRINT_POLICYS comes from the dialect namespace imported at the
                    // top, as do the fragments and instances types.
                    flat_map_temp.m_BLUEPRINT_POLICYS = FLAT_MAPBLUEPRINT_POLICYS.FromXmlInternal(xmlscancontext_scanner, out bool bTempScanEnd);
                    if (bTempScanEnd)
                    {
                        xmlscancontext_scanner.VerifyRemainingCharacters(20);
                        if (((((uint)(*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)))) - 3080252) | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 2) * 2))) - 19422138470236226L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 6) * 2))) - 21955361721417808L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 10) * 2))) - 22236866760474708L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 14) * 2))) - 25051560694841420L | ((((uint)(*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 18) * 2)))) - 83))) != 0)
                        {
                            xmlscancontext_scanner.MismatchMarkerEndException("BLUEPRINT-POLICYS");
                        }
                        xmlscancontext_scanner.m_uiOffset += 19;
                        if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 62 /* > */)
                        {
                            xmlscancontext_scanner.m_uiOffset += 1;
                        }
                        else
                        {
                            xmlscancontext_scanner.MarkerTerminatedImproperlyException();
                        }
                    }
                }

                --xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.OffsetExchange();
                ++xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.m_asMarkerStack[xmlscancontext_scanner.m_uiStackPosition] = "SHORT-NAME-PATTERN";
                // Twenty is the eighteen-character name plus two.
                xmlscancontext_scanner.VerifyRemainingCharacters(20);
                // Four longs and a uint cover 16 + 2 = 18 characters, and the first two longs are
                // the same constants as in the SHORT-NAME test.
                if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 60 /* < */ && *(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2)) == 83 /* S */ && ((*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2))) - 23081287397408851L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 5) * 2))) - 18296208496590932L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 9) * 2))) - 22518191414902861L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 13) * 2))) - 19422134175793217L | ((((uint)(*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 17) * 2)))) - 5111890))) == 0 && xmlscancontext_scanner.MatchOnMarkerNameStart(19))
                {
                    xmlscancontext_scanner.m_uiOffset += 19;
                    // Parsed as STRING, matching the type name the writer uses.
                    flat_map_temp.m_SHORT_NAME_PATTERN = STRING.FromXmlInternal(xmlscancontext_scanner, out bool bTempScanEnd);
                    if (bTempScanEnd)
                    {
                        xmlscancontext_scanner.VerifyRemainingCharacters(21);
                        if (((((uint)(*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)))) - 3080252) | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 2) * 2))) - 23081287397408851L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 6) * 2))) - 18296208496590932L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 10) * 2))) - 22518191414902861L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 14) * 2))) - 19422134175793217L | ((((uint)(*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 18) * 2)))) - 5111890))) != 0)
                        {
                            xmlscancontext_scanner.MismatchMarkerEndException("SHORT-NAME-PATTERN");
                        }
                        xmlscancontext_scanner.m_uiOffset += 20;
                        if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 62 /* > */)
                        {
                            xmlscancontext_scanner.m_uiOffset += 1;
                        }
                        else
                        {
                            xmlscancontext_scanner.MarkerTerminatedImproperlyException();
                        }
                    }
                }

                --xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.OffsetExchange();
                ++xmlscancontext_scanner.m_uiStackPosition;
                xmlscancontext_scanner.m_asMarkerStack[xmlscancontext_scanner.m_uiStackPosition] = "INSTANCES";
                // Eleven is the nine-character name plus two.
                xmlscancontext_scanner.VerifyRemainingCharacters(11);
                // Two longs and a ushort cover 8 + 1 = 9 name characters.
                if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 60 /* < */ && *(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2)) == 73 /* I */ && ((*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 1) * 2))) - 23644254531092553L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 5) * 2))) - 19422061160955969L | ((((uint)(*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 9) * 2)))) - 83))) == 0 && xmlscancontext_scanner.MatchOnMarkerNameStart(10))
                {
                    xmlscancontext_scanner.m_uiOffset += 10;
                    // Last child attempted; an element that is unknown or out of order at this
                    // point is not consumed by this method.
                    flat_map_temp.m_INSTANCES = FLAT_MAPINSTANCES.FromXmlInternal(xmlscancontext_scanner, out bool bTempScanEnd);
                    if (bTempScanEnd)
                    {
                        xmlscancontext_scanner.VerifyRemainingCharacters(12);
                        if (((((uint)(*(uint*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)))) - 3080252) | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 2) * 2))) - 23644254531092553L | (*(long*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 6) * 2))) - 19422061160955969L | ((((uint)(*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + ((xmlscancontext_scanner.m_uiOffset + 10) * 2)))) - 83))) != 0)
                        {
                            xmlscancontext_scanner.MismatchMarkerEndException("INSTANCES");
                        }
                        xmlscancontext_scanner.m_uiOffset += 11;
                        if (*(ushort*)(((byte*)xmlscancontext_scanner.m_puiBuffer) + (xmlscancontext_scanner.m_uiOffset * 2)) == 62 /* > */)
                        {
                            xmlscancontext_scanner.m_uiOffset += 1;
                        }
                        else
                        {
                            xmlscancontext_scanner.MarkerTerminatedImproperlyException();
                        }
                    }
                }

                // Pops the final child slot, returning the stack position to its value on entry.
                --xmlscancontext_scanner.m_uiStackPosition;
                // Final OffsetExchange after the children. When bScanEndTag is true, the caller
                // then reads the closing FLAT-MAP tag, as this method does for its own children.
                xmlscancontext_scanner.OffsetExchange();
            }
            else
            {
                // Self-closing case with no content: only the offset exchange, and no marker is
                // pushed.
                xmlscancontext_scanner.OffsetExchange();
            }
            // Returned with whatever attributes and children were found; any closing FLAT-MAP tag
            // is left for the caller.
            return flat_map_temp;
        }
    }
}
