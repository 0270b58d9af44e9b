/*
 * Reads and writes an element that holds a repeated list of TRIGGER_PORT_ANNOTATION children.
 * ToXml wraps jth, which writes the start tag, every non-null list item and then the end tag.
 * FromXml opens an XmlStreamScanner on the text and passes it to jti. jti matches child start tags
 * one after another, hands each body to nha and collects the results in order until the next
 * element is something else.
 */
using XmlScanPtr = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PR_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS;
namespace ValreRex.ASLL {
  using ValreRex.Xml.Helper;
  
  public partial class PR_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS {
    
    /// <summary>
    /// This stays null until the first child is parsed, so an element without children comes back
    /// from parsing with a null list.
    /// </summary>
    protected System.Collections.Generic.List<TRIGGER_PORT_ANNOTATION> m_TRIGGER_PORT_ANNOTATION;
    
    public System.Collections.Generic.List<TRIGGER_PORT_ANNOTATION> TRIGGER_PORT_ANNOTATION {
      get {
        return this.m_TRIGGER_PORT_ANNOTATION;
      }
      set {
        this.m_TRIGGER_PORT_ANNOTATION = value;
      }
    }
    
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
      ObjectHandling.Check();
      this.jth(sbXml, sTag);
      sbXml.Write('\r', '\n');
    }
    
    internal void jth(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
      // For the tag "TRIGGER-PORT-ANNOTATIONS" (24 characters) this passes 29 to Align.
      int iLength = (5 + sTag.Length);
      sbXml.Align(((uint)(iLength)));
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>', '\r', '\n');
      if ((this.m_TRIGGER_PORT_ANNOTATION != null)) {
        System.Collections.Generic.List<ValreRex.ASLL.TRIGGER_PORT_ANNOTATION>.Enumerator enumerator = this.m_TRIGGER_PORT_ANNOTATION.GetEnumerator();
        for (
        ; enumerator.MoveNext(); 
        ) {
          ValreRex.ASLL.TRIGGER_PORT_ANNOTATION item = enumerator.Current;
          // Null entries in the list are skipped rather than written as empty elements.
          if ((item != null)) {
            item.ToXml(sbXml, "TRIGGER-PORT-ANNOTATION", "TRIGGER-PORT-ANNOTATION");
          }
        }
      }
      sbXml.EndTag(sTag);
    }
    
    public static ValreRex.ASLL.PR_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS FromXml(string sXml) {
      ObjectHandling.Check();
      // The using block ends the scanner's lifetime, and the out flag from jti is discarded.
      using (XmlScanPtr xs = new XmlScanPtr(sXml, "TRIGGER-PORT-ANNOTATIONS", false)) {
        bool bScanEndTag;
        return jti(xs, out bScanEndTag);
      }
    }
    
    internal unsafe static ValreRex.ASLL.PR_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS jti(XmlScanPtr xs, out bool bScanEndTag) {
      ValreRex.ASLL.PR_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS obj = new ValreRex.ASLL.PR_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS();
      bScanEndTag = true;
      // A '>' closes the start tag at once. Otherwise ScanStartTagEnd decides, and a false result
      // leaves the list null with no child parsing.
      if ((xs.sText[xs.iIndex] == '>')) {
        xs.iIndex++;
      }
      else {
        bScanEndTag = xs.ScanStartTagEnd();
      }
      if (bScanEndTag) {
        
        // The name is pushed once for the whole loop, because every pass looks for the same child
        // name, and it is popped after the loop ends.
        xs.iTagLen++; xs.aTags[xs.iTagLen] = "TRIGGER-PORT-ANNOTATION";
        for (
        ; true; 
        ) {
          xs.SkipWhiteSpace();
          xs.CheckLen(25);
          // The fixed-value reads test several characters per comparison. The 24-character advance
          // is '<' plus the 23-character child name.
          if ((xs.sText[xs.iIndex] == '<') 
                && (xs.sText[(xs.iIndex + 1)] == 'T') 
                && (*((long*)(xs.sText + (xs.iIndex + 1))) == 19985036884443220) 
                && (*((long*)(xs.sText + (xs.iIndex + 5))) == 12666726143819847) 
                && (*((long*)(xs.sText + (xs.iIndex + 9))) == 23644250236190800) 
                && (*((long*)(xs.sText + (xs.iIndex + 13))) == 21955383195140141) 
                && (*((long*)(xs.sText + (xs.iIndex + 17))) == 23644177222074447) 
                && (*((uint*)(xs.sText + (xs.iIndex + 21))) == 5177417) 
                && (xs.sText[(xs.iIndex + 23)] == 'N') 
                && xs.ScanTagEnd(24)) {
            xs.iIndex = (xs.iIndex + 24);
            if ((obj.m_TRIGGER_PORT_ANNOTATION == null)) {
              obj.m_TRIGGER_PORT_ANNOTATION = new System.Collections.Generic.List<ValreRex.ASLL.TRIGGER_PORT_ANNOTATION>();
            }
            bool bEndTag;
            // Every matched child is appended, so repeated children are kept in document order and
            // duplicates are allowed.
            obj.m_TRIGGER_PORT_ANNOTATION.Add(ValreRex.ASLL.TRIGGER_PORT_ANNOTATION.nha(xs, out bEndTag));
            if (bEndTag) {
              xs.CheckLen(26);
              // The OR of differences is non-zero if any part differs, and that reports the
              // missing end tag. The 25 characters skipped next cover '</' plus the name, and then
              // the closing '>' is checked.
              if ((((long)(*((uint*)(xs.sText + xs.iIndex)) - 3080252u) 
                      | (*((long*)(xs.sText + (xs.iIndex + 2))) - 19985036884443220) 
                      | (*((long*)(xs.sText + (xs.iIndex + 6))) - 12666726143819847) 
                      | (*((long*)(xs.sText + (xs.iIndex + 10))) - 23644250236190800) 
                      | (*((long*)(xs.sText + (xs.iIndex + 14))) - 21955383195140141) 
                      | (*((long*)(xs.sText + (xs.iIndex + 18))) - 23644177222074447) 
                      | ((long)(*((uint*)(xs.sText + (xs.iIndex + 22))) - 5177417u)) 
                      | ((long)(xs.sText[(xs.iIndex + 24)] - 'N'))) != 0)) {
                xs.EndTagMissing("TRIGGER-PORT-ANNOTATION");
              }
              xs.iIndex = (xs.iIndex + 25);
              if ((xs.sText[xs.iIndex] == '>')) {
                xs.iIndex++;
              }
              else {
                xs.EndTagEnd();
              }
            }
            continue;
          }
          // Any other content, such as the parent's end tag, stops the loop and is left for the
          // caller.
          break;
        }
        if ((obj.m_TRIGGER_PORT_ANNOTATION != null)) {
          obj.m_TRIGGER_PORT_ANNOTATION.TrimExcess();
        }
        xs.iTagLen--;
        // This element's own end tag is not consumed here; bScanEndTag tells the caller whether
        // one is still expected.
        xs.SkipWhiteSpace();
      }
      else {
        xs.SkipWhiteSpace();
      }
      return obj;
    }
  }
}
