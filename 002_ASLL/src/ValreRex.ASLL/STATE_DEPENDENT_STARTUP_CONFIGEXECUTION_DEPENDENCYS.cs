/*
 * Holds a list of EXECUTION_DEPENDENCY entries and converts it to and from XML text. ToXml and
 * WriteXml write an opening tag, let each non-null entry write itself, and then close the tag.
 * FromXml wraps a string in an XmlStreamScanner and passes it to ReadXml. ReadXml compares raw
 * UTF-16 buffer characters through pointers to find each child start tag, hands the child to
 * EXECUTION_DEPENDENCY.ReadXml, and checks the child's end tag. It stops at the first thing that
 * is not a matching child. The list stays null when nothing is read, and the writer then emits
 * only the empty wrapper.
 */
using ValreRex.Xml.Dialects.File_STATE_DEPENDENT_STARTUP_CONFIGEXECUTION_DEPENDENCYS;
using ValreRex.Xml.Helper;

using System;
using System.Collections.Generic;
#line 480 "..\\..\\..\\XdeArxml725_Kerntypen.xml"

#line 480 "..\\..\\..\\XdeArxml725_Kerntypen.xml"
namespace ValreRex.ASLL {
  public partial class STATE_DEPENDENT_STARTUP_CONFIGEXECUTION_DEPENDENCYS
  {
    /// <summary>
    /// Created lazily by ReadXml when the first child is found. A null list and an empty list both
    /// write a wrapper with no children.
    /// </summary>
    protected System.Collections.Generic.List<EXECUTION_DEPENDENCY> m_EXECUTION_DEPENDENCY;
  #region EXECUTION-DEPENDENCY
  public System.Collections.Generic.List<EXECUTION_DEPENDENCY> EXECUTION_DEPENDENCY
  {
    get {return m_EXECUTION_DEPENDENCY;}
    set {m_EXECUTION_DEPENDENCY=value;}
  }
  #endregion EXECUTION-DEPENDENCY

    //************************************************
    public void ToXml(XmlStreamWriter  sbXml, string sTag)
    //************************************************
    {
      Support.Runtime.Guard.Verify();
      WriteXml(sbXml, sTag);
      // The trailing line break is added only here, so a direct WriteXml call ends right after the
      // closing tag.
      sbXml.Append('\r', '\n');
      return;
    } // ToXml(...)

    //*******************************************************
    internal void WriteXml(XmlStreamWriter  sbXml, string sTag)
    //*******************************************************
    {
      // Reserves room for the opening tag: the tag name plus brackets and line break. For a
      // 20-character tag this is 25 characters.
      int iMaxLen=5+sTag.Length;

      sbXml.Reserve((uint)iMaxLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');

	#region ToXml EXECUTION-DEPENDENCY
    if (m_EXECUTION_DEPENDENCY!= null)
	{
      // Null entries are skipped. Each entry is written with the same string as both its tag and
      // its type argument.
      foreach (EXECUTION_DEPENDENCY o in m_EXECUTION_DEPENDENCY)
      { if (o != null) {o.ToXml(sbXml, "EXECUTION-DEPENDENCY", "EXECUTION-DEPENDENCY");} };
	}
	#endregion EXECUTION-DEPENDENCY

      sbXml.AppendEndTag(sTag);
      return;
    } // WriteXml(...)


    public static STATE_DEPENDENT_STARTUP_CONFIGEXECUTION_DEPENDENCYS FromXml(string sXml)
    {
      Support.Runtime.Guard.Verify();
      // The whole string is scanned at once, and the end-tag flag returned by ReadXml is
      // discarded.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "EXECUTION-DEPENDENCYS", false))
      {
        bool bScanEndTag;
        return ReadXml(s, out bScanEndTag);
      }
    }


    //*******************************************************
    internal static unsafe STATE_DEPENDENT_STARTUP_CONFIGEXECUTION_DEPENDENCYS ReadXml(global::Native.XmlStreamScanner s,
      out bool bScanEndTag)
    //*******************************************************
    {
      STATE_DEPENDENT_STARTUP_CONFIGEXECUTION_DEPENDENCYS o = new STATE_DEPENDENT_STARTUP_CONFIGEXECUTION_DEPENDENCYS();
      bScanEndTag = true;

      // The buffer is read as UTF-16, so a character position is doubled to give a byte offset;
      // position 10 reads bytes 20 and 21. A '>' right here is consumed directly. Otherwise
      // ScanStartTagEnd finishes the start tag and reports whether a body with children follows.
      if (*(ushort *)((byte *)s.Buffer + (s.Position << 1)) == (ushort)'>')
      { s.Position++; }
      else
      { bScanEndTag = s.ScanStartTagEnd(); }

      if (bScanEndTag)
      {
        // Depth and TagStack are pushed here and popped after the loop, so every exit from the
        // loop must pass through the pop below.
        s.Depth++;
        s.TagStack[s.Depth] = "EXECUTION-DEPENDENCY";
        while (true)
        {
          s.SkipWhitespace();
          // Ensures 22 characters are available, because the test below reads through Position+21,
          // the last of them in IsNameEnd(21).
          s.Reserve(22);
          // The packed 64-bit constants are subtracted from the characters after '<' and the
          // differences OR-ed together, so any mismatch gives a nonzero result. Any mismatch, or a
          // name that continues past 21 characters, ends the child loop.
          if ((*(ushort *)((byte *)s.Buffer + (s.Position << 1)) != (ushort)'<') ||
            (*(ushort *)((byte *)s.Buffer + ((s.Position + 1) << 1)) != (ushort)'E') ||
            ((*(Int64 *)((byte *)s.Buffer + ((s.Position + 1) << 1)) -
                18859119798124613L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 5) << 1)) -
                22236836698259541L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 9) << 1)) -
                19422065453760590L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 13) << 1)) -
                19140633428295760L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 17) << 1)) -
                25051560695169093L) != 0) ||
            (!s.IsNameEnd(21)))
          { break; }
          // Skips the 21 characters already matched, so the child reader starts at its attributes
          // or closing bracket.
          s.Position += 21;
          if (o.m_EXECUTION_DEPENDENCY == null)
          { o.m_EXECUTION_DEPENDENCY = new System.Collections.Generic.List<EXECUTION_DEPENDENCY>(); }
          bool bScanEndTag1;
          // The child reader reports whether it had a body. Only then is a separate end tag
          // expected below.
          o.m_EXECUTION_DEPENDENCY.Add(ValreRex.ASLL.EXECUTION_DEPENDENCY.ReadXml(s, out bScanEndTag1));
          if (bScanEndTag1)
          {
            // The end tag check covers 22 characters: two read as one uint at Position, then 20
            // through the Int64 reads. Any difference throws naming EXECUTION-DEPENDENCY.
            s.Reserve(23);
            if (((long)(*(uint *)((byte *)s.Buffer + (s.Position << 1)) - 3080252u) |
            (*(Int64 *)((byte *)s.Buffer + ((s.Position + 2) << 1)) -
              18859119798124613L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 6) << 1)) -
              22236836698259541L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 10) << 1)) -
              19422065453760590L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 14) << 1)) -
              19140633428295760L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 18) << 1)) -
              25051560695169093L)) != 0)
            { s.ThrowEndTagExpected("EXECUTION-DEPENDENCY"); }
            // After the 22 checked characters, a '>' is consumed directly; otherwise
            // ScanEndTagClose handles the rest of the end tag.
            s.Position += 22;
            if (*(ushort *)((byte *)s.Buffer + (s.Position << 1)) ==
              (ushort)'>')
            { s.Position++; }
            else
            { s.ScanEndTagClose(); }
          }
        } // while (true)
        // Trims spare list capacity once reading is complete.
        if (o.m_EXECUTION_DEPENDENCY != null)
        { o.m_EXECUTION_DEPENDENCY.TrimExcess(); }
        s.Depth--;
        s.SkipWhitespace();
      }
      else
      { s.SkipWhitespace(); }

      // Even a wrapper with no children returns an object, with a null list.
      return o;
    } // unsafe static STATE_DEPENDENT_STARTUP_CONFIGEXECUTION_DEPENDENCYS ReadXml()
  } // class STATE_DEPENDENT_STARTUP_CONFIGEXECUTION_DEPENDENCYS
} // namespace ValreRex.ASLL
