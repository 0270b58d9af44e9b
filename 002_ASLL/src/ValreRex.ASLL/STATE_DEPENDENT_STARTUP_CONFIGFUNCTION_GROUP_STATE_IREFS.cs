/*
 * Holds a list of function-group state instance references and converts it to and from XML. The
 * writer emits an opening tag, each non-null entry through its own ToXml, and an end tag. FromXml
 * scans a string and delegates to ReadXml. ReadXml loops over child elements by comparing raw
 * UTF-16 characters through pointers. It passes each match to
 * FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF.ReadXml, verifies the child's end tag,
 * and stops at the first non-matching content. The list is allocated only when at least one child
 * is read, and its capacity is trimmed afterwards.
 */
using ValreRex.Xml.Dialects.File_STATE_DEPENDENT_STARTUP_CONFIGFUNCTION_GROUP_STATE_IREFS;
using ValreRex.Xml.Helper;

using System;
using System.Collections.Generic;
#line 491 "..\\..\\..\\XdeArxml725_Kerntypen.xml"

#line 491 "..\\..\\..\\XdeArxml725_Kerntypen.xml"
namespace ValreRex.ASLL {
  public partial class STATE_DEPENDENT_STARTUP_CONFIGFUNCTION_GROUP_STATE_IREFS
  {
    /// <summary>
    /// Null until the first child is read or a list is assigned; a null list writes an empty
    /// wrapper.
    /// </summary>
    protected System.Collections.Generic.List<FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF> m_FUNCTION_GROUP_STATE_IREF;
  #region FUNCTION-GROUP-STATE-IREF
  public System.Collections.Generic.List<FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF> FUNCTION_GROUP_STATE_IREF
  {
    get {return m_FUNCTION_GROUP_STATE_IREF;}
    set {m_FUNCTION_GROUP_STATE_IREF=value;}
  }
  #endregion FUNCTION-GROUP-STATE-IREF

    //************************************************
    public void ToXml(XmlStreamWriter  sbXml, string sTag)
    //************************************************
    {
      Support.Runtime.Guard.Verify();
      WriteXml(sbXml, sTag);
      // The line break after the closing tag is added only by ToXml, not by WriteXml.
      sbXml.Append('\r', '\n');
      return;
    } // ToXml(...)

    //*******************************************************
    internal void WriteXml(XmlStreamWriter  sbXml, string sTag)
    //*******************************************************
    {
      // Reserves space for the opening tag: the name plus brackets and CR LF. A 25-character tag
      // reserves 30.
      int iMaxLen=5+sTag.Length;

      sbXml.Reserve((uint)iMaxLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');

	#region ToXml FUNCTION-GROUP-STATE-IREF
    if (m_FUNCTION_GROUP_STATE_IREF!= null)
	{
      // Null entries are skipped. Each entry is written under the FUNCTION-GROUP-STATE-IREF tag
      // with a different string, FUNCTION-GROUP-STATE-IN-FUNCTION-GROUP-SET-INSTANCE-REF, as its
      // type argument.
      foreach (FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF o in m_FUNCTION_GROUP_STATE_IREF)
      { if (o != null) {o.ToXml(sbXml, "FUNCTION-GROUP-STATE-IREF", "FUNCTION-GROUP-STATE-IN-FUNCTION-GROUP-SET-INSTANCE-REF");} };
	}
	#endregion FUNCTION-GROUP-STATE-IREF

      sbXml.AppendEndTag(sTag);
      return;
    } // WriteXml(...)


    public static STATE_DEPENDENT_STARTUP_CONFIGFUNCTION_GROUP_STATE_IREFS FromXml(string sXml)
    {
      Support.Runtime.Guard.Verify();
      // The end-tag flag from ReadXml is not used by this entry point.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FUNCTION-GROUP-STATE-IREFS", false))
      {
        bool bScanEndTag;
        return ReadXml(s, out bScanEndTag);
      }
    }


    //*******************************************************
    internal static unsafe STATE_DEPENDENT_STARTUP_CONFIGFUNCTION_GROUP_STATE_IREFS ReadXml(global::Native.XmlStreamScanner s,
      out bool bScanEndTag)
    //*******************************************************
    {
      STATE_DEPENDENT_STARTUP_CONFIGFUNCTION_GROUP_STATE_IREFS o = new STATE_DEPENDENT_STARTUP_CONFIGFUNCTION_GROUP_STATE_IREFS();
      bScanEndTag = true;

      // Position counts UTF-16 characters and is shifted left by one to get a byte offset. A '>'
      // here is consumed at once; otherwise ScanStartTagEnd finishes the tag and returns whether a
      // body follows. When no body follows, only whitespace is skipped.
      if (*(ushort *)((byte *)s.Buffer + (s.Position << 1)) == (ushort)'>')
      { s.Position++; }
      else
      { bScanEndTag = s.ScanStartTagEnd(); }

      if (bScanEndTag)
      {
        // Pushes the child name on TagStack; Depth is decremented again after the loop, so the two
        // must stay paired.
        s.Depth++;
        s.TagStack[s.Depth] = "FUNCTION-GROUP-STATE-IREF";
        while (true)
        {
          s.SkipWhitespace();
          // Ensures 27 characters are present, since the checks read through Position+26 in
          // IsNameEnd(26).
          s.Reserve(27);
          // After '<', six 64-bit reads and one final 16-bit read are compared with fixed
          // constants; the differences are OR-ed so any mismatch is nonzero. A mismatch, or a name
          // that does not end after 26 characters, breaks out of the loop.
          if ((*(ushort *)((byte *)s.Buffer + (s.Position << 1)) != (ushort)'<') ||
            (*(ushort *)((byte *)s.Buffer + ((s.Position + 1) << 1)) != (ushort)'F') ||
            ((*(Int64 *)((byte *)s.Buffer + ((s.Position + 1) << 1)) -
                18859158452633670L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 5) << 1)) -
                21955387490631764L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 9) << 1)) -
                22236875352113197L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 13) << 1)) -
                23362616345755733L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 17) << 1)) -
                19422134174548052L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 21) << 1)) -
                19422125585137709L | (long)(uint)(*(ushort *)((byte *)s.Buffer + ((s.Position + 25) << 1)) - 70)) != 0) ||
            (!s.IsNameEnd(26)))
          { break; }
          // Steps over the 26 matched characters before the child reader parses attributes or the
          // body.
          s.Position += 26;
          if (o.m_FUNCTION_GROUP_STATE_IREF == null)
          { o.m_FUNCTION_GROUP_STATE_IREF = new System.Collections.Generic.List<FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF>(); }
          bool bScanEndTag1;
          // The child reports through bScanEndTag1 whether it had a body and so needs an end tag.
          o.m_FUNCTION_GROUP_STATE_IREF.Add(FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF.ReadXml(s, out bScanEndTag1));
          if (bScanEndTag1)
          {
            // The end-tag check spans 27 characters: a uint covering two, six Int64 reads covering
            // 24, and one ushort. Any difference throws naming FUNCTION-GROUP-STATE-IREF.
            s.Reserve(28);
            if (((long)(*(uint *)((byte *)s.Buffer + (s.Position << 1)) - 3080252u) |
            (*(Int64 *)((byte *)s.Buffer + ((s.Position + 2) << 1)) -
              18859158452633670L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 6) << 1)) -
              21955387490631764L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 10) << 1)) -
              22236875352113197L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 14) << 1)) -
              23362616345755733L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 18) << 1)) -
              19422134174548052L | *(Int64 *)((byte *)s.Buffer + ((s.Position + 22) << 1)) -
              19422125585137709L | (long)(uint)(*(ushort *)((byte *)s.Buffer + ((s.Position + 26) << 1)) - 70))) != 0)
            { s.ThrowEndTagExpected("FUNCTION-GROUP-STATE-IREF"); }
            // Moves past the 27 checked characters; then either a '>' is consumed or
            // ScanEndTagClose finishes the tag.
            s.Position += 27;
            if (*(ushort *)((byte *)s.Buffer + (s.Position << 1)) ==
              (ushort)'>')
            { s.Position++; }
            else
            { s.ScanEndTagClose(); }
          }
        } // while (true)
        // Releases unused list capacity once all children are read.
        if (o.m_FUNCTION_GROUP_STATE_IREF != null)
        { o.m_FUNCTION_GROUP_STATE_IREF.TrimExcess(); }
        // Pops the tag stack pushed before the loop.
        s.Depth--;
        s.SkipWhitespace();
      }
      else
      { s.SkipWhitespace(); }

      // Returns an object even for an empty wrapper; in that case the list stays null.
      return o;
    } // unsafe static STATE_DEPENDENT_STARTUP_CONFIGFUNCTION_GROUP_STATE_IREFS ReadXml()
  } // class STATE_DEPENDENT_STARTUP_CONFIGFUNCTION_GROUP_STATE_IREFS
} // namespace ValreRex.ASLL
