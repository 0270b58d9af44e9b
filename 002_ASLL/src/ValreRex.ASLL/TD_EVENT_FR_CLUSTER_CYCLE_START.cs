/*
 * Holds one event record with six optional child values of its own and converts it to and from XML
 * text. ToXml wraps WriteXml, which writes the start tag with the S, T and UUID attributes and
 * then each non-null child in a fixed order before the end tag. FromXml opens an XmlParser on a
 * string and hands it to ParseXml. ParseXml reads the attributes, then tries each child element in
 * that same order, calling each child type's own ParseXml on the shared scanner. ParseXml only
 * reads children that appear in the order WriteXml emits them, so a new child must go at the same
 * place in both methods.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_FR_CLUSTER_CYCLE_START;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TD_EVENT_FR_CLUSTER_CYCLE_START : ARIdentifiable
    {
        /// <summary>
        /// Leaves every child null; ParseXml starts from this constructor and sets only the fields
        /// whose elements it finds.
        /// </summary>
        public TD_EVENT_FR_CLUSTER_CYCLE_START() {}

        /// <summary>
        /// Each child is kept in a protected field behind a plain property. A null field means
        /// WriteXml leaves the element out, and it stays null when ParseXml finds no such element.
        /// </summary>
        protected TD_EVENT_FR_CLUSTER_CYCLE_STARTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public TD_EVENT_FR_CLUSTER_CYCLE_STARTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
          get { return m_SHORT_NAME_FRAGMENTS; }
          set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT
        {
          get { return m_VARIATION_POINT; }
          set { m_VARIATION_POINT = value; }
        }

        protected TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;
        public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION
        {
          get { return m_OCCURRENCE_EXPRESSION; }
          set { m_OCCURRENCE_EXPRESSION = value; }
        }

        protected TD_EVENT_FR_CLUSTER_CYCLE_STARTECU_INSTANCE_REF m_ECU_INSTANCE_REF;
        public TD_EVENT_FR_CLUSTER_CYCLE_STARTECU_INSTANCE_REF ECU_INSTANCE_REF
        {
          get { return m_ECU_INSTANCE_REF; }
          set { m_ECU_INSTANCE_REF = value; }
        }

        /// <summary>
        /// Held as an INTEGER object rather than an int, so null can mark the element as absent.
        /// </summary>
        protected INTEGER m_CYCLE_REPETITION;
        public INTEGER CYCLE_REPETITION
        {
          get { return m_CYCLE_REPETITION; }
          set { m_CYCLE_REPETITION = value; }
        }

        protected TD_EVENT_FR_CLUSTER_CYCLE_STARTFR_CLUSTER_REF m_FR_CLUSTER_REF;
        public TD_EVENT_FR_CLUSTER_CYCLE_STARTFR_CLUSTER_REF FR_CLUSTER_REF
        {
          get { return m_FR_CLUSTER_REF; }
          set { m_FR_CLUSTER_REF = value; }
        }

        /// <summary>
        /// Writes the complete element and then a carriage return and line feed after its end tag.
        /// The internal WriteXml writes the same element without that trailing line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Verify runs before anything is written, so if it throws, this call has added nothing
            // to sbXml.
            RuntimeCheck.Verify();
            WriteXml(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        /// <summary>
        /// sTag is the element name to write and sType is the type name the caller expects at this
        /// position. Everything else depends on which fields are non-null.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the start tag's size: fixed amounts for punctuation and attribute names,
            // plus 8 units per character of each non-null attribute value. Example: sTag "EVENT"
            // (5), an S of 3 characters, T null and a UUID of 36 characters give
            // 5+5+5+24+5+0+8+288+31+12 = 383. Child elements are not counted; each child's ToXml
            // is later called on the same writer.
            int nExpectedSize = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length*8) + 5 + (m_T == null ? 0 : m_T.Length*8) + 8 + (m_UUID == null ? 0 : m_UUID.Length*8) + 31 + 12;
            
            // The estimate is passed to Ensure as a uint before any character is added.
            sbXml.Ensure((uint)nExpectedSize);
            sbXml.Add('<');
            sbXml.Add(sTag);
            
            // add tag attributes from the passed sType parameter:
            if (sType != "TD-EVENT-FR-CLUSTER-CYCLE-START")
            {
              // The xsi:type attribute is written only when the caller's sType is some other type
              // name than this class's own.
              sbXml.Add(" xsi:type=\"TD-EVENT-FR-CLUSTER-CYCLE-START\"");
            }
            
            // add tag attributes from the baseclass properties:
            if(m_S != null)
            {                        
              // Each attribute is written only when its field is non-null, and its value goes
              // through AddXmlEscaped.
              sbXml.Add(" S=\"");
              sbXml.AddXmlEscaped(m_S);
              sbXml.Add('\"');
            }                    
               
            if(m_T != null)
            {                        
              sbXml.Add(" T=\"");
              sbXml.AddXmlEscaped(m_T);
              sbXml.Add('\"');
            }                    
               
            if(m_UUID != null)
            {                        
              sbXml.Add(" UUID=\"");
              sbXml.AddXmlEscaped(m_UUID);
              sbXml.Add('\"');
            }

			// add all child nodes with non-NULL member variables
			sbXml.Add(">\r\n");

			// Children are written in a fixed sequence that ParseXml relies on when reading the
			// text back. The SHORT-NAME through ANNOTATIONS fields come first, then this class's
			// six fields. Most calls pass both a tag and a type name, while the
			// SHORT-NAME-FRAGMENTS and ANNOTATIONS calls pass only a tag.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_OCCURRENCE_EXPRESSION != null)
			{
				m_OCCURRENCE_EXPRESSION.ToXml(sbXml, "OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION");
			}
			if (m_ECU_INSTANCE_REF != null)
			{
				m_ECU_INSTANCE_REF.ToXml(sbXml, "ECU-INSTANCE-REF", "TD-EVENT-FR-CLUSTER-CYCLE-STARTECU-INSTANCE-REF");
			}
			if (m_CYCLE_REPETITION != null)
			{
				m_CYCLE_REPETITION.ToXml(sbXml, "CYCLE-REPETITION", "INTEGER");
			}
			if (m_FR_CLUSTER_REF != null)
			{
				m_FR_CLUSTER_REF.ToXml(sbXml, "FR-CLUSTER-REF", "TD-EVENT-FR-CLUSTER-CYCLE-STARTFR-CLUSTER-REF");
			}

			// Closes with the same sTag used for the start tag, so the start and end tags always
			// match.
			sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// Parses a string that holds one element into a new object. The using block disposes the
        /// scanner whether ParseXml returns or throws. The out flag is discarded because no
        /// enclosing element needs it here.
        /// </summary>
        public static TD_EVENT_FR_CLUSTER_CYCLE_START FromXml(string sXml)
        {
            RuntimeCheck.Verify();

            // ParseXml begins reading attributes at the scanner's current position, right after
            // construction.
            using(XmlParser scanner=new XmlParser(sXml, "TD-EVENT-FR-CLUSTER-CYCLE-START", false))
            {
              bool bScanEndTag;
              return ParseXml(scanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads one element, starting just after its tag name and stopping before its end tag.
        /// bScanEndTag tells the caller whether a closing tag still has to be matched, and each
        /// child branch below uses its own bSw flag the same way. The buffer is read through raw
        /// pointers that compare two or four UTF-16 characters at once as uint or ulong words. Each
        /// such read is preceded by an Ensure call covering the characters it touches.
        /// </summary>
        internal static unsafe TD_EVENT_FR_CLUSTER_CYCLE_START ParseXml(XmlParser s, out bool bScanEndTag)
        {
		    TD_EVENT_FR_CLUSTER_CYCLE_START oRes = new TD_EVENT_FR_CLUSTER_CYCLE_START();
            
            // handle base class attributes:

			bool bS = false;
			// One flag per known attribute records whether it was already seen. A repeated S, T or
			// UUID throws AttributeDupe instead of overwriting the first value.
			bool bT = false;
			bool bUUID = false;

			// Attributes may come in any order. Each pass of the loop handles exactly one
			// attribute, known or unknown, until the start tag ends.
			while (true)
			{
				s.SkipBlank();
				// Ensure(5) covers the widest read in a pass, the UUID test over five characters.
				// s._cEle holds the name of the attribute being tried and is cleared after the
				// loop.
				s.Ensure(5); s._cEle = "S";
				// One uint read compares two characters. On a match the position moves past both,
				// and ScanAttributeValue reads the value into the field.
				if ((*(uint*)(&s._pBuf[s._nPos])) == 0x003D0053)
				{
                    s._nPos += 2;
					if (bS) throw new XmlScanException(Error.AttributeDupe, "S", s._cTag);
					oRes.m_S = s.ScanAttributeValue();
					bS = true;
				}
				else
				{
					s._cEle = "T";
					if ((*(uint*)(&s._pBuf[s._nPos])) == 0x003D0054)
					{
            s._nPos += 2;
						if (bT) throw new XmlScanException(Error.AttributeDupe, "T", s._cTag);
						oRes.m_T = s.ScanAttributeValue();
						bT = true;
					}
					else
					{
						s._cEle = "UUID";
						// The UUID test checks the first character, then four characters as one
						// ulong, then the fifth character. On a match it advances by 5.
						if (s._pBuf[s._nPos] == 'U' && (*(ulong*)(&s._pBuf[s._nPos])) == 0x0044004900550055u && s._pBuf[s._nPos + 4] == 61)
						{
							s._nPos += 5;
							if (bUUID) throw new XmlScanException(Error.AttributeDupe, "UUID", s._cTag);
							oRes.m_UUID = s.ScanAttributeValue();
							bUUID = true;
						}
						else
						{
							// If no known attribute matches, a '>' or "/>" ends the loop, leaving
							// the position on it. Anything else is passed to ScanAttribute, and
							// its value is not stored on oRes.
							if (s._pBuf[s._nPos] == '>' || (s._pBuf[s._nPos] == '/' && s._pBuf[s._nPos + 1] == '>')) break;
							s.ScanAttribute();
						}
					}
				}
			}
            s._cEle = null;

			// The position is now on '>' or '/'. A '>' means content follows, so the children are
			// read and the caller must match the end tag. Otherwise ScanNonEmpty sets the flag;
			// when it returns false, no child is read and the object holds only its attributes.
			bScanEndTag = true;
			if (s._pBuf[s._nPos] == '>')
			{
				s._nPos += 1;
			}
			else
			{
				bScanEndTag = s.ScanNonEmpty();
			}

			if (bScanEndTag)
			{
				// Every child follows one pattern: skip blanks, push the child's name onto
				// s._ancXMLTree at the next depth, ensure enough characters, test for the start
				// tag, parse the child, check its end tag, then decrement the depth. The name
				// stays on the tree while that child is being read or reported missing.
				s.SkipBlank(); s._ancXMLTree[++s._nTreeDepth] = "SHORT-NAME";
                s.Ensure(12);
                
				// SHORT-NAME is the only required child: if its start tag is not here, an
				// XmlScanException with MissingElement is thrown. The test checks '<' and the
				// first letter, then ten characters in ulong and uint words, and s.Begin(11) must
				// return true. The 11 covers '<' plus the ten-letter name.
				if (s._pBuf[s._nPos] == '<' && s._pBuf[s._nPos + 1] == 'S' && *(ulong*)(&s._pBuf[s._nPos + 1]) == 0x0052004F00480053u && *(ulong*)(&s._pBuf[s._nPos + 5]) == 0x0041004E002D0054u && *(uint*)(&s._pBuf[s._nPos + 9]) == 0x0045004Du && s.Begin(11))
				{
					s._nPos += 11;
                    bool bSw;
                    // The child type parses from the shared scanner. Its bSw result says whether
                    // an end tag is still to be matched, just as bScanEndTag does for this
                    // element.
                    oRes.m_SHORT_NAME = IDENTIFIER.ParseXml(s, out bSw);
					if (bSw)
					{
						s.Ensure(13);
						// The 12 characters at the position are compared with the expected end
						// tag; Ensure(13) also makes room for the character after them. A mismatch
						// throws through ThrowUnexpectedEndTag with the expected name.
						if ((*(uint*)(&s._pBuf[s._nPos + 00]) != 0x002F003C) || (*(ulong*)(&s._pBuf[s._nPos + 2]) != 0x0052004F00480053u) || (*(ulong*)(&s._pBuf[s._nPos + 6]) != 0x0041004E002D0054u) || (*(uint*)(&s._pBuf[s._nPos + 10]) != 0x0045004Du))
						{
							s.ThrowUnexpectedEndTag("SHORT-NAME");
						}
						// After the position moves past the compared characters, a '>' there is
						// consumed directly; otherwise ScanNonEmpty continues from that point.
						s._nPos += 12;
                        if (s._pBuf[s._nPos] == '>')
                        {
                            s._nPos += 1;
                        }
						else
						{
							s.ScanNonEmpty();
						}
					}
				}
				else throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s._cTag);

				// Decrementing before the next push keeps s._nTreeDepth at this element's depth
				// between children.
				s._nTreeDepth--;
				// From here on every child is optional. If its start tag is absent, the field
				// stays null and the same position is tried for the next name. So a child is read
				// only if it appears in this order, and at most once.
				s.SkipBlank(); s._ancXMLTree[++s._nTreeDepth] = "SHORT-NAME-FRAGMENTS";
                s.Ensure(22);
                
				// The first two ulong words tested here are the same constants as in the
				// SHORT-NAME test, so the three later words are what tell this child apart.
				if (s._pBuf[s._nPos] == '<' && s._pBuf[s._nPos + 1] == 'S' && *(ulong*)(&s._pBuf[s._nPos + 1]) == 0x0052004F00480053u && *(ulong*)(&s._pBuf[s._nPos + 5]) == 0x0041004E002D0054u && *(ulong*)(&s._pBuf[s._nPos + 9]) == 0x0046002D0045004Du && *(ulong*)(&s._pBuf[s._nPos + 13]) == 0x004D004700410052u && *(ulong*)(&s._pBuf[s._nPos + 17]) == 0x00530054004E0045u && s.Begin(21))
				{
					s._nPos += 21;
                    bool bSw;
                    oRes.m_SHORT_NAME_FRAGMENTS = TD_EVENT_FR_CLUSTER_CYCLE_STARTSHORT_NAME_FRAGMENTS.ParseXml(s, out bSw);
					if (bSw)
					{
						s.Ensure(23);
						if ((*(uint*)(&s._pBuf[s._nPos + 00]) != 0x002F003C) || (*(ulong*)(&s._pBuf[s._nPos + 2]) != 0x0052004F00480053u) || (*(ulong*)(&s._pBuf[s._nPos + 6]) != 0x0041004E002D0054u) || (*(ulong*)(&s._pBuf[s._nPos + 10]) != 0x0046002D0045004Du) || (*(ulong*)(&s._pBuf[s._nPos + 14]) != 0x004D004700410052u) || (*(ulong*)(&s._pBuf[s._nPos + 18]) != 0x00530054004E0045u))
						{
							s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENTS");
						}
						s._nPos += 22;
                        if (s._pBuf[s._nPos] == '>')
                        {
                            s._nPos += 1;
                        }
						else
						{
							s.ScanNonEmpty();
						}
					}
				}
				s._nTreeDepth--;
				s.SkipBlank(); s._ancXMLTree[++s._nTreeDepth] = "LONG-NAME";
                s.Ensure(11);
                
				// For every child, the start test covers '<' plus the name and passes that count
				// to s.Begin, and the end test covers two characters more. For LONG-NAME, 9
				// letters give Begin(10), an advance of 10 and an end-tag advance of 11.
				if (s._pBuf[s._nPos] == '<' && s._pBuf[s._nPos + 1] == 'L' && *(ulong*)(&s._pBuf[s._nPos + 1]) == 0x0047004E004F004Cu && *(ulong*)(&s._pBuf[s._nPos + 5]) == 0x004D0041004E002Du && s._pBuf[s._nPos + 9] == 'E' && s.Begin(10))
				{
					s._nPos += 10;
                    bool bSw;
                    oRes.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ParseXml(s, out bSw);
					if (bSw)
					{
						s.Ensure(12);
						if ((*(uint*)(&s._pBuf[s._nPos + 00]) != 0x002F003C) || (*(ulong*)(&s._pBuf[s._nPos + 2]) != 0x0047004E004F004Cu) || (*(ulong*)(&s._pBuf[s._nPos + 6]) != 0x004D0041004E002Du) || (s._pBuf[s._nPos + 10] != 'E'))
						{
							s.ThrowUnexpectedEndTag("LONG-NAME");
						}
						s._nPos += 11;
                        if (s._pBuf[s._nPos] == '>')
                        {
                            s._nPos += 1;
                        }
						else
						{
							s.ScanNonEmpty();
						}
					}
				}
				s._nTreeDepth--;
				s.SkipBlank(); s._ancXMLTree[++s._nTreeDepth] = "DESC";
                s.Ensure(6);
                
				// DESC is the shortest name here: one ulong after '<' covers all four letters,
				// with Begin(5), an advance of 5 and an end-tag advance of 6.
				if (s._pBuf[s._nPos] == '<' && s._pBuf[s._nPos + 1] == 'D' && (*(ulong*)(&s._pBuf[s._nPos + 1]) == 0x0043005300450044u) && s.Begin(5))
				{
					s._nPos += 5;
                    bool bSw;
                    oRes.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ParseXml(s, out bSw);
					if (bSw)
					{
						s.Ensure(7);
						if ((*(uint*)(&s._pBuf[s._nPos + 00]) != 0x002F003C) || (*(ulong*)(&s._pBuf[s._nPos + 2]) != 0x0043005300450044u))
						{
							s.ThrowUnexpectedEndTag("DESC");
						}
						s._nPos += 6;
                        if (s._pBuf[s._nPos] == '>')
                        {
                            s._nPos += 1;
                        }
						else
						{
							s.ScanNonEmpty();
						}
					}
				}
				s._nTreeDepth--;
				s.SkipBlank(); s._ancXMLTree[++s._nTreeDepth] = "CATEGORY";
                s.Ensure(10);
                
				if (s._pBuf[s._nPos] == '<' && s._pBuf[s._nPos + 1] == 'C' && *(ulong*)(&s._pBuf[s._nPos + 1]) == 0x0045005400410043u && *(ulong*)(&s._pBuf[s._nPos + 5]) == 0x00590052004F0047u && s.Begin(9))
				{
					s._nPos += 9;
                    bool bSw;
                    oRes.m_CATEGORY = CATEGORY_STRING.ParseXml(s, out bSw);
					if (bSw)
					{
						s.Ensure(11);
						if ((*(uint*)(&s._pBuf[s._nPos + 00]) != 0x002F003C) || (*(ulong*)(&s._pBuf[s._nPos + 2]) != 0x0045005400410043u) || (*(ulong*)(&s._pBuf[s._nPos + 6]) != 0x00590052004F0047u))
						{
							s.ThrowUnexpectedEndTag("CATEGORY");
						}
						s._nPos += 10;
                        if (s._pBuf[s._nPos] == '>')
                        {
                            s._nPos += 1;
                        }
						else
						{
							s.ScanNonEmpty();
						}
					}
				}
				s._nTreeDepth--;
				s.SkipBlank(); s._ancXMLTree[++s._nTreeDepth] = "ADMIN-DATA";
                s.Ensure(12);
                
				if (s._pBuf[s._nPos] == '<' && s._pBuf[s._nPos + 1] == 'A' && *(ulong*)(&s._pBuf[s._nPos + 1]) == 0x0049004D00440041u && *(ulong*)(&s._pBuf[s._nPos + 5]) == 0x00410044002D004Eu && *(uint*)(&s._pBuf[s._nPos + 9]) == 0x00410054u && s.Begin(11))
				{
					s._nPos += 11;
                    bool bSw;
                    oRes.m_ADMIN_DATA = ADMIN_DATA.ParseXml(s, out bSw);
					if (bSw)
					{
						s.Ensure(13);
						if ((*(uint*)(&s._pBuf[s._nPos + 00]) != 0x002F003C) || (*(ulong*)(&s._pBuf[s._nPos + 2]) != 0x0049004D00440041u) || (*(ulong*)(&s._pBuf[s._nPos + 6]) != 0x00410044002D004Eu) || (*(uint*)(&s._pBuf[s._nPos + 10]) != 0x00410054u))
						{
							s.ThrowUnexpectedEndTag("ADMIN-DATA");
						}
						s._nPos += 12;
                        if (s._pBuf[s._nPos] == '>')
                        {
                            s._nPos += 1;
                        }
						else
						{
							s.ScanNonEmpty();
						}
					}
				}
				s._nTreeDepth--;
				s.SkipBlank(); s._ancXMLTree[++s._nTreeDepth] = "INTRODUCTION";
                s.Ensure(14);
                
				if (s._pBuf[s._nPos] == '<' && s._pBuf[s._nPos + 1] == 'I' && *(ulong*)(&s._pBuf[s._nPos + 1]) == 0x00520054004E0049u && *(ulong*)(&s._pBuf[s._nPos + 5]) == 0x004300550044004Fu && *(ulong*)(&s._pBuf[s._nPos + 9]) == 0x004E004F00490054u && s.Begin(13))
				{
					s._nPos += 13;
                    bool bSw;
                    oRes.m_INTRODUCTION = DOCUMENTATION_BLOCK.ParseXml(s, out bSw);
					if (bSw)
					{
						s.Ensure(15);
						if ((*(uint*)(&s._pBuf[s._nPos + 00]) != 0x002F003C) || (*(ulong*)(&s._pBuf[s._nPos + 2]) != 0x00520054004E0049u) || (*(ulong*)(&s._pBuf[s._nPos + 6]) != 0x004300550044004Fu) || (*(ulong*)(&s._pBuf[s._nPos + 10]) != 0x004E004F00490054u))
						{
							s.ThrowUnexpectedEndTag("INTRODUCTION");
						}
						s._nPos += 14;
                        if (s._pBuf[s._nPos] == '>')
                        {
                            s._nPos += 1;
                        }
						else
						{
							s.ScanNonEmpty();
						}
					}
				}
				s._nTreeDepth--;
				s.SkipBlank(); s._ancXMLTree[++s._nTreeDepth] = "ANNOTATIONS";
                s.Ensure(13);
                
				if (s._pBuf[s._nPos] == '<' && s._pBuf[s._nPos + 1] == 'A' && *(ulong*)(&s._pBuf[s._nPos + 1]) == 0x004F004E004E0041u && *(ulong*)(&s._pBuf[s._nPos + 5]) == 0x0049005400410054u && *(uint*)(&s._pBuf[s._nPos + 9]) == 0x004E004Fu && s._pBuf[s._nPos + 11] == 'S' && s.Begin(12))
				{
					s._nPos += 12;
                    bool bSw;
                    oRes.m_ANNOTATIONS = ANNOTATIONS.ParseXml(s, out bSw);
					if (bSw)
					{
						s.Ensure(14);
						if ((*(uint*)(&s._pBuf[s._nPos + 00]) != 0x002F003C) || (*(ulong*)(&s._pBuf[s._nPos + 2]) != 0x004F004E004E0041u) || (*(ulong*)(&s._pBuf[s._nPos + 6]) != 0x0049005400410054u) || (*(uint*)(&s._pBuf[s._nPos + 10]) != 0x004E004Fu) || (s._pBuf[s._nPos + 12] != 'S'))
						{
							s.ThrowUnexpectedEndTag("ANNOTATIONS");
						}
						s._nPos += 13;
                        if (s._pBuf[s._nPos] == '>')
                        {
                            s._nPos += 1;
                        }
						else
						{
							s.ScanNonEmpty();
						}
					}
				}
				s._nTreeDepth--;
				s.SkipBlank(); s._ancXMLTree[++s._nTreeDepth] = "VARIATION-POINT";
                s.Ensure(17);
                
				// This branch and the five after it fill this class's own fields, in the same
				// order WriteXml emits them.
				if (s._pBuf[s._nPos] == '<' && s._pBuf[s._nPos + 1] == 'V' && *(ulong*)(&s._pBuf[s._nPos + 1]) == 0x0049005200410056u && *(ulong*)(&s._pBuf[s._nPos + 5]) == 0x004F004900540041u && *(ulong*)(&s._pBuf[s._nPos + 9]) == 0x004F0050002D004Eu && *(uint*)(&s._pBuf[s._nPos + 13]) == 0x004E0049u && s._pBuf[s._nPos + 15] == 'T' && s.Begin(16))
				{
					s._nPos += 16;
                    bool bSw;
                    oRes.m_VARIATION_POINT = VARIATION_POINT.ParseXml(s, out bSw);
					if (bSw)
					{
						s.Ensure(18);
						if ((*(uint*)(&s._pBuf[s._nPos + 00]) != 0x002F003C) || (*(ulong*)(&s._pBuf[s._nPos + 2]) != 0x0049005200410056u) || (*(ulong*)(&s._pBuf[s._nPos + 6]) != 0x004F004900540041u) || (*(ulong*)(&s._pBuf[s._nPos + 10]) != 0x004F0050002D004Eu) || (*(uint*)(&s._pBuf[s._nPos + 14]) != 0x004E0049u) || (s._pBuf[s._nPos + 16] != 'T'))
                        {
                            s.ThrowUnexpectedEndTag("VARIATION-POINT");
                        }
                        s._nPos += 17;
                        if (s._pBuf[s._nPos] == '>')
                        {
                            s._nPos += 1;
                        }
						else
						{
							s.ScanNonEmpty();
						}
					}
				}
				s._nTreeDepth--;
				s.SkipBlank(); s._ancXMLTree[++s._nTreeDepth] = "OCCURRENCE-EXPRESSION";
                s.Ensure(23);
                
				// OCCURRENCE-EXPRESSION is the longest name here at 21 letters. So the start test
				// needs Ensure(23) and Begin(22), and the end test needs Ensure(24) and an advance
				// of 23.
				if (s._pBuf[s._nPos] == '<' && s._pBuf[s._nPos + 1] == 'O' && *(ulong*)(&s._pBuf[s._nPos + 1]) == 0x005500430043004Fu && *(ulong*)(&s._pBuf[s._nPos + 5]) == 0x004E004500520052u && *(ulong*)(&s._pBuf[s._nPos + 9]) == 0x0045002D00450043u && *(ulong*)(&s._pBuf[s._nPos + 13]) == 0x0045005200500058u && *(ulong*)(&s._pBuf[s._nPos + 17]) == 0x004F004900530053u && s._pBuf[s._nPos + 21] == 'N' && s.Begin(22))
				{
					s._nPos += 22;
                    bool bSw;
                    oRes.m_OCCURRENCE_EXPRESSION = TD_EVENT_OCCURRENCE_EXPRESSION.ParseXml(s, out bSw);
					if (bSw)
					{
						s.Ensure(24);
						if ((*(uint*)(&s._pBuf[s._nPos + 00]) != 0x002F003C) || (*(ulong*)(&s._pBuf[s._nPos + 2]) != 0x005500430043004Fu) || (*(ulong*)(&s._pBuf[s._nPos + 6]) != 0x004E004500520052u) || (*(ulong*)(&s._pBuf[s._nPos + 10]) != 0x0045002D00450043u) || (*(ulong*)(&s._pBuf[s._nPos + 14]) != 0x0045005200500058u) || (*(ulong*)(&s._pBuf[s._nPos + 18]) != 0x004F004900530053u) || (s._pBuf[s._nPos + 22] != 'N'))
                        {
                            s.ThrowUnexpectedEndTag("OCCURRENCE-EXPRESSION");
                        }
                        s._nPos += 23;
                        if (s._pBuf[s._nPos] == '>')
                        {
                            s._nPos += 1;
                        }
						else
						{
							s.ScanNonEmpty();
						}
					}
				}
				s._nTreeDepth--;
				s.SkipBlank(); s._ancXMLTree[++s._nTreeDepth] = "ECU-INSTANCE-REF";
                s.Ensure(18);
                
				if (s._pBuf[s._nPos] == '<' && s._pBuf[s._nPos + 1] == 'E' && *(ulong*)(&s._pBuf[s._nPos + 1]) == 0x002D005500430045u && *(ulong*)(&s._pBuf[s._nPos + 5]) == 0x00540053004E0049u && *(ulong*)(&s._pBuf[s._nPos + 9]) == 0x00450043004E0041u && *(ulong*)(&s._pBuf[s._nPos + 13]) == 0x004600450052002Du && s.Begin(17))
				{
					s._nPos += 17;
                    bool bSw;
                    oRes.m_ECU_INSTANCE_REF = TD_EVENT_FR_CLUSTER_CYCLE_STARTECU_INSTANCE_REF.ParseXml(s, out bSw);
					if (bSw)
					{
						s.Ensure(19);
						if ((*(uint*)(&s._pBuf[s._nPos + 00]) != 0x002F003C) || (*(ulong*)(&s._pBuf[s._nPos + 2]) != 0x002D005500430045u) || (*(ulong*)(&s._pBuf[s._nPos + 6]) != 0x00540053004E0049u) || (*(ulong*)(&s._pBuf[s._nPos + 10]) != 0x00450043004E0041u) || (*(ulong*)(&s._pBuf[s._nPos + 14]) != 0x004600450052002Du))
                        {
                            s.ThrowUnexpectedEndTag("ECU-INSTANCE-REF");
                        }
                        s._nPos += 18;
                        if (s._pBuf[s._nPos] == '>')
                        {
                            s._nPos += 1;
                        }
						else
						{
							s.ScanNonEmpty();
						}
					}
				}
				s._nTreeDepth--;
				s.SkipBlank(); s._ancXMLTree[++s._nTreeDepth] = "CYCLE-REPETITION";
                s.Ensure(18);
                
				if (s._pBuf[s._nPos] == '<' && s._pBuf[s._nPos + 1] == 'C' && *(ulong*)(&s._pBuf[s._nPos + 1]) == 0x004C004300590043u && *(ulong*)(&s._pBuf[s._nPos + 5]) == 0x00450052002D0045u && *(ulong*)(&s._pBuf[s._nPos + 9]) == 0x0049005400450050u && *(ulong*)(&s._pBuf[s._nPos + 13]) == 0x004E004F00490054u && s.Begin(17))
				{
					s._nPos += 17;
                    bool bSw;
                    // INTEGER.ParseXml produces the value; this method only matches the
                    // surrounding tags.
                    oRes.m_CYCLE_REPETITION = INTEGER.ParseXml(s, out bSw);
					if (bSw)
					{
						s.Ensure(19);
						if ((*(uint*)(&s._pBuf[s._nPos + 00]) != 0x002F003C) || (*(ulong*)(&s._pBuf[s._nPos + 2]) != 0x004C004300590043u) || (*(ulong*)(&s._pBuf[s._nPos + 6]) != 0x00450052002D0045u) || (*(ulong*)(&s._pBuf[s._nPos + 10]) != 0x0049005400450050u) || (*(ulong*)(&s._pBuf[s._nPos + 14]) != 0x004E004F00490054u))
						{
							s.ThrowUnexpectedEndTag("CYCLE-REPETITION");
						}
						s._nPos += 18;
                        if (s._pBuf[s._nPos] == '>')
                        {
                            s._nPos += 1;
                        }
						else
						{
							s.ScanNonEmpty();
						}
					}
				}
				s._nTreeDepth--;
				s.SkipBlank(); s._ancXMLTree[++s._nTreeDepth] = "FR-CLUSTER-REF";
                s.Ensure(16);
                
				// FR-CLUSTER-REF is the last child tried; anything after it is not read by this
				// method.
				if (s._pBuf[s._nPos] == '<' && s._pBuf[s._nPos + 1] == 'F' && *(ulong*)(&s._pBuf[s._nPos + 1]) == 0x0043002D00520046u && *(ulong*)(&s._pBuf[s._nPos + 5]) == 0x005400530055004Cu && *(ulong*)(&s._pBuf[s._nPos + 9]) == 0x0052002D00520045u && *(uint*)(&s._pBuf[s._nPos + 13]) == 0x00460045u && s.Begin(15))
				{
					s._nPos += 15;
                    bool bSw;
                    oRes.m_FR_CLUSTER_REF = TD_EVENT_FR_CLUSTER_CYCLE_STARTFR_CLUSTER_REF.ParseXml(s, out bSw);
					if (bSw)
					{
						s.Ensure(17);
						if ((*(uint*)(&s._pBuf[s._nPos + 00]) != 0x002F003C) || (*(ulong*)(&s._pBuf[s._nPos + 2]) != 0x0043002D00520046u) || (*(ulong*)(&s._pBuf[s._nPos + 6]) != 0x005400530055004Cu) || (*(ulong*)(&s._pBuf[s._nPos + 10]) != 0x0052002D00520045u) || (*(uint*)(&s._pBuf[s._nPos + 14]) != 0x00460045u))
                        {
                            s.ThrowUnexpectedEndTag("FR-CLUSTER-REF");
                        }
                        s._nPos += 16;
                        if (s._pBuf[s._nPos] == '>')
                        {
                            s._nPos += 1;
                        }
						else
						{
							s.ScanNonEmpty();
						}
					}
				}
				// After the last child, the depth is restored and blanks are skipped. Whatever
				// follows, including this element's end tag, is left for the caller.
				s._nTreeDepth--;
				s.SkipBlank();
			}
			else
			{
				// With no content, blanks are skipped and the object is returned with its
				// attributes set and every child null.
				s.SkipBlank();
			}
			// oRes is returned only after every child step; any earlier failure throws, so the
			// caller gets no partly parsed object.
			return oRes;
        }

    }
}
