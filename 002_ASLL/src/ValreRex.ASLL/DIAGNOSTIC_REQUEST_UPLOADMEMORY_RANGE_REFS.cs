/*
 * Converts a list of memory range reference entries to and from XML text. ToXml writes a start
 * tag, each non-null entry as a "MEMORY-RANGE-REF" child, then the end tag. FromXml opens a
 * scanner over the text and calls FromXml2. FromXml2 reads child elements one after another from
 * the scanner's shared position and nesting level, and leaves both just past the container's
 * content.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  public partial class DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFS {
    /// <summary>
    /// Stays null until parsing meets the first child element, so a container with no children
    /// gives a null list rather than an empty one.
    /// </summary>
    protected List<DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF> m_MEMORY_RANGE_REF;
    public List<DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF> MEMORY_RANGE_REF {
      get {
        return this.m_MEMORY_RANGE_REF;
      }
      set {
        this.m_MEMORY_RANGE_REF = value;
      }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      RuntimeGuard.Check();
      this.ToXml2(sbXml, sTag);
      // A line break follows the end tag written by ToXml2.
      sbXml.WriteByte((byte)'\r', (byte)'\n');
    }

    internal void ToXml2(XmlStreamWriter sbXml, string sTag) {
      // Reserves room for '<', the tag, '>' and CR LF before they are written.
      int length = 5 + sTag.Length;

      sbXml.Reserve((uint)length);
      sbXml.WriteByte((byte)'<');
      sbXml.WriteString(sTag);
      sbXml.WriteByte((byte)'>',(byte)'\r',(byte)'\n');

      if (this.m_MEMORY_RANGE_REF != null) {
        foreach (DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF item in this.m_MEMORY_RANGE_REF) {
          // Null entries are skipped, so they leave no trace in the output.
          if (item != null) {
            item.ToXml(sbXml, "MEMORY-RANGE-REF", "DIAGNOSTIC-REQUEST-UPLOADMEMORY-RANGE-REFSMEMORY-RANGE-REF");
          }
        }
      }
      sbXml.WriteEndTagSlow(sTag);
    }

    public static DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFS FromXml(string sXml) {
      RuntimeGuard.Check();
      // The scanner is disposed when parsing returns or throws.
      using (XmlScan s = new XmlScan(sXml, "MEMORY-RANGE-REFS", false)) {
        bool endTag;
        return FromXml2(s, out endTag);
      }
    }

    internal unsafe static DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFS FromXml2(XmlScan s, out bool bScanEndTag) {
      var result = new DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFS();
      bScanEndTag = true;
      // A '>' right after the tag name means there are no attributes. Otherwise the attributes are
      // skipped, and the result decides whether child content is scanned.
      if( (*(UInt16*)(s.m_CurrPtrXml + 2 * s.m_PosXml)) == '>' ) s.m_PosXml++;
      else  bScanEndTag = s.SkipStartTagAttributes();
      if (bScanEndTag) {
        s.m_Level++;
        // Records the expected child tag name at the new nesting level.
        s.m_ParentStack[s.m_Level] = "MEMORY-RANGE-REF";
        while (true) {
          s.CheckXmlForward();
          s.Reserve(18);
          // Matches '<' plus the 16-character name, which is 17 characters. IsTagNameEnd(17)
          // rejects longer names such as "MEMORY-RANGE-REFS", and the first non-matching sibling
          // ends the loop.
          if( ((*(UInt16*)( s.m_CurrPtrXml + 2 * (s.m_PosXml + 0) )) != '<') || ((*(UInt16*)( s.m_CurrPtrXml + 2 * ( s.m_PosXml+1 ) )) != 'M' ) || (((((*(UInt64*)( s.m_CurrPtrXml + 2 * ( s.m_PosXml+1 ) )) - (0x004f004d0045004dUL /* MEMO */) )  | ( ( *(UInt64*)(s.m_CurrPtrXml + 2*(s.m_PosXml+5)) ) - 0x0052002d00590052UL /* RY-R */ ) | ( ( *(UInt64*)(s.m_CurrPtrXml + 2*(s.m_PosXml+9)) ) - 0x00450047004e0041UL /* ANGE */ ) | ( ( *(UInt64*)( s.m_CurrPtrXml + 2 * ( + s.m_PosXml+13 )  )) -0x004600450052002dUL /* -REF */ ) ) != (UInt64)0) ) || !s.IsTagNameEnd(17) ) break;
          s.m_PosXml+=17;
          if( result.m_MEMORY_RANGE_REF == null ) result.m_MEMORY_RANGE_REF = new List<DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF>();
          result.m_MEMORY_RANGE_REF.Add(DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF.FromXml2(s,out bool endTag));
          if( endTag ) {
            s.Reserve(19);
            // The end tag is "</" plus 16 characters, so 18 are checked and then skipped. A
            // mismatch is handed to CheckElementEndTag.
            if ( ( ( (*(UInt32*)(s.m_CurrPtrXml + 2 * s.m_PosXml)) - 0x002f003c /* </ */ )
                       | ( (*(UInt64*)(s.m_CurrPtrXml + 2 * (s.m_PosXml + 2)) ) - 0x004f004d0045004dUL /* MEMO */ )
                       | ( ( * (UInt64*)(s.m_CurrPtrXml + 2 * (s.m_PosXml + 6)) ) - 0x0052002d00590052UL /* RY-R */ )
                       | ( ( * (UInt64*)(s.m_CurrPtrXml + 2 * (s.m_PosXml + 10)) ) - 0x00450047004e0041UL /* ANGE */ )
                       | ( *(UInt64*)(s.m_CurrPtrXml + 2 * (s.m_PosXml + 14)) )-0x004600450052002dUL /* -REF */ ) != 0 ) {
              s.CheckElementEndTag("MEMORY-RANGE-REF");
            }
            s.m_PosXml += 18;
            // A plain '>' is consumed directly, and anything else goes to SkipElementEndTag.
            if (*((UInt16*)s.m_CurrPtrXml + s.m_PosXml) == '>') {
              s.m_PosXml++;
            } else {
              s.SkipElementEndTag();
            }
          }
        }
        if( result.m_MEMORY_RANGE_REF != null ) result.m_MEMORY_RANGE_REF.TrimExcess();
        // Restores the nesting level raised before the loop.
        s.m_Level--;
        s.CheckXmlForward();
      }
      else {
        s.CheckXmlForward();
      }
      return( result );
     }
  }
}
