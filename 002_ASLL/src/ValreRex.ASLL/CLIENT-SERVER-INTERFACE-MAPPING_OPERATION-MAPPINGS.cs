/*
 * Converts the error-mappings sub-container to and from XML. The container holds
 * CLIENT-SERVER-OPERATION-MAPPING children. ToXml writes the caller's start tag, each non-null
 * item through its own ToXml, and then the end tag. FromXml builds a scanner, and
 * FromXmlSpecialized repeatedly matches a child start tag, delegates the body to the child type,
 * and consumes any pending child end tag. The list is created only when the first child is found.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_MAPPING_OPERATION_MAPPINGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>This is the sub-container of container CLIENT-SERVER-INTERFACE-MAPPING which contains one or more operation mappings.</summary>
public partial class CLIENT_SERVER_INTERFACE_MAPPINGOPERATION_MAPPINGS
{
    #region instance fields
    /// <summary>
    /// Null when no child was parsed or assigned; a null list or null entry is skipped on output.
    /// </summary>
    protected List<CLIENT_SERVER_OPERATION_MAPPING> m_CLIENT_SERVER_OPERATION_MAPPING;
    #endregion
    #region properties
    public List<CLIENT_SERVER_OPERATION_MAPPING> CLIENT_SERVER_OPERATION_MAPPING
    {
        get
        {
            return m_CLIENT_SERVER_OPERATION_MAPPING;
        }
        set
        {
            m_CLIENT_SERVER_OPERATION_MAPPING = value;
        }
    }
    #endregion

    #region methods
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        // Turns runaway recursion through nested elements into InsufficientExecutionStackException
        // instead of a stack overflow.
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        ToXmlSpecialized(sbXml, sTag);
        // The trailing line break is written only here, not by ToXmlSpecialized.
        sbXml.Write('\r', '\n');
    }

    internal void ToXmlSpecialized(XmlStreamWriter sbXml, string sTag)
    {
        // Reserves room for '<', the name, '>', CR and LF, plus one; for an 18-character tag this
        // is 23.
        const int iTags = 5;
        int iReserve = iTags + sTag.Length;
        sbXml.Reserve((uint)iReserve);
        sbXml.Write('<');
        sbXml.Write(sTag);
        sbXml.Write('>', '\r', '\n');
        if(m_CLIENT_SERVER_OPERATION_MAPPING != null)
        {
            foreach(CLIENT_SERVER_OPERATION_MAPPING item in m_CLIENT_SERVER_OPERATION_MAPPING)
            {
                if(item != null)
                {
                    item.ToXml(sbXml, "CLIENT-SERVER-OPERATION-MAPPING", "CLIENT-SERVER-OPERATION-MAPPING");
                }
            }
        }
        sbXml.WriteEndTag(sTag);
    }

    public static CLIENT_SERVER_INTERFACE_MAPPINGOPERATION_MAPPINGS FromXml(string sXml)
    {
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        // The end-tag flag is ignored at the top level, and the scanner is disposed on return or
        // exception.
        using (XmlScanner pScanner = new XmlScanner(sXml, "OPERATION-MAPPINGS", false))
        {
            bool _;
            return FromXmlSpecialized(pScanner, out _);
        }
    }
    /// <summary>
    /// Starts just after the start tag name. A false result from SkipOverAttributes leaves
    /// bScanEndTag false and skips child scanning.
    /// </summary>
    internal static unsafe CLIENT_SERVER_INTERFACE_MAPPINGOPERATION_MAPPINGS FromXmlSpecialized(XmlScanner s, out bool bScanEndTag)
    {
        CLIENT_SERVER_INTERFACE_MAPPINGOPERATION_MAPPINGS x = new CLIENT_SERVER_INTERFACE_MAPPINGOPERATION_MAPPINGS();
        bScanEndTag = true;
        // '>' immediately after the name means there are no attributes.
        if ((s.p[s.pos] == '>') )
        {
            // short format, just add one to position counter
            s.pos++;
        }
        else
        {
            bScanEndTag = s.SkipOverAttributes();
        }
        if (bScanEndTag)
        {
            // The level and atag entry set here are undone after the loop.
            s.level++;
            s.atag[s.level] = "CLIENT-SERVER-OPERATION-MAPPING";
            while (true)
            {
                s.SkipWhiteSpace();
                // 33 characters cover '<', the 31-character child name and one delimiter.
                s.Reserve(33);
                // The start tag is matched by comparing raw buffer words against fixed constants,
                // and character 32 must be a delimiter. On the first mismatch the loop stops, for
                // example at the parent's closing tag.
                if ((uint)s.p[s.pos] != (uint)'<' || 
                    (uint)s.p[s.pos + 1] != (uint)'C' || 
                    *(ulong*)((byte*)s.p + (s.pos + 1) * sizeof(char)) != 19422086930628675UL || 
                    *(ulong*)((byte*)s.p + (s.pos + 5) * sizeof(char)) != 23362616346017870UL || 
                    *(ulong*)((byte*)s.p + (s.pos + 9) * sizeof(char)) != 19422142765596741UL || 
                    *(ulong*)((byte*)s.p + (s.pos + 13) * sizeof(char)) != 22518337442218066UL || 
                    *(ulong*)((byte*)s.p + (s.pos + 17) * sizeof(char)) != 23644177221943365UL || 
                    *(ulong*)((byte*)s.p + (s.pos + 21) * sizeof(char)) != 12666708964606025UL || 
                    *(ulong*)((byte*)s.p + (s.pos + 25) * sizeof(char)) != 22518341738496077UL || 
                    *(uint*)((byte*)s.p + (s.pos + 29) * sizeof(char)) != 5111881U || 
                    *(ushort*)((byte*)s.p + (s.pos + 31) * sizeof(char)) != 71 || 
                    !s.IsTagDelimiter(32)) { break; }
                // Skips '<' and the 31-character name, leaving the child parser at its attributes
                // or '>'.
                s.pos += 32;

                if (x.m_CLIENT_SERVER_OPERATION_MAPPING == null)
                {
                    x.m_CLIENT_SERVER_OPERATION_MAPPING = new List<CLIENT_SERVER_OPERATION_MAPPING>();
                }
                bool bScanFwd;
                x.m_CLIENT_SERVER_OPERATION_MAPPING.Add(global::ValreRex.ASLL.CLIENT_SERVER_OPERATION_MAPPING.FromXmlSpecialized(s, out bScanFwd));
                // Set by the child when it parsed a body whose end tag is still unread.
                if(bScanFwd)
                {
                    // "</" plus the 31-character name plus one more character needs 34 characters.
                    s.Reserve(34);
                    if(
                        *(uint*)((byte*)s.p + s.pos * sizeof(char)) != 3080252U || 
                        *(ulong*)((byte*)s.p + (s.pos + 2) * sizeof(char)) != 19422086930628675UL || 
                        *(ulong*)((byte*)s.p + (s.pos + 6) * sizeof(char)) != 23362616346017870UL || 
                        *(ulong*)((byte*)s.p + (s.pos + 10) * sizeof(char)) != 19422142765596741UL || 
                        *(ulong*)((byte*)s.p + (s.pos + 14) * sizeof(char)) != 22518337442218066UL || 
                        *(ulong*)((byte*)s.p + (s.pos + 18) * sizeof(char)) != 23644177221943365UL || 
                        *(ulong*)((byte*)s.p + (s.pos + 22) * sizeof(char)) != 12666708964606025UL || 
                        *(ulong*)((byte*)s.p + (s.pos + 26) * sizeof(char)) != 22518341738496077UL || 
                        *(uint*)((byte*)s.p + (s.pos + 30) * sizeof(char)) != 5111881U || 
                        *(ushort*)((byte*)s.p + (s.pos + 32) * sizeof(char)) != 71)
                    {
                        // If the word comparison fails, AssertEqualTag is called with the expected
                        // name.
                        s.AssertEqualTag("CLIENT-SERVER-OPERATION-MAPPING");
                    }
                    // Skips "</" and the name, which is 33 characters.
                    s.pos += 33;
                    if((s.p[s.pos] == '>') )
                    {
                        // short format, just add one to position counter
                        s.pos++;
                    }
                    else
                    {
                        s.ScanEndTag();
                    }
                }
            }
            if(x.m_CLIENT_SERVER_OPERATION_MAPPING != null)
            {
                // Drops spare capacity left by the Add calls.
                x.m_CLIENT_SERVER_OPERATION_MAPPING.TrimExcess();
            }
            // Restores the parent's level before returning to it.
            s.level--;
            s.SkipWhiteSpace();
        }
        else
        {
            s.SkipWhiteSpace();
        }
        return x;
    }
    #endregion
}
}
