/*
 * Converts an ECUC-QUERY object to and from XML text. ToXml writes the opening tag with the
 * optional S, T and UUID attributes, then each non-null child in a fixed order, then the closing
 * tag. FromXml wraps the text in a scanner and passes it to fzc, which reads the attributes in a
 * loop and then tries each child element once, in the same order. fzc works by comparing 16-bit
 * character units at the scanner cursor __nfbf985a0b409cfd823ca7453 against constants and then
 * moving that cursor by the matched length, so every advance must equal the number of units just
 * compared. The two properties are plain accessors for the fields this class adds.
 */
using IntPtr = nint;
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_QUERY;
using System;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL{
/**
 * An instance of this type serves as a wrapper indicating that a textual label shall be composed out of a\nset of parameters and/or references values.
 * ECUC-QUERY: ARIdentifiable [RESERVED] 
 *                            +SHORT-NAME: Identifier [RESERVED] 0..1
 *                            +SHORT-NAME-FRAGMENTS: ECUC-QUERYSHORT-NAME-FRAGMENTS [RESERVED] 0..1
 *                            +LONG-NAME: MultilanguageLongName [RESERVED] 0..1
 *                            +DESC: MultiLanguageOverviewParagraph [RESERVED] 0..1
 *                            +CATEGORY: CategoryString [RESERVED] 0..1
 *                            +ADMIN-DATA: AdminData [RESERVED] 0..1
 *                            +INTRODUCTION: DocumentationBlock [RESERVED] 0..1
 *                            +ANNOTATIONS: Annotations [RESERVED] 0..1
 *                            +ECUC-QUERY-EXPRESSION: ECUC-QUERY-EXPRESSION [RESERVED] 0..1
 */
public partial class ECUC_QUERY : ARIdentifiable
{
   /**
    * This aggregation defines how the label E_i of this ECU configuration element \nis determined.
    */
   protected ECUC_QUERYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
   /**
    * The query that is to be executed for this object.
    */
   protected ECUC_QUERY_EXPRESSION m_ECUC_QUERY_EXPRESSION;
   /// <summary>
   /// Plain accessor with no checks. A null value makes ToXml omit SHORT-NAME-FRAGMENTS, and fzc
   /// leaves the field null when that element is not found in its slot.
   /// </summary>
   public ECUC_QUERYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
   {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
   }
   /// <summary>
   /// Same pattern as SHORT_NAME_FRAGMENTS: null means the ECUC-QUERY-EXPRESSION child is not
   /// written, and fzc fills it only when that element is the last child it tries.
   /// </summary>
   public ECUC_QUERY_EXPRESSION ECUC_QUERY_EXPRESSION
   {
      get { return m_ECUC_QUERY_EXPRESSION; }
      set { m_ECUC_QUERY_EXPRESSION = value; }
   }

   /**
    * Generates a XML text represantation of the variables content (incl. subelements) and stores it into the buffer
    * given as argument.
    */
   public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
   {
      // The trace message is emitted only when the TRACE level is on and has no effect on the
      // written XML.
      if (DebugCtrl.IsOn(DebugCtrl.TRACE)) {
         DebugCtrl.dbgFuncInOut(false, "ToXml(XmlStreamWriter sbXml,string sTag,string sType)");
      }
      // The element itself is written by the internal method, which stops after the closing tag.
      // The line break is added only here, so a caller that invokes __n2db1beb22c24b1d2b270bcc3
      // directly gets the element without a trailing break.
      this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
   }
   internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
   {
      // Size estimate handed to the writer before any output: fixed amounts for the tag and
      // markup, plus eight per character of each attribute that is present, and n does not depend
      // on the children. For sTag "ECUC-QUERY", no S or T and a 36-character UUID, n =
      // 5+10+5+0+5+0+8+288+10+12 = 343.
      int n = 5 + (sTag).Length + 5 + (m_S!=null? m_S.Length * 8: 0) + 5 + (m_T!=null? m_T.Length * 8: 0) + 8 + (m_UUID!=null? m_UUID.Length * 8: 0) + 10 + (12);
      // The estimate is passed before the first character is written. The rest of the method
      // writes the opening tag, the attributes, the children and the closing tag, in that order.
      sbXml.__n25847212264bcb4a2fbc2383((uint)n);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // The type attribute is added only when the caller's expected type name differs from
      // ECUC-QUERY. With sType "ECUC-QUERY" no xsi:type is written.
      if (sType != "ECUC-QUERY")
      {
         sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ECUC-QUERY\"");
      }
      // Each attribute is written only when its string is non-null. The value goes through
      // __n3a49d911419a67196df561c9, while the fixed markup around it goes through
      // __n34ba19e9bfdbd1b774bd8080.
      if (m_S != null)
      {
         sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
         sbXml.__n3a49d911419a67196df561c9(m_S);
         sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_T != null)
      {
         sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
         sbXml.__n3a49d911419a67196df561c9(m_T);
         sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_UUID != null)
      {
         sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
         sbXml.__n3a49d911419a67196df561c9(m_UUID);
         sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      // The opening tag is closed and a line break follows before the first child.
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      // Children follow in the same fixed order in which fzc reads them. A null child is skipped,
      // so an object with every field null yields only the opening and closing tags.
      if (m_SHORT_NAME != null)
      {
         m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if (m_SHORT_NAME_FRAGMENTS != null)
      {
         // SHORT-NAME-FRAGMENTS is written through the two-argument overload, with no type name;
         // ANNOTATIONS below is written the same way.
         m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }
      if (m_LONG_NAME != null)
      {
         m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if (m_DESC != null)
      {
         m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if (m_CATEGORY != null)
      {
         m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if (m_ADMIN_DATA != null)
      {
         m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if (m_INTRODUCTION != null)
      {
         m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (m_ANNOTATIONS != null)
      {
         m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }
      // Written last, matching the slot where fzc tries this element last.
      if (m_ECUC_QUERY_EXPRESSION != null)
      {
         m_ECUC_QUERY_EXPRESSION.ToXml(sbXml, "ECUC-QUERY-EXPRESSION", "ECUC-QUERY-EXPRESSION");
      }
      // Closes the element with the same tag name the caller supplied for the opening tag.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
   }

   /// <summary>
   /// The scanner is built with the tag name "ECUC-QUERY" and is disposed by the using block both
   /// on return and when fzc throws.
   /// </summary>
   public static ECUC_QUERY FromXml(string sXml)
   {
      if (DebugCtrl.IsOn(DebugCtrl.TRACE)) {
         DebugCtrl.dbgFuncInOut(false, "FromXml(string xmlStr)");
      }
      using (XmlScanner s = new XmlScanner(sXml, "ECUC-QUERY", false))
      {
         // The flag is required by the signature of fzc but is not used here.
         bool scanEndTag;
         return ECUC_QUERY.fzc(s, out scanEndTag);
      }
   }
   /// <summary>
   /// Reads the attributes at the scanner cursor, then the child elements, into a new object.
   /// bScanEndTag tells the caller whether this method went on to read child elements.
   /// </summary>
   internal unsafe static ECUC_QUERY fzc(XmlScanner s, out bool bScanEndTag)
   {
      // The object exists before any input is checked, but a failure inside fzc leaves by
      // exception, so no partly filled object reaches the caller.
      ECUC_QUERY n = new ECUC_QUERY();
      // One flag per attribute, so a second occurrence of the same attribute raises an
      // XmlScanException instead of overwriting the first value.
      bool sS = false;
      bool sT = false;
      bool sUuid = false;

      // Attribute loop: each pass compares the units at the cursor with the S, T and UUID tests in
      // turn. A match stores the value and starts the next pass. No match either ends the loop at
      // the end-of-tag codes or calls __n81a45d805e05f83160c284ff and repeats.
      while (true)
      {
         // These two scanner calls open every pass, so they run again after each matched attribute
         // as well.
         s.__n5e747b5623309ecb8547ce49();
         s.__n25847212264bcb4a2fbc2383(5U);
         // __n24ab43d3dfc57203cd8291af holds the name of the attribute being tried. It is replaced
         // before each test and reset to null after the loop.
         s.__n24ab43d3dfc57203cd8291af = "S";
         // A UInt32 read covers two 16-bit units, so one comparison checks two characters, and a
         // match moves the cursor by 2. The buffer is indexed in 16-bit units, hence the
         // multiplication by 2 to get a byte offset.
         if (*(UInt32*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997779U)
         {
            s.__nfbf985a0b409cfd823ca7453 += 2U;
            if (sS)
            {
               // Duplicate attribute: the exception carries the attribute name and
               // __nc56c8504fd170a4b9af90909 from the scanner.
               throw new XmlScanException(Error.__nf9a5e15d23aba39283bc1435, "S", s.__nc56c8504fd170a4b9af90909);
            }
            // The value is read only after the cursor has been moved past the matched attribute
            // name.
            n.m_S = s.__n895a7a184db74916e849a5ff();
            sS = true;
            continue;
         }
         else
         {
            s.__n24ab43d3dfc57203cd8291af = "T";
            // Tried only when the S test fails; same two-unit comparison and advance of 2.
            if (*(UInt32*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997780U)
            {
               s.__nfbf985a0b409cfd823ca7453 += 2U;
               if (sT)
               {
                  throw new XmlScanException(Error.__nf9a5e15d23aba39283bc1435, "T", s.__nc56c8504fd170a4b9af90909);
               }
               n.m_T = s.__n895a7a184db74916e849a5ff();
               sT = true;
               continue;
            }
            else
            {
               s.__n24ab43d3dfc57203cd8291af = "UUID";
               // Five units are checked: the first alone against 0x55, then four at once as an
               // Int64 and the fifth as a UInt16. Subtracting each expected constant and OR-ing
               // the differences gives zero only when every difference is zero, so one test
               // replaces several equality checks.
               if (*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x55 && ((*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 19140611954507861L | (Int64)(*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul))) - 61L) == 0L)
               {
                  // Matches the five units compared above.
                  s.__nfbf985a0b409cfd823ca7453 += 5U;
                  if (sUuid)
                  {
                     throw new XmlScanException(Error.__nf9a5e15d23aba39283bc1435, "UUID", s.__nc56c8504fd170a4b9af90909);
                  }
                  n.m_UUID = s.__n895a7a184db74916e849a5ff();
                  sUuid = true;
                  continue;
               }
               else
               {
                  // No known attribute at the cursor: the loop ends on the code 0x3E alone, or on
                  // 0x2F followed by 0x3E. Anything else goes to __n81a45d805e05f83160c284ff, and
                  // the loop repeats.
                  if (*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3E || (*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x2F && *(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 0x3E))
                  {
                     break;
                  }
                  else
                  {
                     s.__n81a45d805e05f83160c284ff();
                  }
               }
            }
         }
      }
      // The attribute name is cleared once the attribute section is finished.
      s.__n24ab43d3dfc57203cd8291af = null;
      bScanEndTag = true;
      // On 0x3E alone, the cursor steps over that single unit and bScanEndTag stays true. On the
      // 0x2F 0x3E pair, the flag is taken from the result of __nfe493f531edc16447b242354.
      if (*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3E)
      {
         s.__nfbf985a0b409cfd823ca7453 += 1U;
      }
      else
      {
         bScanEndTag = s.__nfe493f531edc16447b242354();
      }
      // Children are read only when bScanEndTag is true. Otherwise the else branch runs and the
      // object keeps only its attributes.
      if (bScanEndTag)
      {
         s.__n5e747b5623309ecb8547ce49();
         // __n422bc3492ff34cb974613531 is raised by one, and the name of the child tried next is
         // stored at that index of __n47583fe7b7ca5a7c666238e6. Each later slot lowers and raises
         // it again, and the decrement after the last child returns it to its value on entry.
         s.__n422bc3492ff34cb974613531 += 1U;
         s.__n47583fe7b7ca5a7c666238e6[(Int32)s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
         // The count passed is one more than the number of units the following tag test consumes.
         // Here it is 12 for the 11-unit opening test, and 13 before the 12-unit closing test.
         s.__n25847212264bcb4a2fbc2383(12U);
         // Opening-tag test: the first unit must be 0x3C and the second a fixed code. Then the
         // remaining units are compared in 8- and 4-byte blocks with the OR-of-differences test,
         // and __nc8d19c0233e2ff22d8e08c18(11U) must also hold. The eleven units are one more than
         // the length of the name stored above.
         if ((*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3C && *(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 83 && (((*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul))) - 23081287397408851L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul))) - 18296208496590932L | (Int64)(*(UInt32*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul))) - 4522061L) == 0L)) && s.__nc8d19c0233e2ff22d8e08c18(11U))
         {
            // The cursor moves by exactly the eleven units the opening test covered.
            s.__nfbf985a0b409cfd823ca7453 += 11U;
            bool bScanEndTag0;
            // The child's value is stored directly, and its out flag decides whether a closing tag
            // is checked here.
            n.m_SHORT_NAME = IDENTIFIER.aed(s, out bScanEndTag0);
            if (bScanEndTag0)
            {
               s.__n25847212264bcb4a2fbc2383(13U);
               // Closing-tag test over 12 units, two more than the name's length: a leading UInt32
               // block, then the same constants as the opening test, shifted by one unit.
               if ((((Int64)(*(UInt32*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252L) | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul))) - 23081287397408851L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul))) - 18296208496590932L | (Int64)(*(UInt32*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul))) - 4522061L) != 0L)
               {
                  // A mismatch passes the child's name to __ne0e72642323c3b9944a1ee93. If that
                  // call returns, the cursor still moves by 12 below.
                  s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
               }
               s.__nfbf985a0b409cfd823ca7453 += 12U;
               // After the closing test, the cursor is either on 0x3E, which is stepped over, or
               // on something else, which is handled by __nf4a8642634f5dd9ed1159f35. Every child
               // ends with this same step.
               if (*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3E)
               {
                  s.__nfbf985a0b409cfd823ca7453 += 1U;
               }
               else
               {
                  s.__nf4a8642634f5dd9ed1159f35();
               }
            }
         }
         else
         {
            // SHORT-NAME is the only child whose absence throws. Every later child is optional,
            // and a failed test there just leaves its field null.
            throw new XmlScanException(Error.__nc71badb8c2c067c15eda20e7, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
         }
         // Each child slot opens the same way: lower the index, call __n5e747b5623309ecb8547ce49,
         // raise the index and store the next name. One slot of __n47583fe7b7ca5a7c666238e6 is
         // thus reused for every child in turn.
         s.__n422bc3492ff34cb974613531 -= 1U;
         s.__n5e747b5623309ecb8547ce49();
         s.__n422bc3492ff34cb974613531 += 1U;
         s.__n47583fe7b7ca5a7c666238e6[(Int32)s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
         s.__n25847212264bcb4a2fbc2383(22U);
         // Each child is tried exactly once, in the order ToXml writes them. A child that appears
         // ahead of one preceding it in this order is not picked up in its own slot.
         if ((*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3C && *(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 83 && (((*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul))) - 23081287397408851L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul))) - 18296208496590932L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul))) - 19703441647796301L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul))) - 21673878153658450L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul))) - 23362783849349189L) == 0L)) && s.__nc8d19c0233e2ff22d8e08c18(21U))
         {
            // "SHORT-NAME-FRAGMENTS" has 20 characters, so the opening test consumes 21 units,
            // matching the counts 22 and 23 passed before the two tests.
            s.__nfbf985a0b409cfd823ca7453 += 21U;
            bool bScanEndTag0;
            n.m_SHORT_NAME_FRAGMENTS = ECUC_QUERYSHORT_NAME_FRAGMENTS.fzb(s, out bScanEndTag0);
            if (bScanEndTag0)
            {
               s.__n25847212264bcb4a2fbc2383(23U);
               if ((((Int64)(*(UInt32*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252L) | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul))) - 23081287397408851L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul))) - 18296208496590932L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul))) - 19703441647796301L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul))) - 21673878153658450L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul))) - 23362783849349189L) != 0L)
               {
                  s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
               }
               s.__nfbf985a0b409cfd823ca7453 += 22U;
               if (*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3E)
               {
                  s.__nfbf985a0b409cfd823ca7453 += 1U;
               }
               else
               {
                  s.__nf4a8642634f5dd9ed1159f35();
               }
            }
         }
         s.__n422bc3492ff34cb974613531 -= 1U;
         s.__n5e747b5623309ecb8547ce49();
         s.__n422bc3492ff34cb974613531 += 1U;
         s.__n47583fe7b7ca5a7c666238e6[(Int32)s.__n422bc3492ff34cb974613531] = "LONG-NAME";
         s.__n25847212264bcb4a2fbc2383(11U);
         // Same pattern with a 9-character name: the opening test consumes 10 units and the
         // closing test 11, and the counts passed are 11 and 12.
         if ((*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3C && *(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 76 && (((*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul))) - 19985058359083084L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul))) - 21673852384706605L | (Int64)(*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul))) - 69L) == 0L)) && s.__nc8d19c0233e2ff22d8e08c18(10U))
         {
            s.__nfbf985a0b409cfd823ca7453 += 10U;
            bool bScanEndTag0;
            n.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bScanEndTag0);
            if (bScanEndTag0)
            {
               s.__n25847212264bcb4a2fbc2383(12U);
               if ((((Int64)(*(UInt32*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252L) | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul))) - 19985058359083084L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul))) - 21673852384706605L | (Int64)(*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul))) - 69L) != 0L)
               {
                  s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
               }
               s.__nfbf985a0b409cfd823ca7453 += 11U;
               if (*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3E)
               {
                  s.__nfbf985a0b409cfd823ca7453 += 1U;
               }
               else
               {
                  s.__nf4a8642634f5dd9ed1159f35();
               }
            }
         }
         s.__n422bc3492ff34cb974613531 -= 1U;
         s.__n5e747b5623309ecb8547ce49();
         s.__n422bc3492ff34cb974613531 += 1U;
         s.__n47583fe7b7ca5a7c666238e6[(Int32)s.__n422bc3492ff34cb974613531] = "DESC";
         s.__n25847212264bcb4a2fbc2383(6U);
         // The four-character name fits in one Int64 block, so the opening test is the 0x3C check,
         // the first-letter check and a single subtraction. The advances are 5 and 6.
         if ((*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3C && *(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 68 && ((*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul))) - 18859179926421572L) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(5U))
         {
            s.__nfbf985a0b409cfd823ca7453 += 5U;
            bool bScanEndTag0;
            n.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bScanEndTag0);
            if (bScanEndTag0)
            {
               s.__n25847212264bcb4a2fbc2383(7U);
               if ((((Int64)(*(UInt32*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252L) | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul))) - 18859179926421572L) != 0L)
               {
                  s.__ne0e72642323c3b9944a1ee93("DESC");
               }
               s.__nfbf985a0b409cfd823ca7453 += 6U;
               if (*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3E)
               {
                  s.__nfbf985a0b409cfd823ca7453 += 1U;
               }
               else
               {
                  s.__nf4a8642634f5dd9ed1159f35();
               }
            }
         }
         s.__n422bc3492ff34cb974613531 -= 1U;
         s.__n5e747b5623309ecb8547ce49();
         s.__n422bc3492ff34cb974613531 += 1U;
         s.__n47583fe7b7ca5a7c666238e6[(Int32)s.__n422bc3492ff34cb974613531] = "CATEGORY";
         s.__n25847212264bcb4a2fbc2383(10U);
         // An 8-character name needs two Int64 blocks. The cursor moves by 9 on opening and by 10
         // on closing.
         if ((*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3C && *(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 67 && ((*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul))) - 19422134174548035L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul))) - 25051625119744071L) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(9U))
         {
            s.__nfbf985a0b409cfd823ca7453 += 9U;
            bool bScanEndTag0;
            n.m_CATEGORY = CATEGORY_STRING.afb(s, out bScanEndTag0);
            if (bScanEndTag0)
            {
               s.__n25847212264bcb4a2fbc2383(11U);
               if ((((Int64)(*(UInt32*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252L) | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul))) - 19422134174548035L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul))) - 25051625119744071L) != 0L)
               {
                  s.__ne0e72642323c3b9944a1ee93("CATEGORY");
               }
               s.__nfbf985a0b409cfd823ca7453 += 10U;
               if (*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3E)
               {
                  s.__nfbf985a0b409cfd823ca7453 += 1U;
               }
               else
               {
                  s.__nf4a8642634f5dd9ed1159f35();
               }
            }
         }
         s.__n422bc3492ff34cb974613531 -= 1U;
         s.__n5e747b5623309ecb8547ce49();
         s.__n422bc3492ff34cb974613531 += 1U;
         s.__n47583fe7b7ca5a7c666238e6[(Int32)s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
         s.__n25847212264bcb4a2fbc2383(12U);
         // A 10-character name: two Int64 blocks plus a UInt32, with advances of 11 and 12.
         if ((*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3C && *(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 65 && (((*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul))) - 20548004016816193L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul))) - 18296165546917966L | (Int64)(*(UInt32*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul))) - 4259924L) == 0L)) && s.__nc8d19c0233e2ff22d8e08c18(11U))
         {
            s.__nfbf985a0b409cfd823ca7453 += 11U;
            bool bScanEndTag0;
            n.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bScanEndTag0);
            if (bScanEndTag0)
            {
               s.__n25847212264bcb4a2fbc2383(13U);
               if ((((Int64)(*(UInt32*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252L) | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul))) - 20548004016816193L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul))) - 18296165546917966L | (Int64)(*(UInt32*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul))) - 4259924L) != 0L)
               {
                  s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
               }
               s.__nfbf985a0b409cfd823ca7453 += 12U;
               if (*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3E)
               {
                  s.__nfbf985a0b409cfd823ca7453 += 1U;
               }
               else
               {
                  s.__nf4a8642634f5dd9ed1159f35();
               }
            }
         }
         s.__n422bc3492ff34cb974613531 -= 1U;
         s.__n5e747b5623309ecb8547ce49();
         s.__n422bc3492ff34cb974613531 += 1U;
         s.__n47583fe7b7ca5a7c666238e6[(Int32)s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
         s.__n25847212264bcb4a2fbc2383(14U);
         // The 12-character name is covered by three Int64 blocks, so no short trailing block is
         // needed. The advances are 13 and 14.
         if ((*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3C && *(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 73 && (((*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul))) - 23081308872638537L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul))) - 18859188516290639L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul))) - 21955387490631764L) == 0L)) && s.__nc8d19c0233e2ff22d8e08c18(13U))
         {
            s.__nfbf985a0b409cfd823ca7453 += 13U;
            bool bScanEndTag0;
            n.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bScanEndTag0);
            if (bScanEndTag0)
            {
               s.__n25847212264bcb4a2fbc2383(15U);
               if ((((Int64)(*(UInt32*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252L) | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul))) - 23081308872638537L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul))) - 18859188516290639L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul))) - 21955387490631764L) != 0L)
               {
                  s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
               }
               s.__nfbf985a0b409cfd823ca7453 += 14U;
               if (*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3E)
               {
                  s.__nfbf985a0b409cfd823ca7453 += 1U;
               }
               else
               {
                  s.__nf4a8642634f5dd9ed1159f35();
               }
            }
         }
         s.__n422bc3492ff34cb974613531 -= 1U;
         s.__n5e747b5623309ecb8547ce49();
         s.__n422bc3492ff34cb974613531 += 1U;
         s.__n47583fe7b7ca5a7c666238e6[(Int32)s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
         s.__n25847212264bcb4a2fbc2383(13U);
         // An odd length needs a final UInt16 block: 4+4+2+1 units cover the 11-character name,
         // and the cursor moves by 12 and then 13.
         if ((*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3C && *(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 65 && (((*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul))) - 22236858172702785L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul))) - 20548034081390676L | (Int64)(*(UInt32*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul))) - 5111887L | (Int64)(*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 11u) * 2ul))) - 83L) == 0L)) && s.__nc8d19c0233e2ff22d8e08c18(12U))
         {
            s.__nfbf985a0b409cfd823ca7453 += 12U;
            bool bScanEndTag0;
            n.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bScanEndTag0);
            if (bScanEndTag0)
            {
               s.__n25847212264bcb4a2fbc2383(14U);
               if ((((Int64)(*(UInt32*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252L) | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul))) - 22236858172702785L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul))) - 20548034081390676L | (Int64)(*(UInt32*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul))) - 5111887L | (Int64)(*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 12u) * 2ul))) - 83L) != 0L)
               {
                  s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
               }
               s.__nfbf985a0b409cfd823ca7453 += 13U;
               if (*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3E)
               {
                  s.__nfbf985a0b409cfd823ca7453 += 1U;
               }
               else
               {
                  s.__nf4a8642634f5dd9ed1159f35();
               }
            }
         }
         s.__n422bc3492ff34cb974613531 -= 1U;
         s.__n5e747b5623309ecb8547ce49();
         s.__n422bc3492ff34cb974613531 += 1U;
         s.__n47583fe7b7ca5a7c666238e6[(Int32)s.__n422bc3492ff34cb974613531] = "ECUC-QUERY-EXPRESSION";
         s.__n25847212264bcb4a2fbc2383(23U);
         // The last and longest name, 21 characters: five Int64 blocks and one UInt16. The counts
         // passed are 23 and 24, and the advances are 22 and 23.
         if ((*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3C && *(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 69 && (((*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul))) - 18859188516225093L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul))) - 19422138470563885L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul))) - 19421966672396370L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul))) - 19422125585596504L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul))) - 22236836698194003L | (Int64)(*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2ul))) - 78L) == 0L)) && s.__nc8d19c0233e2ff22d8e08c18(22U))
         {
            s.__nfbf985a0b409cfd823ca7453 += 22U;
            bool bScanEndTag0;
            n.m_ECUC_QUERY_EXPRESSION = ValreRex.ASLL.ECUC_QUERY_EXPRESSION.fzf(s, out bScanEndTag0);
            if (bScanEndTag0)
            {
               s.__n25847212264bcb4a2fbc2383(24U);
               if ((((Int64)(*(UInt32*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252L) | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul))) - 18859188516225093L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul))) - 19422138470563885L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul))) - 19421966672396370L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul))) - 19422125585596504L | (*(Int64*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul))) - 22236836698194003L | (Int64)(*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2ul))) - 78L) != 0L)
               {
                  s.__ne0e72642323c3b9944a1ee93("ECUC-QUERY-EXPRESSION");
               }
               s.__nfbf985a0b409cfd823ca7453 += 23U;
               if (*(UInt16*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (IntPtr)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x3E)
               {
                  s.__nfbf985a0b409cfd823ca7453 += 1U;
               }
               else
               {
                  s.__nf4a8642634f5dd9ed1159f35();
               }
            }
         }
         // This final decrement returns __n422bc3492ff34cb974613531 to its value on entry.
         // __n5e747b5623309ecb8547ce49 then runs once more before returning.
         s.__n422bc3492ff34cb974613531 -= 1U;
         s.__n5e747b5623309ecb8547ce49();
      }
      else
      {
         // Without a children section only this call runs, and the index and name array are left
         // untouched.
         s.__n5e747b5623309ecb8547ce49();
      }
      // Fields whose elements were not found stay null, so the result can hold only the attributes
      // and SHORT-NAME.
      return n;
   }
}
}
