/*
 * Converts an ASSIGNED-DATA-TYPES element to and from a list of ROLE_BASED_DATA_TYPE_ASSIGNMENT
 * children. ToXml delegates to ToXml2Out, which writes the start tag, each non-null child via its
 * own ToXml, and then the closing tag. FromXml creates a scanner and hands it to FromXml2In.
 * FromXml2In repeatedly matches a child start tag, passes the shared scanner state (pcur, iCur,
 * iLevel, aTagStack) to the child's FromXml2In, and then matches the child's closing tag. Each
 * step must leave iCur just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES;
using System;
using System.Collections.Generic;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {

public partial class BSW_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES
{
    /// <summary>
    /// Null until the first child is parsed. Zero children therefore read back as null, not an
    /// empty list.
    /// </summary>
    protected List<ROLE_BASED_DATA_TYPE_ASSIGNMENT> m_ROLE_BASED_DATA_TYPE_ASSIGNMENT;
    public List<ROLE_BASED_DATA_TYPE_ASSIGNMENT> ROLE_BASED_DATA_TYPE_ASSIGNMENT {
        get { return m_ROLE_BASED_DATA_TYPE_ASSIGNMENT; }
        set { m_ROLE_BASED_DATA_TYPE_ASSIGNMENT = value; }
    }

    /// <summary>
    ///     Creates a bit XML description for the object state
    /// </summary>
    /// <param name="sbXml"></param>
    /// <param name="sTag"></param>
    public void ToXml(XmlStreamWriter sbXml, String sTag)
    {
        // Called first by both public entry points.
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        ToXml2Out(sbXml, sTag);
        // Only this public writer appends the trailing line break.
        sbXml.Write("\r\n");
    }

    /// <summary>
    ///     Internal Writer for XML
    /// </summary>
    /// <param name="sbXml">XmlStreamWriter to which XML is appended</param>
    /// <param name="sTag">Name of enclosing Tag</param>
    internal void ToXml2Out( XmlStreamWriter sbXml, String sTag )
    {
        // For sTag "ASSIGNED-DATA-TYPES" (19 characters), 24 is written before the start tag.
        int i = 5 + sTag.Length;
        sbXml.Write((uint)i);
        sbXml.Write('<');
        sbXml.Write(sTag);
        sbXml.Write('>', '\r', '\n');
        if ( m_ROLE_BASED_DATA_TYPE_ASSIGNMENT != null )
        {
            // Written in list order. Null entries are skipped and are lost on a round trip.
            foreach( ROLE_BASED_DATA_TYPE_ASSIGNMENT item in m_ROLE_BASED_DATA_TYPE_ASSIGNMENT )
            {
                if ( item != null )
                {
                        item.ToXml(sbXml, "ROLE-BASED-DATA-TYPE-ASSIGNMENT", "ROLE-BASED-DATA-TYPE-ASSIGNMENT");
                }
            }
        }
        // Emitted only after every child has been written.
        sbXml.Tag(sTag);
    }

    /// <summary>
    ///     Creates an instance of the object BSW_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES from the XML description
    /// </summary>
    /// <param name="sXml">XML string containing the description</param>
    public static BSW_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES FromXml(string sXml)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        // The scanner is tied to the root name and disposed after parsing. The out flag is not
        // used.
        using( XmlScanner s = new XmlScanner(sXml, "ASSIGNED-DATA-TYPES", false) ) {
            bool scanEnd;
            return FromXml2In(s, out scanEnd);
        }
    }

    /// <summary>
    ///     Creates an instance of the object BSW_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES from the XML description
    /// </summary>
    /// <param name="s">XmlScanner instance</param>
    internal unsafe static BSW_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES FromXml2In(XmlScanner s, out bool bScanEndTag)
    {
        var bRes = new BSW_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES();
        bScanEndTag = true;
        // A '>' right after the name means content follows. Otherwise ScanEnd decides, and false
        // returns an instance with a null list without reading children.
        if (s.pcur[s.iCur] == '>') s.iCur++; else bScanEndTag = s.ScanEnd();
        if ( bScanEndTag )
        {
            // Pushes a tag-stack level naming the expected child. It is popped after the loop.
            s.iLevel++;
            s.aTagStack[s.iLevel] = "ROLE-BASED-DATA-TYPE-ASSIGNMENT";
            do
            {
                s.SkipBlanks();
                // Test(33) comes before reads that reach offset 32 from iCur.
                s.Test(33);
                // The loop exits only here. The next text must be '<' plus the name checked
                // against the constants, and IsTagEnd must accept offset 32. Anything else ends
                // the list.
                if ( s.pcur[s.iCur] != '<' || s.pcur[1U+s.iCur] != 'R' || 
                    ( *(long *)&s.pcur[1UL+s.iCur]    - 19422099815727186L | 
                    *(long *)&s.pcur[5UL+s.iCur]    - 23362702244184109L | 
                    *(long *)&s.pcur[9UL+s.iCur]    - 19140491694309445L | 
                    *(long *)&s.pcur[13UL+s.iCur]   - 12666653130358849L | 
                    *(long *)&s.pcur[17UL+s.iCur]   - 19422116996251732L | 
                    *(long *)&s.pcur[21UL+s.iCur]   - 23362779553529901L | 
                    *(long *)&s.pcur[25UL+s.iCur]   - 21673908218822729L | 
                    *(uint *)&s.pcur[29UL+s.iCur]   - 5111877u | 
                    *(ushort *)&s.pcur[31UL+s.iCur] - 84 ) != 0L || !s.IsTagEnd(32U) ) break;
                // 1 for '<' plus the 31-character name gives 32, so the child parser starts right
                // after the name.
                s.iCur += 32U;
                if ( bRes.m_ROLE_BASED_DATA_TYPE_ASSIGNMENT == null )
                    bRes.m_ROLE_BASED_DATA_TYPE_ASSIGNMENT = new List<ROLE_BASED_DATA_TYPE_ASSIGNMENT>();
                bool ScanEnd;
                // The child parses its own attributes and content. Its out flag says whether a
                // closing tag still has to be matched here.
                bRes.m_ROLE_BASED_DATA_TYPE_ASSIGNMENT.Add(ValreRex.ASLL.ROLE_BASED_DATA_TYPE_ASSIGNMENT.FromXml2In(s, out ScanEnd));
                if (ScanEnd)
                {
                    s.Test(34);
                    // The closing tag is 2 leading characters plus the 31-character name, 33 in
                    // all, hence Test(34) and the 33-character step. A mismatch goes to
                    // ErrorEndTag.
                    if ( ( *(uint *)&s.pcur[s.iCur] - 3080252u | *(long *)&s.pcur[2UL+s.iCur] - 19422099815727186L | 
                        *(long *)&s.pcur[6UL+s.iCur]  - 23362702244184109L | 
                        *(long *)&s.pcur[10UL+s.iCur] - 19140491694309445L | 
                        *(long *)&s.pcur[14UL+s.iCur] - 12666653130358849L | 
                        *(long *)&s.pcur[18UL+s.iCur] - 19422116996251732L | 
                        *(long *)&s.pcur[22UL+s.iCur] - 23362779553529901L | 
                        *(long *)&s.pcur[26UL+s.iCur] - 21673908218822729L | 
                        *(uint *)&s.pcur[30UL+s.iCur] - 5111877u | 
                        *(ushort *)&s.pcur[32UL+s.iCur] - 84 ) != 0L )
                        s.ErrorEndTag("ROLE-BASED-DATA-TYPE-ASSIGNMENT");
                    s.iCur += 33U;
                    // Either consumes a '>' directly or hands the rest of the tag to ScanEnd2.
                    if (s.pcur[s.iCur] == '>') s.iCur++; else s.ScanEnd2();
                }
            }
            while (true);
            // Releases spare list capacity once reading is finished.
            if ( bRes.m_ROLE_BASED_DATA_TYPE_ASSIGNMENT != null ) 
                bRes.m_ROLE_BASED_DATA_TYPE_ASSIGNMENT.TrimExcess();
            // Undoes the push before the loop and skips blanks so the caller resumes at the next
            // token.
            s.iLevel--;
            s.SkipBlanks();
        }
        else s.SkipBlanks();
        return bRes;
    }
}

}
