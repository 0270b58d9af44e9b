/*
 * Maps a reference element to and from an object; the element carries a required DEST attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml calls an
 * internal writer that emits the start tag with DEST first, then each non-null optional attribute,
 * the text and the end tag. FromXml and the parent's kbu both hand a scanner to kbt. kbt matches
 * attribute names by comparing raw characters at the read position against constants, rejects
 * duplicates, requires DEST, and reads the text of a non-empty element. Its out flag tells the
 * caller whether the closing tag still has to be consumed.
 */
using ValreRex.Xml.Dialects.File_R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFTARGET_TRIGGER_REF;
namespace ValreRex.ASLL
{
   using System;

   using ValreRex.Xml.Helper;
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;

   /// <summary>
   /// Klasse für SimpleType R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REFTARGET-TRIGGER-REF
   /// </summary>
   public class R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFTARGET_TRIGGER_REF : ARRefBase
   {
      /// <summary>
      /// Required: kbt throws MissingAttr when this attribute is absent, and the writer emits DEST
      /// whenever it writes the element, even when its value text is empty.
      /// </summary>
      protected TRIGGER__SUBTYPES_ENUM m_DEST;
      public TRIGGER__SUBTYPES_ENUM DEST
      {
         get
         {
            return m_DEST;
         }

         set
         {
            m_DEST = value;
         }
      }

      /// <summary>
      /// Element text: kbt fills it only for a non-empty element, so a self-closed element leaves
      /// it null, and the writer omits the text when it is null.
      /// </summary>
      protected String m_Value;
      public String Value
      {
         get
         {
            return m_Value;
         }

         set
         {
            m_Value = value;
         }
      }

      /// <summary>
      /// Serialisiert eine Instanz der Klasse als XML-Datenstrom.
      /// </summary>
      /// <param name="sbXml">XML-Datenstrom</param>
      /// <param name="sTag">gewünschter Start-Tag, von Default abweichend</param>
      /// <param name="sType">Typname zur Tag-Erkennung</param>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         d.h.oop.__n27e57941036901c1dd22e0d4();
         __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
         sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
         return;
      }

      internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Example with sTag "TARGET-TRIGGER-REF" (18 characters) and all optional attributes
         // null: 5 + 18 + 8 + 7 + 5 + 5 + 8 + 19 + 9 + 54 + 12 = 150. Each non-null optional
         // attribute adds eight per character.
         Int32 iLength = 5 + sTag.Length + 8 + 7 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 54 + 12;
         sbXml.__n25847212264bcb4a2fbc2383((UInt32)iLength);
         sbXml.__n34ba19e9bfdbd1b774bd8080('<');
         sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
         // The parent passes exactly this name, so the tag it writes carries no xsi:type.
         if (sType != "R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REFTARGET-TRIGGER-REF")
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REFTARGET-TRIGGER-REF\"");
         }

         sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
         // Only an enum value below 1 is looked up and written; for any other value the attribute
         // is written with empty quotes.
         if ((Int32)m_DEST < 1)
         {
            sbXml.__nb34cdb7d35bdf9c33b336216(c.e.dt[(Int32)m_DEST]);
         }

         sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
         // The optional attributes follow DEST in a fixed order, and each one is omitted entirely
         // when null.
         if (m_S != null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
            sbXml.__n3a49d911419a67196df561c9(m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
         }

         if (m_T != null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
            sbXml.__n3a49d911419a67196df561c9(m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
         }

         if (m_BASE != null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
            sbXml.__n3a49d911419a67196df561c9(m_BASE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
         }

         if (m_BLUEPRINT_VALUE != null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
            sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
         }

         if (m_INDEX != null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
            sbXml.__n3a49d911419a67196df561c9(m_INDEX);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
         }

         // There is no line break after '>', because the text value follows directly and the end
         // tag closes the same line.
         sbXml.__n34ba19e9bfdbd1b774bd8080('>');
         if (m_Value != null)
         {
            sbXml.__n3a49d911419a67196df561c9(m_Value); // TARGET-TRIGGER-REF
         }

         sbXml.__n6d83278b37037cb5896dce68(sTag); // </TARGET-TRIGGER-REF>
      }

      /// <summary>
      /// Erzeugt eine Instanz der Klasse aus einem XML-Datenstrom.
      /// </summary>
      /// <param name="sXml">XML-Datenstrom</param>
      /// <returns>Referenz auf erzeugte Klasse</returns>
      public static R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFTARGET_TRIGGER_REF FromXml(String sXml)
      {
         d.h.oop.__n27e57941036901c1dd22e0d4();
         // The scanner is disposed whether kbt returns or throws, and the end-tag flag is
         // discarded at this level.
         using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "TARGET-TRIGGER-REF", false))
         {
            Boolean bScanEndTag;
            return kbt(s, out bScanEndTag);
         }
      }

      /// <summary>
      /// Reads attributes in any order until '&gt;' or '/&gt;' and skips unknown ones. Each
      /// recognised attribute is found by a fixed-width compare; DEST is read against c.e.dt and
      /// cast to the enum, and every other attribute is read through __n895a7a184db74916e849a5ff.
      /// </summary>
      internal static unsafe R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFTARGET_TRIGGER_REF kbt(__n6045912dfca806d1449910ff s, out Boolean bScanEndTag)
      {
         R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFTARGET_TRIGGER_REF obj = new R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFTARGET_TRIGGER_REF();
         // Attribute
         Boolean attrDEST = false;
         Boolean attrS = false;
         Boolean attrT = false;
         Boolean attrBASE = false;
         Boolean attrBluePRINTValue = false;
         Boolean attrINDEX = false;
         for (;;)
         {
            s.__n5e747b5623309ecb8547ce49(); // Skip blanks
            // Requests 16 characters on each pass, which equals the widest compare below (the
            // BLUEPRINT-VALUE test reads four Int64 values, 32 bytes).
            s.__n25847212264bcb4a2fbc2383(16);
            s.__n24ab43d3dfc57203cd8291af = "DEST";
            nint pAttr = (nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2;
            // The second character is tested first so the wider compare runs only when it matches;
            // the Int64 and the UInt16 together cover five characters, which is why the position
            // advances by 5.
            if (*(UInt16*)(pAttr + 2) == 69 && ((*(Int64*)pAttr - 23644254530502724) | (*(UInt16*)(pAttr + 8) - 61)) == 0L)
            {
               // Attribut 'DEST'
               s.__nfbf985a0b409cfd823ca7453 += 5;
               if (attrDEST) throw new XmlScanException(Error.DUPATTR, "DEST", s.__nc56c8504fd170a4b9af90909);
               obj.m_DEST = (TRIGGER__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.dt);
               attrDEST = true;
               continue;
            }

            s.__n24ab43d3dfc57203cd8291af = "S";
            // S and T use a two-character UInt32 compare and advance by 2, as in the parent
            // parser.
            if (*(UInt32*)pAttr == 3997779)
            {
               // Attribut 'S'
               s.__nfbf985a0b409cfd823ca7453 += 2;
               if (attrS) throw new XmlScanException(Error.DUPATTR, "S", s.__nc56c8504fd170a4b9af90909);
               obj.m_S = s.__n895a7a184db74916e849a5ff();
               attrS = true;
               continue;
            }

            s.__n24ab43d3dfc57203cd8291af = "T";
            if (*(UInt32*)pAttr == 3997780)
            {
               // Attribut 'T'
               s.__nfbf985a0b409cfd823ca7453 += 2;
               if (attrT) throw new XmlScanException(Error.DUPATTR, "T", s.__nc56c8504fd170a4b9af90909);
               obj.m_T = s.__n895a7a184db74916e849a5ff();
               attrT = true;
               continue;
            }

            s.__n24ab43d3dfc57203cd8291af = "BASE";
            // Same five-character pattern as DEST: a second-character test, then an Int64 plus a
            // UInt16, then an advance of 5.
            if (*(UInt16*)(pAttr + 2) == 65 && ((*(Int64*)pAttr - 19422129879580738) | (*(UInt16*)(pAttr + 8) - 61)) == 0L)
            {
               // Attribut 'BASE'
               s.__nfbf985a0b409cfd823ca7453 += 5;
               if (attrBASE) throw new XmlScanException(Error.DUPATTR, "BASE", s.__nc56c8504fd170a4b9af90909);
               obj.m_BASE = s.__n895a7a184db74916e849a5ff();
               attrBASE = true;
               continue;
            }

            s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
            // Four Int64 values cover 16 characters, which matches the advance of 16.
            if (*(UInt16*)(pAttr + 2) == 76 && ((*(Int64*)pAttr - 19422138470236226) | (*(Int64*)(pAttr + 8) - 21955361721417808) | (*(Int64*)(pAttr + 16) - 18296242856329300) | (*(Int64*)(pAttr + 24) - 17170269937664076)) == 0L)
            {
               // Attribut 'BLUEPRINT-VALUE'
               s.__nfbf985a0b409cfd823ca7453 += 16;
               if (attrBluePRINTValue) throw new XmlScanException(Error.DUPATTR, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
               obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
               attrBluePRINTValue = true;
               continue;
            }

            s.__n24ab43d3dfc57203cd8291af = "INDEX";
            // An Int64 plus a UInt32 cover six characters, which matches the advance of 6.
            if (*(UInt16*)(pAttr + 2) == 78 && ((*(Int64*)pAttr - 19422065455923273) | (*(UInt32*)(pAttr + 8) - 3997784u)) == 0L)
            {
               // Attribut 'INDEX'
               s.__nfbf985a0b409cfd823ca7453 += 6;
               if (attrINDEX) throw new XmlScanException(Error.DUPATTR, "INDEX", s.__nc56c8504fd170a4b9af90909);
               obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
               attrINDEX = true;
               continue;
            }

            if (*(UInt16*)pAttr == 62 || (*(UInt16*)pAttr == 47 && *(UInt16*)(pAttr + 2) == 62))
            {
               /* '>' oder '/>' */
               break;
            }

            s.__n81a45d805e05f83160c284ff(); // Skip word
         }

         s.__n24ab43d3dfc57203cd8291af = null;
         // The check sits after the loop so DEST may appear anywhere among the attributes; the
         // exception names this type rather than the attribute.
         if (!attrDEST) throw new XmlScanException(Error.MissingAttr, "R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REFTARGET-TRIGGER-REF", s.__nc56c8504fd170a4b9af90909);
         bScanEndTag = true;
         // A '>' means content follows, so the position steps past it and bScanEndTag stays true;
         // after '/>' the scanner call sets the flag.
         if (*(UInt16*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
         {
            s.__nfbf985a0b409cfd823ca7453++;
         }
         else
         {
            bScanEndTag = s.__nfe493f531edc16447b242354();
         }

         if (bScanEndTag)
         {
            // -- Non empty element.
            String _sTrimmedValue = s.__n07a82d4871b7af9b64a27f37();
            // Joins the results of two scanner reads into m_Value. The closing tag is left for the
            // caller, which in kbu checks it when the flag is true.
            obj.m_Value = _sTrimmedValue + s.__n2b556f842dd784d15915e97c();
            s.__n5e747b5623309ecb8547ce49(); // Skip blanks
         }
         else
         {
            // A self-closed element leaves m_Value null.
            s.__n5e747b5623309ecb8547ce49(); // Skip blanks
         }

         return obj;
      }
   }
}
