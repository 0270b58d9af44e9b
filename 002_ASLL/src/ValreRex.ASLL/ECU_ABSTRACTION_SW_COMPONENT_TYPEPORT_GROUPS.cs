/*
 * Writes and reads a container element whose only content is a list of PORT_GROUP children. ToXml
 * goes through WriteElement, which writes the opening tag, then each non-null child under the tag
 * PORT-GROUP, then a closing call with the same tag. FromXml opens a scanner on the string with
 * the root name PORT-GROUPS and hands it to ParseElement. ParseElement pushes the child tag name
 * onto the scanner's name array, loops while a child start tag matches at the cursor, hands each
 * child to PORT_GROUP.jqa, and then pops the name. The scanner's cursor is shared by every step,
 * and each match moves it forward by an exact number of characters.
 */
using ValreRex.Xml.Dialects.File_ECU_ABSTRACTION_SW_COMPONENT_TYPEPORT_GROUPS;
namespace ValreRex.ASLL
{
  public partial class ECU_ABSTRACTION_SW_COMPONENT_TYPEPORT_GROUPS
  {
    /// <summary>
    /// Stays null until the first child is parsed or a caller assigns it, and both WriteElement and
    /// ParseElement handle the null case.
    /// </summary>
    protected System.Collections.Generic.List<ValreRex.ASLL.PORT_GROUP> m_PORT_GROUP;

    public System.Collections.Generic.List<ValreRex.ASLL.PORT_GROUP> PORT_GROUP
    {
      get
      {
        return m_PORT_GROUP;
      }
      set
      {
        m_PORT_GROUP = value;
      }
    }

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      WriteElement(sbXml, sTag);
      // WriteElement writes no trailing line break, so this public entry adds one after the
      // closing tag.
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      // Counts only this element's own markup and not its children. For example, the tag
      // PORT-GROUPS (11 characters) gives 16.
      int capacity = 5 + sTag.Length;
      sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      if (m_PORT_GROUP != null)
      {
        foreach (ValreRex.ASLL.PORT_GROUP item in m_PORT_GROUP)
        {
          // Null entries are skipped, so they do not survive a write and read back.
          if (item != null)
          {
            item.ToXml(sbXml, "PORT-GROUP", "PORT-GROUP");
          }
        }
      }

      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    public static ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEPORT_GROUPS FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The end-tag flag from ParseElement is not used at this top level.
      using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PORT-GROUPS", false))
      {
        bool scanEndTag;
        return ParseElement(scanner, out scanEndTag);
      }
    }

    internal static unsafe ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEPORT_GROUPS ParseElement(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
    {
      ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEPORT_GROUPS result = new ValreRex.ASLL.ECU_ABSTRACTION_SW_COMPONENT_TYPEPORT_GROUPS();
      // The flag stays true when the cursor is on '>'. Otherwise the scanner method decides, and a
      // false result skips the child loop, so no list is created.
      bScanEndTag = true;
      if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
      {
        scanner.__nfbf985a0b409cfd823ca7453++; // '>' char
      }
      else
      {
        bScanEndTag = scanner.__nb20b79d72fb45f4d02c9b038();
      }

      if (bScanEndTag)
      {
        // The decrement after the loop must stay paired with this increment.
        scanner.__n422bc3492ff34cb974613531++;
        scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "PORT-GROUP";
        for (; ; )
        {
          scanner.__n5e747b5623309ecb8547ce49();
          scanner.__n25847212264bcb4a2fbc2383(12);
          // Leaves the loop unless the characters at the cursor match the packed constants and
          // __nc8d19c0233e2ff22d8e08c18(11u) returns true. On a match, the cursor moves past the
          // 11 compared characters.
          if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) != 60 || *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) != 80 || (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 23644250236190800L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 22236875352113197L | (uint)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 5242965)) != 0L || !scanner.__nc8d19c0233e2ff22d8e08c18(11u))
          {
            break;
          }

          scanner.__nfbf985a0b409cfd823ca7453 += 11u;
          // The list is created only when a child is found, so an element with no children parses
          // to a null list rather than an empty one.
          if (result.m_PORT_GROUP == null)
          {
            result.m_PORT_GROUP = new System.Collections.Generic.List<ValreRex.ASLL.PORT_GROUP>();
          }

          bool childScanEndTag;
          result.m_PORT_GROUP.Add(ValreRex.ASLL.PORT_GROUP.jqa(scanner, out childScanEndTag));
          // When the child reports an end tag, its closing tag must come next. A failed
          // 12-character comparison calls __ne0e72642323c3b9944a1ee93 with the expected name, and
          // then the cursor skips those 12 characters and a trailing '>'.
          if (childScanEndTag)
          {
            scanner.__n25847212264bcb4a2fbc2383(13);
            if (((long)*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 23644250236190800L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 22236875352113197L | (uint)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 5242965)) != 0L)
            {
              scanner.__ne0e72642323c3b9944a1ee93("PORT-GROUP");
            }

            scanner.__nfbf985a0b409cfd823ca7453 += 12u;
            if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
            {
              scanner.__nfbf985a0b409cfd823ca7453++; // '>' char
            }
            else
            {
              scanner.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }

        if (result.m_PORT_GROUP != null)
        {
          // Drops spare list capacity once all children are read.
          result.m_PORT_GROUP.TrimExcess();
        }

        scanner.__n422bc3492ff34cb974613531--;
        scanner.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        scanner.__n5e747b5623309ecb8547ce49();
      }

      return result;
    }
  }
}
