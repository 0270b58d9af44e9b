/*
 * Converts the operation-mappings sub-container to and from XML. The container is an element named
 * by the caller that holds CLIENT-SERVER-APPLICATION-ERROR-MAPPING children. ToXml writes the
 * start tag, hands each non-null list item to its own ToXml, then writes the end tag. FromXml
 * wraps the string in a scanner, and FromXmlSpecialized walks it. After the start tag it matches
 * each child start tag, lets the child type parse the body, and consumes the child's end tag when
 * the child reports one is pending. The list stays null unless at least one child is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_MAPPING_ERROR_MAPPINGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>This is the sub-container of container CLIENT-SERVER-INTERFACE-MAPPING which contains one or more error mappings.</summary>
public partial class CLIENT_SERVER_INTERFACE_MAPPINGERROR_MAPPINGS
{
    #region instance fields
    /// <summary>
    /// Null until a child is parsed or a list is assigned; the serializer skips a null list and
    /// null entries, so neither produces output.
    /// </summary>
    protected List<CLIENT_SERVER_APPLICATION_ERROR_MAPPING> m_CLIENT_SERVER_APPLICATION_ERROR_MAPPING;
    #endregion
    #region properties
    public List<CLIENT_SERVER_APPLICATION_ERROR_MAPPING> CLIENT_SERVER_APPLICATION_ERROR_MAPPING
    {
        get
        {
            return m_CLIENT_SERVER_APPLICATION_ERROR_MAPPING;
        }
        set
        {
            m_CLIENT_SERVER_APPLICATION_ERROR_MAPPING = value;
        }
    }
    #endregion

    #region methods
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        // Throws InsufficientExecutionStackException rather than overflowing the stack when deeply
        // nested elements recurse.
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        ToXmlSpecialized(sbXml, sTag);
        // ToXmlSpecialized writes nothing after its end tag, so this public entry adds the
        // trailing line break.
        sbXml.Write('\r', '\n');
    }

    internal void ToXmlSpecialized(XmlStreamWriter sbXml, string sTag)
    {
        // Reserves room for the start tag: '<', the name, '>', CR and LF, plus one; for a
        // 14-character tag this is 19.
        const int iTags = 5;
        int iReserve = iTags + sTag.Length;
        sbXml.Reserve((uint)iReserve);
        sbXml.Write('<');
        sbXml.Write(sTag);
        sbXml.Write('>', '\r', '\n');
        if(m_CLIENT_SERVER_APPLICATION_ERROR_MAPPING != null)
        {
            foreach(CLIENT_SERVER_APPLICATION_ERROR_MAPPING item in m_CLIENT_SERVER_APPLICATION_ERROR_MAPPING)
            {
                if(item != null)
                {
                    item.ToXml(sbXml, "CLIENT-SERVER-APPLICATION-ERROR-MAPPING", "CLIENT-SERVER-APPLICATION-ERROR-MAPPING");
                }
            }
        }
        sbXml.WriteEndTag(sTag);
    }

    public static CLIENT_SERVER_INTERFACE_MAPPINGERROR_MAPPINGS FromXml(string sXml)
    {
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        // The scanner is disposed when parsing ends, and the end-tag flag is discarded because
        // there is no parent to report it to.
        using (XmlScanner pScanner = new XmlScanner(sXml, "ERROR-MAPPINGS", false))
        {
            bool _;
            return FromXmlSpecialized(pScanner, out _);
        }
    }
    /// <summary>
    /// Expects s.pos to sit just after the start tag name. If SkipOverAttributes returns false,
    /// bScanEndTag is false and no children are read.
    /// </summary>
    internal static unsafe CLIENT_SERVER_INTERFACE_MAPPINGERROR_MAPPINGS FromXmlSpecialized(XmlScanner s, out bool bScanEndTag)
    {
        CLIENT_SERVER_INTERFACE_MAPPINGERROR_MAPPINGS x = new CLIENT_SERVER_INTERFACE_MAPPINGERROR_MAPPINGS();
        bScanEndTag = true;
        // A '>' straight after the name means there are no attributes to skip.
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
            // Pushes a nesting level and records the expected child name in atag while children
            // are scanned.
            s.level++;
            s.atag[s.level] = "CLIENT-SERVER-APPLICATION-ERROR-MAPPING";
            while (true)
            {
                s.SkipWhiteSpace();
                // 41 characters are requested: '<', the 39-character child name and one delimiter.
                s.Reserve(41);
                // Compares '<' and the name against fixed constants read as 8-, 4- and 2-byte
                // words in place. It then requires character 40 to be a tag delimiter, so a longer
                // name does not match. Any mismatch ends the loop, including a closing tag,
                // because '/' is not 'C'.
                if ((uint)s.p[s.pos] != (uint)'<' || 
                    (uint)s.p[s.pos + 1] != (uint)'C' || 
                    *(ulong*)((byte*)s.p + (s.pos + 1) * sizeof(char)) != 19422086930628675UL || 
                    *(ulong*)((byte*)s.p + (s.pos + 5) * sizeof(char)) != 23362616346017870UL || 
                    *(ulong*)((byte*)s.p + (s.pos + 9) * sizeof(char)) != 19422142765596741UL || 
                    *(ulong*)((byte*)s.p + (s.pos + 13) * sizeof(char)) != 22518277312675922UL || 
                    *(ulong*)((byte*)s.p + (s.pos + 17) * sizeof(char)) != 18859136977207376UL || 
                    *(ulong*)((byte*)s.p + (s.pos + 21) * sizeof(char)) != 22236836698259521UL || 
                    *(ulong*)((byte*)s.p + (s.pos + 25) * sizeof(char)) != 23081244445966414UL || 
                    *(ulong*)((byte*)s.p + (s.pos + 29) * sizeof(char)) != 12666726144475218UL || 
                    *(ulong*)((byte*)s.p + (s.pos + 33) * sizeof(char)) != 22518341738496077UL || 
                    *(uint*)((byte*)s.p + (s.pos + 37) * sizeof(char)) != 5111881U || 
                    *(ushort*)((byte*)s.p + (s.pos + 39) * sizeof(char)) != 71 || 
                    !s.IsTagDelimiter(40)) { break; }
                // Skips '<' and the 39-character name, so the child parser starts at its
                // attributes or '>'.
                s.pos += 40;

                if (x.m_CLIENT_SERVER_APPLICATION_ERROR_MAPPING == null)
                {
                    x.m_CLIENT_SERVER_APPLICATION_ERROR_MAPPING = new List<CLIENT_SERVER_APPLICATION_ERROR_MAPPING>();
                }
                bool bScanFwd;
                x.m_CLIENT_SERVER_APPLICATION_ERROR_MAPPING.Add(global::ValreRex.ASLL.CLIENT_SERVER_APPLICATION_ERROR_MAPPING.FromXmlSpecialized(s, out bScanFwd));
                // True means the child had a body and its end tag still has to be consumed here.
                if(bScanFwd)
                {
                    // The end tag check needs "</", the 39-character name and the following
                    // character, which is 42 characters.
                    s.Reserve(42);
                    if(
                        *(uint*)((byte*)s.p + s.pos * sizeof(char)) != 3080252U || 
                        *(ulong*)((byte*)s.p + (s.pos + 2) * sizeof(char)) != 19422086930628675UL || 
                        *(ulong*)((byte*)s.p + (s.pos + 6) * sizeof(char)) != 23362616346017870UL || 
                        *(ulong*)((byte*)s.p + (s.pos + 10) * sizeof(char)) != 19422142765596741UL || 
                        *(ulong*)((byte*)s.p + (s.pos + 14) * sizeof(char)) != 22518277312675922UL || 
                        *(ulong*)((byte*)s.p + (s.pos + 18) * sizeof(char)) != 18859136977207376UL || 
                        *(ulong*)((byte*)s.p + (s.pos + 22) * sizeof(char)) != 22236836698259521UL || 
                        *(ulong*)((byte*)s.p + (s.pos + 26) * sizeof(char)) != 23081244445966414UL || 
                        *(ulong*)((byte*)s.p + (s.pos + 30) * sizeof(char)) != 12666726144475218UL || 
                        *(ulong*)((byte*)s.p + (s.pos + 34) * sizeof(char)) != 22518341738496077UL || 
                        *(uint*)((byte*)s.p + (s.pos + 38) * sizeof(char)) != 5111881U || 
                        *(ushort*)((byte*)s.p + (s.pos + 40) * sizeof(char)) != 71)
                    {
                        // When the fast comparison fails, the tag is handed to AssertEqualTag with
                        // the expected name.
                        s.AssertEqualTag("CLIENT-SERVER-APPLICATION-ERROR-MAPPING");
                    }
                    // Skips "</" and the name (41 characters), then takes either '>' directly or
                    // the rest of the end tag through ScanEndTag.
                    s.pos += 41;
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
            if(x.m_CLIENT_SERVER_APPLICATION_ERROR_MAPPING != null)
            {
                // No more children follow, so unused list capacity is released.
                x.m_CLIENT_SERVER_APPLICATION_ERROR_MAPPING.TrimExcess();
            }
            // Pops the level pushed before the loop so the parent resumes at its own depth.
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
