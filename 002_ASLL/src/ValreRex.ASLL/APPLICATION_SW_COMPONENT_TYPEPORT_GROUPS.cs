/*
 * Serializes and parses a container element that holds a list of PORT_GROUP children. ToXml calls
 * WriteXml and adds a line break. WriteXml writes the start tag, then each non-null child under
 * the tag PORT-GROUP, then the end tag. FromXml opens a scanner on a string and hands it to Parse.
 * Parse reads child start tags one after another, passes each child body to PORT_GROUP.Parse and
 * consumes the child's end tag itself.
 */
using ValreRex.Xml.Dialects.File_APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS;
using System;
using XH = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS
  {
    #region members

    /// <summary>
    /// Stays null until the first child is parsed, so an empty container parses to null rather than
    /// to an empty list. Writing treats null and empty the same way and emits only the start and
    /// end tags.
    /// </summary>
    protected System.Collections.Generic.List<PORT_GROUP> m_PORT_GROUP;

    #endregion members

    #region properties

    public System.Collections.Generic.List<PORT_GROUP> PORT_GROUP { get { return m_PORT_GROUP; } set { m_PORT_GROUP = value; } }

    #endregion properties
    public void ToXml(XH.XmlStreamWriter sbXml, string sTag)
    {
      Profiler.ScopeFn();
      WriteXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    internal void WriteXml(XH.XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for the start tag text written next; the end tag is left to AppendEndTag.
      int iCapacity = 5+sTag.Length;
      sbXml.EnsureCapacity((uint)iCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (m_PORT_GROUP!=null)
      {
        foreach (PORT_GROUP o in m_PORT_GROUP)
        {
          // Null entries are skipped, so they do not survive a write and re-parse. The tag and the
          // type name are passed as the same string.
          if (o!=null)
            o.ToXml(sbXml,"PORT-GROUP","PORT-GROUP");
        }
      }
      sbXml.AppendEndTag(sTag);
    }
    public static APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS FromXml(string sXml)
    {
      Profiler.ScopeFn();
      using (global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"PORT-GROUPS",false))
      {
        // The end-tag flag from Parse is not used here, and the scanner is disposed once parsing
        // returns.
        bool bScanEndTag;
        return Parse(s,out bScanEndTag);
      }
    }
    /// <summary>
    /// Parses the element content at the current reader position.
    /// </summary>
    internal static unsafe APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS e=new APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS
        ();
      bScanEndTag=true;
      // The start tag either closes right here with '>' or ScanStartTagClose finishes it.
      // ScanStartTagClose reports whether content follows; when it reports false, no children are
      // read and the list stays null.
      if (s.Buffer[s.Position]=='>')
      {
        s.Position+=1;
      }
      else
      {
        bScanEndTag=s.ScanStartTagClose();
      }
      if (bScanEndTag)
      {
        // The child name is recorded for the new nesting level; Depth is restored after the loop.
        s.Depth+=1;
        s.ExpectedTags[s.Depth]="PORT-GROUP";
        while (true)
        {
          s.SkipWhitespace();
          s.EnsureCapacity(12);
          // Ends the loop at anything other than a child start tag: the '<' and 'P' tests and the
          // fixed comparisons must all hold, and the name must end at offset 11. Text beginning
          // with '</' fails the 'P' test, so the parent's end tag is left for the caller to
          // consume.
          if (s.Buffer[s.Position]!='<'||s.Buffer[s.Position+1]!='P'||*(Int64*)&s.Buffer[s.Position+1]-23644250236190800L!=0||*(Int64*)&s.Buffer[s.Position+5]-22236875352113197L!=0||(UInt32)(*(UInt32*)&s.Buffer[s.Position+9]-5242965u)!=0||!s.IsNameEnd(11))
            break;
          // Skips '<' plus the ten-character child name, 11 characters in all.
          s.Position+=11;
          if (e.m_PORT_GROUP==null)
          {
            e.m_PORT_GROUP=new System.Collections.Generic.List<PORT_GROUP>();
          }
          bool bScanEndTag1;
          e.m_PORT_GROUP.Add(ValreRex.ASLL.PORT_GROUP.Parse(s,out bScanEndTag1));
          // When the child reported content, its end tag must come next, otherwise
          // ThrowEndTagMismatch is raised.
          if (bScanEndTag1)
          {
            s.EnsureCapacity(13);
            if ((UInt32)(*(UInt32*)&s.Buffer[s.Position]-3080252u)!=0||*(Int64*)&s.Buffer[s.Position+2]-23644250236190800L!=0||*(Int64*)&s.Buffer[s.Position+6]-22236875352113197L!=0||(UInt32)(*(UInt32*)&s.Buffer[s.Position+10]-5242965u)!=0)
            {
              s.ThrowEndTagMismatch("PORT-GROUP");
            }
            // Skips '</' plus the ten-character name (12 characters). The closing '>' is either
            // directly next or is handled by ScanEndTagClose.
            s.Position+=12;
            if (s.Buffer[s.Position]=='>')
            {
              s.Position+=1;
            }
            else
            {
              s.ScanEndTagClose();
            }
          }
        }
        if (e.m_PORT_GROUP!=null)
        {
          // Releases spare list capacity once every child has been read.
          e.m_PORT_GROUP.TrimExcess();
        }
        s.Depth-=1;
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }
      return e;

    }
    /// <summary>
    /// Initilizes a new instance of class ValreRex.ASLL.APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS
    /// </summary>
    public APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS()
    {
    }
  }
}
