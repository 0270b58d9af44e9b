/*
 * Serializes and parses an element that holds a repeated list of DIAGNOSTIC_AUDIENCE_ENUM
 * children, working directly on the scanner's character buffer. ToXml and FromXml are the public
 * entry points; each calls LicenseGuard.Check before handing off to WriteXml or ReadXml. ReadXml
 * pushes a tag-stack level and reads each child through DIAGNOSTIC_AUDIENCE_ENUM.ReadXml. When a
 * child reports that its closing tag is still pending, ReadXml consumes that tag itself, and it
 * leaves its own closing tag for the caller.
 */
using CXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OBD_PID_SERVICE_NEEDSAUDIENCES;
namespace ValreRex.ASLL
{
   using System.Collections.Generic;
   using ValreRex.Toolbox;
   using ValreRex.Xml.Helper;

   public partial class OBD_PID_SERVICE_NEEDSAUDIENCES
   {
      /// <summary>
      /// Stays null until the first child is read, and a null list is written as an element with no
      /// children.
      /// </summary>
      protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;


      public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
      {
         get { return this.m_AUDIENCE; }
         set { this.m_AUDIENCE = value; }
      }

      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         LicenseGuard.Check();
         this.WriteXml(sbXml, sTag);
         sbXml.Append_('\r', '\n');
      }
      unsafe internal void WriteXml(XmlStreamWriter sbXml, string sTag)
      {
         int iLength;
         // The three Appends below write 1 + sTag.Length + 3 characters, so this reservation
         // covers them with one to spare.
         iLength = 5 + sTag.Length;
         sbXml.Ensure_((uint)iLength);
         sbXml.Append_('<');
         sbXml.Append_(sTag);
         sbXml.Append_('>', '\r', '\n');
         if (this.m_AUDIENCE != null)
         {
            foreach (DIAGNOSTIC_AUDIENCE_ENUM oAUDIENCE in this.m_AUDIENCE)
            {
               // Null entries are skipped, so a write followed by a read drops them from the list.
               if (oAUDIENCE != null)
               {
                  oAUDIENCE.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
               }
            }
         }
         sbXml.AppendEndTag_(sTag);
      }

      public static OBD_PID_SERVICE_NEEDSAUDIENCES FromXml(string sXml)
      {
         LicenseGuard.Check();
         bool bScanEndTag;
         using (CXmlScanner oScanner = new CXmlScanner(sXml, "AUDIENCES", false))
         {
            // The pending-end-tag flag from ReadXml is discarded here.
            return ReadXml(oScanner, out bScanEndTag);
         }
      }
      /// <summary>
      /// Expects s.m_uPos just past the start tag's name. Buffer units are two bytes each, which is
      /// why every read multiplies the index by 2.
      /// </summary>
      unsafe internal static OBD_PID_SERVICE_NEEDSAUDIENCES ReadXml(CXmlScanner s, out bool bScanEndTag)
      {
         OBD_PID_SERVICE_NEEDSAUDIENCES oResult = new OBD_PID_SERVICE_NEEDSAUDIENCES();
         bool b;
         DIAGNOSTIC_AUDIENCE_ENUM oElement;
         bScanEndTag = true;
         if (*(ushort*)((byte*)s.m_pBuffer + (s.m_uPos * 2UL)) == '>')
         {
            s.m_uPos++;
         }
         else
         {
            bScanEndTag = s.ScanStartTagEnd_();
         }
         // When false, no children are scanned and the returned object keeps a null list.
         if (bScanEndTag)
         {
            s.m_iDepth = s.m_iDepth + 1;
            s.m_asTagStack[s.m_iDepth] = "AUDIENCE";
            for (; ; )
            {
               s.SkipWhitespace_();
               // The test below reads characters m_uPos through m_uPos + 8, and IsNameEnd_ looks
               // at m_uPos + 9, so 10 characters must be available.
               s.Ensure_(10);
               // The word differences from fixed constants are OR-ed together, so any mismatch
               // makes the result nonzero. Anything that fails this test, such as the parent's
               // closing tag, ends the loop.
               if (*(ushort*)((byte*)s.m_pBuffer + (s.m_uPos * 2UL)) != '<' ||
                   *(ushort*)((byte*)s.m_pBuffer + ((s.m_uPos + 1u) * 2UL)) != 'A' ||
                   (*(long*)((byte*)s.m_pBuffer + ((s.m_uPos + 1u) * 2UL)) - 20547965363224641 |
                    *(long*)((byte*)s.m_pBuffer + ((s.m_uPos + 5u) * 2UL)) - 19422061160955973) != 0 ||
                    !s.IsNameEnd_(9))
               {
                  break;
               }
               s.m_uPos += 9;
               if (oResult.m_AUDIENCE == null)
               {
                  oResult.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();
               }
               oElement = DIAGNOSTIC_AUDIENCE_ENUM.ReadXml(s, out b);
               oResult.m_AUDIENCE.Add(oElement);
               // A true b means the child left its closing tag for this method to consume, which
               // is the same contract this ReadXml offers its own caller.
               if (b)
               {
                  // Ten characters are compared, and then the one at m_uPos + 10 is tested for
                  // '>', so 11 are needed.
                  s.Ensure_(11);
                  if ((*(uint*)((byte*)s.m_pBuffer + (s.m_uPos * 2UL)) - 3080252 |
                       *(long*)((byte*)s.m_pBuffer + ((s.m_uPos + 2u) * 2UL)) - 20547965363224641 |
                       *(long*)((byte*)s.m_pBuffer + ((s.m_uPos + 6u) * 2UL)) - 19422061160955973) != 0)
                  {
                     s.ThrowEndTagMismatch_("AUDIENCE");
                  }
                  s.m_uPos += 10;
                  if (*(ushort*)((byte*)s.m_pBuffer + (s.m_uPos * 2UL)) == '>')
                  {
                     s.m_uPos++;
                  }
                  else
                  {
                     // Anything other than '>' right after the name is handed to SkipEndTagRest_.
                     s.SkipEndTagRest_();
                  }
               }
            }
            if (oResult.m_AUDIENCE != null)
            {
               oResult.m_AUDIENCE.TrimExcess();
            }
            // Undoes the depth pushed before the loop, and the parent's closing tag remains unread
            // for the caller.
            s.m_iDepth = s.m_iDepth - 1;
            s.SkipWhitespace_();
         }
         else
         {
            s.SkipWhitespace_();
         }
         return oResult;
      }
   }
}
