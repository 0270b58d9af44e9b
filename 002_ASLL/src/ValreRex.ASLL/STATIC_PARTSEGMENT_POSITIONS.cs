/*
 * Serializes and parses two element types by hand: a container that holds a list of
 * SEGMENT_POSITION children, and a reference element with a required DEST attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. For writing, ToXml calls
 * __ToXml and then adds CR LF. __ToXml first reserves buffer space with Grow, so the later appends
 * can skip growth checks. For reading, FromXml opens an XmlStreamScanner on the string and passes
 * it to __FromXml, which moves the shared cursor m_nScanPos over raw UTF-16 characters using
 * unsafe pointer compares. The out flag bScanEndTag tells the caller whether a closing tag still
 * has to be matched or the element was self-closing.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STATIC_PARTSEGMENT_POSITIONS;
using System.Collections.Generic;
using System.Xml.Serialization;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  public partial class STATIC_PARTSEGMENT_POSITIONS {

    /// <summary>
    /// Stays null until a child is parsed or a list is assigned. __FromXml creates the list only
    /// when it reads the first child, so an empty container parses to null rather than to an empty
    /// list.
    /// </summary>
    protected List<SEGMENT_POSITION> m_SEGMENT_POSITION;

    public List<SEGMENT_POSITION> SEGMENT_POSITION
    {
      get {
        return m_SEGMENT_POSITION;
      }
      set {
        m_SEGMENT_POSITION = value;
      }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      RuntimeGuard.Check();
      __ToXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void __ToXml(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for the opening tag: the tag name plus five characters, which cover '<', '>'
      // and CR LF.
      int iReserve = 5 + sTag.Length;
      sbXml.Grow((uint)iReserve);

      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // Both a null list and null entries are skipped, so a list [a, null, b] writes exactly two
      // SEGMENT-POSITION children.
      if (m_SEGMENT_POSITION != null) {
        foreach (SEGMENT_POSITION oSEGMENT_POSITION in m_SEGMENT_POSITION) {
          if (oSEGMENT_POSITION != null) {
            oSEGMENT_POSITION.ToXml(sbXml, "SEGMENT-POSITION", "SEGMENT-POSITION");
          }
        }
      }
      sbXml.AppendEndTag(sTag);

    }

    public static STATIC_PARTSEGMENT_POSITIONS FromXml(string sXml)
    {
      RuntimeGuard.Check();

      // The end-tag flag is discarded because the outermost element has no parent to hand it to.
      using (XmlStreamScanner doc = new XmlStreamScanner(sXml, "SEGMENT-POSITIONS", false)) {
        bool bScanEndTag;
        return __FromXml(doc, out bScanEndTag);
      }
    }

    internal unsafe static STATIC_PARTSEGMENT_POSITIONS __FromXml(XmlStreamScanner xmlDoc, out bool bScanEndTag)
    {
      STATIC_PARTSEGMENT_POSITIONS obj = new STATIC_PARTSEGMENT_POSITIONS();

      bScanEndTag = true;
      // A plain '>' means child content follows. Otherwise ScanEmptyTagEnd decides, and a false
      // result skips the child loop, so the object is returned with its list still null.
      if (xmlDoc.m_cDataArray_ptr[xmlDoc.m_nScanPos] == '>') {
        ++xmlDoc.m_nScanPos;
      } else {
        bScanEndTag = xmlDoc.ScanEmptyTagEnd();
      }

      if (bScanEndTag) {

        // Records the child element name one level deeper for the length of the loop. The
        // decrement after the loop restores the depth.
        ++xmlDoc.m_nObjectDepth;
        xmlDoc.m_oObjectNames[xmlDoc.m_nObjectDepth] = "SEGMENT-POSITION";

        while (true) {

          // Each pass skips whitespace and makes 18 characters readable. It then tests whether the
          // next tag is the child name followed by whitespace or a tag end. Anything else,
          // including the container's own closing tag, ends the loop, and that closing tag is left
          // for the caller.
          xmlDoc.Skip();
          xmlDoc.Grow(18);
          // The name is compared four characters at a time, reading 64-bit words at offsets 1, 5,
          // 9 and 13 and subtracting packed UTF-16 constants. The cheap test on the second
          // character rejects most other tags before the wide reads.
          if (xmlDoc.m_cDataArray_ptr[xmlDoc.m_nScanPos + 0] != '<'
              || xmlDoc.m_cDataArray_ptr[xmlDoc.m_nScanPos + 1] != 'S'
              || *((ulong*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos + 1 + 0x0)) - 0x004D004700450053uL != 0
              || *((ulong*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos + 1 + 0x4)) - 0x002D0054004E0045uL != 0
              || *((ulong*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos + 1 + 0x8)) - 0x00490053004F0050uL != 0
              || *((ulong*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos + 1 + 0xc)) - 0x004E004F00490054uL != 0
              || !xmlDoc.IsWhiteSpaceOrTagEnd(17)) break;
          // Steps past '<' and the 16-character name, so the child parser starts at its
          // attributes.
          xmlDoc.m_nScanPos += 17;

          if (obj.m_SEGMENT_POSITION == null) {
            obj.m_SEGMENT_POSITION = new List<SEGMENT_POSITION>();
          }
          bool _bScanEndTag;
          obj.m_SEGMENT_POSITION.Add(ValreRex.ASLL.SEGMENT_POSITION.__FromXml(xmlDoc, out _bScanEndTag));
          // The child parser returns true here when it stopped before a separate closing tag,
          // which must then be matched in this method.
          if (_bScanEndTag) {

            // The closing tag is checked as '</' plus the name, using one 32-bit and four 64-bit
            // reads. Grow(19) covers those 18 characters and the one inspected right after them.
            xmlDoc.Grow(19);
            if (*((uint*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos + 0)) - 0x002F003Cu != 0
                || *((ulong*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos + 2)) - 0x004D004700450053uL != 0
                || *((ulong*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos + 6)) - 0x002D0054004E0045uL != 0
                || *((ulong*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos + 10)) - 0x00490053004F0050uL != 0
                || *((ulong*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos + 14)) - 0x004E004F00490054uL != 0
                ) {
              xmlDoc.ErrExpected("SEGMENT-POSITION");
            }
            // After the name, a '>' is consumed directly; anything else before it is handled by
            // ScanEndTag.
            xmlDoc.m_nScanPos += 18;
            if (xmlDoc.m_cDataArray_ptr[xmlDoc.m_nScanPos] == '>') {
              ++xmlDoc.m_nScanPos;
            } else {
              xmlDoc.ScanEndTag();
            }
          }
        }
        if (obj.m_SEGMENT_POSITION != null) {
          // Shrinks capacity to the final count, because no more children can be added after the
          // loop.
          obj.m_SEGMENT_POSITION.TrimExcess();
        }

        --xmlDoc.m_nObjectDepth;
        xmlDoc.Skip();
      }
      else {
        xmlDoc.Skip();
      }

      return obj;
    }
  }

  public partial class STATIC_PARTI_PDU_REF : ARRefBase {

    /// <summary>
    /// Written as an entry of StaticData.Literals, indexed by the enum's integer value. Parsing
    /// throws MissingAttribute if it is absent.
    /// </summary>
    protected I_SIGNAL_I_PDU__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// After parsing, null marks a self-closing element. When an end tag exists, string
    /// concatenation turns null parts into an empty string, so Value is never null in that case.
    /// </summary>
    protected string m_Value;

    public I_SIGNAL_I_PDU__SUBTYPES_ENUM DEST
    {
      get {
        return m_DEST;
      }
      set {
        m_DEST = value;
      }
    }

    public string Value
    {
      get {
        return m_Value;
      }
      set {
        m_Value = value;
      }
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      __ToXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Each optional value is given eight characters per source character, and the AppendNoGrow
      // calls rely on this reserve. Example: a 9-character tag with only S set to 3 characters
      // gives 5+9 + 8+14 + 5+24 + 5 + 8 + 19 + 9 + 20+12 = 138.
      int iReserve = 5 + sTag.Length
                     + 8 + 14
                     + 5 + (m_S != null ? m_S.Length * 8 : 0)
                     + 5 + (m_T != null ? m_T.Length * 8 : 0)
                     + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                     + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                     + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                     + 20 + 12;
      sbXml.Grow((uint)iReserve);

      sbXml.Append('<');
      sbXml.Append(sTag);

      // xsi:type is written only when the caller's expected type differs from this element type.
      if (sType != "STATIC-PARTI-PDU-REF") {
        sbXml.Append(" xsi:type=\"STATIC-PARTI-PDU-REF\"");
      }

      sbXml.Append(" DEST=\"");
      // A literal is written only for enum values below 1. For other values the attribute appears
      // with empty quotes.
      if ((int)m_DEST < 1) {
        sbXml.AppendNoEscape(StaticData.Literals[(int)m_DEST]);
      }
      sbXml.Append('"');

      if (m_S != null) {
        sbXml.Append(" S=\"");
        sbXml.AppendNoGrow(m_S);
        sbXml.Append('"');
      }

      if (m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.AppendNoGrow(m_T);
        sbXml.Append('"');
      }

      if (m_BASE != null) {
        sbXml.Append(" BASE=\"");
        sbXml.AppendNoGrow(m_BASE);
        sbXml.Append('"');
      }

      if (m_BLUEPRINT_VALUE != null) {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendNoGrow(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }

      if (m_INDEX != null) {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendNoGrow(m_INDEX);
        sbXml.Append('"');
      }

      sbXml.Append('>');
      // A null Value gives an empty element body. AppendEndTag closes the element with the
      // caller's tag name.
      if (m_Value != null) {
        sbXml.AppendNoGrow(m_Value);
      }
      sbXml.AppendEndTag(sTag);

    }

    public static STATIC_PARTI_PDU_REF FromXml(string sXml)
    {
      RuntimeGuard.Check();

      using (XmlStreamScanner doc = new XmlStreamScanner(sXml, "I-PDU-REF", false)) {
        bool bScanEndTag;
        return __FromXml(doc, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the cursor inside the start tag, just after its name. Attributes may come in any
    /// order: unknown ones are skipped, and a repeated known one throws DuplicateAttribute.
    /// </summary>
    internal unsafe static STATIC_PARTI_PDU_REF __FromXml(XmlStreamScanner xmlDoc, out bool bScanEndTag)
    {
      STATIC_PARTI_PDU_REF obj = new STATIC_PARTI_PDU_REF();

      bool DEST_found = false;
      bool S_found = false;
      bool T_found = false;
      bool BASE_found = false;
      bool BLUEPRINT_VALUE_found = false;
      bool INDEX_found = false;

      while (true) {

        xmlDoc.Skip();

        // Grow(16) makes the widest match readable, the 16 characters that the BLUEPRINT-VALUE
        // branch steps over.
        xmlDoc.Grow(16);
        xmlDoc.m_sAttributName = "DEST";
        // The name and '=' are matched together. A 64-bit word covers four characters and is OR-ed
        // with the difference of the fifth character, so the result is zero only when all five
        // match. The cursor then moves to the quoted value.
        if (xmlDoc.m_cDataArray_ptr[xmlDoc.m_nScanPos + 1] == 'E' && (*((ulong*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos)) - 0x0054005300450044uL | (uint)(*((ushort*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos + 4)) - 0x003D)) == 0) {
          xmlDoc.m_nScanPos += 5;
          if (DEST_found) {
            throw new XmlScanException(Error.DuplicateAttribute, "DEST", xmlDoc.m_nScanLineNo);
          }
          obj.m_DEST = (I_SIGNAL_I_PDU__SUBTYPES_ENUM)xmlDoc.ScanLiteral(StaticData.Literals);
          DEST_found = true;
          continue;
        }

        xmlDoc.m_sAttributName = "S";
        // A single-letter name is compared as one 32-bit word, with the letter in the low half and
        // '=' in the high half, which follows the little-endian UTF-16 layout.
        if (*((uint*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos)) == (ushort)'S' + ('=' << 16)) {
          xmlDoc.m_nScanPos += 2;
          if (S_found) {
            throw new XmlScanException(Error.DuplicateAttribute, "S", xmlDoc.m_nScanLineNo);
          }
          obj.m_S = xmlDoc.ScanAttributWithEscape();
          S_found = true;
          continue;
        }

        xmlDoc.m_sAttributName = "T";
        if (*((uint*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos)) == (ushort)'T' + ('=' << 16)) {
          xmlDoc.m_nScanPos += 2;
          if (T_found) {
            throw new XmlScanException(Error.DuplicateAttribute, "T", xmlDoc.m_nScanLineNo);
          }
          obj.m_T = xmlDoc.ScanAttributWithEscape();
          T_found = true;
          continue;
        }

        xmlDoc.m_sAttributName = "BASE";
        if (xmlDoc.m_cDataArray_ptr[xmlDoc.m_nScanPos + 1] == 'A' && (*((ulong*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos)) - 0x0045005300410042uL | (uint)(*((ushort*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos + 4)) - 0x003D)) == 0) {
          xmlDoc.m_nScanPos += 5;
          if (BASE_found) {
            throw new XmlScanException(Error.DuplicateAttribute, "BASE", xmlDoc.m_nScanLineNo);
          }
          obj.m_BASE = xmlDoc.ScanAttributWithEscape();
          BASE_found = true;
          continue;
        }

        xmlDoc.m_sAttributName = "BLUEPRINT-VALUE";
        if (xmlDoc.m_cDataArray_ptr[xmlDoc.m_nScanPos + 1] == 'L'
            && *((ulong*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos)) - 0x00450055004C0042uL == 0
            && *((ulong*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos + 4)) - 0x004E004900520050uL == 0
            && *((ulong*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos + 8)) - 0x00410056002D0054uL == 0
            && *((ulong*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos + 12)) - 0x003D00450055004CuL == 0
            ) {
          xmlDoc.m_nScanPos += 16;
          if (BLUEPRINT_VALUE_found) {
            throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", xmlDoc.m_nScanLineNo);
          }
          obj.m_BLUEPRINT_VALUE = xmlDoc.ScanAttributWithEscape();
          BLUEPRINT_VALUE_found = true;
          continue;
        }

        xmlDoc.m_sAttributName = "INDEX";
        if (xmlDoc.m_cDataArray_ptr[xmlDoc.m_nScanPos + 1] == 'N'
            && (*((ulong*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos)) - 0x00450044004E0049uL | (uint)(*((uint*)(xmlDoc.m_cDataArray_ptr + xmlDoc.m_nScanPos + 4)) - 0x003D0058u)) == 0
            ) {
          xmlDoc.m_nScanPos += 6;
          if (INDEX_found) {
            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", xmlDoc.m_nScanLineNo);
          }
          obj.m_INDEX = xmlDoc.ScanAttributWithEscape();
          INDEX_found = true;
          continue;
        }

        // Only '>' or '/>' ends the attribute list. Any other text is an unrecognized attribute,
        // which SkipAttribut passes over before the loop tries again.
        if (xmlDoc.m_cDataArray_ptr[xmlDoc.m_nScanPos] == '>'
            || (xmlDoc.m_cDataArray_ptr[xmlDoc.m_nScanPos] == '/' && xmlDoc.m_cDataArray_ptr[xmlDoc.m_nScanPos + 1] == '>')
            ) break;
        xmlDoc.SkipAttribut();
      }

      xmlDoc.m_sAttributName = null;
      if (!DEST_found) {
        throw new XmlScanException(Error.MissingAttribute, "STATIC-PARTI-PDU-REF", xmlDoc.m_nScanLineNo);
      }

      // As in the container, a '>' means content follows. Otherwise ScanTagEnd reports whether an
      // end tag exists.
      bScanEndTag = true;
      if (xmlDoc.m_cDataArray_ptr[xmlDoc.m_nScanPos] == '>') {
        ++xmlDoc.m_nScanPos;
      } else {
        bScanEndTag = xmlDoc.ScanTagEnd();
      }

      if (bScanEndTag) {
        // Reads the text in two parts and joins them. The closing tag itself is left for the
        // caller, which learns through bScanEndTag that it has to match it.
        string _sValue = xmlDoc.ScanStringWithEscape();
        obj.m_Value = _sValue + xmlDoc.ScanPCDATA();

        xmlDoc.Skip();
      } else {
        xmlDoc.Skip();
      }
      return obj;
    }
  }

}
