/*
 * Maps one RUNS-INSIDE-EXCLUSIVE-AREA-REF element to and from XML: a required DEST attribute read
 * into an enum, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and the element
 * text as Value. ToXml hands off to __n2db1beb22c24b1d2b270bcc3, which writes the start tag with
 * its attributes, then the text, then the end tag; the public method then adds a CR LF. FromXml
 * wraps the input in an XmlScanner8 and calls the internal parser. That parser loops over
 * attributes by comparing the scanner's 16-bit buffer against fixed patterns, rejects repeated
 * attributes, requires DEST and then reads the text content.
 */
using XmlScanner8 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF;
namespace ValreRex.ASLL
{
   using System;
   
   using ValreRex.Xml.Helper;
   
   
   /// <summary>
   ///Class BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF.
   ///</summary>
   public partial class BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF:  ARRefBase
   {
      /// <summary>
      ///Protected DEST.
      ///</summary>
      protected EXCLUSIVE_AREA__SUBTYPES_ENUM m_DEST;
      /// <summary>
      ///Protected Value.
      ///</summary>
      protected string m_Value;
      /// <summary>
      ///Public DEST.
      ///</summary>
      public EXCLUSIVE_AREA__SUBTYPES_ENUM DEST
      {
         get
         {
            return this.m_DEST;
         }
         
         set
         {
            this.m_DEST = value;
         }
      }
      /// <summary>
      ///Public Value.
      ///</summary>
      public string Value
      {
         get
         {
            return this.m_Value;
         }
         
         set
         {
            this.m_Value = value;
         }
      }
      
      /// <summary>
      ///Public ToXml.
      ///</summary>
      /// <param name="sbXml">XmlStreamWriter sbXml.</param>
      /// <param name="sTag">string sTag.</param>
      /// <param name="sType">string sType.</param>
      /// <returns>void.</returns>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         d.h.oop.__n27e57941036901c1dd22e0d4();
         // __n2db1beb22c24b1d2b270bcc3 stops at the end tag; only this public entry point adds the
         // CR LF.
         this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
         sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
      }
      
      /// <summary>
      ///Internal ToXml.
      ///</summary>
      /// <param name="sbXml">XmlStreamWriter sbXml.</param>
      /// <param name="sTag">string sTag.</param>
      /// <param name="sType">string sType.</param>
      internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Each fixed term is a constant, and each optional string counts 8 per character, with
         // null counting 0; m_Value is not included. For the tag "RUNS-INSIDE-EXCLUSIVE-AREA-REF"
         // (30 characters) with every optional attribute null, the sum is 5+30+8+14+5+5+8+19+9+93
         // = 196. A 3-character m_S adds 24.
         int nLength = (((((((((5 + sTag.Length) 
                     + (8 
                     + (14 
                     + (5 
                     + ((this.m_S == null) 
                     ? 0 
                     : (this.m_S.Length * 8)))))) 
                     + (5 
                     + ((this.m_T == null) 
                     ? 0 
                     : (this.m_T.Length * 8)))) 
                     + (8 
                     + ((this.m_BASE == null) 
                     ? 0 
                     : (this.m_BASE.Length * 8)))) 
                     + (19 
                     + ((this.m_BLUEPRINT_VALUE == null) 
                     ? 0 
                     : (this.m_BLUEPRINT_VALUE.Length * 8)))) 
                     + (9 
                     + ((this.m_INDEX == null) 
                     ? 0 
                     : (this.m_INDEX.Length * 8)))) 
                     + (81 + 12))));
         sbXml.__n25847212264bcb4a2fbc2383(((uint)(nLength)));
         sbXml.__n34ba19e9bfdbd1b774bd8080('<');
         sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
         // xsi:type is written only when the caller's sType differs from this class's own type
         // name; a caller passing that exact name gets no type attribute.
         if ((sType != "BSW-INTERRUPT-ENTITYRUNS-INSIDE-EXCLUSIVE-AREA-REFSRUNS-INSIDE-EXCLUSIVE-AREA-REF"))
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BSW-INTERRUPT-ENTITYRUNS-INSIDE-EXCLUSIVE-AREA-REFSRUNS-INSIDE-EXCLUSIVE-AREA-REF\"");
         }
         sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
         // DEST text is written only for enum values below 1, by indexing c.e.ba with the value.
         // For any other value the attribute still appears, but as DEST="" with nothing between
         // the quotes.
         if (((int)(this.m_DEST) < 1))
         {
            sbXml.__nb34cdb7d35bdf9c33b336216(global::ValreRex.ASLL.c.e.ba[((int)(this.m_DEST))]);
         }
         sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         // Optional attributes appear only when non-null, in the fixed order S, T, BASE,
         // BLUEPRINT-VALUE, INDEX. Each value goes through __n3a49d911419a67196df561c9, unlike the
         // fixed attribute text.
         if (this.m_S != null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }
         if (this.m_T != null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }
         if (this.m_BASE != null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }
         if (this.m_BLUEPRINT_VALUE != null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }
         if (this.m_INDEX != null)
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
         }
         sbXml.__n34ba19e9bfdbd1b774bd8080('>');
         // A null m_Value leaves the element empty: '>' is followed directly by the end tag.
         if (this.m_Value != null)
         {
            sbXml.__n3a49d911419a67196df561c9(this.m_Value);
         }
         sbXml.__n6d83278b37037cb5896dce68(sTag);
      }
      
      /// <summary>
      ///Static FromXml.
      ///</summary>
      /// <param name="sXml">string sXml.</param>
      /// <returns>BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF.</returns>
      public static BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF FromXml(string sXml)
      {
         d.h.oop.__n27e57941036901c1dd22e0d4();
         // The scanner is built for the root tag "RUNS-INSIDE-EXCLUSIVE-AREA-REF" and is disposed
         // whether parsing returns or throws.
         using (XmlScanner8 s = new XmlScanner8(sXml, "RUNS-INSIDE-EXCLUSIVE-AREA-REF", false))
         {
            bool bScanEndTag;
            return Each__FromXml_BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF_XmlScanner8(s, out bScanEndTag);
         }
      }
      
      /// <summary>
      ///Internal FromXml.
      ///</summary>
      /// <param name="s">XmlScanner8 s.</param>
      /// <param name="bScanEndTag">out bool.</param>
      /// <returns>BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF.</returns>
      internal static unsafe BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF Each__FromXml_BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF_XmlScanner8(XmlScanner8 s, out bool bScanEndTag)
      {
         BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF obj = new BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF();
         // There is one flag per attribute, so a second occurrence of the same attribute throws
         // DoubleAttribute. bHasDest also drives the MissingAttributes check after the loop.
         bool bHasDest = false;
         bool bHasS = false;
         bool bHasT = false;
         bool bHasBase = false;
         bool bHasBlueprintValue = false;
         bool bHasIndex = false;
         while (true)
         {
            s.__n5e747b5623309ecb8547ce49();
            s.__n25847212264bcb4a2fbc2383(16);
            // s.__n24ab43d3dfc57203cd8291af is set to each candidate name before that name is
            // tried, and cleared to null after the loop. During each check it therefore holds the
            // name of the attribute being tested.
            s.__n24ab43d3dfc57203cd8291af = "DEST";
            // DEST matches when the second unit is 'E', the first four units read as one 64-bit
            // word equal the constant, and the fifth unit is '='. The index then skips those five
            // units.
            if (((*((ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)))) == ((ushort)('E'))) 
                        && ((((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453) * 2)))) - 23644254530502724) 
                        | ((uint)((*((ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 4) * 2)))) - ((ushort)('='))))) 
                        == 0))
            {
               s.__nfbf985a0b409cfd823ca7453 += 5;
               if (bHasDest)
               {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
               }
               // The attribute text is converted by s.__n94e3eb4631c0de35e1c1c7c6, which receives
               // the same c.e.ba that the writer indexes, and the result is cast to the enum.
               obj.m_DEST = ((EXCLUSIVE_AREA__SUBTYPES_ENUM)(s.__n94e3eb4631c0de35e1c1c7c6(global::ValreRex.ASLL.c.e.ba)));
               bHasDest = true;
            }
            else
            {
               s.__n24ab43d3dfc57203cd8291af = "S";
               // One-letter names are matched as two units in one 32-bit word, and a match skips
               // two units; the S and T checks differ only in their constant.
               if (((*((uint*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453) * 2)))) - 3997779) 
                           == 0)
               {
                  s.__nfbf985a0b409cfd823ca7453 += 2;
                  if (bHasS)
                  {
                     throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                  }
                  obj.m_S = s.__n895a7a184db74916e849a5ff();
                  bHasS = true;
               }
               else
               {
                  s.__n24ab43d3dfc57203cd8291af = "T";
                  if (((*((uint*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453) * 2)))) - 3997780) 
                              == 0)
                  {
                     s.__nfbf985a0b409cfd823ca7453 += 2;
                     if (bHasT)
                     {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                     }
                     obj.m_T = s.__n895a7a184db74916e849a5ff();
                     bHasT = true;
                  }
                  else
                  {
                     s.__n24ab43d3dfc57203cd8291af = "BASE";
                     // BASE uses the same five-unit pattern as DEST, with 'A' as the quick check
                     // on the second unit.
                     if (((*((ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)))) == ((ushort)('A'))) 
                                 && ((((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453) * 2)))) - 19422129879580738) 
                                 | ((uint)((*((ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 4) * 2)))) - ((ushort)('='))))) 
                                 == 0))
                     {
                        s.__nfbf985a0b409cfd823ca7453 += 5;
                        if (bHasBase)
                        {
                           throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
                        }
                        obj.m_BASE = s.__n895a7a184db74916e849a5ff();
                        bHasBase = true;
                     }
                     else
                     {
                        s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                        // BLUEPRINT-VALUE compares four 64-bit words, sixteen units in all, and a
                        // match skips all sixteen.
                        if (((*((ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)))) == ((ushort)('L'))) 
                                    && ((((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453) * 2)))) - 19422138470236226) 
                                    | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 4) * 2)))) - 21955361721417808) 
                                    | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 8) * 2)))) - 18296242856329300) 
                                    | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 12) * 2)))) - 17170269937664076)) 
                                    == 0))
                        {
                           s.__nfbf985a0b409cfd823ca7453 += 16;
                           if (bHasBlueprintValue)
                           {
                              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                           }
                           obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                           bHasBlueprintValue = true;
                        }
                        else
                        {
                           s.__n24ab43d3dfc57203cd8291af = "INDEX";
                           // INDEX compares one 64-bit word and one 32-bit word, six units in all,
                           // and a match skips six.
                           if (((*((ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)))) == ((ushort)('N'))) 
                                       && ((((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453) * 2)))) - 19422065455923273) 
                                       | ((uint)((*((uint*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 4) * 2)))) - 3997784))) 
                                       == 0))
                           {
                              s.__nfbf985a0b409cfd823ca7453 += 6;
                              if (bHasIndex)
                              {
                                 throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
                              }
                              obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
                              bHasIndex = true;
                           }
                           else
                           {
                              // When no name matches, '>' or "/>" ends the attribute loop without
                              // consuming either. Anything else goes to
                              // s.__n81a45d805e05f83160c284ff, and the loop repeats.
                              if (((*((ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453) * 2)))) == ((ushort)('>'))) 
                                          || (((*((ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453) * 2)))) == ((ushort)('/'))) 
                                          && ((*((ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)))) == ((ushort)('>')))))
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
         // DEST is the only required attribute; if it is missing, MissingAttributes is thrown with
         // this type's name.
         if ((bHasDest == false))
         {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttributes, "BSW-INTERRUPT-ENTITYRUNS-INSIDE-EXCLUSIVE-AREA-REFSRUNS-INSIDE-EXCLUSIVE-AREA-REF", s.__nc56c8504fd170a4b9af90909);
         }
         bScanEndTag = true;
         // A '>' means content follows, so it is skipped. The other way out of the loop, "/>",
         // goes to s.__nfe493f531edc16447b242354, whose result decides whether text is read.
         if ((*((ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453) * 2)))) == ((ushort)('>')))
         {
            s.__nfbf985a0b409cfd823ca7453++;
         }
         else
         {
            bScanEndTag = s.__nfe493f531edc16447b242354();
         }
         if (bScanEndTag)
         {
            string sText = s.__n07a82d4871b7af9b64a27f37();
            // Value is the text from s.__n07a82d4871b7af9b64a27f37 joined with the result of
            // s.__n2b556f842dd784d15915e97c. On the no-content path Value stays null.
            obj.m_Value = (sText + s.__n2b556f842dd784d15915e97c());
            s.__n5e747b5623309ecb8547ce49();
         }
         else
         {
            s.__n5e747b5623309ecb8547ce49();
         }
         return obj;
      }
   }
}
