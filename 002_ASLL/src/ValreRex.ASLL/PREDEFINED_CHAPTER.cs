/*
 * Converts a PREDEFINED-CHAPTER element between an object and XML text. ToXml writes the start tag
 * with its optional S and T attributes, then the single choice child, then the end tag. FromXml
 * wraps a string in a scanner and hands it to FromXmlSub. FromXmlSub reads attributes until the
 * tag closes and then, only when the element has a body, has PREDEFINED_CHAPTER_NESTED_SEQ read
 * the choice.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PREDEFINED_CHAPTER;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
  public partial class PREDEFINED_CHAPTER : ARObjectBase {
    /// <summary>
    /// Holds the one child of the element; ToXmlSub writes it only when it is a
    /// PREDEFINED_CHAPTER_NESTED_SEQ.
    /// </summary>
    protected object m_Choice;
    public object Choice {
      get { return m_Choice; }
      set { m_Choice = value; }
    }
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      ValreRex.Toolbox.DevTools.StackDepth.Check();
      ToXmlSub(sbXml, sTag, sType);sbXml.Append('\r','\n');
    }
    internal void ToXmlSub(XmlStreamWriter sbXml, string sTag, string sType) {
      // Reserves buffer space from fixed amounts plus eight per attribute character, e.g. tag
      // length 1, S length 3, T null gives 5+1+5+24+5+0+18+12 = 70.
      int iLenST = 5 + sTag.Length + 5 + (m_S==null ?0:m_S.Length * 8) + 5 + (m_T==null ?0:m_T.Length * 8) + 18 + 12 ;sbXml.Reserve((uint)iLenST);
      sbXml.Append('<');sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's expected type differs from this
      // type.
      if (sType != "PREDEFINED-CHAPTER") {sbXml.Append(" xsi:type=\"PREDEFINED-CHAPTER\"");}
      if (m_S != null) {sbXml.Append(" S=\"");sbXml.AppendEscaped(m_S);sbXml.Append('"');}
      if (m_T != null) {sbXml.Append(" T=\"");sbXml.AppendEscaped(m_T);sbXml.Append('"');}
      sbXml.Append('>', '\r', '\n');
      // A null Choice, or any other object in it, leaves the element body empty.
      PREDEFINED_CHAPTER_NESTED_SEQ v5 = m_Choice as PREDEFINED_CHAPTER_NESTED_SEQ;
      if (v5 != null) {v5.ToXml(sbXml, "");}
      sbXml.WriteEndTag(sTag);
    }
    public static PREDEFINED_CHAPTER FromXml(string sXml) {
      ValreRex.Toolbox.DevTools.StackDepth.Check();
      using (XmlScanner s = new XmlScanner(sXml, "PREDEFINED-CHAPTER", false)) {
        return FromXmlSub(s, out bool bScanEndTag);
      }
    }
    internal static unsafe PREDEFINED_CHAPTER FromXmlSub(XmlScanner s, out bool bScanEndTag) {
      PREDEFINED_CHAPTER rRes = new PREDEFINED_CHAPTER();
      bool bS = false;
      bool bT = false;
      while (true) {
        s.FastForward();
        // Two characters must be available before they are read together as one int.
        s.EnsureChars(2);
        s.sAttributName = "S";
        // Each branch reads two characters at the cursor as an int and compares them with its
        // constant; on a match the cursor moves past them and the quoted value follows.
        if (*(int*)(s.pXml+s.I) == 3997779) {s.I +=2;
          if (bS) { throw new XmlScanException(Error.TagXDupAttrX, "S", s.sLocation); }
          rRes.m_S = s.GetQuotedString();
          bS = true;
        } else {
          s.sAttributName = "T";
          if (*(int*)(s.pXml+s.I) == 3997780) {s.I +=2;
            if (bT) { throw new XmlScanException(Error.TagXDupAttrX, "T", s.sLocation); }
            rRes.m_T = s.GetQuotedString();
            bT = true;
          } else {
            // The loop ends at '>' or "/>"; text that matches no constant is skipped, so unknown
            // attributes are ignored.
            if (s.pXml[s.I] == '>' || s.pXml[s.I] == '/' && s.pXml[s.I+1] == '>') { break; }
            s.AttributSkip();
          }
        }
      }
      s.sAttributName = null;
      bScanEndTag = true;
      // A plain '>' means a body follows; otherwise ScanTagEnd's result decides whether the body
      // is read.
      if (s.pXml[s.I] == '>') {s.I += 1;} else {bScanEndTag = s.ScanTagEnd();}
      if (bScanEndTag) {
        s.FastForward();
        object oChoice_rRes = null;
        // The nested reader's own end-tag flag is not used here.
        object oChoice_Temp = PREDEFINED_CHAPTER_NESTED_SEQ.ChoiceFromXmlSub(s, out bool bIgnoreScanEndTagHere);
        if (oChoice_Temp!=null) { if (oChoice_rRes!=null) { throw new XmlScanException(Error.TagXExpectedEndTag, "", s.sLocation);} oChoice_rRes = oChoice_Temp; }
		_ = bIgnoreScanEndTagHere;
        rRes.m_Choice = oChoice_rRes;
        s.FastForward();
      } else {
        s.FastForward();
      }
      return rRes;
    }
  }
}
