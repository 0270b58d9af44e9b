/*
 * Reads and writes a FIELD-MAPPINGS element whose only content is a list of signal-based field
 * mapping children. ToXml writes the start tag, then each non-null list item through that item's
 * own ToXml, then the end tag. FromXml wraps the string in a scanner and passes it to ReadXml,
 * which other readers can also call with a shared scanner. ReadXml moves the scanner's sindex past
 * each child it recognizes and stops at the first one it does not, leaving that position for the
 * caller. The list stays null when no child is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_TO_SIGNAL_MAPPINGFIELD_MAPPINGSfile;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class SERVICE_INSTANCE_TO_SIGNAL_MAPPINGFIELD_MAPPINGS
   {
      /// <summary>
      /// Null means there are no children: WriteXml then writes an empty element, and ReadXml
      /// creates the list only when the first matching child arrives.
      /// </summary>
      protected List<SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING> m_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING;
      public List<SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING> SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING
      {
         get { return m_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING; }
         set { m_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING = value; }
      }
      /// <summary>
      /// Unlike WriteXml, this appends a CRLF after the end tag.
      /// </summary>
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
RuntimeGuard.Check();
WriteXml(sbXml, sTag);
         sbXml.Append('\r', '\n');
      }
      internal void WriteXml(XmlStreamWriter sbXml, string sTag)
      {
         // Reserves room only for the opening line: '<', '>', CRLF and one spare char around the
         // tag.
         int iLen = 5 + sTag.Length; 
         sbXml.Ensure((uint)iLen);
         sbXml.Append('<');
         sbXml.Append(sTag);
         sbXml.Append('>', '\r', '\n');
         if (m_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING != null)
         {
             foreach (SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING it in m_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING)
             {
                // Null entries are skipped, so the list [a, null, b] writes two child elements.
                if (it != null)
                {
         it.ToXml(sbXml, "SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPING", "SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPING");
                }
             }
         }
sbXml.WriteEndTag(sTag);
      }
      public static SERVICE_INSTANCE_TO_SIGNAL_MAPPINGFIELD_MAPPINGS FromXml(string sXml)
      {
RuntimeGuard.Check();
         // The using block disposes the scanner even when ReadXml throws.
         using (XmlScanner s = new XmlScanner(sXml, "FIELD-MAPPINGS", false))
         {
            bool bScanEndTag;
            return ReadXml(s, out bScanEndTag);
         }
      }
      internal static unsafe SERVICE_INSTANCE_TO_SIGNAL_MAPPINGFIELD_MAPPINGS ReadXml(XmlScanner s, out bool bScanEndTag)
      {
         SERVICE_INSTANCE_TO_SIGNAL_MAPPINGFIELD_MAPPINGS obj = new SERVICE_INSTANCE_TO_SIGNAL_MAPPINGFIELD_MAPPINGS();
         bScanEndTag = true;
         // A '>' here means the start tag is already closed and content follows. Otherwise
         // ScanTagClose decides, and a false result skips child reading entirely.
         if (s.schars[s.sindex] == (ushort)('>'))
         {
            s.sindex++;
         }
         else
         {
bScanEndTag = s.ScanTagClose();
         }
         if (bScanEndTag)
         {
            s.iEndTag++;
            s.sendtag[s.iEndTag] = "SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPING";
            while (true)
            {
               s.Scan();
               // The raw reads below go up to sindex+49, so at least 51 chars must be buffered
               // first.
               s.Ensure(51);
               if (s.schars[s.sindex] != (ushort)('<')) break;
               if (s.schars[s.sindex+1] != (ushort)('S')) break;
               // Each long read covers four UTF-16 chars, and XOR with its constant is zero only
               // on an exact match. ORing all the results gives a single test over chars 1 to 49.
               // Any difference exits the loop with sindex still on '<', so the caller can handle
               // that element.
               if ((((*(long*)(void*)&s.schars[s.sindex+1]) ^ 21955353130893395)
                | ((*(long*)(void*)&s.schars[s.sindex+5]) ^ 18577541741412417)
                | ((*(long*)(void*)&s.schars[s.sindex+9]) ^ 19140594774507585)
                | ((*(long*)(void*)&s.schars[s.sindex+13]) ^ 19422086930235437)
                | ((*(long*)(void*)&s.schars[s.sindex+17]) ^ 23644091321679948)
                | ((*(long*)(void*)&s.schars[s.sindex+21]) ^ 12666687487541327)
                | ((*(long*)(void*)&s.schars[s.sindex+25]) ^ 21955353130893395)
                | ((*(long*)(void*)&s.schars[s.sindex+29]) ^ 23644091322204225)
                | ((*(long*)(void*)&s.schars[s.sindex+33]) ^ 19985028293918802)
                | ((*(long*)(void*)&s.schars[s.sindex+37]) ^ 21955361721417797)
                | ((*(long*)(void*)&s.schars[s.sindex+41]) ^ 18296204201623623)
                | ((*(long*)(void*)&s.schars[s.sindex+45]) ^ 21955361721286736)
                | ((uint)(s.schars[s.sindex+49] ^ 71))
                ) != 0) break;
               // Rejects a longer name that merely shares these 50 chars as a prefix.
               if (!s.IsNameEnd(50u)) break;
               s.sindex += 50;
if (obj.m_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING == null)
{
obj.m_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING = new System.Collections.Generic.List<SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING>();
}
bool bChildEndTag;
obj.m_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING.Add(ValreRex.ASLL.SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING.ReadXml(s, out bChildEndTag));
               // True means the child had content, so its end tag must come next and is checked
               // here.
               if (bChildEndTag)
               {
                  s.Ensure(52);
                  // The first two chars are tested as one uint, then the same 49-char comparison
                  // is repeated, shifted one position to the right.
                  if ((((*(uint*)(void*)&s.schars[s.sindex]) ^ 3080252)
                | ((*(long*)(void*)&s.schars[s.sindex+2]) ^ 21955353130893395)
                | ((*(long*)(void*)&s.schars[s.sindex+6]) ^ 18577541741412417)
                | ((*(long*)(void*)&s.schars[s.sindex+10]) ^ 19140594774507585)
                | ((*(long*)(void*)&s.schars[s.sindex+14]) ^ 19422086930235437)
                | ((*(long*)(void*)&s.schars[s.sindex+18]) ^ 23644091321679948)
                | ((*(long*)(void*)&s.schars[s.sindex+22]) ^ 12666687487541327)
                | ((*(long*)(void*)&s.schars[s.sindex+26]) ^ 21955353130893395)
                | ((*(long*)(void*)&s.schars[s.sindex+30]) ^ 23644091322204225)
                | ((*(long*)(void*)&s.schars[s.sindex+34]) ^ 19985028293918802)
                | ((*(long*)(void*)&s.schars[s.sindex+38]) ^ 21955361721417797)
                | ((*(long*)(void*)&s.schars[s.sindex+42]) ^ 18296204201623623)
                | ((*(long*)(void*)&s.schars[s.sindex+46]) ^ 21955361721286736)
                | ((uint)(s.schars[s.sindex+50] ^ 71)))
                       != 0)
                  {
                  s.UnexpectedEndTag("SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPING");
                  }
                  // Skips the 51 chars just compared; the tag's closing char is handled next.
                  s.sindex += 51;
                  if (s.schars[s.sindex] == (ushort)('>'))
                  {
                     s.sindex++;
                  }
                  else
                  {
// Anything other than an immediate '>' is passed over by SkipToTagClose.
s.SkipToTagClose();
                  }
               }
            }
if (obj.m_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING != null)
{
// Drops spare list capacity once no more children can be added.
obj.m_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING.TrimExcess();
}
            s.iEndTag--;
s.Scan();
         }
         else
         {
s.Scan();
         }
return obj;
      }
   }
}
