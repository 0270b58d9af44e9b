using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RAPID_PROTOTYPING_SCENARIORPT_CONTAINERS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class RAPID_PROTOTYPING_SCENARIORPT_CONTAINERS
   {
      #region pro

      protected List<RPT_CONTAINER> m_RPT_CONTAINER;

      public List<RPT_CONTAINER> RPT_CONTAINER
      {
         set{m_RPT_CONTAINER = value;}
         get{return m_RPT_CONTAINER;}
      }
      #endregion

      #region public methods
      public             void ToXml(XmlStreamWriter sbXml, string sTag)
      {
      #if DEVTOOLS
      #if DevTools
          if (!Function.TestGuid_SWO_ASLL()) throw new Exception();
      #endif
      #endif
         ToXml_Worker(sbXml, sTag);
         sbXml.Append("\r\n");
      }

      internal void ToXml_Worker(XmlStreamWriter sbXml, string sTag)
      {
         //-- calc capasity
         int iSize = 5 + sTag.Length;
        sbXml.Capacity((uint)iSize);

         sbXml.Append('<');
         sbXml.Append(sTag);
         sbXml.Append(">\r\n");


       if (m_RPT_CONTAINER != null) 
       {
          foreach (RPT_CONTAINER o in m_RPT_CONTAINER) 
          {
             if (o != null) 
             {
                o.ToXml (sbXml, "RPT-CONTAINER", "RPT-CONTAINER");
             }
          }
       }

         sbXml.Append_EndTag(sTag);
      }

      public static    RAPID_PROTOTYPING_SCENARIORPT_CONTAINERS FromXml(string sXml)
      {
      #if DEVTOOLS
      #if DevTools
          if (!Function.TestGuid_SWO_ASLL()) throw new Exception();
      #endif
      #endif
         unsafe
         {
            using (XmlScanner s = new XmlScanner(sXml,"RPT-CONTAINERS", false))
            {
               return FromXml_Worker (s, out bool bScanEndTag);
            }
         }
      }
      internal unsafe static RAPID_PROTOTYPING_SCENARIORPT_CONTAINERS FromXml_Worker (XmlScanner s, out bool bScanEndTag)
      {
         RAPID_PROTOTYPING_SCENARIORPT_CONTAINERS me = new RAPID_PROTOTYPING_SCENARIORPT_CONTAINERS();

         //-- end tag found
         bScanEndTag = true;
         if (*(UInt16*)&s.Src16[s.iSrc] == '>')
         {
            s.iSrc++;
         }
         else
         {
            bScanEndTag = s.Scan_StartTagEnd ();
         }

         // - content
         if (bScanEndTag)
         {
            s.iTag++;
            s.Tags[s.iTag] = "RPT-CONTAINER";
          while (true)
          {
             s.ScanOptionalWhitespaces ();
             s.Require (15);
             if (*(UInt16*)&s.Src16[s.iSrc] == '<' && *(UInt16*)&s.Src16[s.iSrc+1] == 'R' &&
                (*(Int64*)&s.Src16[s.iSrc+1] ^ ('R'   | ((Int64)'P' <<  1*16) | ((Int64)'T' <<  2*16) | ((Int64)'-' <<  3*16)) |
                 *(Int64*)&s.Src16[s.iSrc+5] ^ ('C'   | ((Int64)'O' <<  1*16) | ((Int64)'N' <<  2*16) | ((Int64)'T' <<  3*16)) |
                 *(Int64*)&s.Src16[s.iSrc+9] ^ ('A'   | ((Int64)'I' <<  1*16) | ((Int64)'N' <<  2*16) | ((Int64)'E' <<  3*16)) |
                 (UInt32)(s.Src16[s.iSrc+13] - 'R')) == 0 &&
                s.IsNameEnd (14)) 
             {
                s.iSrc += 14;
                if (me.m_RPT_CONTAINER == null) 
                {
                   me.m_RPT_CONTAINER =  new List<RPT_CONTAINER>();
                }
                bool b;
                me.m_RPT_CONTAINER.Add (ValreRex.ASLL.RPT_CONTAINER.FromXml_Worker(s, out b));

                if (b)   // -> not(empty)
                {
                   s.Require (16);
                   if(((UInt32)('<' | ('/' << 16)) ^ *(UInt32*)&s.Src16[s.iSrc] | 
                      (*(Int64*)&s.Src16[s.iSrc+2] ^ ('R'   | ((Int64)'P' <<  1*16) | ((Int64)'T' <<  2*16) | ((Int64)'-' <<  3*16)) |
                       *(Int64*)&s.Src16[s.iSrc+6] ^ ('C'   | ((Int64)'O' <<  1*16) | ((Int64)'N' <<  2*16) | ((Int64)'T' <<  3*16)) |
                       *(Int64*)&s.Src16[s.iSrc+10]^ ('A'   | ((Int64)'I' <<  1*16) | ((Int64)'N' <<  2*16) | ((Int64)'E' <<  3*16)) |
                       (UInt32)(s.Src16[s.iSrc+14] - 'R'))) != 0)
                   {
                      s.ErrorForExpectingEndTag("RPT-CONTAINER");
                   }
                 s.iSrc += 15;
                   //-- end tag found
                   if (*(UInt16*)&s.Src16[s.iSrc] == '>')
                   {
                      s.iSrc++;
                   }
                   else
                   {
                      s.Scan_CloseTagEnd ();
                   }
                }
             }
             else
             {
                break;
             }
          }
          
          if (me.m_RPT_CONTAINER != null) me.m_RPT_CONTAINER.TrimExcess();
         s.iTag--;
            s.ScanOptionalWhitespaces ();
         }
         else
         {
            s.ScanOptionalWhitespaces ();
         }

         return me;
      }
      #endregion
   }
}
