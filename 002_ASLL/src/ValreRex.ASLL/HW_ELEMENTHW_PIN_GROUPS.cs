/*
 * Writes and reads the HW-PIN-GROUPS container as a list of HW_PIN_GROUP children. hgr emits the
 * start tag, each non-null group and the end tag, and ToXml adds a trailing CR LF. hgs parses the
 * children in a loop that compares the scanner's UTF-16 buffer in 64-bit chunks against the child
 * tag, then delegates each body to HW_PIN_GROUP.hib.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_ELEMENTHW_PIN_GROUPS;
namespace ValreRex.ASLL
{
  using System.Xml.Schema;
  using System.Collections.Generic;
  using ValreRex.Xml.Helper;


  //
  // - ELEMENT HW-PIN-GROUPS
  //
  public partial class HW_ELEMENTHW_PIN_GROUPS 
  { 	
	  /// <summary>
	  /// Null means no group was parsed or assigned. The list is created on the first match.
	  /// </summary>
	  protected List< HW_PIN_GROUP> m_HW_PIN_GROUP = null;
	
	  // vector element: HW PIN GROUP
	  public List< HW_PIN_GROUP> HW_PIN_GROUP
	  { get { return m_HW_PIN_GROUP ; }
	  set { m_HW_PIN_GROUP = value;}
      }


    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      AsllRuntime.Start();
      hgr(sbXml, sTag);
      sbXml.Write('\r', '\n');
    }

    internal void hgr(XmlStreamWriter sbXml, string sTag)
    {
      // Covers the "<", the tag, ">" and CR LF written next.
      int OpenTagLength = 5 + sTag.Length;
      sbXml.FastArrayGrow((uint)OpenTagLength);
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>', '\r', '\n');
      

    if (m_HW_PIN_GROUP != null)
        foreach (var vHW_PIN_GROUP in m_HW_PIN_GROUP)
          if (vHW_PIN_GROUP != null)
            vHW_PIN_GROUP.ToXml(sbXml, "HW-PIN-GROUP", "HW-PIN-GROUP");
      sbXml.WriteEndTag(sTag);
    }

		public static unsafe HW_ELEMENTHW_PIN_GROUPS FromXml(string sXml)
		{
			AsllRuntime.Start();
			// The returned end-tag flag is ignored.
			using (XmlParser p = new XmlParser(sXml, "HW-PIN-GROUPS", false))
				return hgs(p, out bool bScanEndTag);
		}

		/// <summary>
		/// posDoc must sit just after the start tag name. The container's closing tag is left for
		/// the caller when bScanEndTag is true.
		/// </summary>
		internal static unsafe HW_ELEMENTHW_PIN_GROUPS hgs(XmlParser p, out bool bScanEndTag)
		{
      var v = new HW_ELEMENTHW_PIN_GROUPS();
      bScanEndTag = true; // in the normal case we scan the end tag
      if ( *((ushort*)p.pUtf16Doc + p.posDoc) == 62)
      {
        p.posDoc++; // skip the ">" of the start tag
      }      
      else
      {
        // For anything but ">", ScanEndTag decides whether element content follows.
        bScanEndTag = p.ScanEndTag();
      }

      if (bScanEndTag)
      {
        // Must stay paired with the decrement in the exit branch.
        p.elementStackPointer++; p.elementStack[p.elementStackPointer] = "HW-PIN-GROUP"; // remember, which tag is expected by the container
      
        while(true)
        {
          //  later xml element ----    CONTAINER 1 ------
          p.SkipWhiteSpace();   p.FastArrayGrow((uint)14uL);
          // Three 4-character reads from posDoc+1 cover the 12-character name. Any differing chunk
          // makes the OR non-zero.
          if( *((ushort*)p.pUtf16Doc + p.posDoc) == 60 && *((ushort*)p.pUtf16Doc + p.posDoc+1) == 72 // "<H"
                                                    && ( (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+1) - 22518191416082504L) 
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+5) - 19984916625096777L)
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+9) - 22518363214250066L) )  ==  0
              && p.TryScanTag(13u))
          {
            // Consumes "<" plus 12 characters.
            p.posDoc += 13u;
            
            if(v.m_HW_PIN_GROUP == null)
              v.m_HW_PIN_GROUP = new List<HW_PIN_GROUP>();

            v.m_HW_PIN_GROUP.Add(ValreRex.ASLL.HW_PIN_GROUP.hib(p, out bool bScanEndTag1));

            if (bScanEndTag1) 
            {
              p.FastArrayGrow((uint)15uL);
              // A mismatch here is passed to RestartWithAstIsssErrorAt with the expected tag.
              if(   ((long)(*(uint*)((ushort*)p.pUtf16Doc + p.posDoc) - 3080252u)   // "</"

                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+2) - 22518191416082504L) 
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+6) - 19984916625096777L)
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+10) - 22518363214250066L)) != 0
                )
                p.RestartWithAstIsssErrorAt("HW-PIN-GROUP");
              // "</" plus 12 characters is 14, so the check after this reads the character that
              // ends the closing tag.
              p.posDoc += 14u;
              if(*((ushort*)p.pUtf16Doc + p.posDoc) == 62) // ">"
              {
                p.posDoc++;
              }
              else
              {
                p.ScanClosingTag();
              }
            }
          }
          else
          {
            // The first non-matching content ends the loop without being consumed.
            if (v.m_HW_PIN_GROUP != null)
              v.m_HW_PIN_GROUP.TrimExcess();
            p.elementStackPointer--;          
            p.SkipWhiteSpace(); 
            break; // end of while-loop
          }
        }
      }
      else
      {
        // we do not scan the closing tag v.HW_PIN_GROUPS 
        p.SkipWhiteSpace(); 
      } 
      
      return v;
		}
  }// class HW_ELEMENTHW_PIN_GROUPS
}
