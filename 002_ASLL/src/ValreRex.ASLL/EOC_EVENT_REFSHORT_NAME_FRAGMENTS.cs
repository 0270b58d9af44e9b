/*
 * Reads and writes three XML element shapes: two list containers and the reference element held by
 * one of them. One container holds SHORT_NAME_FRAGMENT children, the other holds direct-successor
 * reference elements. The reference element has a required DEST attribute, optional inherited
 * string attributes and text content. Writing runs ToXml, then an append method that opens the
 * tag, writes attributes or children and closes it; containers hand each non-null child to its own
 * ToXml. Reading runs FromXml, then Scan, which starts just after the tag name, consumes
 * attributes, then children or text, and returns a flag telling the caller whether it must match a
 * closing tag.
 */
using ValreRex.Xml.Dialects.File_EOC_EVENT_REFSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class EOC_EVENT_REFSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Stays null until the first child is scanned or a list is assigned; null and empty both write
    /// an element with no children.
    /// </summary>
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get
      {
        return this.m_SHORT_NAME_FRAGMENT;
      }
      set
      {
        this.m_SHORT_NAME_FRAGMENT = value;
      }
    }

    /// <summary>
    /// Writes the element followed by CR LF; AppendXml alone omits that trailing line break.
    /// </summary>
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      StackGuard.CheckStackOverflow();
      this.AppendXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    internal void AppendXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      // For an sTag of 20 characters this asks the writer for 25.
      int iCapacity = 5 + sTag.Length;
      sbXml.Reserve((uint)iCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (this.m_SHORT_NAME_FRAGMENT != null)
      {
        // Null entries are skipped, so a list holding nulls writes fewer children than its Count
        // and reads back without them.
        foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT element in m_SHORT_NAME_FRAGMENT)
        {
          if (element != null)
          {
            element.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a standalone fragment; the scanner is given the element name it expects and is
    /// disposed by using even when Scan throws. The end-tag flag from Scan is discarded here.
    /// </summary>
    public static ValreRex.ASLL.EOC_EVENT_REFSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      StackGuard.CheckStackOverflow();
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        return ValreRex.ASLL.EOC_EVENT_REFSHORT_NAME_FRAGMENTS.Scan(s, out bool bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the cursor just after the element name; ScanAttributes decides the returned flag
    /// whenever anything other than '&gt;' follows that name.
    /// </summary>
    internal unsafe static ValreRex.ASLL.EOC_EVENT_REFSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      var it = new ValreRex.ASLL.EOC_EVENT_REFSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // A bare '>' means no attributes and an open content section.
      if (s.pSource[s.i] == '>')
      {
        s.i++;
      }
      else
      {
        bScanEndTag = s.ScanAttributes();
      }
      if (bScanEndTag)
      {
        // Pushes the child tag name onto the scanner's tag stack; the decrement after the loop
        // must stay paired with it, including when the loop leaves by break.
        s.iParentTag++;
        s._Tags[s.iParentTag] = "SHORT-NAME-FRAGMENT";
        while (true)
        {
          s.ScanBlanks();
          s.SetCheckSize(21);
          // Matches an opening child tag: the '<', then the name compared in wide chunks, each
          // read minus a constant and all ORed, so the result is zero only when every chunk
          // matches. IsTagNameEnd(20) is then checked just past the name. SetCheckSize is set
          // before these fixed-width reads.
          if ((s.pSource[s.i] == '<') && (s.pSource[s.i + 1] == 'S') && ((*(long*)(s.pSource + (s.i + 1)) - 23081287397408851L | *(long*)(s.pSource + (s.i + 5)) - 18296208496590932L | *(long*)(s.pSource + (s.i + 9)) - 19703441647796301L | *(long*)(s.pSource + (s.i + 13)) - 21673878153658450L | (long)(*(uint*)(s.pSource + (s.i + 17)) - 5111877u) | (long)(*(ushort*)(s.pSource + (s.i + 19)) - 84)) == 0L) && s.IsTagNameEnd(20u))
          {
            // Moves the cursor 20 characters, past the '<' and the tag name, so the child's Scan
            // starts right after it.
            s.i += 20;
            // List created lazily, so an element without children leaves the property null.
            if (it.m_SHORT_NAME_FRAGMENT == null)
            {
              it.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
            }
            it.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s, out bool bSub_Scan));
            // Only a child that reported an open content section needs its closing tag checked
            // here.
            if (bSub_Scan)
            {
              s.SetCheckSize(22);
              // Compares the next 21 characters with the closing tag, again as a zero test over
              // ORed differences; a mismatch goes to Missing, and the cursor still advances 21
              // before the '>' test.
              if (((long)(*(uint*)(s.pSource + s.i) - 3080252u) | *(long*)(s.pSource + (s.i + 2)) - 23081287397408851L | *(long*)(s.pSource + (s.i + 6)) - 18296208496590932L | *(long*)(s.pSource + (s.i + 10)) - 19703441647796301L | *(long*)(s.pSource + (s.i + 14)) - 21673878153658450L | (long)(*(uint*)(s.pSource + (s.i + 18)) - 5111877u) | (long)(*(ushort*)(s.pSource + (s.i + 20)) - 84)) != 0L)
              {
                s.Missing("SHORT-NAME-FRAGMENT");
              }
              s.i += 21;
              // Anything but '>' right after the closing name is reported through
              // AttributeUnknownOrEndTagMissing.
              if (s.pSource[s.i] == '>')
              {
                s.i++;
              }
              else
              {
                s.AttributeUnknownOrEndTagMissing();
              }
            }
          }
          else
          {
            // Any other content ends the child list and leaves the cursor there for the caller to
            // check this element's own closing tag.
            break;
          }
        }
        if (it.m_SHORT_NAME_FRAGMENT != null)
        {
          // Drops spare list capacity once all children are read.
          it.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        s.iParentTag--;
        s.ScanBlanks();
      }
      else
      {
        // No content section, so only trailing blanks are consumed.
        s.ScanBlanks();
      }
      return it;
    }
  }

  /// <summary>
  /// Holds a DEST kind from an enum, an optional text Value, and S, T, BASE, BLUEPRINT-VALUE and
  /// INDEX strings in fields inherited from ARRefBase.
  /// </summary>
  public class EOC_EVENT_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF : ARRefBase
  {
    protected EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM DEST
    {
      get
      {
        return this.m_DEST;
      }
      set
      {
        this.m_DEST = value;
      }
    }
    public string Value
    {
      get
      {
        return this.m_Value;
      }
      set
      {
        this.m_Value = value;
      }
    }

    /// <summary>
    /// Writes the element with a trailing CR LF; the append method below does the rest.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      StackGuard.CheckStackOverflow();
      this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Fixed counts for punctuation, attribute names and the DEST text, plus eight per character
      // of each non-null inherited attribute; with sTag of 20 characters and all of them null:
      // 5+20+8+34+5+5+8+19+9+54+12 = 179.
      int iCapacity = 5 + sTag.Length + 8 + 34 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 54 + 12;
      sbXml.Reserve((uint)iCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller expects a different type name; the container
      // below passes this exact name, so its children carry none.
      if (sType != "EOC-EVENT-REFDIRECT-SUCCESSOR-REFSDIRECT-SUCCESSOR-REF")
      {
        sbXml.Append(" xsi:type=\"EOC-EVENT-REFDIRECT-SUCCESSOR-REFSDIRECT-SUCCESSOR-REF\"");
      }
      sbXml.Append(" DEST=\"");
      // Only values below 4 index the name table; any other value writes DEST="" with no name.
      if ((int)m_DEST < 4)
        sbXml.AppendRaw(EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM_DICO.array[(int)m_DEST]);
      sbXml.Append('"');
      // Each optional attribute is written only when non-null, its value going through
      // AppendQuoted.
      if (this.m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendQuoted(this.m_S);
        sbXml.Append('"');
      }
      if (this.m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendQuoted(this.m_T);
        sbXml.Append('"');
      }
      if (this.m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendQuoted(this.m_BASE);
        sbXml.Append('"');
      }
      if (this.m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendQuoted(this.m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (this.m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendQuoted(this.m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      // A null Value leaves the body between start and end tags empty.
      if (this.m_Value != null)
      {
        sbXml.AppendQuoted(this.m_Value);
      }
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// The scanner is told to expect the element name DIRECT-SUCCESSOR-REF, not the class name.
    /// </summary>
    public static ValreRex.ASLL.EOC_EVENT_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF FromXml(string sXml)
    {
      StackGuard.CheckStackOverflow();
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIRECT-SUCCESSOR-REF", false))
      {
        return ValreRex.ASLL.EOC_EVENT_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF.Scan(s, out bool bScanEndTag);
      }
    }

    /// <summary>
    /// Reads attributes in any order, then the text content; bScanEndTag true means the caller must
    /// match a closing tag.
    /// </summary>
    internal unsafe static ValreRex.ASLL.EOC_EVENT_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      var it = new ValreRex.ASLL.EOC_EVENT_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF();
      // One flag per attribute, so a repeat throws AttributeError and the required DEST can be
      // checked after the loop.
      bool f_DEST = false;
      bool f_S = false;
      bool f_T = false;
      bool f_BASE = false;
      bool f_BLUEPRINT_VALUE = false;
      bool f_INDEX = false;
      while (true)
      {
        s.ScanBlanks();
        // Each test reads fixed-width values at the cursor; sAttributeName is set before each test
        // and cleared after the loop.
        s.SetCheckSize(16);
        s.sAttributeName = "DEST";
        // A single-character test at offset 1 rejects most names before the wider compare; on a
        // match the cursor skips the whole matched span before the value is read.
        if ((*(ushort*)(s.pSource + (s.i + 1)) == 69) && ((*(long*)(s.pSource + s.i) - 23644254530502724L | (long)(*(ushort*)(s.pSource + (s.i + 4)) - 61)) == 0L))
        {
          s.i += 5;
          if (f_DEST)
            throw new ValreRex.Xml.Helper.XmlScanException(Error.AttributeError, "DEST", s.iLine);
          // ScanIntEnum maps the value through the same name table ToXml writes from, so DEST
          // round-trips as an index into that table.
          it.m_DEST = (global::ValreRex.ASLL.EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM)s.ScanIntEnum(EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM_DICO.array);
          f_DEST = true;
          continue;
        }
        s.sAttributeName = "S";
        // Single-letter attributes are matched with one 32-bit read covering two characters.
        if (*(uint*)(s.pSource + s.i) == 3997779u)
        {
          s.i += 2;
          if (f_S)
            throw new ValreRex.Xml.Helper.XmlScanException(Error.AttributeError, "S", s.iLine);
          it.m_S = s.ScanStringUnquote();
          f_S = true;
          continue;
        }
        s.sAttributeName = "T";
        if (*(uint*)(s.pSource + s.i) == 3997780u)
        {
          s.i += 2;
          if (f_T)
            throw new ValreRex.Xml.Helper.XmlScanException(Error.AttributeError, "T", s.iLine);
          it.m_T = s.ScanStringUnquote();
          f_T = true;
          continue;
        }
        s.sAttributeName = "BASE";
        if ((*(ushort*)(s.pSource + (s.i + 1)) == 65) && ((*(long*)(s.pSource + s.i) - 19422129879580738L | (long)(*(ushort*)(s.pSource + (s.i + 4)) - 61)) == 0L))
        {
          s.i += 5;
          if (f_BASE)
            throw new ValreRex.Xml.Helper.XmlScanException(Error.AttributeError, "BASE", s.iLine);
          it.m_BASE = s.ScanStringUnquote();
          f_BASE = true;
          continue;
        }
        s.sAttributeName = "BLUEPRINT-VALUE";
        if ((*(ushort*)(s.pSource + (s.i + 1)) == 76) && ((*(long*)(s.pSource + s.i) - 19422138470236226L | *(long*)(s.pSource + (s.i + 4)) - 21955361721417808L | *(long*)(s.pSource + (s.i + 8)) - 18296242856329300L | *(long*)(s.pSource + (s.i + 12)) - 17170269937664076L) == 0L))
        {
          s.i += 16;
          if (f_BLUEPRINT_VALUE)
            throw new ValreRex.Xml.Helper.XmlScanException(Error.AttributeError, "BLUEPRINT-VALUE", s.iLine);
          it.m_BLUEPRINT_VALUE = s.ScanStringUnquote();
          f_BLUEPRINT_VALUE = true;
          continue;
        }
        s.sAttributeName = "INDEX";
        if ((*(ushort*)(s.pSource + (s.i + 1)) == 78) && ((*(long*)(s.pSource + s.i) - 19422065455923273L | (long)(*(uint*)(s.pSource + (s.i + 4)) - 3997784u)) == 0L))
        {
          s.i += 6;
          if (f_INDEX)
            throw new ValreRex.Xml.Helper.XmlScanException(Error.AttributeError, "INDEX", s.iLine);
          it.m_INDEX = s.ScanStringUnquote();
          f_INDEX = true;
          continue;
        }
        // '>' or '/>' ends the attribute list; anything else goes to UnknownAttributeValue and the
        // loop tries again.
        if ((s.pSource[s.i] == '>') || ((s.pSource[s.i] == '/') && (s.pSource[s.i + 1] == '>')))
        {
          break;
        }
        s.UnknownAttributeValue();
        continue;
      }
      s.sAttributeName = null;
      // Without DEST the scan throws AttributeMissing naming this type.
      if (!(f_DEST))
      {
        throw new ValreRex.Xml.Helper.XmlScanException(Error.AttributeMissing, "EOC-EVENT-REFDIRECT-SUCCESSOR-REFSDIRECT-SUCCESSOR-REF", s.iLine);
      }
      bScanEndTag = true;
      // '>' opens text content; otherwise ScanAttributesNamespace decides whether a content
      // section follows.
      if (s.pSource[s.i] == '>')
      {
        s.i++;
      }
      else
      {
        bScanEndTag = s.ScanAttributesNamespace();
      }
      if (bScanEndTag)
      {
        string content = s.ScanContentChunk();
        // Value is the chunk from ScanContentChunk joined with the rest from ScanContentUnquote.
        it.m_Value = content + s.ScanContentUnquote();
        s.ScanBlanks();
      }
      else
      {
        s.ScanBlanks();
      }
      return it;
    }
    public EOC_EVENT_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF() : base()
    {
    }
  }

  public partial class EOC_EVENT_REFDIRECT_SUCCESSOR_REFS
  {
    /// <summary>
    /// Null until a child is scanned or a list is assigned; null entries are skipped when writing.
    /// </summary>
    protected System.Collections.Generic.List<EOC_EVENT_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF> m_DIRECT_SUCCESSOR_REF;
    public System.Collections.Generic.List<ValreRex.ASLL.EOC_EVENT_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF> DIRECT_SUCCESSOR_REF
    {
      get
      {
        return this.m_DIRECT_SUCCESSOR_REF;
      }
      set
      {
        this.m_DIRECT_SUCCESSOR_REF = value;
      }
    }

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      StackGuard.CheckStackOverflow();
      this.AppendXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    internal void AppendXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      int iCapacity = 5 + sTag.Length;
      sbXml.Reserve((uint)iCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (this.m_DIRECT_SUCCESSOR_REF != null)
      {
        foreach (global::ValreRex.ASLL.EOC_EVENT_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF element in m_DIRECT_SUCCESSOR_REF)
        {
          if (element != null)
          {
            // Every child is written as DIRECT-SUCCESSOR-REF with its own class name as the
            // expected type, so no xsi:type appears.
            element.ToXml(sbXml, "DIRECT-SUCCESSOR-REF", "EOC-EVENT-REFDIRECT-SUCCESSOR-REFSDIRECT-SUCCESSOR-REF");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }

    public static ValreRex.ASLL.EOC_EVENT_REFDIRECT_SUCCESSOR_REFS FromXml(string sXml)
    {
      StackGuard.CheckStackOverflow();
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIRECT-SUCCESSOR-REFS", false))
      {
        return ValreRex.ASLL.EOC_EVENT_REFDIRECT_SUCCESSOR_REFS.Scan(s, out bool bScanEndTag);
      }
    }

    /// <summary>
    /// Push the child tag name, read child elements until something else appears, check each
    /// child's closing tag, then trim the list and pop.
    /// </summary>
    internal unsafe static ValreRex.ASLL.EOC_EVENT_REFDIRECT_SUCCESSOR_REFS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      var it = new ValreRex.ASLL.EOC_EVENT_REFDIRECT_SUCCESSOR_REFS();
      bScanEndTag = true;
      if (s.pSource[s.i] == '>')
      {
        s.i++;
      }
      else
      {
        bScanEndTag = s.ScanAttributes();
      }
      if (bScanEndTag)
      {
        s.iParentTag++;
        s._Tags[s.iParentTag] = "DIRECT-SUCCESSOR-REF";
        while (true)
        {
          s.ScanBlanks();
          s.SetCheckSize(22);
          // Child opening tag: '<', a one-character test at offset 1, five wide chunks that must
          // all OR to zero, then IsTagNameEnd(21) just past the name.
          if ((s.pSource[s.i] == '<') && (*(ushort*)(s.pSource + (s.i + 1)) == 68) && ((*(long*)(s.pSource + (s.i + 1)) - 19422125585137732L | *(long*)(s.pSource + (s.i + 5)) - 23362616346017859L | *(long*)(s.pSource + (s.i + 9)) - 19422061160235093L | *(long*)(s.pSource + (s.i + 13)) - 23081287398129747L | *(long*)(s.pSource + (s.i + 17)) - 19703544727863341L) == 0L) && s.IsTagNameEnd(21u))
          {
            s.i += 21;
            if (it.m_DIRECT_SUCCESSOR_REF == null)
            {
              it.m_DIRECT_SUCCESSOR_REF = new System.Collections.Generic.List<ValreRex.ASLL.EOC_EVENT_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF>();
            }
            it.m_DIRECT_SUCCESSOR_REF.Add(ValreRex.ASLL.EOC_EVENT_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF.Scan(s, out bool bSub_Scan));
            if (bSub_Scan)
            {
              s.SetCheckSize(23);
              // Closing-tag check over the next 22 characters; Missing on mismatch, and the cursor
              // moves 22 either way.
              if (((long)(*(uint*)(s.pSource + s.i) - 3080252u) | *(long*)(s.pSource + (s.i + 2)) - 19422125585137732L | *(long*)(s.pSource + (s.i + 6)) - 23362616346017859L | *(long*)(s.pSource + (s.i + 10)) - 19422061160235093L | *(long*)(s.pSource + (s.i + 14)) - 23081287398129747L | *(long*)(s.pSource + (s.i + 18)) - 19703544727863341L) != 0L)
              {
                s.Missing("DIRECT-SUCCESSOR-REF");
              }
              s.i += 22;
              if (s.pSource[s.i] == '>')
              {
                s.i++;
              }
              else
              {
                s.AttributeUnknownOrEndTagMissing();
              }
            }
          }
          else
          {
            break;
          }
        }
        if (it.m_DIRECT_SUCCESSOR_REF != null)
        {
          it.m_DIRECT_SUCCESSOR_REF.TrimExcess();
        }
        // Pop paired with the push before the loop.
        s.iParentTag--;
        s.ScanBlanks();
      }
      else
      {
        s.ScanBlanks();
      }
      return it;
    }
  }
}
