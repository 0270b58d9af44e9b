/*
 * Writes and reads two wrapper elements, each holding a list of child mappings. On output, ToXml
 * and _ToXml write the opening tag, then every non-null child through the child's own ToXml, then
 * the end tag. On input, FromXml wraps the string in a scanner, and _FromXml walks its buffer with
 * a shared cursor. It spots each child's start tag by raw byte comparison and hands the cursor to
 * that child's _FromXml. The parent's closing-tag check only lines up if the child parser leaves
 * the cursor just past its own content.
 */
using ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGSW_MAPPINGS;
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
  public partial class SYSTEM_MAPPINGSW_MAPPINGS
  {

    /// <summary>
    /// Stays null until the parser meets a first child, so an element with no children reads back
    /// as null rather than an empty list.
    /// </summary>
    protected System.Collections.Generic.List<ValreRex.ASLL.SWC_TO_ECU_MAPPING> m_SWC_TO_ECU_MAPPING;
    public System.Collections.Generic.List<ValreRex.ASLL.SWC_TO_ECU_MAPPING> SWC_TO_ECU_MAPPING
    {
      get { return m_SWC_TO_ECU_MAPPING; }
      set { m_SWC_TO_ECU_MAPPING = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag )
    {
      d.h.oop.RC();
      _ToXml(sbXml, sTag);
      // The public entry adds a line break after the element; _ToXml itself ends at the end tag.
      sbXml.Append('\r', '\n');
    }


    // serialization
    internal void _ToXml(XmlStreamWriter sbXml, string sTag)
    {

      // The value is the tag length plus 5, enough for '<', the tag, '>' and the CR LF appended
      // below; for "SW-MAPPINGS" (11 chars) it is 16.
      var r = 5 + sTag.Length;
      sbXml.Length(((UInt32)r));
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', (char)char.ConvertFromUtf32(0x0D)[0], (char)char.ConvertFromUtf32(0x0A)[0]);

      // A null list and null entries both write nothing, giving an element with only the opening
      // and end tags.
      if (m_SWC_TO_ECU_MAPPING != null)
      {
        foreach (ValreRex.ASLL.SWC_TO_ECU_MAPPING r1 in m_SWC_TO_ECU_MAPPING)
        {
          if (r1 != null)
          {
            // The child gets the same name twice, and it writes its own markup at the current
            // writer position.
            r1.ToXml(sbXml, "SWC-TO-ECU-MAPPING", "SWC-TO-ECU-MAPPING");
          }
        }
      }

      sbXml.AppendEndTag(sTag);

      return;
    }


    public static SYSTEM_MAPPINGSW_MAPPINGS FromXml(string sXml)
    {
      d.h.oop.RC();

      // The scanner is disposed when parsing returns, so the returned object must not depend on it
      // afterwards.
      using (global::Native.XmlStreamScanner xmlScanner = new global::Native.XmlStreamScanner(sXml, "SW-MAPPINGS", false))
      {
        Boolean bScanEndTag;
        // The end-tag flag is dropped here because the top-level call has no enclosing element to
        // close.
        return _FromXml(xmlScanner, out bScanEndTag);
      }
      
    }

    internal static unsafe SYSTEM_MAPPINGSW_MAPPINGS _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      var item = new SYSTEM_MAPPINGSW_MAPPINGS();
      bScanEndTag = true;

      // A '>' (0x3E) under the cursor means the opening tag has just closed and content follows;
      // otherwise NextTag decides whether there is content to read.
      if (s.Buf[s.Cursor] == 0x3E)
      {
        s.Cursor += 1;
      }
      else
      { 
        bScanEndTag = s.NextTag();
      }

      if (bScanEndTag)
      {
        // Pushes the expected child name on the scanner's tag stack for the whole loop; it is
        // popped after the loop, so every exit path must go through that pop.
        s.i_stack += 1;
        s.Stack[s.i_stack] = @"SWC-TO-ECU-MAPPING";
        while (true)
        {
          s.Skip();
          s.Length(20);
          // The first test checks for '<' (0x3C) and 'S' (0x53). The rest reads overlapping 8-byte
          // and 4-byte words after '<' and subtracts fixed constants from them. The OR of all
          // differences is zero only when every word matches, so a single nonzero difference
          // rejects the tag.
          if ((s.Buf[s.Cursor + 0] == 0x3C) &&
              (s.Buf[s.Cursor + 1] == 0x53) &&
              ((
              *(long*)
              ((s.Buf + s.Cursor + 1) + 0) - 12666661720490067L |
              *(long*)
              ((s.Buf + s.Cursor + 1) + 4) - 19421966671741012L |
              *(long*)
              ((s.Buf + s.Cursor + 1) + 8) - 21673766485819459L |
              *(long*)
              ((s.Buf + s.Cursor + 1) + 12) - 20548016902504513L |
              (long)(*(uint*)
              ((s.Buf + s.Cursor + 1) + 16) - 4653134u)) == 0) &&
              s.PeekBySet(19)
              )
          {
            // Steps over '<' plus the 18-character child name, 1 + 18 = 19, leaving the cursor
            // where the child parser expects it.
            s.Cursor += 19;
            if (item.m_SWC_TO_ECU_MAPPING == null) { item.m_SWC_TO_ECU_MAPPING = new System.Collections.Generic.List<ValreRex.ASLL.SWC_TO_ECU_MAPPING>(); }
            // The child consumes its own attributes and content; b reports whether it had content
            // and so whether a separate closing tag must follow.
            Boolean b; ValreRex.ASLL.SWC_TO_ECU_MAPPING i = ValreRex.ASLL.SWC_TO_ECU_MAPPING._FromXml(s, out b);
            // The parsed child is added even if the closing-tag check below fails.
            item.m_SWC_TO_ECU_MAPPING.Add( i);
            if (b)
            {
              s.Length(21);
              // Compares the first four bytes and the following words against constants in the
              // same subtract-and-OR way; any mismatch is reported with the child's name.
              if ((
                  (long)(*(uint*)(s.Buf + s.Cursor) - 3080252u) |
                *(long*)((s.Buf + s.Cursor + 1) + 1) - 12666661720490067L |
                *(long*)((s.Buf + s.Cursor + 1) + 5) - 19421966671741012L |
                *(long*)((s.Buf + s.Cursor + 1) + 9) - 21673766485819459L |
                *(long*)((s.Buf + s.Cursor + 1) + 13) - 20548016902504513L |
                (long)(*(uint*)((s.Buf + s.Cursor + 1) + 17) - 4653134u)
                  ) != 0)
              {
                s.ErrEndTag("SWC-TO-ECU-MAPPING");
              }
              // Advances by two bytes more than the 18-character name (20); the next byte must
              // then be '>' to finish the closing tag.
              s.Cursor += 20;
              if (s.Buf[s.Cursor] == 0x3E)
              {
                s.Cursor += 1;
              }
              else
                { s.ErrEndOfTag();} // syntax error
            }
            // found Tag      
          }
          else
            break; // not found
        } // loop

        // Trims spare capacity once the loop stops, that is, when the next tag does not match the
        // child start tag.
        if (item.m_SWC_TO_ECU_MAPPING != null) { item.m_SWC_TO_ECU_MAPPING.TrimExcess(); }
        s.i_stack -= 1;
        // Skips whatever follows the children before the caller checks for this element's own end
        // tag.
        s.Skip();
      }
      else
      {
        // When NextTag reports no content, the item is returned with a null list.
        s.Skip(); // bad tag
      }
      return item;
    }

  }


  public partial class SYSTEM_MAPPINGSWC_TO_APPLICATION_PARTITION_MAPPINGS
  {

    /// <summary>
    /// Same lazy rule as the other list: null until the first child is parsed.
    /// </summary>
    protected System.Collections.Generic.List<ValreRex.ASLL.SWC_TO_APPLICATION_PARTITION_MAPPING> m_SWC_TO_APPLICATION_PARTITION_MAPPING;
    public System.Collections.Generic.List<ValreRex.ASLL.SWC_TO_APPLICATION_PARTITION_MAPPING> SWC_TO_APPLICATION_PARTITION_MAPPING
    {
      get { return m_SWC_TO_APPLICATION_PARTITION_MAPPING; }
      set { m_SWC_TO_APPLICATION_PARTITION_MAPPING = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag )
    {
      d.h.oop.RC();
      _ToXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }


    // serialization
    internal void _ToXml(XmlStreamWriter sbXml, string sTag)
    {

      // For the 37-character tag "SWC-TO-APPLICATION-PARTITION-MAPPINGS" this gives 42.
      var r = 5 + sTag.Length;
      sbXml.Length(((UInt32)r));
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', (char)char.ConvertFromUtf32(0x0D)[0], (char)char.ConvertFromUtf32(0x0A)[0]);

      if (m_SWC_TO_APPLICATION_PARTITION_MAPPING != null)
      {
        foreach (ValreRex.ASLL.SWC_TO_APPLICATION_PARTITION_MAPPING r1 in m_SWC_TO_APPLICATION_PARTITION_MAPPING)
        {
          if (r1 != null)
          {
            r1.ToXml(sbXml, "SWC-TO-APPLICATION-PARTITION-MAPPING", "SWC-TO-APPLICATION-PARTITION-MAPPING");
          }
        }
      }

      sbXml.AppendEndTag(sTag);

      return;
    }


    public static SYSTEM_MAPPINGSWC_TO_APPLICATION_PARTITION_MAPPINGS FromXml(string sXml)
    {
      d.h.oop.RC();

      // Parsing starts with the root name given to the scanner; the returned flag is unused, as in
      // the other class.
      using (global::Native.XmlStreamScanner xmlScanner = new global::Native.XmlStreamScanner(sXml, "SWC-TO-APPLICATION-PARTITION-MAPPINGS", false))
      {
        Boolean bScanEndTag;
        return _FromXml(xmlScanner, out bScanEndTag);
      }
      
    }

    internal static unsafe SYSTEM_MAPPINGSWC_TO_APPLICATION_PARTITION_MAPPINGS _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      var item = new SYSTEM_MAPPINGSWC_TO_APPLICATION_PARTITION_MAPPINGS();
      bScanEndTag = true;

      if (s.Buf[s.Cursor] == 0x3E)
      {
        s.Cursor += 1;
      }
      else
      { 
        bScanEndTag = s.NextTag();
      }

      if (bScanEndTag)
      {
        s.i_stack += 1;
        s.Stack[s.i_stack] = @"SWC-TO-APPLICATION-PARTITION-MAPPING";
        while (true)
        {
          s.Skip();
          s.Length(38);
          // Same word-by-word zero test as the first class, here over nine overlapping 8-byte
          // words covering the longer name.
          if ((s.Buf[s.Cursor + 0] == 0x3C) &&
              (s.Buf[s.Cursor + 1] == 0x53) &&
              ((
              *(long*)
              ((s.Buf + s.Cursor + 1) + 0) - 12666661720490067L |
              *(long*)
              ((s.Buf + s.Cursor + 1) + 4) - 18296066764898388L |
              *(long*)
              ((s.Buf + s.Cursor + 1) + 8) - 20547999722635344L |
              *(long*)
              ((s.Buf + s.Cursor + 1) + 12) - 20548034081390659L |
              *(long*)
              ((s.Buf + s.Cursor + 1) + 16) - 22518191415492687L |
              *(long*)
              ((s.Buf + s.Cursor + 1) + 20) - 20548034082504769L |
              *(long*)
              ((s.Buf + s.Cursor + 1) + 24) - 21955387490631764L |
              *(long*)
              ((s.Buf + s.Cursor + 1) + 28) - 22518277314773037L |
              *(long*)
              ((s.Buf + s.Cursor + 1) + 32) - 19985058358689872L) == 0) &&
              s.PeekBySet(37)
              )
          {
            // 37 is '<' plus the 36-character child name.
            s.Cursor += 37;
            if (item.m_SWC_TO_APPLICATION_PARTITION_MAPPING == null) { item.m_SWC_TO_APPLICATION_PARTITION_MAPPING = new System.Collections.Generic.List<ValreRex.ASLL.SWC_TO_APPLICATION_PARTITION_MAPPING>(); }
            Boolean b; ValreRex.ASLL.SWC_TO_APPLICATION_PARTITION_MAPPING i = ValreRex.ASLL.SWC_TO_APPLICATION_PARTITION_MAPPING._FromXml(s, out b);
            item.m_SWC_TO_APPLICATION_PARTITION_MAPPING.Add( i);
            if (b)
            {
              s.Length(39);
              // A mismatch in any compared word reports an error naming the expected closing tag.
              if ((
                  (long)(*(uint*)(s.Buf + s.Cursor) - 3080252u) |
                *(long*)((s.Buf + s.Cursor + 1) + 1) - 12666661720490067L |
                *(long*)((s.Buf + s.Cursor + 1) + 5) - 18296066764898388L |
                *(long*)((s.Buf + s.Cursor + 1) + 9) - 20547999722635344L |
                *(long*)((s.Buf + s.Cursor + 1) + 13) - 20548034081390659L |
                *(long*)((s.Buf + s.Cursor + 1) + 17) - 22518191415492687L |
                *(long*)((s.Buf + s.Cursor + 1) + 21) - 20548034082504769L |
                *(long*)((s.Buf + s.Cursor + 1) + 25) - 21955387490631764L |
                *(long*)((s.Buf + s.Cursor + 1) + 29) - 22518277314773037L |
                *(long*)((s.Buf + s.Cursor + 1) + 33) - 19985058358689872L
                  ) != 0)
              {
                s.ErrEndTag("SWC-TO-APPLICATION-PARTITION-MAPPING");
              }
              // 38 is the 36-character name plus two bytes; a missing '>' afterwards is reported
              // as a syntax error.
              s.Cursor += 38;
              if (s.Buf[s.Cursor] == 0x3E)
              {
                s.Cursor += 1;
              }
              else
                { s.ErrEndOfTag();} // syntax error
            }
            // found Tag      
          }
          else
            break; // not found
        } // loop

        // The list is trimmed and the stack entry popped only on the content path; the no-content
        // path below touches neither.
        if (item.m_SWC_TO_APPLICATION_PARTITION_MAPPING != null) { item.m_SWC_TO_APPLICATION_PARTITION_MAPPING.TrimExcess(); }
        s.i_stack -= 1;
        s.Skip();
      }
      else
      {
        s.Skip(); // bad tag
      }
      return item;
    }

  }
}
