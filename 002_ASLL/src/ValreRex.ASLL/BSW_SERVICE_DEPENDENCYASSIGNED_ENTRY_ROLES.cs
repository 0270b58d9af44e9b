/*
 * Converts an ASSIGNED-ENTRY-ROLES element to and from a list of
 * ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT children. Writing runs ToXml, then ToXml2Out, which emits
 * the start tag, each non-null child through its ToXml, and then the closing tag. Reading runs
 * FromXml, then FromXml2In, which loops over child start tags and hands the shared scanner to
 * ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT.FromXmlScanner for each one. That call differs from the
 * FromXml2In the two other readers use. Every step relies on iCur being left just past the text it
 * consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SERVICE_DEPENDENCYASSIGNED_ENTRY_ROLES;
using System;
using System.Collections.Generic;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {

public partial class BSW_SERVICE_DEPENDENCYASSIGNED_ENTRY_ROLES
{
    /// <summary>
    /// Null until the first child is read. An element with no children therefore yields null
    /// instead of an empty list.
    /// </summary>
    protected List<ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT> m_ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT;
    public List<ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT> ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT {
        get { return m_ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT; }
        set { m_ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT = value; }
    }

    /// <summary>
    ///     Creates a bit XML description for the object state
    /// </summary>
    /// <param name="sbXml"></param>
    /// <param name="sTag"></param>
    public void ToXml(XmlStreamWriter sbXml, String sTag)
    {
        // Both public entry points call this before doing any work.
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        ToXml2Out(sbXml, sTag);
        // The trailing line break comes only from this public writer.
        sbXml.Write("\r\n");
    }

    /// <summary>
    ///     Internal Writer for XML
    /// </summary>
    /// <param name="sbXml">XmlStreamWriter to which XML is appended</param>
    /// <param name="sTag">Name of enclosing Tag</param>
    internal void ToXml2Out( XmlStreamWriter sbXml, String sTag )
    {
        // For sTag "ASSIGNED-ENTRY-ROLES" (20 characters), 25 is written before the start tag.
        int i = 5 + sTag.Length;
        sbXml.Write((uint)i);
        sbXml.Write('<');
        sbXml.Write(sTag);
        sbXml.Write('>', '\r', '\n');
        if ( m_ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT != null )
        {
            // Children are written in list order. Null entries are skipped, so they do not survive
            // a round trip.
            foreach( ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT item in m_ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT )
            {
                if ( item != null )
                {
                        item.ToXml(sbXml, "ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT", "ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT");
                }
            }
        }
        // The closing tag comes after all the children.
        sbXml.Tag(sTag);
    }

    /// <summary>
    ///     Creates an instance of the object BSW_SERVICE_DEPENDENCYASSIGNED_ENTRY_ROLES from the XML description
    /// </summary>
    /// <param name="sXml">XML string containing the description</param>
    public static BSW_SERVICE_DEPENDENCYASSIGNED_ENTRY_ROLES FromXml(string sXml)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        // The scanner is bound to the root name and disposed once parsing returns. The out flag is
        // discarded.
        using( XmlScanner s = new XmlScanner(sXml, "ASSIGNED-ENTRY-ROLES", false) ) {
            bool scanEnd;
            return FromXml2In(s, out scanEnd);
        }
    }

    /// <summary>
    ///     Creates an instance of the object BSW_SERVICE_DEPENDENCYASSIGNED_ENTRY_ROLES from the XML description
    /// </summary>
    /// <param name="s">XmlScanner instance</param>
    internal unsafe static BSW_SERVICE_DEPENDENCYASSIGNED_ENTRY_ROLES FromXml2In(XmlScanner s, out bool bScanEndTag)
    {
        var bRes = new BSW_SERVICE_DEPENDENCYASSIGNED_ENTRY_ROLES();
        bScanEndTag = true;
        // If '>' follows the name, content follows. Otherwise ScanEnd's result decides, and false
        // means no children are read and the list stays null.
        if (s.pcur[s.iCur] == '>') s.iCur++; else bScanEndTag = s.ScanEnd();
        if ( bScanEndTag )
        {
            // Pushes a tag-stack level naming the expected child element. It is popped once the
            // loop ends.
            s.iLevel++;
            s.aTagStack[s.iLevel] = "ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT";
            do
            {
                s.SkipBlanks();
                // Test(40) precedes reads reaching 39 characters beyond iCur.
                s.Test(40);
                // This is the sole exit of the loop. It requires '<' plus the name compared
                // against the constants, and IsTagEnd must accept offset 39. Any other next token
                // ends the list.
                if ( s.pcur[s.iCur] != '<' || s.pcur[1U+s.iCur] != 'R' || 
                    ( *(long *)&s.pcur[1UL+s.iCur]    - 19422099815727186L | 
                    *(long *)&s.pcur[5UL+s.iCur]    - 23362702244184109L | 
                    *(long *)&s.pcur[9UL+s.iCur]    - 18577541740888133L | 
                    *(long *)&s.pcur[13UL+s.iCur]   - 21673766485950547L | 
                    *(long *)&s.pcur[17UL+s.iCur]   - 21392463306686543L | 
                    *(long *)&s.pcur[21UL+s.iCur]   - 21955344539123781L | 
                    *(long *)&s.pcur[25UL+s.iCur]   - 12666756209442900L | 
                    *(long *)&s.pcur[29UL+s.iCur]   - 20548029787603009L | 
                    *(long *)&s.pcur[33UL+s.iCur]   - 19422104110628935L | 
                    *(uint *)&s.pcur[37UL+s.iCur]   - 5505102u ) != 0L || !s.IsTagEnd(39U) ) break;
                // 1 for '<' plus the 38-character name gives 39, so the child parser begins right
                // after the name.
                s.iCur += 39U;
                if ( bRes.m_ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT == null )
                    bRes.m_ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT = new List<ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT>();
                bool ScanEnd;
                // FromXmlScanner consumes the child's attributes and content. Its out flag tells
                // whether a closing tag still has to be matched here.
                bRes.m_ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT.Add(global::ValreRex.ASLL.ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT.FromXmlScanner(s, out ScanEnd));
                if (ScanEnd)
                {
                    s.Test(41);
                    // The closing tag is 2 leading characters plus the 38-character name, 40 in
                    // all, matching Test(41) and the 40-character step. Any difference is reported
                    // through ErrorEndTag.
                    if ( ( *(uint *)&s.pcur[s.iCur] - 3080252u | *(long *)&s.pcur[2UL+s.iCur] - 19422099815727186L | 
                        *(long *)&s.pcur[6UL+s.iCur]  - 23362702244184109L | 
                        *(long *)&s.pcur[10UL+s.iCur] - 18577541740888133L | 
                        *(long *)&s.pcur[14UL+s.iCur] - 21673766485950547L | 
                        *(long *)&s.pcur[18UL+s.iCur] - 21392463306686543L | 
                        *(long *)&s.pcur[22UL+s.iCur] - 21955344539123781L | 
                        *(long *)&s.pcur[26UL+s.iCur] - 12666756209442900L | 
                        *(long *)&s.pcur[30UL+s.iCur] - 20548029787603009L | 
                        *(long *)&s.pcur[34UL+s.iCur] - 19422104110628935L | 
                        *(uint *)&s.pcur[38UL+s.iCur] - 5505102u ) != 0L )
                        s.ErrorEndTag("ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT");
                    s.iCur += 40U;
                    // Consumes '>' directly when present, otherwise lets ScanEnd2 handle the rest
                    // of the tag.
                    if (s.pcur[s.iCur] == '>') s.iCur++; else s.ScanEnd2();
                }
            }
            while (true);
            // Trims list capacity after the last child has been added.
            if ( bRes.m_ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT != null ) 
                bRes.m_ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT.TrimExcess();
            // Pops the level pushed before the loop, then skips blanks so the caller continues at
            // the next token.
            s.iLevel--;
            s.SkipBlanks();
        }
        else s.SkipBlanks();
        return bRes;
    }
}

}
