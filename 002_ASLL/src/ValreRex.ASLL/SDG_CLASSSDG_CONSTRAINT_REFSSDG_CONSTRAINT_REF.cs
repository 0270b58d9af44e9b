/*
 * Writes a reference element, and a list container of such elements, as XML text, and parses both
 * back with a native scanner. On output, the container writes its opening tag. Each non-null item
 * then writes its own attributes and text under a fixed tag and type name, and the container
 * closes. On input, the container's ScanXml loops while the next child tag matches and passes the
 * scanner to the item's ScanXml. That method reads attributes until the tag ends, then reads the
 * text. Both sides share the scanner's cursor, buffer and depth stack, so each step must leave the
 * cursor just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_SDG_CLASSSDG_CONSTRAINT_REFSSDG_CONSTRAINT_REF;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Holds one reference: a required DEST enum, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX
  /// attributes kept in m_ fields that this class uses but does not declare, and the element's text
  /// in m_Value.
  /// </summary>
  public class SDG_CLASSSDG_CONSTRAINT_REFSSDG_CONSTRAINT_REF : ARRefBase
  {
    protected TRACEABLE_TEXT__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    //
    public TRACEABLE_TEXT__SUBTYPES_ENUM DEST
    {
      get
      {
        return m_DEST;
      }
      set
      {
        m_DEST = value;
      }
    }
    public string Value
    {
      get
      {
        return m_Value;
      }
      set
      {
        m_Value = value;
      }
    }
    /// <summary>
    /// Writes the element, then a CR LF pair, so each item the container produces ends on its own
    /// line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\x0d', '\x0a');
    }
    /// <summary>
    /// Writes the start tag, attributes, text and end tag. The caller passes the tag and the type
    /// name its context expects, and an xsi:type attribute is added only when the two differ.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string
      sTag, string sType)
    {
      // Size handed to the writer before any output: fixed counts for the markup plus 8 per
      // character of each optional string. For tag SDG-CONSTRAINT-REF (18 chars) with every
      // optional string null, it is 5+18+8+14+5+5+8+19+9+46+12 = 149. A 3-character S raises it to
      // 173. unchecked lets an overflowing sum wrap instead of throwing.
      int requiredLength = unchecked(5 + sTag.Length + 8 + 14 + 5 + ((m_S != null) ?
        m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE !=
        null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ?
        m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 :
        0) + 46 + 12);
      sbXml.__n25847212264bcb4a2fbc2383(unchecked((uint)requiredLength));
      sbXml.__n34ba19e9bfdbd1b774bd8080('\x3c');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      if (sType != "SDG-CLASSSDG-CONSTRAINT-REFSSDG-CONSTRAINT-REF")
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SDG-CLASSSDG-CONSTRAINT-REFSSDG-CONSTRAINT-REF\"");
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
      // The DEST attribute is always written. Its text appears only when the enum's integer value
      // is below 1, and is taken from c.e.gh at that index; any other value gives an empty
      // DEST="".
      if ((int)m_DEST < 1)
      {
        sbXml.__nb34cdb7d35bdf9c33b336216(c.e.gh[(int)m_DEST]);
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
      // Each optional attribute is left out entirely when null. An empty string still produces the
      // attribute.
      if (m_S != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
      }
      if (m_T != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
      }
      if (m_BASE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
      }
      if (m_INDEX != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9(m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('\x3e');
      // The text content is written only when not null; the end tag follows either way.
      if (m_Value != null)
      {
        sbXml.__n3a49d911419a67196df561c9(m_Value);
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    //
    public static SDG_CLASSSDG_CONSTRAINT_REFSSDG_CONSTRAINT_REF FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      using (global::Native.XmlStreamScanner scanner = new
        global::Native.XmlStreamScanner(sXml, "SDG-CONSTRAINT-REF",
        false))
      {
        bool bScanEndTag; return ScanXml(scanner, out bScanEndTag);
      }
    }
    /// <summary>
    /// Expects the cursor inside the start tag, just after the element name. Returns the parsed
    /// item and sets bScanEndTag when the tag was not closed at once, so content and an end tag
    /// still had to be read.
    /// </summary>
    internal unsafe static SDG_CLASSSDG_CONSTRAINT_REFSSDG_CONSTRAINT_REF
      ScanXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
    {
      SDG_CLASSSDG_CONSTRAINT_REFSSDG_CONSTRAINT_REF val = new
        SDG_CLASSSDG_CONSTRAINT_REFSSDG_CONSTRAINT_REF();
      // One flag per attribute, used to reject a second occurrence and, for DEST, to require the
      // attribute.
      bool DEST = false;
      bool S = false;
      bool T = false;
      bool BASE = false;
      bool BLUEPRINT_VALUE = false;
      bool INDEX = false;
      while (true)
      {
        scanner.__n5e747b5623309ecb8547ce49();
        scanner.__n25847212264bcb4a2fbc2383(16);
        // The attribute name is stored in the scanner before each test. Each test compares the
        // characters at the cursor against packed constants read as 32- or 64-bit values. On a
        // match the cursor moves past them before the value is read: 5 chars for DEST and BASE, 2
        // for S or T, 16 for BLUEPRINT-VALUE and 6 for INDEX.
        scanner.__n24ab43d3dfc57203cd8291af = "DEST";
        char* ptr = scanner.__nc02178d24f5ed778c06f45b1 +
          scanner.__nfbf985a0b409cfd823ca7453;
        if (ptr[1] == 69 && (*(long*)ptr - 23644254530502724L | (long)(ptr[4] - 61)) == 0L)
        {
          scanner.__nfbf985a0b409cfd823ca7453 += 5u;
          // A repeated attribute throws DUPLICATE_ELEMENT with the attribute name, so later values
          // never overwrite earlier ones.
          if (DEST)
          {
            throw new XmlScanException(Error.DUPLICATE_ELEMENT, "DEST",
              scanner.__nc56c8504fd170a4b9af90909);
          }
          // DEST is read through the scanner with the same c.e.gh table used when writing, then
          // cast to the enum.
          val.m_DEST = (TRACEABLE_TEXT__SUBTYPES_ENUM)scanner.__n94e3eb4631c0de35e1c1c7c6(c.e.gh);
          DEST = true;
        }
        else
        {
          scanner.__n24ab43d3dfc57203cd8291af = "S";
          if (*(uint*)ptr == 3997779u)
          {
            scanner.__nfbf985a0b409cfd823ca7453 += 2u;
            if (S)
            {
              throw new XmlScanException(Error.DUPLICATE_ELEMENT, "S", scanner.__nc56c8504fd170a4b9af90909);
            }
            val.m_S = scanner.__n895a7a184db74916e849a5ff();
            S = true;
          }
          else
          {
            scanner.__n24ab43d3dfc57203cd8291af = "T";
            if (*(uint*)ptr == 3997780u)
            {
              scanner.__nfbf985a0b409cfd823ca7453 += 2u;
              if (T)
              {
                throw new XmlScanException(Error.DUPLICATE_ELEMENT, "T", scanner.__nc56c8504fd170a4b9af90909);
              }
              val.m_T = scanner.__n895a7a184db74916e849a5ff();
              T = true;
            }
            else
            {
              scanner.__n24ab43d3dfc57203cd8291af = "BASE";
              if (ptr[1] == 65 && (*(long*)ptr - 19422129879580738L | (long)(ptr[4] - 61)) == 0L)
              {
                scanner.__nfbf985a0b409cfd823ca7453 += 5u;
                if (BASE)
                {
                  throw new XmlScanException(Error.DUPLICATE_ELEMENT, "BASE", scanner.__nc56c8504fd170a4b9af90909);
                }
                val.m_BASE = scanner.__n895a7a184db74916e849a5ff();
                BASE = true;
              }
              else
              {
                scanner.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if (ptr[1] == 76 && (*(long*)ptr - 19422138470236226L
                  | *(long*)(ptr + 4) - 21955361721417808L | *(long*)(ptr + 8) -
                  18296242856329300L | *(long*)(ptr + 12) - 17170269937664076L) == 0L)
                {
                  scanner.__nfbf985a0b409cfd823ca7453 += 16u;
                  if (BLUEPRINT_VALUE)
                  {
                    throw new XmlScanException(Error.DUPLICATE_ELEMENT, "BLUEPRINT-VALUE",
                      scanner.__nc56c8504fd170a4b9af90909);
                  }
                  val.m_BLUEPRINT_VALUE = scanner.__n895a7a184db74916e849a5ff();
                  BLUEPRINT_VALUE = true;
                }
                else
                {
                  scanner.__n24ab43d3dfc57203cd8291af = "INDEX";
                  if (ptr[1] == 78 && (*(long*)ptr - 19422065455923273L |
                    (long)(*(uint*)(ptr + 4) - 3997784u)) == 0L)
                  {
                    scanner.__nfbf985a0b409cfd823ca7453 += 6u;
                    if (INDEX)
                    {
                      throw new XmlScanException(Error.DUPLICATE_ELEMENT, "INDEX",
                        scanner.__nc56c8504fd170a4b9af90909);
                    }
                    val.m_INDEX = scanner.__n895a7a184db74916e849a5ff();
                    INDEX = true;
                  }
                  else
                  {
                    // No known attribute matched. 62 is '>' and 47 is '/', so reaching '>' or "/>"
                    // ends the attribute loop. Anything else goes to the scanner to be stepped
                    // over before the next try.
                    if (ptr[0] == 62 || (ptr[0] == 47 && ptr[1] == 62))
                    {
                      break;
                    }
                    scanner.__n81a45d805e05f83160c284ff();
                  }
                }
              }
            }
          }
        }
      }
      // The stored attribute name is cleared once attribute parsing stops.
      scanner.__n24ab43d3dfc57203cd8291af = null;
      // A tag without DEST fails here, even when all other attributes were present.
      if (!DEST)
      {
        throw new XmlScanException(Error.BLOCK_EXPECTED,
          "SDG-CLASSSDG-CONSTRAINT-REFSSDG-CONSTRAINT-REF", scanner.__nc56c8504fd170a4b9af90909);
      }
      bScanEndTag = true;
      // If the tag ended with '>', the cursor steps past it and content follows. Otherwise the
      // scanner call sets the flag, and false means no content is read and m_Value stays null.
      if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] ==
        62)
      {
        scanner.__nfbf985a0b409cfd823ca7453++;
      }
      else
      {
        bScanEndTag = scanner.__nfe493f531edc16447b242354();
      }
      if (bScanEndTag)
      {
        // The text is made by joining the results of two scanner reads.
        string value = scanner.__n07a82d4871b7af9b64a27f37();
        val.m_Value = value + scanner.__n2b556f842dd784d15915e97c();
        scanner.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        scanner.__n5e747b5623309ecb8547ce49();
      }
      return val;
    }
  }
  public partial class SDG_CLASSSDG_CONSTRAINT_REFS
  {
    /// <summary>
    /// Stays null until the first child is parsed or the setter assigns a list.
    /// </summary>
    protected List<SDG_CLASSSDG_CONSTRAINT_REFSSDG_CONSTRAINT_REF> m_SDG_CONSTRAINT_REF;
    //
    public List<SDG_CLASSSDG_CONSTRAINT_REFSSDG_CONSTRAINT_REF> SDG_CONSTRAINT_REF
    {
      get
      {
        return m_SDG_CONSTRAINT_REF;
      }
      set
      {
        m_SDG_CONSTRAINT_REF = value;
      }
    }
    //
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4(); WriteXml(sbXml, sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\x0d', '\x0a');
    }
    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
      // Only the opening tag is sized here; each item sizes its own output.
      int requiredLength = unchecked(5 + sTag.Length);
      sbXml.__n25847212264bcb4a2fbc2383(unchecked((uint)requiredLength));
      sbXml.__n34ba19e9bfdbd1b774bd8080('\x3c');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\x3e', '\x0d', '\x0a');
      // A null list writes an empty container. Null entries inside the list are skipped, so they
      // are lost after a write and re-read.
      if (m_SDG_CONSTRAINT_REF != null)
      {
        foreach (SDG_CLASSSDG_CONSTRAINT_REFSSDG_CONSTRAINT_REF sDG_CONSTRAINT_REF in
          m_SDG_CONSTRAINT_REF)
        {
          if (sDG_CONSTRAINT_REF != null)
          {
            sDG_CONSTRAINT_REF.ToXml(sbXml, "SDG-CONSTRAINT-REF",
              "SDG-CLASSSDG-CONSTRAINT-REFSSDG-CONSTRAINT-REF");
          }
        }
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    //
    public static SDG_CLASSSDG_CONSTRAINT_REFS FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      using (global::Native.XmlStreamScanner scanner = new
        global::Native.XmlStreamScanner(sXml, "SDG-CONSTRAINT-REFS",
        false))
      {
        bool bScanEndTag; return ScanXml(scanner, out bScanEndTag);
      }
    }
    /// <summary>
    /// Reads the container. After its start tag, it matches a child start tag again and again,
    /// hands each child to the item parser, and checks the child's end tag when that item had
    /// content.
    /// </summary>
    internal unsafe static SDG_CLASSSDG_CONSTRAINT_REFS ScanXml
      (global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
    {
      SDG_CLASSSDG_CONSTRAINT_REFS val = new SDG_CLASSSDG_CONSTRAINT_REFS(); bScanEndTag = true;
      // A '>' means children follow. Otherwise the scanner call decides, and false returns an
      // empty container whose list is null.
      if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == 62)
      {
        scanner.__nfbf985a0b409cfd823ca7453++;
      }
      else
      {
        bScanEndTag = scanner.__nb20b79d72fb45f4d02c9b038();
      }
      if (bScanEndTag)
      {
        // The child element name is pushed onto the scanner's stack at a new depth for the whole
        // loop, and popped after it.
        scanner.__n422bc3492ff34cb974613531++;
        scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] =
          "SDG-CONSTRAINT-REF";
        while (true)
        {
          scanner.__n5e747b5623309ecb8547ce49();
          scanner.__n25847212264bcb4a2fbc2383(20);
          char* ptr = scanner.__nc02178d24f5ed778c06f45b1 +
            scanner.__nfbf985a0b409cfd823ca7453;
          // The loop stops at the first position that does not match the expected child start tag,
          // or that fails the scanner check on the 19 characters it covers. On success the cursor
          // moves past those 19 characters.
          if (ptr[0] != 60 || ptr[1] != 83 || (*(long*)(ptr + 1) - 12666678899114067L |
            *(long*)(ptr + 5) - 23362758079610947L | *(long*)(ptr + 9) - 20547952478126164L |
            *(long*)(ptr + 13) - 23081141369307214L | (long)(*(uint*)(ptr + 17) - 4587589u))
            != 0L || !scanner.__nc8d19c0233e2ff22d8e08c18(19u))
          {
            break;
          }
          // The list is created only on the first child, so a container with no children keeps a
          // null list.
          scanner.__nfbf985a0b409cfd823ca7453 += 19u; if (val.m_SDG_CONSTRAINT_REF == null)
          {
            val.m_SDG_CONSTRAINT_REF = new
              List<SDG_CLASSSDG_CONSTRAINT_REFSSDG_CONSTRAINT_REF>();
          }
          // Items are appended in document order, and each parse moves the shared cursor forward.
          bool bScanEndTag2; val.m_SDG_CONSTRAINT_REF.Add(SDG_CLASSSDG_CONSTRAINT_REFSSDG_CONSTRAINT_REF.ScanXml(scanner, out bScanEndTag2));
          if (bScanEndTag2)
          {
            scanner.__n25847212264bcb4a2fbc2383(21);
            ptr = scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453;
            // When the item had content, the text at the cursor must match the child's end tag; a
            // mismatch goes to the scanner with the element name. The cursor then moves 20
            // characters, and past a '>' if present; otherwise the scanner handles what follows.
            if (((long)(*(uint*)ptr - 3080252u) | *(long*)(ptr + 2) - 12666678899114067L |
              *(long*)(ptr + 6) - 23362758079610947L | *(long*)(ptr + 10) -
              20547952478126164L | *(long*)(ptr + 14) - 23081141369307214L |
              (long)(*(uint*)(ptr + 18) - 4587589u)) != 0L)
            {
              scanner.__ne0e72642323c3b9944a1ee93("SDG-CONSTRAINT-REF");
            }
            scanner.__nfbf985a0b409cfd823ca7453 += 20u;
            if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == 62)
            {
              scanner.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              scanner.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        // TrimExcess shrinks the list's capacity to its count once all children are read.
        if (val.m_SDG_CONSTRAINT_REF != null)
        {
          val.m_SDG_CONSTRAINT_REF.TrimExcess();
        }
        scanner.__n422bc3492ff34cb974613531--;
        scanner.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        scanner.__n5e747b5623309ecb8547ce49();
      }
      return val;
    }
  }
}
