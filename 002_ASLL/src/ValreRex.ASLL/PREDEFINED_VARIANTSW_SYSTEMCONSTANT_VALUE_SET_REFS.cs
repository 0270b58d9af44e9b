/*
 * Serializes and parses a container element that holds a list of SW-SYSTEMCONSTANT-VALUE-SET-REF
 * child items. ToXml writes an opening tag, hands each non-null item to the item's own ToXml, and
 * then closes the tag. FromXml opens a scanner over the text, and FromXml_Recurse walks it by
 * reading UTF-16 characters through raw pointers. It passes each matching child start tag to the
 * item type's FromXml_Recurse and then checks the child's closing tag. The scanner's
 * INDEX_OPEN_TAG position and its tag-name stack are state shared by every nested parser, and each
 * parser advances them in turn.
 */
using ValreRex.Xml.Dialects.File_PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFS;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFS
    {
    /// <summary>
    /// Stays null until the first child item is parsed or a caller assigns a list; both the writer
    /// and the parser treat null as having no children.
    /// </summary>
    protected List<PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF> m_SW_SYSTEMCONSTANT_VALUE_SET_REF;
    /// <summary>Retourne ou définit la valeur de SW_SYSTEMCONSTANT_VALUE_SET_REF.</summary>
    public List<PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF> SW_SYSTEMCONSTANT_VALUE_SET_REF
      {
      get
        {
        return m_SW_SYSTEMCONSTANT_VALUE_SET_REF;
        }
      set
        {
        m_SW_SYSTEMCONSTANT_VALUE_SET_REF = value;
        }
      }

    /// <summary>Stocke un objet sous forme de balise XML.</summary>
    /// <param name="sbXml">Texte résultat cumulées.</param>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
      d.h.oop.Logger();
      ToXml_Recurse(sbXml, sTag);
      // The CR LF follows the whole element; nested writing goes through ToXml_Recurse, so only
      // this top-level call adds the final line break.
      sbXml.Append((char)13, (char)10);
      }

    internal void ToXml_Recurse(XmlStreamWriter sbXml, string sTag)
      {
      // The size is the tag length plus five fixed characters, so a 3-character tag requests 8
      // characters before anything is written.
      int nBaseSize = 5 // < /
        + sTag.Length; // <|/DATA|>

      // Avancer du nombre de caractères du premier tag;
      sbXml.EnsureAdvanceSize((uint)nBaseSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // Character 62 is '>', and the CR LF after it puts each child on its own line.
      sbXml.Append((char)62, (char)13, (char)10);
      if (m_SW_SYSTEMCONSTANT_VALUE_SET_REF != null)
        {
        foreach (PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF item in m_SW_SYSTEMCONSTANT_VALUE_SET_REF)
          {
          // Null entries are skipped, so a list containing nulls comes back shorter after a write
          // and a later read.
          if (item != null)
            item.ToXml(sbXml, "SW-SYSTEMCONSTANT-VALUE-SET-REF", "PREDEFINED-VARIANTSW-SYSTEMCONSTANT-VALUE-SET-REFSSW-SYSTEMCONSTANT-VALUE-SET-REF");
          }
        }
      sbXml.AppendEndTag(sTag);
      }

    /// <summary>Charge un objet à partir d"un Xml.</summary>
    /// <param name="sXml">Xml.</param>
    /// <returns>Objet résultat.</returns>
    public static PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFS FromXml(string sXml)
      {
      d.h.oop.Logger();
      PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFS loObjectXml = null;
      // The scanner is disposed when the using block ends, which is after the whole object tree
      // has been built from it.
      using (global::Native.XmlStreamScanner hScan = new global::Native.XmlStreamScanner(sXml, "SW-SYSTEMCONSTANT-VALUE-SET-REFS", false))
        {
        bool bScanEndTag;
        loObjectXml = FromXml_Recurse(hScan, out bScanEndTag);
        }
      return loObjectXml;
      }

    internal static unsafe PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFS FromXml_Recurse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
      {
      PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFS xml = new PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFS();

      bScanEndTag = true;
      // Reads the UTF-16 character at the current index. A '>' is consumed and child parsing
      // follows; otherwise the result of ScanEndTag decides, and false yields an empty object
      // whose list stays null.
      var MEMORY_SLL_NODE = *(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG);
      if (MEMORY_SLL_NODE == '>')
        {
        s.INDEX_OPEN_TAG += 1;
        }
      else
        {
        bScanEndTag = s.ScanEndTag();
        }

      if (bScanEndTag)
        {
        // Pushes the expected child tag name onto the scanner's name stack; it is popped again
        // after the loop.
        s.STACK_OFFSET++;
        s.STACK_NAMETAGS[s.STACK_OFFSET] = "SW-SYSTEMCONSTANT-VALUE-SET-REF";
        while (true)
          {
          // <SCAN-WHITEESPACES/>
          s.ScanWhitespaces();
          // Requested before the unchecked pointer reads below, which reach up to 31 characters
          // past the index.
          s.EnsureAdvanceSize(33);
          // <IF>
          if ((*(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG) != '<') || (*(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 1) != 'S')
              || (*((ulong*)(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 1)) != 0x0053002D00570053 /* "SW-S" */)
              || (*((ulong*)(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 5)) != 0x0045005400530059 /* "YSTE" */)
              || (*((ulong*)(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 9)) != 0x004E004F0043004D /* "MCON" */)
              || (*((ulong*)(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 13)) != 0x004E004100540053 /* "STAN" */)
              || (*((ulong*)(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 17)) != 0x00410056002D0054 /* "T-VA" */)
              || (*((ulong*)(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 21)) != 0x002D00450055004C /* "LUE-" */)
              || (*((ulong*)(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 25)) != 0x002D005400450053 /* "SET-" */)
              || (*((uint*)(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 29)) != 0x00450052 /* "RE" */)
              || (*(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 31) != 'F')
              || !(s.PendingShift(32)))
            {
            // A mismatch anywhere in '<' plus the 31-character name, or PendingShift(32) returning
            // false, ends the loop without moving the index, so whatever follows is left for the
            // caller.
            break;
            }
          // Skips '<' and the 31-character name, so the item parser starts on the character right
          // after the name.
          s.INDEX_OPEN_TAG += 32;
          // </IF>
          if (xml.m_SW_SYSTEMCONSTANT_VALUE_SET_REF == null)
            {
            xml.m_SW_SYSTEMCONSTANT_VALUE_SET_REF = new List<PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF>();
            }
          // <IF>
          bool item_s0;
          // Through item_s0 the item's parser reports whether a separate closing tag must still be
          // matched here, the same way bScanEndTag works in this method.
          xml.m_SW_SYSTEMCONSTANT_VALUE_SET_REF.Add(PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF.FromXml_Recurse(s, out item_s0));
          if (item_s0)
            {
            s.EnsureAdvanceSize(34);
            // The 33 characters of "</" plus the name are compared as 64-bit and 32-bit chunks of
            // UTF-16 code units, and 34 characters are requested so that the following '>' can
            // also be read.
            if ((*((uint*)(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG)) != 0x002F003C /* "</" */)
                || (*((ulong*)(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 2)) != 0x0053002D00570053 /* "SW-S" */)
                || (*((ulong*)(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 6)) != 0x0045005400530059 /* "YSTE" */)
                || (*((ulong*)(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 10)) != 0x004E004F0043004D /* "MCON" */)
                || (*((ulong*)(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 14)) != 0x004E004100540053 /* "STAN" */)
                || (*((ulong*)(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 18)) != 0x00410056002D0054 /* "T-VA" */)
                || (*((ulong*)(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 22)) != 0x002D00450055004C /* "LUE-" */)
                || (*((ulong*)(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 26)) != 0x002D005400450053 /* "SET-" */)
                || (*((uint*)(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 30)) != 0x00450052 /* "RE" */)
                || (*(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG + 32) != 'F'))
              {
              // Called with the expected tag name when the closing tag differs from it.
              s.ScanAbapErrorEndTag("SW-SYSTEMCONSTANT-VALUE-SET-REF");
              }
            s.INDEX_OPEN_TAG += 33;
            // After "</" and the name, the next character must be '>'; anything else, including
            // whitespace, goes to the default end-tag error handler.
            if (*(((ushort*)s.STRING_CONTENT) + s.INDEX_OPEN_TAG) == '>')
              {
              s.INDEX_OPEN_TAG += 1;
              }
            else
              {
              s.ScanAbapDefaultErrorEndTag();
              }
            }
          // </IF>
          }
        // Trims spare capacity once parsing ends, so 5 items held in a capacity of 8 are trimmed.
        // When no item was read, both sides are null and nothing runs.
        if (xml.m_SW_SYSTEMCONSTANT_VALUE_SET_REF?.Count != xml.m_SW_SYSTEMCONSTANT_VALUE_SET_REF?.Capacity)
          {
          xml.m_SW_SYSTEMCONSTANT_VALUE_SET_REF?.TrimExcess();
          }
        // Pops the child name pushed before the loop, which restores the stack depth for the
        // caller.
        s.STACK_OFFSET--;
        // <SCAN-WHITEESPACES/>
        s.ScanWhitespaces();
        }
      else
        {
        // <SCAN-WHITEESPACES/>
        s.ScanWhitespaces();
        }
      // The returned object is never null, even when no children were found.
      return xml;
      }

    }

}
