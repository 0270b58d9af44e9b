/*
 * Serializes and parses three XML element types: a wrapper holding a list of SHORT-NAME-FRAGMENT
 * children, a reference element with a required DEST attribute, optional string attributes and
 * text content, and a wrapper holding a list of those references. Each _ToXml reserves buffer
 * space on the XmlStreamWriter, writes the start tag, then children or attributes, and closes with
 * ToXmlEnd; the public ToXml adds a line break after it. Parsing runs on one shared scanner whose
 * cursor pC, nesting level uiLevel and tag stack each _FromXml advances in turn. A wrapper calls
 * the child's _FromXml with the cursor right after the child's tag name, then checks the child's
 * end tag itself. The public FromXml methods create and dispose that scanner for a whole string.
 */
using SS = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIER_SET_Lists;
using System;
using ValreRex.Xml.Helper;
using System.Collections.Generic;




namespace ValreRex.ASLL {
  //U000
  #region FDC.DIAGNOSTIC_DATA_IDENTIFIER_SETSHORT_NAME_FRAGMENTS
  public partial class DIAGNOSTIC_DATA_IDENTIFIER_SETSHORT_NAME_FRAGMENTS {
    /// <summary>
    /// Stays null until the first child is parsed or a caller assigns a list; _ToXml and _FromXml
    /// both treat null as no children.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    } // SHORT_NAME_FRAGMENT

    /// <summary>
    /// Public writer: emits the element via _ToXml and then a CRLF, whereas _ToXml alone leaves
    /// line breaks to the caller.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      Profiler.D.Call();
      _ToXml(sbXml, sTag);
      sbXml.Write('\r', '\n');
    }
    internal void _ToXml(XmlStreamWriter sbXml, string sTag) {
      // Reserves room for the start tag only ('<', the tag, '>' and CRLF plus slack); for
      // "SHORT-NAME-FRAGMENTS" (20 characters) that is 25.
      int iSize = 5+sTag.Length;
      sbXml.SizeToWrite((uint)iSize);
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>', '\r', '\n');

      // A null list or null entries produce no output, so an empty wrapper is written as just its
      // start and end tag.
      if (m_SHORT_NAME_FRAGMENT != null)
        foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
          if (o != null)
            o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");

      sbXml.ToXmlEnd(sTag);
    }
    /// <summary>
    /// The end-tag flag from _FromXml is not needed for a whole-string parse, so it is discarded.
    /// </summary>
    public static DIAGNOSTIC_DATA_IDENTIFIER_SETSHORT_NAME_FRAGMENTS FromXml(string sXml) {
      Profiler.D.Call();
      using(SS s = new SS(sXml, "SHORT-NAME-FRAGMENTS", false)) {
        bool bScanEndTag;
        return _FromXml(s, out bScanEndTag);
      } //StreamScanner
    } //FromXmlDoc

    /// <summary>
    /// Expects the cursor just past the wrapper's tag name. Always returns an object; when the
    /// element has no content, bScanEndTag is false and the list stays null.
    /// </summary>
    internal unsafe static DIAGNOSTIC_DATA_IDENTIFIER_SETSHORT_NAME_FRAGMENTS _FromXml(
      SS s, out bool bScanEndTag
    ) {
      DIAGNOSTIC_DATA_IDENTIFIER_SETSHORT_NAME_FRAGMENTS m = new DIAGNOSTIC_DATA_IDENTIFIER_SETSHORT_NAME_FRAGMENTS();

      bScanEndTag = true;
      // A start tag closed directly by '>' means content follows; otherwise ScanEndTagOrAtt
      // decides, and a false result skips the child loop entirely.
      if(*(s.pXmlContent+s.pC) == '>') s.pC++;
      else bScanEndTag = s.ScanEndTagOrAtt();

      if (bScanEndTag) {
        // Pushes the expected child tag onto the scanner's tag stack; it is popped after the loop,
        // so the level is balanced when this returns.
        s.uiLevel++;
        s.sStackScanningTag[s.uiLevel] = "SHORT-NAME-FRAGMENT";
        
        while (true) {
          s.SkipSpaces();
          // Ensures 21 characters are available before the multi-character reads below.
          s.SizeToRead(21); //"<SHORT-NAME-FRAGMENT>".Length
          // Tests '<' and the first letter cheaply, then XORs each chunk of the name (four
          // characters per 64-bit read, as the offsets show) with a packed constant and ORs the
          // results, which is zero only when every chunk matches. Any other text, such as the
          // wrapper's own end tag, ends the loop.
          if (*(UInt16*)(s.pXmlContent+s.pC) != '<' || 
              *(UInt16*)(s.pXmlContent+s.pC+1) != 'S' || 
              (*(Int64*) (s.pXmlContent+s.pC+1) ^ 23081287397408851L |      //SHOR
               *(Int64*) (s.pXmlContent+s.pC+5) ^ 18296208496590932L |      //T-NA
               *(Int64*) (s.pXmlContent+s.pC+9) ^ 19703441647796301L |      //ME-F
               *(Int64*) (s.pXmlContent+s.pC+13) ^ 21673878153658450L |     //RAGM
               *(UInt32*) (s.pXmlContent+s.pC+17) ^ 5111877U |              //EN
               *(UInt16*) (s.pXmlContent+s.pC+19) ^ 84) != 0 ||             //T
               !s.SizeCheckToRead(20)) break; //can´t be a ending tag
          // Moves past '<' and the 19-character name but not past '>', because the child's
          // _FromXml reads the rest of its start tag, including any attributes.
          s.pC = s.pC+20;

          // Created lazily so a wrapper with no children keeps a null list.
          if (m.m_SHORT_NAME_FRAGMENT == null)
            m.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

          bool bElementScaned;
          m.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(s, out bElementScaned));
          // Only a child that had content leaves an end tag to consume here; a self-closed child
          // is already finished.
          if (bElementScaned) {
            s.SizeToRead(22); //"</SHORT-NAME-FRAGMENT>".Length
            // Same XOR-and-OR comparison over the 21 characters "</SHORT-NAME-FRAGMENT"; a
            // mismatch is reported through ScanningError with the child tag name.
            if (((UInt32) (*(UInt32*) (s.pXmlContent+s.pC    )) ^ 3080252U | //</
                 (*(Int64*) (s.pXmlContent+s.pC+2)) ^ 23081287397408851L |  //SHOR
                 (*(Int64*) (s.pXmlContent+s.pC+6)) ^ 18296208496590932L |  //T-NA
                 (*(Int64*) (s.pXmlContent+s.pC+10)) ^ 19703441647796301L | //ME-F
                 (*(Int64*) (s.pXmlContent+s.pC+14)) ^ 21673878153658450L | //RAGM
                 (UInt32) (*(UInt32*) (s.pXmlContent+s.pC+18)) ^ 5111877U | //EN
                 (UInt16) (*(UInt16*) (s.pXmlContent+s.pC+20)) ^ 84) != 0)  //T
              s.ScanningError("SHORT-NAME-FRAGMENT");
            s.pC = s.pC+21; //"</SHORT-NAME-FRAGMENT".Length
            // The '>' normally follows at once; otherwise SkipToTagEnd moves the cursor past the
            // rest of the tag.
            if(*(s.pXmlContent+s.pC) == '>') s.pC++;
            else s.SkipToTagEnd();
          }
        }  
        // Releases the spare capacity left by list growth during Add.
        if (m.m_SHORT_NAME_FRAGMENT != null)
          m.m_SHORT_NAME_FRAGMENT.TrimExcess();
        // Pops the level pushed before the loop, then skips spaces so the caller finds its next
        // tag at the cursor.
        s.uiLevel--;
        s.SkipSpaces();
      } else
        s.SkipSpaces();

      return m;
    } //_FromXml

  } //class
  #endregion class FDC.DIAGNOSTIC_DATA_IDENTIFIER_SETSHORT_NAME_FRAGMENTS


	//U003
  #region FDC.DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFSDATA_IDENTIFIER_REF
  public class DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFSDATA_IDENTIFIER_REF:ARRefBase {
    /// <summary>
    /// Required on input: parsing throws MissingAttrInTag if the start tag has no DEST.
    /// </summary>
    protected DIAGNOSTIC_DATA_IDENTIFIER__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Text content between start and end tag; stays null when the element was self-closed.
    /// </summary>
    protected string m_Value;
    public DIAGNOSTIC_DATA_IDENTIFIER__SUBTYPES_ENUM DEST {
	    get {return m_DEST;}
	    set {m_DEST = value;}
    } // DEST
    public string Value {
	    get {return m_Value;}
	    set {m_Value = value;}
    } // Value

    /// <summary>
    /// sType is the type name the caller expects and decides whether an xsi:type attribute is
    /// written.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      Profiler.D.Call();
      _ToXml(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }
    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      // Worst-case estimate: fixed overhead per attribute plus eight units per character of each
      // optional string, e.g. an S of 10 characters adds 5+80=85.
      int iSize = 5+sTag.Length;
      iSize += 8+26; //" xsi:type=\"DIAGNOSTIC-DATA-IDENTIFIER-SETDATA-IDENTIFIER-REFSDATA-IDENTIFIER-REF\""	
      iSize += 5+(m_S != null ? m_S.Length*8 : 0);
      iSize += 5+(m_T != null ? m_T.Length*8 : 0);		
      iSize += 8+(m_BASE != null ? m_BASE.Length*8 : 0);		
      iSize += 19+(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0);		
      iSize += 9+(m_INDEX != null ? m_INDEX.Length*8 : 0);		
      iSize += 69; //"DIAGNOSTIC-DATA-IDENTIFIER-SETDATA-IDENTIFIER-REFSDATA-IDENTIFIER-REF".Length
      iSize += 12;
      sbXml.SizeToWrite((uint)iSize);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The DATA-IDENTIFIER-REFS wrapper passes exactly this name, so xsi:type is omitted there
      // and written only when a caller expects a different type.
      if (sType != "DIAGNOSTIC-DATA-IDENTIFIER-SETDATA-IDENTIFIER-REFSDATA-IDENTIFIER-REF")
        sbXml.Write(" xsi:type=\"DIAGNOSTIC-DATA-IDENTIFIER-SETDATA-IDENTIFIER-REFSDATA-IDENTIFIER-REF\"");


      sbXml.Write(" DEST=\"");
      if ((int)m_DEST < 1)
        sbXml.Write_Enum(Enum2Str.gs_DIAGNOSTIC_DATA_IDENTIFIER__SUBTYPES_ENUM[(int)m_DEST]);
      sbXml.Write('"');


      // Each optional attribute is written only when set, with its value passed through Write_Att.
      if (m_S != null) {
        sbXml.Write(" S=\"");
        sbXml.Write_Att(m_S);
        sbXml.Write('"');
      }
      if (m_T != null) {
        sbXml.Write(" T=\"");
        sbXml.Write_Att(m_T);
        sbXml.Write('"');
      }
      if (m_BASE != null) {
        sbXml.Write(" BASE=\"");
        sbXml.Write_Att(m_BASE);
        sbXml.Write('"');
      }
      if (m_BLUEPRINT_VALUE != null) {
        sbXml.Write(" BLUEPRINT-VALUE=\"");
        sbXml.Write_Att(m_BLUEPRINT_VALUE);
        sbXml.Write('"');
      }
      if (m_INDEX != null) {
        sbXml.Write(" INDEX=\"");
        sbXml.Write_Att(m_INDEX);
        sbXml.Write('"');
      }
      sbXml.Write('>');
      // Nothing is written between the tags when m_Value is null.
      if (m_Value != null) sbXml.Write_Att(m_Value);
      sbXml.ToXmlEnd(sTag);
    }
    public static DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFSDATA_IDENTIFIER_REF FromXml(string sXml) {
      Profiler.D.Call();
      using(SS s = new SS(sXml, "DATA-IDENTIFIER-REF", false)) {
        bool bScanEndTag;
        return _FromXml(s, out bScanEndTag);
      } //StreamScanner
    } //FromXmlDoc

    /// <summary>
    /// Expects the cursor just past the tag name. Reads attributes in any order until '&gt;' or
    /// '/&gt;', then the text content if the element is not self-closed.
    /// </summary>
    internal unsafe static DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFSDATA_IDENTIFIER_REF _FromXml(SS s, out bool bScanEndTag) {
      DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFSDATA_IDENTIFIER_REF m = new DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFSDATA_IDENTIFIER_REF();
      // One flag per attribute, so a repeated attribute raises AttrAlreadyDefinedInTag instead of
      // overwriting the earlier value.
      bool bAttrS = false;
      bool bAttrT = false;
      bool bAttrBASE = false;
      bool bAttrBLUEPRINT_VALUE = false;
      bool bAttrINDEX = false;
      bool bAttrDEST = false;
      while (true) {
        s.SkipSpaces();
        // 16 characters cover the longest name test below, the 16-character "BLUEPRINT-VALUE=".
        s.SizeToRead(16);
        s.sCurrentAttrName = "DEST";
        // The XOR results are ORed and compared with zero, so a match needs every part, including
        // '=' right after the name; the cursor then moves past the five characters of "DEST=".
        if ((*(UInt16*) (s.pXmlContent+s.pC+1) ^ 69 |          // "DE"
             *(Int64*) (s.pXmlContent+s.pC) ^ 23644254530502724L |  // "DEST"
             (UInt32) ((*(UInt16*) (s.pXmlContent+s.pC+4)) ^ 61)) == 0) { //   "="
          s.pC = s.pC+5;
          if (bAttrDEST)
            throw new XmlScanException(Error.AttrAlreadyDefinedInTag, "DEST", s.PosInfo);
          bAttrDEST = true;
          // cnv maps the quoted value through the Enum2Str string table to an index that is cast
          // to the enum.
          m.m_DEST = (DIAGNOSTIC_DATA_IDENTIFIER__SUBTYPES_ENUM)s.cnv(Enum2Str.gs_DIAGNOSTIC_DATA_IDENTIFIER__SUBTYPES_ENUM);
          continue;
        } 

        s.sCurrentAttrName = "S";
        // One 32-bit read compares two characters at once, the letter in the low half and '=' in
        // the high half, so a longer name starting with S does not match.
        if (*(UInt32*) (s.pXmlContent+s.pC)==(uint)('S'|'='<<16)){ //"S="
          s.pC = s.pC + 2;
          if (bAttrS)
            throw new XmlScanException(Error.AttrAlreadyDefinedInTag, "S", s.PosInfo);
          bAttrS = true;
          m.m_S = s.cn_s();
          continue;
        } 

        s.sCurrentAttrName = "T";
        if (*(UInt32*) (s.pXmlContent+s.pC)==(uint)('T'|'='<<16)){ //"T="
          s.pC = s.pC + 2;
          if (bAttrT)
            throw new XmlScanException(Error.AttrAlreadyDefinedInTag, "T", s.PosInfo);
          bAttrT = true;
          m.m_T = s.cn_s();
          continue;
        } 

        s.sCurrentAttrName = "BASE";
        if ((*(UInt16*) (s.pXmlContent+s.pC+1) ^ 65 |          // "BA"
             *(Int64*) (s.pXmlContent+s.pC) ^ 19422129879580738L |  // "BASE"
             (UInt32) ((*(UInt16*) (s.pXmlContent+s.pC+4)) ^ 61)) == 0) { //   "="
          s.pC = s.pC+5;
          if (bAttrBASE)
            throw new XmlScanException(Error.AttrAlreadyDefinedInTag, "BASE", s.PosInfo);
          bAttrBASE = true;
          m.m_BASE = s.cn_s();
          continue;
        } 

        s.sCurrentAttrName = "BLUEPRINT-VALUE";
        if ((*(UInt16*) (s.pXmlContent+s.pC+1) ^ 76 |          // "BL"
             *(Int64*) (s.pXmlContent+s.pC) ^ 19422138470236226L |    // "BLUE"
             *(Int64*) (s.pXmlContent+s.pC+4) ^ 21955361721417808L |  // "PRIN"
             *(Int64*) (s.pXmlContent+s.pC+8) ^ 18296242856329300L |  // "T-VA"
             *(Int64*) (s.pXmlContent+s.pC+12) ^ 17170269937664076L) == 0) { // "LUE="
          // Advances past all 16 characters of "BLUEPRINT-VALUE=" before reading the value.
          s.pC = s.pC+16;
          if (bAttrBLUEPRINT_VALUE)
            throw new XmlScanException(Error.AttrAlreadyDefinedInTag, "BLUEPRINT-VALUE", s.PosInfo);
          bAttrBLUEPRINT_VALUE = true;
          m.m_BLUEPRINT_VALUE = s.cn_s();
          continue;
        } 

        s.sCurrentAttrName = "INDEX";
        if ((*(UInt16*) (s.pXmlContent+s.pC+1) ^ 78 |          // "IN"
             *(Int64*) (s.pXmlContent+s.pC) ^ 19422065455923273L |  // "INDE"
             *(UInt32*) (s.pXmlContent+s.pC+4) ^ 3997784U) == 0) { // "X="
          s.pC = s.pC+6;
          if (bAttrINDEX)
            throw new XmlScanException(Error.AttrAlreadyDefinedInTag, "INDEX", s.PosInfo);
          bAttrINDEX = true;
          m.m_INDEX = s.cn_s();
          continue;
        } 
        //NAVIGATION STOP ?:
        if (*(s.pXmlContent+s.pC)=='>' || (*(s.pXmlContent+s.pC)=='/' && *(s.pXmlContent+s.pC+1)=='>'))
          break;
        // Any attribute not matched above goes to SSAttrName, and the loop tries again at the new
        // cursor.
        s.SSAttrName();
      } //while

      s.sCurrentAttrName = null;
      // Checked after the loop because DEST can appear anywhere among the attributes.
      if(!bAttrDEST)
        throw new XmlScanException(Error.MissingAttrInTag, "DIAGNOSTIC-DATA-IDENTIFIER-SETDATA-IDENTIFIER-REFSDATA-IDENTIFIER-REF", s.PosInfo);

      bScanEndTag = true;
      // '>' means content follows; for '/>', ScanEndTag decides, and m_Value stays null when it
      // returns false.
      if(*(s.pXmlContent+s.pC)=='>') s.pC++;
      else bScanEndTag = s.ScanEndTag();
      if (bScanEndTag) {
        // ToXmlEnd returns the text up to the end tag, and the result of SpaceToSpace is appended
        // to form m_Value.
        string sContent = s.ToXmlEnd();
        m.m_Value = sContent + s.SpaceToSpace();
    		
        //read next start tag or ending tag
        s.SkipSpaces();
      } else
        s.SkipSpaces();

      return m;
    } //_FromXml
  } //class
  #endregion class FDC.DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFSDATA_IDENTIFIER_REF


	//U003
  #region FDC.DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFS
  public partial class DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFS {
    /// <summary>
    /// Null until the first reference is parsed or a list is assigned; null and null entries both
    /// write no children.
    /// </summary>
    protected List<DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFSDATA_IDENTIFIER_REF> m_DATA_IDENTIFIER_REF;
    
    public List<DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFSDATA_IDENTIFIER_REF> DATA_IDENTIFIER_REF {
	    get {return m_DATA_IDENTIFIER_REF;}
	    set {m_DATA_IDENTIFIER_REF = value;}
    } // DATA_IDENTIFIER_REF

    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      Profiler.D.Call();
      _ToXml(sbXml, sTag);
      sbXml.Write('\r', '\n');
    }
    internal void _ToXml(XmlStreamWriter sbXml, string sTag) {
      int iSize = 5+sTag.Length;
      sbXml.SizeToWrite((uint)iSize);
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>', '\r', '\n');

      // Passes this class's exact type name as sType so each child omits xsi:type.
      if (m_DATA_IDENTIFIER_REF != null)
        foreach (DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFSDATA_IDENTIFIER_REF o in m_DATA_IDENTIFIER_REF)
          if (o != null)
            o.ToXml(sbXml, "DATA-IDENTIFIER-REF", "DIAGNOSTIC-DATA-IDENTIFIER-SETDATA-IDENTIFIER-REFSDATA-IDENTIFIER-REF");

      sbXml.ToXmlEnd(sTag);

    }
    public static DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFS FromXml(string sXml) {
      Profiler.D.Call();
      using(SS s = new SS(sXml, "DATA-IDENTIFIER-REFS", false)) {
        bool bScanEndTag;
        return _FromXml(s, out bScanEndTag);
      } //StreamScanner
    } //FromXmlDoc

    internal unsafe static DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFS _FromXml(
      SS s, out bool bScanEndTag
    ) {
      DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFS m = new DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFS();

      bScanEndTag = true;
      if(*(s.pXmlContent+s.pC) == '>') s.pC++;
      else bScanEndTag = s.ScanEndTagOrAtt();

      if (bScanEndTag) {
        s.uiLevel++;
        // Mirrors the SHORT-NAME-FRAGMENTS wrapper: push the child tag, loop over children, pop
        // after the loop.
        s.sStackScanningTag[s.uiLevel] = "DATA-IDENTIFIER-REF";
        
        while (true) {
          s.SkipSpaces();
          s.SizeToRead(21); //"<DATA-IDENTIFIER-REF>".Length
          // Same packed-chunk test with '<' and 'D' first; any mismatch, including the wrapper's
          // own end tag, stops the loop.
          if (*(UInt16*)(s.pXmlContent+s.pC) != '<' || 
              *(UInt16*)(s.pXmlContent+s.pC+1) != 'D' || 
              (*(Int64*) (s.pXmlContent+s.pC+1) ^ 18296234267705412L |      //DATA
               *(Int64*) (s.pXmlContent+s.pC+5) ^ 19422065455595565L |      //-IDE
               *(Int64*) (s.pXmlContent+s.pC+9) ^ 19703561907863630L |      //NTIF
               *(Int64*) (s.pXmlContent+s.pC+13) ^ 12666726143819849L |     //IER-
               *(UInt32*) (s.pXmlContent+s.pC+17)^ 4522066  |               //RE
               *(UInt16*) (s.pXmlContent+s.pC+19) ^ 70) != 0 ||             //F
               !s.SizeCheckToRead(20)) break; //can´t be a ending tag
          s.pC = s.pC+20;

          if (m.m_DATA_IDENTIFIER_REF == null)
            m.m_DATA_IDENTIFIER_REF = new List<DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFSDATA_IDENTIFIER_REF>();

          bool bElementScaned;
          // A reference without DEST throws out of this loop, so no partly filled wrapper is
          // returned.
          m.m_DATA_IDENTIFIER_REF.Add(
            DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFSDATA_IDENTIFIER_REF.
              _FromXml(s, out bElementScaned));
          if (bElementScaned) {
            s.SizeToRead(22); //"</DATA-IDENTIFIER-REF>".Length
            // Verifies "</DATA-IDENTIFIER-REF" after a child with content; a self-closed child
            // skips this check.
            if (((UInt32) (*(UInt32*) (s.pXmlContent+s.pC    )) ^ 3080252U |   //</
                 (*(Int64*) (s.pXmlContent+s.pC+2)) ^ 18296234267705412L |   //DATA
                 (*(Int64*) (s.pXmlContent+s.pC+6)) ^ 19422065455595565L |   //-IDE
                 (*(Int64*) (s.pXmlContent+s.pC+10)) ^ 19703561907863630L |  //NTIF
                 (*(Int64*) (s.pXmlContent+s.pC+14)) ^ 12666726143819849L |  //IER-
                 (UInt32) (*(UInt32*) (s.pXmlContent+s.pC+18)) ^ 4522066 | //RE
                 (UInt16) (*(UInt16*) (s.pXmlContent+s.pC+20)) ^ 70) != 0)   //F
              s.ScanningError("DATA-IDENTIFIER-REF");
            s.pC = s.pC+21; //"</DATA-IDENTIFIER-REF".Length
            if(*(s.pXmlContent+s.pC) == '>') s.pC++;
            else s.SkipToTagEnd();
          }
        }  
        if (m.m_DATA_IDENTIFIER_REF != null)
          m.m_DATA_IDENTIFIER_REF.TrimExcess();
        // Balances the level pushed before the loop.
        s.uiLevel--;
        s.SkipSpaces();
      } else
        s.SkipSpaces();

      return m;
    } //_FromXml

  } //class
  #endregion class FDC.DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFS
}
