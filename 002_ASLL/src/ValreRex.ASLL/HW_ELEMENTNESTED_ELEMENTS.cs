/*
 * Handles the NESTED-ELEMENTS container, whose children are HW_ELEMENT_REF_CONDITIONAL entries.
 * The write path goes through ToXml to hgp, which wraps each non-null child in the container's
 * start and end tags. The read path goes through FromXml to hgq, which repeatedly matches the
 * 26-character child start tag by raw chunk comparison, parses the body with hhf and verifies the
 * child's closing tag. The expected child tag sits on the scanner's element stack for the duration
 * of the loop and is removed when the loop ends.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_ELEMENTNESTED_ELEMENTS;
namespace ValreRex.ASLL
{
  using System.Xml.Schema;
  using System.Collections.Generic;
  using ValreRex.Xml.Helper;


  //
  // - ELEMENT NESTED-ELEMENTS
  //
  public partial class HW_ELEMENTNESTED_ELEMENTS 
  { 	
	  /// <summary>
	  /// Remains null when the container has no children, and hgp then writes only the two tags.
	  /// </summary>
	  protected List< HW_ELEMENT_REF_CONDITIONAL> m_HW_ELEMENT_REF_CONDITIONAL = null;
	
	  // vector element: HW ELEMENT REF CONDITIONAL
	  public List< HW_ELEMENT_REF_CONDITIONAL> HW_ELEMENT_REF_CONDITIONAL
	  { get { return m_HW_ELEMENT_REF_CONDITIONAL ; }
	  set { m_HW_ELEMENT_REF_CONDITIONAL = value;}
      }


    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      AsllRuntime.Start();
      hgp(sbXml, sTag);
      sbXml.Write('\r', '\n');
    }

    internal void hgp(XmlStreamWriter sbXml, string sTag)
    {
      // The reserved length grows with the tag name plus the delimiters written below.
      int OpenTagLength = 5 + sTag.Length;
      sbXml.FastArrayGrow((uint)OpenTagLength);
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>', '\r', '\n');
      

    // Each child is written with the fixed child tag, whatever sTag is.
    if (m_HW_ELEMENT_REF_CONDITIONAL != null)
        foreach (var vHW_ELEMENT_REF_CONDITIONAL in m_HW_ELEMENT_REF_CONDITIONAL)
          if (vHW_ELEMENT_REF_CONDITIONAL != null)
            vHW_ELEMENT_REF_CONDITIONAL.ToXml(sbXml, "HW-ELEMENT-REF-CONDITIONAL", "HW-ELEMENT-REF-CONDITIONAL");
      sbXml.WriteEndTag(sTag);
    }

		/// <summary>
		/// The parser starts on this container tag. The end-tag result is dropped.
		/// </summary>
		public static unsafe HW_ELEMENTNESTED_ELEMENTS FromXml(string sXml)
		{
			AsllRuntime.Start();
			using (XmlParser p = new XmlParser(sXml, "NESTED-ELEMENTS", false))
				return hgq(p, out bool bScanEndTag);
		}

		/// <summary>
		/// Assumes the start tag name has been consumed. When bScanEndTag comes back true, the
		/// caller must still consume this container's closing tag.
		/// </summary>
		internal static unsafe HW_ELEMENTNESTED_ELEMENTS hgq(XmlParser p, out bool bScanEndTag)
		{
      var v = new HW_ELEMENTNESTED_ELEMENTS();
      bScanEndTag = true; // in the normal case we scan the end tag
      // A plain ">" means the start tag ends here and content follows.
      if ( *((ushort*)p.pUtf16Doc + p.posDoc) == 62)
      {
        p.posDoc++; // skip the ">" of the start tag
      }      
      else
      {
        bScanEndTag = p.ScanEndTag();
      }

      if (bScanEndTag)
      {
        // The pushed tag is popped in the exit branch, so every path through the loop restores the
        // stack depth.
        p.elementStackPointer++; p.elementStack[p.elementStackPointer] = "HW-ELEMENT-REF-CONDITIONAL"; // remember, which tag is expected by the container
      
        while(true)
        {
          //  later xml element ----    CONTAINER 1 ------
          p.SkipWhiteSpace();   p.FastArrayGrow((uint)28uL);
          // Six 64-bit reads cover posDoc+1 to posDoc+24, and a 32-bit read covers posDoc+25 and
          // posDoc+26, which together make up the 26-character name. The buffer was grown to 28
          // characters first.
          if( *((ushort*)p.pUtf16Doc + p.posDoc) == 60 && *((ushort*)p.pUtf16Doc + p.posDoc+1) == 72 // "<H"
                                                    && ( (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+1) - 19421966672265288L)  // "HW-ELEMENT-REF-CONDITIONAL"

                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+5) - 19422104110039116L)
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+9) - 23081141369307214L)
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+13) - 18859016717729861L)
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+17) - 20547965362765903L)
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+21) - 21955387490631764L)
                            | (long)(*(uint*)((ushort*)p.pUtf16Doc + p.posDoc+25) - 4980801u) )  ==  0
              && p.TryScanTag(27u))
          {
            // 27 is "<" plus the 26-character name.
            p.posDoc += 27u;
            
            if(v.m_HW_ELEMENT_REF_CONDITIONAL == null)
              v.m_HW_ELEMENT_REF_CONDITIONAL = new List<HW_ELEMENT_REF_CONDITIONAL>();

            // hhf consumes the child and reports whether its closing tag remains to be checked.
            v.m_HW_ELEMENT_REF_CONDITIONAL.Add(ValreRex.ASLL.HW_ELEMENT_REF_CONDITIONAL.hhf(p, out bool bScanEndTag1));

            if (bScanEndTag1) 
            {
              p.FastArrayGrow((uint)29uL);
              // Same layout shifted by two for "</": reads at posDoc+2 to posDoc+25, plus a 32-bit
              // read at posDoc+26. FastArrayGrow(29) covers them.
              if(   ((long)(*(uint*)((ushort*)p.pUtf16Doc + p.posDoc) - 3080252u)   // "</"

                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+2) - 19421966672265288L)  // "HW-ELEMENT-REF-CONDITIONAL"
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+6) - 19422104110039116L)
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+10) - 23081141369307214L)
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+14) - 18859016717729861L)
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+18) - 20547965362765903L)
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+22) - 21955387490631764L)
                            | (long)(*(uint*)((ushort*)p.pUtf16Doc + p.posDoc+26) - 4980801u)) != 0
                )
                p.RestartWithAstIsssErrorAt("HW-ELEMENT-REF-CONDITIONAL");
              // Moves past "</" and the name, 28 characters, to reach ">" or whatever
              // ScanClosingTag has to handle.
              p.posDoc += 28u;
              if(*((ushort*)p.pUtf16Doc + p.posDoc) == 62) // ">"
              {
                p.posDoc++;
              }
              else
              {
                // Used when the closing tag does not end immediately in ">".
                p.ScanClosingTag();
              }
            }
          }
          else
          {
            // Runs at the first content that is not a matching child start tag, which stays
            // unconsumed for the caller.
            if (v.m_HW_ELEMENT_REF_CONDITIONAL != null)
              v.m_HW_ELEMENT_REF_CONDITIONAL.TrimExcess();
            p.elementStackPointer--;          
            p.SkipWhiteSpace(); 
            break; // end of while-loop
          }
        }
      }
      else
      {
        // we do not scan the closing tag v.NESTED_ELEMENTS 
        p.SkipWhiteSpace(); 
      } 
      
      return v;
		}
  }// class HW_ELEMENTNESTED_ELEMENTS
}
