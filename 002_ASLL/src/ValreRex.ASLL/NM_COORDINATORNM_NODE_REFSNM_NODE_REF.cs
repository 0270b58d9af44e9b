/*
 * Writes and reads an XML element that has a required DEST enum attribute, the optional attributes
 * S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content, plus a wrapper element that holds a
 * list of such elements. Writing goes from ToXml to WriteXml: ToXml appends a line break after
 * WriteXml, which reserves buffer space and then appends the start tag, the attributes, the
 * escaped text and the end tag. Reading matches the scanner's UTF-16 buffer at s.pos against
 * packed character constants to find attribute names and child tags, and advances s.pos past each
 * match. The list reader pushes "NM-NODE-REF" onto the scanner's kept end-tag stack while it reads
 * children and pops it afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_COORDINATORNM_NODE_REFSNM_NODE_REF;
namespace ValreRex.ASLL {
 using ValreRex.Xml.Helper;

 public class NM_COORDINATORNM_NODE_REFSNM_NODE_REF: ARRefBase {
  /// <summary>
  /// DEST is written by name only when its integer value is below 5; any higher value produces
  /// DEST="".
  /// </summary>
  protected NM_NODE__SUBTYPES_ENUM m_DEST;
  public NM_NODE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST=value; } }
  protected string m_Value;
  public string Value { get { return m_Value; } set { m_Value=value; } }
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
   WriteXml(sbXml, sTag, sType); sbXml.Add('\r', '\n');
  }
  internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
   // Size estimate passed to Resize before writing: fixed overhead per attribute plus 8 per value
   // character. For example, tag "NM-NODE-REF" with only S="ab" gives 16+23+21+5+8+19+9+49 = 150.
   int iTotalLength=
    5+sTag.Length+// <sTag>
    8+15+
    5+(m_S!=null?m_S.Length*8:0)+// " S="xyz"
    5+(m_T!=null?m_T.Length*8:0)+// " T="xyz"
    8+(m_BASE!=null?m_BASE.Length*8:0)+// " BASE="xyz"
    19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+// " BLUEPRINT-VALUE="xyz"
    9+(m_INDEX!=null?m_INDEX.Length*8:0)+// " INDEX="xyz"
    37+12
   ;
   sbXml.Resize((uint)(iTotalLength)); sbXml.Add('<'); sbXml.Add(sTag);
   // The xsi:type attribute is emitted only when the caller's expected type name differs from this
   // class's name.
   if( sType!="NM-COORDINATORNM-NODE-REFSNM-NODE-REF") { sbXml.Add(" xsi:type=\"NM-COORDINATORNM-NODE-REFSNM-NODE-REF\""); }
   sbXml.Add(" DEST=\""); if((int)(m_DEST)<5) sbXml.AddA(EnumNames.NM_NODE__SUBTYPES_ENUM[(int)(
    m_DEST)]); sbXml.Add('"');
   if(m_S!=null) { sbXml.Add(" S=\"");
    sbXml.AddEscaped(m_S);
    sbXml.Add('"'); }
   if(m_T!=null) { sbXml.Add(" T=\"");
    sbXml.AddEscaped(m_T);
    sbXml.Add('"'); }
   if(m_BASE!=null) { sbXml.Add(" BASE=\"");
    sbXml.AddEscaped(m_BASE);
    sbXml.Add('"'); }
   if(m_BLUEPRINT_VALUE!=null) { sbXml.Add(" BLUEPRINT-VALUE=\"");
    sbXml.AddEscaped(m_BLUEPRINT_VALUE);
    sbXml.Add('"'); }
   if(m_INDEX!=null) { sbXml.Add(" INDEX=\"");
    sbXml.AddEscaped(m_INDEX);
    sbXml.Add('"'); }
    // The start tag is always closed with '>', so an element without text is still written as a
    // start tag followed by an end tag.
    sbXml.Add('>');
   if( m_Value!=null) sbXml.AddEscaped( m_Value);
   sbXml.AddEndTag(sTag);
  }
  public static NM_COORDINATORNM_NODE_REFSNM_NODE_REF FromXml(string sXml) {
   // The scanner is created with "NM-NODE-REF" as the expected tag, and the end-tag flag is
   // discarded.
   using( XmlScanner s= new XmlScanner( sXml, "NM-NODE-REF", false) ) { bool bScanEndTag;return FromXml( s, out bScanEndTag); } }
  internal static unsafe NM_COORDINATORNM_NODE_REFSNM_NODE_REF FromXml( XmlScanner s, out bool bScanEndTag) {
   NM_COORDINATORNM_NODE_REFSNM_NODE_REF nm_node_ref=new NM_COORDINATORNM_NODE_REFSNM_NODE_REF();
   bool isDEST=false;
   bool isS=false;
   bool isT=false;
   bool isBASE=false;
   bool isBLUEPRINT_VALUE=false;
   bool isINDEX=false;
   // Each pass tries the attribute names in a fixed order, and most tests first compare one
   // character as a quick reject. AssureBytes(16) covers the longest comparison,
   // "BLUEPRINT-VALUE=", which is 16 characters including '='.
   while (true) {
    s.SkipWhitespace();
    s.AssureBytes(16);
    char* p=(char*)s.b_16_pU8;
    /* CheckOnAllowedAttribute DEST */
    s.m_sCheck="DEST";
    if( p[s.pos+1]=='E' &&
      *(ulong*)(p+s.pos)==0x0054005300450044UL &&// DEST
      p[s.pos+4]=='='
    ) { s.pos+=5;
     // Repeating an attribute throws instead of overwriting the earlier value.
     if(isDEST) throw new XmlScanException(Error.ul_ATTRIBUTE_ALREADY_DEFINED, s.m_sCheck, s.Check);
     nm_node_ref.m_DEST=(NM_NODE__SUBTYPES_ENUM) s.ScanEnum( EnumNames.NM_NODE__SUBTYPES_ENUM);isDEST=true;
    } else { /* CheckOnAllowedAttribute S */
    s.m_sCheck="S";
    if( *(uint*)(p+s.pos)==0x003D0053U) {// S=
     s.pos+=2;
     if(isS) throw new XmlScanException(Error.ul_ATTRIBUTE_ALREADY_DEFINED, s.m_sCheck, s.Check);
     nm_node_ref.m_S=s.Scan_NM_ID();isS=true;
    } else { /* CheckOnAllowedAttribute T */
    s.m_sCheck="T";
    if( *(uint*)(p+s.pos)==0x003D0054U) {// T=
     s.pos+=2;
     if(isT) throw new XmlScanException(Error.ul_ATTRIBUTE_ALREADY_DEFINED, s.m_sCheck, s.Check);
     nm_node_ref.m_T=s.Scan_NM_ID();isT=true;
    } else { /* CheckOnAllowedAttribute BASE */
    s.m_sCheck="BASE";
    if( p[s.pos+1]=='A' &&
      *(ulong*)(p+s.pos)==0x0045005300410042UL &&// BASE
      p[s.pos+4]=='='
    ) { s.pos+=5;
     if(isBASE) throw new XmlScanException(Error.ul_ATTRIBUTE_ALREADY_DEFINED, s.m_sCheck, s.Check);
     nm_node_ref.m_BASE=s.Scan_NM_ID();isBASE=true;
    } else { /* CheckOnAllowedAttribute BLUEPRINT-VALUE */
    s.m_sCheck="BLUEPRINT-VALUE";
    if( p[s.pos+1]=='L' &&
      *(ulong*)(p+s.pos)==0x00450055004C0042UL &&// BLUE
      *(ulong*)(p+s.pos+4)==0x004E004900520050UL &&// PRIN
      *(ulong*)(p+s.pos+8)==0x00410056002D0054UL &&// T-VA
      *(ulong*)(p+s.pos+12)==0x003D00450055004CUL// LUE=
    ) { s.pos+=16;
     if(isBLUEPRINT_VALUE) throw new XmlScanException(Error.ul_ATTRIBUTE_ALREADY_DEFINED, s.m_sCheck, s.Check);
     nm_node_ref.m_BLUEPRINT_VALUE=s.Scan_NM_ID();isBLUEPRINT_VALUE=true;
    } else { /* CheckOnAllowedAttribute INDEX */
    s.m_sCheck="INDEX";
    if( p[s.pos+1]=='N' &&
      *(ulong*)(p+s.pos)==0x00450044004E0049UL &&// INDE
      *(uint*)(p+s.pos+4)==0x003D0058U// X=
    ) { s.pos+=6;
     if(isINDEX) throw new XmlScanException(Error.ul_ATTRIBUTE_ALREADY_DEFINED, s.m_sCheck, s.Check);
     nm_node_ref.m_INDEX=s.Scan_NM_ID();isINDEX=true;
    } else {
     // The loop stops at '>' or '/>' without consuming it; any other unrecognized attribute is
     // skipped.
     if( p[s.pos]=='>' ||
         p[s.pos]=='/' && p[s.pos+1]=='>' ) break;
     s.SkipAttr();
    }}}}}}
   }
   s.m_sCheck=null;
   // DEST is mandatory, and its absence is reported only after the whole attribute list has been
   // read.
   if(!isDEST)
    throw new XmlScanException(Error.ul_ATTRIBUTE_UNDEFINED, "NM-COORDINATORNM-NODE-REFSNM-NODE-REF", s.Check);
   // A plain '>' means content follows; otherwise the scanner decides whether the start tag leaves
   // the element open.
   bScanEndTag=true;
   if( ((char*)s.b_16_pU8)[s.pos]=='>')
    s.pos++;
   else
    bScanEndTag=s.ScanStartTagEndAndIsOpen();
   if(bScanEndTag) {
    string sTextContent=s.ScanText();
    // The stored value is the scanned text joined with the string returned by ScanEndTag.
    nm_node_ref.m_Value=sTextContent+s.ScanEndTag();
    s.SkipWhitespace();
   } else
    s.SkipWhitespace();
   return nm_node_ref;
  }
  public NM_COORDINATORNM_NODE_REFSNM_NODE_REF() {
  }
 }

 /// <summary>
 /// Wrapper element whose only content is a list of the reference elements.
 /// </summary>
 public class NM_COORDINATORNM_NODE_REFS {
  protected System.Collections.Generic.List<NM_COORDINATORNM_NODE_REFSNM_NODE_REF> m_NM_NODE_REF;
  public System.Collections.Generic.List<NM_COORDINATORNM_NODE_REFSNM_NODE_REF> NM_NODE_REF { get { return m_NM_NODE_REF; } set { m_NM_NODE_REF=value; } }
  public void ToXml(XmlStreamWriter sbXml, string sTag) {
   WriteXml(sbXml, sTag); sbXml.Add('\r', '\n');
  }
  internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
   // The estimate covers only the wrapper's start tag, because each child resizes the buffer
   // itself.
   int iTotalLength=5+sTag.Length;// <sTag>
   sbXml.Resize((uint)(iTotalLength)); sbXml.Add('<'); sbXml.Add(sTag);
   sbXml.Add('>', '\r', '\n');
   // A null list writes an empty wrapper, and null entries are skipped.
   if(m_NM_NODE_REF!=null)
    foreach (NM_COORDINATORNM_NODE_REFSNM_NODE_REF m in m_NM_NODE_REF) { if(m!=null) m.ToXml(sbXml, "NM-NODE-REF", "NM-COORDINATORNM-NODE-REFSNM-NODE-REF");}
   sbXml.AddEndTag(sTag);
  }
  public static NM_COORDINATORNM_NODE_REFS FromXml(string sXml) {
   using( XmlScanner s= new XmlScanner( sXml, "NM-NODE-REFS", false) ) { bool bScanEndTag;return FromXml( s, out bScanEndTag); } }
  internal static unsafe NM_COORDINATORNM_NODE_REFS FromXml( XmlScanner s, out bool bScanEndTag) {
   NM_COORDINATORNM_NODE_REFS nm_node_refs=new NM_COORDINATORNM_NODE_REFS();
   bScanEndTag=true;
   if( ((char*)s.b_16_pU8)[s.pos]=='>')
    s.pos++;
   else
    bScanEndTag=s.ScanStartTagEndAndIsOpenNoAttributes();
   if(bScanEndTag) {
    // Pushed here and popped after the loop; the two steps must stay paired.
    s.m_iKeepEndTags++;
    s.m_KeepEndTags[s.m_iKeepEndTags]="NM-NODE-REF";
    while (true) {
     s.SkipWhitespace();
     s.AssureBytes(13);
     char* p=(char*)s.b_16_pU8;
     // The test matches "<NM-NODE-REF" (12 characters) and then asks CloseEndTag(12) to confirm;
     // any other element ends the loop and is left for the caller.
     if( p[s.pos]!='<' || p[s.pos+1]!='N' ||
         *(ulong*)(p+s.pos+1)!=0x004E002D004D004EUL ||// NM-N
         *(ulong*)(p+s.pos+5)!=0x002D00450044004FUL ||// ODE-
         *(uint*)(p+s.pos+9)!=0x00450052U ||// RE
         p[s.pos+11]!='F' ||
         !s.CloseEndTag(12)) break;
     s.pos+=12;
     // The list is created on the first child, so a wrapper with no children leaves NM_NODE_REF
     // null rather than empty.
     if(nm_node_refs.m_NM_NODE_REF==null) nm_node_refs.m_NM_NODE_REF=new System.Collections.Generic.List<NM_COORDINATORNM_NODE_REFSNM_NODE_REF>();
     bool bItemRead;
     nm_node_refs.m_NM_NODE_REF.Add( NM_COORDINATORNM_NODE_REFSNM_NODE_REF.FromXml( s, out bItemRead)); if(bItemRead) {
      s.AssureBytes(14);
      p=(char*)s.b_16_pU8;
      // Fast check for "</NM-NODE-REF"; on a mismatch, ScanEndTag is called with the expected
      // name.
      if(
       *(uint*)(p+s.pos)!=0x002F003CU ||// </
       *(ulong*)(p+s.pos+2)!=0x004E002D004D004EUL ||// NM-N
       *(ulong*)(p+s.pos+6)!=0x002D00450044004FUL ||// ODE-
       *(uint*)(p+s.pos+10)!=0x00450052U ||// RE
       p[s.pos+12]!='F'
      ) s.ScanEndTag("NM-NODE-REF");
      s.pos+=13;
      if( ((char*)s.b_16_pU8)[s.pos]=='>')
       s.pos++;
      else
       s.ScanStartTagEndAndIsNotOpen();
     }
    }
    // TrimExcess drops the spare capacity left over from growing the list.
    if( nm_node_refs.m_NM_NODE_REF!=null) nm_node_refs.m_NM_NODE_REF.TrimExcess();
    s.m_iKeepEndTags--;
    s.SkipWhitespace();
   } else
    s.SkipWhitespace();
   return nm_node_refs;
  }
  public NM_COORDINATORNM_NODE_REFS() {
  }
 }

}
