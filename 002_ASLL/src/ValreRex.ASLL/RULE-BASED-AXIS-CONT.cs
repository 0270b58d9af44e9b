/*
 * Holds the five child values of a RULE-BASED-AXIS-CONT element and converts them to and from XML
 * text. ToXml writes the opening tag, the optional xsi:type and the S and T attributes, then each
 * non-null child in a fixed order, then finishes the element. FromXml wraps the input in a native
 * scanner and hands it to kpj. kpj reads the S and T attributes, then tries each child element
 * once, in the same order the writer uses. A child that does not match at the cursor is left null,
 * so every child is optional but their order is fixed.
 */
using ValreRex.Xml.Dialects.File_RULE_BASED_AXIS_CONT;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	 /// <summary>
	 /// This class represents a RULE-BASED-AXIS-CONT node.
	 /// </summary>
    public partial class RULE_BASED_AXIS_CONT : ARObjectBase 
    {
	 /// <summary>
	 /// Data container for property CATEGORY
	 /// </summary>
    protected CALPRM_AXIS_CATEGORY_ENUM		m_CATEGORY;

	 /// <summary>
	 /// Data container for property UNIT_REF
	 /// </summary>
    protected RULE_BASED_AXIS_CONTUNIT_REF		m_UNIT_REF;

	 /// <summary>
	 /// Data container for property SW_ARRAYSIZE
	 /// </summary>
    protected VALUE_LIST		m_SW_ARRAYSIZE;

	 /// <summary>
	 /// Data container for property SW_AXIS_INDEX
	 /// </summary>
    protected AXIS_INDEX_TYPE		m_SW_AXIS_INDEX;

	 /// <summary>
	 /// Data container for property RULE_BASED_VALUES
	 /// </summary>
    protected RULE_BASED_VALUE_SPECIFICATION		m_RULE_BASED_VALUES;

	 /// <summary>
	 /// Accessor method for CATEGORY
	 /// </summary>
    public CALPRM_AXIS_CATEGORY_ENUM CATEGORY
     {
          // The setter does no validation. A null value makes ToXml leave out the CATEGORY
          // element, and kpj leaves this null when the input has no CATEGORY child.
          get { return m_CATEGORY; }
          set { m_CATEGORY = value; }
     }

	 /// <summary>
	 /// Accessor method for UNIT_REF
	 /// </summary>
    public RULE_BASED_AXIS_CONTUNIT_REF UNIT_REF
     {
          // Same null rule as CATEGORY: null means no UNIT-REF element is written, and it is what
          // a parse of input without that child yields.
          get { return m_UNIT_REF; }
          set { m_UNIT_REF = value; }
     }

	 /// <summary>
	 /// Accessor method for SW_ARRAYSIZE
	 /// </summary>
    public VALUE_LIST SW_ARRAYSIZE
     {
          get { return m_SW_ARRAYSIZE; }
          set { m_SW_ARRAYSIZE = value; }
     }

	 /// <summary>
	 /// Accessor method for SW_AXIS_INDEX
	 /// </summary>
    public AXIS_INDEX_TYPE SW_AXIS_INDEX
     {
          // Null here means the SW-AXIS-INDEX child is skipped on write. kpj leaves it null unless
          // that element appears after any SW-ARRAYSIZE and before any RULE-BASED-VALUES.
          get { return m_SW_AXIS_INDEX; }
          set { m_SW_AXIS_INDEX = value; }
     }

	 /// <summary>
	 /// Accessor method for RULE_BASED_VALUES
	 /// </summary>
    public RULE_BASED_VALUE_SPECIFICATION RULE_BASED_VALUES
     {
          get { return m_RULE_BASED_VALUES; }
          set { m_RULE_BASED_VALUES = value; }
     }

	 /// <summary>
	 /// This is the public XML renderer. The public method dispatches to the internal implementation method.
	 /// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // Writes the whole element. The public method then adds the trailing CR LF passed below,
        // so nested calls through the internal method do not get it from here.
        __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	}

	 /// <summary>
	 /// XML rendering implementation.
	 /// </summary>
	internal  void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
	{
        // The estimate covers only the tag and attributes, with each S and T character weighted as
        // 8 and children not counted. For example, sTag "AX" with S null and T of length 3 gives
        // 5+2+5+0+5+24+20+12 = 73.
        int nCapacity = 5 + sTag.Length + 5 + (((object)m_S == null) ? 0 : (m_S.Length * 8 )) + 5 + (((object)m_T == null) ? 0 : (m_T.Length * 8 )) + 20 + 12;

        sbXml.__n25847212264bcb4a2fbc2383((uint) nCapacity);

        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

        // xsi:type is written only when the caller's expected type differs from this element's own
        // type. The test is an exact, case-sensitive string compare, so a null sType also gets the
        // attribute.
        if (sType != "RULE-BASED-AXIS-CONT")
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"RULE-BASED-AXIS-CONT\"");
        }

    
        // The object cast makes this a plain reference test that ignores any overloaded equality
        // operator. The attribute value goes through a different writer call than the literal
        // markup around it.
        if ((object)m_S != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
            sbXml.__n3a49d911419a67196df561c9(m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
        }
        

        if ((object)m_T != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
            sbXml.__n3a49d911419a67196df561c9(m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
        }
        
        // The tag is always closed with '>' here, so an element with no children still gets an
        // opening tag and a separate finish.
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

        // Children are written in the order CATEGORY, UNIT-REF, SW-ARRAYSIZE, SW-AXIS-INDEX,
        // RULE-BASED-VALUES. kpj tries each child once in this same order, so a change to one side
        // needs the same change to the other.
        if ((object)m_CATEGORY != null)
        {
            m_CATEGORY.ToXml(sbXml, "CATEGORY", "CALPRM-AXIS-CATEGORY-ENUM");
        }

        if ((object)m_UNIT_REF != null)
        {
            m_UNIT_REF.ToXml(sbXml, "UNIT-REF", "RULE-BASED-AXIS-CONTUNIT-REF");
        }

        if ((object)m_SW_ARRAYSIZE != null)
        {
            m_SW_ARRAYSIZE.ToXml(sbXml, "SW-ARRAYSIZE", "VALUE-LIST");
        }

        if ((object)m_SW_AXIS_INDEX != null)
        {
            m_SW_AXIS_INDEX.ToXml(sbXml, "SW-AXIS-INDEX", "AXIS-INDEX-TYPE");
        }

        if ((object)m_RULE_BASED_VALUES != null)
        {
            m_RULE_BASED_VALUES.ToXml(sbXml, "RULE-BASED-VALUES", "RULE-BASED-VALUE-SPECIFICATION");
        }
        
            // Finishes the element with the same sTag used for the opening tag, whether or not any
            // child was written.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
		return;
	}

	 /// <summary>
	 /// XML parsing method, allocates and returns a new RULE_BASED_AXIS_CONT class instance.
	 /// </summary>
    public static RULE_BASED_AXIS_CONT FromXml(string sXml)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // The scanner gets the expected root tag name. The using block disposes it even when
        // parsing throws.
        using (global::Native.XmlStreamScanner scanner = 
            new global::Native.XmlStreamScanner(sXml, "RULE-BASED-AXIS-CONT", false))
        {

          // The end-tag flag is discarded because there is no enclosing element here whose closing
          // tag would need checking.
          return kpj(scanner, out _);
		} // End Using
	}


    /// <summary>
    /// Parses one element starting just after its tag name and returns a new instance. bScanEndTag
    /// reports whether the element had content, which is how this method treats the same flag
    /// returned by its children: only when it is true does it verify their closing tags.
    /// </summary>
    internal static unsafe RULE_BASED_AXIS_CONT kpj(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
		RULE_BASED_AXIS_CONT __this = new RULE_BASED_AXIS_CONT();

		// These flags reject a repeated S or T attribute.
		bool __bS = false;
    	bool __bT = false;
    	
    	
	    // Each pass tries S, then T, at the cursor. The loop stops at '>' or '/>', and any other
	    // attribute goes to the call at the bottom of the loop.
	    while(true)
	    {
	        s.__n5e747b5623309ecb8547ce49();
	        s.__n25847212264bcb4a2fbc2383(2);
	        // This scanner field holds the name of the attribute being tried. It is switched to
	        // "T" before the second test and reset to null once the attribute loop ends.
	        s.__n24ab43d3dfc57203cd8291af = "S";

	        // The char pointer arithmetic makes the offset count characters. The uint read then
	        // takes two characters at once, which is why a match advances the cursor by 2.
	        if (*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 0x3D0053)
	        {
	            s.__nfbf985a0b409cfd823ca7453 += 2;
                // The duplicate check comes before the assignment, so the first value is never
                // overwritten. A second S raises XmlScanException with ATTRIBUTE_ALREADY_SCANNED
                // instead.
                if (__bS) throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SCANNED, "S", s.__nc56c8504fd170a4b9af90909);
		        __this.m_S = s.__n895a7a184db74916e849a5ff();
		        __bS = true;
		        continue;
	        }

	        s.__n24ab43d3dfc57203cd8291af = "T";

	        if (*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 0x3D0054)
	        {
	            s.__nfbf985a0b409cfd823ca7453 += 2; 
                if (__bT) throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SCANNED, "T", s.__nc56c8504fd170a4b9af90909);
		        __this.m_T = s.__n895a7a184db74916e849a5ff();
		        __bT = true;
		        continue;
	        }

		// && binds tighter than ||, so this reads as '>' OR ('/' followed by '>'). A lone '/' does
		// not end the loop.
		if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>' || 	
				*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '/' 
				&& *((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == '>')
				break;
	     s.__n81a45d805e05f83160c284ff();
	    } // End While

    s.__n24ab43d3dfc57203cd8291af = null;

    // After '>', content follows and the flag stays true. After '/', the scanner call decides it,
    // and a false result skips every child below.
    bScanEndTag = true;
	if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
	{
        s.__nfbf985a0b409cfd823ca7453++;
	}
    else
    {
        bScanEndTag = s.__nfe493f531edc16447b242354();
    }
    
    if (bScanEndTag)
    {
        s.__n5e747b5623309ecb8547ce49();
        // The nesting counter is raised and the child tag name stored at that depth before the
        // attempt. It is lowered after the attempt whether or not the child matched, so each child
        // leaves the counter where it found it.
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
        // This requests 10 characters, one more than the 9 a match consumes.
        s.__n25847212264bcb4a2fbc2383(10);
        // The checks on '<' and the first letter let most other tags fail on a single character.
        // Each long read covers four characters, at offsets 1–4 and 5–8. Subtracting each constant
        // and OR-ing the results gives zero only if every read matches, and the extra scanner
        // check with length 9 must also pass.
        if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) =='<' &&
                *((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) =='C' &&
                (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)))
                 - 0x45005400410043 |
                *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)))
                 - 0x590052004F0047) == 0
                 && s.__nc8d19c0233e2ff22d8e08c18(9)) 
        {
            s.__nfbf985a0b409cfd823ca7453 += 9;

		    bool __bCATEGORY;
			// The child parser returns its own end-tag flag. The closing tag is only checked when
			// that flag says the child had content.
			__this.m_CATEGORY = CALPRM_AXIS_CATEGORY_ENUM.nwf(s, out __bCATEGORY);
			if (__bCATEGORY) 
			{
		        s.__n25847212264bcb4a2fbc2383(11);
				// One uint and two longs cover 2 + 8 = 10 characters, which is why the cursor then
				// advances by 10. On a mismatch, the scanner call receives "CATEGORY".
				if ((*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x2F003C | 
				*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2))) - 
                0x45005400410043 | 
				*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6))) - 0x590052004F0047) != 0)s.__ne0e72642323c3b9944a1ee93("CATEGORY");
		        s.__nfbf985a0b409cfd823ca7453 += 10;
				// A '>' directly after the name is consumed here. Anything else goes to the
				// scanner call in the else branch.
				if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>') 
				{
			        s.__nfbf985a0b409cfd823ca7453++;
				}
				else
				{
			        s.__nf4a8642634f5dd9ed1159f35();
				} // End If
		    } // End If	    
	    } // End If
        s.__n422bc3492ff34cb974613531--;

        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "UNIT-REF";
        s.__n25847212264bcb4a2fbc2383(10);
        if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) =='<' &&
                *((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) =='U' &&
                (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)))
                 - 0x540049004E0055 |
                *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)))
                 - 0x4600450052002D) == 0
                 && s.__nc8d19c0233e2ff22d8e08c18(9)) 
        {
            s.__nfbf985a0b409cfd823ca7453 += 9;

		    bool __bUNIT_REF;
			__this.m_UNIT_REF = RULE_BASED_AXIS_CONTUNIT_REF.kpi(s, out __bUNIT_REF);
			if (__bUNIT_REF) 
			{
		        s.__n25847212264bcb4a2fbc2383(11);
				if ((*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x2F003C | 
				*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2))) - 
                0x540049004E0055 | 
				*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6))) - 0x4600450052002D) != 0)s.__ne0e72642323c3b9944a1ee93("UNIT-REF");
		        s.__nfbf985a0b409cfd823ca7453 += 10;
				if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>') 
				{
			        s.__nfbf985a0b409cfd823ca7453++;
				}
				else
				{
			        s.__nf4a8642634f5dd9ed1159f35();
				} // End If
		    } // End If	    
	    } // End If
        s.__n422bc3492ff34cb974613531--;

        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-ARRAYSIZE";
        // SW-ARRAYSIZE is 12 characters, so the opening check uses three long reads (offsets 1, 5
        // and 9) and consumes 13, while 14 are requested.
        s.__n25847212264bcb4a2fbc2383(14);
        if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) =='<' &&
                *((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) =='S' &&
                (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)))
                 - 0x41002D00570053 |
                *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)))
                 - 0x59004100520052 |
                *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)))
                 - 0x45005A00490053) == 0
                 && s.__nc8d19c0233e2ff22d8e08c18(13)) 
        {
            s.__nfbf985a0b409cfd823ca7453 += 13;

		    bool __bSW_ARRAYSIZE;
			__this.m_SW_ARRAYSIZE = VALUE_LIST.npo(s, out __bSW_ARRAYSIZE);
			if (__bSW_ARRAYSIZE) 
			{
		        s.__n25847212264bcb4a2fbc2383(15);
				if ((*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x2F003C | 
				*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2))) - 
                0x41002D00570053 | 
				*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6))) - 0x59004100520052 |
				*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10))) - 0x45005A00490053) != 0)s.__ne0e72642323c3b9944a1ee93("SW-ARRAYSIZE");
		        s.__nfbf985a0b409cfd823ca7453 += 14;
				if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>') 
				{
			        s.__nfbf985a0b409cfd823ca7453++;
				}
				else
				{
			        s.__nf4a8642634f5dd9ed1159f35();
				} // End If
		    } // End If	    
	    } // End If
        s.__n422bc3492ff34cb974613531--;

        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-AXIS-INDEX";
        s.__n25847212264bcb4a2fbc2383(15);
        // The 13-character name needs three long reads plus one ushort. Its pointer arithmetic is
        // in character steps, so offset 13 is the single character left after the 12 covered by
        // the longs.
        if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) =='<' &&
                *((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) =='S' &&
                (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)))
                 - 0x41002D00570053 |
                *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)))
                 - 0x2D005300490058 |
                *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)))
                 - 0x450044004E0049 |
                (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) - 0x58)) == 0
                 && s.__nc8d19c0233e2ff22d8e08c18(14)) 
        {
            s.__nfbf985a0b409cfd823ca7453 += 14;

		    bool __bSW_AXIS_INDEX;
			__this.m_SW_AXIS_INDEX = AXIS_INDEX_TYPE.nvt(s, out __bSW_AXIS_INDEX);
			if (__bSW_AXIS_INDEX) 
			{
		        s.__n25847212264bcb4a2fbc2383(16);
				// The closing form is one character longer than the opening one because of the
				// slash. Every offset shifts by one and the cursor advances 15.
				if ((*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x2F003C | 
				*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2))) - 
                0x41002D00570053 | 
				*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6))) - 0x2D005300490058 |
				*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10))) - 0x450044004E0049 |
				(*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) - 0x58)) != 0)s.__ne0e72642323c3b9944a1ee93("SW-AXIS-INDEX");
		        s.__nfbf985a0b409cfd823ca7453 += 15;
				if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>') 
				{
			        s.__nfbf985a0b409cfd823ca7453++;
				}
				else
				{
			        s.__nf4a8642634f5dd9ed1159f35();
				} // End If
		    } // End If	    
	    } // End If
        s.__n422bc3492ff34cb974613531--;

        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "RULE-BASED-VALUES";
        s.__n25847212264bcb4a2fbc2383(19);
        // The 17-character name uses four long reads (offsets 1, 5, 9 and 13) and a ushort at
        // offset 17, consuming 18 characters in all.
        if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) =='<' &&
                *((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) =='R' &&
                (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)))
                 - 0x45004C00550052 |
                *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)))
                 - 0x5300410042002D |
                *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)))
                 - 0x56002D00440045 |
                *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)))
                 - 0x450055004C0041 |
                (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17) - 0x53)) == 0
                 && s.__nc8d19c0233e2ff22d8e08c18(18)) 
        {
            s.__nfbf985a0b409cfd823ca7453 += 18;

		    bool __bRULE_BASED_VALUES;
			__this.m_RULE_BASED_VALUES = RULE_BASED_VALUE_SPECIFICATION.kpo(s, out __bRULE_BASED_VALUES);
			if (__bRULE_BASED_VALUES) 
			{
		        s.__n25847212264bcb4a2fbc2383(20);
				// Closing check for the last child: a uint, four longs and a ushort cover 2 + 16 +
				// 1 = 19 characters, matching the advance below.
				if ((*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x2F003C | 
				*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2))) - 
                0x45004C00550052 | 
				*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6))) - 0x5300410042002D |
				*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10))) - 0x56002D00440045 |
				*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14))) - 0x450055004C0041 |
				(*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18) - 0x53)) != 0)s.__ne0e72642323c3b9944a1ee93("RULE-BASED-VALUES");
		        s.__nfbf985a0b409cfd823ca7453 += 19;
				if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>') 
				{
			        s.__nfbf985a0b409cfd823ca7453++;
				}
				else
				{
			        s.__nf4a8642634f5dd9ed1159f35();
				} // End If
		    } // End If	    
	    } // End If
        s.__n422bc3492ff34cb974613531--;

        s.__n5e747b5623309ecb8547ce49();
	}
    else
    {
        // When the element had no content, all five children stay null and only S and T can have
        // been set.
        s.__n5e747b5623309ecb8547ce49();
    } // End If



		// This element's own closing tag is left to the caller, based on bScanEndTag, in the same
		// way this method handles its children.
		return __this;
	}

    } // End Of Class 
}
