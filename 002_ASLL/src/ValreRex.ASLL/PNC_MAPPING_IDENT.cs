/*
 * Serializes a PNC-MAPPING-IDENT element and its optional SHORT-NAME-FRAGMENTS list to XML text,
 * and parses them back with a pointer-based scanner. Writing goes top-down: each ToXml emits its
 * own start tag, asks its children to write themselves, then closes the tag. Reading is also
 * top-down: a caller matches a child's start-tag name, moves the scanner position just past it,
 * and calls that child's __Read_FromXml, which reads attributes and body and returns whether a
 * separate end tag still has to be matched. The caller then checks that end tag and its closing
 * '>'. All readers share the scanner's position, nesting level and level-name table, so they must
 * be called in document order.
 */
using ValreRex.Xml.Dialects.File_PNC_MAPPING_IDENT;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Wrapper for the repeated SHORT-NAME-FRAGMENT children; a null list and an empty list both
    /// produce an empty element.
    /// </summary>
    public class PNC_MAPPING_IDENTSHORT_NAME_FRAGMENTS {
      protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

      /// <summary>
      /// SHORT NAME FRAGMENT
      /// </summary>
      public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

      /// <summary>
      /// Public entry point that writes the element and then a line break, so each nested child
      /// written through it ends on its own line.
      /// </summary>
      public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
        RuntimeGuard.Validate();
        __Write_ToXml(sbXml, sTag);
        sbXml.Append("\r\n");
      }

      internal void __Write_ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
        // Reserves space for the tags before writing, for example 25 characters when the tag is
        // "SHORT-NAME-FRAGMENTS" (20 characters).
        var nOff = 5 + sTag.Length;
        sbXml.AppendCheckCapacity((uint)nOff); // est.
        sbXml.Append("<");
        sbXml.Append(sTag);
        sbXml.Append(">\r\n");

        if (m_SHORT_NAME_FRAGMENT != null) {
          foreach (var vs in m_SHORT_NAME_FRAGMENT) {
            // Null entries in the list are skipped silently rather than written as empty elements.
            if (vs != null) {
              vs.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }
          }
        }

        sbXml.Append("</");
        sbXml.Append(sTag);
        sbXml.Append(">");
      }

      public static PNC_MAPPING_IDENTSHORT_NAME_FRAGMENTS FromXml(string sXml) {
        RuntimeGuard.Validate();
        // The scanner is opened with the expected root tag name, and the using block disposes of
        // it once reading ends; the end-tag flag is not used here.
        using (var oScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
          return __Read_FromXml(oScanner, out var bFoundEnd);
        }
      }

      /// <summary>
      /// Expects the scanner to sit just after the start-tag name; returns the filled object and
      /// reports through bScanEndTag whether the caller must still match an end tag.
      /// </summary>
      internal unsafe static PNC_MAPPING_IDENTSHORT_NAME_FRAGMENTS __Read_FromXml(global::Native.XmlStreamScanner oScanner, out bool bScanEndTag) {
        var obj = new PNC_MAPPING_IDENTSHORT_NAME_FRAGMENTS();
        bScanEndTag = true;

        // A '>' right after the name means a plain start tag; anything else goes to
        // ScanTemplate_Tag, whose result decides whether a body is read at all.
        if (*((ushort*)(oScanner.m_csXml + oScanner.m_nPoi)) == 0x3E/* '>' */) {
          oScanner.m_nPoi++;
        }
        else {
          bScanEndTag = oScanner.ScanTemplate_Tag();
        }
        if (bScanEndTag) {
          oScanner.m_nLevel++;
          // Records the child element name at the new nesting level; the level is restored after
          // the loop.
          oScanner.m_sLevel[oScanner.m_nLevel] = "SHORT-NAME-FRAGMENT"; // Element/Attribute

          // Daten lesen und der aufrufenden Ebene zuweisen:

          while (true) {
            // Reads children until the next token is not a SHORT-NAME-FRAGMENT start tag; any
            // other content ends the loop and is left for the caller.
            oScanner.ScanAndSkipWhiteSpace();
            oScanner.CheckEnoughMem(21); // "<SHORT-NAME-FRAGMENT" + 1
            var pc = oScanner.m_csXml + oScanner.m_nPoi;
            // Compares the tag name in 16-bit character units, several characters per read; the
            // EnoughMem check at the end guards the 20-character advance below.
            if (!(*((ushort*)pc) == 0x3C/* '<' */ && *((ushort*)(pc + 1)) == 0x53/* 'S' */
                  && *((long*)(pc + 1)) == 0x0052004F00480053L/* "SHOR" */ && *((long*)(pc + 5)) == 0x0041004E002D0054L/* "T-NA" */
                  && *((long*)(pc + 9)) == 0x0046002D0045004DL/* "ME-F" */ && *((long*)(pc + 13)) == 0x004D004700410052L/* "RAGM" */
                  && *((uint*)(pc + 17)) == 0x004E0045u/* "EN" */ && *((ushort*)(pc + 19)) == 0x54/* 'T' */
                  && oScanner.EnoughMem(20))) {
              break;
            }
            // Skips the 20 characters of "<SHORT-NAME-FRAGMENT" so the child reader starts right
            // after the name.
            oScanner.m_nPoi += 20;

            // The list is created lazily, so a body with no fragments leaves the property null.
            if (obj.m_SHORT_NAME_FRAGMENT == null) {
              obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            }
            bool xObjEndTag;
            obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__Read_FromXml(oScanner, out xObjEndTag));
            if (xObjEndTag) {
              oScanner.CheckEnoughMem(22); // "</SHORT-NAME-FRAGMENT" + 1
              pc = oScanner.m_csXml + oScanner.m_nPoi;
              // The end tag must match exactly; otherwise ScanException_Tag reports the expected
              // name.
              if (!(*((uint*)pc) == 0x002F003Cu/* "</" */
                    && *((long*)(pc + 2)) == 0x0052004F00480053L/* "SHOR" */ && *((long*)(pc + 6)) == 0x0041004E002D0054L/* "T-NA" */
                    && *((long*)(pc + 10)) == 0x0046002D0045004DL/* "ME-F" */ && *((long*)(pc + 14)) == 0x004D004700410052L/* "RAGM" */
                    && *((uint*)(pc + 18)) == 0x004E0045u/* "EN" */ && *((ushort*)(pc + 20)) == 0x54/* 'T' */)) {
                oScanner.ScanException_Tag("SHORT-NAME-FRAGMENT");
              }
              // Skips the 21 characters of "</SHORT-NAME-FRAGMENT"; the next character must then
              // be '>'.
              oScanner.m_nPoi += 21;
              if (*((ushort*)(oScanner.m_csXml + oScanner.m_nPoi)) == 0x3E/* '>' */) {
                oScanner.m_nPoi++;
              }
              else {
                oScanner.EndOfDataException();
              }
            }
          }

          if (obj.m_SHORT_NAME_FRAGMENT != null) {
            // Shrinks the list's capacity to its final count once reading is done.
            obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
          }
          oScanner.m_nLevel--;
          oScanner.ScanAndSkipWhiteSpace();
        }
        else {
          oScanner.ScanAndSkipWhiteSpace();
        }
        return obj;
      } // end method

      public PNC_MAPPING_IDENTSHORT_NAME_FRAGMENTS() { }
    } // end class

    public partial class PNC_MAPPING_IDENT : ARReferrable {
      /// <summary>
      /// Optional list of name fragments; null when the element is absent.
      /// </summary>
      protected PNC_MAPPING_IDENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

      public PNC_MAPPING_IDENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }

      public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
        RuntimeGuard.Validate();
        __Write_ToXml(sbXml, sTag, sType);
        sbXml.Append("\r\n");
      }

      internal void __Write_ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
        // Size estimate for the start tag and attributes, for example 5 + 17 + 5 + 24 + 5 + 0 + 17
        // + 12 = 85 for tag "PNC-MAPPING-IDENT" with a 3-character S value and no T value.
        var nOff = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 17 + 12;
        sbXml.AppendCheckCapacity((uint)nOff); // est.
        sbXml.Append("<");
        sbXml.Append(sTag);
        // When the caller passes this type's own name, no xsi:type attribute is written.
        if (sType != "PNC-MAPPING-IDENT") { // may be base class
          sbXml.Append(" xsi:type=\"");
          sbXml.Append("PNC-MAPPING-IDENT");
          sbXml.Append("\"");
        }
        // Attribute values go through AppendEscaped, and null values are left out entirely.
        if (m_S != null) {
          sbXml.Append(" S=\"");
          sbXml.AppendEscaped(m_S);
          sbXml.Append("\"");
        }
        if (m_T != null) {
          sbXml.Append(" T=\"");
          sbXml.AppendEscaped(m_T);
          sbXml.Append("\"");
        }
        sbXml.Append(">\r\n");

        if (m_SHORT_NAME != null) {
          m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        }
        // Children are written in the same order the reader expects them: SHORT-NAME first, then
        // SHORT-NAME-FRAGMENTS.
        if (m_SHORT_NAME_FRAGMENTS != null) {
          m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
        }

        sbXml.Append("</");
        sbXml.Append(sTag);
        sbXml.Append(">");
      }

      public static new PNC_MAPPING_IDENT FromXml(string sXml) {
        RuntimeGuard.Validate();
        using (var oScanner = new global::Native.XmlStreamScanner(sXml, "PNC-MAPPING-IDENT", false)) {
          return __Read_FromXml(oScanner, out var bFoundEnd);
        }
      }

      internal unsafe static new PNC_MAPPING_IDENT __Read_FromXml(global::Native.XmlStreamScanner oScanner, out bool bScanEndTag) {
        var obj = new PNC_MAPPING_IDENT();
        bool foundS = false;
        bool foundT = false;
        // Accepts the S and T attributes in any order, each at most once; a repeat throws, and
        // anything other than '>' or '/>' goes to ScanException_Other_Attribute.
        while (true) {
          oScanner.ScanAndSkipWhiteSpace();
          oScanner.CheckEnoughMem(2);
          // The name of the attribute being tested is stored on the scanner before each comparison
          // and cleared after the loop.
          oScanner.m_sAttributeScanned = "S";
          if (*((uint*)(oScanner.m_csXml + oScanner.m_nPoi)) == 0x003D0053/* "S=" */) {
            oScanner.m_nPoi += 2;
            if (foundS) {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Expected_Label_Not_Expected_Attribute, "S", oScanner.m_sXml);
            }
            obj.m_S = oScanner.ScanAttributeValue();
            foundS = true;
          }
          else {
            oScanner.m_sAttributeScanned = "T";
            if (*((uint*)(oScanner.m_csXml + oScanner.m_nPoi)) == 0x003D0054/* "T=" */) {
              oScanner.m_nPoi += 2;
              if (foundT) {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Expected_Label_Not_Expected_Attribute, "T", oScanner.m_sXml);
              }
              obj.m_T = oScanner.ScanAttributeValue();
              foundT = true;
            }
            else if (*((ushort*)(oScanner.m_csXml + oScanner.m_nPoi)) == 0x3E/* '>' */
                  || *((ushort*)(oScanner.m_csXml + oScanner.m_nPoi)) == 0x2F/* '/' */ &&  *((ushort*)(oScanner.m_csXml + oScanner.m_nPoi + 1)) == 0x3E/* '>' */) {
              break;
            }
            else {
              oScanner.ScanException_Other_Attribute();
            }
          }
        } // end while true

        oScanner.m_sAttributeScanned = null;
        bScanEndTag = true;

        // A '>' here means a body follows; otherwise ScanTemplate_TagAfterAttributes decides
        // whether there is a body.
        if (*((ushort*)(oScanner.m_csXml + oScanner.m_nPoi)) == 0x3E/* '>' */) {
          oScanner.m_nPoi++;
        }
        else {
          bScanEndTag = oScanner.ScanTemplate_TagAfterAttributes();
        }
        if (bScanEndTag) {
          oScanner.ScanAndSkipWhiteSpace();

          oScanner.m_nLevel++;
          oScanner.m_sLevel[oScanner.m_nLevel] = "SHORT-NAME"; // Element/Attribute

          // Daten lesen und der aufrufenden Ebene zuweisen:

          oScanner.CheckEnoughMem(12); // "<SHORT-NAME" + 1
          var pc = oScanner.m_csXml + oScanner.m_nPoi;
          // SHORT-NAME is required as the first child; if it is missing, an Expected_Start_Tag
          // exception is thrown.
          if (*((ushort*)pc) == 0x3C/* '<' */ && *((ushort*)(pc + 1)) == 0x53/* 'S' */
              && *((long*)(pc + 1)) == 0x0052004F00480053L/* "SHOR" */ && *((long*)(pc + 5)) == 0x0041004E002D0054L/* "T-NA" */
              && *((uint*)(pc + 9)) == 0x0045004Du/* "ME" */
              && oScanner.EnoughMem(11)) {
            // Skips the 11 characters of "<SHORT-NAME" before handing over to the IDENTIFIER
            // reader.
            oScanner.m_nPoi += 11;

            bool xObjEndTag;
            obj.m_SHORT_NAME = IDENTIFIER.__Read_FromXml(oScanner, out xObjEndTag);
            if (xObjEndTag) {
              oScanner.CheckEnoughMem(13); // "</SHORT-NAME" + 1
              pc = oScanner.m_csXml + oScanner.m_nPoi;
              if (!(*((uint*)pc) == 0x002F003Cu/* "</" */
                    && *((long*)(pc + 2)) == 0x0052004F00480053L/* "SHOR" */ && *((long*)(pc + 6)) == 0x0041004E002D0054L/* "T-NA" */
                    && *((uint*)(pc + 10)) == 0x0045004Du/* "ME" */)) {
                oScanner.ScanException_Tag("SHORT-NAME");
              }
              // Skips the 12 characters of "</SHORT-NAME"; the next character must then be '>'.
              oScanner.m_nPoi += 12;
              if (*((ushort*)(oScanner.m_csXml + oScanner.m_nPoi)) == 0x3E/* '>' */) {
                oScanner.m_nPoi++;
              }
              else {
                oScanner.EndOfDataException();
              }
            }
          }
          else {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Expected_Start_Tag, "SHORT-NAME", oScanner.m_sXml);
          }
          oScanner.m_nLevel--;
          oScanner.ScanAndSkipWhiteSpace();

          oScanner.m_nLevel++;
          oScanner.m_sLevel[oScanner.m_nLevel] = "SHORT-NAME-FRAGMENTS"; // Element/Attribute

          // Daten lesen und der aufrufenden Ebene zuweisen:

          oScanner.CheckEnoughMem(22); // "<SHORT-NAME-FRAGMENTS" + 1
          pc = oScanner.m_csXml + oScanner.m_nPoi;
          // SHORT-NAME-FRAGMENTS is optional: if its start tag is not next, the field stays null
          // and nothing is consumed.
          if (*((ushort*)pc) == 0x3C/* '<' */ && *((ushort*)(pc + 1)) == 0x53/* 'S' */
              && *((long*)(pc + 1)) == 0x0052004F00480053L/* "SHOR" */ && *((long*)(pc + 5)) == 0x0041004E002D0054L/* "T-NA" */
              && *((long*)(pc + 9)) == 0x0046002D0045004DL/* "ME-F" */ && *((long*)(pc + 13)) == 0x004D004700410052L/* "RAGM" */
              && *((long*)(pc + 17)) == 0x00530054004E0045L/* "ENTS" */
              && oScanner.EnoughMem(21)) {
            // Skips the 21 characters of "<SHORT-NAME-FRAGMENTS" before calling the list reader
            // above.
            oScanner.m_nPoi += 21;

            bool xObjEndTag;
            obj.m_SHORT_NAME_FRAGMENTS = PNC_MAPPING_IDENTSHORT_NAME_FRAGMENTS.__Read_FromXml(oScanner, out xObjEndTag);
            if (xObjEndTag) {
              oScanner.CheckEnoughMem(23); // "</SHORT-NAME-FRAGMENTS" + 1
              pc = oScanner.m_csXml + oScanner.m_nPoi;
              if (!(*((uint*)pc) == 0x002F003Cu/* "</" */
                    && *((long*)(pc + 2)) == 0x0052004F00480053L/* "SHOR" */ && *((long*)(pc + 6)) == 0x0041004E002D0054L/* "T-NA" */
                    && *((long*)(pc + 10)) == 0x0046002D0045004DL/* "ME-F" */ && *((long*)(pc + 14)) == 0x004D004700410052L/* "RAGM" */
                    && *((long*)(pc + 18)) == 0x00530054004E0045L/* "ENTS" */)) {
                oScanner.ScanException_Tag("SHORT-NAME-FRAGMENTS");
              }
              // Skips the 22 characters of "</SHORT-NAME-FRAGMENTS"; the next character must then
              // be '>'.
              oScanner.m_nPoi += 22;
              if (*((ushort*)(oScanner.m_csXml + oScanner.m_nPoi)) == 0x3E/* '>' */) {
                oScanner.m_nPoi++;
              }
              else {
                oScanner.EndOfDataException();
              }
            }
          }
          // Restores the nesting level and skips trailing whitespace so the caller finds its own
          // end tag next.
          oScanner.m_nLevel--;
          oScanner.ScanAndSkipWhiteSpace();
        } else {
          oScanner.ScanAndSkipWhiteSpace();
        }
        return obj;
      } // end method

      public PNC_MAPPING_IDENT() { }
    } // end class
}
