using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_FEATURE_INTERFACEType;
namespace ValreRex.MDXLL;
using ValreRex.Xml.Helper;

public class SW_FEATURE_INTERFACEType {
   protected string m_F_ID_CLASS = "SW-FEATURE-INTERFACE";
   protected string m_ID;
   protected string m_S;
   protected string m_SI;
   protected string m_T;
   protected string m_VIEW;
   protected SHORT_NAMEType m_SHORT_NAME;
   protected LONG_NAMEType m_LONG_NAME;
   protected DESCType m_DESC;
   protected CATEGORYType m_CATEGORY;
   protected ADMIN_DATAType m_ADMIN_DATA;
   protected SW_INTERFACE_EXPORTSType m_SW_INTERFACE_EXPORTS;
   protected SW_INTERFACE_IMPORTSType m_SW_INTERFACE_IMPORTS;
   
   public string F_ID_CLASS {
      get{ return m_F_ID_CLASS;}
      set{ m_F_ID_CLASS = value;}
   }

   public string ID {
      get{ return m_ID;}
      set{ m_ID = value;}
   }

   public string S {
      get{ return m_S;}
      set{ m_S = value;}
   }

   public string SI {
      get{ return m_SI;}
      set{ m_SI = value;}
   }

   public string T {
      get{ return m_T;}
      set{ m_T = value;}
   }

   public string VIEW {
      get{ return m_VIEW;}
      set{ m_VIEW = value;}
   }

   public SHORT_NAMEType SHORT_NAME {
      get{ return m_SHORT_NAME;}
      set{ m_SHORT_NAME = value;}
   }

   public LONG_NAMEType LONG_NAME {
      get{ return m_LONG_NAME;}
      set{ m_LONG_NAME = value;}
   }

   public DESCType DESC {
      get{ return m_DESC;}
      set{ m_DESC = value;}
   }

   public CATEGORYType CATEGORY {
      get{ return m_CATEGORY;}
      set{ m_CATEGORY = value;}
   }

   public ADMIN_DATAType ADMIN_DATA {
      get{ return m_ADMIN_DATA;}
      set{ m_ADMIN_DATA = value;}
   }

   public SW_INTERFACE_EXPORTSType SW_INTERFACE_EXPORTS {
      get{ return m_SW_INTERFACE_EXPORTS;}
      set{ m_SW_INTERFACE_EXPORTS = value;}
   }

   public SW_INTERFACE_IMPORTSType SW_INTERFACE_IMPORTS {
      get{ return m_SW_INTERFACE_IMPORTS;}
      set{ m_SW_INTERFACE_IMPORTS = value;}
   }

   public void ToXml(XmlStreamWriter sbXml, string sTag) {
      qh(sbXml, sTag);
      sbXml.Append('\r', '\n');
   }

   internal void qh(XmlStreamWriter sbXml, string sTag) {
      int nSize = 5 + sTag.Length + 14 + (m_F_ID_CLASS != null? m_F_ID_CLASS.Length*8: 0) + 6 + (m_ID != null? m_ID.Length*8: 0) + 5 + (m_S != null? m_S.Length*8: 0) + 6 + (m_SI != null? m_SI.Length*8: 0) + 5 + (m_T != null? m_T.Length*8: 0) + 8 + (m_VIEW != null? m_VIEW.Length*8: 0);
      sbXml.Reserve((uint)nSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if( m_F_ID_CLASS != null ){ sbXml.Append(" F-ID-CLASS=\""); sbXml.AppendEscapeAttribute(m_F_ID_CLASS); sbXml.Append('\"');}
      if( m_ID != null ){ sbXml.Append(" ID=\""); sbXml.AppendEscapeAttribute(m_ID); sbXml.Append('\"');}
      if( m_S != null ){ sbXml.Append(" S=\""); sbXml.AppendEscapeAttribute(m_S); sbXml.Append('\"');}
      if( m_SI != null ){ sbXml.Append(" SI=\""); sbXml.AppendEscapeAttribute(m_SI); sbXml.Append('\"');}
      if( m_T != null ){ sbXml.Append(" T=\""); sbXml.AppendEscapeAttribute(m_T); sbXml.Append('\"');}
      if( m_VIEW != null ){ sbXml.Append(" VIEW=\""); sbXml.AppendEscapeAttribute(m_VIEW); sbXml.Append('\"');}
      sbXml.Append('>', '\r', '\n');
      if( m_SHORT_NAME != null ){ m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");}
      if( m_LONG_NAME != null ){ m_LONG_NAME.ToXml(sbXml, "LONG-NAME");}
      if( m_DESC != null ){ m_DESC.ToXml(sbXml, "DESC");}
      if( m_CATEGORY != null ){ m_CATEGORY.ToXml(sbXml, "CATEGORY");}
      if( m_ADMIN_DATA != null ){ m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");}
      if( m_SW_INTERFACE_EXPORTS != null ){ m_SW_INTERFACE_EXPORTS.ToXml(sbXml, "SW-INTERFACE-EXPORTS");}
      if( m_SW_INTERFACE_IMPORTS != null ){ m_SW_INTERFACE_IMPORTS.ToXml(sbXml, "SW-INTERFACE-IMPORTS");}
      sbXml.AppendEnd(sTag);
   }

   public static SW_FEATURE_INTERFACEType FromXml(string sXml) {
      using var s = new XmlScan(sXml, "SW-FEATURE-INTERFACEType", false);
      return qi(s, out _);
   }

   internal static unsafe SW_FEATURE_INTERFACEType qi(XmlScan s, out bool bScanEndTag) {
      SW_FEATURE_INTERFACEType o = new SW_FEATURE_INTERFACEType();
      bool bF_ID_CLASS = false, bID = false, bS = false, bSI = false, bT = false, bVIEW = false;
      while( true ){
         s.mark();
         s.keep_pos(11);
         s.tag_ucs = "F-ID-CLASS";
         if( s.p[s.i] == 'F' && (*(long*)(s.p + s.i) - 0x440049002D0046L | *(long*)(s.p + (s.i + 4)) - 0x41004C0043002DL | *(int*)(s.p + (s.i + 8)) - 0x530053L | *(s.p + (s.i + 10)) - 0x3DL) == 0 ){
            s.i += 11;
            if( bF_ID_CLASS ){
               throw new XmlScanException(Error.REPEAT_NOT_PERMITTED, "F-ID-CLASS", s.position);
            }
            o.m_F_ID_CLASS = s.Content();
            bF_ID_CLASS = true;
         }else{
            s.tag_ucs = "ID";
            if( *(int*)(s.p + s.i) == 0x440049 && *(s.p + (s.i + 2)) == '=' ){
               s.i += 3;
               if( bID ){
                  throw new XmlScanException(Error.REPEAT_NOT_PERMITTED, "ID", s.position);
               }
               o.m_ID = s.Content();
               bID = true;
            }else{
               s.tag_ucs = "S";
               if( *(int*)(s.p + s.i) == 0x3D0053 ){
                  s.i += 2;
                  if( bS ){
                     throw new XmlScanException(Error.REPEAT_NOT_PERMITTED, "S", s.position);
                  }
                  o.m_S = s.Content();
                  bS = true;
               }else{
                  s.tag_ucs = "SI";
                  if( *(int*)(s.p + s.i) == 0x490053 && *(s.p + (s.i + 2)) == '=' ){
                     s.i += 3;
                     if( bSI ){
                        throw new XmlScanException(Error.REPEAT_NOT_PERMITTED, "SI", s.position);
                     }
                     o.m_SI = s.Content();
                     bSI = true;
                  }else{
                     s.tag_ucs = "T";
                     if( *(int*)(s.p + s.i) == 0x3D0054 ){
                        s.i += 2;
                        if( bT ){
                           throw new XmlScanException(Error.REPEAT_NOT_PERMITTED, "T", s.position);
                        }
                        o.m_T = s.Content();
                        bT = true;
                     }else{
                        s.tag_ucs = "VIEW";
                        if( *(s.p + s.i) == 'V' && (*(long*)(s.p + s.i) - 0x57004500490056L | *(s.p + (s.i + 4)) - 0x3DL) == 0 ){
                           s.i += 5;
                           if( bVIEW ){
                              throw new XmlScanException(Error.REPEAT_NOT_PERMITTED, "VIEW", s.position);
                           }
                           o.m_VIEW = s.Content();
                           bVIEW = true;
                        }else{
                           if( *(s.p + s.i) == '>' || *(s.p + s.i) == '/' && *(s.p + (s.i + 1)) == '>' ){
                              break;
                           }else{
                              s.ScanAttribute();
                           }
                        }
                     }
                  }
               }
            }
         }
      }
      s.tag_ucs = null;
      
      if( bScanEndTag = (*(s.p + s.i) == '>') ){
         s.i++;
      }else{
         bScanEndTag = s.ScanEndTag();
      }
      if( bScanEndTag ){
         s.mark();
         s.stack[++s.sTop] = "SHORT-NAME";
         s.keep_pos(12);
         if( *(s.p + s.i) == '<' && *(s.p + (s.i + 2)) == 'H' && (*(long*)(s.p + (s.i + 1)) - 0x52004F00480053L | *(long*)(s.p + (s.i + 5)) - 0x41004E002D0054L | *(uint*)(s.p + (s.i + 9)) - 0x45004DL) == 0 && s.ReserveInput(11) ){
            s.i += 11;
            bool bSHORT_NAME;
            o.m_SHORT_NAME = SHORT_NAMEType.r(s, out bSHORT_NAME);
            if( bSHORT_NAME ){
               s.keep_pos(13);
               if( ((long)(*(int*)(s.p + s.i) - 0x2F003CL) | *(long*)(s.p + (s.i + 2)) - 0x52004F00480053L | *(long*)(s.p + (s.i + 6)) - 0x41004E002D0054L | *(uint*)(s.p + (s.i + 10)) - 0x45004DL) != 0 ){
                  s.NotComplete("SHORT-NAME");
               }
               s.i += 12;
               if( *(s.p + s.i) == '>' ){
                  s.i++;
               }else{
                  s.SkipEndTag();
               }
            }
         }else{
            throw new XmlScanException(Error.NOT_COMPLETE, "SHORT-NAME", s.position);
         }
         s.sTop--;
         s.mark();
         s.stack[++s.sTop] = "LONG-NAME";
         s.keep_pos(11);
         if( *(s.p + s.i) == '<' && *(s.p + (s.i + 2)) == 'O' && (*(long*)(s.p + (s.i + 1)) - 0x47004E004F004CL | *(long*)(s.p + (s.i + 5)) - 0x4D0041004E002DL | *(s.p + (s.i + 9)) - 0x45L) == 0 && s.ReserveInput(10) ){
            s.i += 10;
            bool bLONG_NAME;
            o.m_LONG_NAME = LONG_NAMEType.ak(s, out bLONG_NAME);
            if( bLONG_NAME ){
               s.keep_pos(12);
               if( ((long)(*(int*)(s.p + s.i) - 0x2F003CL) | *(long*)(s.p + (s.i + 2)) - 0x47004E004F004CL | *(long*)(s.p + (s.i + 6)) - 0x4D0041004E002DL | *(s.p + (s.i + 10)) - 0x45L) != 0 ){
                  s.NotComplete("LONG-NAME");
               }
               s.i += 11;
               if( *(s.p + s.i) == '>' ){
                  s.i++;
               }else{
                  s.SkipEndTag();
               }
            }
         }
         s.sTop--;
         s.mark();
         s.stack[++s.sTop] = "DESC";
         s.keep_pos(6);
         if( *(s.p + s.i) == '<' && *(s.p + (s.i + 2)) == 'E' && *(long*)(s.p + (s.i + 1)) - 0x43005300450044L == 0 && s.ReserveInput(5) ){
            s.i += 5;
            bool bDESC;
            o.m_DESC = DESCType.am(s, out bDESC);
            if( bDESC ){
               s.keep_pos(7);
               if( ((long)(*(int*)(s.p + s.i) - 0x2F003CL) | *(long*)(s.p + (s.i + 2)) - 0x43005300450044L) != 0 ){
                  s.NotComplete("DESC");
               }
               s.i += 6;
               if( *(s.p + s.i) == '>' ){
                  s.i++;
               }else{
                  s.SkipEndTag();
               }
            }
         }
         s.sTop--;
         s.mark();
         s.stack[++s.sTop] = "CATEGORY";
         s.keep_pos(10);
         if( *(s.p + s.i) == '<' && *(s.p + (s.i + 2)) == 'A' && (*(long*)(s.p + (s.i + 1)) - 0x45005400410043L | *(long*)(s.p + (s.i + 5)) - 0x590052004F0047L) == 0 && s.ReserveInput(9) ){
            s.i += 9;
            bool bCATEGORY;
            o.m_CATEGORY = CATEGORYType.u(s, out bCATEGORY);
            if( bCATEGORY ){
               s.keep_pos(11);
               if( ((long)(*(int*)(s.p + s.i) - 0x2F003CL) | *(long*)(s.p + (s.i + 2)) - 0x45005400410043L | *(long*)(s.p + (s.i + 6)) - 0x590052004F0047L) != 0 ){
                  s.NotComplete("CATEGORY");
               }
               s.i += 10;
               if( *(s.p + s.i) == '>' ){
                  s.i++;
               }else{
                  s.SkipEndTag();
               }
            }
         }
         s.sTop--;
         s.mark();
         s.stack[++s.sTop] = "ADMIN-DATA";
         s.keep_pos(12);
         if( *(s.p + s.i) == '<' && *(s.p + (s.i + 2)) == 'D' && (*(long*)(s.p + (s.i + 1)) - 0x49004D00440041L | *(long*)(s.p + (s.i + 5)) - 0x410044002D004EL | *(uint*)(s.p + (s.i + 9)) - 0x410054L) == 0 && s.ReserveInput(11) ){
            s.i += 11;
            bool bADMIN_DATA;
            o.m_ADMIN_DATA = ADMIN_DATAType.bb(s, out bADMIN_DATA);
            if( bADMIN_DATA ){
               s.keep_pos(13);
               if( ((long)(*(int*)(s.p + s.i) - 0x2F003CL) | *(long*)(s.p + (s.i + 2)) - 0x49004D00440041L | *(long*)(s.p + (s.i + 6)) - 0x410044002D004EL | *(uint*)(s.p + (s.i + 10)) - 0x410054L) != 0 ){
                  s.NotComplete("ADMIN-DATA");
               }
               s.i += 12;
               if( *(s.p + s.i) == '>' ){
                  s.i++;
               }else{
                  s.SkipEndTag();
               }
            }
         }
         s.sTop--;
         s.mark();
         s.stack[++s.sTop] = "SW-INTERFACE-EXPORTS";
         s.keep_pos(22);
         if( *(s.p + s.i) == '<' && *(s.p + (s.i + 2)) == 'W' && (*(long*)(s.p + (s.i + 1)) - 0x49002D00570053L | *(long*)(s.p + (s.i + 5)) - 0x5200450054004EL | *(long*)(s.p + (s.i + 9)) - 0x45004300410046L | *(long*)(s.p + (s.i + 13)) - 0x5000580045002DL | *(long*)(s.p + (s.i + 17)) - 0x5300540052004FL) == 0 && s.ReserveInput(21) ){
            s.i += 21;
            bool bSW_INTERFACE_EXPORTS;
            o.m_SW_INTERFACE_EXPORTS = SW_INTERFACE_EXPORTSType.ro(s, out bSW_INTERFACE_EXPORTS);
            if( bSW_INTERFACE_EXPORTS ){
               s.keep_pos(23);
               if( ((long)(*(int*)(s.p + s.i) - 0x2F003CL) | *(long*)(s.p + (s.i + 2)) - 0x49002D00570053L | *(long*)(s.p + (s.i + 6)) - 0x5200450054004EL | *(long*)(s.p + (s.i + 10)) - 0x45004300410046L | *(long*)(s.p + (s.i + 14)) - 0x5000580045002DL | *(long*)(s.p + (s.i + 18)) - 0x5300540052004FL) != 0 ){
                  s.NotComplete("SW-INTERFACE-EXPORTS");
               }
               s.i += 22;
               if( *(s.p + s.i) == '>' ){
                  s.i++;
               }else{
                  s.SkipEndTag();
               }
            }
         }
         s.sTop--;
         s.mark();
         s.stack[++s.sTop] = "SW-INTERFACE-IMPORTS";
         s.keep_pos(22);
         if( *(s.p + s.i) == '<' && *(s.p + (s.i + 2)) == 'W' && (*(long*)(s.p + (s.i + 1)) - 0x49002D00570053L | *(long*)(s.p + (s.i + 5)) - 0x5200450054004EL | *(long*)(s.p + (s.i + 9)) - 0x45004300410046L | *(long*)(s.p + (s.i + 13)) - 0x50004D0049002DL | *(long*)(s.p + (s.i + 17)) - 0x5300540052004FL) == 0 && s.ReserveInput(21) ){
            s.i += 21;
            bool bSW_INTERFACE_IMPORTS;
            o.m_SW_INTERFACE_IMPORTS = SW_INTERFACE_IMPORTSType.rs(s, out bSW_INTERFACE_IMPORTS);
            if( bSW_INTERFACE_IMPORTS ){
               s.keep_pos(23);
               if( ((long)(*(int*)(s.p + s.i) - 0x2F003CL) | *(long*)(s.p + (s.i + 2)) - 0x49002D00570053L | *(long*)(s.p + (s.i + 6)) - 0x5200450054004EL | *(long*)(s.p + (s.i + 10)) - 0x45004300410046L | *(long*)(s.p + (s.i + 14)) - 0x50004D0049002DL | *(long*)(s.p + (s.i + 18)) - 0x5300540052004FL) != 0 ){
                  s.NotComplete("SW-INTERFACE-IMPORTS");
               }
               s.i += 22;
               if( *(s.p + s.i) == '>' ){
                  s.i++;
               }else{
                  s.SkipEndTag();
               }
            }
         }
         s.sTop--;
         s.mark();
      }else{
         s.mark();
      }
      return o;
   }

}
