/*
 * Serializes and parses a container element that holds UNIT-GROUP-REF reference children. WriteXml
 * passes each child the tag UNIT-GROUP-REF together with the child's own type name, so the child
 * writes no xsi:type attribute. Parse loops over child start tags and calls the child's Parse for
 * its attributes and text. Parse then checks and consumes each child's end tag itself. ToXml and
 * FromXml are the public entry points; both work only through WriteXml and Parse.
 */
using ValreRex.Xml.Dialects.File_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS;
using System;
using XH=ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS
  {
    #region members

    /// <summary>
    /// Created lazily by Parse on the first child. A container that has no children keeps it null,
    /// and writing then produces only the start and end tags.
    /// </summary>
    protected System.Collections.Generic.List<APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF> m_UNIT_GROUP_REF;

    #endregion members

    #region properties

    public System.Collections.Generic.List<APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF> UNIT_GROUP_REF { get { return m_UNIT_GROUP_REF; } set { m_UNIT_GROUP_REF = value; } }

    #endregion properties
    public void ToXml(XH.XmlStreamWriter sbXml, string sTag)
    {
      Profiler.ScopeFn();
      WriteXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    internal void WriteXml(XH.XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for the start tag text; the children and the end tag reserve their own
      // space.
      int iCapacity = 5+sTag.Length;
      sbXml.EnsureCapacity((uint)iCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (m_UNIT_GROUP_REF!=null)
      {
        foreach (APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF o in m_UNIT_GROUP_REF)
        {
          // Skips null entries. Passing the child's own type name as the type argument makes the
          // child's WriteXml omit xsi:type.
          if (o!=null)
            o.ToXml(sbXml,"UNIT-GROUP-REF","APPLICATION-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF");
        }
      }
      sbXml.AppendEndTag(sTag);
    }
    public static APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXml(string sXml)
    {
      Profiler.ScopeFn();
      using (global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"UNIT-GROUP-REFS",false))
      {
        // The flag that tells whether an end tag followed is discarded at this top level.
        bool bScanEndTag;
        return Parse(s,out bScanEndTag);
      }
    }
    /// <summary>
    /// Parses the element content at the current reader position.
    /// </summary>
    internal static unsafe APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS e=new APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS
        ();
      bScanEndTag=true;
      // Either '>' closes the start tag directly or ScanStartTagClose completes it. When
      // ScanStartTagClose returns false, no content is read and only whitespace is skipped.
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
        // Depth and ExpectedTags name the child expected at this level until Depth is lowered
        // after the loop.
        s.Depth+=1;
        s.ExpectedTags[s.Depth]="UNIT-GROUP-REF";
        while (true)
        {
          s.SkipWhitespace();
          // Buffers enough characters for the start-tag comparisons and for the IsNameEnd check at
          // offset 15.
          s.EnsureCapacity(16);
          // Leaves the loop unless '<', 'U' and the fixed comparisons all match and the name ends
          // at offset 15. An end tag fails the 'U' test, so the container's own end tag stays in
          // place for the caller.
          if (s.Buffer[s.Position]!='<'||s.Buffer[s.Position+1]!='U'||*(Int64*)&s.Buffer[s.Position+1]-23644211581419605L!=0||*(Int64*)&s.Buffer[s.Position+5]-22236875352113197L!=0||*(Int64*)&s.Buffer[s.Position+9]-23081141369045077L!=0||(UInt32)(*(UInt32*)&s.Buffer[s.Position+13]-4587589u)!=0||!s.IsNameEnd(15))
            break;
          // Skips '<' and the fourteen-character name: 1 + 14 = 15.
          s.Position+=15;
          if (e.m_UNIT_GROUP_REF==null)
          {
            e.m_UNIT_GROUP_REF=new System.Collections.Generic.List<APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF>();
          }
          bool bScanEndTag1;
          e.m_UNIT_GROUP_REF.Add(APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF.Parse(s,out bScanEndTag1));
          // The child's Parse returns with the scanner at its end tag when it had content. That
          // end tag is verified here, and ThrowEndTagMismatch is raised if it does not match.
          if (bScanEndTag1)
          {
            s.EnsureCapacity(17);
            if ((UInt32)(*(UInt32*)&s.Buffer[s.Position]-3080252u)!=0||*(Int64*)&s.Buffer[s.Position+2]-23644211581419605L!=0||*(Int64*)&s.Buffer[s.Position+6]-22236875352113197L!=0||*(Int64*)&s.Buffer[s.Position+10]-23081141369045077L!=0||(UInt32)(*(UInt32*)&s.Buffer[s.Position+14]-4587589u)!=0)
            {
              s.ThrowEndTagMismatch("UNIT-GROUP-REF");
            }
            // Skips '</' and the name, 2 + 14 = 16 characters, before the closing '>'.
            s.Position+=16;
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
        if (e.m_UNIT_GROUP_REF!=null)
        {
          // Trims the list to its final size after the last child.
          e.m_UNIT_GROUP_REF.TrimExcess();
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
    /// Initilizes a new instance of class ValreRex.ASLL.APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    /// </summary>
    public APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS()
    {
    }
  }
}
