using ValreRex.Xml.Dialects.File_NMLISTType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
/// <summary>
/// ... complex type "NMLISTType"
///   <list>    
///     <element name="DOCORSUB" type="string"/>
///     <element name="NAMETYPE" type="ValreRex.MDXLL.NAMETYPE" default="ELEMENT" lexical=""/>
///     <element name="S" type="string"/>
///     <element name="SI" type="string"/>
///     <element name="T" type="string"/>
///     <element name="VIEW" type="string"/>
///     <element name="Value" type="string"/>
///   </list>
/// </summary>
public class NMLISTType {
  protected string m_DOCORSUB;
  protected NAMETYPE m_NAMETYPE = NAMETYPE.ELEMENT;
  protected bool m_NAMETYPESpecified;
  protected string m_S;
  protected string m_SI;
  protected string m_T;
  protected string m_VIEW;

  protected string m_Value; 

  public string DOCORSUB { get { return m_DOCORSUB; } set { m_DOCORSUB = value; } }
  public NAMETYPE NAMETYPE {
    get { return m_NAMETYPE; }
    set { m_NAMETYPE = value; m_NAMETYPESpecified = true; }
  }
  public bool NAMETYPESpecified { get { return m_NAMETYPESpecified; } set { m_NAMETYPESpecified = value; } }
  public string S { get { return m_S; } set { m_S = value; } }
  public string SI { get { return m_SI; } set { m_SI = value; } }
  public string T { get { return m_T; } set { m_T = value; } }
  public string VIEW { get { return m_VIEW; } set { m_VIEW = value; } }

  public string Value { get { return m_Value; } set { m_Value = value; } }
  public void ToXml (XmlStreamWriter sbXml, string sTag){
    b.e.wx.__n27e57941036901c1dd22e0d4();
    lb(sbXml, sTag);
    sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x0D, (char)0x0A);
  }

  internal void lb (XmlStreamWriter sbXml, string sTag){
    int ln = 5 + sTag.Length 
       + 12 + (m_DOCORSUB == null ? 0 : m_DOCORSUB.Length*8) 
       + 12 
       + 7 + 5 + (m_S == null ? 0 : m_S.Length*8) 
       + 6 + (m_SI == null ? 0 : m_SI.Length*8) 
       + 5 + (m_T == null ? 0 : m_T.Length*8) 
       + 8 + (m_VIEW == null ? 0 : m_VIEW.Length*8);

    sbXml.__n25847212264bcb4a2fbc2383((uint)ln);
    sbXml.__n34ba19e9bfdbd1b774bd8080('<');
    sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

    if(m_DOCORSUB != null) {
      sbXml.__n34ba19e9bfdbd1b774bd8080(" DOCORSUB=\"");
      sbXml.__n3a49d911419a67196df561c9(m_DOCORSUB);
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
    }
    if(this.m_NAMETYPESpecified) {
      sbXml.__n34ba19e9bfdbd1b774bd8080(" NAMETYPE=\"");
      if((int)m_NAMETYPE < 2) {
        sbXml.__nb34cdb7d35bdf9c33b336216(EnumValues.EnumStrings.EntityOrElementValues[(int)m_NAMETYPE]);
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
    }
    if(m_S != null) {
      sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
      sbXml.__n3a49d911419a67196df561c9(m_S);
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
    }
    if(m_SI != null) {
      sbXml.__n34ba19e9bfdbd1b774bd8080(" SI=\"");
      sbXml.__n3a49d911419a67196df561c9(m_SI);
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
    }
    if(m_T != null) {
      sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
      sbXml.__n3a49d911419a67196df561c9(m_T);
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
    }
    if(m_VIEW != null) {
      sbXml.__n34ba19e9bfdbd1b774bd8080(" VIEW=\"");
      sbXml.__n3a49d911419a67196df561c9(m_VIEW);
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
    }

    sbXml.__n34ba19e9bfdbd1b774bd8080('>');

          if(m_Value != null) {
            sbXml.__n3a49d911419a67196df561c9(m_Value);
          }
    sbXml.__n6d83278b37037cb5896dce68(sTag);
  }
  public static NMLISTType FromXml(string sXml){
    b.e.wx.__n27e57941036901c1dd22e0d4();
    using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "NMLISTType", false)){
      bool bScanEndTag;
      return lc(s, out bScanEndTag);
    }
  }
  internal unsafe static NMLISTType lc(global::Native.XmlStreamScanner s, out bool bScanEndTag){
    NMLISTType o = new NMLISTType();
    bool b_DOCORSUB = false;
    bool b_NAMETYPE = false;
    bool b_S = false;
    bool b_SI = false;
    bool b_T = false;
    bool b_VIEW = false;
    for(;;){
      s.__n5e747b5623309ecb8547ce49();
      s.__n25847212264bcb4a2fbc2383(9);
      s.__n24ab43d3dfc57203cd8291af = "DOCORSUB";
      if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 'D'
         && ((*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - 0x004F0043004F0044UL) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - 0x0042005500530052UL) | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 8] - '=')) == 0){
        s.__nfbf985a0b409cfd823ca7453 += 9;
        if(b_DOCORSUB) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "DOCORSUB", s.__nc56c8504fd170a4b9af90909);
        o.m_DOCORSUB = s.__n895a7a184db74916e849a5ff();
        b_DOCORSUB = true;
        continue;
      }
      s.__n24ab43d3dfc57203cd8291af = "NAMETYPE";
      if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 'N'
         && ((*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - 0x0045004D0041004EUL) | (*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - 0x0045005000590054UL) | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 8] - '=')) == 0){
        s.__nfbf985a0b409cfd823ca7453 += 9;
        if(b_NAMETYPE) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "NAMETYPE", s.__nc56c8504fd170a4b9af90909);
        o.m_NAMETYPE = (NAMETYPE)s.__n94e3eb4631c0de35e1c1c7c6(EnumValues.EnumStrings.EntityOrElementValues);
        o.m_NAMETYPESpecified = true;
        b_NAMETYPE = true;
        continue;
      }
      s.__n24ab43d3dfc57203cd8291af = "S";
      if(*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x003D0053u){
        s.__nfbf985a0b409cfd823ca7453 += 2;
        if(b_S) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "S", s.__nc56c8504fd170a4b9af90909);
        o.m_S = s.__n895a7a184db74916e849a5ff();
        b_S = true;
        continue;
      }
      s.__n24ab43d3dfc57203cd8291af = "SI";
      if(*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x00490053u 
         && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] == '='){
        s.__nfbf985a0b409cfd823ca7453 += 3;
        if(b_SI) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "SI", s.__nc56c8504fd170a4b9af90909);
        o.m_SI = s.__n895a7a184db74916e849a5ff();
        b_SI = true;
        continue;
      }
      s.__n24ab43d3dfc57203cd8291af = "T";
      if(*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x003D0054u){
        s.__nfbf985a0b409cfd823ca7453 += 2;
        if(b_T) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "T", s.__nc56c8504fd170a4b9af90909);
        o.m_T = s.__n895a7a184db74916e849a5ff();
        b_T = true;
        continue;
      }
      s.__n24ab43d3dfc57203cd8291af = "VIEW";
      if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 'V'
         && ((*(ulong*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - 0x0057004500490056UL) | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '=')) == 0){
        s.__nfbf985a0b409cfd823ca7453 += 5;
        if(b_VIEW) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "VIEW", s.__nc56c8504fd170a4b9af90909);
        o.m_VIEW = s.__n895a7a184db74916e849a5ff();
        b_VIEW = true;
        continue;
      }
      if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>' || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>') break;
      s.__n81a45d805e05f83160c284ff();
    }
    s.__n24ab43d3dfc57203cd8291af = null;
    bScanEndTag = true;
    if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>'){
      s.__nfbf985a0b409cfd823ca7453++;
    }else{
      bScanEndTag = s.__nfe493f531edc16447b242354();
    }
    if(bScanEndTag){
      string sTail = s.__n07a82d4871b7af9b64a27f37();
      o.m_Value = sTail + s.__n2b556f842dd784d15915e97c();
      s.__n5e747b5623309ecb8547ce49();
    }else{
      s.__n5e747b5623309ecb8547ce49();
    }
    return o;
  }
}
}
