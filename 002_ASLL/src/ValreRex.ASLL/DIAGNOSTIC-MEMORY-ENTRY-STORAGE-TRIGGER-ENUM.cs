/*
 * Serializes one enumeration value with its optional S and T attributes to XML, and parses it
 * back. ToXml delegates to ToXmlPre and adds CR LF. ToXmlPre emits the start tag, an xsi:type when
 * needed, the attributes, the enumeration text looked up in SimpleEnumArrays by the value's
 * number, and the end tag. FromXml(string) builds a scanner over the text and calls the scanner
 * overload. That overload fills a new instance from the attributes and the content and returns
 * bScanEndTag to its caller.
 */
using XmlFastScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM;
namespace ValreRex.ASLL {
  using System.Diagnostics.CodeAnalysis;
  using System.IO;
  using System.Xml.Serialization;
  using System.Xml.Schema;
  using System.Xml;
  using ValreRex.Xml.Helper;

  // ------------------------------------------------------------------------------
  // 
  // Do not CHANGE the content of this File  !!!!! 
  //
  // Changes can be overwritten by the next code generation 
  // ------------------------------------------------------------------------------
  public partial class DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM : ARObjectBase {

    protected DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM__SIMPLE m_Value;


    /// <summary>The values of this enumeration as string properties</summary>
    public DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM__SIMPLE Value { get { return m_Value; }  set { m_Value = value; } }

    // ------------------------------------------------------------------------------
    //
    public override void ToXml(
                    ValreRex.Xml.Helper.XmlStreamWriter sbXml, 
                    string sTag, 
                    string sType) {

       CDllRegistrator.Register();
      ToXmlPre(sbXml, sTag, sType);
      sbXml.ToXml('\r', '\n');
    }
    // ------------------------------------------------------------------------------
    //
    internal void ToXmlPre(
                    ValreRex.Xml.Helper.XmlStreamWriter sbXml, 
                    string sTag, 
                    string sType) {

      // Size passed to PreAlloc: tag length, 8 per character of S and T, 44 (the length of the
      // type name used in xsi:type) and 12. Example: tag "A", S null and T "ab" give
      // 5+1+5+0+5+16+44+12 = 88.
      int iLength = 5 + sTag.Length +
                    5 + (m_S != null ? m_S.Length * 8 /* content len */ : 0) +
                    5 + (m_T != null ? m_T.Length * 8 /* content len */ : 0) +
                    44 + 12;
      sbXml.PreAlloc((uint)iLength);
      sbXml.ToXml('<');
      sbXml.ToXml(sTag);

      // The type attribute appears only when the caller expected some other type name.
      if (sType != "DIAGNOSTIC-MEMORY-ENTRY-STORAGE-TRIGGER-ENUM") {
         sbXml.ToXml(" xsi:type=\"DIAGNOSTIC-MEMORY-ENTRY-STORAGE-TRIGGER-ENUM\"");
      }
      // The attribute is omitted when null; its value goes through ToXmlAttrValue.
      if (m_S != null) {
        sbXml.ToXml(" S=\"");
        sbXml.ToXmlAttrValue(m_S);
        sbXml.ToXml('"');
      }


      if (m_T != null) {
        sbXml.ToXml(" T=\"");
        sbXml.ToXmlAttrValue(m_T);
        sbXml.ToXml('"');
      }

      sbXml.ToXml('>');
      // Numbers 0 to 3 index the array; a value of 4 or more produces an element with no text.
      if ((int)m_Value < 4) {
        sbXml.ToXmlContent(SimpleEnumArrays.DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM__SIMPLE_ARRAY[(int)m_Value]);
      }

      sbXml.ToXmlEndTag(sTag);
    }

    // ------------------------------------------------------------------------------
    //
    public static DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM FromXml(string sXml) {

       CDllRegistrator.Register();

      // The using block disposes the scanner on every exit path; bScanEndTag is discarded.
      using (XmlFastScan xfs = new XmlFastScan(sXml, "DIAGNOSTIC-MEMORY-ENTRY-STORAGE-TRIGGER-ENUM", false)) {
        bool bScanEndTag;
        return FromXml(xfs, out bScanEndTag);
      }
    }


    // ------------------------------------------------------------------------------
    //
    internal static unsafe DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM FromXml(XmlFastScan szml, out bool bScanEndTag) {
      DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM newEntity = new DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM();

      // A second S or T throws ERR_MULTIPLE_ATTRIBUTES instead of replacing the first value.
      bool init__4_LE_S = false;
      bool init__5_LE_T = false;

      // attribute Scanning
      for (; ; ) {
        szml.SkipWhiteSpace();
        // The tests below index both p and p + 1.
        szml.PreFetch(2);
        szml.sNextTag = "S";
        // Only an exact "S=" matches; a space before '=' or a longer name starting with S is
        // treated as an unknown attribute.
        if (szml.pArr[szml.p] == 83 /*S*/ &&
             szml.pArr[szml.p + 1] == 61 /*=*/) {
          szml.p += 2;
          if (init__4_LE_S) {
            throw new XmlScanException(Error.ERR_MULTIPLE_ATTRIBUTES, "S", szml.sTagSoFar);
          }
          newEntity.m_S = szml.ScanAttrContent();
          init__4_LE_S = true;
          continue;
        }
        szml.sNextTag = "T";
        if (szml.pArr[szml.p] == 84 /*T*/ &&
             szml.pArr[szml.p + 1] == 61 /*=*/) {
          szml.p += 2;
          if (init__5_LE_T) {
            throw new XmlScanException(Error.ERR_MULTIPLE_ATTRIBUTES, "T", szml.sTagSoFar);
          }
          newEntity.m_T = szml.ScanAttrContent();
          init__5_LE_T = true;
          continue;
        }
        // && binds tighter than ||, so the loop exits on '>' or on "/>".
        if (    szml.pArr[szml.p] == '>' ||
                szml.pArr[szml.p] == '/' &&
                    szml.pArr[szml.p + 1] == '>')
          break;

        // Every other attribute is passed to StepOverUnknownAttribute, and the loop then tries
        // again.
        szml.StepOverUnknownAttribute();
      }
      szml.sNextTag = null;

      bScanEndTag = true;
      // After '>' the content is read; in any other case CheckEmptyElemTag's result decides
      // whether it is.
      if (szml.pArr[szml.p] == '>') {
        szml.p++;
      } else {
        bScanEndTag = szml.CheckEmptyElemTag();
      }

      if (bScanEndTag) {
        szml.SkipWhiteSpace();
        // The content text must match an entry of the array ToXmlPre writes from; its position
        // becomes the value.
        newEntity.m_Value = (DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM__SIMPLE)szml.CheckContentEnum(SimpleEnumArrays.DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM__SIMPLE_ARRAY);
        szml.SkipWhiteSpace();
      } else {
        // No content is read on this path, so m_Value keeps the enum's zero value.
        szml.SkipWhiteSpace();
      }

      // The closing tag is not consumed here.
      return newEntity;
    }
  }
}
