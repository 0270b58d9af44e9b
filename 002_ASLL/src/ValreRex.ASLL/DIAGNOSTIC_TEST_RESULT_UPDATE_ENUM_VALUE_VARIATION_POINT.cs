/*
 * Converts one XML element of type DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM-VALUE-VARIATION-POINT to an
 * object and back. The element has eight attributes (S, T, BINDING-TIME, BLUEPRINT-VALUE, SD,
 * SHORT-LABEL, BASE, ENUM-TABLE) and mixed content, which is kept in document order in Choice.
 * ToXml calls ToXml1, which reserves buffer space, writes each attribute that is set, writes each
 * content item and then the end tag. FromXml opens a scanner and calls FromXml1, which reads the
 * attributes by comparing raw characters and then reads content items until none matches. The
 * property setters check values against regexes when pattern checking is on, but the parser writes
 * the fields directly, so parsed values skip that check.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT;
namespace ValreRex.ASLL {
    public partial class DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT : ARObjectBase {
        protected BINDING_TIME_ENUM__SIMPLE m_BINDING_TIME;
	/// <summary>
	/// Records whether BINDING-TIME has a value: ToXml1 writes the attribute only when this is
	/// true, and the BINDING_TIME setter and the parser both set it.
	/// </summary>
	protected bool m_BINDING_TIMESpecified;
        protected string m_BLUEPRINT_VALUE;
        protected string m_SD;
        protected string m_SHORT_LABEL;
        protected string m_BASE;
        protected string m_ENUM_TABLE;
        /// <summary>
        /// Holds the element's content items in document order, each a SYSC_STRING_REF, a SYSC_REF
        /// or an XString; it stays null when the content is empty.
        /// </summary>
        protected System.Collections.Generic.List<object> m_Choice;

        public BINDING_TIME_ENUM__SIMPLE BINDING_TIME {
            get { return m_BINDING_TIME; }
            // Assigning any value, including the enum's default, marks the attribute as set so
            // that it is serialized.
            set { m_BINDING_TIME = value; m_BINDING_TIMESpecified = true; }
        }
        public bool BINDING_TIMESpecified {
            get { return m_BINDING_TIMESpecified; }
            // Setting this to false after assigning BINDING_TIME suppresses the attribute on
            // output but keeps the stored value.
            set { m_BINDING_TIMESpecified = value; }
        }

        public string BLUEPRINT_VALUE {
            get { return m_BLUEPRINT_VALUE; }
            set { m_BLUEPRINT_VALUE = value; }
        }

        public string SD {
            get { return m_SD; }
            set { m_SD = value; }
        }

	/// <summary>
	/// Returns the regex without the ^ and $ anchors that SHORT_LABELCheck adds, so it can be used
	/// as a pattern facet.
	/// </summary>
	public string SHORT_LABELPattern {
            get { return @"[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?"; }
        }
        public string SHORT_LABEL {
            get { return m_SHORT_LABEL; }
            set { 
                // Null always passes, and the check runs only when XmlSettings.PatternChecking is
                // on; on failure the old value is kept because the throw comes before the
                // assignment.
                if (value != null && ValreRex.Xml.Helper.XmlSettings.PatternChecking && !SHORT_LABELCheck(value)) {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ParsePattern, "SHORT_LABEL"); 
                }
            m_SHORT_LABEL = value; 
            }
        }
        public bool SHORT_LABELCheck(string s) {
            // Letters and digits may be joined by single underscores, with one optional trailing
            // underscore: "ab_c" and "ab_" match, while "a__b" and "_a" do not.
            System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?$");
            return rgx.IsMatch(s);
        }

        public string BASEPattern {
            get { return @"[a-zA-Z][a-zA-Z0-9_]*"; }
        }
        public string BASE {
            get { return m_BASE; }
            set { 
                if (value != null && ValreRex.Xml.Helper.XmlSettings.PatternChecking && !BASECheck(value)) {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ParsePattern, "BASE"); 
                }
            m_BASE = value; 
            }
        }
        public bool BASECheck(string s) {
            // Must start with a letter, followed by any mix of letters, digits and underscores:
            // "A1_x" matches and "1A" fails.
            System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][a-zA-Z0-9_]*$");
            return rgx.IsMatch(s);
        }

        public string ENUM_TABLEPattern {
            get { return @"/?[a-zA-Z][a-zA-Z0-9_]{0,127}(/[a-zA-Z][a-zA-Z0-9_]{0,127})*"; }
        }
        public string ENUM_TABLE {
            get { return m_ENUM_TABLE; }
            set { 
                if (value != null && ValreRex.Xml.Helper.XmlSettings.PatternChecking && !ENUM_TABLECheck(value)) {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ParsePattern, "ENUM_TABLE"); 
                }
            m_ENUM_TABLE = value; 
            }
        }
        public bool ENUM_TABLECheck(string s) {
            // One or more slash-separated segments with an optional leading slash, each segment a
            // letter plus at most 127 more word characters (128 at most): "/Pkg/Table" and "Pkg"
            // match, while "Pkg//T" and "Pkg/" fail.
            System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(@"^/?[a-zA-Z][a-zA-Z0-9_]{0,127}(/[a-zA-Z][a-zA-Z0-9_]{0,127})*$");
            return rgx.IsMatch(s);
        }
	public System.Collections.Generic.List<object> Choice {
	    get { return m_Choice; }
	    set { m_Choice = value; }
	}

	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
	    // Static lookup data must be set up before ToXml1 uses EnumTables.
	    ValreRex.Xml.Helper.XmlCheck.InitOnceStaticClasses();
	    ToXml1(sbXml, sTag, sType);
	    // Only the outermost call appends the CRLF; nested writes go through ToXml1 directly.
	    sbXml.AppendXmlChar('\r', '\n');
	}   
	internal void ToXml1(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
	    // Upper bound on the characters to write: fixed overhead for each attribute name, plus 8
	    // per character of each string value to allow for escaping. With sTag "X" and all strings
	    // null the sum is 5+1+5+5+16+20+19+6+15+8+14+56+12 = 182, and an SD of "ab" adds 16,
	    // giving 198.
	    int iLength = 5 + sTag.Length + 5 + (m_S != null ? (m_S.Length * 8) : 0) + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 16 + 20 + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 6 + (m_SD != null ? (m_SD.Length * 8) : 0) + 15 + (m_SHORT_LABEL != null ? (m_SHORT_LABEL.Length * 8) : 0) + 8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) + 14 + (m_ENUM_TABLE != null ? (m_ENUM_TABLE.Length * 8) : 0) + 8 * 7 + 12;
	    sbXml.CheckSpace((uint)iLength);
	    sbXml.AppendXmlChar('<');
	    sbXml.AppendXmlString(sTag);
	    // xsi:type is written only when the caller's expected type differs from this element's
	    // type name, for example when the element sits in a slot declared with a base type.
	    if (sType != "DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM-VALUE-VARIATION-POINT") {
		sbXml.AppendXmlString(" xsi:type=\"DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM-VALUE-VARIATION-POINT\"");
	    }
	    if (m_S != null) {
  	        sbXml.AppendXmlString(" S=\"");
	        sbXml.AppendXmlValue(m_S);
	        sbXml.AppendXmlChar('"');
	    }
	    if (m_T != null) {
  	        sbXml.AppendXmlString(" T=\"");
	        sbXml.AppendXmlValue(m_T);
	        sbXml.AppendXmlChar('"');
	    }
	    if (m_BINDING_TIMESpecified){
		sbXml.AppendXmlString(" BINDING-TIME=\"");
	    	// Enum values 0 to 3 index BindingTimeEnumSimple, and any larger value produces an
	    	// empty BINDING-TIME="" attribute.
	    	if ((int)m_BINDING_TIME < 4){
		    sbXml.AppendXmlEnumValue(EnumTables.BindingTimeEnumSimple[(int)m_BINDING_TIME]);
		}
		sbXml.AppendXmlChar('"');
            }
	    if (m_BLUEPRINT_VALUE != null){
		sbXml.AppendXmlString(" BLUEPRINT-VALUE=\"");
		sbXml.AppendXmlValue(m_BLUEPRINT_VALUE);
		sbXml.AppendXmlChar('"');
            }
	    if (m_SD != null){
		sbXml.AppendXmlString(" SD=\"");
		sbXml.AppendXmlValue(m_SD);
		sbXml.AppendXmlChar('"');
            }
	    if (m_SHORT_LABEL != null){
		sbXml.AppendXmlString(" SHORT-LABEL=\"");
		sbXml.AppendXmlValue(m_SHORT_LABEL);
		sbXml.AppendXmlChar('"');
            }
	    if (m_BASE != null){
		sbXml.AppendXmlString(" BASE=\"");
		sbXml.AppendXmlValue(m_BASE);
		sbXml.AppendXmlChar('"');
            }
	    if (m_ENUM_TABLE != null){
		sbXml.AppendXmlString(" ENUM-TABLE=\"");
		sbXml.AppendXmlValue(m_ENUM_TABLE);
		sbXml.AppendXmlChar('"');
            }
		    // The start tag is always closed with '>' and never self-closed, so an empty element
		    // gets a separate end tag.
		    sbXml.AppendXmlChar('>');
	    if (m_Choice != null) {
		// Each item is tested against all three types in turn, and an object of any other type
		// writes nothing.
		foreach (object o in m_Choice) {
		     if (o is SYSC_STRING_REF){
		       SYSC_STRING_REF sYSC_STRING_REF = o as SYSC_STRING_REF;
		       sYSC_STRING_REF.ToXml_impl(sbXml, "SYSC-STRING-REF", "SYSC-STRING-REF");
		    }
		    if (o is SYSC_REF){
		       SYSC_REF sYSC_REF = o as SYSC_REF;
		       sYSC_REF.ToXml_impl(sbXml, "SYSC-REF", "SYSC-REF");
		    }
		    if (o is  ValreRex.Xml.Helper.XString) {
		      ValreRex.Xml.Helper.XString o2 = ( ValreRex.Xml.Helper.XString)o;
		      // Text items are written as stored, with no element wrapper around them.
		      sbXml.AppendXmlValue(o2);
		    }
		}
	    }
	    sbXml.AppendEndTag(sTag);
	}   

	public static DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT FromXml(string sXml) {
            ValreRex.Xml.Helper.XmlCheck.InitOnceStaticClasses();
            // The scanner is created for the whole string, with the expected root element name,
            // and is disposed when parsing ends.
            using (global::Native.XmlStreamScanner sbXml = new global::Native.XmlStreamScanner(sXml, @"DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM-VALUE-VARIATION-POINT", false)) {
		bool dummy; // for method signature
		return FromXml1(sbXml, out dummy);
	    }
	}
	/// <summary>
	/// Reads attributes from the scanner cursor until the start tag ends, then reads content;
	/// bScanEndTag tells the caller whether content and an end tag followed, so that the caller
	/// checks the matching end tag itself.
	/// </summary>
	internal unsafe static DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT FromXml1(global::Native.XmlStreamScanner sbXml, out bool bScanEndTag)
	{
	    DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT instance = new DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT();
	    // One flag per attribute, used to reject a second occurrence with AttributeOccurrence and
	    // the current line number.
	    bool b_S = false;
	    bool b_T = false;
	    bool b_BINDING_TIME = false;
	    bool b_BLUEPRINT_VALUE = false;
	    bool b_SD = false;
	    bool b_SHORT_LABEL = false;
	    bool b_BASE = false;
	    bool b_ENUM_TABLE = false;

            for (;;) {
                sbXml.SkipWhitespace();
	    
		// Makes sure enough characters are readable at the cursor for the widest comparison below.
		sbXml.CheckSpace(16); 
	      // The name is stored on the scanner before each test, which makes it the current
	      // attribute for any later scanner call.
	      sbXml.ScanAttributeName = "S";
	      // Attribute names are matched by reading several UTF-16 characters at once through
	      // pointers and comparing them with packed constants; the trailing '=' is included, so a
	      // longer name sharing the prefix does not match.
	      if (*((uint *) (sbXml.Cursor + sbXml.Position)) == 0x003d0053) {
		     sbXml.Position += 2;
		     if (b_S) {
			throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurrence, "S", sbXml.LineNumber);
		     }
		     instance.m_S = sbXml.ScanAttributeValue();
		     b_S = true;
		}
		else {
	      sbXml.ScanAttributeName = "T";
		if (*((uint *) (sbXml.Cursor + sbXml.Position)) == 0x003d0054) {
		     sbXml.Position += 2;
		     if (b_T) {
			throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurrence, "T", sbXml.LineNumber);
		     }
		     instance.m_T = sbXml.ScanAttributeValue();
		     b_T = true;
		}
		else {
	      sbXml.ScanAttributeName = "BINDING-TIME";
			// The single-character test at offset 1 runs first and rejects most other names before
			// the wider 64-bit reads are made.
			if (*((char *) (sbXml.Cursor + sbXml.Position + 1)) == 'I' &&
	       *((long *) (sbXml.Cursor + sbXml.Position)) == 0x0044004e00490042L &&
	       *((long *) (sbXml.Cursor + sbXml.Position + 4)) == 0x002d0047004e0049L &&
	       *((long *) (sbXml.Cursor + sbXml.Position + 8)) == 0x0045004d00490054L &&
		       *((char *) (sbXml.Cursor + sbXml.Position + 12)) == '=' ) {
		        sbXml.Position += 13;
		     if (b_BINDING_TIME) {
			throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurrence, "BINDING-TIME", sbXml.LineNumber);
		     }
	          // The value is looked up in the same table ToXml1 writes from, so the enum ordinal
	          // matches the table index.
	          instance.m_BINDING_TIME = (BINDING_TIME_ENUM__SIMPLE)sbXml.ScanAttributeEnumValue(EnumTables.BindingTimeEnumSimple);
		  instance.m_BINDING_TIMESpecified = true;
		     b_BINDING_TIME = true;
		}
		else {
	      sbXml.ScanAttributeName = "BLUEPRINT-VALUE";
			if (*((char *) (sbXml.Cursor + sbXml.Position + 1)) == 'L' &&
	       *((long *) (sbXml.Cursor + sbXml.Position)) == 0x00450055004c0042L &&
	       *((long *) (sbXml.Cursor + sbXml.Position + 4)) == 0x004e004900520050L &&
	       *((long *) (sbXml.Cursor + sbXml.Position + 8)) == 0x00410056002d0054L &&
		       *((long *) (sbXml.Cursor + sbXml.Position + 12)) == 0x003d00450055004cL ) {
		        sbXml.Position += 16;
		     if (b_BLUEPRINT_VALUE) {
			throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurrence, "BLUEPRINT-VALUE", sbXml.LineNumber);
		     }
		     instance.m_BLUEPRINT_VALUE = sbXml.ScanAttributeValue();
		     b_BLUEPRINT_VALUE = true;
		}
		else {
	      sbXml.ScanAttributeName = "SD";
		if (*((uint *) (sbXml.Cursor + sbXml.Position)) == 0x00440053 &&
		       *((char *) (sbXml.Cursor + sbXml.Position + 2)) == '=' ) {
		        sbXml.Position += 3;
		     if (b_SD) {
			throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurrence, "SD", sbXml.LineNumber);
		     }
		     instance.m_SD = sbXml.ScanAttributeValue();
		     b_SD = true;
		}
		else {
	      sbXml.ScanAttributeName = "SHORT-LABEL";
			if (*((char *) (sbXml.Cursor + sbXml.Position + 1)) == 'H' &&
	       *((long *) (sbXml.Cursor + sbXml.Position)) == 0x0052004f00480053L &&
	       *((long *) (sbXml.Cursor + sbXml.Position + 4)) == 0x0041004c002d0054L &&
		       *((long *) (sbXml.Cursor + sbXml.Position + 8)) == 0x003d004c00450042L ) {
		        sbXml.Position += 12;
		     if (b_SHORT_LABEL) {
			throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurrence, "SHORT-LABEL", sbXml.LineNumber);
		     }
		     instance.m_SHORT_LABEL = sbXml.ScanAttributeValue();
		     b_SHORT_LABEL = true;
		}
		else {
	      sbXml.ScanAttributeName = "BASE";
			if (*((char *) (sbXml.Cursor + sbXml.Position + 1)) == 'A' &&
	       *((long *) (sbXml.Cursor + sbXml.Position)) == 0x0045005300410042L &&
		       *((char *) (sbXml.Cursor + sbXml.Position + 4)) == '=' ) {
		        sbXml.Position += 5;
		     if (b_BASE) {
			throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurrence, "BASE", sbXml.LineNumber);
		     }
		     instance.m_BASE = sbXml.ScanAttributeValue();
		     b_BASE = true;
		}
		else {
	      sbXml.ScanAttributeName = "ENUM-TABLE";
			if (*((char *) (sbXml.Cursor + sbXml.Position + 1)) == 'N' &&
	       *((long *) (sbXml.Cursor + sbXml.Position)) == 0x004d0055004e0045L &&
	       *((long *) (sbXml.Cursor + sbXml.Position + 4)) == 0x004200410054002dL &&
	       *((uint *) (sbXml.Cursor + sbXml.Position + 8)) == 0x0045004c &&
		       *((char *) (sbXml.Cursor + sbXml.Position + 10)) == '=' ) {
		        sbXml.Position += 11;
		     if (b_ENUM_TABLE) {
			throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurrence, "ENUM-TABLE", sbXml.LineNumber);
		     }
		     instance.m_ENUM_TABLE = sbXml.ScanAttributeValue();
		     b_ENUM_TABLE = true;
		}
		    else {
                        // No known attribute matched: stop at the end of the start tag, either the
                        // single closing character also tested after the loop or the two-character
                        // self-closing form.
                        if (*((ushort *) (sbXml.Cursor + sbXml.Position))
		 	   == 0x003e) {
			    break;
		        }
		        if (*((ushort *) (sbXml.Cursor + sbXml.Position))
			  == 0x002f && *((ushort *) (sbXml.Cursor + sbXml.Position + 1))
			  == 0x003e) {
			    break;
			}
		        // An unrecognized attribute is consumed by the scanner and not stored, and the
		        // loop continues.
		        sbXml.ScanAttribute();
	        }
		}
		}
		}
		}
		}
		}
		}
	    }
	    sbXml.ScanAttributeName = null;
	    bScanEndTag = true;
	
                // After '>' content follows, so the cursor moves past it; otherwise ScanEndTagAtt
                // reports whether any content is to be read.
                if (*((ushort *) (sbXml.Cursor + sbXml.Position)) == 0x003e) {/* '>' */
		    sbXml.Position++;
		} else {
	            bScanEndTag = sbXml.ScanEndTagAtt();
		}

		if (bScanEndTag) {
		    string sWildcardModel;
		    for (;;) {
			// begin choice
			
		    sWildcardModel = sbXml.ScanModelPrefix();
		    


			// Element SYSC-STRING-REF
			object sYSC_STRING_REF_or_SYSC_REF_or_XString = null;
			// Depth and ElementNames track the element path while a child is tried, and each
			// attempt restores Depth afterward.
			sbXml.Depth++;
			sbXml.ElementNames[sbXml.Depth] = "SYSC-STRING-REF";
		        sbXml.CheckSpace(17);
                        // Matches the opening bracket and the child name, then CheckClosingTag(16)
                        // requires the name to end there, so a longer tag name with the same start
                        // is not taken.
                        if (*((ushort *) (sbXml.Cursor
				+ sbXml.Position)) == 0x003c
			    && *((char *) (sbXml.Cursor
				+ sbXml.Position + 6)) == 'S'
			    && *((long *) (sbXml.Cursor
				+ sbXml.Position + 1)) == 0x0043005300590053L
			    && *((long *) (sbXml.Cursor
				+ sbXml.Position + 5)) == 0x005200540053002dL
			    && *((long *) (sbXml.Cursor
				+ sbXml.Position + 9)) == 0x002d0047004e0049L
			    && *((uint *) (sbXml.Cursor
				+ sbXml.Position + 13)) == 0x00450052
			    && *((char *) (sbXml.Cursor
				+ sbXml.Position + 15)) == 'F'
			    && sbXml.CheckClosingTag(16)) {
		            sbXml.Position += 16;
			    if (sYSC_STRING_REF_or_SYSC_REF_or_XString != null) {
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceOccurrence, "SYSC-STRING-REF", sbXml.LineNumber);
			    }
			    bool bScanEndTag1;
	                    // The child parser consumes the child's attributes and content; if it
	                    // reports content, its end tag is verified here and a mismatch raises
	                    // ThrowTag.
	                    sYSC_STRING_REF_or_SYSC_REF_or_XString = SYSC_STRING_REF.FromXml1(sbXml, out bScanEndTag1);
			    if (bScanEndTag1) {
			        sbXml.CheckSpace(18);
			     if (*((uint *) (sbXml.Cursor + sbXml.Position))
				    != 0x002f003c ||
				    *((long *) (sbXml.Cursor
					+ sbXml.Position + 2)) != 0x0043005300590053L ||
				    *((long *) (sbXml.Cursor
					+ sbXml.Position + 6)) != 0x005200540053002dL ||
				    *((long *) (sbXml.Cursor
					+ sbXml.Position + 10)) != 0x002d0047004e0049L ||
				    *((uint *) (sbXml.Cursor
					+ sbXml.Position + 14)) != 0x00450052 ||
				    *((char *) (sbXml.Cursor
					+ sbXml.Position + 16)) != 'F') {
			        sbXml.ThrowTag("SYSC-STRING-REF");
			    }
				  // Skips the end-tag name; the closing '>' is taken directly when it follows at
				  // once, otherwise ScanEndTag handles whatever comes before it.
				  sbXml.Position += 17;
					  if (*((ushort *) (sbXml.Cursor
					  + sbXml.Position))
					  == 0x003e) {
					      sbXml.Position++;
					  } else {
					      sbXml.ScanEndTag();
					  }
			    }
			}   

			sbXml.Depth--;

			// Tried only when SYSC-STRING-REF did not match, so each pass takes at most one item.
			if (sYSC_STRING_REF_or_SYSC_REF_or_XString == null) {
			// Element SYSC-REF
			sbXml.Depth++;
			sbXml.ElementNames[sbXml.Depth] = "SYSC-REF";
		        sbXml.CheckSpace(10);
                        // The same steps as SYSC-STRING-REF with a shorter name: nine characters
                        // including the '<', confirmed by CheckClosingTag(9).
                        if (*((ushort *) (sbXml.Cursor
				+ sbXml.Position)) == 0x003c
			    && *((char *) (sbXml.Cursor
				+ sbXml.Position + 6)) == 'R'
			    && *((long *) (sbXml.Cursor
				+ sbXml.Position + 1)) == 0x0043005300590053L
			    && *((long *) (sbXml.Cursor
				+ sbXml.Position + 5)) == 0x004600450052002dL
			    && sbXml.CheckClosingTag(9)) {
		            sbXml.Position += 9;
			    if (sYSC_STRING_REF_or_SYSC_REF_or_XString != null) {
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceOccurrence, "SYSC-REF", sbXml.LineNumber);
			    }
			    bool bScanEndTag1;
	                    sYSC_STRING_REF_or_SYSC_REF_or_XString = SYSC_REF.FromXml1(sbXml, out bScanEndTag1);
			    if (bScanEndTag1) {
			        sbXml.CheckSpace(11);
			     if (*((uint *) (sbXml.Cursor + sbXml.Position))
				    != 0x002f003c ||
				    *((long *) (sbXml.Cursor
					+ sbXml.Position + 2)) != 0x0043005300590053L ||
				    *((long *) (sbXml.Cursor
					+ sbXml.Position + 6)) != 0x004600450052002dL) {
			        sbXml.ThrowTag("SYSC-REF");
			    }
				  sbXml.Position += 10;
					  if (*((ushort *) (sbXml.Cursor
					  + sbXml.Position))
					  == 0x003e) {
					      sbXml.Position++;
					  } else {
					      sbXml.ScanEndTag();
					  }
			    }
			}   

			sbXml.Depth--;

			}   
			// Text is read only when the cursor is not at a tag opening, so text and elements
			// alternate in the order they appear.
			if (sYSC_STRING_REF_or_SYSC_REF_or_XString == null) {
			// Element XString
			sbXml.Depth++;
			sbXml.ElementNames[sbXml.Depth] = "XString";
		        sbXml.CheckSpace(1);
			if (*((ushort *) (sbXml.Cursor + sbXml.Position))
				   != 0x003c) {
			    if (sYSC_STRING_REF_or_SYSC_REF_or_XString != null) {
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceOccurrence, "", sbXml.LineNumber);
			    }
				  if (sWildcardModel != null) {
				       ValreRex.Xml.Helper.XString x = sbXml.ScanModelValue();
				       // Joins the earlier prefix text with the scanned text into one item.
				       x.Text = sWildcardModel + x.Text;
				       sYSC_STRING_REF_or_SYSC_REF_or_XString = x;
				  } else {
			               sYSC_STRING_REF_or_SYSC_REF_or_XString = sbXml.ScanModelValue();
				  }
			}

			    sbXml.Depth--;
			}   
			// end choice
			if (sYSC_STRING_REF_or_SYSC_REF_or_XString == null) {
			    break;
			}

			// The list is created lazily, so an element without content keeps Choice null, just as
			// ToXml1 expects.
			if (instance.m_Choice == null) {
			    instance.m_Choice = new System.Collections.Generic.List<object>();
			}
			instance.m_Choice.Add(sYSC_STRING_REF_or_SYSC_REF_or_XString);
            	    }
                    if (instance.m_Choice != null) {
                        // Drops unused list capacity once all items are read.
                        instance.m_Choice.TrimExcess();
                    }
                    sbXml.SkipWhitespace();
                } else {
                    sbXml.SkipWhitespace();
                }

	    return instance;
	}

	/// <summary>
	/// Fields start at their defaults: null strings, BINDING_TIMESpecified false and Choice null,
	/// so a fresh instance writes only the tag and whatever it inherits.
	/// </summary>
	public DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT() {}

    }
}
