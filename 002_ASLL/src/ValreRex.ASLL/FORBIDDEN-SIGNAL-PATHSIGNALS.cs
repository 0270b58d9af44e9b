using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FORBIDDEN_SIGNAL_PATHSIGNALS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
   public class FORBIDDEN_SIGNAL_PATHSIGNALS
   {
      protected List <SWC_TO_SWC_SIGNAL> m_SWC_TO_SWC_SIGNAL;
      /// <summary>Property <see cref="SWC_TO_SWC_SIGNAL" /> Serialize As: <c>ReferenceValue</c></summary>
      public List < SWC_TO_SWC_SIGNAL > SWC_TO_SWC_SIGNAL { get { return m_SWC_TO_SWC_SIGNAL; } set {  m_SWC_TO_SWC_SIGNAL = value; } }
      /// <summary>Write self with start and end tag in XML, followed by a line break.</summary>
      /// <param name="sbXml">XML stream</param>
      /// <param name="sTag">Tag</param>
      public void ToXml ( XmlStreamWriter sbXml, string sTag)
      {
         System.Diagnostics.Debug.Assert(sTag != null);
         ToXmlInner(sbXml, sTag);
         sbXml.Write('\r', '\n');
      }
      
      /// <summary>Write self with start and end tag in XML.</summary>
      /// <param name="sbXml">XML stream</param>
      /// <param name="sTag">Tag</param>
      internal void ToXmlInner ( XmlStreamWriter sbXml, string sTag)
      {
         int length = 5 + sTag.Length;
         sbXml.Reserve((uint)length);
         sbXml.Write('<');
         sbXml.Write(sTag);
         sbXml.Write('>', '\r', '\n');
         if (null != m_SWC_TO_SWC_SIGNAL)
         { foreach(SWC_TO_SWC_SIGNAL a in m_SWC_TO_SWC_SIGNAL)
            { if (null != a)
               { a.ToXml(sbXml, "SWC-TO-SWC-SIGNAL", "SWC-TO-SWC-SIGNAL"); }
            }
         }
	      sbXml.WriteWithEndTag(sTag);
      }
      
      /// <summary>Create an instance from start attribute "SIGNALS" element.</summary>
      /// <param name="sXml">XML with start attribute "SIGNALS" element</param>
      /// <returns>A valid instance or exception.</returns>.<exception>XmlScanException if error in XML.</exception>
      public static FORBIDDEN_SIGNAL_PATHSIGNALS FromXml ( string sXml)
      {
        System.Diagnostics.Debug.Assert(sXml != null);
        using (XmlScanner s = new XmlScanner(sXml, "SIGNALS", false))
        {
         bool bScanEndTag;
         return FromXml(s, out bScanEndTag);
        }
      }

      /// <summary>Create an instance from start attribute "SIGNALS" element.</summary>
      /// <param name="s">Open XML scanner</param> 
      /// <param name="bScanEndTag">True if the element has content and an end tag.</param>
      /// <returns>The parsed instance.</returns>
      /// <exception cref="XmlScanException" /><exception cref="FormatException"/><exception cref="OverflowException"/>
      internal static unsafe FORBIDDEN_SIGNAL_PATHSIGNALS FromXml (XmlScanner s, out bool bScanEndTag)
      {
        FORBIDDEN_SIGNAL_PATHSIGNALS o = new FORBIDDEN_SIGNAL_PATHSIGNALS();
		bool b;
         
         // Check start tag if it already is parsed.
         // Next token must be a child element or end tag
         bScanEndTag = true;
         if (s.G_P[s.m_iScanIn] == '>')
         { s.m_iScanIn++; }
         else
         { bScanEndTag = s.ScanEndTag(); }
         if (bScanEndTag)
         { 
            // <SIGNALS><SWC-TO-SWC-SIGNAL>
            s.m_iEndTagLevel++;
            s.m_aEndTagInspect[s.m_iEndTagLevel] = "SWC-TO-SWC-SIGNAL";
            while (true)
            {
               s.ScanWhiteSpaces();
               s.CheckOverrun(19);
               // Next child must be a complete "<SWC-TO-SWC-SIGNAL" start tag name.
               if (s.G_P[s.m_iScanIn] != '<' || s.G_P[s.m_iScanIn + 1] != 'S' ||
                   (*((long*)(s.G_P + s.m_iScanIn + 1)) - 12666661720490067 /* "SWC-" */ | 
                    *((long*)(s.G_P + s.m_iScanIn + 5)) - 23362616345690196 /* "TO-S" */ | 
                    *((long*)(s.G_P + s.m_iScanIn + 9)) - 23362616344903767 /* "WC-S" */ | 
                    *((long*)(s.G_P + s.m_iScanIn + 13)) - 18296208498294857 /* "IGNA" */ | 
                    ((uint)(*((ushort*)(s.G_P + s.m_iScanIn + 17)) - 76)  /* "L" */)) != 0 ||
                   !s.IsNameEnd(18))
               { break; }
               s.m_iScanIn += 18;
               // Return list instance.
               if (null == o.m_SWC_TO_SWC_SIGNAL)
               { o.m_SWC_TO_SWC_SIGNAL = new List<SWC_TO_SWC_SIGNAL>();}
               o.m_SWC_TO_SWC_SIGNAL.Add(ValreRex.ASLL.SWC_TO_SWC_SIGNAL.FromXml(s, out b));
               if (b)
               { s.CheckOverrun(20);
                  if ((*((uint*)(s.G_P + s.m_iScanIn)) - 3080252 /* "</" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 2)) - 12666661720490067 /* "SWC-" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 6)) - 23362616345690196 /* "TO-S" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 10)) - 23362616344903767 /* "WC-S" */ | 
                       *((long*)(s.G_P + s.m_iScanIn + 14)) - 18296208498294857 /* "IGNA" */ | 
                       ((uint)(*((ushort*)(s.G_P + s.m_iScanIn + 18)) - 76)  /* "L" */)) != 0)
                  { s.SkipEndTag("SWC-TO-SWC-SIGNAL"); }
                  s.m_iScanIn += 19;
                  if (s.G_P[s.m_iScanIn] == '>')
                  { s.m_iScanIn++; }
                  else
                  { s.ScanEndStartTag(); }
               }
            }
            if (null != o.m_SWC_TO_SWC_SIGNAL)
            { o.m_SWC_TO_SWC_SIGNAL.TrimExcess(); }
            s.m_iEndTagLevel--;
            s.ScanWhiteSpaces();
         }
         else
         { s.ScanWhiteSpaces();
         }
         return o;
      }
      
      
      
   }
}
