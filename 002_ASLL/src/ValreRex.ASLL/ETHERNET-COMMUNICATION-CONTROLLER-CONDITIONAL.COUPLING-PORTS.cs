/*
 * Serializes a list of COUPLING_PORT children to XML under a caller-chosen tag, and parses them
 * back from a string with a pointer-based scanner. FromXml creates the reader and hands off to
 * FromXmlCore, which loops over child start tags and delegates each child to
 * COUPLING_PORT.FromXmlCore. The reader's position and tag stack are shared state: each step
 * advances m_Position, and the stack push must be matched by the pop after the loop.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL_COUPLING_PORTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Xml.Serialization;
namespace ValreRex.ASLL
{
   public partial class ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONALCOUPLING_PORTS
   {
      /// <summary>
      /// Stays null until the first child is parsed or the property is set; ToXmlCore skips a null
      /// list and null entries.
      /// </summary>
      protected List<COUPLING_PORT> m_COUPLING_PORT;
      public List<COUPLING_PORT> COUPLING_PORT { get { return m_COUPLING_PORT; } set { m_COUPLING_PORT = value; } }
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         System.Diagnostics.Contracts.Contract.Ensures(true);
         ToXmlCore(sbXml, sTag);
         sbXml.Append('\r', '\n');
      }
      internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
      {
         // Reserves buffer room up front for the opening tag and its trailing line break.
         int iLength = 5 + sTag.Length;
         sbXml.ReserveAdditionalCharacterCount((uint)iLength);
         sbXml.Append('<');
         sbXml.Append(sTag);
         sbXml.Append('>', '\r', '\n');
         if (m_COUPLING_PORT != null)
         {
            foreach (COUPLING_PORT o in m_COUPLING_PORT)
            {
               if (o != null)
               {
                  o.ToXml(sbXml, "COUPLING-PORT", "COUPLING-PORT");
               }
            }
         }
         sbXml.AppendEndTag(sTag);
      }
      public static ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONALCOUPLING_PORTS FromXml(string sXml)
      {
         System.Diagnostics.Contracts.Contract.Ensures(true);
         // The reader is disposed when parsing returns, so the returned object must not depend on
         // it.
         using (XmlStreamReader i = new XmlStreamReader(sXml, "COUPLING-PORTS", false))
         {
            return FromXmlCore((i), out bool bScanEndTag);
         }
      }
      internal static unsafe ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONALCOUPLING_PORTS FromXmlCore(XmlStreamReader i, out bool bScanEndTag)
      {
         System.Diagnostics.Contracts.Contract.Ensures(true);
         ValreRex.ASLL.ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONALCOUPLING_PORTS __elem = new ValreRex.ASLL.ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONALCOUPLING_PORTS();
         bScanEndTag = true;
         // A '>' here closes the start tag directly; otherwise FindTagEndCharacter decides, and a
         // false result skips the child loop and returns an empty object.
         if (i.m_wp[i.m_Position] == (ushort)'>')
         {
            ++i.m_Position;
         }
         else
         {
            bScanEndTag = i.FindTagEndCharacter();
         }

         if (bScanEndTag)
         {
            // The pushed name stays on the stack for the whole loop and is popped after it,
            // keeping the stack balanced.
            ++i.m_iTagStackCount;
            i.m_TagStack[i.m_iTagStackCount] = "COUPLING-PORT";
            while (true)
            {
               i.SkipWhiteSpaces();
               // Guarantees 15 readable characters before the unchecked reads below, which reach
               // offset 13.
               i.ReserveCharacterCount(15);
               // Matches the child start tag by comparing fixed offsets against packed constants,
               // then ValidatePossibleTag checks the character after the name; anything else ends
               // the loop.
               if (i.m_wp[i.m_Position] == '<'
                   && i.m_wp[i.m_Position + 1] == 'C'
                   && *(long*)&i.m_wp[i.m_Position + 1] == 22518363214250051L
                   && *(long*)&i.m_wp[i.m_Position + 5] == 19985058358689868L
                   && *(long*)&i.m_wp[i.m_Position + 9] == 23081287397933101L
                   && i.m_wp[i.m_Position + 13] - 'T' == 0
                   && i.ValidatePossibleTag(14))
               {
                  i.m_Position += 14;
                  if (__elem.m_COUPLING_PORT == null)
                  {
                     __elem.m_COUPLING_PORT = new List<COUPLING_PORT>();
                  }
                  // The child parser reports through iii whether a closing tag remains; only then
                  // is it consumed here.
                  COUPLING_PORT __nextelem = ValreRex.ASLL.COUPLING_PORT.FromXmlCore(i, out bool iii);
                  __elem.m_COUPLING_PORT.Add(__nextelem);
                  if (iii)
                  {
                     i.ReserveCharacterCount(16);
                     // All differences are ORed into one value, so a single test detects any
                     // mismatch and routes it to EndTagCheck.
                     if ((*(uint*)&i.m_wp[i.m_Position] - ((uint)'<' | ((uint)'/' << 16)) | *(long*)&i.m_wp[i.m_Position + 2] - 22518363214250051L | *(long*)&i.m_wp[i.m_Position + 6] - 19985058358689868L | *(long*)&i.m_wp[i.m_Position + 10] - 23081287397933101L | i.m_wp[i.m_Position + 14] - 'T') != 0L)
                     {
                        i.EndTagCheck("COUPLING-PORT");
                     }

                     i.m_Position += 15;
                     if (i.m_wp[i.m_Position] == '>')
                     {
                        ++i.m_Position;
                     }
                     else
                     {
                        i.SkipToTagEnd();
                     }
                  }
                  continue;
               }

               break;
            }

            if (__elem.m_COUPLING_PORT != null)
            {
               // Shrinks the list's capacity to its final count once parsing is done.
               __elem.m_COUPLING_PORT.TrimExcess();
            }
            --i.m_iTagStackCount;
            i.SkipWhiteSpaces();
         }
         else
         {
            i.SkipWhiteSpaces();
         }
         return __elem;   // ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONALCOUPLING_PORTS
      }
   }
}
