/*
 * Holds a reference built from a list of context component-prototype references, one target
 * runnable-entity reference and an optional variation point, and converts it to and from XML text.
 * ToXml writes the start tag with optional S and T attributes, then each non-null child through
 * that child's own ToXml, then the end tag. FromXml opens a scanner over a string, and FromXML_
 * reads the attributes and then the children in a fixed order. Each child is read by its type's
 * FromXML_ on the same scanner, so all of them share one read position and one scope stack. Null
 * members are left out on write and stay null when absent on read.
 */
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REF;
using XH = ValreRex.Xml.Helper;
using System.Xml;
using System.Collections.Generic;
namespace ValreRex.ASLL; 
public partial class RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REF : ARObjectBase
{
	/// <summary>
	/// Stays null until the first context child is read, so an element with no such child gives
	/// null rather than an empty list.
	/// </summary>
	protected System.Collections.Generic.List<RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF;
	protected RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_REF m_TARGET_RUNNABLE_ENTITY_REF;
	protected VARIATION_POINT m_VARIATION_POINT;

	public System.Collections.Generic.List<RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> 
	CONTEXT_SW_COMPONENT_PROTOTYPE_REF
	{
		get
		{
			return m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF;
		}
		set
		{
			m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = value;
		}
	}
	public RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_REF 
	TARGET_RUNNABLE_ENTITY_REF
	{
		get
		{
			return m_TARGET_RUNNABLE_ENTITY_REF;
		}
		set
		{
			m_TARGET_RUNNABLE_ENTITY_REF = value;
		}
	}
	public VARIATION_POINT 
	VARIATION_POINT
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
	/// Calls SerializerRuntime.Prepare, writes the element through ToXML_, then adds a line break
	/// after the end tag.
	/// </summary>
	public  override void ToXml(XH::XmlStreamWriter sbXml, string sTag, string sType)
	{		
		SerializerRuntime.Prepare();

		ToXML_(sbXml, sTag, sType);

		sbXml.WriteString("\r\n");
	}

	internal  void ToXML_(XH::XmlStreamWriter sbXml, string sTag, string sType)
	{		
		// Size estimate for the start tag, with 8 per attribute character. For example, a
		// one-character tag with S and T both null gives 5+1+5+0+5+0+43+12 = 71, and an S of 3
		// characters adds 24 for a total of 95.
		int iLength = 5 + sTag.Length + 5 + (m_S !=null?m_S.Length*8:0) + 5 + (m_T !=null?m_T.Length*8:0) + 43 + 12;
		sbXml.EncForceSize((uint)iLength);
		sbXml.WriteString("<");
		sbXml.WriteString(sTag);
		// The xsi:type attribute is written only when the caller's expected type name differs from
		// this element's own type.
		if (sType != "RUNNABLE-ENTITY-IN-COMPOSITION-INSTANCE-REF")
		{
			sbXml.WriteString(" xsi:type=\"RUNNABLE-ENTITY-IN-COMPOSITION-INSTANCE-REF\"");
		}
		// Attribute values go through WriteEscapeString, and a null S or T writes no attribute at
		// all.
		if (m_S != null)
		{
			sbXml.WriteString(" S=\"");
			sbXml.WriteEscapeString(m_S);
			sbXml.WriteString("\"");
		}		
		if (m_T != null)
		{
			sbXml.WriteString(" T=\"");
			sbXml.WriteEscapeString(m_T);
			sbXml.WriteString("\"");
		}
		sbXml.WriteString(">\r\n");
		// Children are written in the same order in which FromXML_ expects them: context list,
		// then target, then variation point.
		if (m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF !=null)
		{
			foreach(RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF item in m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF)
			{
				if (item !=null)
				{
					item.ToXml(sbXml, "CONTEXT-SW-COMPONENT-PROTOTYPE-REF", "RUNNABLE-ENTITY-IN-COMPOSITION-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF");
				}
			}
		}
		if (m_TARGET_RUNNABLE_ENTITY_REF !=null)
		{
			m_TARGET_RUNNABLE_ENTITY_REF.ToXml(sbXml, "TARGET-RUNNABLE-ENTITY-REF", "RUNNABLE-ENTITY-IN-COMPOSITION-INSTANCE-REFTARGET-RUNNABLE-ENTITY-REF");
		}
		if (m_VARIATION_POINT !=null)
		{
			m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		}

		sbXml.WriteEndElement(sTag);
	}

	/// <summary>
	/// Runs Prepare, then disposes the scanner when reading ends; whether an end tag was found is
	/// not returned.
	/// </summary>
	public static RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REF 
	FromXml(string sXml)
	{
		
		SerializerRuntime.Prepare();

		using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "RUNNABLE-ENTITY-IN-COMPOSITION-INSTANCE-REF", false))
		{
			bool bScanEndTag;
			return FromXML_(scan, out bScanEndTag);
		}
	}

	/// <summary>
	/// Expects the scanner just past the element name. bScanEndTag is set true when the element has
	/// a body, and then the caller must consume the matching end tag.
	/// </summary>
	internal unsafe static RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REF
	FromXML_(global::Native.XmlStreamScanner __xscan, out bool bScanEndTag)
	{
		
		RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REF __o = new RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REF();
		bool bTagS = false;
		bool bTagT = false;

		// Reads attributes until '>' or "/>". S and T are stored, and any other attribute is
		// skipped by ScanAttUnknow.
		while(true)
		{{

				__xscan.SkipWhiteSpace();
				__xscan.AttEnsureSize(2);

                __xscan.strAttName = "S";
                // Reads two UTF-16 characters as one uint, with 'S' in the low half and '=' in the
                // high half, so the attribute name and the equals sign are matched in one compare.
                if (*(uint*)(__xscan.sXml + __xscan.iScan) == 'S' + ((uint)'=' << 16))
                {
                    __xscan.iScan += 2;
                    // A second S attribute raises DoubleAtt with the current row instead of
                    // overwriting the first value.
                    if (bTagS)
                        throw new XH::XmlScanException(XH::Error.DoubleAtt, "S", __xscan.iRow);
                    __o.m_S = __xscan.ScanAttValue();
                    bTagS = true;
                    continue;
                }
				__xscan.strAttName = "T";
                if (*(uint*)(__xscan.sXml + __xscan.iScan) == 'T' + ((uint)'=' << 16))
                {
                    __xscan.iScan += 2;
                    if (bTagT)
                        throw new XH::XmlScanException(XH::Error.DoubleAtt, "T", __xscan.iRow);
                    __o.m_T = __xscan.ScanAttValue();
                    bTagT = true;
                    continue;
                }
                if (*(__xscan.sXml + __xscan.iScan) == '>' || (*(__xscan.sXml + __xscan.iScan) == '/' && *(__xscan.sXml + __xscan.iScan + 1) == '>'))
                    break;
                __xscan.ScanAttUnknow();
		}}

		// Cleared so that later errors are not tagged with the last attribute name.
		__xscan.strAttName = null;
		
		bScanEndTag = true;


        // '>' opens a body. Any other closing goes to ScanEndTag, whose result decides whether
        // children are read.
        if (*(__xscan.sXml + __xscan.iScan) == '>')
            __xscan.iScan++;
		else
			bScanEndTag = __xscan.ScanEndTag();

		if (bScanEndTag )
		{
			// Pushes the expected child name onto the scope stack. The same slot is popped and
			// reused for each later child.
			__xscan.iScopePos++;
			__xscan.aScopeName[__xscan.iScopePos] = "CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
			while(true)
			{
				__xscan.SkipWhiteSpace();
				// Requests 36 characters, matching the reads at offsets 0 to 35 made by the
				// comparison and by IsTagEnd(35u).
				__xscan.AttEnsureSize(36);
				// Subtracts fixed constants from chunks read at the scan position and ORs the
				// differences, so the result is zero only when every chunk matches. IsTagEnd then
				// checks the character right after the compared span, so a longer name is not
				// taken as a match.
				if (*(__xscan.sXml + __xscan.iScan) != '<' || *(__xscan.sXml + __xscan.iScan + 1) != 'C' ||
                    ((*(long*)(__xscan.sXml + __xscan.iScan + 1) - 23644233056321603L) |
                     (*(long*)(__xscan.sXml + __xscan.iScan + 5) - 12666734734999621L) |
                     (*(long*)(__xscan.sXml + __xscan.iScan + 9) - 18859016718843987L) |
                     (*(long*)(__xscan.sXml + __xscan.iScan + 13) - 22236866762571855L) |
                     (*(long*)(__xscan.sXml + __xscan.iScan + 17) - 23644233055666254L) |
                     (*(long*)(__xscan.sXml + __xscan.iScan + 21) - 22236875352703021L) |
                     (*(long*)(__xscan.sXml + __xscan.iScan + 25) - 25051633709678676L) |
                     (*(long*)(__xscan.sXml + __xscan.iScan + 29) - 23081141368324176L) |
                     (*(uint*)(__xscan.sXml + __xscan.iScan + 33) - 4587589u)) != 0L || !__xscan.IsTagEnd(35u))
					break;
				// Skips the 35 checked characters, '<' plus the 34-character name, so the item
				// parser starts at its attributes.
				__xscan.iScan += 35;
				if (__o.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF == null)
					__o.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = new System.Collections.Generic.List<RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF>();
				bool bItemEndTag;
				__o.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.Add(RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF.FromXML_(__xscan, out bItemEndTag));
				// The item had a body, so its closing tag must follow. If the fixed comparison
				// fails, the named ScanEndTag overload handles the mismatch.
				if (bItemEndTag)
				{
					__xscan.AttEnsureSize(37);
					if (((*(uint*)(__xscan.sXml + __xscan.iScan) - 3080252u) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 2) - 23644233056321603L) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 6) - 12666734734999621L) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 10) - 18859016718843987L) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 14) - 22236866762571855L) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 18) - 23644233055666254L) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 22) - 22236875352703021L) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 26) - 25051633709678676L) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 30) - 23081141368324176L) |
                         (*(uint*)(__xscan.sXml + __xscan.iScan + 34) - 4587589u)) != 0L)
					{
						__xscan.ScanEndTag("CONTEXT-SW-COMPONENT-PROTOTYPE-REF");
					}
					// Steps past "</" and the name, then consumes '>' directly or lets
					// ScanEndEmpty handle whatever precedes it.
					__xscan.iScan += 36;
                    if (*(__xscan.sXml + __xscan.iScan) == '>')
                        __xscan.iScan++;
                    else
                        __xscan.ScanEndEmpty();
				}
			}
			// Drops spare list capacity once no further matching child follows.
			if (__o.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF !=null)
				__o.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.TrimExcess();
			// Children must come in order: a target or variation point appearing before a context
			// item ends the list, and the context items that follow it are not read.
			__xscan.iScopePos--;
            __xscan.SkipWhiteSpace();
            __xscan.iScopePos++;
			__xscan.aScopeName[__xscan.iScopePos] = "TARGET-RUNNABLE-ENTITY-REF";
			__xscan.AttEnsureSize(28);
            // Read at most once; a second target element is not matched here, nor by the later
            // steps of this method.
            if (*(__xscan.sXml + __xscan.iScan) == '<' && *(__xscan.sXml + __xscan.iScan + 1) == 'T' &&
                ((*(long*)(__xscan.sXml + __xscan.iScan + 1) - 19985075538034772L) |
                 (*(long*)(__xscan.sXml + __xscan.iScan + 5) - 23081141369307205L) |
                 (*(long*)(__xscan.sXml + __xscan.iScan + 9) - 18296208498753621L) |
                 (*(long*)(__xscan.sXml + __xscan.iScan + 13) - 12666670309703746L) |
                 (*(long*)(__xscan.sXml + __xscan.iScan + 17) - 20548034082242629L) |
                 (*(long*)(__xscan.sXml + __xscan.iScan + 21) - 23081141369634900L) |
                 (*(uint*)(__xscan.sXml + __xscan.iScan + 25) - 4587589u)) == 0L && __xscan.IsTagEnd(27u))
			{
				__xscan.iScan += 27;
				bool bTargetEndTag;
				__o.m_TARGET_RUNNABLE_ENTITY_REF = RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_REF.FromXML_(__xscan, out bTargetEndTag);
				if (bTargetEndTag)
				{
					__xscan.AttEnsureSize(29);
					if (((*(uint*)(__xscan.sXml + __xscan.iScan) - 3080252u) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 2) - 19985075538034772L) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 6) - 23081141369307205L) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 10) - 18296208498753621L) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 14) - 12666670309703746L) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 18) - 20548034082242629L) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 22) - 23081141369634900L) |
                         (*(uint*)(__xscan.sXml + __xscan.iScan + 26) - 4587589u)) != 0L)
					{
						__xscan.ScanEndTag("TARGET-RUNNABLE-ENTITY-REF");
					}
					__xscan.iScan += 28;
                    if (*(__xscan.sXml + __xscan.iScan) == '>')
                        __xscan.iScan++;
                    else
                        __xscan.ScanEndEmpty();
				}
			}
			__xscan.iScopePos--;
			__xscan.SkipWhiteSpace();

            __xscan.iScopePos++;
			__xscan.aScopeName[__xscan.iScopePos] = "VARIATION-POINT";
			__xscan.AttEnsureSize(17);
            // Same pattern as above over 17 characters, ending with a single-character compare at
            // offset 15 and IsTagEnd(16u).
            if (*(__xscan.sXml + __xscan.iScan) == '<' && *(__xscan.sXml + __xscan.iScan + 1) == 'V' &&
                ((*(long*)(__xscan.sXml + __xscan.iScan + 1) - 20548025491456086L) |
                 (*(long*)(__xscan.sXml + __xscan.iScan + 5) - 22236836698259521L) |
                 (*(long*)(__xscan.sXml + __xscan.iScan + 9) - 22236866760474702L) |
                 (*(uint*)(__xscan.sXml + __xscan.iScan + 13) - 5111881u) |
                 (uint)(*(ushort*)(__xscan.sXml + __xscan.iScan + 15) - 84)) == 0L && __xscan.IsTagEnd(16u))
			{
				__xscan.iScan += 16;
				bool bVariationEndTag;
				__o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXML_(__xscan, out bVariationEndTag);
				if (bVariationEndTag)
				{
					__xscan.AttEnsureSize(18);
					if (((*(uint*)(__xscan.sXml + __xscan.iScan) - 3080252u) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 2) - 20548025491456086L) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 6) - 22236836698259521L) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 10) - 22236866760474702L) |
                         (*(uint*)(__xscan.sXml + __xscan.iScan + 14) - 5111881u) |
                         (uint)(*(ushort*)(__xscan.sXml + __xscan.iScan + 16) - 84)) != 0L)
					{
						__xscan.ScanEndTag("VARIATION-POINT");
					}
					__xscan.iScan += 17;
                    if (*(__xscan.sXml + __xscan.iScan) == '>')
                        __xscan.iScan++;
                    else
                        __xscan.ScanEndEmpty();
				}
			}
			// Pops the last scope entry, leaving the stack depth as it was on entry.
			__xscan.iScopePos--;
			__xscan.SkipWhiteSpace();
		}
		else
			__xscan.SkipWhiteSpace();

		// Returns the object even when no children were present; its members are then null.
		return __o;
	}
}
