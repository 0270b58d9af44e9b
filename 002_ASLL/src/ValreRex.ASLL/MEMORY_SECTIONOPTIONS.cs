/*
 * Reads and writes an element holding zero or more OPTION children, each an IDENTIFIER, through a
 * streaming XML writer and a character-buffer scanner. FromXml opens a scanner on a string and
 * hands it to Scan, which expects the scanner to sit just after the element name, where '>' or the
 * rest of the start tag follows. WriteXml does the reverse: it writes the start tag, then one
 * OPTION element per non-null list entry, then the end tag. The list stays null when no OPTION
 * child was read, and null entries are dropped on output.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MEMORY_SECTIONOPTIONS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
#nullable disable
namespace ValreRex.ASLL;

public partial class MEMORY_SECTIONOPTIONS
{
    /// <summary>
    /// Null when the element had no OPTION child, because Scan creates the list only on the first
    /// match.
    /// </summary>
    protected List<IDENTIFIER> m_OPTION;

    public List<IDENTIFIER> OPTION
    {
        get
        {
            return this.m_OPTION;
        }
        set
        {
            this.m_OPTION = value;
        }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        Startup.EnsureInitialized();
        this.WriteXml(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
        // Reserves room up front for the start tag and its line break.
        int num = 5 + sTag.Length;
        sbXml.EnsureCapacity((uint)num);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        if (this.m_OPTION != null)
        {
            foreach (IDENTIFIER identifier in this.m_OPTION)
            {
                if (identifier != null)
                {
                    // Each entry is written under the OPTION tag with IDENTIFIER as its declared
                    // type; null entries are skipped.
                    identifier.ToXml(sbXml, "OPTION", "IDENTIFIER");
                }
            }
        }
        sbXml.AppendEndTag(sTag);
    }

    public static MEMORY_SECTIONOPTIONS FromXml(string sXml)
    {
        Startup.EnsureInitialized();
        using (XmlScanner xmlScanner = new XmlScanner(sXml, "OPTIONS", false))
        {
            bool flag;
            return MEMORY_SECTIONOPTIONS.Scan(xmlScanner, out flag);
        }
    }

    internal static unsafe MEMORY_SECTIONOPTIONS Scan(XmlScanner s, out bool bScanEndTag)
    {
        MEMORY_SECTIONOPTIONS memorySectionOptions = new MEMORY_SECTIONOPTIONS();
        bScanEndTag = true;
        // A '>' here means the start tag is complete and children may follow; otherwise
        // ScanElementStartEnd finishes the tag, and its result decides whether content and an end
        // tag are expected.
        if (s.Buffer[s.Position] == '>')
        {
            s.Position += 1U;
        }
        else
        {
            bScanEndTag = s.ScanElementStartEnd();
        }
        if (bScanEndTag)
        {
            ++s.Depth;
            // Depth is raised while the children are read and lowered after the loop, so the two
            // steps must stay paired.
            s.ElementPath[s.Depth] = "OPTION";
            while (true)
            {
                s.SkipWhitespace();
                // Eight chars cover "<OPTION" plus the one char that IsNameEndAt checks, so a
                // longer name such as "<OPTIONS" does not count as a match.
                s.EnsureBuffered(8);
                if (!MatchesAt(s, "<OPTION") || !s.IsNameEndAt(7U))
                {
                    // The first thing that is not an OPTION start tag ends the loop; this
                    // element's own end tag is left for the caller, which learns through
                    // bScanEndTag that one is due.
                    break;
                }
                s.Position += 7U;
                if (memorySectionOptions.m_OPTION == null)
                {
                    memorySectionOptions.m_OPTION = new List<IDENTIFIER>();
                }
                bool flag;
                memorySectionOptions.m_OPTION.Add(IDENTIFIER.Scan(s, out flag));
                if (flag)
                {
                    // Nine chars cover "</OPTION" and the char after it; if they differ,
                    // ExpectEndTag deals with the mismatch.
                    s.EnsureBuffered(9);
                    if (!MatchesAt(s, "</OPTION"))
                    {
                        s.ExpectEndTag("OPTION");
                    }
                    s.Position += 8U;
                    if (s.Buffer[s.Position] == '>')
                    {
                        s.Position += 1U;
                    }
                    else
                    {
                        // After the name, either a '>' closes the end tag directly or ScanTagEnd
                        // consumes the rest of it.
                        s.ScanTagEnd();
                    }
                }
            }
            if (memorySectionOptions.m_OPTION != null)
            {
                // Drops spare list capacity once all the children are in.
                memorySectionOptions.m_OPTION.TrimExcess();
            }
            --s.Depth;
            s.SkipWhitespace();
        }
        else
        {
            s.SkipWhitespace();
        }
        return memorySectionOptions;
    }

    private static unsafe bool MatchesAt(XmlScanner s, string text)
    {
        // Reads straight from the buffer, so callers must first call EnsureBuffered for at least
        // text.Length chars.
        char* ptr = s.Buffer + s.Position;
        for (int i = 0; i < text.Length; i++)
        {
            if (ptr[i] != text[i])
            {
                return false;
            }
        }
        return true;
    }
}
