/*
 * Reads and writes the ECU-INSTANCE-REFS container, which holds a list of ECU-INSTANCE-REF child
 * elements. Writing emits the start tag on its own line, then each non-null child through the
 * child class's ToXml, then the close tag. Reading expects the scanner to sit just after the
 * container's tag name. It finishes the start tag and hands each "<ECU-INSTANCE-REF" to the
 * child's FromXml_, which reads the attributes and text. It then consumes that child's close tag
 * itself. It stops at the first "</" without consuming it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFS
    {
		/// <summary>
		/// Stays null when no child was read, so an empty container reads back as null rather than
		/// an empty list; ToXml_ writes only the start and close tags in that case.
		/// </summary>
		protected List<SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFSECU_INSTANCE_REF> m_ECU_INSTANCE_REF;
		public List<SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFSECU_INSTANCE_REF> ECU_INSTANCE_REF
		{
		    get { return m_ECU_INSTANCE_REF; }
		    set { m_ECU_INSTANCE_REF = value; }
		}
		
		////////////////////////////////////////////////////
		// Serialize
		////////////////////////////////////////////////////
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
		    // The trailing CRLF is added only here, not in ToXml_.
		    ToXml_(sbXml, sTag);
		    sbXml.Append('\r', '\n');
		}
		internal void ToXml_(XmlStreamWriter sbXml, string sTag)
		{
		    // Only a capacity hint for the fixed markup: tag "ECU-INSTANCE-REFS" (17 chars) gives
		    // 17*2+2 = 36; each child calls EnsureCapacity again when it is written.
		    int MaxSize =
		    ((sTag == null) ? 0 : sTag.Length) * 2         // <TAG ...>
		    + 2                                             // </TAG>
		    ;
            sbXml.EnsureCapacity((uint)MaxSize);
            sbXml.Append("<");
		    sbXml.Append(sTag);
		    sbXml.Append('>', '\r', '\n');
		    
		    
		    
		    if (m_ECU_INSTANCE_REF != null)
		    {
		        foreach (var element in m_ECU_INSTANCE_REF)
                {
                    if (element != null)
                    {
                        // The third argument equals the child's own type name, so the child leaves
                        // out its xsi:type attribute; each child's ToXml ends with CRLF.
                        element.ToXml(sbXml, "ECU-INSTANCE-REF", "SWC-TO-ECU-MAPPING-CONSTRAINTECU-INSTANCE-REFSECU-INSTANCE-REF");
                    }
                }
		    }
		    
		    
		    sbXml.Append("</", 2).Append(sTag).Append('>');
		}
		
		
		////////////////////////////////////////////////////
		// Deserialize
		////////////////////////////////////////////////////
		public static SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFS FromXml(string sXml)
		{
		    // The scanner is built for the ECU-INSTANCE-REFS tag and disposed after parsing; the
		    // end-tag flag is thrown away here.
		    using(XmlScanner S = new XmlScanner(sXml, "ECU-INSTANCE-REFS", false))
		    {
		        return FromXml_(S, out bool bScanEndTag);
		    }
		}
		
		internal static SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFS FromXml_(XmlScanner S, out bool bScanEndTag)
		{
		    SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFS Obj = new SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFS();
		    
        	// Scan > or />
    		bScanEndTag = true;
            // A plain '>' means the element has content; otherwise ScanEndXmlTag decides, and a
            // false result skips the child loop, leaving the list null.
            if ('>' == S.Buf[S.iS])
            {
                S.NextCh();
            }
            else
		    {
		        bScanEndTag = S.ScanEndXmlTag();
		    }
		    
		    if (bScanEndTag)
		    {
		        S.TagStack[++S.iTagStack] = "ECU-INSTANCE-REF";    // For error reporting
            for (; ; )
            {
                S.SkipWS();
                // 18 characters cover the 17-character name compared below and the offset that
                // ChkSpRemain(17) checks.
                S.NeedRemain(18);
                
                // <ECU-INSTANCE-REF
                if ('<' == S.Buf[S.iS+0] && 'E' == S.Buf[S.iS+1] && 'C' == S.Buf[S.iS+2] && 'U' == S.Buf[S.iS+3] && '-' == S.Buf[S.iS+4] && 'I' == S.Buf[S.iS+5] && 'N' == S.Buf[S.iS+6] && 'S' == S.Buf[S.iS+7] && 'T' == S.Buf[S.iS+8] && 'A' == S.Buf[S.iS+9] && 'N' == S.Buf[S.iS+10] && 'C' == S.Buf[S.iS+11] && 'E' == S.Buf[S.iS+12] && '-' == S.Buf[S.iS+13] && 'R' == S.Buf[S.iS+14] && 'E' == S.Buf[S.iS+15] && 'F' == S.Buf[S.iS+16] && S.ChkSpRemain(17))
                {
                    // Skips only the name, because the child's FromXml_ starts at its attributes.
                    S.iS += 17;
                    
                    if (Obj.m_ECU_INSTANCE_REF == null)
                    {
                        Obj.m_ECU_INSTANCE_REF = new List<SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFSECU_INSTANCE_REF>();
                    }
                    
                    bool bInnerScanEndTag2;
                    Obj.m_ECU_INSTANCE_REF.Add(SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFSECU_INSTANCE_REF.FromXml_(S, out bInnerScanEndTag2));
                    
                    // Only a child with a body has a close tag left to consume; a self-closed
                    // child was read completely by FromXml_.
                    if (bInnerScanEndTag2)
                    {
                    	// 19 characters: the 18-character "</ECU-INSTANCE-REF" plus the character
                    	// after it, which is tested below.
                    	S.NeedRemain(19);
        	        	if (('<' != S.Buf[S.iS+0] || '/' != S.Buf[S.iS+1] || 'E' != S.Buf[S.iS+2] || 'C' != S.Buf[S.iS+3] || 'U' != S.Buf[S.iS+4] || '-' != S.Buf[S.iS+5] || 'I' != S.Buf[S.iS+6] || 'N' != S.Buf[S.iS+7] || 'S' != S.Buf[S.iS+8] || 'T' != S.Buf[S.iS+9] || 'A' != S.Buf[S.iS+10] || 'N' != S.Buf[S.iS+11] || 'C' != S.Buf[S.iS+12] || 'E' != S.Buf[S.iS+13] || '-' != S.Buf[S.iS+14] || 'R' != S.Buf[S.iS+15] || 'E' != S.Buf[S.iS+16] || 'F' != S.Buf[S.iS+17]))
                        {
                            S.ThrowMissingCloseTag("ECU-INSTANCE-REF");
                        }
                        S.iS += 18;
                        
                        
                    	// Scan > or />
                        if ('>' == S.Buf[S.iS])
                        {
                            S.NextCh();
                        }
                        else
                        {
                            S.ScanEndXmlTag();
                        }
                    }
                    continue;
                }
                
                // Any close tag ends the list and is left unconsumed, since it belongs to this
                // container or an enclosing element.
                if ('<' == S.Buf[S.iS+0] && '/' == S.Buf[S.iS+1])
            	{
            	    // break from loop
            	    break;
            	}
            	// Anything else, such as a comment or header, is skipped and the loop tries again.
            	S.SkipXmlHeaderOrComment();
            }
		    if (Obj.m_ECU_INSTANCE_REF != null)
		    {
		        // Trim excess capacity
		        Obj.m_ECU_INSTANCE_REF.TrimExcess();
		    }
		    
		        // Pops the entry pushed before the loop, keeping TagStack balanced for the caller.
		        S.TagStack[S.iTagStack--] = null;
		        
		        // Leave Scanner ready to read the first character after the XML tag
                S.SkipWS();
		    }
		    else
		    {
		        // Leave Scanner ready to read the first character after the XML tag
                S.SkipWS();
		    }
		    return Obj;
		}
		
    }
}
