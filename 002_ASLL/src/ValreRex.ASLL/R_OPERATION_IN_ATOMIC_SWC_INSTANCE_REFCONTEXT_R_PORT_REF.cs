/*
 * Reads and writes one XML element that has a required DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and text content held in Value. ToXml wraps
 * __n2db1beb22c24b1d2b270bcc3, which sizes the writer, writes the start tag (adding xsi:type when
 * needed) and the attributes that are set, then the text and the end tag; ToXml then appends CR
 * LF. FromXml opens a scanner on a string for the element name CONTEXT-R-PORT-REF and passes it to
 * kaj. kaj matches attribute names by reading raw UTF-16 units at the scanner's index, rejects
 * repeated names, requires DEST and finally reads the text. Both directions use m_S, m_T, m_BASE,
 * m_BLUEPRINT_VALUE and m_INDEX.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF;
using ValreRex.Xml.Helper; 


namespace ValreRex.ASLL
{
   public partial class R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF : ARRefBase
   {
      /// <summary>
      /// The writer turns this value into text through c.e.ae. The reader sets it by casting the
      /// number the scanner returns for the same table.
      /// </summary>
      protected ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
      /// <summary>
      /// Element text. It stays null when kaj reads no content; when it is null, the writer puts
      /// nothing between the tags.
      /// </summary>
      protected string m_Value;

      public ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM DEST
      {
         get
         {
            return m_DEST;
         }

         // There is no range check here. A stored value of 3 or more is later written as an empty
         // DEST attribute.
         set
         {
            m_DEST = value;
         }
      }

      public string Value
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
      /// This is the public way to write the element. The call on d.h.oop comes first and the CR LF
      /// pair comes after the end tag. __n2db1beb22c24b1d2b270bcc3 adds no line break of its own.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         d.h.oop.__n27e57941036901c1dd22e0d4();
         __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
         sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
      }

      internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // sTag must not be null, because its Length is read without a check.
         int tagLength = sTag.Length;
         string sS = m_S;
         int sLength = (sS == null) ? 0 : sS.Length;
         string sT = m_T;
         int tLength = (sT == null) ? 0 : sT.Length;
         string sBase = m_BASE;
         int baseLength = (sBase == null) ? 0 : sBase.Length;
         string sBlueprintValue = m_BLUEPRINT_VALUE;
         int blueprintValueLength = (sBlueprintValue == null) ? 0 : sBlueprintValue.Length;
         string sIndex = m_INDEX;
         int indexLength = (sIndex == null) ? 0 : sIndex.Length;
         // Size estimate: fixed amounts, plus the tag length once, plus eight per character of
         // each attribute string. For sTag CONTEXT-R-PORT-REF (18 units) with all five strings
         // null, this is 159 + 18 = 177. An S of 10 characters adds 80.
         int capacity = 5 + tagLength + 8 + 32 + 5 + sLength * 8 + 5 + tLength * 8 + 8 + baseLength * 8 + 19 + blueprintValueLength * 8 + 9 + indexLength * 8 + 56 + 12;
         sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
         sbXml.__n34ba19e9bfdbd1b774bd8080('<');
         sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
         // xsi:type is left out only when sType equals this type's name exactly. Any other value,
         // including null, writes it.
         bool bWriteType = sType != "R-OPERATION-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-R-PORT-REF";
         if (bWriteType)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"R-OPERATION-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-R-PORT-REF\"");
         }

         sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
         // Only DEST values below 3 are looked up in c.e.ae. For 3 or more, both quotes are still
         // written, giving DEST="".
         bool bDestKnown = (int)m_DEST < 3;
         if (bDestKnown)
         {
            sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ae[(int)m_DEST]);
         }

         sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         // The optional attributes follow in a fixed order. Each is written only when its string
         // is not null, so an empty string still gives name="".
         string sAttrS = m_S;
         bool bHasS = sAttrS != null;
         if (bHasS)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
            sbXml.__n3a49d911419a67196df561c9(sAttrS);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }

         string sAttrT = m_T;
         bool bHasT = sAttrT != null;
         if (bHasT)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
            sbXml.__n3a49d911419a67196df561c9(sAttrT);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }

         string sAttrBase = m_BASE;
         bool bHasBase = sAttrBase != null;
         if (bHasBase)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
            sbXml.__n3a49d911419a67196df561c9(sAttrBase);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }

         string sAttrBlueprintValue = m_BLUEPRINT_VALUE;
         bool bHasBlueprintValue = sAttrBlueprintValue != null;
         if (bHasBlueprintValue)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
            sbXml.__n3a49d911419a67196df561c9(sAttrBlueprintValue);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }

         string sAttrIndex = m_INDEX;
         bool bHasIndex = sAttrIndex != null;
         if (bHasIndex)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
            sbXml.__n3a49d911419a67196df561c9(sAttrIndex);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }

         sbXml.__n34ba19e9bfdbd1b774bd8080('>');
         // Text goes through the same call as attribute values. With Value null, the start tag is
         // followed directly by the end written from sTag.
         string sValue = m_Value;
         bool bHasValue = sValue != null;
         if (bHasValue)
         {
            sbXml.__n3a49d911419a67196df561c9(sValue);
         }

         sbXml.__n6d83278b37037cb5896dce68(sTag);
      }

      /// <summary>
      /// The using block disposes the scanner whether kaj returns or throws. The out value from kaj
      /// is dropped here.
      /// </summary>
      public static R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF FromXml(string sXml)
      {
         d.h.oop.__n27e57941036901c1dd22e0d4();
         using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "CONTEXT-R-PORT-REF", false))
         {
            bool bScanEndTag;
            return kaj(scanner, out bScanEndTag);
         }
      }

      /// <summary>
      /// Builds a new instance from the attributes at the scanner's index. The loop handles one
      /// attribute per pass, and the six flags catch a second occurrence of any name. The out value
      /// tells the caller whether element content was read.
      /// </summary>
      internal unsafe static R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF kaj(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
      {
         R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF result = new R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF();
         bool bDestFound = false;
         bool bSFound = false;
         bool bTFound = false;
         bool bBaseFound = false;
         bool bBlueprintValueFound = false;
         bool bIndexFound = false;
         for (; ; )
         {
            // The 16 passed here equals the widest span read below: the BLUEPRINT-VALUE test reads
            // a long at offset 12, which covers units 12 to 15.
            s.__n5e747b5623309ecb8547ce49();
            s.__n25847212264bcb4a2fbc2383(16u);
            // __n24ab43d3dfc57203cd8291af holds the name being tested at each step. It is cleared
            // to null once the loop ends.
            s.__n24ab43d3dfc57203cd8291af = "DEST";
            // __nfbf985a0b409cfd823ca7453 counts UTF-16 units, so it is doubled to give a byte
            // offset from __nc02178d24f5ed778c06f45b1. The unit at +1 is checked first, so most
            // mismatches stop there. Next, a long (four units) and the unit at +4 each have a
            // constant subtracted, and the results are OR-ed. The OR is zero only if every
            // difference is zero. A match spans five units, hence the advance of 5.
            bool bIsDest = *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u))) == 69 && ((*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u))) - 23644254530502724L | (long)((ulong)((uint)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u))) - 61)))) == 0L);
            if (bIsDest)
            {
               s.__nfbf985a0b409cfd823ca7453 += 5u;
               bool bDuplicateDest = bDestFound;
               if (bDuplicateDest)
               {
                  // A repeated name fails at once, before its value is read.
                  throw new XmlScanException(Error.MultipleAttributeDefinitions, "DEST", s.__nc56c8504fd170a4b9af90909);
               }

               result.m_DEST = (ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ae);
               bDestFound = true;
            }
            else
            {
               s.__n24ab43d3dfc57203cd8291af = "S";
               // One 32-bit read compares two units at once. T is tested the same way against the
               // next constant, and both advance by 2 on a match.
               bool bIsS = *(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u))) == 3997779u;
               if (bIsS)
               {
                  s.__nfbf985a0b409cfd823ca7453 += 2u;
                  bool bDuplicateS = bSFound;
                  if (bDuplicateS)
                  {
                     throw new XmlScanException(Error.MultipleAttributeDefinitions, "S", s.__nc56c8504fd170a4b9af90909);
                  }

                  // The four string attributes are read with __n895a7a184db74916e849a5ff; only
                  // DEST uses the table-based read.
                  result.m_S = s.__n895a7a184db74916e849a5ff();
                  bSFound = true;
               }
               else
               {
                  s.__n24ab43d3dfc57203cd8291af = "T";
                  bool bIsT = *(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u))) == 3997780u;
                  if (bIsT)
                  {
                     s.__nfbf985a0b409cfd823ca7453 += 2u;
                     bool bDuplicateT = bTFound;
                     if (bDuplicateT)
                     {
                        throw new XmlScanException(Error.MultipleAttributeDefinitions, "T", s.__nc56c8504fd170a4b9af90909);
                     }

                     result.m_T = s.__n895a7a184db74916e849a5ff();
                     bTFound = true;
                  }
                  else
                  {
                     s.__n24ab43d3dfc57203cd8291af = "BASE";
                     // Same shape as the DEST test: a single-unit pre-check, then a long plus one
                     // unit, five units in all.
                     bool bIsBase = *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u))) == 65 && ((*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u))) - 19422129879580738L | (long)((ulong)((uint)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u))) - 61)))) == 0L);
                     if (bIsBase)
                     {
                        s.__nfbf985a0b409cfd823ca7453 += 5u;
                        bool bDuplicateBase = bBaseFound;
                        if (bDuplicateBase)
                        {
                           throw new XmlScanException(Error.MultipleAttributeDefinitions, "BASE", s.__nc56c8504fd170a4b9af90909);
                        }

                        result.m_BASE = s.__n895a7a184db74916e849a5ff();
                        bBaseFound = true;
                     }
                     else
                     {
                        s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                        // Four long reads cover 16 units, which matches the advance of 16.
                        bool bIsBlueprintValue = *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u))) == 76 && ((*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u))) - 19422138470236226L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u))) - 21955361721417808L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)((s.__nfbf985a0b409cfd823ca7453 + 8u) * 2u))) - 18296242856329300L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)((s.__nfbf985a0b409cfd823ca7453 + 12u) * 2u))) - 17170269937664076L) == 0L);
                        if (bIsBlueprintValue)
                        {
                           s.__nfbf985a0b409cfd823ca7453 += 16u;
                           bool bDuplicateBlueprintValue = bBlueprintValueFound;
                           if (bDuplicateBlueprintValue)
                           {
                              throw new XmlScanException(Error.MultipleAttributeDefinitions, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                           }

                           result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                           bBlueprintValueFound = true;
                        }
                        else
                        {
                           s.__n24ab43d3dfc57203cd8291af = "INDEX";
                           // A long plus a 32-bit read cover six units, which matches the advance
                           // of 6.
                           bool bIsIndex = *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u))) == 78 && ((*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u))) - 19422065455923273L | (long)((ulong)((uint)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u))) - 3997784u)))) == 0L);
                           if (bIsIndex)
                           {
                              s.__nfbf985a0b409cfd823ca7453 += 6u;
                              bool bDuplicateIndex = bIndexFound;
                              if (bDuplicateIndex)
                              {
                                 throw new XmlScanException(Error.MultipleAttributeDefinitions, "INDEX", s.__nc56c8504fd170a4b9af90909);
                              }

                              result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                              bIndexFound = true;
                           }
                           else
                           {
                              // No name matched. The loop ends on either a one-unit or a two-unit
                              // pattern at the index. Anything else goes to
                              // __n81a45d805e05f83160c284ff and the tests start again, so
                              // attributes may appear in any order.
                              bool bIsTagEnd = *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u))) == 62 || (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u))) == 47 && *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u))) == 62);
                              if (bIsTagEnd)
                              {
                                 break;
                              }

                              s.__n81a45d805e05f83160c284ff();
                           }
                        }
                     }
                  }
               }
            }
         }
         s.__n24ab43d3dfc57203cd8291af = null;
         bool bDestMissing = !bDestFound;
         if (bDestMissing)
         {
            // DEST is the only required attribute. This error names the whole type, not the
            // attribute.
            throw new XmlScanException(Error.MissingAttribute, "R-OPERATION-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-R-PORT-REF", s.__nc56c8504fd170a4b9af90909);
         }

         bScanEndTag = true;
         // The single-unit end form is stepped over here and content is read. The two-unit form
         // falls through to __nfe493f531edc16447b242354, whose result decides both the content
         // read and the out value.
         bool bIsClose = *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u))) == 62;
         if (bIsClose)
         {
            s.__nfbf985a0b409cfd823ca7453 += 1u;
         }
         else
         {
            bScanEndTag = s.__nfe493f531edc16447b242354();
         }

         bool bReadContent = bScanEndTag;
         if (bReadContent)
         {
            string sContent = s.__n07a82d4871b7af9b64a27f37();
            // Value is the two reads joined in order. When content is not read, m_Value stays
            // null.
            result.m_Value = sContent + s.__n2b556f842dd784d15915e97c();
            s.__n5e747b5623309ecb8547ce49();
         }
         else
         {
            // Both branches finish with the same scanner call, so the scanner is in the same state
            // on return either way.
            s.__n5e747b5623309ecb8547ce49();
         }

         return result;
      }
   }
}
