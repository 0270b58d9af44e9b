/*
 * Serializes and parses one XML element type that has three optional attributes (S, T, UUID) and
 * eleven child elements: seven use fields declared outside this class, and four use the fields
 * declared here. ToXml wraps _ToXml, which reserves writer capacity and writes the start tag and
 * attributes. It then hands each non-null child to that child's own ToXml in a fixed order and
 * closes the tag. FromXml opens an XmlStreamScanner on a string and calls _FromXml, which reads
 * attributes in any order and then reads children strictly in that same fixed order, delegating
 * each to the child type's _FromXml. Tag names are matched by reading UTF-16 characters straight
 * from the scanner's buffer through Read2, Read4 and Read8.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS;
using ValreRex.Xml.Helper; 




namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds four child-element fields to what it inherits from ARIdentifiable. The writer and the
    /// reader must keep the same child order, because the reader walks forward through the expected
    /// names and never looks back for an element that appears out of sequence.
    /// </summary>
    public class DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS : ARIdentifiable
    {
		/// <summary>
		/// Written and read right after SHORT-NAME, using a type specific to this class; null means
		/// the element is omitted on write and stays null on read when absent.
		/// </summary>
		protected DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		public DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		/// <summary>
		/// Null omits VARIATION-POINT on write; on read it stays null when that element is not at
		/// its expected position.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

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
		} 
		/// <summary>
		/// _ToXml passes the class-specific type name as sType when writing this child, not a
		/// shared reference type name.
		/// </summary>
		protected DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;

		public DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
		{
			get
			{
				return m_ACCESS_PERMISSION_REF;
			}
			set
			{
				m_ACCESS_PERMISSION_REF = value;
			}
		} 
		/// <summary>
		/// Last child in both writer and reader; _ToXml guards it with a null check like the other
		/// children.
		/// </summary>
		protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;

		public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
		{
			get
			{
				return m_ACCESS_PERMISSION_VALIDITY;
			}
			set
			{
				m_ACCESS_PERMISSION_VALIDITY = value;
			}
		} 
        /// <summary>
        /// Public entry for writing; adds a CRLF after the closing tag, which _ToXml itself does
        /// not write.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            _ToXml(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the characters needed for the start tag only: fixed allowances around the
            // tag name and each attribute name, eight per character of each present attribute
            // value, and a fixed 60 at the end. Example: a 10-character tag, null S and T, and a
            // 36-character UUID give 20, then 25, then 33, then 33 + 288 = 321, then 381.
            int nAttrLen = 5 + sTag.Length + 5;
            if (m_S != null) nAttrLen = nAttrLen + (m_S.Length * 8);

            nAttrLen = nAttrLen + 5;
            if (m_T != null) nAttrLen = nAttrLen + (m_T.Length * 8);

            nAttrLen = nAttrLen + 8;
            if (m_UUID != null) nAttrLen = nAttrLen + (m_UUID.Length * 8);

		    nAttrLen = nAttrLen + 48 + 12;

			// Reserves the estimate before appending; child output is not part of this count.
			sbXml._AppendCapacity((uint)nAttrLen);
            sbXml.Append("<");
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's sType differs from this
            // element's own type name; a call with sType equal to that name writes a bare tag.
            if (sType != "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA-CLASS") sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA-CLASS\"");
            // Attribute values go through _AppendXml, while the fixed attribute names and quotes
            // use plain Append.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml._AppendXml(m_S);
                sbXml.Append("\"");
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml._AppendXml(m_T);
                sbXml.Append("\"");
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml._AppendXml(m_UUID);
                sbXml.Append("\"");
            }
                // The start tag always ends with a line break and is never self-closing, even when
                // every child is null.
                sbXml.Append(">\r\n");
// Children are written in this exact order, and each is skipped when null; _FromXml expects the
// same sequence. SHORT-NAME is the one child the reader requires, so output written with a null
// m_SHORT_NAME makes _FromXml throw ExpectedElement when read back.
if(m_SHORT_NAME != null)
					m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written without a type argument, unlike the other
// children.
if(m_SHORT_NAME_FRAGMENTS != null)
					m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
if(m_LONG_NAME != null)
					m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
if(m_DESC != null)
					m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
if(m_CATEGORY != null)
					m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
if(m_ADMIN_DATA != null)
					m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
if(m_INTRODUCTION != null)
					m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
if(m_ANNOTATIONS != null)
					m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
if(m_VARIATION_POINT != null)
					m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
if(m_ACCESS_PERMISSION_REF != null)
					m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA-CLASSACCESS-PERMISSION-REF");
if(m_ACCESS_PERMISSION_VALIDITY != null)
					m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
	// _CloseTag writes the end tag for sTag; the trailing line break comes from ToXml.
	sbXml._CloseTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root element name is passed to the scanner; the using block
        /// disposes the scanner even when parsing throws. The flag saying whether a body followed
        /// the start tag is discarded here.
        /// </summary>
        public static DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS FromXml(string sXml)
        {
            Guard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA-CLASS", false))
            {
                bool bScanEndTag;
                return _FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Read2, Read4 and Read8 read one, two or four UTF-16 code units at once, starting nOffset
        /// characters past iCharPos, and never move iCharPos. These packed reads let a tag name be
        /// compared a few characters at a time against constant integers.
        /// </summary>
        private static unsafe ushort Read2(XmlScanner s, uint nOffset)
        {
            return *(ushort*)((long)s.pMemChars + (long)(s.iCharPos + nOffset) * 2);
        }

        private static unsafe uint Read4(XmlScanner s, uint nOffset)
        {
            return *(uint*)((long)s.pMemChars + (long)(s.iCharPos + nOffset) * 2);
        }

        private static unsafe long Read8(XmlScanner s, uint nOffset)
        {
            return *(long*)((long)s.pMemChars + (long)(s.iCharPos + nOffset) * 2);
        }

        /// <summary>
        /// As the child branches below show for their own types, _FromXml is entered with iCharPos
        /// just past the element name inside the start tag. It returns the filled object and sets
        /// bScanEndTag; when that flag is true, the caller still has to match and consume the
        /// closing tag.
        /// </summary>
        internal unsafe static DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS _FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS e = new DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS();

// These flags reject a repeated S, T or UUID attribute with XpcException, reported at the tag's
// start location.
bool bS = false;
bool bT = false;
bool bUUID = false;
			// Runs once per attribute: after skipping whitespace it tries S, then T, then UUID.
			// Anything else either ends the start tag, which breaks the loop, or is an unknown
			// attribute that _SkipAttr steps over, so attributes may come in any order.
			while(true)
			{

							s._SkipWs();
							s._IsNameC(5);
							// m_sTagInfo names the attribute being tried and is cleared to null
							// after the loop.
							s.m_sTagInfo = "S";
							if (Read4(s, 0) == 3997779) // "S="
							{ 
								// Moves past the two matched characters so that
								// _ScanAttrStringMapped starts at the quoted value.
								s.iCharPos = s.iCharPos + 2;
								if (bS)
									throw new XmlScanException(Error.XpcException, "S", s.iLocTagBegin);
		                        e.m_S = s._ScanAttrStringMapped();
								bS = true;
							}
							else 
							{ 
								s.m_sTagInfo = "T";
								if (Read4(s, 0) == 3997780) // "T="
									{ 
									  s.iCharPos = s.iCharPos + 2;
									  if (bT)
										  throw new XmlScanException(Error.XpcException, "T", s.iLocTagBegin);
		                              e.m_T = s._ScanAttrStringMapped();
								      bT = true;
									} 
									else 
								{ 	s.m_sTagInfo = "UUID";
									// Combines a one-character read, a four-character read from
									// the same position and a read at offset 4, so all five
									// matched characters are covered before iCharPos moves by 5.
									if (Read2(s, 0) == 85 && Read8(s, 0) == 19140611954507861L && Read2(s, 4) == 61) // "UUID="
									{ 
									  s.iCharPos = s.iCharPos + 5;
									  if (bUUID)
										  throw new XmlScanException(Error.XpcException, "UUID", s.iLocTagBegin);
		                              e.m_UUID = s._ScanAttrStringMapped();
								      bUUID = true;
									} 
								else 
								{
									// Ends the loop at the closing bracket (62, as the comment
									// below names it) or at the other two-character form checked
									// here; neither is consumed inside the loop.
									if (Read2(s, 0) == 62 || (Read2(s, 0) == 47 && Read2(s, 1) == 62))
									    break;
									s._SkipAttr();
								}
							}
			}
			}			

			s.m_sTagInfo = null;


			// A plain closing bracket means a body follows; otherwise the result of _ScanTagEndGT
			// decides whether children are read.
			bScanEndTag = true;
		    if (Read2(s, 0) == 62) // '>'
		        s.iCharPos = s.iCharPos + 1;
		    else bScanEndTag = s._ScanTagEndGT();

			
			// When no body follows, only whitespace is skipped, and every field filled from
			// children stays null.
			if(bScanEndTag)
			{

							// Every child follows the same steps: skip whitespace, push the
							// expected name onto pTagNames at the next iTags level, and match the
							// bracket and name. It then delegates to the child type's _FromXml
							// and, if that reports a body, checks and consumes the matching
							// closing tag before popping iTags.
							s._SkipWs();
			                ++s.iTags;
							s.pTagNames[s.iTags] = "SHORT-NAME";
							s._IsNameC(12);
							// SHORT-NAME is the only required child; if it does not start here,
							// ExpectedElement is thrown.
							if(Read2(s, 0) == 60 && Read2(s, 1) == 83 && Read8(s, 1) == 23081287397408851L && Read8(s, 5) == 18296208496590932L && Read4(s, 9) == 4522061 && s._EnsureRemaining(11)) // "SHORT-NAME"
							{
								// Moves 11 characters, the bracket plus the 10-character name, so
								// that IDENTIFIER._FromXml starts at the attributes.
								s.iCharPos = s.iCharPos + 11;
								bool bf_SHORT_NAME;
		                        e.m_SHORT_NAME = IDENTIFIER._FromXml(s, out bf_SHORT_NAME);
								if(bf_SHORT_NAME)
				                {
								    // The closing tag is matched as one Read4 at offset 0 followed
								    // by the name from offset 2, and any mismatch goes to
								    // _UnexpectedTag. iCharPos then moves 12 (2 + 10), and a
								    // following closing bracket is consumed; otherwise whitespace
								    // is scanned.
								    s._IsNameC(13);
		                            if (Read4(s, 0) != 3080252 || Read8(s, 2) != 23081287397408851L || Read8(s, 6) != 18296208496590932L || Read4(s, 10) != 4522061)
			        	                s._UnexpectedTag("SHORT-NAME");
				                    s.iCharPos = s.iCharPos + 12;
						            if (Read2(s, 0) == 62) // '>'
						                s.iCharPos = s.iCharPos + 1;
			                    else s._ScanWs();
								}
							}
							else 
					        {
						        throw new XmlScanException(Error.ExpectedElement, "SHORT-NAME", s.iLocTagBegin);
					        }
				            // Pops the SHORT-NAME entry so that the next child reuses the same
				            // iTags level.
				            --s.iTags;
							s._SkipWs();
			                ++s.iTags;
							s.pTagNames[s.iTags] = "SHORT-NAME-FRAGMENTS";
							s._IsNameC(22);
							// For optional children such as this one, the field stays null when
							// the next element has a different name. The same position is then
							// tried against the next expected name.
							if(Read2(s, 0) == 60 && Read2(s, 1) == 83 && Read8(s, 1) == 23081287397408851L && Read8(s, 5) == 18296208496590932L && Read8(s, 9) == 19703441647796301L && Read8(s, 13) == 21673878153658450L && Read8(s, 17) == 23362783849349189L && s._EnsureRemaining(21)) // "SHORT-NAME-FRAGMENTS"
							{
								// 21 is the bracket plus the 20-character name; the closing-tag
								// step below moves 22.
								s.iCharPos = s.iCharPos + 21;
								bool bf_SHORT_NAME_FRAGMENTS;
		                        e.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSSHORT_NAME_FRAGMENTS._FromXml(s, out bf_SHORT_NAME_FRAGMENTS);
								if(bf_SHORT_NAME_FRAGMENTS)
				                {
								    s._IsNameC(23);
		                            if (Read4(s, 0) != 3080252 || Read8(s, 2) != 23081287397408851L || Read8(s, 6) != 18296208496590932L || Read8(s, 10) != 19703441647796301L || Read8(s, 14) != 21673878153658450L || Read8(s, 18) != 23362783849349189L)
			        	                s._UnexpectedTag("SHORT-NAME-FRAGMENTS");
				                    s.iCharPos = s.iCharPos + 22;
						            if (Read2(s, 0) == 62) // '>'
						                s.iCharPos = s.iCharPos + 1;
			                    else s._ScanWs();
								}
							}
				            --s.iTags;
							s._SkipWs();
			                ++s.iTags;
							s.pTagNames[s.iTags] = "LONG-NAME";
							s._IsNameC(11);
							// Same pattern: 10 characters are consumed for the opening and 11 for
							// the closing tag.
							if(Read2(s, 0) == 60 && Read2(s, 1) == 76 && Read8(s, 1) == 19985058359083084L && Read8(s, 5) == 21673852384706605L && Read2(s, 9) == 69 && s._EnsureRemaining(10)) // "LONG-NAME"
							{
								s.iCharPos = s.iCharPos + 10;
								bool bf_LONG_NAME;
		                        e.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._FromXml(s, out bf_LONG_NAME);
								if(bf_LONG_NAME)
				                {
								    s._IsNameC(12);
		                            if (Read4(s, 0) != 3080252 || Read8(s, 2) != 19985058359083084L || Read8(s, 6) != 21673852384706605L || Read2(s, 10) != 69)
			        	                s._UnexpectedTag("LONG-NAME");
				                    s.iCharPos = s.iCharPos + 11;
						            if (Read2(s, 0) == 62) // '>'
						                s.iCharPos = s.iCharPos + 1;
			                    else s._ScanWs();
								}
							}
				            --s.iTags;
							s._SkipWs();
			                ++s.iTags;
							s.pTagNames[s.iTags] = "DESC";
							s._IsNameC(6);
							if(Read2(s, 0) == 60 && Read2(s, 1) == 68 && Read8(s, 1) == 18859179926421572L && s._EnsureRemaining(5)) // "DESC"
							{
								s.iCharPos = s.iCharPos + 5;
								bool bf_DESC;
		                        e.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._FromXml(s, out bf_DESC);
								if(bf_DESC)
				                {
								    s._IsNameC(7);
		                            if (Read4(s, 0) != 3080252 || Read8(s, 2) != 18859179926421572L)
			        	                s._UnexpectedTag("DESC");
				                    s.iCharPos = s.iCharPos + 6;
						            if (Read2(s, 0) == 62) // '>'
						                s.iCharPos = s.iCharPos + 1;
			                    else s._ScanWs();
								}
							}
				            --s.iTags;
							s._SkipWs();
			                ++s.iTags;
							s.pTagNames[s.iTags] = "CATEGORY";
							s._IsNameC(10);
							// CATEGORY is matched with one bracket read, a single-character read
							// and two four-character reads, then iCharPos moves 9 and, on close,
							// 10.
							if(Read2(s, 0) == 60 && Read2(s, 1) == 67 && Read8(s, 1) == 19422134174548035L && Read8(s, 5) == 25051625119744071L && s._EnsureRemaining(9)) // "CATEGORY"
							{
								s.iCharPos = s.iCharPos + 9;
								bool bf_CATEGORY;
		                        e.m_CATEGORY = CATEGORY_STRING._FromXml(s, out bf_CATEGORY);
								if(bf_CATEGORY)
				                {
								    s._IsNameC(11);
		                            if (Read4(s, 0) != 3080252 || Read8(s, 2) != 19422134174548035L || Read8(s, 6) != 25051625119744071L)
			        	                s._UnexpectedTag("CATEGORY");
				                    s.iCharPos = s.iCharPos + 10;
						            if (Read2(s, 0) == 62) // '>'
						                s.iCharPos = s.iCharPos + 1;
			                    else s._ScanWs();
								}
							}
				            --s.iTags;
							s._SkipWs();
			                ++s.iTags;
							s.pTagNames[s.iTags] = "ADMIN-DATA";
							s._IsNameC(12);
							if(Read2(s, 0) == 60 && Read2(s, 1) == 65 && Read8(s, 1) == 20548004016816193L && Read8(s, 5) == 18296165546917966L && Read4(s, 9) == 4259924 && s._EnsureRemaining(11)) // "ADMIN-DATA"
							{
								s.iCharPos = s.iCharPos + 11;
								bool bf_ADMIN_DATA;
		                        e.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._FromXml(s, out bf_ADMIN_DATA);
								if(bf_ADMIN_DATA)
				                {
								    s._IsNameC(13);
		                            if (Read4(s, 0) != 3080252 || Read8(s, 2) != 20548004016816193L || Read8(s, 6) != 18296165546917966L || Read4(s, 10) != 4259924)
			        	                s._UnexpectedTag("ADMIN-DATA");
				                    s.iCharPos = s.iCharPos + 12;
						            if (Read2(s, 0) == 62) // '>'
						                s.iCharPos = s.iCharPos + 1;
			                    else s._ScanWs();
								}
							}
				            --s.iTags;
							s._SkipWs();
			                ++s.iTags;
							s.pTagNames[s.iTags] = "INTRODUCTION";
							s._IsNameC(14);
							if(Read2(s, 0) == 60 && Read2(s, 1) == 73 && Read8(s, 1) == 23081308872638537L && Read8(s, 5) == 18859188516290639L && Read8(s, 9) == 21955387490631764L && s._EnsureRemaining(13)) // "INTRODUCTION"
							{
								s.iCharPos = s.iCharPos + 13;
								bool bf_INTRODUCTION;
		                        e.m_INTRODUCTION = DOCUMENTATION_BLOCK._FromXml(s, out bf_INTRODUCTION);
								if(bf_INTRODUCTION)
				                {
								    s._IsNameC(15);
		                            if (Read4(s, 0) != 3080252 || Read8(s, 2) != 23081308872638537L || Read8(s, 6) != 18859188516290639L || Read8(s, 10) != 21955387490631764L)
			        	                s._UnexpectedTag("INTRODUCTION");
				                    s.iCharPos = s.iCharPos + 14;
						            if (Read2(s, 0) == 62) // '>'
						                s.iCharPos = s.iCharPos + 1;
			                    else s._ScanWs();
								}
							}
				            --s.iTags;
							s._SkipWs();
			                ++s.iTags;
							s.pTagNames[s.iTags] = "ANNOTATIONS";
							s._IsNameC(13);
							if(Read2(s, 0) == 60 && Read2(s, 1) == 65 && Read8(s, 1) == 22236858172702785L && Read8(s, 5) == 20548034081390676L && Read4(s, 9) == 5111887 && Read2(s, 11) == 83 && s._EnsureRemaining(12)) // "ANNOTATIONS"
							{
								s.iCharPos = s.iCharPos + 12;
								bool bf_ANNOTATIONS;
		                        e.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS._FromXml(s, out bf_ANNOTATIONS);
								if(bf_ANNOTATIONS)
				                {
								    s._IsNameC(14);
		                            if (Read4(s, 0) != 3080252 || Read8(s, 2) != 22236858172702785L || Read8(s, 6) != 20548034081390676L || Read4(s, 10) != 5111887 || Read2(s, 12) != 83)
			        	                s._UnexpectedTag("ANNOTATIONS");
				                    s.iCharPos = s.iCharPos + 13;
						            if (Read2(s, 0) == 62) // '>'
						                s.iCharPos = s.iCharPos + 1;
			                    else s._ScanWs();
								}
							}
				            --s.iTags;
							s._SkipWs();
			                ++s.iTags;
							s.pTagNames[s.iTags] = "VARIATION-POINT";
							s._IsNameC(17);
							// 16 is the bracket plus the 15-character name; the closing step moves
							// 17.
							if(Read2(s, 0) == 60 && Read2(s, 1) == 86 && Read8(s, 1) == 20548025491456086L && Read8(s, 5) == 22236836698259521L && Read8(s, 9) == 22236866760474702L && Read4(s, 13) == 5111881 && Read2(s, 15) == 84 && s._EnsureRemaining(16)) // "VARIATION-POINT"
							{
								s.iCharPos = s.iCharPos + 16;
								bool bf_VARIATION_POINT;
		                        e.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT._FromXml(s, out bf_VARIATION_POINT);
								if(bf_VARIATION_POINT)
				                {
								    s._IsNameC(18);
		                            if (Read4(s, 0) != 3080252 || Read8(s, 2) != 20548025491456086L || Read8(s, 6) != 22236836698259521L || Read8(s, 10) != 22236866760474702L || Read4(s, 14) != 5111881 || Read2(s, 16) != 84)
			        	                s._UnexpectedTag("VARIATION-POINT");
				                    s.iCharPos = s.iCharPos + 17;
						            if (Read2(s, 0) == 62) // '>'
						                s.iCharPos = s.iCharPos + 1;
			                    else s._ScanWs();
								}
							}
				            --s.iTags;
							s._SkipWs();
			                ++s.iTags;
							s.pTagNames[s.iTags] = "ACCESS-PERMISSION-REF";
							s._IsNameC(23);
							// This test and the one for ACCESS-PERMISSION-VALIDITY compare their
							// first 16 name characters against identical constants at offsets 1
							// through 13, so only the later reads tell the two names apart.
							if(Read2(s, 0) == 60 && Read2(s, 1) == 65 && Read8(s, 1) == 19422061160235073L && Read8(s, 5) == 22518191415820371L && Read8(s, 9) == 20548004017733701L && Read8(s, 13) == 22236836698194003L && Read8(s, 17) == 19422125583302734L && Read2(s, 21) == 70 && s._EnsureRemaining(22)) // "ACCESS-PERMISSION-REF"
							{
								s.iCharPos = s.iCharPos + 22;
								bool bf_ACCESS_PERMISSION_REF;
		                        e.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSACCESS_PERMISSION_REF._FromXml(s, out bf_ACCESS_PERMISSION_REF);
								if(bf_ACCESS_PERMISSION_REF)
				                {
								    s._IsNameC(24);
		                            if (Read4(s, 0) != 3080252 || Read8(s, 2) != 19422061160235073L || Read8(s, 6) != 22518191415820371L || Read8(s, 10) != 20548004017733701L || Read8(s, 14) != 22236836698194003L || Read8(s, 18) != 19422125583302734L || Read2(s, 22) != 70)
			        	                s._UnexpectedTag("ACCESS-PERMISSION-REF");
				                    s.iCharPos = s.iCharPos + 23;
						            if (Read2(s, 0) == 62) // '>'
						                s.iCharPos = s.iCharPos + 1;
			                    else s._ScanWs();
								}
							}
				            --s.iTags;
							s._SkipWs();
			                ++s.iTags;
							s.pTagNames[s.iTags] = "ACCESS-PERMISSION-VALIDITY";
							s._IsNameC(28);
							if(Read2(s, 0) == 60 && Read2(s, 1) == 65 && Read8(s, 1) == 19422061160235073L && Read8(s, 5) == 22518191415820371L && Read8(s, 9) == 20548004017733701L && Read8(s, 13) == 22236836698194003L && Read8(s, 17) == 18296242856329294L && Read8(s, 21) == 20547965362438220L && Read4(s, 25) == 5832788 && s._EnsureRemaining(27)) // "ACCESS-PERMISSION-VALIDITY"
							{
								// 27 is the bracket plus 26 name characters; after the closing tag
								// is matched, iCharPos moves 28.
								s.iCharPos = s.iCharPos + 27;
								bool bf_ACCESS_PERMISSION_VALIDITY;
		                        e.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM._FromXml(s, out bf_ACCESS_PERMISSION_VALIDITY);
								if(bf_ACCESS_PERMISSION_VALIDITY)
				                {
								    s._IsNameC(29);
		                            if (Read4(s, 0) != 3080252 || Read8(s, 2) != 19422061160235073L || Read8(s, 6) != 22518191415820371L || Read8(s, 10) != 20548004017733701L || Read8(s, 14) != 22236836698194003L || Read8(s, 18) != 18296242856329294L || Read8(s, 22) != 20547965362438220L || Read4(s, 26) != 5832788)
			        	                s._UnexpectedTag("ACCESS-PERMISSION-VALIDITY");
				                    s.iCharPos = s.iCharPos + 28;
						            if (Read2(s, 0) == 62) // '>'
						                s.iCharPos = s.iCharPos + 1;
			                    else s._ScanWs();
								}
							}
				            // Pops the last child level; the caller then checks this element's own
				            // closing tag when bScanEndTag is true.
				            --s.iTags;
				s._SkipWs();
            }
            else s._SkipWs();
            // Returns the object even when optional children were absent; their fields keep their
            // default values.
            return e;
        }

        /// <summary>
        /// Used by _FromXml before any attribute or child is read; all fields start at their
        /// defaults.
        /// </summary>
        public DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS() {}
    }
}
