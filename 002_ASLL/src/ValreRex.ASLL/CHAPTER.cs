/*
 * Reads and writes one CHAPTER XML element using a hand-written character scanner and a stream
 * writer. Properties hold the attribute values and child objects. VIEW can be checked against a
 * pattern of space-separated tokens when set, and BREAK and KEEP_WITH_PREVIOUS each carry a
 * Specified flag that decides whether the attribute is written. _ToXml writes the attributes and
 * then the children in a fixed order; Functor accepts the attributes in any order but looks for
 * each child only once, in that same order, so the two methods must change together. FromXml wraps
 * a scanner around a string and hands it to Functor, which calls each child type's Functor on the
 * shared scanner position.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CHAPTER;
using System.Xml.Schema;
using System.Text.RegularExpressions;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class CHAPTER : ARIdentifiable
	{
        #region m_xxxVariables
        /// <summary>
        /// Written as the SI attribute; null leaves the attribute out of the output.
        /// </summary>
        protected string m_SI;

		/// <summary>
		/// Space-separated view tokens; null omits the attribute. Parsing stores the value here
		/// directly, so the VIEW setter's pattern check is not applied on read.
		/// </summary>
		protected string m_VIEW;


		/// <summary>
		/// Written only while m_BREAKSpecified is true, so the enum's default value alone never
		/// reaches the output.
		/// </summary>
		protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;

		/// <summary>
		/// Set by the BREAK setter and by parsing; clearing it drops the attribute from output but
		/// keeps m_BREAK.
		/// </summary>
		protected bool m_BREAKSpecified;


		/// <summary>
		/// Same scheme as m_BREAK: emitted only while m_KEEP_WITH_PREVIOUSSpecified is true.
		/// </summary>
		protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;

		protected bool m_KEEP_WITH_PREVIOUSSpecified;


		


		protected string m_HELP_ENTRY;


		protected CHAPTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;


		/// <summary>
		/// Nested content; output writes it only when it is a CHAPTER_NESTED_SEQ, and any other
		/// object is skipped.
		/// </summary>
		protected object m_Choice;


		protected VARIATION_POINT m_VARIATION_POINT;

		#endregion
		#region Properties
		public string SI
		{
			get
			{
				return this.m_SI;
			}
			set
			{
                this.m_SI = value;
			}
		}
         /// <summary>
         /// Same token pattern as VIEWCheck but without the ^ and $ anchors, so it is not the
         /// string VIEWCheck actually tests against.
         /// </summary>
         public string VIEWPattern
        {
            get
            {
                return "(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*";                
            }
        }
		public string VIEW
		{
            get
			{
				return this.m_VIEW;
			}
			set
			{
                // A null value skips validation, so VIEW can always be cleared.
                if (value != null)
                {
                    // Validation runs only when the global XmlSettings.CheckPatternAtSet switch is
                    // on; otherwise any string is stored.
                    if (XmlSettings.CheckPatternAtSet)
                    {
                        if (!this.VIEWCheck(value))
                        {
                            // Throws before the assignment, so a rejected value leaves the
                            // previous VIEW in place.
                            throw new XmlScanException(Error.PatternMismatch, "VIEW");
                        }
                    }
                }
                this.m_VIEW = value;
            }
		}

        public bool VIEWCheck(string s)
        {
            Regex myreg;
            // The whole string must be one or more words of ASCII letters or underscores, each
            // optionally starting with '-', separated by one or more plain spaces. For example "a
            // -b_c" and "x  y" match, while "-", " a", "a-b" and "a\tb" fail. A new Regex is built
            // on every call.
            myreg = new Regex ("^(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*$");
            return myreg.IsMatch(s);
         }    
     
		public CHAPTER_ENUM_BREAK__SIMPLE BREAK
		{
			get
			{
				return this.m_BREAK;
			}
			set
			{
				// Assigning a value also marks it as specified, so the attribute appears in the
				// next output.
				this.m_BREAK = value;
				this.m_BREAKSpecified = true;
			}
		}

		public bool BREAKSpecified
		{
			get
			{
				return this.m_BREAKSpecified;
			}
			// Setting false hides the attribute without resetting BREAK; setting true writes
			// whatever m_BREAK holds, including its default.
			set
			{
				this.m_BREAKSpecified = value;
			}
		}


		public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS
		{
			get
			{
				return this.m_KEEP_WITH_PREVIOUS;
			}
			set
			{
				// As with BREAK, assigning a value turns on the matching Specified flag.
				this.m_KEEP_WITH_PREVIOUS = value;
				this.m_KEEP_WITH_PREVIOUSSpecified = true;
			}
		}

		public bool KEEP_WITH_PREVIOUSSpecified
		{
			get
			{
				return this.m_KEEP_WITH_PREVIOUSSpecified;
			}
			set
			{
				this.m_KEEP_WITH_PREVIOUSSpecified = value;
			}
		}

		public string HELP_ENTRY
		{
			get
			{
				return this.m_HELP_ENTRY;
			}
			set
			{
                this.m_HELP_ENTRY = value;
			}
		}

		public CHAPTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public object Choice
		{
			get
			{
				return this.m_Choice;
			}
			set
			{
				this.m_Choice = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return this.m_VARIATION_POINT;
			}
			set
			{
				this.m_VARIATION_POINT = value;
			}
		}

		#endregion
        
        
        

        #region ToXml
        /// <summary>
        /// Public entry for writing: runs ModuleGuard.Check first, writes the element through
        /// _ToXml, then appends CR LF after it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ModuleGuard.Check();
            _ToXml(sbXml, sTag, sType);
            sbXml.WriteASCII('\r', '\n');
        }


        /// <summary>
        /// Writes the start tag with its attributes, then each non-null child in the order Functor
        /// reads them, then the end tag.
        /// </summary>
        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to the writer: fixed amounts plus the tag length plus 8 per
            // character of each string attribute that is set. With sTag "CHAPTER" and every string
            // attribute null it is 116 + 7 = 123; setting SI to "ab" adds 16, giving 139. Enum
            // attributes and children add only fixed amounts or nothing.
            uint iDataSize = 5 + (uint)sTag.Length + 5 + (this.m_S != null ? (uint)this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? (uint)this.m_T.Length * 8 : 0) + 8 + (this.m_UUID != null ? (uint)this.m_UUID.Length * 8 : 0) + 6 + (this.m_SI != null ? (uint)this.m_SI.Length * 8 : 0) + 8 + (this.m_VIEW != null ? (uint)this.m_VIEW.Length * 8 : 0) + 9 + 8 + 22 + 7 + 14 + (this.m_HELP_ENTRY != null ? (uint)this.m_HELP_ENTRY.Length * 8 : 0) + 7 + 12;
            sbXml.SetCurrentDataSize(iDataSize);
            sbXml.WriteASCII('<');
            sbXml.WriteASCII(sTag);
            // xsi:type is added only when the caller's expected type name differs from "CHAPTER",
            // so a plain CHAPTER slot gets no type annotation.
            if (sType != "CHAPTER")
            {
                sbXml.WriteASCII(" xsi:type=\"CHAPTER\"");

            }

            // String attributes are emitted only when not null; an empty string still writes an
            // empty attribute. Values go through WriteString_XML while attribute names are written
            // as fixed ASCII.
            if (this.m_S != null)
            {
                sbXml.WriteASCII(" S=\"");
                sbXml.WriteString_XML(this.m_S);
                sbXml.WriteASCII('\"');
            }

            if (this.m_T != null)
            {
                sbXml.WriteASCII(" T=\"");
                sbXml.WriteString_XML(this.m_T);
                sbXml.WriteASCII('\"');
            }

            if (this.m_UUID != null)
            {
                sbXml.WriteASCII(" UUID=\"");
                sbXml.WriteString_XML(this.m_UUID);
                sbXml.WriteASCII('\"');
            }

            if (this.m_SI != null)
            {
                sbXml.WriteASCII(" SI=\"");
                sbXml.WriteString_XML(this.m_SI);
                sbXml.WriteASCII('\"');
            }

            if (this.m_VIEW != null)
            {
                sbXml.WriteASCII(" VIEW=\"");
                sbXml.WriteString_XML(this.m_VIEW);
                sbXml.WriteASCII('\"');
            }

            // Enum attributes depend on the Specified flag, not on the value.
            if (this.m_BREAKSpecified)
            {
                sbXml.WriteASCII(" BREAK=\"");
                // Only values 0 and 1 index the literal table; a value of 2 or more writes the
                // attribute with nothing between the quotes.
                if ((int)this.m_BREAK < 2)
                {
                    sbXml.WriteString(EnumTexts.Literals.ChapterBreak[ (int)this.m_BREAK ]);
                }

                sbXml.WriteASCII('\"');
            }

            // Same scheme for KEEP-WITH-PREVIOUS, using its own literal table.
            if (this.m_KEEP_WITH_PREVIOUSSpecified)
            {
                sbXml.WriteASCII(" KEEP-WITH-PREVIOUS=\"");
                if ((int)this.m_KEEP_WITH_PREVIOUS < 2)
                {
                    sbXml.WriteString(EnumTexts.Literals.KeepWithPrevious[ (int)this.m_KEEP_WITH_PREVIOUS ]);
                }

                sbXml.WriteASCII('\"');
            }

            if (this.m_HELP_ENTRY != null)
            {
                sbXml.WriteASCII(" HELP-ENTRY=\"");
                sbXml.WriteString_XML(this.m_HELP_ENTRY);
                sbXml.WriteASCII('\"');
            }

            // The start tag always closes with '>' and a line break, even when no children follow,
            // so this method never writes the self-closing form.
            sbXml.WriteASCII('>','\r','\n');
            // Child order here matches the order Functor looks for them. Functor throws
            // MissingElement when SHORT-NAME is absent, so SHORT_NAME must be set for the output
            // to be read back by FromXml.
            if (this.m_SHORT_NAME != null)
            {
                                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (this.m_SHORT_NAME_FRAGMENTS != null)
            {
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

            // Only a CHAPTER_NESTED_SEQ held in Choice is written, and it is given an empty tag
            // name.
            CHAPTER_NESTED_SEQ s = this.m_Choice as CHAPTER_NESTED_SEQ;
            if (s != null)
            {
                s.ToXml(sbXml, "");
            }

            if (this.m_VARIATION_POINT != null)
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // Closes with the same sTag used for the start tag.
            sbXml.WriteEndTag(sTag);
        }
        #endregion       


        #region _FromXml
        /// <summary>
        /// Parses a string holding one CHAPTER element. The using block disposes the scanner on
        /// return or exception, and the end-tag flag from Functor is discarded.
        /// </summary>
        public static CHAPTER FromXml(string sXml)
        {
            ModuleGuard.Check();
            using (XmlScanner oXs = new XmlScanner(sXml, "CHAPTER", false))
            {
                return Functor(oXs, out _);
            }
        }


        /// <summary>
        /// Compares sText with the characters at pch one at a time and stops at the first
        /// difference. There is no bounds check; callers call SetDataSizeIfNotSet first, with the
        /// compared token's length, plus one when the following character is also inspected.
        /// </summary>
        private static unsafe bool IsAt(char* pch, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (pch[i] != sText[i])
                {
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Reads attributes and then child elements from the scanner's position just after the tag
        /// name, and returns the new CHAPTER. bScanEndTag tells the caller whether content was read
        /// and a closing tag must now be matched.
        /// </summary>
        internal static unsafe CHAPTER Functor(XmlScanner oXs, out bool bScanEndTag)
        {
            CHAPTER oS = new CHAPTER();
            // One flag per attribute, so a repeated attribute throws DuplicateAttribute instead of
            // overwriting the first value.
            bool bSeenS = false;
            bool bSeenT = false;
            bool bSeenUUID = false;
            bool bSeenSI = false;
            bool bSeenVIEW = false;
            bool bSeenBREAK = false;
            bool bSeenKEEP_WITH_PREVIOUS = false;
            bool bSeenHELP_ENTRY = false;
            // Accepts the attributes in any order until '>' or "/>" is reached.
            for (; ; )
            {
                oXs.SkipWhitespaces();
                // 19 is the length of "KEEP-WITH-PREVIOUS=", the longest token tested in this
                // loop.
                oXs.SetDataSizeIfNotSet(19);
                char* pch = oXs.m_pchBuffer + oXs.m_iScanPosition;
                // The scanner is told which attribute is being tried before each test; the name is
                // reset to null once the loop ends.
                oXs.m_sCallStackFunctionName = "S";
                // Each token includes '=', so "S=" does not match the start of "SI=".
                if (IsAt(pch, "S="))
                {
                    // Advances by exactly the token length: 2 here, 5 for "UUID=", 19 for
                    // "KEEP-WITH-PREVIOUS=".
                    oXs.m_iScanPosition += 2;
                    if (bSeenS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", oXs.m_sStream);
                    }

                    oS.m_S = oXs.SpanStringValue();
                    bSeenS = true;
                    continue;
                }

                oXs.m_sCallStackFunctionName = "T";
                if (IsAt(pch, "T="))
                {
                    oXs.m_iScanPosition += 2;
                    if (bSeenT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", oXs.m_sStream);
                    }

                    oS.m_T = oXs.SpanStringValue();
                    bSeenT = true;
                    continue;
                }

                oXs.m_sCallStackFunctionName = "UUID";
                if (IsAt(pch, "UUID="))
                {
                    oXs.m_iScanPosition += 5;
                    if (bSeenUUID)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "UUID", oXs.m_sStream);
                    }

                    oS.m_UUID = oXs.SpanStringValue();
                    bSeenUUID = true;
                    continue;
                }

                oXs.m_sCallStackFunctionName = "SI";
                if (IsAt(pch, "SI="))
                {
                    oXs.m_iScanPosition += 3;
                    if (bSeenSI)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "SI", oXs.m_sStream);
                    }

                    oS.m_SI = oXs.SpanStringValue();
                    bSeenSI = true;
                    continue;
                }

                oXs.m_sCallStackFunctionName = "VIEW";
                if (IsAt(pch, "VIEW="))
                {
                    oXs.m_iScanPosition += 5;
                    if (bSeenVIEW)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "VIEW", oXs.m_sStream);
                    }

                    // Stored straight into the field, bypassing the VIEW setter's pattern check.
                    oS.m_VIEW = oXs.SpanStringValue();
                    bSeenVIEW = true;
                    continue;
                }

                oXs.m_sCallStackFunctionName = "BREAK";
                if (IsAt(pch, "BREAK="))
                {
                    oXs.m_iScanPosition += 6;
                    if (bSeenBREAK)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BREAK", oXs.m_sStream);
                    }

                    // ScanEnumeration uses the same literal table that _ToXml writes from, so enum
                    // indexes and literals stay in step between reading and writing.
                    oS.m_BREAK = (CHAPTER_ENUM_BREAK__SIMPLE) oXs.ScanEnumeration(EnumTexts.Literals.ChapterBreak);
                    oS.m_BREAKSpecified = true;
                    bSeenBREAK = true;
                    continue;
                }

                oXs.m_sCallStackFunctionName = "KEEP-WITH-PREVIOUS";
                if (IsAt(pch, "KEEP-WITH-PREVIOUS="))
                {
                    oXs.m_iScanPosition += 19;
                    if (bSeenKEEP_WITH_PREVIOUS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "KEEP-WITH-PREVIOUS", oXs.m_sStream);
                    }

                    oS.m_KEEP_WITH_PREVIOUS = (KEEP_WITH_PREVIOUS_ENUM__SIMPLE) oXs.ScanEnumeration(EnumTexts.Literals.KeepWithPrevious);
                    oS.m_KEEP_WITH_PREVIOUSSpecified = true;
                    bSeenKEEP_WITH_PREVIOUS = true;
                    continue;
                }

                oXs.m_sCallStackFunctionName = "HELP-ENTRY";
                if (IsAt(pch, "HELP-ENTRY="))
                {
                    oXs.m_iScanPosition += 11;
                    if (bSeenHELP_ENTRY)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "HELP-ENTRY", oXs.m_sStream);
                    }
                    oS.m_HELP_ENTRY = oXs.SpanStringValue();
                    bSeenHELP_ENTRY = true;
                    continue;
                }

                // Only '>' or "/>" ends the attribute list.
                if (pch[0] == '>' || IsAt(pch, "/>"))
                {
                    break;
                }

                // Any other text, including an unrecognised attribute, is handed to ScanVal rather
                // than rejected here.
                oXs.ScanVal();
            }

            oXs.m_sCallStackFunctionName = null;
            bScanEndTag = true;
            // '>' means content follows, so it is consumed and the element is treated as open.
            // Otherwise the input is at "/>", and the result of ScanXmlSimpleEndTag decides
            // whether children are read.
            if (*(oXs.m_pchBuffer + oXs.m_iScanPosition) == '>')
            {
                oXs.m_iScanPosition++;
            }
            else
            {
                bScanEndTag = oXs.ScanXmlSimpleEndTag();
            }

            // Children are read in a fixed order. Each child name is pushed onto m_asTagStack one
            // level deeper while it is parsed and popped afterwards.
            if (bScanEndTag)
            {
                oXs.SkipWhitespaces();
                oXs.m_nTagDepth++;
                oXs.m_asTagStack[oXs.m_nTagDepth] = "SHORT-NAME";
                oXs.SetDataSizeIfNotSet(12);
                // IsTagNameEnd gets 11, the position just after "<SHORT-NAME". Without that test,
                // "<SHORT-NAME-FRAGMENTS" would also pass the IsAt prefix check.
                if (IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "<SHORT-NAME") && oXs.IsTagNameEnd(11))
                {
                    oXs.m_iScanPosition += 11;
                    // The child Functor starts right after the tag name; its out flag says whether
                    // a closing tag must follow.
                    oS.m_SHORT_NAME = (IDENTIFIER)IDENTIFIER.Functor(oXs, out bool oAdd);
                    if (oAdd)
                    {
                        oXs.SetDataSizeIfNotSet(13);
                        // A mismatched closing tag is reported, and the position still advances 12
                        // characters, the length of "</SHORT-NAME".
                        if (!IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "</SHORT-NAME"))
                        {
                            oXs.ReportEndTagMismatch("SHORT-NAME");
                        }

                        oXs.m_iScanPosition += 12;
                        // '>' directly after the name closes the tag; any other character is left
                        // to FinishEndTag.
                        if (*(oXs.m_pchBuffer + oXs.m_iScanPosition) == '>')
                        {
                            oXs.m_iScanPosition++;
                        }
                        else
                        {
                            oXs.FinishEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws; every later child is
                    // optional and is simply skipped when it is not found.
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", oXs.m_sStream);
                }
                // Popping before the next push keeps the depth at the chapter's own level between
                // children.
                oXs.m_nTagDepth--;
                oXs.SkipWhitespaces();
                oXs.m_nTagDepth++;
                oXs.m_asTagStack[oXs.m_nTagDepth] = "SHORT-NAME-FRAGMENTS";
                // 22 is the 21 characters of "<SHORT-NAME-FRAGMENTS" plus the character tested by
                // IsTagNameEnd; 23 below covers the 22-character closing prefix plus the following
                // '>'.
                oXs.SetDataSizeIfNotSet(22);
                if (IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "<SHORT-NAME-FRAGMENTS") && oXs.IsTagNameEnd(21))
                {
                    oXs.m_iScanPosition += 21;
                    oS.m_SHORT_NAME_FRAGMENTS = (CHAPTERSHORT_NAME_FRAGMENTS)CHAPTERSHORT_NAME_FRAGMENTS.Functor(oXs, out bool oAnd);
                    if (oAnd)
                    {
                        oXs.SetDataSizeIfNotSet(23);
                        if (!IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "</SHORT-NAME-FRAGMENTS"))
                        {
                            oXs.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }

                        oXs.m_iScanPosition += 22;
                        if (*(oXs.m_pchBuffer + oXs.m_iScanPosition) == '>')
                        {
                            oXs.m_iScanPosition++;
                        }
                        else
                        {
                            oXs.FinishEndTag();
                        }
                    }
                }
                oXs.m_nTagDepth--;
                oXs.SkipWhitespaces();
                oXs.m_nTagDepth++;
                // LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS follow the
                // same optional pattern. Each is looked for only once, at this point, so a child
                // appearing out of this order is not read into its field.
                oXs.m_asTagStack[oXs.m_nTagDepth] = "LONG-NAME";
                oXs.SetDataSizeIfNotSet(11);
                if (IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "<LONG-NAME") && oXs.IsTagNameEnd(10))
                {
                    oXs.m_iScanPosition += 10;
                    oS.m_LONG_NAME = (MULTILANGUAGE_LONG_NAME)MULTILANGUAGE_LONG_NAME.Functor(oXs, out bool oFor);
                    if (oFor)
                    {
                        oXs.SetDataSizeIfNotSet(12);
                        if (!IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "</LONG-NAME"))
                        {
                            oXs.ReportEndTagMismatch("LONG-NAME");
                        }

                        oXs.m_iScanPosition += 11;
                        if (*(oXs.m_pchBuffer + oXs.m_iScanPosition) == '>')
                        {
                            oXs.m_iScanPosition++;
                        }
                        else
                        {
                            oXs.FinishEndTag();
                        }
                    }
                }
                oXs.m_nTagDepth--;
                oXs.SkipWhitespaces();
                oXs.m_nTagDepth++;
                oXs.m_asTagStack[oXs.m_nTagDepth] = "DESC";
                // 6 is the 5 characters of "<DESC" plus one; 7 covers the 6-character "</DESC"
                // plus '>'.
                oXs.SetDataSizeIfNotSet(6);
                if (IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "<DESC") && oXs.IsTagNameEnd(5))
                {
                    oXs.m_iScanPosition += 5;
                    oS.m_DESC = (MULTI_LANGUAGE_OVERVIEW_PARAGRAPH)MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Functor(oXs, out bool oGet);
                    if (oGet)
                    {
                        oXs.SetDataSizeIfNotSet(7);
                        if (!IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "</DESC"))
                        {
                            oXs.ReportEndTagMismatch("DESC");
                        }

                        oXs.m_iScanPosition += 6;
                        if (*(oXs.m_pchBuffer + oXs.m_iScanPosition) == '>')
                        {
                            oXs.m_iScanPosition++;
                        }
                        else
                        {
                            oXs.FinishEndTag();
                        }
                    }
                }
                oXs.m_nTagDepth--;
                oXs.SkipWhitespaces();
                oXs.m_nTagDepth++;
                oXs.m_asTagStack[oXs.m_nTagDepth] = "CATEGORY";
                oXs.SetDataSizeIfNotSet(10);
                if (IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "<CATEGORY") && oXs.IsTagNameEnd(9))
                {
                    oXs.m_iScanPosition += 9;
                    oS.m_CATEGORY = (CATEGORY_STRING)CATEGORY_STRING.Functor(oXs, out bool oInt);
                    if (oInt)
                    {
                        oXs.SetDataSizeIfNotSet(11);
                        if (!IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "</CATEGORY"))
                        {
                            oXs.ReportEndTagMismatch("CATEGORY");
                        }

                        oXs.m_iScanPosition += 10;
                        if (*(oXs.m_pchBuffer + oXs.m_iScanPosition) == '>')
                        {
                            oXs.m_iScanPosition++;
                        }
                        else
                        {
                            oXs.FinishEndTag();
                        }
                    }
                }
                oXs.m_nTagDepth--;
                oXs.SkipWhitespaces();
                oXs.m_nTagDepth++;
                oXs.m_asTagStack[oXs.m_nTagDepth] = "ADMIN-DATA";
                oXs.SetDataSizeIfNotSet(12);
                if (IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "<ADMIN-DATA") && oXs.IsTagNameEnd(11))
                {
                    oXs.m_iScanPosition += 11;
                    oS.m_ADMIN_DATA = (ADMIN_DATA)ADMIN_DATA.Functor(oXs, out bool oKey);
                    if (oKey)
                    {
                        oXs.SetDataSizeIfNotSet(13);
                        if (!IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "</ADMIN-DATA"))
                        {
                            oXs.ReportEndTagMismatch("ADMIN-DATA");
                        }

                        oXs.m_iScanPosition += 12;
                        if (*(oXs.m_pchBuffer + oXs.m_iScanPosition) == '>')
                        {
                            oXs.m_iScanPosition++;
                        }
                        else
                        {
                            oXs.FinishEndTag();
                        }
                    }
                }
                oXs.m_nTagDepth--;
                oXs.SkipWhitespaces();
                oXs.m_nTagDepth++;
                oXs.m_asTagStack[oXs.m_nTagDepth] = "INTRODUCTION";
                oXs.SetDataSizeIfNotSet(14);
                if (IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "<INTRODUCTION") && oXs.IsTagNameEnd(13))
                {
                    oXs.m_iScanPosition += 13;
                    oS.m_INTRODUCTION = (DOCUMENTATION_BLOCK)DOCUMENTATION_BLOCK.Functor(oXs, out bool oLet);
                    if (oLet)
                    {
                        oXs.SetDataSizeIfNotSet(15);
                        if (!IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "</INTRODUCTION"))
                        {
                            oXs.ReportEndTagMismatch("INTRODUCTION");
                        }

                        oXs.m_iScanPosition += 14;
                        if (*(oXs.m_pchBuffer + oXs.m_iScanPosition) == '>')
                        {
                            oXs.m_iScanPosition++;
                        }
                        else
                        {
                            oXs.FinishEndTag();
                        }
                    }
                }
                oXs.m_nTagDepth--;
                oXs.SkipWhitespaces();
                oXs.m_nTagDepth++;
                oXs.m_asTagStack[oXs.m_nTagDepth] = "ANNOTATIONS";
                oXs.SetDataSizeIfNotSet(13);
                if (IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "<ANNOTATIONS") && oXs.IsTagNameEnd(12))
                {
                    oXs.m_iScanPosition += 12;
                    oS.m_ANNOTATIONS = (ANNOTATIONS)ANNOTATIONS.Functor(oXs, out bool oNew);
                    if (oNew)
                    {
                        oXs.SetDataSizeIfNotSet(14);
                        if (!IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "</ANNOTATIONS"))
                        {
                            oXs.ReportEndTagMismatch("ANNOTATIONS");
                        }

                        oXs.m_iScanPosition += 13;
                        if (*(oXs.m_pchBuffer + oXs.m_iScanPosition) == '>')
                        {
                            oXs.m_iScanPosition++;
                        }
                        else
                        {
                            oXs.FinishEndTag();
                        }
                    }
                }
                oXs.m_nTagDepth--;
                oXs.SkipWhitespaces();
                // The nested sequence gets no tag test or tag-stack push here. Whatever its
                // Functor returns, including null, becomes Choice, and its end-tag flag is
                // ignored.
                object oS1 = null;
                object oChild = CHAPTER_NESTED_SEQ.Functor(oXs, out _);
                if (oChild != null)
                {
                    oS1 = oChild;
                }
                oS.m_Choice = oS1;
                oXs.SkipWhitespaces();
                oXs.m_nTagDepth++;
                oXs.m_asTagStack[oXs.m_nTagDepth] = "VARIATION-POINT";
                oXs.SetDataSizeIfNotSet(17);
                // VARIATION-POINT is the last optional child. After it the caller, guided by
                // bScanEndTag, matches the chapter's own closing tag.
                if (IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "<VARIATION-POINT") && oXs.IsTagNameEnd(16))
                {
                    oXs.m_iScanPosition += 16;
                    oS.m_VARIATION_POINT = (VARIATION_POINT)VARIATION_POINT.Functor(oXs, out bool oIt);
                    if (oIt)
                    {
                        oXs.SetDataSizeIfNotSet(18);
                        if (!IsAt(oXs.m_pchBuffer + oXs.m_iScanPosition, "</VARIATION-POINT"))
                        {
                            oXs.ReportEndTagMismatch("VARIATION-POINT");
                        }

                        oXs.m_iScanPosition += 17;
                        if (*(oXs.m_pchBuffer + oXs.m_iScanPosition) == '>')
                        {
                            oXs.m_iScanPosition++;
                        }
                        else
                        {
                            oXs.FinishEndTag();
                        }
                    }
                }
                oXs.m_nTagDepth--;
                oXs.SkipWhitespaces();
            }
            else
            {
                // When no content is to be read, no children are parsed and the new CHAPTER keeps
                // its defaults, including a null SHORT_NAME.
                oXs.SkipWhitespaces();
            }

            return oS;
        }
        #endregion        
    }
}
