/*
 * Reads and writes an element that holds an ordered mix of RECEIVER_ANNOTATION and
 * SENDER_ANNOTATION children, kept together in one ARObjectBase list. ToXml wraps jtf, which
 * writes the start tag, each recognised child and then the end tag. FromXml opens an
 * XmlStreamScanner on the text and hands it to jtg. On each pass jtg matches one child start tag
 * and passes the body to that child's own parser, stopping when neither child form matches.
 */
using XmlScanPtr = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PR_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS;
namespace ValreRex.ASLL {
  using System.Collections.Generic;
  using ValreRex.Xml.Helper;
  
  public partial class PR_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS {
    
    /// <summary>
    /// Holds both child kinds in document order. It stays null when no children were parsed, and
    /// jtf then writes only the wrapper tags.
    /// </summary>
    protected System.Collections.Generic.List<ARObjectBase> m_Choice;
    
    public System.Collections.Generic.List<ARObjectBase> Choice {
      get {
        return this.m_Choice;
      }
      set {
        this.m_Choice = value;
      }
    }
    
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
      ObjectHandling.Check();
      this.jtf(sbXml, sTag);
      sbXml.Write('\r', '\n');
    }
    
    internal void jtf(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
      // For the tag "SENDER-RECEIVER-ANNOTATIONS" (27 characters) this passes 32 to Align.
      int iLength = (5 + sTag.Length);
      sbXml.Align(((uint)(iLength)));
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>', '\r', '\n');
      if ((this.m_Choice != null)) {
        System.Collections.Generic.List<ARObjectBase>.Enumerator enumerator = this.m_Choice.GetEnumerator();
        for (
        ; enumerator.MoveNext(); 
        ) {
          ARObjectBase item = enumerator.Current;
          // Items of any other type, and null items, fail both type tests and are left out of the
          // output.
          if ((item is RECEIVER_ANNOTATION)) {
            ((RECEIVER_ANNOTATION)(item)).ToXml(sbXml, "RECEIVER-ANNOTATION", "RECEIVER-ANNOTATION");
          }
          if ((item is SENDER_ANNOTATION)) {
            ((SENDER_ANNOTATION)(item)).ToXml(sbXml, "SENDER-ANNOTATION", "SENDER-ANNOTATION");
          }
        }
      }
      sbXml.EndTag(sTag);
    }
    
    public static ValreRex.ASLL.PR_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS FromXml(string sXml) {
      ObjectHandling.Check();
      // The using block disposes the scanner after jtg returns, and the out flag from jtg is
      // ignored here.
      using (XmlScanPtr xs = new XmlScanPtr(sXml, "SENDER-RECEIVER-ANNOTATIONS", false)) {
        bool bScanEndTag;
        return jtg(xs, out bScanEndTag);
      }
    }
    
    /// <summary>
    /// Parsing starts just after the element name in the start tag. The method does not consume its
    /// own end tag; bScanEndTag tells the caller whether the start tag left content open, so the
    /// caller knows whether an end tag is still expected.
    /// </summary>
    internal unsafe static ValreRex.ASLL.PR_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS jtg(XmlScanPtr xs, out bool bScanEndTag) {
      ValreRex.ASLL.PR_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS obj = new ValreRex.ASLL.PR_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS();
      bScanEndTag = true;
      // A plain '>' ends the start tag at once. Otherwise ScanStartTagEnd handles the rest of the
      // tag, and a false result skips child parsing, which leaves an object with a null Choice.
      if ((xs.sText[xs.iIndex] == '>')) {
        xs.iIndex++;
      }
      else {
        bScanEndTag = xs.ScanStartTagEnd();
      }
      if (bScanEndTag) {
        for (
        ; true; 
        ) {
          xs.SkipWhiteSpace();
          // This is reset on each pass, so a null value after both attempts means the next element
          // is neither child, and the loop ends.
          ARObjectBase choice = default(ARObjectBase);
          
          // The name is pushed on aTags for the duration of this attempt and popped afterwards,
          // whether or not it matches.
          xs.iTagLen++; xs.aTags[xs.iTagLen] = "RECEIVER-ANNOTATION";
          xs.CheckLen(21);
          // The fixed-value reads compare several characters in one step. A match advances 20
          // characters, which is '<' plus the 19-character name pushed above.
          if ((xs.sText[xs.iIndex] == '<') 
                && (xs.sText[(xs.iIndex + 1)] == 'R') 
                && (*((long*)(xs.sText + (xs.iIndex + 1))) == 19422061160366162) 
                && (*((long*)(xs.sText + (xs.iIndex + 5))) == 23081244448653385) 
                && (*((long*)(xs.sText + (xs.iIndex + 9))) == 21955383195140141) 
                && (*((long*)(xs.sText + (xs.iIndex + 13))) == 23644177222074447) 
                && (*((uint*)(xs.sText + (xs.iIndex + 17))) == 5177417) 
                && (xs.sText[(xs.iIndex + 19)] == 'N') 
                && xs.ScanTagEnd(20)) {
            xs.iIndex = (xs.iIndex + 20);
            if ((choice != null)) {
              throw new XmlScanException(Error.DuplicateElement, "RECEIVER-ANNOTATION", xs.objError);
            }
            bool bEndTag;
            // When bEndTag is true, the child body is open and its closing tag must be consumed
            // here.
            choice = RECEIVER_ANNOTATION.kdf(xs, out bEndTag);
            if (bEndTag) {
              xs.CheckLen(22);
              // Each expected value is subtracted and the differences are OR-ed, which gives zero
              // only when every part matches; any difference reports the missing end tag. The 21
              // characters skipped next are '</' plus the 19-character name.
              if ((((long)(*((uint*)(xs.sText + xs.iIndex)) - 3080252u) 
                      | (*((long*)(xs.sText + (xs.iIndex + 2))) - 19422061160366162) 
                      | (*((long*)(xs.sText + (xs.iIndex + 6))) - 23081244448653385) 
                      | (*((long*)(xs.sText + (xs.iIndex + 10))) - 21955383195140141) 
                      | (*((long*)(xs.sText + (xs.iIndex + 14))) - 23644177222074447) 
                      | ((long)(*((uint*)(xs.sText + (xs.iIndex + 18))) - 5177417u)) 
                      | ((long)(xs.sText[(xs.iIndex + 20)] - 'N'))) != 0)) {
                xs.EndTagMissing("RECEIVER-ANNOTATION");
              }
              xs.iIndex = (xs.iIndex + 21);
              if ((xs.sText[xs.iIndex] == '>')) {
                xs.iIndex++;
              }
              else {
                xs.EndTagEnd();
              }
            }
          }
          
          xs.iTagLen--;
          // The sender form is tried only when the receiver form did not match at this position.
          if ((choice == null)) {
            
            xs.iTagLen++; xs.aTags[xs.iTagLen] = "SENDER-ANNOTATION";
            xs.CheckLen(19);
            // This uses the same scheme as above with 18 characters: '<' plus the 17-character
            // name.
            if ((xs.sText[xs.iIndex] == '<') 
                  && (xs.sText[(xs.iIndex + 1)] == 'S') 
                  && (*((long*)(xs.sText + (xs.iIndex + 1))) == 19140633428295763) 
                  && (*((long*)(xs.sText + (xs.iIndex + 5))) == 18296066765094981) 
                  && (*((long*)(xs.sText + (xs.iIndex + 9))) == 23644237351223374) 
                  && (*((long*)(xs.sText + (xs.iIndex + 13))) == 22236836698259521) 
                  && (xs.sText[(xs.iIndex + 17)] == 'N') 
                  && xs.ScanTagEnd(18)) {
              xs.iIndex = (xs.iIndex + 18);
              if ((choice != null)) {
                throw new XmlScanException(Error.DuplicateElement, "SENDER-ANNOTATION", xs.objError);
              }
              bool bEndTag;
              choice = SENDER_ANNOTATION.kzt(xs, out bEndTag);
              if (bEndTag) {
                xs.CheckLen(20);
                if ((((long)(*((uint*)(xs.sText + xs.iIndex)) - 3080252u) 
                        | (*((long*)(xs.sText + (xs.iIndex + 2))) - 19140633428295763) 
                        | (*((long*)(xs.sText + (xs.iIndex + 6))) - 18296066765094981) 
                        | (*((long*)(xs.sText + (xs.iIndex + 10))) - 23644237351223374) 
                        | (*((long*)(xs.sText + (xs.iIndex + 14))) - 22236836698259521) 
                        | ((long)(xs.sText[(xs.iIndex + 18)] - 'N'))) != 0)) {
                  xs.EndTagMissing("SENDER-ANNOTATION");
                }
                xs.iIndex = (xs.iIndex + 19);
                if ((xs.sText[xs.iIndex] == '>')) {
                  xs.iIndex++;
                }
                else {
                  xs.EndTagEnd();
                }
              }
            }
            
            xs.iTagLen--;
          }
          // When neither form matches, the loop ends and whatever follows, such as the parent's
          // end tag, is left for the caller.
          if ((choice == null)) {
            break;
          }
          // The list is created lazily, so an element with no children keeps a null list.
          if ((obj.m_Choice == null)) {
            obj.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
          }
          obj.m_Choice.Add(choice);
        }
        if ((obj.m_Choice != null)) {
          // Spare capacity is dropped once the list is final.
          obj.m_Choice.TrimExcess();
        }
        xs.SkipWhiteSpace();
      }
      else {
        xs.SkipWhiteSpace();
      }
      return obj;
    }
  }
}
