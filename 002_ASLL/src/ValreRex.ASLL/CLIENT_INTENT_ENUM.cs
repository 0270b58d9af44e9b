/*
 * Converts a CLIENT-INTENT-ENUM value, with its optional S and T attributes, to and from XML text.
 * ToXml delegates to ToXml2 and then appends a line break. ToXml2 reserves space and writes the
 * start tag, the attributes, the enum text taken from c.e.up and the end tag. FromXml(string)
 * wraps the text in a scanner and passes it to the scanner overload, which reads the attributes in
 * a loop and then reads the content through the same c.e.up.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_INTENT_ENUM;
using ValreRex.Toolbox.DevTools;

using ValreRex.Xml.Helper;
using ValreRex.ASLL;
namespace ValreRex.ASLL {
  public class CLIENT_INTENT_ENUM: ARObjectBase {
    /// <summary>
    /// Holds the enum that FromXml reads. It stays at its default when the element is empty, and
    /// ToXml2 writes text for it only when the value is below 2.
    /// </summary>
    protected CLIENT_INTENT_ENUM__SIMPLE m_Value;
    ///<summary>
    ///getter = public CLIENT_INTENT_ENUM__SIMPLE get_VALUE ()
    ///setter = public void set_VALUE (CLIENT_INTENT_ENUM__SIMPLE value)
    ///ATTRIBUTE:VALUE
    ///</summary>
    public CLIENT_INTENT_ENUM__SIMPLE Value {
      get {
        return m_Value;
      }
      set {
        m_Value = value;
      }
    }
    ///<summary>
    ///meta
    ///name		= CLIENT-INTENT-ENUM
    ///variables	= 3
    ///methods	= 3
    ///</summary>
    public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType) {
      oop.LogMethod();
      this.ToXml2(sbXml, sTag, sType);
      sbXml.WriteString("\r\n");
    }
    internal void ToXml2 (XmlStreamWriter sbXml, string sTag, string sType) {
      // Upper bound for the output: the tag length, eight per character of S and T, 18 for the
      // type name, plus fixed overhead. Example: tag "A", S null and T "xy" give
      // 5+1+5+0+5+16+18+12 = 62.
      int dLen = 5 + sTag.Length + 5 + (this.m_S!=null?this.m_S.Length*8:0) + 5 + (this.m_T!=null?this.m_T.Length*8:0) + 18+ 12;
      sbXml.ReserveSpace((uint)dLen);
      sbXml.WriteChar('<');
      sbXml.WriteString(sTag);
      // xsi:type is emitted only when the caller's expected type differs, so a matching sType
      // yields a plain start tag.
      if (sType!="CLIENT-INTENT-ENUM") {
        sbXml.WriteString(" xsi:type=\"CLIENT-INTENT-ENUM\"");
      }
      if (this.m_S!=null) {
        sbXml.WriteString(" S=\"");
        sbXml.WriteStringXML(this.m_S);
        sbXml.WriteChar('"');
      }
      if (this.m_T!=null) {
        sbXml.WriteString(" T=\"");
        sbXml.WriteStringXML(this.m_T);
        sbXml.WriteChar('"');
      }
      sbXml.WriteChar('>');

      // A value of 2 or more indexes nothing, and the element is then closed with no text.
      if ((int)m_Value<2) {
        sbXml.WriteText(c.e.up[(int)m_Value]);
      }

      sbXml.WriteEndTag(sTag);
    }
    public static CLIENT_INTENT_ENUM FromXml (string sXml) {
      oop.LogMethod();
      // The using block disposes the scanner even when parsing throws. The empty-tag flag is
      // discarded here.
      using (XmlScanStream xmls=new XmlScanStream(sXml,"CLIENT-INTENT-ENUM",false)) {
        bool bScanEndTag;
        return CLIENT_INTENT_ENUM.FromXml(xmls, out bScanEndTag);
      }
    }
    internal unsafe static CLIENT_INTENT_ENUM FromXml (XmlScanStream s, out bool bScanEndTag) {
      CLIENT_INTENT_ENUM O=new CLIENT_INTENT_ENUM();
      bool bContainsS=false;
      bool bContainsT=false;
      // Each pass consumes one attribute or stops at the tag close. __sDebug names the attribute
      // being tried, for error reporting.
      while (true) {
        s.SkipBlank2();
        s.ReserveSpace(2);
        s.__sDebug="S";
        if (*(uint*)(s.pData+s.iReadOffset)==3997779) {
          s.iReadOffset+=2;
          // A second S rejects the element. The offset has already moved past the attribute name
          // at this point.
          if (bContainsS) {
            throw new XmlScanException(Error.ATTRIBUTE_ALREADY_DEFINED, "S", s.__sDebugFile);
          }
          O.m_S=s.ReadStringAttribute();
          bContainsS=true;
        }
        else {
          s.__sDebug="T";
          if (*(uint*)(s.pData+s.iReadOffset)==3997780) {
            s.iReadOffset+=2;
            if (bContainsT) {
              throw new XmlScanException(Error.ATTRIBUTE_ALREADY_DEFINED, "T", s.__sDebugFile);
            }
            O.m_T=s.ReadStringAttribute();
            bContainsT=true;
          }
          else {
            // Stop test: either of the two close forms ends the loop. Any other attribute is
            // handed to ReadAndCheckUnknownAttribute.
            if (*(ushort*)(s.pData+s.iReadOffset)==62 || *(ushort*)(s.pData+s.iReadOffset)==47 && *(ushort*)(s.pData+s.iReadOffset+1)==62) {
              break;
            }
            s.ReadAndCheckUnknownAttribute();
          }
        }
      }
      s.__sDebug=null;
      bScanEndTag=true;
      // The first close form is stepped over by one position. Otherwise ReadEndOfEmptyTagCheck
      // decides whether content follows, and a false result leaves m_Value at its default.
      if (*(ushort*)(s.pData+s.iReadOffset)==62) {
        s.iReadOffset++;
      }
      else {
        bScanEndTag=s.ReadEndOfEmptyTagCheck();
      }
      if (bScanEndTag) {
        s.SkipBlank2();
        O.m_Value=(CLIENT_INTENT_ENUM__SIMPLE)s.ReadEnumContent(c.e.up);
        s.SkipBlank2();
      }
      else {
        s.SkipBlank2();
      }
      return O;
    }
  }
}
