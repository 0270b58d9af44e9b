/*
 * Writes and reads one XML element whose content is a single choice among twelve
 * value-specification kinds, held in one ARObjectBase field. ToXml wraps ToXmlElement, which
 * writes the caller-given tag and passes the content to whichever candidate type the stored object
 * casts to. The public string FromXml opens a scanner rooted at COMPARE-VALUE and hands it to the
 * internal overload. That overload tries each candidate start tag in a fixed alphabetical order,
 * lets the matching type parse its own content, checks its end tag and stores the result. The
 * Choice field is the only state both directions share; a null choice is written as an empty
 * element and is what reading yields when no known child is found.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENV_DATA_CONDITIONCOMPARE_VALUE;
using Helper = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary> This class creates an ARObject DIAGNOSTIC_ENV_DATA_CONDITIONCOMPARE_VALUE
	/// 
	/// </summary>
	public class DIAGNOSTIC_ENV_DATA_CONDITIONCOMPARE_VALUE
	{
		/// <summary> Model element: Choice
		/// choice
		/// 
		/// Object types allowed:
		///	- APPLICATION_VALUE_SPECIFICATION
		///	- COMPOSITE_RULE_BASED_VALUE_SPECIFICATION
		///	- RECORD_VALUE_SPECIFICATION
		///	- TEXT_VALUE_SPECIFICATION
		///	- ARRAY_VALUE_SPECIFICATION
		///	- NUMERICAL_RULE_BASED_VALUE_SPECIFICATION
		///	- REFERENCE_VALUE_SPECIFICATION
		///	- APPLICATION_RULE_BASED_VALUE_SPECIFICATION
		///	- CONSTANT_REFERENCE
		///	- NUMERICAL_VALUE_SPECIFICATION
		///	- APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION
		///	- NOT_AVAILABLE_VALUE_SPECIFICATION								
		/// </summary>
		protected ARObjectBase m_Choice;
        
		/// <summary>
		/// Stores any ARObjectBase without checks; on writing, only objects that cast to one of the
		/// twelve listed types produce content, and anything else leaves the element empty.
		/// </summary>
		public ARObjectBase Choice
		{
			
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
			
		}
		
		/// <summary>
		/// Guard.Check runs before anything is written. After the element, which already ends in CR
		/// LF, one more CR LF is appended.
		/// </summary>
		public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
            Guard.Check();
			ToXmlElement(sbXml, sTag);
            sbXml.Append("\r\n");
		}
		    
		/// <summary>
		/// Writes the opening tag on its own line, then at most the one child that m_Choice casts
		/// to, then the closing tag. No attributes are written, and the caller chooses the outer
		/// tag name.
		/// </summary>
		internal void ToXmlElement(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// The value passed is the tag length plus five; for a tag such as COMPARE-VALUE (13
			// characters) it is 18, while the opening tag with its line break below takes 13 + 4 =
			// 17 characters.
			int iLength = 5 + sTag.Length;
			sbXml.Capacity((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append((char)'>', (char)'\r', (char)'\n');
            // Each 'as' test yields null unless m_Choice is of that type, so a null m_Choice skips
            // every branch and the element comes out as an open tag line directly followed by its
            // close tag line.
            APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION item;
            item = m_Choice as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
			if (item != null)
			{
				// The child is given the same hyphenated name for both tag arguments; the names
				// mirror the type names with hyphens in place of underscores.
				item.ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
			}
            APPLICATION_RULE_BASED_VALUE_SPECIFICATION item0;
            item0 = m_Choice as APPLICATION_RULE_BASED_VALUE_SPECIFICATION;
			if (item0 != null)
			{
				item0.ToXml(sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
			}
            // Checks run in the same alphabetical order that FromXml uses for reading.
            APPLICATION_VALUE_SPECIFICATION item1;
            item1 = m_Choice as APPLICATION_VALUE_SPECIFICATION;
			if (item1 != null)
			{
				item1.ToXml(sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION");
			}
            ARRAY_VALUE_SPECIFICATION item2;
            item2 = m_Choice as ARRAY_VALUE_SPECIFICATION;
			if (item2 != null)
			{
				item2.ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION");
			}
            COMPOSITE_RULE_BASED_VALUE_SPECIFICATION item3;
            item3 = m_Choice as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION;
			if (item3 != null)
			{
				item3.ToXml(sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
			}
            // CONSTANT_REFERENCE is the only candidate whose element name does not end in
            // VALUE-SPECIFICATION.
            CONSTANT_REFERENCE item4;
            item4 = m_Choice as CONSTANT_REFERENCE;
			if (item4 != null)
			{
				item4.ToXml(sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE");
			}
            NOT_AVAILABLE_VALUE_SPECIFICATION item5;
            item5 = m_Choice as NOT_AVAILABLE_VALUE_SPECIFICATION;
			if (item5 != null)
			{
				item5.ToXml(sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION");
			}
            NUMERICAL_RULE_BASED_VALUE_SPECIFICATION item6;
            item6 = m_Choice as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION;
			if (item6 != null)
			{
				item6.ToXml(sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
			}
            NUMERICAL_VALUE_SPECIFICATION item7;
            item7 = m_Choice as NUMERICAL_VALUE_SPECIFICATION;
			if (item7 != null)
			{
				item7.ToXml(sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION");
			}
            RECORD_VALUE_SPECIFICATION item8;
            item8 = m_Choice as RECORD_VALUE_SPECIFICATION;
			if (item8 != null)
			{
				item8.ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION");
			}
            REFERENCE_VALUE_SPECIFICATION item9;
            item9 = m_Choice as REFERENCE_VALUE_SPECIFICATION;
			if (item9 != null)
			{
				item9.ToXml(sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION");
			}
            // Last candidate; if none of the twelve casts succeeded, nothing has been written
            // between the tags.
            TEXT_VALUE_SPECIFICATION item10;
            item10 = m_Choice as TEXT_VALUE_SPECIFICATION;
			if (item10 != null)
			{
				item10.ToXml(sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION");
			}
			// Closing tag plus CR LF; ToXml appends a further line break after this.
			sbXml.Append("</", sTag, ">\r\n");
		}
		
		/// <summary> FromXml methods</summary>
		public static DIAGNOSTIC_ENV_DATA_CONDITIONCOMPARE_VALUE FromXml(string sXml)
		{
            // The scanner is created with COMPARE-VALUE as the expected root name, so callers must
            // pass XML rooted at that element.
            Guard.Check();
			// The using block disposes the scanner once parsing returns or throws.
			using (global::Native.XmlStreamScanner engine = new global::Native.XmlStreamScanner(sXml, "COMPARE-VALUE", false))
			{
				bool bDummy;
				// Whether an end tag was scanned is ignored here; only the parsed object is
				// returned.
				return FromXml(engine, out bDummy);
			}
		}
		
		/// <summary>
		/// Called with the scanner positioned just after the element name. On return, bScanEndTag
		/// tells the caller whether it must still consume this element's end tag, as this method
		/// does for its own children.
		/// </summary>
		internal static DIAGNOSTIC_ENV_DATA_CONDITIONCOMPARE_VALUE FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
            DIAGNOSTIC_ENV_DATA_CONDITIONCOMPARE_VALUE that = new DIAGNOSTIC_ENV_DATA_CONDITIONCOMPARE_VALUE();
			// Assumes an end tag follows unless attribute scanning says otherwise.
			bScanEndTag = true;
            
            // A '>' right after the name means there are no attributes, so the scanner steps over
            // it directly.
            if (s.CharAt(s.iScan) == '>')
            {
                ++s.iScan; // fast exit
            }
            else
            {
                // ScanAttributes reports whether the element has content and an end tag still to
                // come.
                bScanEndTag = s.ScanAttributes();
            }
			if (bScanEndTag)
			{
				// When there is no content to scan, only CatchUp runs and the returned object
				// keeps a null Choice.
				s.CatchUp();
                // Holds the one parsed alternative; staying null through all twelve checks means
                // no known child was present.
                ARObjectBase newVar = null;
				// Each candidate pushes its name onto aScanElement at a new nest level and pops it
				// afterwards. The number given to expecting is the name length plus two, here 41 +
				// 2 = 43.
				s.iNestLevel++; s.aScanElement[s.iNestLevel] =    "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";    s.expecting(43);
				// A candidate matches only if '<' is followed by exactly its name; Peek is then
				// called at the offset just past the name.
				if (s.CharAt(s.iScan) == '<' && s.MemCmp(s.iScan + 1, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", 41) && s.Peek(1 + 41))
				{
					// Moves past '<' and the name, leaving the scanner where the child's own
					// FromXml expects to start.
					s.iScan += 1 + 41;
					// Throws when a second alternative follows one already read in check order,
					// for example an ARRAY-VALUE-SPECIFICATION followed by a
					// TEXT-VALUE-SPECIFICATION.
					if (newVar != null)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_CHOICE, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", s.sFile);
					}
					bool bScanEndTag0;
					newVar = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.FromXml(s, out bScanEndTag0);
					// The child reports whether its end tag still has to be consumed here.
					if (bScanEndTag0)
					{
						// For the end tag the number is the name length plus three (41 + 3 = 44),
						// one more than for the start tag because of the slash.
						s.expecting(44);
						// Compares '</' plus the name, 41 + 2 = 43 characters, and reports an
						// invalid end tag on mismatch.
						if (!s.MemCmp(s.iScan + 0, "</APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", 43))
						{
							s.InvalidEndTag("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
						}
						s.iScan += 43;
						// A '>' directly after the name closes the tag; otherwise SkipTagRemainder
						// handles whatever precedes the '>'.
						if (s.CharAt(s.iScan) == '>')
						{
							++s.iScan;
						}
						else
						{
							s.SkipTagRemainder();
						}
					}
				}
				// Pops this candidate's name so the next candidate is pushed at the same nest
				// level.
				s.iNestLevel--;
				// Same pattern with a 42-character name: start check 44, end check 45, end tag
				// length 44.
				s.iNestLevel++; s.aScanElement[s.iNestLevel] =    "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";    s.expecting(44);
				if (s.CharAt(s.iScan) == '<' && s.MemCmp(s.iScan + 1, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", 42) && s.Peek(1 + 42))
				{
					s.iScan += 1 + 42;
					if (newVar != null)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_CHOICE, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", s.sFile);
					}
					bool bScanEndTag0;
					newVar = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.FromXml(s, out bScanEndTag0);
					if (bScanEndTag0)
					{
						s.expecting(45);
						if (!s.MemCmp(s.iScan + 0, "</APPLICATION-RULE-BASED-VALUE-SPECIFICATION", 44))
						{
							s.InvalidEndTag("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
						}
						s.iScan += 44;
						if (s.CharAt(s.iScan) == '>')
						{
							++s.iScan;
						}
						else
						{
							s.SkipTagRemainder();
						}
					}
				}
				s.iNestLevel--;
				// APPLICATION-VALUE-SPECIFICATION has 31 characters, giving 33 for the start check
				// and 34 for the end check.
				s.iNestLevel++; s.aScanElement[s.iNestLevel] =    "APPLICATION-VALUE-SPECIFICATION";    s.expecting(33);
				if (s.CharAt(s.iScan) == '<' && s.MemCmp(s.iScan + 1, "APPLICATION-VALUE-SPECIFICATION", 31) && s.Peek(1 + 31))
				{
					s.iScan += 1 + 31;
					if (newVar != null)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_CHOICE, "APPLICATION-VALUE-SPECIFICATION", s.sFile);
					}
					bool bScanEndTag0;
					newVar = APPLICATION_VALUE_SPECIFICATION.FromXml(s, out bScanEndTag0);
					if (bScanEndTag0)
					{
						s.expecting(34);
						if (!s.MemCmp(s.iScan + 0, "</APPLICATION-VALUE-SPECIFICATION", 33))
						{
							s.InvalidEndTag("APPLICATION-VALUE-SPECIFICATION");
						}
						s.iScan += 33;
						if (s.CharAt(s.iScan) == '>')
						{
							++s.iScan;
						}
						else
						{
							s.SkipTagRemainder();
						}
					}
				}
				s.iNestLevel--;
				// ARRAY-VALUE-SPECIFICATION has 25 characters; the end tag comparison covers 27.
				s.iNestLevel++; s.aScanElement[s.iNestLevel] =    "ARRAY-VALUE-SPECIFICATION";    s.expecting(27);
				if (s.CharAt(s.iScan) == '<' && s.MemCmp(s.iScan + 1, "ARRAY-VALUE-SPECIFICATION", 25) && s.Peek(1 + 25))
				{
					s.iScan += 1 + 25;
					if (newVar != null)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_CHOICE, "ARRAY-VALUE-SPECIFICATION", s.sFile);
					}
					bool bScanEndTag0;
					newVar = ARRAY_VALUE_SPECIFICATION.FromXml(s, out bScanEndTag0);
					if (bScanEndTag0)
					{
						s.expecting(28);
						if (!s.MemCmp(s.iScan + 0, "</ARRAY-VALUE-SPECIFICATION", 27))
						{
							s.InvalidEndTag("ARRAY-VALUE-SPECIFICATION");
						}
						s.iScan += 27;
						if (s.CharAt(s.iScan) == '>')
						{
							++s.iScan;
						}
						else
						{
							s.SkipTagRemainder();
						}
					}
				}
				s.iNestLevel--;
				// 40-character name, so the start check uses 42 and the end tag comparison covers
				// 42.
				s.iNestLevel++; s.aScanElement[s.iNestLevel] =    "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";    s.expecting(42);
				if (s.CharAt(s.iScan) == '<' && s.MemCmp(s.iScan + 1, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", 40) && s.Peek(1 + 40))
				{
					s.iScan += 1 + 40;
					if (newVar != null)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_CHOICE, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", s.sFile);
					}
					bool bScanEndTag0;
					newVar = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.FromXml(s, out bScanEndTag0);
					if (bScanEndTag0)
					{
						s.expecting(43);
						if (!s.MemCmp(s.iScan + 0, "</COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", 42))
						{
							s.InvalidEndTag("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
						}
						s.iScan += 42;
						if (s.CharAt(s.iScan) == '>')
						{
							++s.iScan;
						}
						else
						{
							s.SkipTagRemainder();
						}
					}
				}
				s.iNestLevel--;
				// CONSTANT-REFERENCE has 18 characters: start check 20, end check 21, end tag
				// length 20.
				s.iNestLevel++; s.aScanElement[s.iNestLevel] =    "CONSTANT-REFERENCE";    s.expecting(20);
				if (s.CharAt(s.iScan) == '<' && s.MemCmp(s.iScan + 1, "CONSTANT-REFERENCE", 18) && s.Peek(1 + 18))
				{
					s.iScan += 1 + 18;
					if (newVar != null)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_CHOICE, "CONSTANT-REFERENCE", s.sFile);
					}
					bool bScanEndTag0;
					newVar = CONSTANT_REFERENCE.FromXml(s, out bScanEndTag0);
					if (bScanEndTag0)
					{
						s.expecting(21);
						if (!s.MemCmp(s.iScan + 0, "</CONSTANT-REFERENCE", 20))
						{
							s.InvalidEndTag("CONSTANT-REFERENCE");
						}
						s.iScan += 20;
						if (s.CharAt(s.iScan) == '>')
						{
							++s.iScan;
						}
						else
						{
							s.SkipTagRemainder();
						}
					}
				}
				s.iNestLevel--;
				// NOT-AVAILABLE-VALUE-SPECIFICATION has 33 characters: start check 35, end tag
				// length 35.
				s.iNestLevel++; s.aScanElement[s.iNestLevel] =    "NOT-AVAILABLE-VALUE-SPECIFICATION";    s.expecting(35);
				if (s.CharAt(s.iScan) == '<' && s.MemCmp(s.iScan + 1, "NOT-AVAILABLE-VALUE-SPECIFICATION", 33) && s.Peek(1 + 33))
				{
					s.iScan += 1 + 33;
					if (newVar != null)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_CHOICE, "NOT-AVAILABLE-VALUE-SPECIFICATION", s.sFile);
					}
					bool bScanEndTag0;
					newVar = NOT_AVAILABLE_VALUE_SPECIFICATION.FromXml(s, out bScanEndTag0);
					if (bScanEndTag0)
					{
						s.expecting(36);
						if (!s.MemCmp(s.iScan + 0, "</NOT-AVAILABLE-VALUE-SPECIFICATION", 35))
						{
							s.InvalidEndTag("NOT-AVAILABLE-VALUE-SPECIFICATION");
						}
						s.iScan += 35;
						if (s.CharAt(s.iScan) == '>')
						{
							++s.iScan;
						}
						else
						{
							s.SkipTagRemainder();
						}
					}
				}
				s.iNestLevel--;
				// Same lengths as the composite rule-based candidate (40 characters), so the
				// numbers 42, 43 and 42 repeat.
				s.iNestLevel++; s.aScanElement[s.iNestLevel] =    "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";    s.expecting(42);
				if (s.CharAt(s.iScan) == '<' && s.MemCmp(s.iScan + 1, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", 40) && s.Peek(1 + 40))
				{
					s.iScan += 1 + 40;
					if (newVar != null)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_CHOICE, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", s.sFile);
					}
					bool bScanEndTag0;
					newVar = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.FromXml(s, out bScanEndTag0);
					if (bScanEndTag0)
					{
						s.expecting(43);
						if (!s.MemCmp(s.iScan + 0, "</NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", 42))
						{
							s.InvalidEndTag("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
						}
						s.iScan += 42;
						if (s.CharAt(s.iScan) == '>')
						{
							++s.iScan;
						}
						else
						{
							s.SkipTagRemainder();
						}
					}
				}
				s.iNestLevel--;
				// NUMERICAL-VALUE-SPECIFICATION has 29 characters; start check 31, end tag length
				// 31.
				s.iNestLevel++; s.aScanElement[s.iNestLevel] =    "NUMERICAL-VALUE-SPECIFICATION";    s.expecting(31);
				if (s.CharAt(s.iScan) == '<' && s.MemCmp(s.iScan + 1, "NUMERICAL-VALUE-SPECIFICATION", 29) && s.Peek(1 + 29))
				{
					s.iScan += 1 + 29;
					if (newVar != null)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_CHOICE, "NUMERICAL-VALUE-SPECIFICATION", s.sFile);
					}
					bool bScanEndTag0;
					newVar = NUMERICAL_VALUE_SPECIFICATION.FromXml(s, out bScanEndTag0);
					if (bScanEndTag0)
					{
						s.expecting(32);
						if (!s.MemCmp(s.iScan + 0, "</NUMERICAL-VALUE-SPECIFICATION", 31))
						{
							s.InvalidEndTag("NUMERICAL-VALUE-SPECIFICATION");
						}
						s.iScan += 31;
						if (s.CharAt(s.iScan) == '>')
						{
							++s.iScan;
						}
						else
						{
							s.SkipTagRemainder();
						}
					}
				}
				s.iNestLevel--;
				// RECORD-VALUE-SPECIFICATION has 26 characters; start check 28, end tag length 28.
				s.iNestLevel++; s.aScanElement[s.iNestLevel] =    "RECORD-VALUE-SPECIFICATION";    s.expecting(28);
				if (s.CharAt(s.iScan) == '<' && s.MemCmp(s.iScan + 1, "RECORD-VALUE-SPECIFICATION", 26) && s.Peek(1 + 26))
				{
					s.iScan += 1 + 26;
					if (newVar != null)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_CHOICE, "RECORD-VALUE-SPECIFICATION", s.sFile);
					}
					bool bScanEndTag0;
					newVar = RECORD_VALUE_SPECIFICATION.FromXml(s, out bScanEndTag0);
					if (bScanEndTag0)
					{
						s.expecting(29);
						if (!s.MemCmp(s.iScan + 0, "</RECORD-VALUE-SPECIFICATION", 28))
						{
							s.InvalidEndTag("RECORD-VALUE-SPECIFICATION");
						}
						s.iScan += 28;
						if (s.CharAt(s.iScan) == '>')
						{
							++s.iScan;
						}
						else
						{
							s.SkipTagRemainder();
						}
					}
				}
				s.iNestLevel--;
				// REFERENCE-VALUE-SPECIFICATION has 29 characters, the same numbers as the
				// numerical value candidate.
				s.iNestLevel++; s.aScanElement[s.iNestLevel] =    "REFERENCE-VALUE-SPECIFICATION";    s.expecting(31);
				if (s.CharAt(s.iScan) == '<' && s.MemCmp(s.iScan + 1, "REFERENCE-VALUE-SPECIFICATION", 29) && s.Peek(1 + 29))
				{
					s.iScan += 1 + 29;
					if (newVar != null)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_CHOICE, "REFERENCE-VALUE-SPECIFICATION", s.sFile);
					}
					bool bScanEndTag0;
					newVar = REFERENCE_VALUE_SPECIFICATION.FromXml(s, out bScanEndTag0);
					if (bScanEndTag0)
					{
						s.expecting(32);
						if (!s.MemCmp(s.iScan + 0, "</REFERENCE-VALUE-SPECIFICATION", 31))
						{
							s.InvalidEndTag("REFERENCE-VALUE-SPECIFICATION");
						}
						s.iScan += 31;
						if (s.CharAt(s.iScan) == '>')
						{
							++s.iScan;
						}
						else
						{
							s.SkipTagRemainder();
						}
					}
				}
				s.iNestLevel--;
				// TEXT-VALUE-SPECIFICATION has 24 characters; start check 26, end tag length 26.
				// This is the last candidate in the order.
				s.iNestLevel++; s.aScanElement[s.iNestLevel] =    "TEXT-VALUE-SPECIFICATION";    s.expecting(26);
				if (s.CharAt(s.iScan) == '<' && s.MemCmp(s.iScan + 1, "TEXT-VALUE-SPECIFICATION", 24) && s.Peek(1 + 24))
				{
					s.iScan += 1 + 24;
					if (newVar != null)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_CHOICE, "TEXT-VALUE-SPECIFICATION", s.sFile);
					}
					bool bScanEndTag0;
					newVar = TEXT_VALUE_SPECIFICATION.FromXml(s, out bScanEndTag0);
					if (bScanEndTag0)
					{
						s.expecting(27);
						if (!s.MemCmp(s.iScan + 0, "</TEXT-VALUE-SPECIFICATION", 26))
						{
							s.InvalidEndTag("TEXT-VALUE-SPECIFICATION");
						}
						s.iScan += 26;
						if (s.CharAt(s.iScan) == '>')
						{
							++s.iScan;
						}
						else
						{
							s.SkipTagRemainder();
						}
					}
				}
				s.iNestLevel--;
				// Stores the single alternative found, or null when none of the twelve names
				// appeared.
				that.m_Choice = newVar;
				// CatchUp runs after the children, leaving this element's end tag for the caller
				// to check when bScanEndTag is true.
				s.CatchUp();
			}
			else
			{
				s.CatchUp();
            }
            // Always returns a new object, even when it has no content, so callers never receive
            // null from this method.
            return that;
		}
	}
}
