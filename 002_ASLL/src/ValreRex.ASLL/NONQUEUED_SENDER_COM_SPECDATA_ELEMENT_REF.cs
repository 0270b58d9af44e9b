/*
 * Converts a reference element to XML and back; its text is Value and its attributes are DEST plus
 * the optional S, T, BASE, BLUEPRINT-VALUE and INDEX. ToXml goes through
 * __n2db1beb22c24b1d2b270bcc3, which adds xsi:type only when the caller expects a different type.
 * FromXml puts the string in an XmlStreamScanner and calls iuo. iuo reads the attributes by
 * matching raw characters, rejects duplicates and requires DEST, then reads the text content into
 * Value.
 */
using ValreRex.Xml.Dialects.File_NONQUEUED_SENDER_COM_SPECDATA_ELEMENT_REF;
using System;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
 public partial class NONQUEUED_SENDER_COM_SPECDATA_ELEMENT_REF : ARRefBase
  {
   /// <summary>
   /// iuo throws when DEST is absent, so every parsed instance carries a DEST value.
   /// </summary>
   protected AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
   /// <summary>
   /// Element text. ToXml writes it only when it is non-null, and iuo leaves it null when there is
   /// no body.
   /// </summary>
   protected string m_Value;



   public AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
   {
    get { return m_DEST; }
    set { m_DEST = value; }
   }


   public string Value
   {
    get { return m_Value; }
    set { m_Value = value; }
   }

   /// <summary>
   /// To XML
   /// </summary>
   /// <param name="sbXml">The stream brought in</param>
   /// <param name="sTag">Tag name</param>
   /// <param name="sType">Type name expected by the caller; xsi:type is written when it differs from this type</param>
   public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
    {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
    sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
   }

   internal  void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
     // Several constants match the literal texts written below: 5 for ' S="' or ' T="' plus the
     // closing quote, 8 for BASE, 19 for BLUEPRINT-VALUE, 9 for INDEX and 41 for the type name,
     // and each present value counts eight times its length. For example, a 3-char tag with only
     // S="ab" gives 5+3+8+24+5+16+5+8+19+9+41+12 = 155.
     int num = 5 + sTag.Length + 8 + 24 + 5 + (m_S!=null?m_S.Length * 8:0) + 5 + (m_T!=null?m_T.Length * 8:0) + 8 + (m_BASE!=null?m_BASE.Length * 8:0) + 19 + (m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length * 8:0) + 9 + (m_INDEX!=null?m_INDEX.Length * 8:0) + 41 + 12;
     sbXml.__n25847212264bcb4a2fbc2383((uint)(num));
     sbXml.__n34ba19e9bfdbd1b774bd8080
     ('<');
     sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
    // xsi:type is written only when the caller's expected type differs, so a caller that passes
    // "NONQUEUED-SENDER-COM-SPECDATA-ELEMENT-REF" gets none.
    if (("NONQUEUED-SENDER-COM-SPECDATA-ELEMENT-REF" != sType))
     {
     sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"NONQUEUED-SENDER-COM-SPECDATA-ELEMENT-REF\"");
    }
   {
     sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
     // DEST=" is always written, but a value of 6 or more skips the lookup and leaves the
     // attribute empty, as DEST="".
     if ((int)m_DEST < 6)
     {
     sbXml.__nb34cdb7d35bdf9c33b336216(c.e.bn[(int)m_DEST]);
     }
     sbXml.__n34ba19e9bfdbd1b774bd8080('"');
   }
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
      // With a null Value nothing comes between '>' and the closing call, so the element has no
      // text.
      if (m_Value!=null)
      {
       sbXml.__n3a49d911419a67196df561c9 (m_Value);
      }
     sbXml.__n6d83278b37037cb5896dce68 (sTag);
   } // To XML

   /// <summary>
   /// From XML
   /// </summary>
   /// <returns>The instance of the data class in question</returns>
   /// <param name="sXml">The Xml string in question</param>
   public static NONQUEUED_SENDER_COM_SPECDATA_ELEMENT_REF FromXml(string sXml)
    {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    // The scanner is given "DATA-ELEMENT-REF" rather than the name used for xsi:type, and the
    // end-tag flag from iuo is discarded.
    using (global::Native.XmlStreamScanner xsr = new global::Native.XmlStreamScanner (sXml, "DATA-ELEMENT-REF", false))
    {
    bool bScanEndTag;
    return iuo(xsr, out bScanEndTag);
    }
   }
   /// <summary>
   /// Scan data from XML source
   /// </summary>
   /// <returns>Scanned instance of data</returns>
   /// <param name="s">The source of scanning</param>
   /// <param name="bScanEndTag">Whether to scan the end of tag</param>
   internal static unsafe NONQUEUED_SENDER_COM_SPECDATA_ELEMENT_REF iuo(global::Native.XmlStreamScanner s, out bool bScanEndTag)
   {
    NONQUEUED_SENDER_COM_SPECDATA_ELEMENT_REF instance = new NONQUEUED_SENDER_COM_SPECDATA_ELEMENT_REF();
    bool bHaveDEST = false;
    bool bHaveS = false;
    bool bHaveT = false;
    bool bHaveBASE = false;
    bool bHaveBLUEPRINT_VALUE = false;
    bool bHaveINDEX = false;
// Each pass tests the current position against the attribute names in order. Before each test,
// __n24ab43d3dfc57203cd8291af is set to that name, and it is set back to null after the loop.
while (true)
    {
    s.__n5e747b5623309ecb8547ce49 ();
     s.__n25847212264bcb4a2fbc2383 (16);
     s.__n24ab43d3dfc57203cd8291af = "DEST";
     // The 'E' test at +1 is cheap and runs first. Subtracting the packed "DEST" and '=' and
     // OR-ing the differences gives zero only when all five characters match, so one test covers
     // the name and the '='. A match then advances the position by 5.
     if ((*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (ushort)'E')
      && (((*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - (((long)(ushort)'T'<<48) | ((long)(ushort)'S'<<32) | ((long)(ushort)'E'<<16) | (long)(ushort)'D')) | ((uint)*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4] - '=')) == 0))
      {
      s.__nfbf985a0b409cfd823ca7453 += 5;
      // A repeated DEST throws ATTRIBUTE_ERROR naming the attribute, and every other repeated
      // attribute below does the same.
      if (bHaveDEST)
       throw new  XmlScanException (Error.ATTRIBUTE_ERROR, "DEST", s.__nc56c8504fd170a4b9af90909);
      instance.m_DEST = (AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6 (c.e.bn);
      bHaveDEST = true;
      }
     else
      {
      s.__n24ab43d3dfc57203cd8291af = "S";
      // S and T are compared as one uint, with the letter in the low half and '=' in the high
      // half, so a match advances the position by 2.
      if (*(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (((uint)(ushort)'='<<16) | (uint)(ushort)'S'))
       {
       s.__nfbf985a0b409cfd823ca7453 += 2;
       if (bHaveS)
        throw new  XmlScanException (Error.ATTRIBUTE_ERROR, "S", s.__nc56c8504fd170a4b9af90909);
       instance.m_S = s.__n895a7a184db74916e849a5ff ();
       bHaveS = true;
       }
      else
       {
       s.__n24ab43d3dfc57203cd8291af = "T";
       if (*(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (((uint)(ushort)'='<<16) | (uint)(ushort)'T'))
        {
        s.__nfbf985a0b409cfd823ca7453 += 2;
        if (bHaveT)
         throw new  XmlScanException (Error.ATTRIBUTE_ERROR, "T", s.__nc56c8504fd170a4b9af90909);
        instance.m_T = s.__n895a7a184db74916e849a5ff ();
        bHaveT = true;
        }
       else
        {
        s.__n24ab43d3dfc57203cd8291af = "BASE";
        if ((*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (ushort)'A')
         && (((*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - (((long)(ushort)'E'<<48) | ((long)(ushort)'S'<<32) | ((long)(ushort)'A'<<16) | (long)(ushort)'B')) | ((uint)*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4] - '=')) == 0))
         {
         s.__nfbf985a0b409cfd823ca7453 += 5;
         if (bHaveBASE)
          throw new  XmlScanException (Error.ATTRIBUTE_ERROR, "BASE", s.__nc56c8504fd170a4b9af90909);
         instance.m_BASE = s.__n895a7a184db74916e849a5ff ();
         bHaveBASE = true;
         }
        else
         {
         s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
         // Matches the 16 characters "BLUEPRINT-VALUE=" as four packed longs at offsets 0, 4, 8
         // and 12, which is why the position advances by 16.
         if ((*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (ushort)'L')
          && (((*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - (((long)(ushort)'E'<<48) | ((long)(ushort)'U'<<32) | ((long)(ushort)'L'<<16) | (long)(ushort)'B')) 
               | (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4] - (((long)(ushort)'N'<<48) | ((long)(ushort)'I'<<32) | ((long)(ushort)'R'<<16) | (long)(ushort)'P')) 
               | (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+8] - (((long)(ushort)'A'<<48) | ((long)(ushort)'V'<<32) | ((long)(ushort)'-'<<16) | (long)(ushort)'T')) 
               | (*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+12] - (((long)(ushort)'='<<48) | ((long)(ushort)'E'<<32) | ((long)(ushort)'U'<<16) | (long)(ushort)'L'))) == 0))
           {
           s.__nfbf985a0b409cfd823ca7453 += 16;
           if (bHaveBLUEPRINT_VALUE)
            throw new  XmlScanException (Error.ATTRIBUTE_ERROR, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
           instance.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff ();
           bHaveBLUEPRINT_VALUE = true;
           }
          else
           {
           s.__n24ab43d3dfc57203cd8291af = "INDEX";
           // Matches "INDE" as a long and "X=" as a uint, six characters in all.
           if ((*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (ushort)'N')
            && (((*(long *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - (((long)(ushort)'E'<<48) | ((long)(ushort)'D'<<32) | ((long)(ushort)'N'<<16) | (long)(ushort)'I')) | (*(uint *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4] - (((uint)(ushort)'='<<16) | (uint)(ushort)'X'))) == 0))
            {
            s.__nfbf985a0b409cfd823ca7453 += 6;
            if (bHaveINDEX)
             throw new  XmlScanException (Error.ATTRIBUTE_ERROR, "INDEX", s.__nc56c8504fd170a4b9af90909);
            instance.m_INDEX = s.__n895a7a184db74916e849a5ff ();
            bHaveINDEX = true;
            }
           else
            {
            // Apart from the throws, this is the only way out of the loop: '>' or "/>" ends the
            // attributes. Any other text goes to __n81a45d805e05f83160c284ff and the loop repeats.
            if ((*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (ushort)'>')
             || ((*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (ushort)'/')
              && (*(ushort *)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (ushort)'>')))
             break;
            s.__n81a45d805e05f83160c284ff ();
            }
           }
         }
        }
       }
       }
    } // End for scanning attributes
     s.__n24ab43d3dfc57203cd8291af = null;
     // DEST is checked only after all attributes are read, so it may appear in any position. When
     // it is absent, MISSING_ATTRIBUTE is thrown naming this type.
     if (!bHaveDEST)
     {
      throw new  XmlScanException (Error.MISSING_ATTRIBUTE, "NONQUEUED-SENDER-COM-SPECDATA-ELEMENT-REF", s.__nc56c8504fd170a4b9af90909);
     }
     bScanEndTag = true;
   {
    // The loop stopped at '>' or "/>", so the else branch handles "/>", and
    // __nfe493f531edc16447b242354 decides whether content follows.
    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]=='>') s.__nfbf985a0b409cfd823ca7453 += 1;
    else
     bScanEndTag = s.__nfe493f531edc16447b242354 ();
   }
    if (bScanEndTag)
    {
     // This local m_S hides the field of the same name inside this block only, so the S attribute
     // read earlier is left unchanged. Value joins the two scanner results in this order.
     string m_S = s.__n07a82d4871b7af9b64a27f37();
     instance.m_Value = m_S + s.__n2b556f842dd784d15915e97c ();
     s.__n5e747b5623309ecb8547ce49 ();
    }
    else
     s.__n5e747b5623309ecb8547ce49 ();
    return instance;
   } // From XML

   }// End NONQUEUED_SENDER_COM_SPECDATA_ELEMENT_REF
 } // End NONQUEUED_SENDER_COM_SPEC.cs
