/*
 * Reads and writes three XML container elements, each holding a repeated list of one child element
 * type. Each class's ToXml writes an opening tag, passes every non-null list entry to that child's
 * own ToXml, and closes with AppendEndTag. Its FromXml builds a scanner over the string and hands
 * it to a static parser, which shares the scanner's buffer, position and depth with the child
 * parsers it calls. The parsers start just after the container's tag name and read children until
 * the next content is not a matching start tag. They leave the container's own end tag to the
 * caller and report through an out flag whether one is expected.
 */
using XmlHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL { 
/// <summary>
/// Tests whether a literal tag prefix sits at a raw buffer position, for the three parsers below.
/// </summary>
internal static class ContainerTagScan
    {
    /// <summary>
    /// Compares text.Length chars starting at pos and returns false at the first mismatch; an empty
    /// text returns true without reading. pos is read without bounds checks, so callers Reserve
    /// enough chars first.
    /// </summary>
    internal static unsafe bool Matches(char* pos, string text)
    {
        for (int i = 0; i < text.Length; i++)
        {
        if (pos[i] != text[i]) return false;
        }
        return true;
    }
}

public partial class CUSTOM_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES
    {
    
    /// <summary>
    /// Holds the children; it stays null when parsing finds none, and the property hands out this
    /// same reference.
    /// </summary>
    protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;
    
    public List<SYMBOL_PROPS> SYMBOL_PROPS {
        get {
            return m_SYMBOL_PROPS;
            }
        set
        {
        m_SYMBOL_PROPS = value;
        }
    }
    


    /// <summary>
    /// Writes the element through ddc and then a line break, so the end tag is followed by CRLF.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      d.h.oop.Check();
      ddc(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    internal void ddc(XmlStreamWriter sbXml, string sTag)
    {
        {
        // Reserves 5 + sTag.Length chars before writing '<', the tag, '>' and CRLF; for
        // "NAMESPACES" that is 15.
        int l = 5 + sTag.Length;
        sbXml.Reserve((uint)l);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        }

        // A null or empty list yields only the open and close tags, and null entries are skipped
        // rather than written.
        if (m_SYMBOL_PROPS != null)
        {
        foreach (SYMBOL_PROPS l1 in m_SYMBOL_PROPS)
        {
        if (l1 != null) l1.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
        }
        }
        sbXml.AppendEndTag(sTag);
        
    }

    public static CUSTOM_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES FromXml(string sXml)
    {
      d.h.oop.Check();
      // The scanner is disposed when parsing ends; the out flag from ddd is dropped because no
      // enclosing parser needs it.
      using(XmlHelper s = new XmlHelper(sXml, "NAMESPACES", false))
      {
        bool bScanEndTag;
        return ddd(s, out bScanEndTag);
      }
    }
    internal static unsafe CUSTOM_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES ddd(XmlHelper s, out bool bScanEndTag)
    {
        CUSTOM_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES p = new CUSTOM_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES();
        bScanEndTag = true;
        
    // A '>' right after the name is consumed directly; otherwise ScanBeginTagEnd reads the rest of
    // the start tag, and its result decides whether children and an end tag follow.
    if (s.pBuf[s.p] == '>') { s.p++; } else { bScanEndTag = s.ScanBeginTagEnd (); }
    if (bScanEndTag)
    {
    s.Depth++; 
    // Records the child tag name in EndTags at the new depth.
    s.EndTags[s.Depth] = "SYMBOL-PROPS";
    
    while (true)
    {
        {
        s.SkipWhiteSpace();
        // 14 chars cover the 13-char "<SYMBOL-PROPS" plus the char at offset 13, which IsEndOfName
        // is given.
        s.Reserve(14);

        
        if (ContainerTagScan.Matches(s.pBuf + s.p, "<SYMBOL-PROPS") && s.IsEndOfName(13))
        {
        s.p += 13;
        
        // Created lazily, so a container without children keeps a null list.
        if (p.m_SYMBOL_PROPS == null) p.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
        bool bScanEndTag_ = true;
        // The child parser continues from just after its tag name and reports through bScanEndTag_
        // whether its end tag is left for this loop to read.
        SYMBOL_PROPS l1 = ValreRex.ASLL.SYMBOL_PROPS.mli(s, out bScanEndTag_);
        p.m_SYMBOL_PROPS.Add(l1);
        if (bScanEndTag_)
        {
        // 15 chars cover the 14-char "</SYMBOL-PROPS" plus the next char, which is checked for
        // '>'.
        s.Reserve(15);

        
        if (!ContainerTagScan.Matches(s.pBuf + s.p, "</SYMBOL-PROPS"))
        {
        s.InvalidEndTagError("SYMBOL-PROPS");
        }
        
        // Skips "</SYMBOL-PROPS"; a '>' right after it is consumed, otherwise ScanEndTagEnd
        // finishes the end tag.
        s.p+=  14;
        
        if (s.pBuf[s.p] == '>') { s.p++; } else { s.ScanEndTagEnd(); }
        }
        
        }
        else
        {
        
        // Any other content, including the container's own end tag, ends the loop without being
        // consumed.
        break;
        }
        
        
        }
        
    }
    
    
    // Drops spare list capacity; Depth is decremented only in this branch, matching the increment
    // above.
    if (p.m_SYMBOL_PROPS != null)  p.m_SYMBOL_PROPS.TrimExcess();
    s.Depth--;
    s.SkipWhiteSpace();
    }
    else
    {
    // With no body there is no depth change; only whitespace is skipped before returning.
    s.SkipWhiteSpace();
    }

    return p;
    }



}






public partial class CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS
    {
    
    /// <summary>
    /// Null until a child is parsed or a list is assigned; the property exposes this same
    /// reference.
    /// </summary>
    protected List<CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT> m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT;
    
    public List<CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT> CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT {
        get {
            return m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT;
            }
        set
        {
        m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT = value;
        }
    }
    


    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      d.h.oop.Check();
      dde(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    internal void dde(XmlStreamWriter sbXml, string sTag)
    {
        {
        int l = 5 + sTag.Length;
        sbXml.Reserve((uint)l);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        }

        if (m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT != null)
        {
        // Entries are written in list order, so a parsed list round-trips in document order.
        foreach (CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT l2 in m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT)
        {
        if (l2 != null) l2.ToXml(sbXml, "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT", "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT");
        }
        }
        sbXml.AppendEndTag(sTag);
        
    }

    public static CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS FromXml(string sXml)
    {
      d.h.oop.Check();
      using(XmlHelper s = new XmlHelper(sXml, "SUB-ELEMENTS", false))
      {
        bool bScanEndTag;
        return ddf(s, out bScanEndTag);
      }
    }
    internal static unsafe CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS ddf(XmlHelper s, out bool bScanEndTag)
    {
        CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS p = new CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS();
        bScanEndTag = true;
        
    if (s.pBuf[s.p] == '>') { s.p++; } else { bScanEndTag = s.ScanBeginTagEnd (); }
    if (bScanEndTag)
    {
    s.Depth++; 
    // Works like ddd, but its single child tag is CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT.
    s.EndTags[s.Depth] = "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT";
    
    while (true)
    {
        {
        s.SkipWhiteSpace();
        // 38 chars cover the 37-char opening "<CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT" plus the char
        // checked by IsEndOfName(37).
        s.Reserve(38);

        
        if (ContainerTagScan.Matches(s.pBuf + s.p, "<CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT") && s.IsEndOfName(37))
        {
        s.p += 37;
        
        if (p.m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT == null) p.m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT = new List<CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT>();
        bool bScanEndTag_ = true;
        CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT l2 = ValreRex.ASLL.CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT.cyp(s, out bScanEndTag_);
        p.m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT.Add(l2);
        if (bScanEndTag_)
        {
        // 39 chars cover the 38-char end tag plus the char checked for '>'.
        s.Reserve(39);

        
        if (!ContainerTagScan.Matches(s.pBuf + s.p, "</CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT"))
        {
        s.InvalidEndTagError("CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT");
        }
        
        s.p+=  38;
        
        if (s.pBuf[s.p] == '>') { s.p++; } else { s.ScanEndTagEnd(); }
        }
        
        }
        else
        {
        
        // Stops at the first content that is not this child's start tag and leaves it for the
        // caller.
        break;
        }
        
        
        }
        
    }
    
    
    if (p.m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT != null)  p.m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT.TrimExcess();
    s.Depth--;
    s.SkipWhiteSpace();
    }
    else
    {
    s.SkipWhiteSpace();
    }

    return p;
    }



}






public partial class CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS
    {
    
    /// <summary>
    /// Null until a template argument is parsed or a list is assigned.
    /// </summary>
    protected List<CPP_TEMPLATE_ARGUMENT> m_CPP_TEMPLATE_ARGUMENT;
    
    public List<CPP_TEMPLATE_ARGUMENT> CPP_TEMPLATE_ARGUMENT {
        get {
            return m_CPP_TEMPLATE_ARGUMENT;
            }
        set
        {
        m_CPP_TEMPLATE_ARGUMENT = value;
        }
    }
    


    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      d.h.oop.Check();
      ddg(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    internal void ddg(XmlStreamWriter sbXml, string sTag)
    {
        {
        int l = 5 + sTag.Length;
        sbXml.Reserve((uint)l);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        }

        if (m_CPP_TEMPLATE_ARGUMENT != null)
        {
        foreach (CPP_TEMPLATE_ARGUMENT l3 in m_CPP_TEMPLATE_ARGUMENT)
        {
        // Each argument writes itself under the same "CPP-TEMPLATE-ARGUMENT" tag name.
        if (l3 != null) l3.ToXml(sbXml, "CPP-TEMPLATE-ARGUMENT", "CPP-TEMPLATE-ARGUMENT");
        }
        }
        sbXml.AppendEndTag(sTag);
        
    }

    public static CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS FromXml(string sXml)
    {
      d.h.oop.Check();
      using(XmlHelper s = new XmlHelper(sXml, "TEMPLATE-ARGUMENTS", false))
      {
        bool bScanEndTag;
        return ddh(s, out bScanEndTag);
      }
    }
    internal static unsafe CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS ddh(XmlHelper s, out bool bScanEndTag)
    {
        CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS p = new CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS();
        bScanEndTag = true;
        
    if (s.pBuf[s.p] == '>') { s.p++; } else { bScanEndTag = s.ScanBeginTagEnd (); }
    if (bScanEndTag)
    {
    s.Depth++; 
    // Works like ddd, but its single child tag is CPP-TEMPLATE-ARGUMENT.
    s.EndTags[s.Depth] = "CPP-TEMPLATE-ARGUMENT";
    
    while (true)
    {
        {
        s.SkipWhiteSpace();
        // 23 chars cover the 22-char "<CPP-TEMPLATE-ARGUMENT" plus the char checked by
        // IsEndOfName(22).
        s.Reserve(23);

        
        if (ContainerTagScan.Matches(s.pBuf + s.p, "<CPP-TEMPLATE-ARGUMENT") && s.IsEndOfName(22))
        {
        s.p += 22;
        
        if (p.m_CPP_TEMPLATE_ARGUMENT == null) p.m_CPP_TEMPLATE_ARGUMENT = new List<CPP_TEMPLATE_ARGUMENT>();
        bool bScanEndTag_ = true;
        CPP_TEMPLATE_ARGUMENT l3 = ValreRex.ASLL.CPP_TEMPLATE_ARGUMENT.cyu(s, out bScanEndTag_);
        p.m_CPP_TEMPLATE_ARGUMENT.Add(l3);
        if (bScanEndTag_)
        {
        // 24 chars cover the 23-char "</CPP-TEMPLATE-ARGUMENT" plus the following char.
        s.Reserve(24);

        
        if (!ContainerTagScan.Matches(s.pBuf + s.p, "</CPP-TEMPLATE-ARGUMENT"))
        {
        s.InvalidEndTagError("CPP-TEMPLATE-ARGUMENT");
        }
        
        s.p+=  23;
        
        if (s.pBuf[s.p] == '>') { s.p++; } else { s.ScanEndTagEnd(); }
        }
        
        }
        else
        {
        
        break;
        }
        
        
        }
        
    }
    
    
    // TrimExcess runs only when at least one argument was read, since the list is otherwise null.
    if (p.m_CPP_TEMPLATE_ARGUMENT != null)  p.m_CPP_TEMPLATE_ARGUMENT.TrimExcess();
    s.Depth--;
    s.SkipWhiteSpace();
    }
    else
    {
    s.SkipWhiteSpace();
    }

    // The caller reads this element's end tag when bScanEndTag is true.
    return p;
    }



}



}
