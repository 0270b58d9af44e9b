/*
 * Two classes hold a list of child objects and convert it to and from XML text. Writing goes ToXml
 * to ToXml1: the open tag, then each child through the child's own ToXml with its element name,
 * then the close tag. Reading goes FromXml to FromXml1, which finishes the open tag and then
 * loops. Each pass compares raw 16-bit units at the scanner cursor with fixed values to recognise
 * a child start tag, lets that child's FromXml1 parse it, and checks the matching end tag. The
 * first class collects one child kind; the second takes one of three kinds per pass into an
 * ARObjectBase list, sharing the scanner's Current cursor and element depth stack.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_INTERFACESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
	using System;
	using System.Collections.Generic;

	using Helper = ValreRex.Xml.Helper;
	using System.Runtime.CompilerServices;
    /*
		XML represenation of <code>DIAGNOSTIC-ROUTINE-INTERFACE</code>.<br/>
		C++ Type Name '<code>DIAGNOSTIC_ROUTINE_INTERFACE</code>'
	*/
    public partial class DIAGNOSTIC_ROUTINE_INTERFACESHORT_NAME_FRAGMENTS
    {
    	/*
			XML represenation of <code>SHORT-NAME-FRAGMENTS</code>.<br/>
			C++ Type Name '<code>DIAGNOSTIC_ROUTINE_INTERFACESHORT_NAME_FRAGMENTS</code>'
		*/
    	protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		/*
			XML getter/setter for '<code>SHORT-NAME-FRAGMENT</code>'.
		*/
    	public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    	{
    		// Returns the live list, which is null until a child is parsed or a list is assigned;
    		// callers must handle null.
    		get{ return this.m_SHORT_NAME_FRAGMENT; }
    		// Stores the given list itself, so later changes to it by the caller show up in the
    		// next ToXml call.
    		set{ this.m_SHORT_NAME_FRAGMENT = value; }
    	}

    	/// <summary>
    	/// Public entry for writing; sTag names the enclosing element, and the output ends with a
    	/// line break.
    	/// </summary>
    	public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
    	{
    		// ToXml1 writes the whole element; the line break is added only here, so nested
    		// writers calling ToXml1 get no trailing break.
    		this.ToXml1(sbXml, sTag);
    		sbXml.Write("\r\n");
    	}

    	/// <summary>
    	/// Writes the open tag, each non-null child in list order, and the close tag with no
    	/// trailing break; a null list yields just the open and close tags.
    	/// </summary>
    	internal void ToXml1(Xml.Helper.XmlStreamWriter sbXml, string sTag)
    	{
    		// Sizes the reservation for the open-tag text: for sTag "SHORT-NAME-FRAGMENTS" (20
    		// chars) this asks for 25.
    		int iLen = 5 + sTag.Length;
    		sbXml.EnsureCapacity((uint) iLen);
    		sbXml.Write("<");
    		sbXml.Write(sTag);
    		sbXml.Write(">\r\n");

    		// A null list is skipped entirely, so the element is written empty rather than
    		// failing.
    		if(this.m_SHORT_NAME_FRAGMENT != null)
    		{
    			System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>.Enumerator iter = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>.Enumerator();
    			// Walks the list with its struct enumerator; iter takes a copy of iterEnd on each
    			// pass and is only read through Current.
    			System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>.Enumerator iterEnd = this.m_SHORT_NAME_FRAGMENT.GetEnumerator();
    			while(iterEnd.MoveNext())
    			{
    				iter = iterEnd;
    				// Null entries are left out of the output, so writing and then reading back
    				// yields a list without them.
    				if(iter.Current != null)
    				 iter.Current.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
    			}
    		}

    		// The close tag takes the same sTag as the open tag, so both always agree.
    		sbXml.Write("</", sTag, ">");
    	}

    	
    	/*
    		Deserializes a xml structure into a <code>DIAGNOSTIC_ROUTINE_INTERFACESHORT_NAME_FRAGMENTS</code> object.
    		<param name="sXml">
    			XML string to deserialize.
    		</param>
    	*/
    	public static ValreRex.ASLL.DIAGNOSTIC_ROUTINE_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
    	{
    		// The scanner is disposed when parsing ends, whether FromXml1 returns or throws; the
    		// end-tag flag it reports is not used by this entry point.
    		using(global::Native.XmlStreamScanner itXml = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
    		return(ValreRex.ASLL.DIAGNOSTIC_ROUTINE_INTERFACESHORT_NAME_FRAGMENTS.FromXml1(itXml, out bool bScanEndTagIGNORE));
    	}

    	/// <summary>
    	/// Parses one element whose open tag has already been consumed up to its attributes;
    	/// bScanEndTag tells the caller whether the element has content and an end tag still to
    	/// check.
    	/// </summary>
    	internal static unsafe ValreRex.ASLL.DIAGNOSTIC_ROUTINE_INTERFACESHORT_NAME_FRAGMENTS FromXml1(global::Native.XmlStreamScanner itXml, out bool bScanEndTag)
    	{
        	ValreRex.ASLL.DIAGNOSTIC_ROUTINE_INTERFACESHORT_NAME_FRAGMENTS oThis = new ValreRex.ASLL.DIAGNOSTIC_ROUTINE_INTERFACESHORT_NAME_FRAGMENTS();
        	// Assumed true unless Skip2EndOfTag reports otherwise; a false value means no children
        	// are read and the caller skips the end-tag check.
        	bScanEndTag = true;

			// Reads the 16-bit unit at the cursor, addressed as pchEnd plus Current times two
			// bytes; a match with the fixed value moves past one unit directly, otherwise
			// Skip2EndOfTag scans ahead.
			if(*(ushort*)((byte*)itXml.pchEnd + (ulong) itXml.Current * (ulong)sizeof(ushort)) == 62)
			{
				++itXml.Current;
			}
			else
			{
    		bScanEndTag = itXml.Skip2EndOfTag();
    		}
    		
    		// Without content the list stays null and only blanks are skipped before returning.
    		if(bScanEndTag)
    		{
    			// Depth goes up once for the whole loop and down once after it, so the stack entry
    			// set here names every child read in this loop.
    			++itXml.uiElementDepth;
    			itXml.asElementStack[itXml.uiElementDepth] = "SHORT-NAME-FRAGMENT";
    			for(;;)
    			{
					// Blanks between children are skipped before each comparison so they never
					// break the pattern match.
					itXml.SkipBlank();
					// Requested before the wide reads, which reach units Current through
					// Current+19.
					itXml.EnsureXmlDataAvailable(21);
    				// Each Int64 compares four 16-bit units at once and each uint two; any
    				// mismatch, or ReadConstantString(20) failing, means the next item is not this
    				// child, so the loop ends with the cursor unchanged.
    				if(*(ushort*)((byte*)itXml.pchEnd + (ulong) itXml.Current * (ulong)sizeof(ushort)) != 60 || *(ushort*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 1)*(ulong)sizeof(ushort)) != 83 || *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 1)*(ulong)sizeof(ushort)) != 23081287397408851 || *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 5)*(ulong)sizeof(ushort)) != 18296208496590932 || *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 9)*(ulong)sizeof(ushort)) != 19703441647796301 || *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 13)*(ulong)sizeof(ushort)) != 21673878153658450 || *(uint*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 17)*(ulong)sizeof(ushort)) != 5111877 || *(ushort*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 19)*(ulong)sizeof(ushort)) != 84 || !itXml.ReadConstantString(20))
    				{
    					break;
    				}
    				// Moves past the 20 units just matched, so the child parser starts right after
    				// its element name.
    				itXml.Current += 20;
    				// Created lazily, so an element with no children keeps a null list.
    				if(oThis.m_SHORT_NAME_FRAGMENT == null)
    				{
    				    oThis.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
    				}
    				// The child parser advances the shared cursor itself and reports whether its
    				// own end tag still follows.
    				oThis.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml1(itXml, out bool bScanEndTagIGNORE));
    				
					if(bScanEndTagIGNORE)
					{
						itXml.EnsureXmlDataAvailable(22);
						// The end-tag pattern reuses the same four Int64 values as the start
						// check, shifted one unit later, after a two-unit prefix; 21 units in all
						// must match or RaiseException reports the child name.
						if( *(uint*)((byte*)itXml.pchEnd + (ulong) itXml.Current*(ulong)sizeof(ushort)) != 3080252 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+2)*(ulong)sizeof(ushort)) != 23081287397408851 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+6)*(ulong)sizeof(ushort)) != 18296208496590932 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+10)*(ulong)sizeof(ushort)) != 19703441647796301 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+14)*(ulong)sizeof(ushort)) != 21673878153658450 || *(uint*)((byte*)itXml.pchEnd + (ulong) (itXml.Current+18)*(ulong)sizeof(ushort)) != 5111877 || *(ushort *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+20)*(ulong)sizeof(ushort)) != 84)
						 itXml.RaiseException("SHORT-NAME-FRAGMENT");

						// Moves past the 21 units of the end-tag name just verified.
						itXml.Current += 21;
						
						// Same single-unit test as at the start; otherwise EnsureSkip2EndOfTag
						// must find the end of the tag.
						if(*(ushort*)((byte*)itXml.pchEnd + (ulong) itXml.Current * (ulong)sizeof(ushort)) == 62)
						{
							++itXml.Current;
						}
						else
						{
						 itXml.EnsureSkip2EndOfTag();
						}
						
					}
    			}
    			// Shrinks capacity to the final count once reading stops, since no more children
    			// are added after the loop.
    			if(oThis.m_SHORT_NAME_FRAGMENT != null)
    				oThis.m_SHORT_NAME_FRAGMENT.TrimExcess();
    			// Pops the depth pushed before the loop so the caller's stack position is
    			// restored.
    			--itXml.uiElementDepth;

			// The cursor is left at the first item that did not match; blanks before it are
			// skipped and the rest is left to the caller.
			itXml.SkipBlank();
			}
			else
			{
				itXml.SkipBlank();
			}
    		// Returns the object even when no children matched; its list is then null.
    		return(oThis);
    	}
    }

    /*
		XML represenation of <code>BLUEPRINT-POLICYS</code>.<br/>
		C++ Type Name '<code>DIAGNOSTIC_ROUTINE_INTERFACEBLUEPRINT_POLICYS</code>'
	*/
    public partial class DIAGNOSTIC_ROUTINE_INTERFACEBLUEPRINT_POLICYS
    {
    	/*
			XML represenation of <code>CHOICE</code>.<br/>
			C++ Type Name '<code>DIAGNOSTIC_ROUTINE_INTERFACEBLUEPRINT_POLICYS</code>'
		*/
    	protected System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase> m_Choice;

		/*
			XML getter/setter for '<code>Choice</code>'.
		*/
    	public System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase> Choice
    	{
    		// Returns the live list of mixed choice objects, null until one is parsed or assigned.
    		get{ return this.m_Choice; }
    		// Keeps the caller's list, so any ARObjectBase can be stored, but ToXml1 writes only
    		// the three handled kinds.
    		set{ this.m_Choice = value; }
    	}

    	public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
    	{
    		this.ToXml1(sbXml, sTag);
    		sbXml.Write("\r\n");
    	}

    	/// <summary>
    	/// Writes every entry of the three handled kinds in list order; entries of other types or
    	/// null write nothing.
    	/// </summary>
    	internal void ToXml1(Xml.Helper.XmlStreamWriter sbXml, string sTag)
    	{
    		// Same reservation as above: for sTag "BLUEPRINT-POLICYS" (17 chars) this asks for 22.
    		int iLen = 5 + sTag.Length;
    		sbXml.EnsureCapacity((uint) iLen);
    		sbXml.Write("<");
    		sbXml.Write(sTag);
    		sbXml.Write(">\r\n");

    		if(this.m_Choice != null)
    		{
    			System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase>.Enumerator iter = new System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase>.Enumerator();
    			System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase>.Enumerator iterEnd = this.m_Choice.GetEnumerator();
    			while(iterEnd.MoveNext())
    			{
    				iter = iterEnd;
    				// Each type test is separate; the cast entry writes itself under its own
    				// element name.
    				if( iter.Current is ValreRex.ASLL.BLUEPRINT_POLICY_LIST )
    					((ValreRex.ASLL.BLUEPRINT_POLICY_LIST)iter.Current).ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
    				if( iter.Current is ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE )
    					((ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE)iter.Current).ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
    				if( iter.Current is ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE )
    					((ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE)iter.Current).ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
    			}
    		}

    		// Closes with the same sTag used for the open tag.
    		sbXml.Write("</", sTag, ">");
    	}

    	
    	/*
    		Deserializes a xml structure into a <code>DIAGNOSTIC_ROUTINE_INTERFACEBLUEPRINT_POLICYS</code> object.
    		<param name="sXml">
    			XML string to deserialize.
    		</param>
    	*/
    	public static ValreRex.ASLL.DIAGNOSTIC_ROUTINE_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
    	{
    		// Wraps the string in a scanner that is disposed on return or exception; the reported
    		// end-tag flag is not used.
    		using(global::Native.XmlStreamScanner itXml = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
    		return(ValreRex.ASLL.DIAGNOSTIC_ROUTINE_INTERFACEBLUEPRINT_POLICYS.FromXml1(itXml, out bool bScanEndTagIGNORE));
    	}

    	/// <summary>
    	/// Reads a sequence of choice elements; each loop pass accepts at most one of three
    	/// alternatives and appends it in document order.
    	/// </summary>
    	internal static unsafe ValreRex.ASLL.DIAGNOSTIC_ROUTINE_INTERFACEBLUEPRINT_POLICYS FromXml1(global::Native.XmlStreamScanner itXml, out bool bScanEndTag)
    	{
        	ValreRex.ASLL.DIAGNOSTIC_ROUTINE_INTERFACEBLUEPRINT_POLICYS oThis = new ValreRex.ASLL.DIAGNOSTIC_ROUTINE_INTERFACEBLUEPRINT_POLICYS();
        	bScanEndTag = true;

			// Same opening step as the first class: one fixed unit is moved past directly,
			// otherwise Skip2EndOfTag decides whether content follows.
			if(*(ushort*)((byte*)itXml.pchEnd + (ulong) itXml.Current * (ulong)sizeof(ushort)) == 62)
			{
				++itXml.Current;
			}
			else
			{
    		bScanEndTag = itXml.Skip2EndOfTag();
    		}
    		
    		if(bScanEndTag)
    		{
    			// One pass per child element; the loop ends when none of the three alternatives
    			// matches at the cursor.
    			for(;;)
    			{
    				itXml.SkipBlank();
    				// Reset each pass so the later alternatives are tried only while nothing has
    				// matched yet.
    				ARObjectBase oChoice = null;

	    			// Choice 'BLUEPRINT-POLICY-LIST'
	    			++itXml.uiElementDepth;
    				// Depth is pushed and popped around each attempt, whether or not it matches.
    				itXml.asElementStack[itXml.uiElementDepth] = "BLUEPRINT-POLICY-LIST";
    				itXml.EnsureXmlDataAvailable(23);
	    			// All three alternatives share the first four Int64 values; the unit at
	    			// Current+18 differs between them, and with && the wide reads run only after
	    			// the two single-unit checks pass.
	    			if( *(ushort*)((byte*)itXml.pchEnd + (ulong) itXml.Current * (ulong)sizeof(ushort)) == 60 && *(ushort*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 18) * (ulong)sizeof(ushort)) == 76 && *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 1)*(ulong)sizeof(ushort)) == 19422138470236226 && *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 5)*(ulong)sizeof(ushort)) == 21955361721417808 && *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 9)*(ulong)sizeof(ushort)) == 22236866760474708 && *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 13)*(ulong)sizeof(ushort)) == 25051560694841420 && *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 17)*(ulong)sizeof(ushort)) == 23362736604577837 && *(ushort*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 21) * (ulong)sizeof(ushort)) == 84 && itXml.ReadConstantString(22))
	    			{
	    				// Moves past the 22 units matched before the child parser runs.
	    				itXml.Current += 22;
	    				
	    			    if(oChoice != null)
	    			        throw new Xml.Helper.XmlScanException( Xml.Helper.Error.InvalidChoice, "BLUEPRINT-POLICY-LIST", itXml.uiXmlLocation);
	    			    
	    			    // The child parser moves the shared cursor and reports whether its end tag
	    			    // still follows.
	    			    oChoice = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.FromXml1(itXml, out bool bScanEndTagOut3YY);
	    			    
						
						if(bScanEndTagOut3YY)
						{
							itXml.EnsureXmlDataAvailable(24);
							// Checks 23 units: a two-unit prefix, then the start-tag values
							// shifted by one unit; a mismatch raises an error naming the element.
							if( *(uint*)((byte*)itXml.pchEnd + (ulong) itXml.Current*(ulong)sizeof(ushort)) != 3080252 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+2)*(ulong)sizeof(ushort)) != 19422138470236226 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+6)*(ulong)sizeof(ushort)) != 21955361721417808 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+10)*(ulong)sizeof(ushort)) != 22236866760474708 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+14)*(ulong)sizeof(ushort)) != 25051560694841420 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+18)*(ulong)sizeof(ushort)) != 23362736604577837 || *(ushort *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+22)*(ulong)sizeof(ushort)) != 84)
							 itXml.RaiseException("BLUEPRINT-POLICY-LIST");

							itXml.Current += 23;
							
							// Same single-unit test; otherwise EnsureSkip2EndOfTag must locate the
							// tag end.
							if(*(ushort*)((byte*)itXml.pchEnd + (ulong) itXml.Current * (ulong)sizeof(ushort)) == 62)
							{
								++itXml.Current;
							}
							else
							{
							 itXml.EnsureSkip2EndOfTag();
							}
							
						}
	    			}
    				// Restores depth whether or not this alternative matched.
    				--itXml.uiElementDepth;

	    			// Choice 'BLUEPRINT-POLICY-NOT-MODIFIABLE'
    			    if(oChoice == null)
    			    {
	    			++itXml.uiElementDepth;
    				itXml.asElementStack[itXml.uiElementDepth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
    				itXml.EnsureXmlDataAvailable(33);
	    			// Longest alternative: 32 units compared, with ReadConstantString(32) as the
	    			// final condition.
	    			if( *(ushort*)((byte*)itXml.pchEnd + (ulong) itXml.Current * (ulong)sizeof(ushort)) == 60 && *(ushort*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 18) * (ulong)sizeof(ushort)) == 78 && *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 1)*(ulong)sizeof(ushort)) == 19422138470236226 && *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 5)*(ulong)sizeof(ushort)) == 21955361721417808 && *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 9)*(ulong)sizeof(ushort)) == 22236866760474708 && *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 13)*(ulong)sizeof(ushort)) == 25051560694841420 && *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 17)*(ulong)sizeof(ushort)) == 23644237351223341 && *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 21)*(ulong)sizeof(ushort)) == 19140637723787309 && *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 25)*(ulong)sizeof(ushort)) == 18296187023392841 && *(uint*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 29)*(ulong)sizeof(ushort)) == 4980802 && *(ushort*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 31) * (ulong)sizeof(ushort)) == 69 && itXml.ReadConstantString(32))
	    			{
	    				// Moves past the 32 matched units.
	    				itXml.Current += 32;
	    				
	    			    if(oChoice != null)
	    			        throw new Xml.Helper.XmlScanException( Xml.Helper.Error.InvalidChoice, "BLUEPRINT-POLICY-NOT-MODIFIABLE", itXml.uiXmlLocation);
	    			    
	    			    oChoice = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml1(itXml, out bool bScanEndTagOut3YY);
	    			    
						
						if(bScanEndTagOut3YY)
						{
							itXml.EnsureXmlDataAvailable(34);
							// End tag of 33 units, built the same way as the other end-tag checks.
							if( *(uint*)((byte*)itXml.pchEnd + (ulong) itXml.Current*(ulong)sizeof(ushort)) != 3080252 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+2)*(ulong)sizeof(ushort)) != 19422138470236226 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+6)*(ulong)sizeof(ushort)) != 21955361721417808 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+10)*(ulong)sizeof(ushort)) != 22236866760474708 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+14)*(ulong)sizeof(ushort)) != 25051560694841420 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+18)*(ulong)sizeof(ushort)) != 23644237351223341 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+22)*(ulong)sizeof(ushort)) != 19140637723787309 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+26)*(ulong)sizeof(ushort)) != 18296187023392841 || *(uint*)((byte*)itXml.pchEnd + (ulong) (itXml.Current+30)*(ulong)sizeof(ushort)) != 4980802 || *(ushort *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+32)*(ulong)sizeof(ushort)) != 69)
							 itXml.RaiseException("BLUEPRINT-POLICY-NOT-MODIFIABLE");

							// Moves past the 33 end-tag units.
							itXml.Current += 33;
							
							if(*(ushort*)((byte*)itXml.pchEnd + (ulong) itXml.Current * (ulong)sizeof(ushort)) == 62)
							{
								++itXml.Current;
							}
							else
							{
							 itXml.EnsureSkip2EndOfTag();
							}
							
						}
	    			}
    				// Pops the depth pushed for this attempt.
    				--itXml.uiElementDepth;
    			    }

	    			// Choice 'BLUEPRINT-POLICY-SINGLE'
    			    if(oChoice == null)
    			    {
	    			++itXml.uiElementDepth;
    				itXml.asElementStack[itXml.uiElementDepth] = "BLUEPRINT-POLICY-SINGLE";
    				itXml.EnsureXmlDataAvailable(25);
	    			// 24 units compared; only tried when neither earlier alternative matched.
	    			if( *(ushort*)((byte*)itXml.pchEnd + (ulong) itXml.Current * (ulong)sizeof(ushort)) == 60 && *(ushort*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 18) * (ulong)sizeof(ushort)) == 83 && *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 1)*(ulong)sizeof(ushort)) == 19422138470236226 && *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 5)*(ulong)sizeof(ushort)) == 21955361721417808 && *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 9)*(ulong)sizeof(ushort)) == 22236866760474708 && *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 13)*(ulong)sizeof(ushort)) == 25051560694841420 && *(Int64*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 17)*(ulong)sizeof(ushort)) == 21955361721483309 && *(uint*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 21)*(ulong)sizeof(ushort)) == 4980807 && *(ushort*)((byte*)itXml.pchEnd + (ulong)(itXml.Current + 23) * (ulong)sizeof(ushort)) == 69 && itXml.ReadConstantString(24))
	    			{
	    				// Moves past the 24 matched units.
	    				itXml.Current += 24;
	    				
	    			    if(oChoice != null)
	    			        throw new Xml.Helper.XmlScanException( Xml.Helper.Error.InvalidChoice, "BLUEPRINT-POLICY-SINGLE", itXml.uiXmlLocation);
	    			    
	    			    oChoice = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.FromXml1(itXml, out bool bScanEndTagOut3YY);
	    			    
						
						if(bScanEndTagOut3YY)
						{
							itXml.EnsureXmlDataAvailable(26);
							// End tag of 25 units, checked the same way.
							if( *(uint*)((byte*)itXml.pchEnd + (ulong) itXml.Current*(ulong)sizeof(ushort)) != 3080252 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+2)*(ulong)sizeof(ushort)) != 19422138470236226 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+6)*(ulong)sizeof(ushort)) != 21955361721417808 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+10)*(ulong)sizeof(ushort)) != 22236866760474708 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+14)*(ulong)sizeof(ushort)) != 25051560694841420 || *(Int64 *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+18)*(ulong)sizeof(ushort)) != 21955361721483309 || *(uint*)((byte*)itXml.pchEnd + (ulong) (itXml.Current+22)*(ulong)sizeof(ushort)) != 4980807 || *(ushort *)((byte*)itXml.pchEnd + (ulong) (itXml.Current+24)*(ulong)sizeof(ushort)) != 69)
							 itXml.RaiseException("BLUEPRINT-POLICY-SINGLE");

							// Moves past the 25 end-tag units.
							itXml.Current += 25;
							
							if(*(ushort*)((byte*)itXml.pchEnd + (ulong) itXml.Current * (ulong)sizeof(ushort)) == 62)
							{
								++itXml.Current;
							}
							else
							{
							 itXml.EnsureSkip2EndOfTag();
							}
							
						}
	    			}
    				// Pops the depth pushed for this attempt.
    				--itXml.uiElementDepth;
    			    }

    				// End of 'CHOICE'
    				if(oChoice == null)
    					break;
    				// Lazy creation keeps the list null when no choice is found.
    				if(oThis.m_Choice == null)
    				{
    				    oThis.m_Choice = new List<ARObjectBase>();
    				}
    				// Exactly one object is added per pass, so list order matches document order
    				// and ToXml1 writes them back in that order.
    				oThis.m_Choice.Add(oChoice);

    			}
    			// Trims capacity once, after the last choice is added.
    			if(oThis.m_Choice != null)
    				oThis.m_Choice.TrimExcess();

			// The cursor is left at the first unmatched item, after skipping blanks, for the
			// caller to handle.
			itXml.SkipBlank();
			}
			else
			{
				itXml.SkipBlank();
			}
    		// Returns the object even when no alternative matched; its Choice list is then null.
    		return(oThis);
    	}
    }
}
