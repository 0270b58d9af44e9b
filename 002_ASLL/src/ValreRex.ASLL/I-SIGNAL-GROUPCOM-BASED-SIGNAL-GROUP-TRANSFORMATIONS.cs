/*
 * Converts a container element to and from XML text; the element holds only a list of
 * DATA_TRANSFORMATION_REF_CONDITIONAL children. ToXml writes the start tag, each non-null child
 * and the end tag into an XmlStreamWriter. FromXml opens an XmlStreamScanner on a string and hands
 * it to ScanXml. ScanXml advances the scanner's shared cursor (iScan) and nesting state (iLevel,
 * arrCurrentElementNames) while it reads child elements. It hands each child to
 * DATA_TRANSFORMATION_REF_CONDITIONAL.did, then consumes that child's closing tag itself.
 */
using XmlScanString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS;
namespace ValreRex.ASLL {
  using System;
  using System.Collections.Generic;
  using ValreRex.Xml.Helper;
  public partial class I_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS {
    /// <summary>
    /// Stays null until the first child is parsed or a list is assigned; ToXmlCore skips a null
    /// list and null entries inside it.
    /// </summary>
    protected List<DATA_TRANSFORMATION_REF_CONDITIONAL> m_DATA_TRANSFORMATION_REF_CONDITIONAL;

    public List<DATA_TRANSFORMATION_REF_CONDITIONAL> DATA_TRANSFORMATION_REF_CONDITIONAL {
      get { return m_DATA_TRANSFORMATION_REF_CONDITIONAL; }
      set { m_DATA_TRANSFORMATION_REF_CONDITIONAL = value; }
    }

    /// <summary>
    /// ToXmlCore ends right after the end tag; only ToXml adds the trailing CR LF.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, String sTag) {
      this.ToXmlCore(sbXml, sTag);
      sbXml.Append0('\r', '\n');
    }
    internal void ToXmlCore(XmlStreamWriter sbXml, String sTag) {
      // The fixed count plus the tag length is passed to AddLen before any character of this
      // element is appended.
      Int32 iSTag_Length = 5 + sTag.Length;
      sbXml.AddLen((UInt32)iSTag_Length);
      sbXml.Append0('<');
      sbXml.Append0(sTag);
      sbXml.Append0('>', '\r', '\n');
      if (m_DATA_TRANSFORMATION_REF_CONDITIONAL!=null) {
        foreach (DATA_TRANSFORMATION_REF_CONDITIONAL oDATA_TRANSFORMATION_REF_CONDITIONAL in m_DATA_TRANSFORMATION_REF_CONDITIONAL) {
          if (oDATA_TRANSFORMATION_REF_CONDITIONAL!=null) {
            // Each child gets the same string as both its tag and its type argument.
            oDATA_TRANSFORMATION_REF_CONDITIONAL.ToXml(sbXml, "DATA-TRANSFORMATION-REF-CONDITIONAL", "DATA-TRANSFORMATION-REF-CONDITIONAL");
          }
        }
      }

      sbXml.AppendEndTag(sTag);
    } // ToXml

    public static I_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS FromXml(String sXml) {
      // The scanner is disposed by the using block once ScanXml has returned the parsed object.
      using (XmlScanString s = new XmlScanString(sXml, "COM-BASED-SIGNAL-GROUP-TRANSFORMATIONS", false)) {
        Boolean bScanEndTag;
        return I_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS.ScanXml(s, out bScanEndTag);
      }
    }
    /// <summary>
    /// Characters are read as 16-bit cells at pinCur + iScan*2. If the next cell is '&gt;', the
    /// start tag is closed here. Otherwise ScanEndTag decides, and when it returns false the child
    /// loop is skipped and the list stays null.
    /// </summary>
    internal static unsafe I_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS ScanXml(XmlScanString s, out Boolean bScanEndTag) {
      I_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS oI_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS = new I_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS();
      bScanEndTag = true;
      if (*(Int16*)(s.pinCur + s.iScan*2) == '>') {
        s.iScan++;
      } else {
        bScanEndTag = s.ScanEndTag();
      }
      if (bScanEndTag) {
        s.iLevel++;
        // The expected child name is recorded at the new nesting level, and iLevel is lowered
        // again after the loop.
        s.arrCurrentElementNames[s.iLevel] = "DATA-TRANSFORMATION-REF-CONDITIONAL";
        while (true) {
          s.SkipWhites0D0A();
          // 37 cells must be readable: '<' plus 36 name cells, compared as 8-, 4- and 2-byte
          // chunks against fixed constants. IsNameEnd(36) rejects a longer name with the same
          // start. Any mismatch ends the loop, leaving the cursor on that element for the caller.
          s.AssureMoreChars(37);
          if (!(*(Int16*)(s.pinCur + s.iScan*2)=='<' && *(Int16*)(s.pinCur + (s.iScan+1)*2)=='D' && *(Int64*)(s.pinCur + (s.iScan+1)*2)-18296234267705412L==0 && *(Int64*)(s.pinCur + (s.iScan+5)*2)-18296225679015981L==0 && *(Int64*)(s.pinCur + (s.iScan+9)*2)-22236823813292110L==0 && *(Int64*)(s.pinCur + (s.iScan+13)*2)-23644177221615698L==0 && *(Int64*)(s.pinCur + (s.iScan+17)*2)-12666708964606025L==0 && *(Int64*)(s.pinCur + (s.iScan+21)*2)-12666674604212306L==0 && *(Int64*)(s.pinCur + (s.iScan+25)*2)-19140633428951107L==0 && *(Int64*)(s.pinCur + (s.iScan+29)*2)-22236836698259529L==0 && *(Int32*)(s.pinCur + (s.iScan+33)*2)-4259918==0 && *(Int16*)(s.pinCur + (s.iScan+35)*2)-76==0) || !s.IsNameEnd(36)) {
            break;
          }
          // Steps past '<' and the 36 name cells, so did starts at the child's attributes.
          s.iScan+=36;
          if (oI_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS.m_DATA_TRANSFORMATION_REF_CONDITIONAL==null) {
            oI_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS.m_DATA_TRANSFORMATION_REF_CONDITIONAL = new List<DATA_TRANSFORMATION_REF_CONDITIONAL>();
          }

          Boolean bOk;
          // The child is added whatever bOk is, but a closing tag is consumed here only when bOk
          // is true.
          oI_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS.m_DATA_TRANSFORMATION_REF_CONDITIONAL.Add(ValreRex.ASLL.DATA_TRANSFORMATION_REF_CONDITIONAL.did(s, out bOk));
          if (bOk) {
            s.AssureMoreChars(38);
            // A two-cell prefix is read as one Int32, followed by the same name chunks as the
            // opening test; a mismatch reports ErrorEndTag. After skipping 37 cells, a '>' is
            // required.
            if (!(*(Int32*)(s.pinCur + (s.iScan)*2)-3080252==0 && *(Int64*)(s.pinCur + (s.iScan+2)*2)-18296234267705412L==0 && *(Int64*)(s.pinCur + (s.iScan+6)*2)-18296225679015981L==0 && *(Int64*)(s.pinCur + (s.iScan+10)*2)-22236823813292110L==0 && *(Int64*)(s.pinCur + (s.iScan+14)*2)-23644177221615698L==0 && *(Int64*)(s.pinCur + (s.iScan+18)*2)-12666708964606025L==0 && *(Int64*)(s.pinCur + (s.iScan+22)*2)-12666674604212306L==0 && *(Int64*)(s.pinCur + (s.iScan+26)*2)-19140633428951107L==0 && *(Int64*)(s.pinCur + (s.iScan+30)*2)-22236836698259529L==0 && *(Int32*)(s.pinCur + (s.iScan+34)*2)-4259918==0 && *(Int16*)(s.pinCur + (s.iScan+36)*2)-76==0)) {
              s.ErrorEndTag("DATA-TRANSFORMATION-REF-CONDITIONAL");
            }
            s.iScan+=37;
            if (*(Int16*)(s.pinCur + s.iScan*2)=='>') {
              s.iScan++;
            } else {
              s.ErrorCloseTag0gt();
            }
          }
        }
        if (oI_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS.m_DATA_TRANSFORMATION_REF_CONDITIONAL!=null) {
          // Frees spare list capacity once no more children follow.
          oI_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS.m_DATA_TRANSFORMATION_REF_CONDITIONAL.TrimExcess();
        }

        s.iLevel--;
        s.SkipWhites0D0A();
      } else {
        s.SkipWhites0D0A();
      }
      return oI_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS;
    }
  }
}
