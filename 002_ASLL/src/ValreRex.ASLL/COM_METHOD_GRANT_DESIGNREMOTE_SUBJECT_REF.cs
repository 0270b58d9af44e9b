/*
 * Maps a reference element with one required enum attribute, five optional string attributes and a
 * text value to and from XML. ToXml and FromXml first call LibraryRuntime.EnsureInitialized and
 * then hand off to WriteElement and ReadElement, which do no initialization themselves, so their
 * internal callers must already have done it. WriteElement always emits DEST and emits the other
 * attributes only when non-null. This matches ReadElement, which requires only DEST. ReadElement
 * scans attributes in any order through raw pointer reads of the scanner's character buffer,
 * rejects repeats, then reads the element text.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_METHOD_GRANT_DESIGNREMOTE_SUBJECT_REF;
namespace ValreRex.ASLL {

  using System;

  public partial class COM_METHOD_GRANT_DESIGNREMOTE_SUBJECT_REF : ARRefBase {

    /// <summary>
    /// Required when reading; on writing, only integer values below 4 are turned into a name.
    /// </summary>
    protected ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Stays null when the reader finds no content to read, and then nothing is written between the
    /// tags.
    /// </summary>
    protected string m_Value;

    public ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM DEST {
      get {
        return m_DEST;
      }
      set {
        m_DEST = value;
      }
    }

    public String Value {
      get {
        return m_Value;
      }
      set {
        m_Value = value;
      }
    }

    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Initialization runs here and not in WriteElement, so direct callers of WriteElement rely
      // on it having run already.
      LibraryRuntime.EnsureInitialized();
      WriteElement(sbXml, sTag, sType);
      // WriteElement itself adds no line break, so only this entry point appends the CR LF pair.
      sbXml.Write('\r', '\n');
    }

    internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Upper estimate: a fixed 139 characters plus the tag length plus eight per character of
      // each optional attribute that is set. Example: tag length 3 with only S = "ab" gives 139 +
      // 3 + 16 = 158.
      int capacity = 5 + sTag.Length + 8 + 27 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 41 + 12;
      sbXml.EnsureCapacity((uint)capacity);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The type attribute is added only when the caller's expected type differs from this
      // element's own type name.
      if (sType != "COM-METHOD-GRANT-DESIGNREMOTE-SUBJECT-REF") {
        sbXml.Write(" xsi:type=\"COM-METHOD-GRANT-DESIGNREMOTE-SUBJECT-REF\"");
      }
      sbXml.Write(" DEST=\"");
      // Only values below 4 are looked up in the name table; larger values leave the quotes empty.
      if ((int)m_DEST < 4) {
        sbXml.WriteRaw(EnumNames.AbstractIamRemoteSubjectSubtypes[(int)m_DEST]);
      }
      sbXml.Write('"');
      // Optional attributes are emitted only when set, each escaped, in the fixed order S, T,
      // BASE, BLUEPRINT-VALUE, INDEX.
      if (m_S != null) {
        sbXml.Write(" S=\"");
        sbXml.Escape(m_S);
        sbXml.Write('"');
      }
      if (m_T != null) {
        sbXml.Write(" T=\"");
        sbXml.Escape(m_T);
        sbXml.Write('"');
      }
      if (m_BASE != null) {
        sbXml.Write(" BASE=\"");
        sbXml.Escape(m_BASE);
        sbXml.Write('"');
      }
      if (m_BLUEPRINT_VALUE != null) {
        sbXml.Write(" BLUEPRINT-VALUE=\"");
        sbXml.Escape(m_BLUEPRINT_VALUE);
        sbXml.Write('"');
      }
      if (m_INDEX != null) {
        sbXml.Write(" INDEX=\"");
        sbXml.Escape(m_INDEX);
        sbXml.Write('"');
      }
      sbXml.Write('>');
      if (m_Value != null) sbXml.Escape(m_Value);
      sbXml.WriteEndTag(sTag);
    }

    public static COM_METHOD_GRANT_DESIGNREMOTE_SUBJECT_REF FromXml(string sXml)
    {
      LibraryRuntime.EnsureInitialized();
      // The using block disposes the scanner once the element is read; the end-tag flag is not
      // needed here and is dropped.
      using (XmlScanner Scanner = new XmlScanner(sXml, "REMOTE-SUBJECT-REF", false)) {
        bool bScanEndTag;
        return ReadElement(Scanner, out bScanEndTag);
      }
    }

    internal static unsafe COM_METHOD_GRANT_DESIGNREMOTE_SUBJECT_REF ReadElement(XmlScanner Scanner, out bool bScanEndTag)
    {
      COM_METHOD_GRANT_DESIGNREMOTE_SUBJECT_REF o = new COM_METHOD_GRANT_DESIGNREMOTE_SUBJECT_REF();
      // flag through flag6 record whether DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX have been
      // seen, so that a second occurrence throws DuplicateAttribute.
      bool flag = false;
      bool flag2 = false;
      bool flag3 = false;
      bool flag4 = false;
      bool flag5 = false;
      bool flag6 = false;
      while (true) {
        Scanner.Skip();
        // The longest fixed-width test below reads sixteen characters from pos, so at least that
        // many must be available before any test runs.
        Scanner.EnsureAvailable(16);
        // attr holds the name currently being tested and is reset to null once the loop ends.
        Scanner.attr = "DEST";
        // Several reads are checked in one test: each is subtracted from a fixed pattern and the
        // results are ORed, so any mismatch gives a non-zero value. On a match, pos moves past the
        // five matched characters before the value is read.
        if (*(ushort*)((nint)Scanner.source + (nint)((Scanner.pos + 1u) * 2ul)) == 69 && ((*(long*)((nint)Scanner.source + (nint)(Scanner.pos * 2ul)) - 23644254530502724L) | (long)(ulong)(uint)(*(ushort*)((nint)Scanner.source + (nint)((Scanner.pos + 4u) * 2ul)) - 61)) == 0L) {
          Scanner.pos += 5u;
          if (flag) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", Scanner.sourceText);
          }
          o.m_DEST = (ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM)Scanner.ReadEnum(EnumNames.AbstractIamRemoteSubjectSubtypes);
          flag = true;
          continue;
        }
        Scanner.attr = "S";
        // A single 32-bit read compares two characters at once; on a match, pos skips both before
        // the value is read.
        if (*(uint*)((nint)Scanner.source + (nint)(Scanner.pos * 2ul)) == 3997779u) {
          Scanner.pos += 2u;
          if (flag2) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", Scanner.sourceText);
          }
          o.m_S = Scanner.ReadAttributeValue();
          flag2 = true;
          continue;
        }
        Scanner.attr = "T";
        if (*(uint*)((nint)Scanner.source + (nint)(Scanner.pos * 2ul)) == 3997780u) {
          Scanner.pos += 2u;
          if (flag3) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", Scanner.sourceText);
          }
          o.m_T = Scanner.ReadAttributeValue();
          flag3 = true;
          continue;
        }
        Scanner.attr = "BASE";
        if (*(ushort*)((nint)Scanner.source + (nint)((Scanner.pos + 1u) * 2ul)) == 65 && ((*(long*)((nint)Scanner.source + (nint)(Scanner.pos * 2ul)) - 19422129879580738L) | (long)(ulong)(uint)(*(ushort*)((nint)Scanner.source + (nint)((Scanner.pos + 4u) * 2ul)) - 61)) == 0L) {
          Scanner.pos += 5u;
          if (flag4) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", Scanner.sourceText);
          }
          o.m_BASE = Scanner.ReadAttributeValue();
          flag4 = true;
          continue;
        }
        Scanner.attr = "BLUEPRINT-VALUE";
        // Four 64-bit reads cover sixteen characters, and all of them must match before pos moves
        // by sixteen.
        if (*(ushort*)((nint)Scanner.source + (nint)((Scanner.pos + 1u) * 2ul)) == 76 && ((*(long*)((nint)Scanner.source + (nint)(Scanner.pos * 2ul)) - 19422138470236226L) | (*(long*)((nint)Scanner.source + (nint)((Scanner.pos + 4u) * 2ul)) - 21955361721417808L) | (*(long*)((nint)Scanner.source + (nint)((Scanner.pos + 8u) * 2ul)) - 18296242856329300L) | (*(long*)((nint)Scanner.source + (nint)((Scanner.pos + 12u) * 2ul)) - 17170269937664076L)) == 0L) {
          Scanner.pos += 16u;
          if (flag5) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", Scanner.sourceText);
          }
          o.m_BLUEPRINT_VALUE = Scanner.ReadAttributeValue();
          flag5 = true;
          continue;
        }
        Scanner.attr = "INDEX";
        if (*(ushort*)((nint)Scanner.source + (nint)((Scanner.pos + 1u) * 2ul)) == 78 && ((*(long*)((nint)Scanner.source + (nint)(Scanner.pos * 2ul)) - 19422065455923273L) | (long)(ulong)(*(uint*)((nint)Scanner.source + (nint)((Scanner.pos + 4u) * 2ul)) - 3997784u)) == 0L) {
          Scanner.pos += 6u;
          if (flag6) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", Scanner.sourceText);
          }
          o.m_INDEX = Scanner.ReadAttributeValue();
          flag6 = true;
          continue;
        }
        // The loop ends at a one- or two-character tag terminator; any other input that no test
        // matched is passed to SkipUnknownAttribute.
        if (*(ushort*)((nint)Scanner.source + (nint)(Scanner.pos * 2ul)) == 62 || (*(ushort*)((nint)Scanner.source + (nint)(Scanner.pos * 2ul)) == 47 && *(ushort*)((nint)Scanner.source + (nint)((Scanner.pos + 1u) * 2ul)) == 62)) break;
        Scanner.SkipUnknownAttribute();
      }
      Scanner.attr = null;
      // Only DEST is required, and the error names the element rather than the attribute.
      if (!flag) {
        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingRequiredAttribute, "COM-METHOD-GRANT-DESIGNREMOTE-SUBJECT-REF", Scanner.sourceText);
      }
      bScanEndTag = true;
      // With the one-character terminator, pos steps past it and bScanEndTag stays true, so
      // content is read. Otherwise ScanTagClose decides whether content follows.
      if (*(ushort*)((nint)Scanner.source + (nint)(Scanner.pos * 2ul)) == 62)
        ++Scanner.pos;
      else
        bScanEndTag = Scanner.ScanTagClose();
      if (bScanEndTag) {
        string text = Scanner.ReadText();
        // The value is the first text run joined with whatever ReadRemainingContent returns; when
        // no content is read, m_Value stays null.
        o.m_Value = text + Scanner.ReadRemainingContent();
        Scanner.Skip();
      }
      else
        Scanner.Skip();
      return o;
    }
  }
}
