using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RAPID_PROTOTYPING_SCENARIORPT_PROFILES;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class RAPID_PROTOTYPING_SCENARIORPT_PROFILES
   {
      #region pro

      protected List<RPT_PROFILE> m_RPT_PROFILE;

      public List<RPT_PROFILE> RPT_PROFILE
      {
         set{m_RPT_PROFILE = value;}
         get{return m_RPT_PROFILE;}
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


       if (m_RPT_PROFILE != null) 
       {
          foreach (RPT_PROFILE o in m_RPT_PROFILE) 
          {
             if (o != null) 
             {
                o.ToXml (sbXml, "RPT-PROFILE", "RPT-PROFILE");
             }
          }
       }

         sbXml.Append_EndTag(sTag);
      }

      public static    RAPID_PROTOTYPING_SCENARIORPT_PROFILES FromXml(string sXml)
      {
      #if DEVTOOLS
      #if DevTools
          if (!Function.TestGuid_SWO_ASLL()) throw new Exception();
      #endif
      #endif
         unsafe
         {
            using (XmlScanner s = new XmlScanner(sXml,"RPT-PROFILES", false))
            {
               return FromXml_Worker (s, out bool bScanEndTag);
            }
         }
      }
      internal unsafe static RAPID_PROTOTYPING_SCENARIORPT_PROFILES FromXml_Worker (XmlScanner s, out bool bScanEndTag)
      {
         RAPID_PROTOTYPING_SCENARIORPT_PROFILES me = new RAPID_PROTOTYPING_SCENARIORPT_PROFILES();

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
            s.Tags[s.iTag] = "RPT-PROFILE";
          while (true)
          {
             s.ScanOptionalWhitespaces ();
             s.Require (13);
             if (*(UInt16*)&s.Src16[s.iSrc] == '<' && *(UInt16*)&s.Src16[s.iSrc+1] == 'R' &&
                (*(Int64*)&s.Src16[s.iSrc+1] ^ ('R'   | ((Int64)'P' <<  1*16) | ((Int64)'T' <<  2*16) | ((Int64)'-' <<  3*16)) |
                 *(Int64*)&s.Src16[s.iSrc+5] ^ ('P'   | ((Int64)'R' <<  1*16) | ((Int64)'O' <<  2*16) | ((Int64)'F' <<  3*16)) |
                (((UInt32)('I' | ('L' <<  1*16)) ^ *(UInt32*)&s.Src16[s.iSrc+9])) |
                 (UInt32)(s.Src16[s.iSrc+11] - 'E')) == 0 &&
                s.IsNameEnd (12)) 
             {
                s.iSrc += 12;
                if (me.m_RPT_PROFILE == null) 
                {
                   me.m_RPT_PROFILE =  new List<RPT_PROFILE>();
                }
                bool b;
                me.m_RPT_PROFILE.Add (ValreRex.ASLL.RPT_PROFILE.FromXml_Worker(s, out b));

                if (b)   // -> not(empty)
                {
                   s.Require (14);
                   if(((UInt32)('<' | ('/' << 16)) ^ *(UInt32*)&s.Src16[s.iSrc] | 
                      (*(Int64*)&s.Src16[s.iSrc+2] ^ ('R'   | ((Int64)'P' <<  1*16) | ((Int64)'T' <<  2*16) | ((Int64)'-' <<  3*16)) |
                       *(Int64*)&s.Src16[s.iSrc+6] ^ ('P'   | ((Int64)'R' <<  1*16) | ((Int64)'O' <<  2*16) | ((Int64)'F' <<  3*16)) |
                      (((UInt32)('I' | ('L' <<  1*16)) ^ *(UInt32*)&s.Src16[s.iSrc+10])) |
                       (UInt32)(s.Src16[s.iSrc+12] - 'E'))) != 0)
                   {
                      s.ErrorForExpectingEndTag("RPT-PROFILE");
                   }
                 s.iSrc += 13;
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
          
          if (me.m_RPT_PROFILE != null) me.m_RPT_PROFILE.TrimExcess();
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
