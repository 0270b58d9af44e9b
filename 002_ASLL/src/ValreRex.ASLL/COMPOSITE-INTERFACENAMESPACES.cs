/*
 * Holds a list of SYMBOL_PROPS items and converts it to and from XML. The writer emits each
 * non-null item as a "SYMBOL-PROPS" element between an opening and a closing tag. The reader loops
 * over consecutive elements and hands each one to SYMBOL_PROPS.FromXml_Internal, which shares this
 * scanner's position and tag stack.
 */
using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITE_INTERFACENAMESPACES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{

public class COMPOSITE_INTERFACENAMESPACES
{
    /// <summary>
    /// Null until the first element is read or a list is assigned; the writer treats null as an
    /// empty list.
    /// </summary>
    protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;
    public List<SYMBOL_PROPS> SYMBOL_PROPS
    {
        get { return this.m_SYMBOL_PROPS; }
        set { this.m_SYMBOL_PROPS = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        ToXmlInternal(sbXml, sTag);
    
        sbXml.Append("\r\n");
    }
    
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
    {
        int _iPreAlloc = 5 + sTag.Length;
        sbXml.PrepareAppend((UInt32)_iPreAlloc);

        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append(">\r\n");
                if (m_SYMBOL_PROPS != null)
                {
                    foreach (var listsSYMBOL_PROPS in m_SYMBOL_PROPS)
                    {
                        // Null entries are skipped, so the output can contain fewer elements than
                        // the list holds.
                        if (listsSYMBOL_PROPS != null)
                        {
                            SYMBOL_PROPS symbolProps = listsSYMBOL_PROPS;
                            symbolProps.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                        }
                    }
                }

        sbXml.Append("</" + sTag + ">");
    }

    public static COMPOSITE_INTERFACENAMESPACES FromXml(string sXml)
    {
        // The scanner is created for this string and disposed in finally, even if parsing throws.
        ScanXml xmlScan = new ScanXml(sXml, "NAMESPACES", false);
        try
        {
            bool bScanEndTag;
            return FromXml_Internal(xmlScan, out bScanEndTag);
        }
        finally
        {
            xmlScan.Dispose();
        }
    }
    
    internal static unsafe COMPOSITE_INTERFACENAMESPACES FromXml_Internal (ScanXml xmlScan, out bool bScanEndTag)
    {
        COMPOSITE_INTERFACENAMESPACES obj = new COMPOSITE_INTERFACENAMESPACES();
        
        bScanEndTag = true;
        // A '>' at the cursor closes the opening tag. Otherwise FromXmlScanTagEnd decides, and a
        // false result returns an object with a null list.
        if (xmlScan.A[xmlScan.iPos] == '>')
            xmlScan.iPos++;
        else
            bScanEndTag = xmlScan.FromXmlScanTagEnd();
        {
            if (bScanEndTag)
            {
        // The tag name is pushed once for the whole loop rather than once per attempt, and it is
        // popped after the loop ends.
        xmlScan.ActStack ++;
        xmlScan.ActTagStack[xmlScan.ActStack] = "SYMBOL-PROPS";
    while (true)
    {
        xmlScan.StartWhiteSpaceScan();
        // The loop stops at the first position that fails the constant comparison or that
        // FromXmlScanTagBegin(13) rejects. On success the cursor skips those 13 characters.
        xmlScan.PrepareScan((uint)14);if (xmlScan.A[xmlScan.iPos] != 60 || xmlScan.A[xmlScan.iPos+1] != 83 || (((*(long*)(xmlScan.A+xmlScan.iPos+1)-18577679181217875L|*(long*)(xmlScan.A+xmlScan.iPos+5)-22518191415361615L|*(long*)(xmlScan.A+xmlScan.iPos+9)-23362766669545554L)!=0)) || !xmlScan.FromXmlScanTagBegin((uint)13))
            break;
        xmlScan.iPos += 13;
        if (obj.m_SYMBOL_PROPS == null)
            obj.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();

            bool bScanEndTag_;
obj.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXml_Internal(xmlScan, out bScanEndTag_));
            // When the child has a separate end tag, a mismatch is handed to ScanTagEnd. The
            // cursor then skips 14 characters and consumes the closing '>'.
            if (bScanEndTag_)
            {
        xmlScan.PrepareScan((uint)15);if (((long)*(uint*)(xmlScan.A+xmlScan.iPos) - 3080252u)!=0L || (((*(long*)(xmlScan.A+xmlScan.iPos+2)-18577679181217875L|*(long*)(xmlScan.A+xmlScan.iPos+6)-22518191415361615L|*(long*)(xmlScan.A+xmlScan.iPos+10)-23362766669545554L)!=0))) {
            xmlScan.ScanTagEnd("SYMBOL-PROPS");

        }
        xmlScan.iPos += 14;
        if (xmlScan.A[xmlScan.iPos] == '>')
          xmlScan.iPos++;
        else
          xmlScan.FromXmlScanTagEnd();
            }
    }

    // Drops spare list capacity once no further elements are found.
    if (obj.m_SYMBOL_PROPS != null)
        obj.m_SYMBOL_PROPS.TrimExcess();
        xmlScan.ActStack --;
            }
        }
        xmlScan.StartWhiteSpaceScan();
        
        return obj;
    }
}
}
