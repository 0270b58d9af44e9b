/*
 * Converts three XML wrapper elements, each holding a list of one repeated child element, to and
 * from object graphs. ToXml writes the start tag, hands each non-null child to the child type's
 * ToXml and closes with an end tag. Parsing walks one shared scanner: every nested FromXml_raw
 * call moves its position (iStream) and tag depth forward. The file-local XmlStreamScan reads
 * UTF-16 characters straight from the scanner buffer relative to that position. Public
 * ToXml/FromXml call ProtectionRuntime.Initialize and then the raw methods, which parent parsers
 * call directly.
 */
using ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPEAUTOSAR_Class_Implementations;
using SmallObject = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL {
  file static class XmlStreamScan {
    internal unsafe static char CurrentChar(SmallObject soThis, uint iOffset = 0) {
      // The buffer is read as 2-byte chars, so the byte address is base plus (iStream + iOffset) *
      // 2; with iStream 10 and iOffset 3 that is 26 bytes in. There is no bounds check here, and
      // in the parsers below each Matches call is preceded by RequestStreamCapacity for the tag
      // length plus one.
      char* pChar = (char*)((long)soThis.pszXml + ((long)soThis.iStream + iOffset) * 2);
      return *pChar;
    }
    /// <summary>
    /// Compares sText against the stream from the current position without moving iStream, and
    /// stops at the first differing character.
    /// </summary>
    internal static bool Matches(SmallObject soThis, string sText) {
      for (int i = 0; i < sText.Length; i++) {
        if (CurrentChar(soThis, (uint)i) != sText[i]) {
          return false;
        }
      }
      return true;
    }
  }

  public partial class R_PORT_PROTOTYPESHORT_NAME_FRAGMENTS {
   public R_PORT_PROTOTYPESHORT_NAME_FRAGMENTS() {}
   /// <summary>
   /// Stays null until the first child is parsed or the setter assigns a list; ToXml treats null
   /// the same as an empty list.
   /// </summary>
   protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
   public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
    get {return m_SHORT_NAME_FRAGMENT;}
    set{m_SHORT_NAME_FRAGMENT = value;}
   }
    /// <summary>
    /// Adds a CRLF after the end tag that ToXml_raw itself does not write.
    /// </summary>
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
     ProtectionRuntime.Initialize();
     ToXml_raw(sbXml, sTag);
     sbXml.WriteChars('\r','\n');
    }
    internal void ToXml_raw(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
     int iLength;
     // Reserves room ahead of the start tag; a tag of length 20 requests 25.
     iLength = 5 + sTag.Length;
     sbXml.RequestStreamCapacity(unchecked((uint) iLength));
     // Add start tag
     sbXml.WriteChars('<');
     sbXml.WriteChars(sTag);
     sbXml.WriteChars('>','\r','\n');
    // A null list yields just the start and end tags, and null entries are skipped, so nulls in
    // the list do not survive a write and read back.
    if (m_SHORT_NAME_FRAGMENT != null) {
     foreach (SHORT_NAME_FRAGMENT oElement in m_SHORT_NAME_FRAGMENT) {
      if (oElement != null) {
       oElement.ToXml(sbXml, "SHORT-NAME-FRAGMENT",  "SHORT-NAME-FRAGMENT");
      }
     }
    }
     // Add end tag
     sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// The scanner is built with the expected root name and disposed when parsing ends; the end-tag
    /// flag is discarded.
    /// </summary>
    public static R_PORT_PROTOTYPESHORT_NAME_FRAGMENTS FromXml(string sXml) {
     ProtectionRuntime.Initialize();
     using (SmallObject soThis = new SmallObject(sXml, "SHORT-NAME-FRAGMENTS", false))
     {
      return FromXml_raw(soThis, out _);
     }
    }

    /// <summary>
    /// Expects the scanner just after the element name, at '&gt;' or at attributes. When
    /// SkipAttributesUntilTagEnd returns false, no children are read, the list stays null and false
    /// reaches the caller, which then skips its closing-tag check.
    /// </summary>
    internal static R_PORT_PROTOTYPESHORT_NAME_FRAGMENTS FromXml_raw(SmallObject soThis, out bool bScanEndTag)
    {
      R_PORT_PROTOTYPESHORT_NAME_FRAGMENTS oObj = new R_PORT_PROTOTYPESHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // Fast path for a start tag with no attributes: step over the '>'.
      if (XmlStreamScan.CurrentChar(soThis) == '>')
      {
        ++soThis.iStream;
      }
      else
      {
        bScanEndTag = soThis.SkipAttributesUntilTagEnd();
      }
      if (bScanEndTag)
      {
        // Depth goes up and the child name is stored at the new level before any child is parsed;
        // the decrement after the loop restores it, so the two must stay paired.
        ++soThis.iStreamParentTagDepth;
        soThis.pTags[soThis.iStreamParentTagDepth] = "SHORT-NAME-FRAGMENT";
        while (true)
        {
          // Skips content between children so the next test starts at a tag.
          soThis.ScanEffectiveContentOfStreamElement();
          // 21 is the 20-char "<SHORT-NAME-FRAGMENT" plus one.
          soThis.RequestStreamCapacity(21u);
          // The loop stops at the first thing that is not this child, such as the parent's closing
          // tag.
          if (XmlStreamScan.Matches(soThis, "<SHORT-NAME-FRAGMENT") && soThis.CheckStreamCapacity(20u))
          {
            // Moves past the 20-char name so the child parser starts at its attributes or '>'.
            soThis.iStream += 20;
            if (oObj.m_SHORT_NAME_FRAGMENT == null)
            {
              oObj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
            }
            oObj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_raw(soThis, out bool bEndTagFound));
            if (bEndTagFound)
            {
              soThis.RequestStreamCapacity(22u);
              // "</SHORT-NAME-FRAGMENT" is 21 chars, matching the advance below; when it is not
              // found, SkipTag runs before that advance.
              if (!XmlStreamScan.Matches(soThis, "</SHORT-NAME-FRAGMENT"))
              {
                soThis.SkipTag("SHORT-NAME-FRAGMENT");
              }
              soThis.iStream += 21;
              // A closing tag must end right after its name; anything else switches the scanner to
              // skip mode.
              if (XmlStreamScan.CurrentChar(soThis) == '>')
              {
                ++soThis.iStream;
              }
              else
              {
                soThis.SkipModeOn();
              }
            }
          }
          else
          {
            break;
          }
        }
        if (oObj.m_SHORT_NAME_FRAGMENT != null)
        {
          // Drops spare list capacity left from growth during parsing.
          oObj.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        --soThis.iStreamParentTagDepth;
        // Moves past trailing content so the caller can check for its own closing tag.
        soThis.ScanEffectiveContentOfStreamElement();
      }
      else
      {
        soThis.ScanEffectiveContentOfStreamElement();
      }
      return oObj;
    }
  }

  public partial class R_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS {
   public R_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS() {}
   /// <summary>
   /// Null until a child is parsed or assigned.
   /// </summary>
   protected System.Collections.Generic.List<CLIENT_SERVER_ANNOTATION> m_CLIENT_SERVER_ANNOTATION;
   public System.Collections.Generic.List<CLIENT_SERVER_ANNOTATION> CLIENT_SERVER_ANNOTATION {
    get {return m_CLIENT_SERVER_ANNOTATION;}
    set{m_CLIENT_SERVER_ANNOTATION = value;}
   }
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
     ProtectionRuntime.Initialize();
     ToXml_raw(sbXml, sTag);
     sbXml.WriteChars('\r','\n');
    }
    internal void ToXml_raw(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
     int iLength;
     // For a tag of length 25 this requests 30 chars.
     iLength = 5 + sTag.Length;
     sbXml.RequestStreamCapacity(unchecked((uint) iLength));
     // Add start tag
     sbXml.WriteChars('<');
     sbXml.WriteChars(sTag);
     sbXml.WriteChars('>','\r','\n');
    if (m_CLIENT_SERVER_ANNOTATION != null) {
     foreach (CLIENT_SERVER_ANNOTATION oElement in m_CLIENT_SERVER_ANNOTATION) {
      if (oElement != null) {
       oElement.ToXml(sbXml, "CLIENT-SERVER-ANNOTATION",  "CLIENT-SERVER-ANNOTATION");
      }
     }
    }
     // Add end tag
     sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// Same entry pattern as above, rooted at "CLIENT-SERVER-ANNOTATIONS".
    /// </summary>
    public static R_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS FromXml(string sXml) {
     ProtectionRuntime.Initialize();
     using (SmallObject soThis = new SmallObject(sXml, "CLIENT-SERVER-ANNOTATIONS", false))
     {
      return FromXml_raw(soThis, out _);
     }
    }

    /// <summary>
    /// Same scan as the fragment list, with child name lengths 25 for the opening and 26 for the
    /// closing form.
    /// </summary>
    internal static R_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS FromXml_raw(SmallObject soThis, out bool bScanEndTag)
    {
      R_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS oObj = new R_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS();
      bScanEndTag = true;
      if (XmlStreamScan.CurrentChar(soThis) == '>')
      {
        ++soThis.iStream;
      }
      else
      {
        bScanEndTag = soThis.SkipAttributesUntilTagEnd();
      }
      if (bScanEndTag)
      {
        ++soThis.iStreamParentTagDepth;
        // Pushed before the child loop and popped after it.
        soThis.pTags[soThis.iStreamParentTagDepth] = "CLIENT-SERVER-ANNOTATION";
        while (true)
        {
          soThis.ScanEffectiveContentOfStreamElement();
          // 26 is the 25-char "<CLIENT-SERVER-ANNOTATION" plus one.
          soThis.RequestStreamCapacity(26u);
          if (XmlStreamScan.Matches(soThis, "<CLIENT-SERVER-ANNOTATION") && soThis.CheckStreamCapacity(25u))
          {
            soThis.iStream += 25;
            if (oObj.m_CLIENT_SERVER_ANNOTATION == null)
            {
              oObj.m_CLIENT_SERVER_ANNOTATION = new System.Collections.Generic.List<CLIENT_SERVER_ANNOTATION>();
            }
            oObj.m_CLIENT_SERVER_ANNOTATION.Add(ValreRex.ASLL.CLIENT_SERVER_ANNOTATION.FromXml_raw(soThis, out bool bEndTagFound));
            if (bEndTagFound)
            {
              soThis.RequestStreamCapacity(27u);
              // "</CLIENT-SERVER-ANNOTATION" is 26 chars, matching the advance below.
              if (!XmlStreamScan.Matches(soThis, "</CLIENT-SERVER-ANNOTATION"))
              {
                soThis.SkipTag("CLIENT-SERVER-ANNOTATION");
              }
              soThis.iStream += 26;
              if (XmlStreamScan.CurrentChar(soThis) == '>')
              {
                ++soThis.iStream;
              }
              else
              {
                soThis.SkipModeOn();
              }
            }
          }
          else
          {
            break;
          }
        }
        if (oObj.m_CLIENT_SERVER_ANNOTATION != null)
        {
          // Trims capacity only when at least one child was read.
          oObj.m_CLIENT_SERVER_ANNOTATION.TrimExcess();
        }
        --soThis.iStreamParentTagDepth;
        soThis.ScanEffectiveContentOfStreamElement();
      }
      else
      {
        soThis.ScanEffectiveContentOfStreamElement();
      }
      return oObj;
    }
  }

  public partial class R_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS {
   public R_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS() {}
   /// <summary>
   /// Null until a child is parsed or assigned.
   /// </summary>
   protected System.Collections.Generic.List<IO_HW_ABSTRACTION_SERVER_ANNOTATION> m_IO_HW_ABSTRACTION_SERVER_ANNOTATION;
   public System.Collections.Generic.List<IO_HW_ABSTRACTION_SERVER_ANNOTATION> IO_HW_ABSTRACTION_SERVER_ANNOTATION {
    get {return m_IO_HW_ABSTRACTION_SERVER_ANNOTATION;}
    set{m_IO_HW_ABSTRACTION_SERVER_ANNOTATION = value;}
   }
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
     ProtectionRuntime.Initialize();
     ToXml_raw(sbXml, sTag);
     sbXml.WriteChars('\r','\n');
    }
    internal void ToXml_raw(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
     int iLength;
     // For a tag of length 36 this requests 41 chars.
     iLength = 5 + sTag.Length;
     sbXml.RequestStreamCapacity(unchecked((uint) iLength));
     // Add start tag
     sbXml.WriteChars('<');
     sbXml.WriteChars(sTag);
     sbXml.WriteChars('>','\r','\n');
    if (m_IO_HW_ABSTRACTION_SERVER_ANNOTATION != null) {
     foreach (IO_HW_ABSTRACTION_SERVER_ANNOTATION oElement in m_IO_HW_ABSTRACTION_SERVER_ANNOTATION) {
      if (oElement != null) {
       oElement.ToXml(sbXml, "IO-HW-ABSTRACTION-SERVER-ANNOTATION",  "IO-HW-ABSTRACTION-SERVER-ANNOTATION");
      }
     }
    }
     // Add end tag
     sbXml.WriteEndTag(sTag);
    }

    public static R_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS FromXml(string sXml) {
     ProtectionRuntime.Initialize();
     // Same entry pattern, rooted at "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS".
     using (SmallObject soThis = new SmallObject(sXml, "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS", false))
     {
      return FromXml_raw(soThis, out _);
     }
    }

    /// <summary>
    /// Same scan again, with child name lengths 36 for the opening and 37 for the closing form.
    /// </summary>
    internal static R_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS FromXml_raw(SmallObject soThis, out bool bScanEndTag)
    {
      R_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS oObj = new R_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS();
      bScanEndTag = true;
      if (XmlStreamScan.CurrentChar(soThis) == '>')
      {
        ++soThis.iStream;
      }
      else
      {
        bScanEndTag = soThis.SkipAttributesUntilTagEnd();
      }
      if (bScanEndTag)
      {
        ++soThis.iStreamParentTagDepth;
        soThis.pTags[soThis.iStreamParentTagDepth] = "IO-HW-ABSTRACTION-SERVER-ANNOTATION";
        while (true)
        {
          soThis.ScanEffectiveContentOfStreamElement();
          // 37 is the 36-char "<IO-HW-ABSTRACTION-SERVER-ANNOTATION" plus one.
          soThis.RequestStreamCapacity(37u);
          if (XmlStreamScan.Matches(soThis, "<IO-HW-ABSTRACTION-SERVER-ANNOTATION") && soThis.CheckStreamCapacity(36u))
          {
            // Moves past the 36-char name to the child's attributes or '>'.
            soThis.iStream += 36;
            if (oObj.m_IO_HW_ABSTRACTION_SERVER_ANNOTATION == null)
            {
              oObj.m_IO_HW_ABSTRACTION_SERVER_ANNOTATION = new System.Collections.Generic.List<IO_HW_ABSTRACTION_SERVER_ANNOTATION>();
            }
            oObj.m_IO_HW_ABSTRACTION_SERVER_ANNOTATION.Add(ValreRex.ASLL.IO_HW_ABSTRACTION_SERVER_ANNOTATION.FromXml_raw(soThis, out bool bEndTagFound));
            if (bEndTagFound)
            {
              soThis.RequestStreamCapacity(38u);
              // The 37-char closing form matches the advance below.
              if (!XmlStreamScan.Matches(soThis, "</IO-HW-ABSTRACTION-SERVER-ANNOTATION"))
              {
                soThis.SkipTag("IO-HW-ABSTRACTION-SERVER-ANNOTATION");
              }
              soThis.iStream += 37;
              // Anything other than '>' after the closing name turns on skip mode.
              if (XmlStreamScan.CurrentChar(soThis) == '>')
              {
                ++soThis.iStream;
              }
              else
              {
                soThis.SkipModeOn();
              }
            }
          }
          else
          {
            break;
          }
        }
        if (oObj.m_IO_HW_ABSTRACTION_SERVER_ANNOTATION != null)
        {
          oObj.m_IO_HW_ABSTRACTION_SERVER_ANNOTATION.TrimExcess();
        }
        // Restores the parent's depth before the trailing scan.
        --soThis.iStreamParentTagDepth;
        soThis.ScanEffectiveContentOfStreamElement();
      }
      else
      {
        soThis.ScanEffectiveContentOfStreamElement();
      }
      return oObj;
    }
  }
}
