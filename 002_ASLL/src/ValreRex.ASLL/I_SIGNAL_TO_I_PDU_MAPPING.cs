/*
 * Converts one I-SIGNAL-TO-I-PDU-MAPPING object to and from AUTOSAR XML text. ToXml writes a start
 * tag with the optional S, T and UUID attributes, then each non-null child in a fixed order, then
 * the end tag. FromXml(string) wraps the text in an XmlStreamReader and hands it to the internal
 * FromXml overload. That overload reads attributes in any order, then checks for each child
 * element once, in the order the writer uses; only SHORT-NAME is required. Tag names are matched
 * by reading one, two or four UTF-16 characters at a time through CharAt, UIntAt and LongAt, at
 * the reader's position field __nfbf985a0b409cfd823ca7453, which every step advances. Around each
 * child test the reader's counter __n422bc3492ff34cb974613531 is raised, the slot it indexes in
 * __n47583fe7b7ca5a7c666238e6 gets the expected tag name, and the counter is lowered again
 * afterwards.
 */
using ValreRex.Xml.Dialects.File_I_SIGNAL_TO_I_PDU_MAPPING;
using ValreRex.Xml.Helper;
using XmlStreamReader = global::Native.XmlStreamScanner;

/// <summary>Represents an ARObject of type I_SIGNAL_TO_I_PDU_MAPPING. The method ToXml(...) writes the class as AUTOSAR xml,
/// the static class method FromXml(str) returns a class object from a given xml string.</summary>

namespace ValreRex.ASLL
{ public partial class I_SIGNAL_TO_I_PDU_MAPPING
  : ARIdentifiable
  { protected I_SIGNAL_TO_I_PDU_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// A null reference field means the element is absent: ToXml skips it, and FromXml leaves it
    /// null when its tag is not found at its turn.
    /// </summary>
    protected I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_GROUP_REF m_I_SIGNAL_GROUP_REF;
    protected I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_REF m_I_SIGNAL_REF;
    protected BYTE_ORDER_ENUM m_PACKING_BYTE_ORDER;
    /// <summary>
    /// Written under START-POSITION and read with INTEGER.obl, the same call used for
    /// m_UPDATE_INDICATION_BIT_POSITION, so both fields hold the same kind of value under different
    /// tags.
    /// </summary>
    protected INTEGER m_START_POSITION;
    protected TRANSFER_PROPERTY_ENUM m_TRANSFER_PROPERTY;
    protected INTEGER m_UPDATE_INDICATION_BIT_POSITION;
    protected VARIATION_POINT m_VARIATION_POINT;
    /// <summary>
    /// These accessors only read and write the backing fields, with no checks, so setting null
    /// drops the element from the next ToXml output.
    /// </summary>
    public I_SIGNAL_TO_I_PDU_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS=value; }
    } // SHORT_NAME_FRAGMENTS
    public I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_GROUP_REF I_SIGNAL_GROUP_REF {
      get { return m_I_SIGNAL_GROUP_REF; }
      set { m_I_SIGNAL_GROUP_REF=value; }
    } // I_SIGNAL_GROUP_REF
    public I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_REF I_SIGNAL_REF {
      get { return m_I_SIGNAL_REF; }
      set { m_I_SIGNAL_REF=value; }
    } // I_SIGNAL_REF
    public BYTE_ORDER_ENUM PACKING_BYTE_ORDER {
      get { return m_PACKING_BYTE_ORDER; }
      set { m_PACKING_BYTE_ORDER=value; }
    } // PACKING_BYTE_ORDER
    public INTEGER START_POSITION {
      get { return m_START_POSITION; }
      set { m_START_POSITION=value; }
    } // START_POSITION
    public TRANSFER_PROPERTY_ENUM TRANSFER_PROPERTY {
      get { return m_TRANSFER_PROPERTY; }
      set { m_TRANSFER_PROPERTY=value; }
    } // TRANSFER_PROPERTY
    public INTEGER UPDATE_INDICATION_BIT_POSITION {
      get { return m_UPDATE_INDICATION_BIT_POSITION; }
      set { m_UPDATE_INDICATION_BIT_POSITION=value; }
    } // UPDATE_INDICATION_BIT_POSITION
    public VARIATION_POINT VARIATION_POINT {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT=value; }
    } // VARIATION_POINT
    //
    // Converts the class' content to xml
    //
    public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType) { 
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The internal writer produces the whole element, attributes and children; ToXml adds only
      // the CR LF after its end tag.
      __n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
    } // ToXml
    /// <summary>
    /// Writes the start tag, then every non-null child, then the end tag through
    /// __n6d83278b37037cb5896dce68. The child order here matches the order in which FromXml tests
    /// for them. Because the reader tests each child once, in sequence, moving a line here would
    /// leave that child out of step with FromXml's sequence.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml,string sTag,string sType) { 
      // The estimate covers only the start tag and its attributes: 5 + tag length + 5, then 8 per
      // character of each present attribute value, plus the fixed terms 5, 8 and 25+12. For sTag
      // "I-SIGNAL-TO-I-PDU-MAPPING" (25 characters) and no attributes this gives 5+25+5+5+8+37 =
      // 85; an S value of two characters adds 16, for 101.
      int iMaxBytes=5+
       sTag.Length+5;
      if (m_S!=null) iMaxBytes+=m_S.Length*8;
      iMaxBytes+=5;
      if (m_T!=null) iMaxBytes+=m_T.Length*8;
      iMaxBytes+=8;
      if (m_UUID!=null) iMaxBytes+=m_UUID.Length*8;
      iMaxBytes+=25+12;
      // The estimate is passed as an unsigned count before anything is written; the children are
      // written afterwards by their own ToXml calls and are not counted in it.
      sbXml.__n25847212264bcb4a2fbc2383((uint)iMaxBytes);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // When the caller's type name differs from this element's own type, an xsi:type attribute
      // naming I-SIGNAL-TO-I-PDU-MAPPING is added. For example, ToXml(w,"X","IDENTIFIABLE") starts
      // with <X xsi:type="I-SIGNAL-TO-I-PDU-MAPPING".
      if (sType!="I-SIGNAL-TO-I-PDU-MAPPING")
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"I-SIGNAL-TO-I-PDU-MAPPING\"");
      // An attribute is written only when its value is non-null; an empty string is still written,
      // as S="". The name and the quotes go through __n34ba19e9bfdbd1b774bd8080, while the value
      // goes through __n3a49d911419a67196df561c9.
      if (m_S!=null) { 
        const string sAttr="S";
        sbXml.__n34ba19e9bfdbd1b774bd8080(" "+sAttr+"=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      } // <S>
      if (m_T!=null) { 
        const string sAttr="T";
        sbXml.__n34ba19e9bfdbd1b774bd8080(" "+sAttr+"=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      } // <T>
      if (m_UUID!=null) { 
        const string sAttr="UUID";
        sbXml.__n34ba19e9bfdbd1b774bd8080(" "+sAttr+"=\"");
        sbXml.__n3a49d911419a67196df561c9(m_UUID);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      } // <UUID>
      // The start tag always ends with '>' and a line break, even when no child follows. The
      // writer therefore never produces the self-closing form that FromXml also accepts.
      sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
      // FromXml throws S_MISSING_MIN_OCCURS when this element is absent, so output meant to be
      // read back by it needs m_SHORT_NAME set.
      if (m_SHORT_NAME!=null) 
        m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
      if (m_SHORT_NAME_FRAGMENTS!=null) { 
        // Fragments and annotations use the two-argument ToXml, so no type name is passed for
        // them.
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
      } // if m_SHORT_NAME_FRAGMENTS
      if (m_LONG_NAME!=null) { 
        m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
      } // if m_LONG_NAME
      if (m_DESC!=null) { 
        m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      } // if m_DESC
      if (m_CATEGORY!=null) { 
        m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
      } // if m_CATEGORY
      if (m_ADMIN_DATA!=null) { 
        m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
      } // if m_ADMIN_DATA
      if (m_INTRODUCTION!=null) { 
        m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
      } // if m_INTRODUCTION
      if (m_ANNOTATIONS!=null) { 
        m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
      } // if m_ANNOTATIONS
      if (m_I_SIGNAL_GROUP_REF!=null) { 
        m_I_SIGNAL_GROUP_REF.ToXml(sbXml,"I-SIGNAL-GROUP-REF",
         "I-SIGNAL-TO-I-PDU-MAPPINGI-SIGNAL-GROUP-REF");
      } // if m_I_SIGNAL_GROUP_REF
      if (m_I_SIGNAL_REF!=null) { 
        m_I_SIGNAL_REF.ToXml(sbXml,"I-SIGNAL-REF","I-SIGNAL-TO-I-PDU-MAPPINGI-SIGNAL-REF");
      } // if m_I_SIGNAL_REF
      // Byte order, start position, transfer property and update bit position are written without
      // braces, but they follow the same rule that null means absent.
      if (m_PACKING_BYTE_ORDER!=null) 
        m_PACKING_BYTE_ORDER.ToXml(sbXml,"PACKING-BYTE-ORDER","BYTE-ORDER-ENUM");
      if (m_START_POSITION!=null) 
        m_START_POSITION.ToXml(sbXml,"START-POSITION","INTEGER");
      if (m_TRANSFER_PROPERTY!=null) 
        m_TRANSFER_PROPERTY.ToXml(sbXml,"TRANSFER-PROPERTY","TRANSFER-PROPERTY-ENUM");
      if (m_UPDATE_INDICATION_BIT_POSITION!=null) 
        m_UPDATE_INDICATION_BIT_POSITION.ToXml(sbXml,"UPDATE-INDICATION-BIT-POSITION","INTEGER");
      if (m_VARIATION_POINT!=null) { 
        m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
      } // if m_VARIATION_POINT
      // The element is closed with the same sTag that opened it, not with the type name.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    } // __n2db1beb22c24b1d2b270bcc3
    // 
    // Generates a class object from the given xml string.
    //
    public static I_SIGNAL_TO_I_PDU_MAPPING FromXml(string sXml) { 
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The reader gets the whole string and the root tag name. The using block disposes of it
      // once the object is built, and also when parsing throws.
      using (XmlStreamReader xmlIn=new XmlStreamReader(sXml,"I-SIGNAL-TO-I-PDU-MAPPING",false)) { 
        bool bScanEndTag;
        // The end-tag flag is discarded here.
        return FromXml(xmlIn,out bScanEndTag);
      } // using xmlIn
    } // FromXml
    /// <summary>
    /// On entry the reader's position must be inside the start tag, where the attribute loop looks
    /// for S=, T=, UUID=, '&gt;' or '/&gt;'. The method builds a new object, fills the attributes,
    /// then the children. Through bScanEndTag it reports whether child content was scanned.
    /// </summary>
    internal static I_SIGNAL_TO_I_PDU_MAPPING FromXml(XmlStreamReader xmlIn
     ,out bool bScanEndTag) { 
      // One flag per attribute makes a second occurrence throw S_XML_ELEMENT_DUPLICATED instead of
      // overwriting the first value.
      bool bDoneS=false;
      bool bDoneT=false;
      bool bDoneUUID=false;
      I_SIGNAL_TO_I_PDU_MAPPING arObj=new I_SIGNAL_TO_I_PDU_MAPPING();
      do { 
        // Each pass calls __n5e747b5623309ecb8547ce49 and then __n25847212264bcb4a2fbc2383(5)
        // before peeking. The 5 matches the longest test below, UUID followed by '=', which reads
        // offsets 0 to 4.
        xmlIn.__n5e747b5623309ecb8547ce49();
        xmlIn.__n25847212264bcb4a2fbc2383(5);
        // The attribute name is stored in __n24ab43d3dfc57203cd8291af before each test is made.
        xmlIn.__n24ab43d3dfc57203cd8291af="S";
        // UIntAt compares two UTF-16 characters in one read. On a match the position skips those
        // two characters and __n895a7a184db74916e849a5ff supplies the value.
        if (UIntAt(xmlIn,0)==0x003d0053U) {// =="S="
          xmlIn.__nfbf985a0b409cfd823ca7453+=2;
          if (bDoneS) 
            throw new XmlScanException(Error.S_XML_ELEMENT_DUPLICATED,"S",xmlIn.__nc56c8504fd170a4b9af90909);
          arObj.m_S=xmlIn.__n895a7a184db74916e849a5ff();
          bDoneS=true;
          continue; // do
        } // ==1st params 
        xmlIn.__n24ab43d3dfc57203cd8291af="T";
        if (UIntAt(xmlIn,0)==0x003d0054U) {// =="T="
          xmlIn.__nfbf985a0b409cfd823ca7453+=2;
          if (bDoneT) 
            throw new XmlScanException(Error.S_XML_ELEMENT_DUPLICATED,"T",xmlIn.__nc56c8504fd170a4b9af90909);
          arObj.m_T=xmlIn.__n895a7a184db74916e849a5ff();
          bDoneT=true;
          continue; // do
        } // ==2nd params 
        xmlIn.__n24ab43d3dfc57203cd8291af="UUID";
        // The single-character test on 'U' rejects other input before the eight-byte LongAt read
        // of four characters. The '=' at offset 4 makes the match five characters long, hence the
        // skip of 5.
        if (CharAt(xmlIn,0)=='U' 
         && LongAt(xmlIn,0)==19140611954507861L // =="UUID"
         && CharAt(xmlIn,4)=='=') {
          xmlIn.__nfbf985a0b409cfd823ca7453+=5;
          if (bDoneUUID) 
            throw new XmlScanException(Error.S_XML_ELEMENT_DUPLICATED,"UUID",xmlIn.__nc56c8504fd170a4b9af90909);
          arObj.m_UUID=xmlIn.__n895a7a184db74916e849a5ff();
          bDoneUUID=true;
          continue; // do
        }
        // Both '>' and '/>' end the attribute list. Because && binds tighter than ||, offset 1 is
        // tested only when offset 0 is '/'.
        if (CharAt(xmlIn,0)=='>' || 
         CharAt(xmlIn,0)=='/' && CharAt(xmlIn,1)=='>')
          break; // do
        // Any other text at this position goes to __n81a45d805e05f83160c284ff before the next
        // pass. The loop has no exit besides this break and the throws.
        xmlIn.__n81a45d805e05f83160c284ff();
      } while (true);
      xmlIn.__n24ab43d3dfc57203cd8291af=null;// EndTag name must be not checked any longer.
      // A '>' means the element has content: the position steps past it and the children are read.
      // Otherwise the result of __nfe493f531edc16447b242354 decides, and false leads to the final
      // else, which returns only the attributes.
      bScanEndTag=true;
      if (CharAt(xmlIn,0)=='>') 
        xmlIn.__nfbf985a0b409cfd823ca7453++;
      else
        bScanEndTag=xmlIn.__nfe493f531edc16447b242354();
      if (bScanEndTag) { 
        // bDoneEndTag is shared by all the child reads below, and each child call overwrites it.
        bool bDoneEndTag=false;
        xmlIn.__n5e747b5623309ecb8547ce49();
        // Each child test follows one pattern. Raise the counter and store the expected name in
        // the slot it indexes. Call __n25847212264bcb4a2fbc2383 with one more than the open-tag
        // length, match '<' plus the name, and confirm with __nc8d19c0233e2ff22d8e08c18 at the end
        // of the name. Then skip the tag text, read the child and lower the counter.
        xmlIn.__n422bc3492ff34cb974613531++;
        xmlIn.__n47583fe7b7ca5a7c666238e6[xmlIn.__n422bc3492ff34cb974613531]
         ="SHORT-NAME";
        // For "<SHORT-NAME" the tests cover offsets 0 to 10: CharAt 0 and 1, LongAt 1 (offsets
        // 1-4), LongAt 5 (5-8) and UIntAt 9 (9-10). That is 11 characters, hence the skip of 11
        // and the request for 12.
        xmlIn.__n25847212264bcb4a2fbc2383(12);
        // Only this test has an else that throws S_MISSING_MIN_OCCURS; every later child stays
        // null when its tag is not found at its turn.
        if (CharAt(xmlIn,0)=='<' && CharAt(xmlIn,1)=='S' // == "<SHORT-NAME"
         && LongAt(xmlIn,1)==23081287397408851L && LongAt(xmlIn,5)==18296208496590932L
         && UIntAt(xmlIn,9)==4522061U && xmlIn.__nc8d19c0233e2ff22d8e08c18(11)) { 
          xmlIn.__nfbf985a0b409cfd823ca7453+=11;
          // The child reader returns the value and sets bDoneEndTag. When the flag is false, no
          // closing tag is checked here.
          arObj.m_SHORT_NAME=IDENTIFIER.aed(xmlIn,out bDoneEndTag);
          if (bDoneEndTag) { 
            xmlIn.__n25847212264bcb4a2fbc2383(13);
            // The closing check shifts each read one offset further than the opening check,
            // because "</" is two characters. The same LongAt constant appears at offset 1 in the
            // start tag and at offset 2 here. A mismatch goes to __ne0e72642323c3b9944a1ee93 with
            // the expected name.
            if (UIntAt(xmlIn,0)!=0x002f003cU // "</"
             || LongAt(xmlIn,2)!=23081287397408851L || LongAt(xmlIn,6)!=18296208496590932L
             || UIntAt(xmlIn,10)!=4522061U) { 
              xmlIn.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
            } // if
            // 12 skips "</" plus the ten name characters. A '>' right after is stepped over;
            // anything else goes to __nf4a8642634f5dd9ed1159f35.
            xmlIn.__nfbf985a0b409cfd823ca7453+=12;
            if (CharAt(xmlIn,0)=='>') 
              xmlIn.__nfbf985a0b409cfd823ca7453++;
            else  
              xmlIn.__nf4a8642634f5dd9ed1159f35();
          } // if bDoneEndTag
        } // if xmlIn.tagName=="<SHORT-NAME> 
        else  
         throw new XmlScanException(Error.S_MISSING_MIN_OCCURS,"SHORT-NAME",xmlIn.__nc56c8504fd170a4b9af90909);
        // Lowering the counter before the next __n5e747b5623309ecb8547ce49 call and raising it
        // right after keeps it one above its entry value whenever a child tag is being tested.
        xmlIn.__n422bc3492ff34cb974613531--;
        xmlIn.__n5e747b5623309ecb8547ce49();
        xmlIn.__n422bc3492ff34cb974613531++;
        xmlIn.__n47583fe7b7ca5a7c666238e6[xmlIn.__n422bc3492ff34cb974613531]
         ="SHORT-NAME-FRAGMENTS";
        // 22 is one more than the 21 characters of "<SHORT-NAME-FRAGMENTS", and the closing
        // request of 23 is one more than the 22 characters of its end tag.
        xmlIn.__n25847212264bcb4a2fbc2383(22);
        if (CharAt(xmlIn,0)=='<' && CharAt(xmlIn,1)=='S' // == "<SHORT-NAME-FRAGMENTS"
         && LongAt(xmlIn,1)==23081287397408851L && LongAt(xmlIn,5)==18296208496590932L
         && LongAt(xmlIn,9)==19703441647796301L && LongAt(xmlIn,13)==21673878153658450L
         && LongAt(xmlIn,17)==23362783849349189L && xmlIn.__nc8d19c0233e2ff22d8e08c18(21)) { 
          xmlIn.__nfbf985a0b409cfd823ca7453+=21; 
          // This child is read by the nested type's hln. With no else branch, a missing tag leaves
          // the field null.
          arObj.m_SHORT_NAME_FRAGMENTS=I_SIGNAL_TO_I_PDU_MAPPINGSHORT_NAME_FRAGMENTS
           .hln(xmlIn,out bDoneEndTag);
          if (bDoneEndTag) { 
            xmlIn.__n25847212264bcb4a2fbc2383(23);
            if (UIntAt(xmlIn,0)!=0x002f003cU
             || LongAt(xmlIn,2)!=23081287397408851L || LongAt(xmlIn,6)!=18296208496590932L
             || LongAt(xmlIn,10)!=19703441647796301L || LongAt(xmlIn,14)!=21673878153658450L
             || LongAt(xmlIn,18)!=23362783849349189L) { 
              xmlIn.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
            } // if
            xmlIn.__nfbf985a0b409cfd823ca7453+=22;
            if (CharAt(xmlIn,0)=='>') 
              xmlIn.__nfbf985a0b409cfd823ca7453++;
            else  
              xmlIn.__nf4a8642634f5dd9ed1159f35();
          } // if bDoneEndTag
        } // if xmlIn.tagName=="<SHORT-NAME-FRAGMENTS> 
        xmlIn.__n422bc3492ff34cb974613531--;
        xmlIn.__n5e747b5623309ecb8547ce49();
        xmlIn.__n422bc3492ff34cb974613531++;
        xmlIn.__n47583fe7b7ca5a7c666238e6[xmlIn.__n422bc3492ff34cb974613531]
         ="LONG-NAME";
        // "<LONG-NAME" has ten characters: two LongAt reads cover offsets 1 to 8, and a CharAt
        // covers offset 9, an odd end that a UIntAt cannot reach alone.
        xmlIn.__n25847212264bcb4a2fbc2383(11);
        if (CharAt(xmlIn,0)=='<' && CharAt(xmlIn,1)=='L' // == "<LONG-NAME"
         && LongAt(xmlIn,1)==19985058359083084L && LongAt(xmlIn,5)==21673852384706605L
         && CharAt(xmlIn,9)=='E'
         && xmlIn.__nc8d19c0233e2ff22d8e08c18(10)) { 
          xmlIn.__nfbf985a0b409cfd823ca7453+=10;
          arObj.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.aeo(xmlIn,out bDoneEndTag);
          if (bDoneEndTag) { 
            xmlIn.__n25847212264bcb4a2fbc2383(12);
            if (UIntAt(xmlIn,0)!=0x002f003cU
             || LongAt(xmlIn,2)!=19985058359083084L || LongAt(xmlIn,6)!=21673852384706605L
             || CharAt(xmlIn,10)!='E') { 
              xmlIn.__ne0e72642323c3b9944a1ee93("LONG-NAME");
            } // if
            // 11 is "</" plus the nine name characters.
            xmlIn.__nfbf985a0b409cfd823ca7453+=11;
            if (CharAt(xmlIn,0)=='>') 
              xmlIn.__nfbf985a0b409cfd823ca7453++;
            else  
              xmlIn.__nf4a8642634f5dd9ed1159f35();
          } // if bDoneEndTag
        } // if xmlIn.tagName=="<LONG-NAME> 
        xmlIn.__n422bc3492ff34cb974613531--;
        xmlIn.__n5e747b5623309ecb8547ce49();
        xmlIn.__n422bc3492ff34cb974613531++;
        xmlIn.__n47583fe7b7ca5a7c666238e6[xmlIn.__n422bc3492ff34cb974613531]
         ="DESC";
        // DESC needs a single LongAt after '<', for offsets 1 to 4, so the open tag is 5
        // characters long and the request is 6.
        xmlIn.__n25847212264bcb4a2fbc2383(6);
        if (CharAt(xmlIn,0)=='<' && CharAt(xmlIn,1)=='D' // == "<DESC"
         && LongAt(xmlIn,1)==18859179926421572L
         && xmlIn.__nc8d19c0233e2ff22d8e08c18(5)) { 
          xmlIn.__nfbf985a0b409cfd823ca7453+=5;
          arObj.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(xmlIn,out bDoneEndTag);
          if (bDoneEndTag) { 
            xmlIn.__n25847212264bcb4a2fbc2383(7);
            if (UIntAt(xmlIn,0)!=0x002f003cU
             || LongAt(xmlIn,2)!=18859179926421572L) { 
              xmlIn.__ne0e72642323c3b9944a1ee93("DESC");
            } // if
            // 6 = 2 + 4, the length of "</DESC".
            xmlIn.__nfbf985a0b409cfd823ca7453+=6;
            if (CharAt(xmlIn,0)=='>') 
              xmlIn.__nfbf985a0b409cfd823ca7453++;
            else  
              xmlIn.__nf4a8642634f5dd9ed1159f35();
          } // if bDoneEndTag
        } // if xmlIn.tagName=="<DESC> 
        xmlIn.__n422bc3492ff34cb974613531--;
        xmlIn.__n5e747b5623309ecb8547ce49();
        xmlIn.__n422bc3492ff34cb974613531++;
        xmlIn.__n47583fe7b7ca5a7c666238e6[xmlIn.__n422bc3492ff34cb974613531]
         ="CATEGORY";
        // "<CATEGORY" is 9 characters: '<' plus two LongAt reads of four characters each, with no
        // UIntAt or CharAt at the end.
        xmlIn.__n25847212264bcb4a2fbc2383(10);
        if (CharAt(xmlIn,0)=='<' && CharAt(xmlIn,1)=='C' // == "<CATEGORY"
         && LongAt(xmlIn,1)==19422134174548035L && LongAt(xmlIn,5)==25051625119744071L
         && xmlIn.__nc8d19c0233e2ff22d8e08c18(9)) { 
          xmlIn.__nfbf985a0b409cfd823ca7453+=9;
          arObj.m_CATEGORY=CATEGORY_STRING.afb(xmlIn,out bDoneEndTag);
          if (bDoneEndTag) { 
            xmlIn.__n25847212264bcb4a2fbc2383(11);
            if (UIntAt(xmlIn,0)!=0x002f003cU
             || LongAt(xmlIn,2)!=19422134174548035L || LongAt(xmlIn,6)!=25051625119744071L) { 
              xmlIn.__ne0e72642323c3b9944a1ee93("CATEGORY");
            } // if
            xmlIn.__nfbf985a0b409cfd823ca7453+=10;
            if (CharAt(xmlIn,0)=='>') 
              xmlIn.__nfbf985a0b409cfd823ca7453++;
            else  
              xmlIn.__nf4a8642634f5dd9ed1159f35();
          } // if bDoneEndTag
        } // if xmlIn.tagName=="<CATEGORY> 
        xmlIn.__n422bc3492ff34cb974613531--;
        xmlIn.__n5e747b5623309ecb8547ce49();
        xmlIn.__n422bc3492ff34cb974613531++;
        xmlIn.__n47583fe7b7ca5a7c666238e6[xmlIn.__n422bc3492ff34cb974613531]
         ="ADMIN-DATA";
        xmlIn.__n25847212264bcb4a2fbc2383(12);
        if (CharAt(xmlIn,0)=='<' && CharAt(xmlIn,1)=='A' // == "<ADMIN-DATA"
         && LongAt(xmlIn,1)==20548004016816193L && LongAt(xmlIn,5)==18296165546917966L
         && UIntAt(xmlIn,9)==4259924U
         && xmlIn.__nc8d19c0233e2ff22d8e08c18(11)) { 
          xmlIn.__nfbf985a0b409cfd823ca7453+=11;
          // The global:: qualifier makes ADMIN_DATA bind to the type in ValreRex.ASLL rather than
          // to any member of that name in scope.
          arObj.m_ADMIN_DATA=global::ValreRex.ASLL.ADMIN_DATA.agd(xmlIn,out bDoneEndTag);
          if (bDoneEndTag) { 
            xmlIn.__n25847212264bcb4a2fbc2383(13);
            if (UIntAt(xmlIn,0)!=0x002f003cU
             || LongAt(xmlIn,2)!=20548004016816193L || LongAt(xmlIn,6)!=18296165546917966L
             || UIntAt(xmlIn,10)!=4259924U) { 
              xmlIn.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
            } // if
            xmlIn.__nfbf985a0b409cfd823ca7453+=12;
            if (CharAt(xmlIn,0)=='>') 
              xmlIn.__nfbf985a0b409cfd823ca7453++;
            else  
              xmlIn.__nf4a8642634f5dd9ed1159f35();
          } // if bDoneEndTag
        } // if xmlIn.tagName=="<ADMIN-DATA> 
        xmlIn.__n422bc3492ff34cb974613531--;
        xmlIn.__n5e747b5623309ecb8547ce49();
        xmlIn.__n422bc3492ff34cb974613531++;
        xmlIn.__n47583fe7b7ca5a7c666238e6[xmlIn.__n422bc3492ff34cb974613531]
         ="INTRODUCTION";
        // "<INTRODUCTION" is 13 characters, covered by '<' and three LongAt reads; the close check
        // then ends at offset 13.
        xmlIn.__n25847212264bcb4a2fbc2383(14);
        if (CharAt(xmlIn,0)=='<' && CharAt(xmlIn,1)=='I' // == "<INTRODUCTION"
         && LongAt(xmlIn,1)==23081308872638537L && LongAt(xmlIn,5)==18859188516290639L
         && LongAt(xmlIn,9)==21955387490631764L
         && xmlIn.__nc8d19c0233e2ff22d8e08c18(13)) { 
          xmlIn.__nfbf985a0b409cfd823ca7453+=13;
          arObj.m_INTRODUCTION=DOCUMENTATION_BLOCK.afx(xmlIn,out bDoneEndTag);
          if (bDoneEndTag) { 
            xmlIn.__n25847212264bcb4a2fbc2383(15);
            if (UIntAt(xmlIn,0)!=0x002f003cU
             || LongAt(xmlIn,2)!=23081308872638537L || LongAt(xmlIn,6)!=18859188516290639L
             || LongAt(xmlIn,10)!=21955387490631764L) { 
              xmlIn.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
            } // if
            xmlIn.__nfbf985a0b409cfd823ca7453+=14;
            if (CharAt(xmlIn,0)=='>') 
              xmlIn.__nfbf985a0b409cfd823ca7453++;
            else  
              xmlIn.__nf4a8642634f5dd9ed1159f35();
          } // if bDoneEndTag
        } // if xmlIn.tagName=="<INTRODUCTION> 
        xmlIn.__n422bc3492ff34cb974613531--;
        xmlIn.__n5e747b5623309ecb8547ce49();
        xmlIn.__n422bc3492ff34cb974613531++;
        xmlIn.__n47583fe7b7ca5a7c666238e6[xmlIn.__n422bc3492ff34cb974613531]
         ="ANNOTATIONS";
        xmlIn.__n25847212264bcb4a2fbc2383(13);
        // The eleven name characters end with a UIntAt at offset 9 and a CharAt at offset 11, so
        // 12 characters are skipped and the close check ends at offset 12.
        if (CharAt(xmlIn,0)=='<' && CharAt(xmlIn,1)=='A' // == "<ANNOTATIONS"
         && LongAt(xmlIn,1)==22236858172702785L && LongAt(xmlIn,5)==20548034081390676L
         && UIntAt(xmlIn,9)==5111887U && CharAt(xmlIn,11)=='S'
         && xmlIn.__nc8d19c0233e2ff22d8e08c18(12)) { 
          xmlIn.__nfbf985a0b409cfd823ca7453+=12;
          arObj.m_ANNOTATIONS=global::ValreRex.ASLL.ANNOTATIONS.ohw(xmlIn,out bDoneEndTag);
          if (bDoneEndTag) { 
            xmlIn.__n25847212264bcb4a2fbc2383(14);
            if (UIntAt(xmlIn,0)!=0x002f003cU
             || LongAt(xmlIn,2)!=22236858172702785L || LongAt(xmlIn,6)!=20548034081390676L
             || UIntAt(xmlIn,10)!=5111887U || CharAt(xmlIn,12)!='S') { 
              xmlIn.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
            } // if
            xmlIn.__nfbf985a0b409cfd823ca7453+=13;
            if (CharAt(xmlIn,0)=='>') 
              xmlIn.__nfbf985a0b409cfd823ca7453++;
            else  
              xmlIn.__nf4a8642634f5dd9ed1159f35();
          } // if bDoneEndTag
        } // if xmlIn.tagName=="<ANNOTATIONS> 
        xmlIn.__n422bc3492ff34cb974613531--;
        xmlIn.__n5e747b5623309ecb8547ce49();
        xmlIn.__n422bc3492ff34cb974613531++;
        xmlIn.__n47583fe7b7ca5a7c666238e6[xmlIn.__n422bc3492ff34cb974613531]
         ="I-SIGNAL-GROUP-REF";
        xmlIn.__n25847212264bcb4a2fbc2383(20);
        // This tag shares its first two LongAt constants with the I-SIGNAL-REF test, so a plain
        // I-SIGNAL-REF fails here only at LongAt 9. It then stays unconsumed for the next test.
        if (CharAt(xmlIn,0)=='<' && CharAt(xmlIn,1)=='I' // == "<I-SIGNAL-GROUP-REF"
         && LongAt(xmlIn,1)==20548029785112649L && LongAt(xmlIn,5)==21392377407995975L
         && LongAt(xmlIn,9)==22236875352113197L && LongAt(xmlIn,13)==23081141369045077L
         && UIntAt(xmlIn,17)==4587589U && xmlIn.__nc8d19c0233e2ff22d8e08c18(19)) { 
          xmlIn.__nfbf985a0b409cfd823ca7453+=19;
          arObj.m_I_SIGNAL_GROUP_REF=I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_GROUP_REF
           .hlo(xmlIn,out bDoneEndTag);
          if (bDoneEndTag) { 
            xmlIn.__n25847212264bcb4a2fbc2383(21);
            if (UIntAt(xmlIn,0)!=0x002f003cU
             || LongAt(xmlIn,2)!=20548029785112649L || LongAt(xmlIn,6)!=21392377407995975L
             || LongAt(xmlIn,10)!=22236875352113197L || LongAt(xmlIn,14)!=23081141369045077L
             || UIntAt(xmlIn,18)!=4587589U) { 
              xmlIn.__ne0e72642323c3b9944a1ee93("I-SIGNAL-GROUP-REF");
            } // if
            xmlIn.__nfbf985a0b409cfd823ca7453+=20;
            if (CharAt(xmlIn,0)=='>') 
              xmlIn.__nfbf985a0b409cfd823ca7453++;
            else  
              xmlIn.__nf4a8642634f5dd9ed1159f35();
          } // if bDoneEndTag
        } // if xmlIn.tagName=="<I-SIGNAL-GROUP-REF> 
        xmlIn.__n422bc3492ff34cb974613531--;
        xmlIn.__n5e747b5623309ecb8547ce49();
        xmlIn.__n422bc3492ff34cb974613531++;
        xmlIn.__n47583fe7b7ca5a7c666238e6[xmlIn.__n422bc3492ff34cb974613531]
         ="I-SIGNAL-REF";
        xmlIn.__n25847212264bcb4a2fbc2383(14);
        // This test comes after the group-reference test, so a document carrying both references
        // must list the group reference first.
        if (CharAt(xmlIn,0)=='<' && CharAt(xmlIn,1)=='I' // == "<I-SIGNAL-REF"
         && LongAt(xmlIn,1)==20548029785112649L && LongAt(xmlIn,5)==21392377407995975L
         && LongAt(xmlIn,9)==19703544727863341L && xmlIn.__nc8d19c0233e2ff22d8e08c18(13)) { 
          xmlIn.__nfbf985a0b409cfd823ca7453+=13;
          arObj.m_I_SIGNAL_REF=I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_REF.hlp(xmlIn,out bDoneEndTag);
          if (bDoneEndTag) { 
            xmlIn.__n25847212264bcb4a2fbc2383(15);
            if (UIntAt(xmlIn,0)!=0x002f003cU
             || LongAt(xmlIn,2)!=20548029785112649L || LongAt(xmlIn,6)!=21392377407995975L
             || LongAt(xmlIn,10)!=19703544727863341L) { 
              xmlIn.__ne0e72642323c3b9944a1ee93("I-SIGNAL-REF");
            } // if
            xmlIn.__nfbf985a0b409cfd823ca7453+=14;
            if (CharAt(xmlIn,0)=='>') 
              xmlIn.__nfbf985a0b409cfd823ca7453++;
            else  
              xmlIn.__nf4a8642634f5dd9ed1159f35();
          } // if bDoneEndTag
        } // if xmlIn.tagName=="<I-SIGNAL-REF> 
        xmlIn.__n422bc3492ff34cb974613531--;
        xmlIn.__n5e747b5623309ecb8547ce49();
        xmlIn.__n422bc3492ff34cb974613531++;
        xmlIn.__n47583fe7b7ca5a7c666238e6[xmlIn.__n422bc3492ff34cb974613531]
         ="PACKING-BYTE-ORDER";
        // 19 characters: four LongAt reads over offsets 1 to 16 and a UIntAt over offsets 17 and
        // 18. The value comes from BYTE_ORDER_ENUM.nwd.
        xmlIn.__n25847212264bcb4a2fbc2383(20);
        if (CharAt(xmlIn,0)=='<' && CharAt(xmlIn,1)=='P' // == "<PACKING-BYTE-ORDER"
         && LongAt(xmlIn,1)==21110911020367952L && LongAt(xmlIn,5)==12666678899769417L
         && LongAt(xmlIn,9)==19422134176120898L && LongAt(xmlIn,13)==19140650608820269L
         && UIntAt(xmlIn,17)==5374021U
         && xmlIn.__nc8d19c0233e2ff22d8e08c18(19)) { 
          xmlIn.__nfbf985a0b409cfd823ca7453+=19;
          arObj.m_PACKING_BYTE_ORDER=BYTE_ORDER_ENUM.nwd(xmlIn,out bDoneEndTag);
          if (bDoneEndTag) { 
            xmlIn.__n25847212264bcb4a2fbc2383(21);
            if (UIntAt(xmlIn,0)!=0x002f003cU
             || LongAt(xmlIn,2)!=21110911020367952L || LongAt(xmlIn,6)!=12666678899769417L
             || LongAt(xmlIn,10)!=19422134176120898L || LongAt(xmlIn,14)!=19140650608820269L
             || UIntAt(xmlIn,18)!=5374021U) { 
              xmlIn.__ne0e72642323c3b9944a1ee93("PACKING-BYTE-ORDER");
            } // if
            xmlIn.__nfbf985a0b409cfd823ca7453+=20;
            if (CharAt(xmlIn,0)=='>') 
              xmlIn.__nfbf985a0b409cfd823ca7453++;
            else  
              xmlIn.__nf4a8642634f5dd9ed1159f35();
          } // if bDoneEndTag
        } // if xmlIn.tagName=="<PACKING-BYTE-ORDER> 
        xmlIn.__n422bc3492ff34cb974613531--;
        xmlIn.__n5e747b5623309ecb8547ce49();
        xmlIn.__n422bc3492ff34cb974613531++;
        xmlIn.__n47583fe7b7ca5a7c666238e6[xmlIn.__n422bc3492ff34cb974613531]
         ="START-POSITION";
        // 15 characters. The constants used at offsets 5, 9 and 13 here recur at offsets 21, 25
        // and 29 in the UPDATE-INDICATION-BIT-POSITION test.
        xmlIn.__n25847212264bcb4a2fbc2383(16);
        if (CharAt(xmlIn,0)=='<' && CharAt(xmlIn,1)=='S' // == "<START-POSITION"
         && LongAt(xmlIn,1)==23081227268653139L && LongAt(xmlIn,5)==22236866760474708L
         && LongAt(xmlIn,9)==20548034081914963L && UIntAt(xmlIn,13)==5111887U
         && xmlIn.__nc8d19c0233e2ff22d8e08c18(15)) { 
          xmlIn.__nfbf985a0b409cfd823ca7453+=15;
          arObj.m_START_POSITION=INTEGER.obl(xmlIn,out bDoneEndTag);
          if (bDoneEndTag) { 
            xmlIn.__n25847212264bcb4a2fbc2383(17);
            if (UIntAt(xmlIn,0)!=0x002f003cU
             || LongAt(xmlIn,2)!=23081227268653139L || LongAt(xmlIn,6)!=22236866760474708L
             || LongAt(xmlIn,10)!=20548034081914963L || UIntAt(xmlIn,14)!=5111887U) { 
              xmlIn.__ne0e72642323c3b9944a1ee93("START-POSITION");
            } // if
            xmlIn.__nfbf985a0b409cfd823ca7453+=16;
            if (CharAt(xmlIn,0)=='>') 
              xmlIn.__nfbf985a0b409cfd823ca7453++;
            else  
              xmlIn.__nf4a8642634f5dd9ed1159f35();
          } // if bDoneEndTag
        } // if xmlIn.tagName=="<START-POSITION> 
        xmlIn.__n422bc3492ff34cb974613531--;
        xmlIn.__n5e747b5623309ecb8547ce49();
        xmlIn.__n422bc3492ff34cb974613531++;
        xmlIn.__n47583fe7b7ca5a7c666238e6[xmlIn.__n422bc3492ff34cb974613531]
         ="TRANSFER-PROPERTY";
        xmlIn.__n25847212264bcb4a2fbc2383(19);
        // 18 characters: four LongAt reads and then a CharAt at offset 17. The close check moves
        // that CharAt to offset 18.
        if (CharAt(xmlIn,0)=='<' && CharAt(xmlIn,1)=='T' // == "<TRANSFER-PROPERTY"
         && LongAt(xmlIn,1)==21955327361679444L && LongAt(xmlIn,5)==23081244447604819L
         && LongAt(xmlIn,9)==22236875352703021L && LongAt(xmlIn,13)==23644250235535440L
         && CharAt(xmlIn,17)=='Y'
         && xmlIn.__nc8d19c0233e2ff22d8e08c18(18)) { 
          xmlIn.__nfbf985a0b409cfd823ca7453+=18;
          arObj.m_TRANSFER_PROPERTY=TRANSFER_PROPERTY_ENUM.ohd(xmlIn,out bDoneEndTag);
          if (bDoneEndTag) { 
            xmlIn.__n25847212264bcb4a2fbc2383(20);
            if (UIntAt(xmlIn,0)!=0x002f003cU
             || LongAt(xmlIn,2)!=21955327361679444L || LongAt(xmlIn,6)!=23081244447604819L
             || LongAt(xmlIn,10)!=22236875352703021L || LongAt(xmlIn,14)!=23644250235535440L
             || CharAt(xmlIn,18)!='Y') { 
              xmlIn.__ne0e72642323c3b9944a1ee93("TRANSFER-PROPERTY");
            } // if
            xmlIn.__nfbf985a0b409cfd823ca7453+=19;
            if (CharAt(xmlIn,0)=='>') 
              xmlIn.__nfbf985a0b409cfd823ca7453++;
            else  
              xmlIn.__nf4a8642634f5dd9ed1159f35();
          } // if bDoneEndTag
        } // if xmlIn.tagName=="<TRANSFER-PROPERTY> 
        xmlIn.__n422bc3492ff34cb974613531--;
        xmlIn.__n5e747b5623309ecb8547ce49();
        xmlIn.__n422bc3492ff34cb974613531++;
        xmlIn.__n47583fe7b7ca5a7c666238e6[xmlIn.__n422bc3492ff34cb974613531]
         ="UPDATE-INDICATION-BIT-POSITION";
        // 32 is the largest request in this method. The open tag is 31 characters, read by seven
        // LongAt reads and one UIntAt after '<', and the close check reaches offset 31.
        xmlIn.__n25847212264bcb4a2fbc2383(32);
        if (CharAt(xmlIn,0)=='<' && CharAt(xmlIn,1)=='U' // == "<UPDATE-INDICATION-BIT-POSITION"
         && LongAt(xmlIn,1)==18296165549211733L && LongAt(xmlIn,5)==20547866577928276L
         && LongAt(xmlIn,9)==18859136976683086L && LongAt(xmlIn,13)==22236836698259521L
         && LongAt(xmlIn,17)==20547956770668622L && LongAt(xmlIn,21)==22236866760474708L
         && LongAt(xmlIn,25)==20548034081914963L && UIntAt(xmlIn,29)==5111887U
         && xmlIn.__nc8d19c0233e2ff22d8e08c18(31)) { 
          xmlIn.__nfbf985a0b409cfd823ca7453+=31;
          arObj.m_UPDATE_INDICATION_BIT_POSITION=INTEGER.obl(xmlIn,out bDoneEndTag);
          if (bDoneEndTag) { 
            xmlIn.__n25847212264bcb4a2fbc2383(33);
            if (UIntAt(xmlIn,0)!=0x002f003cU
             || LongAt(xmlIn,2)!=18296165549211733L || LongAt(xmlIn,6)!=20547866577928276L
             || LongAt(xmlIn,10)!=18859136976683086L || LongAt(xmlIn,14)!=22236836698259521L
             || LongAt(xmlIn,18)!=20547956770668622L || LongAt(xmlIn,22)!=22236866760474708L
             || LongAt(xmlIn,26)!=20548034081914963L || UIntAt(xmlIn,30)!=5111887U) { 
              xmlIn.__ne0e72642323c3b9944a1ee93("UPDATE-INDICATION-BIT-POSITION");
            } // if
            // 32 = "</" plus 30 name characters.
            xmlIn.__nfbf985a0b409cfd823ca7453+=32;
            if (CharAt(xmlIn,0)=='>') 
              xmlIn.__nfbf985a0b409cfd823ca7453++;
            else  
              xmlIn.__nf4a8642634f5dd9ed1159f35();
          } // if bDoneEndTag
        } // if xmlIn.tagName=="<UPDATE-INDICATION-BIT-POSITION> 
        xmlIn.__n422bc3492ff34cb974613531--;
        xmlIn.__n5e747b5623309ecb8547ce49();
        xmlIn.__n422bc3492ff34cb974613531++;
        xmlIn.__n47583fe7b7ca5a7c666238e6[xmlIn.__n422bc3492ff34cb974613531]
         ="VARIATION-POINT";
        xmlIn.__n25847212264bcb4a2fbc2383(17);
        // 16 characters, ending with a UIntAt at offset 13 and a CharAt at offset 15. No child
        // test follows this one.
        if (CharAt(xmlIn,0)=='<' && CharAt(xmlIn,1)=='V' // == "<VARIATION-POINT"
         && LongAt(xmlIn,1)==20548025491456086L && LongAt(xmlIn,5)==22236836698259521L
         && LongAt(xmlIn,9)==22236866760474702L && UIntAt(xmlIn,13)==5111881U
         && CharAt(xmlIn,15)=='T'
         && xmlIn.__nc8d19c0233e2ff22d8e08c18(16)) { 
          xmlIn.__nfbf985a0b409cfd823ca7453+=16;
          arObj.m_VARIATION_POINT=global::ValreRex.ASLL.VARIATION_POINT.afy(xmlIn,out bDoneEndTag);
          if (bDoneEndTag) { 
            xmlIn.__n25847212264bcb4a2fbc2383(18);
            if (UIntAt(xmlIn,0)!=0x002f003cU
             || LongAt(xmlIn,2)!=20548025491456086L || LongAt(xmlIn,6)!=22236836698259521L
             || LongAt(xmlIn,10)!=22236866760474702L || UIntAt(xmlIn,14)!=5111881U
             || CharAt(xmlIn,16)!='T') { 
              xmlIn.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
            } // if
            xmlIn.__nfbf985a0b409cfd823ca7453+=17;
            if (CharAt(xmlIn,0)=='>') 
              xmlIn.__nfbf985a0b409cfd823ca7453++;
            else  
              xmlIn.__nf4a8642634f5dd9ed1159f35();
          } // if bDoneEndTag
        } // if xmlIn.tagName=="<VARIATION-POINT> 
        // Returns the counter to the value it had before the first child test.
        xmlIn.__n422bc3492ff34cb974613531--;
        xmlIn.__n5e747b5623309ecb8547ce49();
      } // if bScanEndTag
      else { 
        // Attributes only: the object is returned with every child field null.
        xmlIn.__n5e747b5623309ecb8547ce49();
      } // if !bScanEndTag
      return arObj;
    } // FromXml
    //
    // Reads the UTF-16 data of the xml input at the current position plus iOffset characters.
    //
    private static unsafe ushort CharAt(XmlStreamReader xmlIn,uint iOffset) { 
      // Reads one UTF-16 code unit. The byte address is the buffer base
      // __nc02178d24f5ed778c06f45b1 plus (position + iOffset) × 2, since each character takes two
      // bytes; with position 10 and iOffset 3, it reads bytes 26 and 27.
      return *(ushort*)((byte*)(void*)xmlIn.__nc02178d24f5ed778c06f45b1
       +(xmlIn.__nfbf985a0b409cfd823ca7453+iOffset)*2ul);
    } // CharAt
    /// <summary>
    /// Uses the same address rule as CharAt but reads four bytes, two characters, at once. There is
    /// no bounds check here, so the caller must keep position + iOffset + 2 within the buffer.
    /// </summary>
    private static unsafe uint UIntAt(XmlStreamReader xmlIn,uint iOffset) { 
      return *(uint*)((byte*)(void*)xmlIn.__nc02178d24f5ed778c06f45b1
       +(xmlIn.__nfbf985a0b409cfd823ca7453+iOffset)*2ul);
    } // UIntAt
    /// <summary>
    /// Reads eight bytes, four characters, from the same address. FromXml compares such values with
    /// fixed constants to match four tag characters in one comparison; for example, LongAt(xmlIn,1)
    /// covers offsets 1 to 4.
    /// </summary>
    private static unsafe long LongAt(XmlStreamReader xmlIn,uint iOffset) { 
      return *(long*)((byte*)(void*)xmlIn.__nc02178d24f5ed778c06f45b1
       +(xmlIn.__nfbf985a0b409cfd823ca7453+iOffset)*2ul);
    } // LongAt
  } // I_SIGNAL_TO_I_PDU_MAPPING
} // ValreRex.ASLL
