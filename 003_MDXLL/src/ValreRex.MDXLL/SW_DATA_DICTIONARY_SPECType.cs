using ValreRex.Xml.Dialects.File_SW_DATA_DICTIONARY_SPECType;
using b.e;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
   public class SW_DATA_DICTIONARY_SPECType
   {
      protected string m_S;
      protected string m_SI;
      protected string m_T;
      protected string m_VIEW;
      protected UNIT_SPECType m_UNIT_SPEC;
      protected SW_VARIABLESType m_SW_VARIABLES;
      protected SW_CALPRMSType m_SW_CALPRMS;
      protected SW_SYSTEMCONSTSType m_SW_SYSTEMCONSTS;
      protected SW_CLASS_INSTANCESType m_SW_CLASS_INSTANCES;
      protected COMPU_METHODSType m_COMPU_METHODS;
      protected SW_ADDR_METHODSType m_SW_ADDR_METHODS;
      protected SW_RECORD_LAYOUTSType m_SW_RECORD_LAYOUTS;
      protected SW_CODE_SYNTAXESType m_SW_CODE_SYNTAXES;
      protected BASE_TYPESType m_BASE_TYPES;
      protected DATA_CONSTRSType m_DATA_CONSTRS;
      protected SW_AXIS_TYPESType m_SW_AXIS_TYPES;
      protected SW_SERVICESType m_SW_SERVICES;
      protected SW_CLASSESType m_SW_CLASSES;

      public string S 
      {
         get
         {
            return m_S;
         }
         set
         {
            m_S = value;
         }
      }

      public string SI 
      {
         get
         {
            return m_SI;
         }
         set
         {
            m_SI = value;
         }
      }

      public string T 
      {
         get
         {
            return m_T;
         }
         set
         {
            m_T = value;
         }
      }

      public string VIEW 
      {
         get
         {
            return m_VIEW;
         }
         set
         {
            m_VIEW = value;
         }
      }


      public UNIT_SPECType UNIT_SPEC 
      {
         get
         {
            return m_UNIT_SPEC;
         }
         set
         {
            m_UNIT_SPEC = value;
         }
      }

      public SW_VARIABLESType SW_VARIABLES 
      {
         get
         {
            return m_SW_VARIABLES;
         }
         set
         {
            m_SW_VARIABLES = value;
         }
      }

      public SW_CALPRMSType SW_CALPRMS 
      {
         get
         {
            return m_SW_CALPRMS;
         }
         set
         {
            m_SW_CALPRMS = value;
         }
      }

      public SW_SYSTEMCONSTSType SW_SYSTEMCONSTS 
      {
         get
         {
            return m_SW_SYSTEMCONSTS;
         }
         set
         {
            m_SW_SYSTEMCONSTS = value;
         }
      }

      public SW_CLASS_INSTANCESType SW_CLASS_INSTANCES 
      {
         get
         {
            return m_SW_CLASS_INSTANCES;
         }
         set
         {
            m_SW_CLASS_INSTANCES = value;
         }
      }

      public COMPU_METHODSType COMPU_METHODS 
      {
         get
         {
            return m_COMPU_METHODS;
         }
         set
         {
            m_COMPU_METHODS = value;
         }
      }

      public SW_ADDR_METHODSType SW_ADDR_METHODS 
      {
         get
         {
            return m_SW_ADDR_METHODS;
         }
         set
         {
            m_SW_ADDR_METHODS = value;
         }
      }

      public SW_RECORD_LAYOUTSType SW_RECORD_LAYOUTS 
      {
         get
         {
            return m_SW_RECORD_LAYOUTS;
         }
         set
         {
            m_SW_RECORD_LAYOUTS = value;
         }
      }

      public SW_CODE_SYNTAXESType SW_CODE_SYNTAXES 
      {
         get
         {
            return m_SW_CODE_SYNTAXES;
         }
         set
         {
            m_SW_CODE_SYNTAXES = value;
         }
      }

      public BASE_TYPESType BASE_TYPES 
      {
         get
         {
            return m_BASE_TYPES;
         }
         set
         {
            m_BASE_TYPES = value;
         }
      }

      public DATA_CONSTRSType DATA_CONSTRS 
      {
         get
         {
            return m_DATA_CONSTRS;
         }
         set
         {
            m_DATA_CONSTRS = value;
         }
      }

      public SW_AXIS_TYPESType SW_AXIS_TYPES 
      {
         get
         {
            return m_SW_AXIS_TYPES;
         }
         set
         {
            m_SW_AXIS_TYPES = value;
         }
      }

      public SW_SERVICESType SW_SERVICES 
      {
         get
         {
            return m_SW_SERVICES;
         }
         set
         {
            m_SW_SERVICES = value;
         }
      }

      public SW_CLASSESType SW_CLASSES 
      {
         get
         {
            return m_SW_CLASSES;
         }
         set
         {
            m_SW_CLASSES = value;
         }
      }

      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         b.e.wx.__n27e57941036901c1dd22e0d4();
         WriteXml(sbXml, sTag);
         sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
      }
      internal void WriteXml(XmlStreamWriter sbXml, string sTag)
      {
         int iXmlSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
         sbXml.__n25847212264bcb4a2fbc2383((uint)iXmlSize);

         sbXml.__n34ba19e9bfdbd1b774bd8080('<');
         sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

         if (m_S != null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
            sbXml.__n3a49d911419a67196df561c9(m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }

         if (m_SI != null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" SI=\"");
            sbXml.__n3a49d911419a67196df561c9(m_SI);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }

         if (m_T != null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
            sbXml.__n3a49d911419a67196df561c9(m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }

         if (m_VIEW != null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" VIEW=\"");
            sbXml.__n3a49d911419a67196df561c9(m_VIEW);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }

         sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');

         if (m_UNIT_SPEC != null) 
            m_UNIT_SPEC.ToXml(sbXml, "UNIT-SPEC");

         if (m_SW_VARIABLES != null) 
            m_SW_VARIABLES.ToXml(sbXml, "SW-VARIABLES");

         if (m_SW_CALPRMS != null) 
            m_SW_CALPRMS.ToXml(sbXml, "SW-CALPRMS");

         if (m_SW_SYSTEMCONSTS != null) 
            m_SW_SYSTEMCONSTS.ToXml(sbXml, "SW-SYSTEMCONSTS");

         if (m_SW_CLASS_INSTANCES != null) 
            m_SW_CLASS_INSTANCES.ToXml(sbXml, "SW-CLASS-INSTANCES");

         if (m_COMPU_METHODS != null) 
            m_COMPU_METHODS.ToXml(sbXml, "COMPU-METHODS");

         if (m_SW_ADDR_METHODS != null) 
            m_SW_ADDR_METHODS.ToXml(sbXml, "SW-ADDR-METHODS");

         if (m_SW_RECORD_LAYOUTS != null) 
            m_SW_RECORD_LAYOUTS.ToXml(sbXml, "SW-RECORD-LAYOUTS");

         if (m_SW_CODE_SYNTAXES != null) 
            m_SW_CODE_SYNTAXES.ToXml(sbXml, "SW-CODE-SYNTAXES");

         if (m_BASE_TYPES != null) 
            m_BASE_TYPES.ToXml(sbXml, "BASE-TYPES");

         if (m_DATA_CONSTRS != null) 
            m_DATA_CONSTRS.ToXml(sbXml, "DATA-CONSTRS");

         if (m_SW_AXIS_TYPES != null) 
            m_SW_AXIS_TYPES.ToXml(sbXml, "SW-AXIS-TYPES");

         if (m_SW_SERVICES != null) 
            m_SW_SERVICES.ToXml(sbXml, "SW-SERVICES");

         if (m_SW_CLASSES != null) 
            m_SW_CLASSES.ToXml(sbXml, "SW-CLASSES");

         sbXml.__n6d83278b37037cb5896dce68(sTag);
      }
      public static SW_DATA_DICTIONARY_SPECType FromXml(string sXml)
      {
         b.e.wx.__n27e57941036901c1dd22e0d4();
         using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-DATA-DICTIONARY-SPECType", false))
         {
            bool bEndTag;
            return FromXml(s, out bEndTag);
         }
      }
      internal static SW_DATA_DICTIONARY_SPECType FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
      {
         unsafe
         {
            SW_DATA_DICTIONARY_SPECType o = new SW_DATA_DICTIONARY_SPECType();
            bool bS = false;
            bool bSI = false;
            bool bT = false;
            bool bVIEW = false;

            for (;;)
            {
               s.__n5e747b5623309ecb8547ce49();
               s.__n25847212264bcb4a2fbc2383(5);
               s.__n24ab43d3dfc57203cd8291af = "S";
               if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == 0x003D0053u)
               {
                  s.__nfbf985a0b409cfd823ca7453 += 2;
                  if (bS)
                     throw new XmlScanException(Error.DuplicateAttr, "S", s.__nc56c8504fd170a4b9af90909);
                  o.m_S = s.__n895a7a184db74916e849a5ff();
                  bS = true;
               }
               else
               {
                  s.__n24ab43d3dfc57203cd8291af = "SI";
                  if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == 0x00490053u && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) == '=')
                  {
                     s.__nfbf985a0b409cfd823ca7453 += 3;
                     if (bSI)
                        throw new XmlScanException(Error.DuplicateAttr, "SI", s.__nc56c8504fd170a4b9af90909);
                     o.m_SI = s.__n895a7a184db74916e849a5ff();
                     bSI = true;
                  }
                  else
                  {
                     s.__n24ab43d3dfc57203cd8291af = "T";
                     if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == 0x003D0054u)
                     {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bT)
                           throw new XmlScanException(Error.DuplicateAttr, "T", s.__nc56c8504fd170a4b9af90909);
                        o.m_T = s.__n895a7a184db74916e849a5ff();
                        bT = true;
                     }
                     else
                     {
                        s.__n24ab43d3dfc57203cd8291af = "VIEW";
                        if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == 'V' && (*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 0x0057004500490056L | (long)(uint)(*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4]) - '=')) == 0)
                        {
                           s.__nfbf985a0b409cfd823ca7453 += 5;
                           if (bVIEW)
                              throw new XmlScanException(Error.DuplicateAttr, "VIEW", s.__nc56c8504fd170a4b9af90909);
                           o.m_VIEW = s.__n895a7a184db74916e849a5ff();
                           bVIEW = true;
                        }
                        else if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '>' || *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '/' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) == '>')
                           break;
                        else
                           s.__n81a45d805e05f83160c284ff();
                     }
                  }
               }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '>')
               s.__nfbf985a0b409cfd823ca7453++;
            else
               bScanEndTag = s.__nfe493f531edc16447b242354();

            if (bScanEndTag)
            {
               s.__n5e747b5623309ecb8547ce49();
               s.__n422bc3492ff34cb974613531++;
               s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "UNIT-SPEC";
               s.__n25847212264bcb4a2fbc2383(11);
               if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '<' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 7]) == 'P' && (*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) - 0x00540049004E0055L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) - 0x004500500053002DL | (long)(uint)(*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) - 'C')) == 0 && s.__nc8d19c0233e2ff22d8e08c18(10u))
               {
                  s.__nfbf985a0b409cfd823ca7453 += 10;
                  bool bEndTagScanned;
                  o.m_UNIT_SPEC = UNIT_SPECType.dx(s, out bEndTagScanned);
                  if (bEndTagScanned)
                  {
                     s.__n25847212264bcb4a2fbc2383(12);
                     if (((long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 0x002F003Cu) | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) - 0x00540049004E0055L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) - 0x004500500053002DL | (long)(uint)(*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) - 'C')) != 0)
                        s.__ne0e72642323c3b9944a1ee93("UNIT-SPEC");
                     s.__nfbf985a0b409cfd823ca7453 += 11;
                     if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '>')
                        s.__nfbf985a0b409cfd823ca7453++;
                     else
                        s.__nf4a8642634f5dd9ed1159f35();
                  }
               }
               s.__n422bc3492ff34cb974613531--;
               s.__n5e747b5623309ecb8547ce49();
               s.__n422bc3492ff34cb974613531++;
               s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-VARIABLES";
               s.__n25847212264bcb4a2fbc2383(14);
               if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '<' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 7]) == 'I' && (*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) - 0x0056002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) - 0x0041004900520041L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) - 0x00530045004C0042L) == 0 && s.__nc8d19c0233e2ff22d8e08c18(13u))
               {
                  s.__nfbf985a0b409cfd823ca7453 += 13;
                  bool bEndTagScanned;
                  o.m_SW_VARIABLES = SW_VARIABLESType.hr(s, out bEndTagScanned);
                  if (bEndTagScanned)
                  {
                     s.__n25847212264bcb4a2fbc2383(15);
                     if (((long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 0x002F003Cu) | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) - 0x0056002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) - 0x0041004900520041L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) - 0x00530045004C0042L) != 0)
                        s.__ne0e72642323c3b9944a1ee93("SW-VARIABLES");
                     s.__nfbf985a0b409cfd823ca7453 += 14;
                     if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '>')
                        s.__nfbf985a0b409cfd823ca7453++;
                     else
                        s.__nf4a8642634f5dd9ed1159f35();
                  }
               }
               s.__n422bc3492ff34cb974613531--;
               s.__n5e747b5623309ecb8547ce49();
               s.__n422bc3492ff34cb974613531++;
               s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-CALPRMS";
               s.__n25847212264bcb4a2fbc2383(12);
               if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '<' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 7]) == 'P' && (*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) - 0x0043002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) - 0x00520050004C0041L | (long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) - 0x0053004Du)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11u))
               {
                  s.__nfbf985a0b409cfd823ca7453 += 11;
                  bool bEndTagScanned;
                  o.m_SW_CALPRMS = SW_CALPRMSType.nk(s, out bEndTagScanned);
                  if (bEndTagScanned)
                  {
                     s.__n25847212264bcb4a2fbc2383(13);
                     if (((long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 0x002F003Cu) | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) - 0x0043002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) - 0x00520050004C0041L | (long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) - 0x0053004Du)) != 0)
                        s.__ne0e72642323c3b9944a1ee93("SW-CALPRMS");
                     s.__nfbf985a0b409cfd823ca7453 += 12;
                     if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '>')
                        s.__nfbf985a0b409cfd823ca7453++;
                     else
                        s.__nf4a8642634f5dd9ed1159f35();
                  }
               }
               s.__n422bc3492ff34cb974613531--;
               s.__n5e747b5623309ecb8547ce49();
               s.__n422bc3492ff34cb974613531++;
               s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-SYSTEMCONSTS";
               s.__n25847212264bcb4a2fbc2383(17);
               if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '<' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 7]) == 'T' && (*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) - 0x0053002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) - 0x0045005400530059L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) - 0x004E004F0043004DL | (long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13]) - 0x00540053u) | (long)(uint)(*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 15]) - 'S')) == 0 && s.__nc8d19c0233e2ff22d8e08c18(16u))
               {
                  s.__nfbf985a0b409cfd823ca7453 += 16;
                  bool bEndTagScanned;
                  o.m_SW_SYSTEMCONSTS = SW_SYSTEMCONSTSType.vg(s, out bEndTagScanned);
                  if (bEndTagScanned)
                  {
                     s.__n25847212264bcb4a2fbc2383(18);
                     if (((long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 0x002F003Cu) | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) - 0x0053002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) - 0x0045005400530059L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) - 0x004E004F0043004DL | (long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14]) - 0x00540053u) | (long)(uint)(*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 16]) - 'S')) != 0)
                        s.__ne0e72642323c3b9944a1ee93("SW-SYSTEMCONSTS");
                     s.__nfbf985a0b409cfd823ca7453 += 17;
                     if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '>')
                        s.__nfbf985a0b409cfd823ca7453++;
                     else
                        s.__nf4a8642634f5dd9ed1159f35();
                  }
               }
               s.__n422bc3492ff34cb974613531--;
               s.__n5e747b5623309ecb8547ce49();
               s.__n422bc3492ff34cb974613531++;
               s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-CLASS-INSTANCES";
               s.__n25847212264bcb4a2fbc2383(20);
               if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '<' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 7]) == 'S' && (*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) - 0x0043002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) - 0x005300530041004CL | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) - 0x0053004E0049002DL | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13]) - 0x0043004E00410054L | (long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 17]) - 0x00530045u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(19u))
               {
                  s.__nfbf985a0b409cfd823ca7453 += 19;
                  bool bEndTagScanned;
                  o.m_SW_CLASS_INSTANCES = SW_CLASS_INSTANCESType.oi(s, out bEndTagScanned);
                  if (bEndTagScanned)
                  {
                     s.__n25847212264bcb4a2fbc2383(21);
                     if (((long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 0x002F003Cu) | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) - 0x0043002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) - 0x005300530041004CL | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) - 0x0053004E0049002DL | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14]) - 0x0043004E00410054L | (long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 18]) - 0x00530045u)) != 0)
                        s.__ne0e72642323c3b9944a1ee93("SW-CLASS-INSTANCES");
                     s.__nfbf985a0b409cfd823ca7453 += 20;
                     if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '>')
                        s.__nfbf985a0b409cfd823ca7453++;
                     else
                        s.__nf4a8642634f5dd9ed1159f35();
                  }
               }
               s.__n422bc3492ff34cb974613531--;
               s.__n5e747b5623309ecb8547ce49();
               s.__n422bc3492ff34cb974613531++;
               s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "COMPU-METHODS";
               s.__n25847212264bcb4a2fbc2383(15);
               if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '<' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 7]) == 'M' && (*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) - 0x0050004D004F0043L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) - 0x0045004D002D0055L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) - 0x0044004F00480054L | (long)(uint)(*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13]) - 'S')) == 0 && s.__nc8d19c0233e2ff22d8e08c18(14u))
               {
                  s.__nfbf985a0b409cfd823ca7453 += 14;
                  bool bEndTagScanned;
                  o.m_COMPU_METHODS = COMPU_METHODSType.jg(s, out bEndTagScanned);
                  if (bEndTagScanned)
                  {
                     s.__n25847212264bcb4a2fbc2383(16);
                     if (((long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 0x002F003Cu) | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) - 0x0050004D004F0043L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) - 0x0045004D002D0055L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) - 0x0044004F00480054L | (long)(uint)(*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14]) - 'S')) != 0)
                        s.__ne0e72642323c3b9944a1ee93("COMPU-METHODS");
                     s.__nfbf985a0b409cfd823ca7453 += 15;
                     if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '>')
                        s.__nfbf985a0b409cfd823ca7453++;
                     else
                        s.__nf4a8642634f5dd9ed1159f35();
                  }
               }
               s.__n422bc3492ff34cb974613531--;
               s.__n5e747b5623309ecb8547ce49();
               s.__n422bc3492ff34cb974613531++;
               s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-ADDR-METHODS";
               s.__n25847212264bcb4a2fbc2383(17);
               if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '<' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 7]) == 'R' && (*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) - 0x0041002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) - 0x002D005200440044L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) - 0x004800540045004DL | (long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13]) - 0x0044004Fu) | (long)(uint)(*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 15]) - 'S')) == 0 && s.__nc8d19c0233e2ff22d8e08c18(16u))
               {
                  s.__nfbf985a0b409cfd823ca7453 += 16;
                  bool bEndTagScanned;
                  o.m_SW_ADDR_METHODS = SW_ADDR_METHODSType.mk(s, out bEndTagScanned);
                  if (bEndTagScanned)
                  {
                     s.__n25847212264bcb4a2fbc2383(18);
                     if (((long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 0x002F003Cu) | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) - 0x0041002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) - 0x002D005200440044L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) - 0x004800540045004DL | (long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14]) - 0x0044004Fu) | (long)(uint)(*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 16]) - 'S')) != 0)
                        s.__ne0e72642323c3b9944a1ee93("SW-ADDR-METHODS");
                     s.__nfbf985a0b409cfd823ca7453 += 17;
                     if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '>')
                        s.__nfbf985a0b409cfd823ca7453++;
                     else
                        s.__nf4a8642634f5dd9ed1159f35();
                  }
               }
               s.__n422bc3492ff34cb974613531--;
               s.__n5e747b5623309ecb8547ce49();
               s.__n422bc3492ff34cb974613531++;
               s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-RECORD-LAYOUTS";
               s.__n25847212264bcb4a2fbc2383(19);
               if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '<' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 7]) == 'O' && (*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) - 0x0052002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) - 0x0052004F00430045L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) - 0x0041004C002D0044L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13]) - 0x00540055004F0059L | (long)(uint)(*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 17]) - 'S')) == 0 && s.__nc8d19c0233e2ff22d8e08c18(18u))
               {
                  s.__nfbf985a0b409cfd823ca7453 += 18;
                  bool bEndTagScanned;
                  o.m_SW_RECORD_LAYOUTS = SW_RECORD_LAYOUTSType.to(s, out bEndTagScanned);
                  if (bEndTagScanned)
                  {
                     s.__n25847212264bcb4a2fbc2383(20);
                     if (((long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 0x002F003Cu) | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) - 0x0052002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) - 0x0052004F00430045L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) - 0x0041004C002D0044L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14]) - 0x00540055004F0059L | (long)(uint)(*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 18]) - 'S')) != 0)
                        s.__ne0e72642323c3b9944a1ee93("SW-RECORD-LAYOUTS");
                     s.__nfbf985a0b409cfd823ca7453 += 19;
                     if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '>')
                        s.__nfbf985a0b409cfd823ca7453++;
                     else
                        s.__nf4a8642634f5dd9ed1159f35();
                  }
               }
               s.__n422bc3492ff34cb974613531--;
               s.__n5e747b5623309ecb8547ce49();
               s.__n422bc3492ff34cb974613531++;
               s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-CODE-SYNTAXES";
               s.__n25847212264bcb4a2fbc2383(18);
               if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '<' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 7]) == 'E' && (*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) - 0x0043002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) - 0x002D00450044004FL | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) - 0x0054004E00590053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13]) - 0x0053004500580041L) == 0 && s.__nc8d19c0233e2ff22d8e08c18(17u))
               {
                  s.__nfbf985a0b409cfd823ca7453 += 17;
                  bool bEndTagScanned;
                  o.m_SW_CODE_SYNTAXES = SW_CODE_SYNTAXESType.pa(s, out bEndTagScanned);
                  if (bEndTagScanned)
                  {
                     s.__n25847212264bcb4a2fbc2383(19);
                     if (((long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 0x002F003Cu) | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) - 0x0043002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) - 0x002D00450044004FL | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) - 0x0054004E00590053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14]) - 0x0053004500580041L) != 0)
                        s.__ne0e72642323c3b9944a1ee93("SW-CODE-SYNTAXES");
                     s.__nfbf985a0b409cfd823ca7453 += 18;
                     if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '>')
                        s.__nfbf985a0b409cfd823ca7453++;
                     else
                        s.__nf4a8642634f5dd9ed1159f35();
                  }
               }
               s.__n422bc3492ff34cb974613531--;
               s.__n5e747b5623309ecb8547ce49();
               s.__n422bc3492ff34cb974613531++;
               s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BASE-TYPES";
               s.__n25847212264bcb4a2fbc2383(12);
               if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '<' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 7]) == 'Y' && (*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) - 0x0045005300410042L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) - 0x005000590054002DL | (long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) - 0x00530045u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11u))
               {
                  s.__nfbf985a0b409cfd823ca7453 += 11;
                  bool bEndTagScanned;
                  o.m_BASE_TYPES = BASE_TYPESType.ii(s, out bEndTagScanned);
                  if (bEndTagScanned)
                  {
                     s.__n25847212264bcb4a2fbc2383(13);
                     if (((long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 0x002F003Cu) | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) - 0x0045005300410042L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) - 0x005000590054002DL | (long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) - 0x00530045u)) != 0)
                        s.__ne0e72642323c3b9944a1ee93("BASE-TYPES");
                     s.__nfbf985a0b409cfd823ca7453 += 12;
                     if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '>')
                        s.__nfbf985a0b409cfd823ca7453++;
                     else
                        s.__nf4a8642634f5dd9ed1159f35();
                  }
               }
               s.__n422bc3492ff34cb974613531--;
               s.__n5e747b5623309ecb8547ce49();
               s.__n422bc3492ff34cb974613531++;
               s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DATA-CONSTRS";
               s.__n25847212264bcb4a2fbc2383(14);
               if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '<' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 7]) == 'O' && (*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) - 0x0041005400410044L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) - 0x004E004F0043002DL | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) - 0x0053005200540053L) == 0 && s.__nc8d19c0233e2ff22d8e08c18(13u))
               {
                  s.__nfbf985a0b409cfd823ca7453 += 13;
                  bool bEndTagScanned;
                  o.m_DATA_CONSTRS = DATA_CONSTRSType.kc(s, out bEndTagScanned);
                  if (bEndTagScanned)
                  {
                     s.__n25847212264bcb4a2fbc2383(15);
                     if (((long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 0x002F003Cu) | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) - 0x0041005400410044L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) - 0x004E004F0043002DL | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) - 0x0053005200540053L) != 0)
                        s.__ne0e72642323c3b9944a1ee93("DATA-CONSTRS");
                     s.__nfbf985a0b409cfd823ca7453 += 14;
                     if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '>')
                        s.__nfbf985a0b409cfd823ca7453++;
                     else
                        s.__nf4a8642634f5dd9ed1159f35();
                  }
               }
               s.__n422bc3492ff34cb974613531--;
               s.__n5e747b5623309ecb8547ce49();
               s.__n422bc3492ff34cb974613531++;
               s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-AXIS-TYPES";
               s.__n25847212264bcb4a2fbc2383(15);
               if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '<' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 7]) == 'S' && (*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) - 0x0041002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) - 0x002D005300490058L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) - 0x0045005000590054L | (long)(uint)(*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13]) - 'S')) == 0 && s.__nc8d19c0233e2ff22d8e08c18(14u))
               {
                  s.__nfbf985a0b409cfd823ca7453 += 14;
                  bool bEndTagScanned;
                  o.m_SW_AXIS_TYPES = SW_AXIS_TYPESType.ms(s, out bEndTagScanned);
                  if (bEndTagScanned)
                  {
                     s.__n25847212264bcb4a2fbc2383(16);
                     if (((long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 0x002F003Cu) | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) - 0x0041002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) - 0x002D005300490058L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) - 0x0045005000590054L | (long)(uint)(*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14]) - 'S')) != 0)
                        s.__ne0e72642323c3b9944a1ee93("SW-AXIS-TYPES");
                     s.__nfbf985a0b409cfd823ca7453 += 15;
                     if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '>')
                        s.__nfbf985a0b409cfd823ca7453++;
                     else
                        s.__nf4a8642634f5dd9ed1159f35();
                  }
               }
               s.__n422bc3492ff34cb974613531--;
               s.__n5e747b5623309ecb8547ce49();
               s.__n422bc3492ff34cb974613531++;
               s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-SERVICES";
               s.__n25847212264bcb4a2fbc2383(13);
               if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '<' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 7]) == 'V' && (*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) - 0x0053002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) - 0x0049005600520045L | (long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) - 0x00450043u) | (long)(uint)(*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 11]) - 'S')) == 0 && s.__nc8d19c0233e2ff22d8e08c18(12u))
               {
                  s.__nfbf985a0b409cfd823ca7453 += 12;
                  bool bEndTagScanned;
                  o.m_SW_SERVICES = SW_SERVICESType.us(s, out bEndTagScanned);
                  if (bEndTagScanned)
                  {
                     s.__n25847212264bcb4a2fbc2383(14);
                     if (((long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 0x002F003Cu) | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) - 0x0053002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) - 0x0049005600520045L | (long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) - 0x00450043u) | (long)(uint)(*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 12]) - 'S')) != 0)
                        s.__ne0e72642323c3b9944a1ee93("SW-SERVICES");
                     s.__nfbf985a0b409cfd823ca7453 += 13;
                     if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '>')
                        s.__nfbf985a0b409cfd823ca7453++;
                     else
                        s.__nf4a8642634f5dd9ed1159f35();
                  }
               }
               s.__n422bc3492ff34cb974613531--;
               s.__n5e747b5623309ecb8547ce49();
               s.__n422bc3492ff34cb974613531++;
               s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-CLASSES";
               s.__n25847212264bcb4a2fbc2383(12);
               if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '<' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 7]) == 'S' && (*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) - 0x0043002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) - 0x005300530041004CL | (long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) - 0x00530045u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11u))
               {
                  s.__nfbf985a0b409cfd823ca7453 += 11;
                  bool bEndTagScanned;
                  o.m_SW_CLASSES = SW_CLASSESType.ow(s, out bEndTagScanned);
                  if (bEndTagScanned)
                  {
                     s.__n25847212264bcb4a2fbc2383(13);
                     if (((long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 0x002F003Cu) | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) - 0x0043002D00570053L | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) - 0x005300530041004CL | (long)(*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) - 0x00530045u)) != 0)
                        s.__ne0e72642323c3b9944a1ee93("SW-CLASSES");
                     s.__nfbf985a0b409cfd823ca7453 += 12;
                     if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == '>')
                        s.__nfbf985a0b409cfd823ca7453++;
                     else
                        s.__nf4a8642634f5dd9ed1159f35();
                  }
               }
               s.__n422bc3492ff34cb974613531--;
               s.__n5e747b5623309ecb8547ce49();
            }
            else
               s.__n5e747b5623309ecb8547ce49();
            return o;
         }
      }
   }
}
