/*
 * Writes and reads a wrapper element whose children are a list of RPT-SERVICE-POINT-PRE-REF items
 * handled by the class in the previous file. ToXml and kny write the wrapper start tag, then each
 * non-null item through that class's public ToXml, then the end tag. FromXml builds a scanner and
 * calls knz. knz repeatedly matches a child start tag, hands the cursor to the item's knx, checks
 * the child end tag itself, and stops at the first thing that is not a matching child. A tag-name
 * stack on the scanner is pushed before the child loop and popped after it.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFSsstep;
using ValreRex.ASLL;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
   /// <summary>
   /// <para>RPT-SERVICE-POINT-PRE-REFS</para>
   /// </summary>
   public partial class RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFS
   { 
      
      /// <summary>
      /// Stays null until the first child is read, so an empty wrapper yields a null list rather
      /// than an empty one. Null lists and null entries are skipped on write.
      /// </summary>
      protected List<RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFSRPT_SERVICE_POINT_PRE_REF> m_RPT_SERVICE_POINT_PRE_REF;
      
      public List<RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFSRPT_SERVICE_POINT_PRE_REF> RPT_SERVICE_POINT_PRE_REF
      {
         get
         {
            return m_RPT_SERVICE_POINT_PRE_REF;
         }
         set
         {
            m_RPT_SERVICE_POINT_PRE_REF=value;
         }
      }
      /// <summary>Serialize instance to XML string. </summary>
      /// <param name="sbXml">XML output container.</param>
      /// <param name="sTag">XML element name.</param>
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {   
         d.h.oop.__n27e57941036901c1dd22e0d4();
         kny(sbXml, sTag);
         sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
      }
      internal unsafe void kny(XmlStreamWriter sbXml,string sTag)
      {
         // Only the start tag is covered: for sTag "RPT-SERVICE-POINT-PRE-REFS" (26 chars) this is
         // 31. Each item requests its own room inside its own write call.
         int nTotalCharEscapeRoom=5 + sTag.Length ;
         sbXml.__n25847212264bcb4a2fbc2383((uint)nTotalCharEscapeRoom);
         sbXml.__n34ba19e9bfdbd1b774bd8080('<');
         sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
         sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
         
         if (m_RPT_SERVICE_POINT_PRE_REF!=null)
         {
            // Items are written in list order with a fixed child tag. The sType passed equals the
            // item type's own name, so no xsi:type attribute appears.
            foreach (RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFSRPT_SERVICE_POINT_PRE_REF item in m_RPT_SERVICE_POINT_PRE_REF)
            {
               if (item!=null)
               {
                  item.ToXml(sbXml, "RPT-SERVICE-POINT-PRE-REF", "RPT-EXECUTABLE-ENTITY-EVENTRPT-SERVICE-POINT-PRE-REFSRPT-SERVICE-POINT-PRE-REF");
               }
            }
         }
         sbXml.__n6d83278b37037cb5896dce68(sTag);
      }
      /// <summary>Deserialize input XML string to instance.</summary>
      /// <param name="sXml">XML input string.</param>
      public static RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFS FromXml(string sXml)
      {   
         d.h.oop.__n27e57941036901c1dd22e0d4();
         using (__n6045912dfca806d1449910ff s=new __n6045912dfca806d1449910ff(sXml, "RPT-SERVICE-POINT-PRE-REFS", false))
         {   
            bool bScanEndTag;
            return knz(s, out bScanEndTag);
         }
      }
      /// <summary>Deserialize input XmlStreamReader to instance.</summary>
      /// <param name="s">XmlStreamReader instance.</param>
      internal unsafe static RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFS knz(__n6045912dfca806d1449910ff s,out bool bScanEndTag)
      {   
         // Expects the cursor just after the wrapper's element name, as with knx.
         RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFS instance=new RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFS();
         // If the cursor is on character 62, it steps over it and children are expected. Otherwise
         // __nb20b79d72fb45f4d02c9b038 decides whether there is content to scan.
         bScanEndTag = true;
         if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
         {
            s.__nfbf985a0b409cfd823ca7453 += 1;
         }
         else
         {
            bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
         }
         if (bScanEndTag)
         {
            // Pushes the child tag name onto the scanner's stack, __n47583fe7b7ca5a7c666238e6
            // indexed by __n422bc3492ff34cb974613531. It must be popped at the end of this branch
            // to keep the index balanced.
            s.__n422bc3492ff34cb974613531 += 1;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "RPT-SERVICE-POINT-PRE-REF";
            while (true)
            {
               s.__n5e747b5623309ecb8547ce49();
               s.__n25847212264bcb4a2fbc2383(27);
               // The first two characters are checked one by one (60, then 82). Then six longs and
               // one ushort over chars 1–25 are compared as a single OR-ed zero test, and
               // __nc8d19c0233e2ff22d8e08c18(26) must also hold. Only then is this counted as a
               // child start tag.
               if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 82 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) - 12666734734475346L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) - 24207200188956755L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) - 12666670309113929L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) - 21955361721221200L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) - 23081291690606676L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21u) * 2) - 19422125583302725L | (uint)*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25u) * 2) - 70) == 0 && s.__nc8d19c0233e2ff22d8e08c18(26))
               {
                  // Advances 26 characters, one for the opening character plus the 25-character
                  // name, leaving the cursor where knx expects attributes.
                  s.__nfbf985a0b409cfd823ca7453 += 26;
                  if (instance.m_RPT_SERVICE_POINT_PRE_REF==null)
                  {
                     instance.m_RPT_SERVICE_POINT_PRE_REF=new List<RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFSRPT_SERVICE_POINT_PRE_REF>();
                  }
                  bool bScanEndTagxkw;
                  // When knx reports no separate end tag (bScanEndTagxkw false), the closing check
                  // below is skipped entirely.
                  instance.m_RPT_SERVICE_POINT_PRE_REF.Add(RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFSRPT_SERVICE_POINT_PRE_REF.knx(s, out bScanEndTagxkw));
                  if (bScanEndTagxkw)
                  {
                     s.__n25847212264bcb4a2fbc2383(28);
                     // The closing-tag test covers 27 characters: a uint for chars 0–1, six longs,
                     // and a ushort at offset 26. If any character differs,
                     // __ne0e72642323c3b9944a1ee93 is called with the child tag name.
                     if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252 | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) - 12666734734475346L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) - 24207200188956755L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) - 12666670309113929L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) - 21955361721221200L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) - 23081291690606676L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22u) * 2) - 19422125583302725L | (uint)*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26u) * 2) - 70) != 0)
                     {
                        s.__ne0e72642323c3b9944a1ee93("RPT-SERVICE-POINT-PRE-REF");
                     }
                     // The cursor advances past all 27 compared characters whether or not the test
                     // above matched.
                     s.__nfbf985a0b409cfd823ca7453 += 27;
                     if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
                     {
                        s.__nfbf985a0b409cfd823ca7453 += 1;
                     }
                     else
                     {
                        s.__nf4a8642634f5dd9ed1159f35();
                     }
                  }
               }
               else
               {
                  // Any input that is not a matching child start tag ends collection. There is no
                  // count limit, and items keep input order.
                  break;
               }
            }
            // Releases unused list capacity once all children are read.
            if (instance.m_RPT_SERVICE_POINT_PRE_REF!=null)
            {
               instance.m_RPT_SERVICE_POINT_PRE_REF.TrimExcess();
            }
            // Pops the child tag name pushed before the loop.
            s.__n422bc3492ff34cb974613531 -= 1;
            s.__n5e747b5623309ecb8547ce49();
         }
         else
         {
            // Taken when there is no content part, leaving the list null.
            s.__n5e747b5623309ecb8547ce49();
         }
         return instance;
      }
   }
}
