/*
 * Holds an ordered list of choice items, each one of three blueprint policy types, and converts it
 * to and from XML. ToXml writes an opening tag, then each item through that type's own ToXml, then
 * a closing tag. FromXml wraps a string in a scanner. FromXml_Internal then tests the three
 * element forms in turn at the cursor, appending each parsed item until none matches. The
 * scanner's position, ActStack and ActTagStack are shared with the nested FromXml_Internal calls,
 * so every push onto ActStack is paired with a pop, whether or not the form matched.
 */
using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITE_INTERFACEBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{

public class COMPOSITE_INTERFACEBLUEPRINT_POLICYS
{
    /// <summary>
    /// Stays null when nothing was read or set; the writer treats null as an empty list, and the
    /// reader creates the list only on its first parsed item.
    /// </summary>
    protected List<ARObjectBase> m_Choice;
    public List<ARObjectBase> Choice
    {
        get { return this.m_Choice; }
        set { this.m_Choice = value; }
    }

    /// <summary>
    /// Unlike ToXmlInternal, this appends a line break after the closing tag.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        ToXmlInternal(sbXml, sTag);
    
        sbXml.Append("\r\n");
    }
    
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
    {
        // Reserves space for '<', the tag, '>' and the CRLF. For a 17-character tag that is 22
        // characters.
        int _iPreAlloc = 5 + sTag.Length;
        sbXml.PrepareAppend((UInt32)_iPreAlloc);

        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append(">\r\n");
                if (m_Choice != null)
                {
                    // Each item is tested against the three types in turn, and only matching casts
                    // write anything. An item of any other type produces no output.
                    foreach (ARObjectBase obj in m_Choice)
                    {
                        BLUEPRINT_POLICY_LIST listCHOICE001 = obj as BLUEPRINT_POLICY_LIST;
                        if (listCHOICE001 != null)
                        {
                            listCHOICE001.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                        }
                        BLUEPRINT_POLICY_NOT_MODIFIABLE listCHOICE002 = obj as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                        if (listCHOICE002 != null)
                        {
                            listCHOICE002.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                        }
                        BLUEPRINT_POLICY_SINGLE listCHOICE003 = obj as BLUEPRINT_POLICY_SINGLE;
                        if (listCHOICE003 != null)
                        {
                            listCHOICE003.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                        }
                    }
                }

        sbXml.Append("</" + sTag + ">");
    }
    
    public static COMPOSITE_INTERFACEBLUEPRINT_POLICYS FromXml (string sXml)
    {
        // The scanner is disposed in the finally block, so it is released even when parsing
        // throws.
        ScanXml xmlScan = new ScanXml(sXml, "BLUEPRINT-POLICYS", false);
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
    
    /// <summary>
    /// bScanEndTag is false when FromXmlScanTagEnd reports that there is no content to read. In
    /// that case the loop is skipped and an object with a null list is returned.
    /// </summary>
    internal static unsafe COMPOSITE_INTERFACEBLUEPRINT_POLICYS FromXml_Internal (ScanXml xmlScan, out bool bScanEndTag)
    {
        COMPOSITE_INTERFACEBLUEPRINT_POLICYS obj = new COMPOSITE_INTERFACEBLUEPRINT_POLICYS();
        
        bScanEndTag = true;
        // A '>' right at the cursor ends the opening tag directly. Any other character is handled
        // by FromXmlScanTagEnd, whose result decides whether content is read.
        if (xmlScan.A[xmlScan.iPos] == '>')
            xmlScan.iPos++;
        else
            bScanEndTag = xmlScan.FromXmlScanTagEnd();
        {
            if (bScanEndTag)
            {
    // Each pass reads at most one item. The later forms are tried only while listCHOICE001 is
    // still null, so the first form that matches wins.
    while (true)
    {
        xmlScan.StartWhiteSpaceScan();
        ARObjectBase listCHOICE001 = null;
        // Records the expected tag name before testing the input. The pop after the branch runs
        // whether or not the form matched.
        xmlScan.ActStack ++;
        xmlScan.ActTagStack[xmlScan.ActStack] = "BLUEPRINT-POLICY-LIST";
        // PrepareScan(23) precedes the comparison, which reads up to 22 characters past iPos. Only
        // if every fixed constant matches and FromXmlScanTagBegin(22) agrees is this form taken,
        // and the cursor then skips those 22 characters.
        xmlScan.PrepareScan((uint)23);if (xmlScan.A[xmlScan.iPos] == 60 && xmlScan.A[xmlScan.iPos+18] == 76 && (((*(long*)(xmlScan.A+xmlScan.iPos+1)-19422138470236226L|*(long*)(xmlScan.A+xmlScan.iPos+5)-21955361721417808L|*(long*)(xmlScan.A+xmlScan.iPos+9)-22236866760474708L|*(long*)(xmlScan.A+xmlScan.iPos+13)-25051560694841420L|*(long*)(xmlScan.A+xmlScan.iPos+17)-23362736604577837L|((long)xmlScan.A[xmlScan.iPos+21]-'T')))==0) && xmlScan.FromXmlScanTagBegin((uint)22)) {
            xmlScan.iPos += 22;
        if (listCHOICE001 != null)
                throw new XmlScanException(Error.syntax, "BLUEPRINT-POLICY-LIST", xmlScan.sXml);

            bool bScanEndTagListCHOICE001;
listCHOICE001 = BLUEPRINT_POLICY_LIST.FromXml_Internal(xmlScan, out bScanEndTagListCHOICE001);
            // When the child has a separate end tag, the characters at the cursor are compared
            // with constants. A mismatch is passed to ScanTagEnd, then the cursor skips 23
            // characters and the closing '>' is consumed directly or through FromXmlScanTagEnd.
            if (bScanEndTagListCHOICE001)
            {
        xmlScan.PrepareScan((uint)24);if (((long)*(uint*)(xmlScan.A+xmlScan.iPos) - 3080252u)!=0L || (((*(long*)(xmlScan.A+xmlScan.iPos+2)-19422138470236226L|*(long*)(xmlScan.A+xmlScan.iPos+6)-21955361721417808L|*(long*)(xmlScan.A+xmlScan.iPos+10)-22236866760474708L|*(long*)(xmlScan.A+xmlScan.iPos+14)-25051560694841420L|*(long*)(xmlScan.A+xmlScan.iPos+18)-23362736604577837L|((long)xmlScan.A[xmlScan.iPos+22]-'T')))!=0)) {
            xmlScan.ScanTagEnd("BLUEPRINT-POLICY-LIST");

        }
        xmlScan.iPos += 23;
        if (xmlScan.A[xmlScan.iPos] == '>')
          xmlScan.iPos++;
        else
          xmlScan.FromXmlScanTagEnd();
            }
        }xmlScan.ActStack --;
        // Reached only when the list form did not match. The same test, child parse and end-tag
        // handling follow, using widths 32 and 33.
        if (listCHOICE001 == null)
        {
        xmlScan.ActStack ++;
        xmlScan.ActTagStack[xmlScan.ActStack] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
        xmlScan.PrepareScan((uint)33);if (xmlScan.A[xmlScan.iPos] == 60 && xmlScan.A[xmlScan.iPos+18] == 78 && (((*(long*)(xmlScan.A+xmlScan.iPos+1)-19422138470236226L|*(long*)(xmlScan.A+xmlScan.iPos+5)-21955361721417808L|*(long*)(xmlScan.A+xmlScan.iPos+9)-22236866760474708L|*(long*)(xmlScan.A+xmlScan.iPos+13)-25051560694841420L|*(long*)(xmlScan.A+xmlScan.iPos+17)-23644237351223341L|*(long*)(xmlScan.A+xmlScan.iPos+21)-19140637723787309L|*(long*)(xmlScan.A+xmlScan.iPos+25)-18296187023392841L|((long)*(uint*)(xmlScan.A+xmlScan.iPos+29) - 4980802u)|((long)xmlScan.A[xmlScan.iPos+31]-'E')))==0) && xmlScan.FromXmlScanTagBegin((uint)32)) {
            xmlScan.iPos += 32;
        if (listCHOICE001 != null)
                throw new XmlScanException(Error.syntax, "BLUEPRINT-POLICY-NOT-MODIFIABLE", xmlScan.sXml);

            bool bScanEndTagListCHOICE001;
listCHOICE001 = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml_Internal(xmlScan, out bScanEndTagListCHOICE001);
            if (bScanEndTagListCHOICE001)
            {
        xmlScan.PrepareScan((uint)34);if (((long)*(uint*)(xmlScan.A+xmlScan.iPos) - 3080252u)!=0L || (((*(long*)(xmlScan.A+xmlScan.iPos+2)-19422138470236226L|*(long*)(xmlScan.A+xmlScan.iPos+6)-21955361721417808L|*(long*)(xmlScan.A+xmlScan.iPos+10)-22236866760474708L|*(long*)(xmlScan.A+xmlScan.iPos+14)-25051560694841420L|*(long*)(xmlScan.A+xmlScan.iPos+18)-23644237351223341L|*(long*)(xmlScan.A+xmlScan.iPos+22)-19140637723787309L|*(long*)(xmlScan.A+xmlScan.iPos+26)-18296187023392841L|((long)*(uint*)(xmlScan.A+xmlScan.iPos+30) - 4980802u)|((long)xmlScan.A[xmlScan.iPos+32]-'E')))!=0)) {
            xmlScan.ScanTagEnd("BLUEPRINT-POLICY-NOT-MODIFIABLE");

        }
        xmlScan.iPos += 33;
        if (xmlScan.A[xmlScan.iPos] == '>')
          xmlScan.iPos++;
        else
          xmlScan.FromXmlScanTagEnd();
            }
        }xmlScan.ActStack --;
        }if (listCHOICE001 == null)
        {
        xmlScan.ActStack ++;
        xmlScan.ActTagStack[xmlScan.ActStack] = "BLUEPRINT-POLICY-SINGLE";
        xmlScan.PrepareScan((uint)25);if (xmlScan.A[xmlScan.iPos] == 60 && xmlScan.A[xmlScan.iPos+18] == 83 && (((*(long*)(xmlScan.A+xmlScan.iPos+1)-19422138470236226L|*(long*)(xmlScan.A+xmlScan.iPos+5)-21955361721417808L|*(long*)(xmlScan.A+xmlScan.iPos+9)-22236866760474708L|*(long*)(xmlScan.A+xmlScan.iPos+13)-25051560694841420L|*(long*)(xmlScan.A+xmlScan.iPos+17)-21955361721483309L|((long)*(uint*)(xmlScan.A+xmlScan.iPos+21) - 4980807u)|((long)xmlScan.A[xmlScan.iPos+23]-'E')))==0) && xmlScan.FromXmlScanTagBegin((uint)24)) {
            xmlScan.iPos += 24;
        if (listCHOICE001 != null)
                throw new XmlScanException(Error.syntax, "BLUEPRINT-POLICY-SINGLE", xmlScan.sXml);

            bool bScanEndTagListCHOICE001;
listCHOICE001 = BLUEPRINT_POLICY_SINGLE.FromXml_Internal(xmlScan, out bScanEndTagListCHOICE001);
            if (bScanEndTagListCHOICE001)
            {
        xmlScan.PrepareScan((uint)26);if (((long)*(uint*)(xmlScan.A+xmlScan.iPos) - 3080252u)!=0L || (((*(long*)(xmlScan.A+xmlScan.iPos+2)-19422138470236226L|*(long*)(xmlScan.A+xmlScan.iPos+6)-21955361721417808L|*(long*)(xmlScan.A+xmlScan.iPos+10)-22236866760474708L|*(long*)(xmlScan.A+xmlScan.iPos+14)-25051560694841420L|*(long*)(xmlScan.A+xmlScan.iPos+18)-21955361721483309L|((long)*(uint*)(xmlScan.A+xmlScan.iPos+22) - 4980807u)|((long)xmlScan.A[xmlScan.iPos+24]-'E')))!=0)) {
            xmlScan.ScanTagEnd("BLUEPRINT-POLICY-SINGLE");

        }
        xmlScan.iPos += 25;
        if (xmlScan.A[xmlScan.iPos] == '>')
          xmlScan.iPos++;
        else
          xmlScan.FromXmlScanTagEnd();
            }
        }xmlScan.ActStack --;
        }
        // When no form matched, the list is complete, and the cursor stays on the first content
        // that was not recognised.
        if (listCHOICE001 == null)
            break;
        if (obj.m_Choice == null)
            obj.m_Choice = new List<ARObjectBase>();
        obj.m_Choice.Add(listCHOICE001);
    }

    // Drops spare list capacity once parsing of the list has finished.
    if (obj.m_Choice != null)
        obj.m_Choice.TrimExcess();
            }
        }
        // Skips whitespace after the content before returning, so the caller's scan resumes at the
        // next markup.
        xmlScan.StartWhiteSpaceScan();
        
        return obj;
    }
}
}
