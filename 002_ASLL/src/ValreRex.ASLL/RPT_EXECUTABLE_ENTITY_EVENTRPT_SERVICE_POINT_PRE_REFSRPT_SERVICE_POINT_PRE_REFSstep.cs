/*
 * Writes and reads one XML element that carries a required DEST enum attribute, the optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX held by ARRefBase, and optional text
 * content. ToXml and __n2db1beb22c24b1d2b270bcc3 emit the element with a caller-chosen tag.
 * FromXml wraps a string in a scanner and hands it to knx. knx is also called directly by the list
 * parser in the next file, with the cursor already past the element name. knx matches attribute
 * names by comparing the raw UTF-16 buffer at the scanner cursor with packed integer constants,
 * then reads any text content.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFSRPT_SERVICE_POINT_PRE_REFSstep;
using ValreRex.ASLL;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
   /// <summary>
   /// <para>RPT-SERVICE-POINT-PRE-REF</para>
   /// </summary>
   public class RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFSRPT_SERVICE_POINT_PRE_REF : ValreRex.ASLL.ARRefBase
   { 
      
      /// <summary>
      /// Required on read: knx throws MISSING_ATTRIBUTE when no DEST attribute was seen. On write
      /// its text is emitted only when the integer value is below 1.
      /// </summary>
      protected RPT_SERVICE_POINT__SUBTYPES_ENUM m_DEST;
      
      public RPT_SERVICE_POINT__SUBTYPES_ENUM DEST
      {
         get
         {
            return m_DEST;
         }
         set
         {
            m_DEST=(value);
         }
      }
      
      /// <summary>
      /// Element text content. When null, nothing is written between the start and end tags. knx
      /// fills it only when the element has a content part.
      /// </summary>
      protected string m_Value;
      
      public string Value
      {
         get
         {
            return m_Value;
         }
         set
         {
            m_Value=value;
         }
      }
      /// <summary>Serialize instance to XML string. </summary>
      /// <param name="sbXml">XML output container.</param>
      /// <param name="sTag">XML element name.</param>
      /// <param name="sType">Path-qualified XSD complex type name.</param>
      public override void ToXml(XmlStreamWriter sbXml,string sTag, string sType)
      {   
         d.h.oop.__n27e57941036901c1dd22e0d4();
         __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
         // Only the public entry appends CR LF after the element. The list writer calls ToXml per
         // item, so each item ends up on its own line.
         sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
      }
      internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml,string sTag, string sType)
      {
         // The sum is passed to __n25847212264bcb4a2fbc2383 before any output. Each non-null
         // string attribute adds 8 per character. For example, with tag
         // "RPT-SERVICE-POINT-PRE-REF" (25 chars) and all five strings null, the total is
         // 5+25+8+17+5+5+8+19+9+78+12 = 191. A 3-char S value would add 24, giving 215.
         int nTotalCharEscapeRoom=5 + sTag.Length
          + 8 + 17
          + 5 + (m_S==null?0:m_S.Length*8) + 5
          + (m_T==null?0:m_T.Length*8) + 8
          + (m_BASE==null?0:m_BASE.Length*8) + 19
          + (m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length*8) + 9
          + (m_INDEX==null?0:m_INDEX.Length*8) + 78
          + 12 ;
         sbXml.__n25847212264bcb4a2fbc2383((uint)nTotalCharEscapeRoom);
         sbXml.__n34ba19e9bfdbd1b774bd8080('<');
         sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
         // xsi:type is written only when the caller's sType differs from this type's own name. The
         // list writer passes exactly that name, so list items never carry it.
         if ("RPT-EXECUTABLE-ENTITY-EVENTRPT-SERVICE-POINT-PRE-REFSRPT-SERVICE-POINT-PRE-REF"!=sType)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"RPT-EXECUTABLE-ENTITY-EVENTRPT-SERVICE-POINT-PRE-REFSRPT-SERVICE-POINT-PRE-REF\"");
         }
         // The DEST attribute is always opened and closed, even when no value text is written into
         // it.
         sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
         
         // Only values whose integer form is below 1 are looked up in c.e.ru by that integer. Any
         // other value leaves DEST as an empty string in the output.
         if ((int)m_DEST < 1)
         {
            sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ru[(int)m_DEST]);
         }
         sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      
         // Optional attributes follow in a fixed order: S, T, BASE, BLUEPRINT-VALUE, INDEX. Each
         // one is omitted entirely when its field is null. Attribute values and the text content
         // all go through __n3a49d911419a67196df561c9.
         if (m_S!=null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
            sbXml.__n3a49d911419a67196df561c9(m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }
         if (m_T!=null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
            sbXml.__n3a49d911419a67196df561c9(m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }
         if (m_BASE!=null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
            sbXml.__n3a49d911419a67196df561c9(m_BASE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }
         if (m_BLUEPRINT_VALUE!=null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
            sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }
         if (m_INDEX!=null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
            sbXml.__n3a49d911419a67196df561c9(m_INDEX);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }
         sbXml.__n34ba19e9bfdbd1b774bd8080('>');
         
         if (this.m_Value!=null)
         {
            sbXml.__n3a49d911419a67196df561c9(this.m_Value);
         }
         // __n6d83278b37037cb5896dce68 receives the same sTag to finish the element that was
         // opened with '<' and sTag above.
         sbXml.__n6d83278b37037cb5896dce68(sTag);
      }
      /// <summary>Deserialize input XML string to instance.</summary>
      /// <param name="sXml">XML input string.</param>
      public static RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFSRPT_SERVICE_POINT_PRE_REF FromXml(string sXml)
      {   
         d.h.oop.__n27e57941036901c1dd22e0d4();
         // The scanner is disposed by the using block even if knx throws. The bScanEndTag result
         // from knx is not needed here and is dropped.
         using (__n6045912dfca806d1449910ff s=new __n6045912dfca806d1449910ff(sXml, "RPT-SERVICE-POINT-PRE-REF", false))
         {   
            bool bScanEndTag;
            return knx(s, out bScanEndTag);
         }
      }
      /// <summary>Deserialize input XmlStreamReader to instance.</summary>
      /// <param name="s">XmlStreamReader instance.</param>
      internal unsafe static RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFSRPT_SERVICE_POINT_PRE_REF knx(__n6045912dfca806d1449910ff s,out bool bScanEndTag)
      {   
         // Expects the cursor to sit just after the element name, in the attribute area. Returns
         // with bScanEndTag telling the caller whether a separate end tag still follows.
         RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFSRPT_SERVICE_POINT_PRE_REF instance=new RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFSRPT_SERVICE_POINT_PRE_REF();
         // One flag per attribute. A second occurrence of the same name throws XmlScanException
         // with Error.ARRAY_OVERFLOW instead of overwriting the first value.
         bool bDEST = false;
         bool bS = false;
         bool bT = false;
         bool bBASE = false;
         bool bBLUEPRINT_VALUE = false;
         bool bINDEX = false;
         while (true)
         {
            s.__n5e747b5623309ecb8547ce49();
            // 16 equals the number of characters read by the widest name test below, the
            // BLUEPRINT-VALUE comparison spanning offsets 0 to 15.
            s.__n25847212264bcb4a2fbc2383(16);
            // Before each test, the name being tried is stored in __n24ab43d3dfc57203cd8291af. It
            // is reset to null after the loop.
            s.__n24ab43d3dfc57203cd8291af="DEST";
            // The character at offset 1 is checked first as a cheap reject. Then one long (chars
            // 0–3) and one ushort (char 4) are subtracted from constants and OR-ed, so the whole
            // result is zero only when all five characters match. On a match the cursor steps 5
            // characters: the four-letter name plus the checked character after it.
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2 ) == 69 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 23644254530502724L | (uint)*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 61) == 0)
            {
               s.__nfbf985a0b409cfd823ca7453 += 5;
               if (bDEST)
               {
                  throw new XmlScanException(Error.ARRAY_OVERFLOW, "DEST", s.__nc56c8504fd170a4b9af90909);
               }
               else
               {
                  // The enum value is parsed by __n94e3eb4631c0de35e1c1c7c6 against c.e.ru and
                  // cast to RPT_SERVICE_POINT__SUBTYPES_ENUM.
                  instance.m_DEST=(RPT_SERVICE_POINT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ru);
               }
               bDEST = true;
            }
            else
            {
               s.__n24ab43d3dfc57203cd8291af="S";
               // For a one-letter name, a single uint compare covers two UTF-16 characters, the
               // letter and the one after it. A match therefore advances the cursor by 2. The T
               // test below has the same shape.
               if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779)
               {
                  s.__nfbf985a0b409cfd823ca7453 += 2;
                  if (bS)
                  {
                     throw new XmlScanException(Error.ARRAY_OVERFLOW, "S", s.__nc56c8504fd170a4b9af90909);
                  }
                  else
                  {
                     instance.m_S=s.__n895a7a184db74916e849a5ff();
                  }
                  bS = true;
               }
               else
               {
                  s.__n24ab43d3dfc57203cd8291af="T";
                  if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780)
                  {
                     s.__nfbf985a0b409cfd823ca7453 += 2;
                     if (bT)
                     {
                        throw new XmlScanException(Error.ARRAY_OVERFLOW, "T", s.__nc56c8504fd170a4b9af90909);
                     }
                     else
                     {
                        instance.m_T=s.__n895a7a184db74916e849a5ff();
                     }
                     bT = true;
                  }
                  else
                  {
                     s.__n24ab43d3dfc57203cd8291af="BASE";
                     // Same shape as the DEST test (long plus ushort over 5 characters), but with
                     // BASE's constants and offset-1 character.
                     if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2 ) == 65 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422129879580738L | (uint)*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 61) == 0)
                     {
                        s.__nfbf985a0b409cfd823ca7453 += 5;
                        if (bBASE)
                        {
                           throw new XmlScanException(Error.ARRAY_OVERFLOW, "BASE", s.__nc56c8504fd170a4b9af90909);
                        }
                        else
                        {
                           instance.m_BASE=s.__n895a7a184db74916e849a5ff();
                        }
                        bBASE = true;
                     }
                     else
                     {
                        s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
                        // Four longs cover 16 characters: the 15-character name plus the character
                        // after it. That matches the 16-character advance and the room requested
                        // per iteration.
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2 ) == 76 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422138470236226L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 21955361721417808L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8u) * 2) - 18296242856329300L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12u) * 2) - 17170269937664076L) == 0)
                        {
                           s.__nfbf985a0b409cfd823ca7453 += 16;
                           if (bBLUEPRINT_VALUE)
                           {
                              throw new XmlScanException(Error.ARRAY_OVERFLOW, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                           }
                           else
                           {
                              instance.m_BLUEPRINT_VALUE=s.__n895a7a184db74916e849a5ff();
                           }
                           bBLUEPRINT_VALUE = true;
                        }
                        else
                        {
                           s.__n24ab43d3dfc57203cd8291af="INDEX";
                           // A long plus a uint cover 6 characters, the 5-letter name and one
                           // more, hence the advance of 6.
                           if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2 ) == 78 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422065455923273L | (uint)*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 3997784) == 0)
                           {
                              s.__nfbf985a0b409cfd823ca7453 += 6;
                              if (bINDEX)
                              {
                                 throw new XmlScanException(Error.ARRAY_OVERFLOW, "INDEX", s.__nc56c8504fd170a4b9af90909);
                              }
                              else
                              {
                                 instance.m_INDEX=s.__n895a7a184db74916e849a5ff();
                              }
                              bINDEX = true;
                           }
                           else
                           {
                              // Reached only when no known name matched. The loop ends on a
                              // one-character terminator (62) or a two-character one (47 then 62).
                              // The cursor is left on the terminator for the code after the loop.
                              if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62 || *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 62)
                              {
                                 break;
                              }
                              else
                              {
                                 // An unrecognised attribute is passed to
                                 // __n81a45d805e05f83160c284ff and scanning continues. Unknown
                                 // names do not stop parsing or raise an error here.
                                 s.__n81a45d805e05f83160c284ff();
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         s.__n24ab43d3dfc57203cd8291af=null;
         // DEST is the only mandatory attribute. The other five may be absent and stay null.
         if (!bDEST)
         {
            throw new XmlScanException(Error.MISSING_ATTRIBUTE, "RPT-EXECUTABLE-ENTITY-EVENTRPT-SERVICE-POINT-PRE-REFSRPT-SERVICE-POINT-PRE-REF", s.__nc56c8504fd170a4b9af90909);
         }
         // If the cursor is on character 62, it steps over it and content is expected. Otherwise
         // __nfe493f531edc16447b242354 decides whether there is content and an end tag to scan.
         bScanEndTag = true;
         if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
         {
            s.__nfbf985a0b409cfd823ca7453 += 1;
         }
         else
         {
            bScanEndTag = s.__nfe493f531edc16447b242354();
         }
         if (bScanEndTag)
         {
            string value = s.__n07a82d4871b7af9b64a27f37();
            // The text is the concatenation of two scanner reads. m_Value stays null when there is
            // no content part.
            instance.m_Value = string.Concat(value, s.__n2b556f842dd784d15915e97c());
            s.__n5e747b5623309ecb8547ce49();
         }
         else
         {
            // Both branches end with the same __n5e747b5623309ecb8547ce49 call, the one also made
            // at the top of each attribute iteration.
            s.__n5e747b5623309ecb8547ce49();
         }
         return instance;
      }
   }
}
