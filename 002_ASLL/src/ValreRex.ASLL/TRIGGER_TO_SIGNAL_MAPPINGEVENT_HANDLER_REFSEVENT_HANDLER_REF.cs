/*
 * Writes and reads event handler reference entries and the list element that holds them. Output
 * goes through XmlStreamWriter, and input comes from a native scanner that reads characters
 * through pointers. An entry is written as a start tag with a DEST attribute and up to five
 * optional string attributes, followed by its text value. Its parser takes attributes in any
 * order, rejects duplicates and a missing DEST, then reads the text. The list parser matches each
 * EVENT-HANDLER-REF child tag and hands the same scanner to the entry parser, so both share one
 * cursor. The public string overloads create and dispose that scanner.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  /// <summary>
  /// One reference entry. It holds the required DEST enum and a text Value, plus the S, T, BASE,
  /// BLUEPRINT-VALUE and INDEX strings it inherits from ARRefBase, since this non-partial class
  /// declares none of them itself.
  /// </summary>
  public class TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF : ARRefBase
  {
    #region Properties
    protected EVENT_HANDLER__SUBTYPES_ENUM m_DEST;
    protected string                       m_Value;

    public EVENT_HANDLER__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }
    #endregion

    #region ToXml (Serializer)
    /// <summary>
    /// A carriage return and line feed follow the closing tag, so each entry written by the list
    /// ends on its own line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
    }

    // The method was hierarchicaly merged with baseclass helper methods together
    // with the corresponding method from the base class.
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag,
                                                       string sType)
    {
      // This reserves an estimate before writing: fixed counts for markup and attribute names,
      // plus eight per character of each non-null optional string. For sTag "X" with all optional
      // strings null it is 145. If S is three characters long, that adds 24, giving 169.
      int bContentSize = 5+sTag.Length+8+13+5+((m_S==null) ? 0 : m_S.Length*8)+5+((m_T==null) ? 0 : m_T.Length*8)+8+((m_BASE==null) ? 0 : m_BASE.Length*8)+19+((m_BLUEPRINT_VALUE==null) ? 0 : m_BLUEPRINT_VALUE.Length*8)+9+((m_INDEX==null) ? 0 : m_INDEX.Length*8)+60+12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)bContentSize); // increase initial buffer size

      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // The list serializer passes exactly this name as sType, so nested entries carry no
      // xsi:type. Any other sType makes the element state its type explicitly.
      if (sType != "TRIGGER-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF")
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TRIGGER-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF\"");
      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
      // The DEST attribute is always emitted, but its value is written only when the enum's
      // integer value is below 1. Otherwise the attribute appears with empty quotes.
      if ((int)m_DEST < 1)
      {
        sbXml.__nb34cdb7d35bdf9c33b336216(c.e.fi[(int)m_DEST]);
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      // Optional attributes that are null are left out entirely. The value text is written through
      // the same call as the attribute values.
      if (m_S != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      }
      if (m_T != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      }
      if (m_BASE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      }
      if (m_INDEX != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9(m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('>');
      // A null Value gives an element with no content, but the separate closing tag is still
      // written.
      if (m_Value!=null)
      {
        sbXml.__n3a49d911419a67196df561c9(m_Value);
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    #endregion

    #region FromXml (Scanner)
    /// <summary>
    /// This creates the scanner for a standalone entry and disposes it when parsing ends. The
    /// end-tag flag from the internal overload is not used here.
    /// </summary>
    public static TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "EVENT-HANDLER-REF", false))
      {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }
    internal static unsafe TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF FromXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
    {
      TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF o = new TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF();
      // These flags make a second occurrence of any attribute throw, instead of silently replacing
      // the first value.
      bool bHasDEST = false;
      bool bHasS = false;
      bool bHasT = false;
      bool bHasBASE = false;
      bool bHasBLUEPRINT_VALUE = false;
      bool bHasINDEX = false;

      string sAttr;
      while (true)
      {
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(16);
        // Attributes!
        s.__n24ab43d3dfc57203cd8291af = "DEST";
        // The scanner field set just above holds the candidate name while this test runs. The test
        // compares the characters at the cursor with packed constants and ORs the differences
        // together, so a single zero result means every part matched.
        if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 69 &&
            (*(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 23644254530502724L |
             ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 4] - 61) == 0L)
        {
          // On a match the cursor moves past the matched characters before the value is read, and
          // continue restarts the attribute tests from the top.
          s.__nfbf985a0b409cfd823ca7453 += 5;
          if (bHasDEST) { throw new XmlScanException(Error.__nb059d88c386c6bdb6f25a008, "DEST", s.__nc56c8504fd170a4b9af90909); }
          // The enum is read by a scanner call that receives the same table the serializer
          // indexes, so it can map text back to an enum value.
          o.m_DEST = (EVENT_HANDLER__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.fi);
          bHasDEST = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "S";
        // The single-letter attributes need only one 32-bit read covering two characters, so a
        // match advances the cursor by 2.
        if (*(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997779u)
        {
          s.__nfbf985a0b409cfd823ca7453 += 2;
          if (bHasS) { throw new XmlScanException(Error.__nb059d88c386c6bdb6f25a008, "S", s.__nc56c8504fd170a4b9af90909); }
          o.m_S = s.__n895a7a184db74916e849a5ff();
          bHasS = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "T";
        if (*(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997780u)
        {
          s.__nfbf985a0b409cfd823ca7453 += 2;
          if (bHasT) { throw new XmlScanException(Error.__nb059d88c386c6bdb6f25a008, "T", s.__nc56c8504fd170a4b9af90909); }
          o.m_T = s.__n895a7a184db74916e849a5ff();
          bHasT = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "BASE";
        if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 65 &&
            (*(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422129879580738L |
             ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 4] - 61) == 0L)
        {
          s.__nfbf985a0b409cfd823ca7453 += 5;
          if (bHasBASE) { throw new XmlScanException(Error.__nb059d88c386c6bdb6f25a008, "BASE", s.__nc56c8504fd170a4b9af90909); }
          o.m_BASE = s.__n895a7a184db74916e849a5ff();
          bHasBASE = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
        // This longer attribute takes four overlapping 64-bit reads, and a match advances the
        // cursor by 16.
        if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 76 &&
            (*(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422138470236226L |
             *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 21955361721417808L |
             *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8) - 18296242856329300L |
             *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12) - 17170269937664076L) == 0L)
        {
          s.__nfbf985a0b409cfd823ca7453 += 16;
          if (bHasBLUEPRINT_VALUE) { throw new XmlScanException(Error.__nb059d88c386c6bdb6f25a008, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909); }
          o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
          bHasBLUEPRINT_VALUE = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "INDEX";
        // A 64-bit read plus a 32-bit read cover this name, and a match advances the cursor by 6.
        if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 78 &&
            (*(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422065455923273L |
             (long)(*(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 3997784u)) == 0L)
        {
          s.__nfbf985a0b409cfd823ca7453 += 6;
          if (bHasINDEX) { throw new XmlScanException(Error.__nb059d88c386c6bdb6f25a008, "INDEX", s.__nc56c8504fd170a4b9af90909); }
          o.m_INDEX = s.__n895a7a184db74916e849a5ff();
          bHasINDEX = true;
          continue;
        }

        // Extension / End of Start-Tag
        if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>' ||
            ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '/' && ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == '>')
          break;
        // Unknown Extension
        s.__n81a45d805e05f83160c284ff();
      }
      // The candidate name is cleared so it no longer applies once attribute parsing is over.
      s.__n24ab43d3dfc57203cd8291af = null;

      // DEST is required, and its absence throws with this type's name. The serializer always
      // writes DEST, so round-tripped output passes this check.
      if (!bHasDEST) { throw new XmlScanException(Error.__n2a1e31ac36c53b0b5b8619bb, "TRIGGER-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF", s.__nc56c8504fd170a4b9af90909); }
      bScanEndTag = true;
      // If '>' is at the cursor, content follows. Otherwise a scanner call decides, and false
      // means a self-closing tag with no content and no end tag.
      if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
        s.__nfbf985a0b409cfd823ca7453++;
      else
        bScanEndTag = s.__nfe493f531edc16447b242354();
      if (bScanEndTag)
      {
        // Element Content
        sAttr = s.__n07a82d4871b7af9b64a27f37();
        // The text value is put together from two scanner results. An element with content
        // therefore never leaves Value null, while a self-closing one does.
        o.m_Value = sAttr + s.__n2b556f842dd784d15915e97c();
        s.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        // we have been in an empty element tag "..../>"
        s.__n5e747b5623309ecb8547ce49(); // end Element
      }
  // The caller reads bScanEndTag to decide whether it must still match a closing tag.
  return o;
    }
    #endregion

    public TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF()
    {
    }
  }

  public partial class TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS
  {
    #region Properties
    /// <summary>
    /// This list stays null until the parser meets the first child, so an empty or self-closing
    /// list element leaves it null.
    /// </summary>
    protected System.Collections.Generic.List<TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF> m_EVENT_HANDLER_REF;

    public System.Collections.Generic.List<TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF> EVENT_HANDLER_REF
    {
      get { return m_EVENT_HANDLER_REF; }
      set { m_EVENT_HANDLER_REF = value; }
    }
    #endregion

    #region ToXml (Serializer)
    /// <summary>
    /// Like the entry writer, this adds a line break after the closing tag.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      ToXmlInternal(sbXml, sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
    }

    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
    {
      // The reserved size covers only the start tag, because each entry reserves its own space
      // when written.
      int bContentSize = 5+sTag.Length;
      sbXml.__n25847212264bcb4a2fbc2383((uint)bContentSize); // increase initial buffer size

      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // The opening tag is followed by a line break so the first entry starts on a new line.
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', (char)13, (char)10);
      if (m_EVENT_HANDLER_REF != null)
      {
        foreach (TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF o in m_EVENT_HANDLER_REF)
        {
          // Null items are skipped rather than written as empty elements.
          if (o != null) o.ToXml(sbXml, "EVENT-HANDLER-REF", "TRIGGER-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF");
        }
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    #endregion

    #region FromXml (Scanner)
    /// <summary>
    /// This creates and disposes the scanner for a standalone list.
    /// </summary>
    public static TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "EVENT-HANDLER-REFS", false))
      {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }
    internal static unsafe TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS FromXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
    {
      TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS o = new TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS();
      // This uses the same end-tag decision as the entry parser, so a self-closing list yields an
      // object with a null list.
      bScanEndTag = true;
      if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
        s.__nfbf985a0b409cfd823ca7453++;
      else
        bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
      if (bScanEndTag)
      {
        // A scanner counter is raised and the expected child name is stored at that index. Both
        // are undone after the child loop, so nested parses each use their own slot.
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EVENT-HANDLER-REF";
        while (true)
        {
          // ---- Start Tag Extensions -----
          s.__n5e747b5623309ecb8547ce49();
          s.__n25847212264bcb4a2fbc2383(19);
          // A child is accepted only if the text at the cursor matches the packed constants and
          // the extra scanner call with 18 also returns true. Otherwise the loop ends.
          if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '<' &&
              ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 'E' &&
              (*(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 21955344541810757L |
               *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 18296182726787156L |
               *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 19422099815006286L |
               *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) - 19422125583302738L |
               ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 17] - 70) == 0L && s.__nc8d19c0233e2ff22d8e08c18(18))
          {
            // The cursor is moved past the matched child tag start, then the entry parser reads
            // that child's attributes.
            s.__nfbf985a0b409cfd823ca7453 += 18;
            // The list is created lazily, so it exists only once at least one child has been
            // parsed.
            if (o.m_EVENT_HANDLER_REF == null) o.m_EVENT_HANDLER_REF = new System.Collections.Generic.List<TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF>();
            bool bChildScanEndTag;
            o.m_EVENT_HANDLER_REF.Add(TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF.FromXml(s, out bChildScanEndTag));
            // Only a child with content has a separate closing tag left to match. Self-closing
            // children need nothing more.
            if (bChildScanEndTag)
            {
              s.__n25847212264bcb4a2fbc2383(20);
              // If the text at the cursor does not match the packed closing-tag constants, the
              // scanner is called with the child name. Either way the cursor then advances by 19.
              if (((long)(*(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252u) |
                   *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 21955344541810757L |
                   *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 18296182726787156L |
                   *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 19422099815006286L |
                   *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) - 19422125583302738L |
                   ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 18] - 70) != 0L) s.__ne0e72642323c3b9944a1ee93("EVENT-HANDLER-REF");
              s.__nfbf985a0b409cfd823ca7453 += 19;
              // '>' right after the name is consumed directly. Otherwise another scanner call
              // finishes the end tag.
              if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
                s.__nfbf985a0b409cfd823ca7453++;
              else
                s.__nf4a8642634f5dd9ed1159f35(); // scan end tag
            }
            continue;
          }
          // The first text that is not a matching child start tag ends the child loop.
          break;
        }
        // TrimExcess drops spare capacity left from the growth of the list while parsing.
        if (o.m_EVENT_HANDLER_REF != null) o.m_EVENT_HANDLER_REF.TrimExcess();

        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49(); // end Element
      }
      else
      {
        // we have been in an empty element tag "..../>"
        s.__n5e747b5623309ecb8547ce49(); // end Element
      }
  return o;
    }
    #endregion

    public TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS()
    {
    }
  }
}
