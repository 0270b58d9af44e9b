/*
 * Converts an element with a required DEST enum attribute, up to five optional string attributes
 * and a text value between an object and XML. ToXml writes the start tag, the attributes that are
 * set, the text and the end tag through the shared internal writer method. ParseXml reads
 * attributes at the scanner's cursor in any order, rejects repeats and a missing DEST, then reads
 * the text. FromXml creates a scanner over a string for ParseXml, and CharAt and IsAt read the
 * scanner's buffer at offsets from its cursor.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary><para>Class/Type for element FLEXRAY-TP-CONNECTIONRECEIVER-REF with attribute structure: DEST::FLEXRAY-TP-NODE-&gt;S;T,BASE,BLUEPRINT-VALUE,INDEX;value</para><para>Element 'FLEXRAY-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF' </para></summary>
    public class FLEXRAY_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF : ARRefBase
    {
      #region constructors/destructors.

      public FLEXRAY_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF() {}
      #endregion
      #region private and protected members.

      /// <summary>
      /// Filled by ParseXml from the scanner through c.e.nf; parsing throws ElementMissing when
      /// DEST is absent, so a parsed object always has it set.
      /// </summary>
      protected FLEXRAY_TP_NODE__SUBTYPES_ENUM m_DEST;
      
      /// <summary>
      /// Stays null when no text is read; ToXml then writes nothing between the start and end tags.
      /// </summary>
      protected string m_Value;
      #endregion
      #region public properties/indexers/events.

      /// <summary>Attribute "DEST" of type FLEXRAY-TP-NODE </summary><value>Get/set FLEXRAY_TP_NODE__SUBTYPES_ENUM</value>
      public FLEXRAY_TP_NODE__SUBTYPES_ENUM DEST
      {
        get { return m_DEST; } 
        set { m_DEST = value; }
      } // End of DEST
      
      /// <summary>Value of the element</summary><value>Get/set string</value>
      public string Value
      {
        get { return m_Value; } 
        set { m_Value = value; }
      } // End of Value
      #endregion
      #region private and public methods.

      /// <summary>
      /// Writes the element, then appends a carriage return and line feed, so each element written
      /// this way ends its own line.
      /// </summary>
      public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
      }
      
      internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
        // Sums fixed counts with 8 per character of each non-null inherited attribute and passes
        // the total to the writer first; with sTag "RECEIVER-REF" (12 characters) and all five
        // attributes null this is 144, and an S of three characters adds 24.
        int nLength = 5 + sTag.Length + 8 + 15 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 46 + 12;
        sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        // The xsi:type attribute appears only when the caller's expected type differs from this
        // element's type name; passing that exact name leaves it out.
        if (sType != "FLEXRAY-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF")
          sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FLEXRAY-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF\"");
        sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
        if ((int)m_DEST < 1)
          sbXml.__nb34cdb7d35bdf9c33b336216(c.e.nf[(int)m_DEST]);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        // Null attributes are left out entirely, and ParseXml sets a field only when its attribute
        // is present, so a round trip keeps them null.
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

        if (m_BASE != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
          sbXml.__n3a49d911419a67196df561c9(m_BASE);
          sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }

        if (m_BLUEPRINT_VALUE != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
          sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
          sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }

        if (m_INDEX != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
          sbXml.__n3a49d911419a67196df561c9(m_INDEX);
          sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }

        sbXml.__n34ba19e9bfdbd1b774bd8080('>');
        // A null value still yields a closed element with empty content.
        if (m_Value != null)
          sbXml.__n3a49d911419a67196df561c9(m_Value);
        sbXml.__n6d83278b37037cb5896dce68(sTag);
      }

      /// <summary>Deserializes the XML in sXml according to the model obtained and returns the resultant object.</summary>
      public static FLEXRAY_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF FromXml(string sXml)
      {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // The using block disposes the scanner even when ParseXml throws on a repeated or missing
        // attribute.
        using (global::Native.XmlStreamScanner oParser = new global::Native.XmlStreamScanner(sXml, "RECEIVER-REF", false))
        {
          bool bScanEndTag;
          // bScanEndTag matters only to callers that go on scanning; here it is discarded.
          return ParseXml(oParser, out bScanEndTag);
        }
      }

      /// <summary>Reads the attributes and the value of the element at the parser's cursor. bScanEndTag tells whether the closing tag is still to be scanned by the caller.</summary>
      internal static FLEXRAY_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF ParseXml(global::Native.XmlStreamScanner p, out bool bScanEndTag)
      {
        // One flag per attribute lets the loop throw DuplicateElement on a second occurrence
        // instead of overwriting the first value.
        FLEXRAY_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF AR_RECEIVER_REF = new FLEXRAY_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF();
        bool bHasDest = false;
        bool bHasS = false;
        bool bHasT = false;
        bool bHasBase = false;
        bool bHasBlueprintValue = false;
        bool bHasIndex = false;
        // Each pass tries every known attribute name at the cursor; the loop only ends on ">" or
        // "/>", or by an exception.
        while (true)
        {
          p.__n5e747b5623309ecb8547ce49();
          p.__n25847212264bcb4a2fbc2383(16);
          // The scanner gets the name of the attribute being tested before each check and is reset
          // to null after the loop.
          p.__n24ab43d3dfc57203cd8291af = "DEST";
          // The second-character test screens out most non-matches before the full comparison;
          // "BASE=" and "BLUEPRINT-VALUE=" share a first letter but differ at offset 1 ('A'
          // against 'L').
          if (CharAt(p, 1u) == 'E' && IsAt(p, 0u, "DEST="))
          // DEST
          {
            // The cursor moves past "DEST=" (5 characters) before the check for a repeat, so the
            // value is read from the character after the equals sign.
            p.__nfbf985a0b409cfd823ca7453 += 5u;
            if (bHasDest)
              throw new XmlScanException(Error.DuplicateElement, "DEST", p.__nc56c8504fd170a4b9af90909);
            AR_RECEIVER_REF.m_DEST = (FLEXRAY_TP_NODE__SUBTYPES_ENUM)p.__n94e3eb4631c0de35e1c1c7c6(c.e.nf);
            bHasDest = true;
          }
          else
          {
            p.__n24ab43d3dfc57203cd8291af = "S";
            // "S=" and "T=" have no second-letter test because the equals sign already sits at
            // offset 1.
            if (IsAt(p, 0u, "S="))
            // S
            {
              p.__nfbf985a0b409cfd823ca7453 += 2u;
              if (bHasS)
                throw new XmlScanException(Error.DuplicateElement, "S", p.__nc56c8504fd170a4b9af90909);
              AR_RECEIVER_REF.m_S = p.__n895a7a184db74916e849a5ff();
              bHasS = true;
            }
            else
            {
              p.__n24ab43d3dfc57203cd8291af = "T";
              if (IsAt(p, 0u, "T="))
              // T
              {
                p.__nfbf985a0b409cfd823ca7453 += 2u;
                if (bHasT)
                  throw new XmlScanException(Error.DuplicateElement, "T", p.__nc56c8504fd170a4b9af90909);
                AR_RECEIVER_REF.m_T = p.__n895a7a184db74916e849a5ff();
                bHasT = true;
              }
              else
              {
                p.__n24ab43d3dfc57203cd8291af = "BASE";
                if (CharAt(p, 1u) == 'A' && IsAt(p, 0u, "BASE="))
                // BASE
                {
                  p.__nfbf985a0b409cfd823ca7453 += 5u;
                  if (bHasBase)
                    throw new XmlScanException(Error.DuplicateElement, "BASE", p.__nc56c8504fd170a4b9af90909);
                  AR_RECEIVER_REF.m_BASE = p.__n895a7a184db74916e849a5ff();
                  bHasBase = true;
                }
                else
                {
                  p.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                  if (CharAt(p, 1u) == 'L' && IsAt(p, 0u, "BLUEPRINT-VALUE="))
                  // BLUEPRINT-VALUE
                  {
                    // 16 is the length of "BLUEPRINT-VALUE=", matching the text just compared.
                    p.__nfbf985a0b409cfd823ca7453 += 16u;
                    if (bHasBlueprintValue)
                      throw new XmlScanException(Error.DuplicateElement, "BLUEPRINT-VALUE", p.__nc56c8504fd170a4b9af90909);
                    AR_RECEIVER_REF.m_BLUEPRINT_VALUE = p.__n895a7a184db74916e849a5ff();
                    bHasBlueprintValue = true;
                  }
                  else
                  {
                    p.__n24ab43d3dfc57203cd8291af = "INDEX";
                    if (CharAt(p, 1u) == 'N' && IsAt(p, 0u, "INDEX="))
                    // INDEX
                    {
                      p.__nfbf985a0b409cfd823ca7453 += 6u;
                      if (bHasIndex)
                        throw new XmlScanException(Error.DuplicateElement, "INDEX", p.__nc56c8504fd170a4b9af90909);
                      AR_RECEIVER_REF.m_INDEX = p.__n895a7a184db74916e849a5ff();
                      bHasIndex = true;
                    }
                    else
                      if (IsAt(p, 0u, ">") || IsAt(p, 0u, "/>"))
                      {
                        break;
                      }
                      else
                        p.__n81a45d805e05f83160c284ff();
                  }
                }
              }
            }
          }
        }

        p.__n24ab43d3dfc57203cd8291af = null;
        // DEST is the only attribute whose absence is an error; the other five may be missing.
        if (!bHasDest)
          throw new XmlScanException(Error.ElementMissing, "FLEXRAY-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF", p.__nc56c8504fd170a4b9af90909);
        bScanEndTag = true;
        // For "...>text</RECEIVER-REF>" the cursor steps past '>' and bScanEndTag stays true, so
        // the text is read; in the "/>" case the scanner's own result decides whether any text and
        // end tag follow.
        if (CharAt(p, 0u) == '>')
          p.__nfbf985a0b409cfd823ca7453++;
        else
          bScanEndTag = p.__nfe493f531edc16447b242354();
        if (bScanEndTag)
        {
          string s = p.__n07a82d4871b7af9b64a27f37();
          // The value is built from two consecutive reads, the second appended to the first.
          AR_RECEIVER_REF.m_Value = s + p.__n2b556f842dd784d15915e97c();
          p.__n5e747b5623309ecb8547ce49();
        }
        else
          p.__n5e747b5623309ecb8547ce49();
        return AR_RECEIVER_REF;
      }

      /// <summary>Returns the character at the given offset from the parser's cursor.</summary>
      private static unsafe char CharAt(global::Native.XmlStreamScanner p, uint nOffset)
      {
        char* pBuffer = (char*)p.__nc02178d24f5ed778c06f45b1;
        return pBuffer[p.__nfbf985a0b409cfd823ca7453 + nOffset];
      }

      /// <summary>Tells whether sText stands at the given offset from the parser's cursor.</summary>
      private static unsafe bool IsAt(global::Native.XmlStreamScanner p, uint nOffset, string sText)
      {
        char* pBuffer = (char*)p.__nc02178d24f5ed778c06f45b1;
        ulong nPos = p.__nfbf985a0b409cfd823ca7453 + nOffset;
        // Characters are compared one by one from cursor plus offset, returning false at the first
        // difference; IsAt(p, 0u, "S=") on "SX" fails at the second character, and an empty sText
        // returns true.
        foreach (char ch in sText)
          if (pBuffer[nPos++] != ch)
            return false;
        return true;
      }
      #endregion
    } // End of /ASLL/FLEXRAY-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF
}
