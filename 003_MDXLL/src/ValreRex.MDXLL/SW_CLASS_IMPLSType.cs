using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CLASS_IMPLSType;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
   public unsafe class SW_CLASS_IMPLSType
   {
      protected string       m_S;
      protected string       m_SI;
      protected string       m_T;
      protected string       m_VIEW;
      protected List<SW_CLASS_IMPLType> m_SW_CLASS_IMPL;

      public  string         S
      {
         get { return m_S; }
         set { m_S = value; }
      }
      public  string         SI
      {
         get { return m_SI; }
         set { m_SI = value; }
      }
      public  string         T
      {
         get { return m_T; }
         set { m_T = value; }
      }
      public  string         VIEW
      {
         get { return m_VIEW; }
         set { m_VIEW = value; }
      }
      public  List<SW_CLASS_IMPLType> SW_CLASS_IMPL
      {
         get { return m_SW_CLASS_IMPL; }
         set { m_SW_CLASS_IMPL = value; }
      }
      #region Serilization

      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         WriteXml(sbXml, sTag);
         sbXml.Append('\r', '\n');
      }
      internal void WriteXml(XmlStreamWriter sbXml, string sTag)
      {
         // Estimate the total length of the serialized XML.
         // The winning case => all optional fields != null => estimate the max length
         int iLength = 5 + sTag.Length +
            5 + (m_S == null    ?  0 : m_S.Length * 8)    +
            6 + (m_SI == null   ?  0 : m_SI.Length * 8)   +
            5 + (m_T == null    ?  0 : m_T.Length * 8)    +
            8 + (m_VIEW == null ?  0 : m_VIEW.Length * 8);

         sbXml.EnsureRemainingCapacity((uint)iLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            if (m_S != null)
            {
               sbXml.Append(" S=\"");
               sbXml.AppendEscaped(m_S);
               sbXml.Append('"');
            }
            if (m_SI != null)
            {
               sbXml.Append(" SI=\"");
               sbXml.AppendEscaped(m_SI);
               sbXml.Append('"');
            }
            if (m_T != null)
            {
               sbXml.Append(" T=\"");
               sbXml.AppendEscaped(m_T);
               sbXml.Append('"');
            }
            if (m_VIEW != null)
            {
               sbXml.Append(" VIEW=\"");
               sbXml.AppendEscaped(m_VIEW);
               sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            if (m_SW_CLASS_IMPL != null)
            {
               foreach (SW_CLASS_IMPLType x in m_SW_CLASS_IMPL)
               {
                  if (x != null) x.ToXml(sbXml, "SW-CLASS-IMPL");
               }
            }
            sbXml.AppendEndTag(sTag);

      }
      public static SW_CLASS_IMPLSType FromXml(string sXml)
      {
         using (XmlScanner sc = new XmlScanner(sXml, "SW-CLASS-IMPLSType", false))  // Do not start from root
         {
            bool bScanEndTag;
            return FromXml(sc, out bScanEndTag);
         }
      }
      internal static SW_CLASS_IMPLSType FromXml(XmlScanner s, out bool bScanEndTag)
      {
         SW_CLASS_IMPLSType obj = new SW_CLASS_IMPLSType();
         bool bSetS       = false;
         bool bSetSI      = false;
         bool bSetT       = false;
         bool bSetVIEW    = false;

         while(true)
         {
            s.skipWhitespace();
            s.EnsureRemainingBufferSpace(5);
            s.m_sDebugMarker = "S";
            if (s.str[s.p+0] == 'S' && s.str[s.p+1] == '=')
            {  
               s.p += 2;
               if (bSetS) throw new XmlScanException(Error.ElementDefinedMultipleTimes, "S", s.CurrentTag);
               obj.m_S = s.scanString();
               bSetS = true;
               continue;
            }
            s.m_sDebugMarker = "SI";
            if (s.str[s.p+0] == 'S' && s.str[s.p+1] == 'I' && s.str[s.p+2] == '=')
            {  
               s.p += 3;
               if (bSetSI) throw new XmlScanException(Error.ElementDefinedMultipleTimes, "SI", s.CurrentTag);
               obj.m_SI = s.scanString();
               bSetSI = true;
               continue;
            }
            s.m_sDebugMarker = "T";
            if (s.str[s.p+0] == 'T' && s.str[s.p+1] == '=')
            {  
               s.p += 2;
               if (bSetT) throw new XmlScanException(Error.ElementDefinedMultipleTimes, "T", s.CurrentTag);
               obj.m_T = s.scanString();
               bSetT = true;
               continue;
            }
            s.m_sDebugMarker = "VIEW";
            if (s.str[s.p+0] == 'V' && s.str[s.p+1] == 'I' && s.str[s.p+2] == 'E' && s.str[s.p+3] == 'W' && s.str[s.p+4] == '=')
            {  
               s.p += 5;
               if (bSetVIEW) throw new XmlScanException(Error.ElementDefinedMultipleTimes, "VIEW", s.CurrentTag);
               obj.m_VIEW = s.scanString();
               bSetVIEW = true;
               continue;
            }
            if (s.str[s.p+0] == '>' || s.str[s.p+0] == '/' && s.str[s.p+1] == '>') 
            {
               break;  // Done with the attributes
            }
            s.checkUnknownAttribute();
         }

         s.m_sDebugMarker = null;

         bScanEndTag = true;
         if (s.str[s.p+0] == '>') 
         {
            s.p += 1;
         }
         else
         {
            bScanEndTag = s.scanSep();
         }
         if (bScanEndTag)
         {
            s.tos += 1;
            s.m_TagStack[s.tos] = "SW-CLASS-IMPL";  // Legal end tags
            while(true)
            {
               s.skipWhitespace();
               s.EnsureRemainingBufferSpace(15);

               if (s.str[s.p+0] != '<' || s.str[s.p+1] != 'S' || s.str[s.p+2] != 'W' || s.str[s.p+3] != '-' || s.str[s.p+4] != 'C' || s.str[s.p+5] != 'L' || s.str[s.p+6] != 'A' || s.str[s.p+7] != 'S' || s.str[s.p+8] != 'S' || s.str[s.p+9] != '-' || s.str[s.p+10] != 'I' || s.str[s.p+11] != 'M' || s.str[s.p+12] != 'P' || s.str[s.p+13] != 'L' || !s.isEndOfTagName(14))
               {
                  break;
               }
               s.p += 14;
               if (obj.m_SW_CLASS_IMPL==null) obj.m_SW_CLASS_IMPL = new List<SW_CLASS_IMPLType>();

               bool bDone;
               obj.m_SW_CLASS_IMPL.Add(SW_CLASS_IMPLType.FromXml(s, out bDone));
               if (bDone)
               {
                  s.EnsureRemainingBufferSpace(16);         // Min  || Max   = "</SW-CLASS-IMPL>"

                  if (s.str[s.p+0] != '<' || s.str[s.p+1] != '/' || s.str[s.p+2] != 'S' || s.str[s.p+3] != 'W' || s.str[s.p+4] != '-' || s.str[s.p+5] != 'C' || s.str[s.p+6] != 'L' || s.str[s.p+7] != 'A' || s.str[s.p+8] != 'S' || s.str[s.p+9] != 'S' || s.str[s.p+10] != '-' || s.str[s.p+11] != 'I' || s.str[s.p+12] != 'M' || s.str[s.p+13] != 'P' || s.str[s.p+14] != 'L')
                  { 
                     s.checkEndTag("SW-CLASS-IMPL");
                  }
                  s.p += 15;
                  if (s.str[s.p+0] == '>') 
                  {
                     s.p += 1;
                  }
                  else
                  {
                     s.checkEndTag();
                  }
               }
            }
            if (obj.m_SW_CLASS_IMPL!=null) obj.m_SW_CLASS_IMPL.TrimExcess();
            s.tos -= 1;
            s.skipWhitespace();
         }
         else
         {
            s.skipWhitespace();
         }
         return obj;
      }
      #endregion
   }
}
