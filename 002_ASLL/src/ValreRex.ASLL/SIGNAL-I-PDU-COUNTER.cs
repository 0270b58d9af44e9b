using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_I_PDU_COUNTER;
using System;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
  #region Classes

  public partial class SIGNAL_I_PDU_COUNTER : ARObjectBase
  {
    #region Member Declarations
    protected INTEGER m_PDU_COUNTER_SIZE;
    protected INTEGER m_PDU_COUNTER_START_POSITION;
    protected INTEGER m_PDU_COUNTER_THRESHOLD;
    protected VARIATION_POINT m_VARIATION_POINT;
    #endregion

    #region Properties
    public INTEGER PDU_COUNTER_SIZE {
      get {return m_PDU_COUNTER_SIZE;}
      set {m_PDU_COUNTER_SIZE = value;}
    }
    public INTEGER PDU_COUNTER_START_POSITION {
      get {return m_PDU_COUNTER_START_POSITION;}
      set {m_PDU_COUNTER_START_POSITION = value;}
    }
    public INTEGER PDU_COUNTER_THRESHOLD {
      get {return m_PDU_COUNTER_THRESHOLD;}
      set {m_PDU_COUNTER_THRESHOLD = value;}
    }
    public VARIATION_POINT VARIATION_POINT {
      get {return m_VARIATION_POINT;}
      set {m_VARIATION_POINT = value;}
    }
    #endregion

    #region Methods
    #region Overrides
    public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType) {
      // Output the XML code of the object followed by a line break
      ToXmlElement (sbXml, sTag, sType);
      sbXml.Append ('\r', '\n');
    }

    internal override void ToXmlElement (XmlStreamWriter sbXml, string sTag, string sType) {
      // Create the capacity of the XML stream
      sbXml.AddCapacity ((UInt32) (5+sTag.Length+5+(m_S != null ? m_S.Length*8 : 0)+5+(m_T != null ? m_T.Length*8 : 0)+20+12));

      // Output the opening tag of the object
      sbXml.Append ('<');
      sbXml.Append (sTag);
      if (sType != "SIGNAL-I-PDU-COUNTER")
        sbXml.Append (" xsi:type=\"SIGNAL-I-PDU-COUNTER\"");
      if (m_S != null) {
        sbXml.Append (" S=\"");
        sbXml.AppendEnc (m_S);
        sbXml.Append ('\"');
      }
      if (m_T != null) {
        sbXml.Append (" T=\"");
        sbXml.AppendEnc (m_T);
        sbXml.Append ('\"');
      }
      sbXml.Append ('>', '\r', '\n');

      // Output the XML code of the member m_PDU_COUNTER_SIZE of type INTEGER
      if (m_PDU_COUNTER_SIZE != null)
        m_PDU_COUNTER_SIZE.ToXml (sbXml, "PDU-COUNTER-SIZE", "INTEGER");

      // Output the XML code of the member m_PDU_COUNTER_START_POSITION of type INTEGER
      if (m_PDU_COUNTER_START_POSITION != null)
        m_PDU_COUNTER_START_POSITION.ToXml (sbXml, "PDU-COUNTER-START-POSITION", "INTEGER");

      // Output the XML code of the member m_PDU_COUNTER_THRESHOLD of type INTEGER
      if (m_PDU_COUNTER_THRESHOLD != null)
        m_PDU_COUNTER_THRESHOLD.ToXml (sbXml, "PDU-COUNTER-THRESHOLD", "INTEGER");

      // Output the XML code of the member m_VARIATION_POINT of type VARIATION_POINT
      if (m_VARIATION_POINT != null)
        m_VARIATION_POINT.ToXml (sbXml, "VARIATION-POINT", "VARIATION-POINT");

      // Output the closing tag of the object
      sbXml.AppendEndTag (sTag);
    }
    #endregion

    #region Custom
    public static ValreRex.ASLL.SIGNAL_I_PDU_COUNTER FromXml (string sXml) {
      using (XmlScanner s = new XmlScanner (sXml, "SIGNAL-I-PDU-COUNTER", false)) {
        bool bScanEndTag;
        return Scan (s, out bScanEndTag);
      }
    }

    internal static unsafe ValreRex.ASLL.SIGNAL_I_PDU_COUNTER Scan (XmlScanner s, out bool bScanEndTag) {
      bool bS = false;
      bool bT = false;
      ValreRex.ASLL.SIGNAL_I_PDU_COUNTER obj = new ValreRex.ASLL.SIGNAL_I_PDU_COUNTER();

      for (; ; ) {
        s.SkipWS ();
        s.SkipAhead (2);
        s.sTagScan = "S";
        if (*(UInt32 *) (s.pu+s.uPos) == 3997779) {
          s.uPos += 2;
          if (bS) throw new XmlScanException (Error.ScanTagMultiple, "S", s.sLn);

          // Scan the S attribute
          obj.m_S = s.ScanString ();
          bS = true;
          continue;
        }
        s.sTagScan = "T";
        if (*(UInt32 *) (s.pu+s.uPos) == 3997780) {
          s.uPos += 2;
          if (bT) throw new XmlScanException (Error.ScanTagMultiple, "T", s.sLn);

          // Scan the T attribute
          obj.m_T = s.ScanString ();
          bT = true;
          continue;
        }

        // Check for end of own tag
        if (*(UInt16 *) (s.pu+s.uPos) == 62 || *(UInt16 *) (s.pu+s.uPos) == 47 && *(UInt16 *) (s.pu+s.uPos+1) == 62) break;

        // Unknown attribute, skip it
        s.SkipAttr ();
      }

      // Update the scan infrastructure
      s.sTagScan = null;

      // Check whether the own end tag needs to be scanned
      bScanEndTag = true;
      if (*(UInt16 *) (s.pu+s.uPos) == 62) s.uPos += 1;
      else bScanEndTag = s.ScanAfter ();
      if (bScanEndTag) {
        // Scan the child element PDU-COUNTER-SIZE of type INTEGER
        s.SkipWS ();
        s.uPush += 1;
        s.aPush[s.uPush] = "PDU-COUNTER-SIZE";
        s.SkipAhead (18);
        if (*(UInt16 *) (s.pu+s.uPos) == 60 && *(UInt16 *) (s.pu+s.uPos+14) == 73 && (((*(UInt64 *) (s.pu+s.uPos+1))-12666739028656208)|((*(UInt64 *) (s.pu+s.uPos+5))-21955413260828739)|((*(UInt64 *) (s.pu+s.uPos+9))-12666726143819860)|((*(UInt64 *) (s.pu+s.uPos+13))-19422159944876115)) == 0 && s.CheckBufferAlloc (17)) {
          s.uPos += 17;
          bool bScanChildEndTag;
          obj.PDU_COUNTER_SIZE = INTEGER.Scan (s, out bScanChildEndTag);

          // Check whether the end tag for the child instance needs to be scanned
          if (bScanChildEndTag) {
            s.SkipAhead (19);
            if (((*(UInt32 *) (s.pu+s.uPos)-3080252)|((*(UInt64 *) (s.pu+s.uPos+2))-12666739028656208)|((*(UInt64 *) (s.pu+s.uPos+6))-21955413260828739)|((*(UInt64 *) (s.pu+s.uPos+10))-12666726143819860)|((*(UInt64 *) (s.pu+s.uPos+14))-19422159944876115)) != 0) s.ErrTagNotValid ("PDU-COUNTER-SIZE");
            s.uPos += 18;
            if (*(UInt16 *) (s.pu+s.uPos) == 62) s.uPos += 1;
            else s.ScanEndAfter ();
          }
        }
        s.uPush -= 1;

        // Scan the child element PDU-COUNTER-START-POSITION of type INTEGER
        s.SkipWS ();
        s.uPush += 1;
        s.aPush[s.uPush] = "PDU-COUNTER-START-POSITION";
        s.SkipAhead (28);
        if (*(UInt16 *) (s.pu+s.uPos) == 60 && *(UInt16 *) (s.pu+s.uPos+14) == 84 && (((*(UInt64 *) (s.pu+s.uPos+1))-12666739028656208)|((*(UInt64 *) (s.pu+s.uPos+5))-21955413260828739)|((*(UInt64 *) (s.pu+s.uPos+9))-12666726143819860)|((*(UInt64 *) (s.pu+s.uPos+13))-23081227268653139)|((*(UInt64 *) (s.pu+s.uPos+17))-22236866760474708)|((*(UInt64 *) (s.pu+s.uPos+21))-20548034081914963)|((*(UInt32 *) (s.pu+s.uPos+25))-5111887)) == 0 && s.CheckBufferAlloc (27)) {
          s.uPos += 27;
          bool bScanChildEndTag;
          obj.PDU_COUNTER_START_POSITION = INTEGER.Scan (s, out bScanChildEndTag);

          // Check whether the end tag for the child instance needs to be scanned
          if (bScanChildEndTag) {
            s.SkipAhead (29);
            if (((*(UInt32 *) (s.pu+s.uPos)-3080252)|((*(UInt64 *) (s.pu+s.uPos+2))-12666739028656208)|((*(UInt64 *) (s.pu+s.uPos+6))-21955413260828739)|((*(UInt64 *) (s.pu+s.uPos+10))-12666726143819860)|((*(UInt64 *) (s.pu+s.uPos+14))-23081227268653139)|((*(UInt64 *) (s.pu+s.uPos+18))-22236866760474708)|((*(UInt64 *) (s.pu+s.uPos+22))-20548034081914963)|((*(UInt32 *) (s.pu+s.uPos+26))-5111887)) != 0) s.ErrTagNotValid ("PDU-COUNTER-START-POSITION");
            s.uPos += 28;
            if (*(UInt16 *) (s.pu+s.uPos) == 62) s.uPos += 1;
            else s.ScanEndAfter ();
          }
        }
        s.uPush -= 1;

        // Scan the child element PDU-COUNTER-THRESHOLD of type INTEGER
        s.SkipWS ();
        s.uPush += 1;
        s.aPush[s.uPush] = "PDU-COUNTER-THRESHOLD";
        s.SkipAhead (23);
        if (*(UInt16 *) (s.pu+s.uPos) == 60 && *(UInt16 *) (s.pu+s.uPos+14) == 72 && (((*(UInt64 *) (s.pu+s.uPos+1))-12666739028656208)|((*(UInt64 *) (s.pu+s.uPos+5))-21955413260828739)|((*(UInt64 *) (s.pu+s.uPos+9))-12666726143819860)|((*(UInt64 *) (s.pu+s.uPos+13))-19422125585072212)|((*(UInt64 *) (s.pu+s.uPos+17))-21392437537144915)|((UInt32) ((*(UInt16 *) (s.pu+s.uPos+21))-68))) == 0 && s.CheckBufferAlloc (22)) {
          s.uPos += 22;
          bool bScanChildEndTag;
          obj.PDU_COUNTER_THRESHOLD = INTEGER.Scan (s, out bScanChildEndTag);

          // Check whether the end tag for the child instance needs to be scanned
          if (bScanChildEndTag) {
            s.SkipAhead (24);
            if (((*(UInt32 *) (s.pu+s.uPos)-3080252)|((*(UInt64 *) (s.pu+s.uPos+2))-12666739028656208)|((*(UInt64 *) (s.pu+s.uPos+6))-21955413260828739)|((*(UInt64 *) (s.pu+s.uPos+10))-12666726143819860)|((*(UInt64 *) (s.pu+s.uPos+14))-19422125585072212)|((*(UInt64 *) (s.pu+s.uPos+18))-21392437537144915)|((UInt32) ((*(UInt16 *) (s.pu+s.uPos+22))-68))) != 0) s.ErrTagNotValid ("PDU-COUNTER-THRESHOLD");
            s.uPos += 23;
            if (*(UInt16 *) (s.pu+s.uPos) == 62) s.uPos += 1;
            else s.ScanEndAfter ();
          }
        }
        s.uPush -= 1;

        // Scan the child element VARIATION-POINT of type VARIATION-POINT
        s.SkipWS ();
        s.uPush += 1;
        s.aPush[s.uPush] = "VARIATION-POINT";
        s.SkipAhead (17);
        if (*(UInt16 *) (s.pu+s.uPos) == 60 && *(UInt16 *) (s.pu+s.uPos+14) == 78 && (((*(UInt64 *) (s.pu+s.uPos+1))-20548025491456086)|((*(UInt64 *) (s.pu+s.uPos+5))-22236836698259521)|((*(UInt64 *) (s.pu+s.uPos+9))-22236866760474702)|((*(UInt32 *) (s.pu+s.uPos+13))-5111881)|((UInt32) ((*(UInt16 *) (s.pu+s.uPos+15))-84))) == 0 && s.CheckBufferAlloc (16)) {
          s.uPos += 16;
          bool bScanChildEndTag;
          obj.VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan (s, out bScanChildEndTag);

          // Check whether the end tag for the child instance needs to be scanned
          if (bScanChildEndTag) {
            s.SkipAhead (18);
            if (((*(UInt32 *) (s.pu+s.uPos)-3080252)|((*(UInt64 *) (s.pu+s.uPos+2))-20548025491456086)|((*(UInt64 *) (s.pu+s.uPos+6))-22236836698259521)|((*(UInt64 *) (s.pu+s.uPos+10))-22236866760474702)|((*(UInt32 *) (s.pu+s.uPos+14))-5111881)|((UInt32) ((*(UInt16 *) (s.pu+s.uPos+16))-84))) != 0) s.ErrTagNotValid ("VARIATION-POINT");
            s.uPos += 17;
            if (*(UInt16 *) (s.pu+s.uPos) == 62) s.uPos += 1;
            else s.ScanEndAfter ();
          }
        }
        s.uPush -= 1;
        s.SkipWS ();
      }

      else s.SkipWS ();

      // Return the AR object
      return obj;
    }
    #endregion
    #endregion
  }
#endregion

}
