/*
 * Writes and reads one XML element with a DEST enum attribute, the optional string attributes S,
 * T, BASE, BLUEPRINT-VALUE and INDEX, and a text body held in Value. ToXml emits the element
 * through ToXmlElement and ends the line. FromXml(string) wraps the text in a scanner and hands it
 * to the internal FromXml, which reads attributes in a loop, insists on DEST, then reads the body
 * into Value. The public ToXml and FromXml(string) call RuntimeGuard.Check first. DEST is mapped
 * through EnumTexts.CLIENT_SERVER_OPERATION__SUBTYPES both when writing and when reading.
 */
using ValreRex.Xml.Dialects.File_FIELD_MAPPINGSETTER_OPERATION_REF;
namespace ValreRex.ASLL;
using System;
using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

public partial class FIELD_MAPPINGSETTER_OPERATION_REF : ARRefBase
{
  /// <summary>
  /// Required when parsing: FromXml throws MissingRequiredAttribute if no DEST attribute was read.
  /// </summary>
  protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM m_DEST;
public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST
  {
    get {
      return m_DEST;
    }
    set {
      m_DEST = value;
    }
  }
  
  /// <summary>
  /// Element body text; it is written escaped between the tags, and a null value gives an empty
  /// body.
  /// </summary>
  protected string m_Value;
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
    ToXmlElement(sbXml, sTag, sType);
    // The CRLF comes after the end tag, so elements written one after another land on separate
    // lines.
    sbXml.Append('\r', '\n');
  }

internal  void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Worst-case size: every non-null string counts 8 chars per source char so escaped output
    // still fits, and a null field adds only its fixed part. Example: a 10-char tag with no
    // optional fields gives 137, and a 3-char S raises that to 161.
    int iCharsRequired = 5 + sTag.Length + 8 + 23 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 33 + 12;
    sbXml.EnsureCapacity((uint)iCharsRequired);
    sbXml.Append('<');
    sbXml.Append(sTag);
    // xsi:type is written only when the caller's expected type differs from this element's own
    // type name.
    if (sType != "FIELD-MAPPINGSETTER-OPERATION-REF")
    {
      sbXml.Append(" xsi:type=\"FIELD-MAPPINGSETTER-OPERATION-REF\"");
    }
    sbXml.Append(" DEST=\"");
    if (((int) m_DEST) < 1)
    {
      sbXml.AppendEnumValue(EnumTexts.CLIENT_SERVER_OPERATION__SUBTYPES[(int)m_DEST]);
    }
    sbXml.Append('"');
    if (m_S != null)
    {
      sbXml.Append(" S=\"");
      sbXml.AppendEscaped(m_S);
      sbXml.Append('"');
    }
    if (m_T != null)
    {
      sbXml.Append(" T=\"");
      sbXml.AppendEscaped(m_T);
      sbXml.Append('"');
    }
    if (m_BASE != null)
    {
      sbXml.Append(" BASE=\"");
      sbXml.AppendEscaped(m_BASE);
      sbXml.Append('"');
    }
    if (m_BLUEPRINT_VALUE != null)
    {
      sbXml.Append(" BLUEPRINT-VALUE=\"");
      sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
      sbXml.Append('"');
    }
    if (m_INDEX != null)
    {
      sbXml.Append(" INDEX=\"");
      sbXml.AppendEscaped(m_INDEX);
      sbXml.Append('"');
    }
    sbXml.Append('>');
    if (m_Value != null)
    {
      sbXml.AppendEscaped(m_Value);
    }
    // The end tag is always written, even when Value is null.
    sbXml.AppendEndTag(sTag);
  }

public static FIELD_MAPPINGSETTER_OPERATION_REF FromXml(string sXml)
  {
    RuntimeGuard.Check();
    // The scanner is disposed when parsing returns or throws; the caller is not told whether a
    // body followed.
    using (XmlScanner sc = new XmlScanner(sXml, "SETTER-OPERATION-REF", false)) {
      bool bScanEndTag;
      return FromXml(sc, out bScanEndTag);
    }
  }
internal static FIELD_MAPPINGSETTER_OPERATION_REF FromXml(XmlScanner s, out bool bScanEndTag)
  {
    FIELD_MAPPINGSETTER_OPERATION_REF result = new FIELD_MAPPINGSETTER_OPERATION_REF();
    // One flag per attribute, so a repeated attribute throws DuplicateAttribute instead of
    // silently overwriting the first value.
    bool bSet_m_DEST_FoundBefore = false;
    bool bSet_m_S_FoundBefore = false;
    bool bSet_m_T_FoundBefore = false;
    bool bSet_m_BASE_FoundBefore = false;
    bool bSet_m_BLUEPRINT_VALUE_FoundBefore = false;
    bool bSet_m_INDEX_FoundBefore = false;
    while (true) {
      s.SkipWhiteSpace();
      // The longest comparison below, for BLUEPRINT-VALUE, reads 16 chars starting at p.
      s.EnsureCapacity(16);
      s.ElementName = "DEST";
      unsafe {
        // Index counts UTF-16 chars, so the byte offset from pbPointer is Index * 2.
        ushort* p = (ushort*)((nint)s.pbPointer + (nint)(s.Index * 2ul));
        // The single-char test runs first and rejects most mismatches before the wider packed
        // comparison, which must come out exactly zero.
        if (p[1] == 69
          && ((*(long*)p - 23644254530502724L) | (long)(uint)(p[4] - 61)) == 0L)
	      {
	        // Each match skips the attribute name plus the one character after it: DEST 4+1, S
	        // 1+1, BLUEPRINT-VALUE 15+1.
	        s.Index += 5u;
	        if (bSet_m_DEST_FoundBefore) {
	          throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.InputStr);
	        }
	        // Search yields a position in the EnumTexts table, which is cast straight to the enum.
	        result.m_DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM) s.Search(EnumTexts.CLIENT_SERVER_OPERATION__SUBTYPES);
	        bSet_m_DEST_FoundBefore = true;
	        continue;
	      }
	      s.ElementName = "S";
              if (*(uint*)p == 3997779u) {
	        s.Index += 2u;
	        if (bSet_m_S_FoundBefore) {
	          throw new XmlScanException(Error.DuplicateAttribute, "S", s.InputStr);
	        }
	        result.m_S = s.ScanAttributeValue();
	        bSet_m_S_FoundBefore = true;
	        continue;
	      }
	      s.ElementName = "T";
              if (*(uint*)p == 3997780u) {
	        s.Index += 2u;
	        if (bSet_m_T_FoundBefore) {
	          throw new XmlScanException(Error.DuplicateAttribute, "T", s.InputStr);
	        }
	        result.m_T = s.ScanAttributeValue();
	        bSet_m_T_FoundBefore = true;
	        continue;
	      }
	      s.ElementName = "BASE";
              if (p[1] == 65
                && ((*(long*)p - 19422129879580738L) | (long)(uint)(p[4] - 61)) == 0L)
	      {
	        s.Index += 5u;
	        if (bSet_m_BASE_FoundBefore) {
	          throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.InputStr);
	        }
	        result.m_BASE = s.ScanAttributeValue();
	        bSet_m_BASE_FoundBefore = true;
	        continue;
	      }
	      s.ElementName = "BLUEPRINT-VALUE";
              if (p[1] == 76
	        && ((*(long*)p - 19422138470236226L)
	          | (*(long*)(p + 4) - 21955361721417808L)
	          | (*(long*)(p + 8) - 18296242856329300L)
	          | (*(long*)(p + 12) - 17170269937664076L)) == 0L)
	      {
	        s.Index += 16u;
	        if (bSet_m_BLUEPRINT_VALUE_FoundBefore) {
	          throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.InputStr);
	        }
	        result.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
	        bSet_m_BLUEPRINT_VALUE_FoundBefore = true;
	        continue;
	      }
	      s.ElementName = "INDEX";
              if (p[1] == 78
                && ((*(long*)p - 19422065455923273L) | (long)(ulong)(*(uint*)(p + 4) - 3997784u)) == 0L)
	      {
	        s.Index += 6u;
	        if (bSet_m_INDEX_FoundBefore) {
	          throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.InputStr);
	        }
	        result.m_INDEX = s.ScanAttributeValue();
	        bSet_m_INDEX_FoundBefore = true;
	        continue;
	      }
              // The loop exits only here, on the tag-closing characters.
              if (p[0] == 62 || (p[0] == 47 && p[1] == 62)) {
	        break;
	      }
      }
      // Any other attribute name goes to ScanAttributeName, and the loop then tries again.
      s.ScanAttributeName();
    }
    s.ElementName = null;
    // A missing DEST attribute fails the whole element even if everything else parsed.
    if (! bSet_m_DEST_FoundBefore)
    {
      throw new XmlScanException(Error.MissingRequiredAttribute, "FIELD-MAPPINGSETTER-OPERATION-REF", s.InputStr);
    }
    bScanEndTag = true;
    unsafe {
      // A '>' right at the cursor is consumed and a body always follows; otherwise
      // EmptyScanXmlTagEnd decides whether there is one.
      if (*((ushort*)((ushort*)((nint)s.pbPointer + s.Index * 2))) != 0x3e) {
        bScanEndTag = s.EmptyScanXmlTagEnd();
      } else {
        s.Index ++;
      }
    }
    if (bScanEndTag) {
      // Value is the raw, unescaped text before the end tag joined with whatever ScanXmlEndTag
      // returns, so parsing does not undo the escaping done by ToXmlElement.
      string sInner = s.ScanAnyUntilEndTag();
      result.m_Value = sInner + s.ScanXmlEndTag();
      s.SkipWhiteSpace();
    } else {
      s.SkipWhiteSpace();
    }
    return result;
  }
}
