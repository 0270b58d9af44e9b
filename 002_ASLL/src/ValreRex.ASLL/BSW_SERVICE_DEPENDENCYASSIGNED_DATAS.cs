/*
 * Converts an ASSIGNED-DATAS element to and from a list of ROLE_BASED_DATA_ASSIGNMENT children.
 * Writing runs ToXml, then ToXml2Out, which writes the start tag, each non-null child through the
 * child's own ToXml, and then the closing tag. Reading runs FromXml, then FromXml2In. FromXml2In
 * shares one scanner's cursor (pcur, iCur), depth (iLevel) and tag stack with each child's
 * FromXml2In, so every step must leave iCur just past the text it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SERVICE_DEPENDENCYASSIGNED_DATAS;
using System;
using System.Collections.Generic;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {

public partial class BSW_SERVICE_DEPENDENCYASSIGNED_DATAS
{
    /// <summary>
    /// Stays null until the first child element is parsed, so an element with no children reads
    /// back as null rather than an empty list.
    /// </summary>
    protected List<ROLE_BASED_DATA_ASSIGNMENT> m_ROLE_BASED_DATA_ASSIGNMENT;
    public List<ROLE_BASED_DATA_ASSIGNMENT> ROLE_BASED_DATA_ASSIGNMENT {
        get { return m_ROLE_BASED_DATA_ASSIGNMENT; }
        set { m_ROLE_BASED_DATA_ASSIGNMENT = value; }
    }

    /// <summary>
    ///     Creates a bit XML description for the object state
    /// </summary>
    /// <param name="sbXml"></param>
    /// <param name="sTag"></param>
    public void ToXml(XmlStreamWriter sbXml, String sTag)
    {
        // Both public entry points make this call before any writing or scanning.
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        ToXml2Out(sbXml, sTag);
        // The line break is added only here; ToXml2Out alone ends right after the closing tag.
        sbXml.Write("\r\n");
    }

    /// <summary>
    ///     Internal Writer for XML
    /// </summary>
    /// <param name="sbXml">XmlStreamWriter to which XML is appended</param>
    /// <param name="sTag">Name of enclosing Tag</param>
    internal void ToXml2Out( XmlStreamWriter sbXml, String sTag )
    {
        // For sTag "ASSIGNED-DATAS" (14 characters), 19 is written ahead of the start tag.
        int i = 5 + sTag.Length;
        sbXml.Write((uint)i);
        sbXml.Write('<');
        sbXml.Write(sTag);
        sbXml.Write('>', '\r', '\n');
        if ( m_ROLE_BASED_DATA_ASSIGNMENT != null )
        {
            // Children are written in list order. Null entries are skipped, so they disappear on a
            // round trip.
            foreach( ROLE_BASED_DATA_ASSIGNMENT item in m_ROLE_BASED_DATA_ASSIGNMENT )
            {
                if ( item != null )
                {
                        item.ToXml(sbXml, "ROLE-BASED-DATA-ASSIGNMENT", "ROLE-BASED-DATA-ASSIGNMENT");
                }
            }
        }
        // The closing tag is emitted only after all the children.
        sbXml.Tag(sTag);
    }

    /// <summary>
    ///     Creates an instance of the object BSW_SERVICE_DEPENDENCYASSIGNED_DATAS from the XML description
    /// </summary>
    /// <param name="sXml">XML string containing the description</param>
    public static BSW_SERVICE_DEPENDENCYASSIGNED_DATAS FromXml(string sXml)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        // The scanner is bound to the root name and is disposed when parsing ends. The out flag
        // from FromXml2In is discarded here.
        using( XmlScanner s = new XmlScanner(sXml, "ASSIGNED-DATAS", false) ) {
            bool scanEnd;
            return FromXml2In(s, out scanEnd);
        }
    }

    /// <summary>
    ///     Creates an instance of the object BSW_SERVICE_DEPENDENCYASSIGNED_DATAS from the XML description
    /// </summary>
    /// <param name="s">XmlScanner instance</param>
    internal unsafe static BSW_SERVICE_DEPENDENCYASSIGNED_DATAS FromXml2In(XmlScanner s, out bool bScanEndTag)
    {
        var bRes = new BSW_SERVICE_DEPENDENCYASSIGNED_DATAS();
        // Entered with iCur just after the start tag's name. If a '>' comes next, content follows.
        // Otherwise the result of ScanEnd decides, and false skips child parsing, returning an
        // instance whose list is null.
        bScanEndTag = true;
        if (s.pcur[s.iCur] == '>') s.iCur++; else bScanEndTag = s.ScanEnd();
        if ( bScanEndTag )
        {
            // Pushes a level whose tag-stack entry names the expected child. It is popped after
            // the loop.
            s.iLevel++;
            s.aTagStack[s.iLevel] = "ROLE-BASED-DATA-ASSIGNMENT";
            do
            {
                s.SkipBlanks();
                // Test(28) precedes reads that reach 27 characters past iCur.
                s.Test(28);
                // This is the loop's only exit. It breaks when the next text is not '<' plus the
                // name matched against the fixed constants, or when IsTagEnd rejects offset 27, so
                // any other content ends the list.
                if ( s.pcur[s.iCur] != '<' || s.pcur[1U+s.iCur] != 'R' || 
                    ( *(long *)&s.pcur[1UL+s.iCur]    - 19422099815727186L | 
                    *(long *)&s.pcur[5UL+s.iCur]    - 23362702244184109L | 
                    *(long *)&s.pcur[9UL+s.iCur]    - 19140491694309445L | 
                    *(long *)&s.pcur[13UL+s.iCur]   - 12666653130358849L | 
                    *(long *)&s.pcur[17UL+s.iCur]   - 20548029787603009L | 
                    *(long *)&s.pcur[21UL+s.iCur]   - 19422104110628935L | 
                    *(uint *)&s.pcur[25UL+s.iCur]   - 5505102u ) != 0L || !s.IsTagEnd(27U) ) break;
                // 1 for '<' plus the 26-character name gives 27, which leaves iCur where the child
                // parser expects it.
                s.iCur += 27U;
                if ( bRes.m_ROLE_BASED_DATA_ASSIGNMENT == null )
                    bRes.m_ROLE_BASED_DATA_ASSIGNMENT = new List<ROLE_BASED_DATA_ASSIGNMENT>();
                bool ScanEnd;
                // The child consumes its own attributes and content. Its out flag says whether a
                // separate closing tag must still be matched here.
                bRes.m_ROLE_BASED_DATA_ASSIGNMENT.Add(ValreRex.ASLL.ROLE_BASED_DATA_ASSIGNMENT.FromXml2In(s, out ScanEnd));
                if (ScanEnd)
                {
                    s.Test(29);
                    // The closing tag is 2 leading characters plus the 26-character name, 28 in
                    // all, which is why Test(29) is called and the cursor steps 28. Any difference
                    // from the constants is reported through ErrorEndTag.
                    if ( ( *(uint *)&s.pcur[s.iCur] - 3080252u | *(long *)&s.pcur[2UL+s.iCur] - 19422099815727186L | 
                        *(long *)&s.pcur[6UL+s.iCur]  - 23362702244184109L | 
                        *(long *)&s.pcur[10UL+s.iCur] - 19140491694309445L | 
                        *(long *)&s.pcur[14UL+s.iCur] - 12666653130358849L | 
                        *(long *)&s.pcur[18UL+s.iCur] - 20548029787603009L | 
                        *(long *)&s.pcur[22UL+s.iCur] - 19422104110628935L | 
                        *(uint *)&s.pcur[26UL+s.iCur] - 5505102u ) != 0L )
                        s.ErrorEndTag("ROLE-BASED-DATA-ASSIGNMENT");
                    s.iCur += 28U;
                    // Either consumes a '>' directly or leaves the rest of the tag to ScanEnd2.
                    if (s.pcur[s.iCur] == '>') s.iCur++; else s.ScanEnd2();
                }
            }
            while (true);
            // Drops spare capacity once no more children will be added.
            if ( bRes.m_ROLE_BASED_DATA_ASSIGNMENT != null ) 
                bRes.m_ROLE_BASED_DATA_ASSIGNMENT.TrimExcess();
            // Pops the level pushed before the loop, then skips blanks so the caller starts at the
            // next token.
            s.iLevel--;
            s.SkipBlanks();
        }
        else s.SkipBlanks();
        return bRes;
    }
}

}
