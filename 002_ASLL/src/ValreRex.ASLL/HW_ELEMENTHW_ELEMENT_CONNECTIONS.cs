/*
 * Serializes and parses the HW-ELEMENT-CONNECTIONS container, a list of HW_ELEMENT_CONNECTOR
 * children. ToXml and hgt write the start tag, each non-null child and the end tag, and FromXml
 * and hgu read them back from a UTF-16 buffer that the scanner p holds. Child start and closing
 * tags are matched by comparing raw 64-bit chunks of the buffer, not strings. While the loop runs,
 * the expected child tag is pushed onto p's element stack, and it is popped once no further child
 * start tag follows.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_ELEMENTHW_ELEMENT_CONNECTIONS;
namespace ValreRex.ASLL
{
  using System.Xml.Schema;
  using System.Collections.Generic;
  using ValreRex.Xml.Helper;


  //
  // - ELEMENT HW-ELEMENT-CONNECTIONS
  //
  public partial class HW_ELEMENTHW_ELEMENT_CONNECTIONS 
  { 	
	  /// <summary>
	  /// Stays null until the first child is parsed. Null and empty lists both serialize as an
	  /// element with no children.
	  /// </summary>
	  protected List< HW_ELEMENT_CONNECTOR> m_HW_ELEMENT_CONNECTOR = null;
	
	  // vector element: HW ELEMENT CONNECTOR
	  public List< HW_ELEMENT_CONNECTOR> HW_ELEMENT_CONNECTOR
	  { get { return m_HW_ELEMENT_CONNECTOR ; }
	  set { m_HW_ELEMENT_CONNECTOR = value;}
      }


    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      AsllRuntime.Start();
      hgt(sbXml, sTag);
      sbXml.Write('\r', '\n');
    }

    /// <summary>
    /// Leaves no line break after the end tag. ToXml adds CR LF itself.
    /// </summary>
    internal void hgt(XmlStreamWriter sbXml, string sTag)
    {
      // Sized from the tag length plus the fixed delimiter characters written in the three writes
      // below.
      int OpenTagLength = 5 + sTag.Length;
      sbXml.FastArrayGrow((uint)OpenTagLength);
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>', '\r', '\n');
      

    // Null entries are skipped, so they do not survive a write and re-read.
    if (m_HW_ELEMENT_CONNECTOR != null)
        foreach (var vHW_ELEMENT_CONNECTOR in m_HW_ELEMENT_CONNECTOR)
          if (vHW_ELEMENT_CONNECTOR != null)
            vHW_ELEMENT_CONNECTOR.ToXml(sbXml, "HW-ELEMENT-CONNECTOR", "HW-ELEMENT-CONNECTOR");
      sbXml.WriteEndTag(sTag);
    }

		/// <summary>
		/// The end-tag flag from hgu is discarded here.
		/// </summary>
		public static unsafe HW_ELEMENTHW_ELEMENT_CONNECTIONS FromXml(string sXml)
		{
			AsllRuntime.Start();
			using (XmlParser p = new XmlParser(sXml, "HW-ELEMENT-CONNECTIONS", false))
				return hgu(p, out bool bScanEndTag);
		}

		/// <summary>
		/// Expects posDoc just past the container's start tag name. On return, bScanEndTag tells
		/// the caller whether the container's own closing tag still has to be read, because the
		/// loop below never consumes it.
		/// </summary>
		internal static unsafe HW_ELEMENTHW_ELEMENT_CONNECTIONS hgu(XmlParser p, out bool bScanEndTag)
		{
      var v = new HW_ELEMENTHW_ELEMENT_CONNECTIONS();
      bScanEndTag = true; // in the normal case we scan the end tag
      if ( *((ushort*)p.pUtf16Doc + p.posDoc) == 62)
      {
        p.posDoc++; // skip the ">" of the start tag
      }      
      else
      {
        // ScanEndTag handles any start-tag remainder other than a plain ">", and its result
        // decides whether content and a closing tag follow.
        bScanEndTag = p.ScanEndTag();
      }

      if (bScanEndTag)
      {
        p.elementStackPointer++; p.elementStack[p.elementStackPointer] = "HW-ELEMENT-CONNECTOR"; // remember, which tag is expected by the container
      
        while(true)
        {
          //  later xml element ----    CONTAINER 1 ------
          p.SkipWhiteSpace();   p.FastArrayGrow((uint)22uL);
          // Reads five 4-character chunks at posDoc+1 through posDoc+20 and ORs their differences,
          // so the result is zero only if every chunk matches the tag name. FastArrayGrow(22)
          // above covers those reads.
          if( *((ushort*)p.pUtf16Doc + p.posDoc) == 60 && *((ushort*)p.pUtf16Doc + p.posDoc+1) == 72 // "<H"
                                                    && ( (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+1) - 19421966672265288L)  // "HW-ELEMENT-CONNECTOR"

                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+5) - 19422104110039116L)
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+9) - 18859016718647374L)
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+13) - 19422108405596239L)
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+17) - 23081287398195267L) )  ==  0
              && p.TryScanTag(21u))
          {
            // 21 is the "<" plus the 20-character name.
            p.posDoc += 21u;
            
            if(v.m_HW_ELEMENT_CONNECTOR == null)
              v.m_HW_ELEMENT_CONNECTOR = new List<HW_ELEMENT_CONNECTOR>();

            // The child parser reads the child's body and reports whether its closing tag must be
            // checked here.
            v.m_HW_ELEMENT_CONNECTOR.Add(ValreRex.ASLL.HW_ELEMENT_CONNECTOR.hhd(p, out bool bScanEndTag1));

            if (bScanEndTag1) 
            {
              p.FastArrayGrow((uint)23uL);
              if(   ((long)(*(uint*)((ushort*)p.pUtf16Doc + p.posDoc) - 3080252u)   // "</"

                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+2) - 19421966672265288L)  // "HW-ELEMENT-CONNECTOR"
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+6) - 19422104110039116L)
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+10) - 18859016718647374L)
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+14) - 19422108405596239L)
                            | (*(long*)((ushort*)p.pUtf16Doc + p.posDoc+18) - 23081287398195267L)) != 0
                )
                p.RestartWithAstIsssErrorAt("HW-ELEMENT-CONNECTOR");
              // Skips "</" plus the 20-character name, which is 22 characters.
              p.posDoc += 22u;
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
            // Any other content ends the child list. The pop balances the earlier push, and
            // trimming drops spare list capacity.
            if (v.m_HW_ELEMENT_CONNECTOR != null)
              v.m_HW_ELEMENT_CONNECTOR.TrimExcess();
            p.elementStackPointer--;          
            p.SkipWhiteSpace(); 
            break; // end of while-loop
          }
        }
      }
      else
      {
        // we do not scan the closing tag v.HW_ELEMENT_CONNECTIONS 
        p.SkipWhiteSpace(); 
      } 
      
      return v;
		}
  }// class HW_ELEMENTHW_ELEMENT_CONNECTIONS
}
