/*
 * Converts two element types to and from XML text: a wrapper that holds a list of
 * SHORT_NAME_FRAGMENT children, and a partition element with optional S and T attributes and the
 * children SHORT-NAME, SHORT-NAME-FRAGMENTS and VARIATION-POINT. Writing goes from ToXml to
 * WriteXml, which emits the start tag, then hands each non-null child to that child's own ToXml,
 * then passes the tag to the writer's closing call. Reading goes from FromXml to ScanXml. All the
 * nested ScanXml calls share one XmlScanner, whose character buffer, cursor index, depth counter
 * and name array each level moves forward in step. The partition's ScanXml calls the wrapper's
 * ScanXml, which calls SHORT_NAME_FRAGMENT.ScanXml.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_DISTINGUISHED_PARTITION;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL{
  /// <summary>
  /// Wrapper for the fragment list. The partition writes it only when it is non-null, and creates
  /// it only when its element is found.
  /// </summary>
  public class BSW_DISTINGUISHED_PARTITIONSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Stays null until the first child element is scanned, so an element without children leaves
    /// it null. The list keeps element order.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }

    /// <summary>
    /// Adds CR LF after the element, so every call ends on a fresh line.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();

      WriteXml(sbXml, sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }
    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
      // This size depends only on the tag, not on the children. For example, the tag
      // "SHORT-NAME-FRAGMENTS" (20 characters) gives 25.
      Int32 i =
        5
        + sTag.Length;

      sbXml.__n25847212264bcb4a2fbc2383((uint)i);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

      if (m_SHORT_NAME_FRAGMENT != null) {
        // Writes each child with both tag and type set to "SHORT-NAME-FRAGMENT", in list order.
        // Null entries are skipped, and a null list gives an empty element body.
        foreach (SHORT_NAME_FRAGMENT v in m_SHORT_NAME_FRAGMENT) {
          if (v != null) 
            v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    /// <summary>
    /// Builds a scanner over the whole string, scans one element and disposes the scanner on return
    /// or on an exception. The end-tag flag is dropped.
    /// </summary>
    public static BSW_DISTINGUISHED_PARTITIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();

    using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
    {
        Boolean bScanEndTag;
        return ScanXml(s, out bScanEndTag);
      }
    }
    /// <summary>
    /// The cursor must already be past the element name inside the start tag. bScanEndTag tells the
    /// caller whether it must still match a closing tag. Callers test for that closing tag only
    /// when the flag is true.
    /// </summary>
    internal static BSW_DISTINGUISHED_PARTITIONSHORT_NAME_FRAGMENTS ScanXml(XmlScanner s, out Boolean bScanEndTag)
    {
    unsafe {
      BSW_DISTINGUISHED_PARTITIONSHORT_NAME_FRAGMENTS o = new BSW_DISTINGUISHED_PARTITIONSHORT_NAME_FRAGMENTS();

      bScanEndTag = true;
      // Reads the UTF-16 character at index __nfbf985a0b409cfd823ca7453 of the buffer that starts
      // at __nc02178d24f5ed778c06f45b1. For example, index 10 is byte offset 20. A '>' is consumed
      // directly; any other character is passed to __nb20b79d72fb45f4d02c9b038, and its result
      // becomes the flag.
      if (*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) == '>') {
        s.__nfbf985a0b409cfd823ca7453++;
      } else
        bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();

      // When the flag is false, no children are scanned and an empty object is returned.
      if (bScanEndTag) {
        // Raises the depth counter and stores the expected child name at that depth. The decrement
        // after the loop restores the caller's level.
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
    
        // Each pass accepts one more child. The first thing that is not a matching start tag ends
        // the loop, so children must come one after another.
        while (true) {
        s.__n5e747b5623309ecb8547ce49();
          s.__n25847212264bcb4a2fbc2383(21);

            // Checks '<' and the first letter one by one, then reads wider chunks of characters
            // and subtracts a packed constant from each. The differences are OR-ed together, so
            // the result is zero only if every chunk matches. Because of short-circuiting, the
            // wide reads happen only after the first two characters match. The comparison covers
            // 20 characters (offsets 0 to 19), and 20 is the value passed to
            // __nc8d19c0233e2ff22d8e08c18.
            if (
              *(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) == '<'
              && *(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 1) * (UInt64)sizeof(Char))) == 'S'
              && ( ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 1) * (UInt64)sizeof(Char))) - 0x0052004F00480053L)
              | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 5) * (UInt64)sizeof(Char))) - 0x0041004E002D0054L)
              | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 9) * (UInt64)sizeof(Char))) - 0x0046002D0045004DL)
              | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 13) * (UInt64)sizeof(Char))) - 0x004D004700410052L)
              | (Int64)(UInt64)( *(UInt32*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 17) * (UInt64)sizeof(Char))) - 0x004E0045U)
              | (Int64)(UInt64)(UInt32)( *(UInt16*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 19) * (UInt64)sizeof(Char))) - 0x54)
              ) == 0
              && s.__nc8d19c0233e2ff22d8e08c18(20)) {

              // Skips the 20 compared characters, so the child's ScanXml starts right after the
              // name.
              s.__nfbf985a0b409cfd823ca7453 += 20;
              if ( o.m_SHORT_NAME_FRAGMENT == null )
                o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
              Boolean bScanEndTag4;
              // The scanned child is added whether or not it had content.
              o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out bScanEndTag4));
              // The closing tag is tested only when the child reports that one must follow.
              if (bScanEndTag4) {
          s.__n25847212264bcb4a2fbc2383(22);
                // Same packed comparison, here over 21 characters: 2 at offset 0, then chunks up
                // to offset 20. On a mismatch the expected name goes to
                // __ne0e72642323c3b9944a1ee93.
                if ((
                  (Int64)(UInt64)( *(UInt32*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) - 0x002F003CU)
                  | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 2) * (UInt64)sizeof(Char))) - 0x0052004F00480053L)
                  | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 6) * (UInt64)sizeof(Char))) - 0x0041004E002D0054L)
                  | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 10) * (UInt64)sizeof(Char))) - 0x0046002D0045004DL)
                  | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 14) * (UInt64)sizeof(Char))) - 0x004D004700410052L)
                  | (Int64)(UInt64)( *(UInt32*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 18) * (UInt64)sizeof(Char))) - 0x004E0045U)
                  | (Int64)(UInt64)(UInt32)( *(UInt16*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 20) * (UInt64)sizeof(Char))) - 0x54)
                  ) != 0)
                  s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");

                // If that call returns, the cursor still moves past the 21 characters, and the
                // next one must be '>'; otherwise __nf4a8642634f5dd9ed1159f35 is called.
                s.__nfbf985a0b409cfd823ca7453 += 21;
                if (*( Char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) == '>')
                  s.__nfbf985a0b409cfd823ca7453++;
                else
                  s.__nf4a8642634f5dd9ed1159f35();
              }
            }
            else
              break;
        }
        
        // Shrinks the list's spare capacity once no more children can be added.
        if (o.m_SHORT_NAME_FRAGMENT != null)
          o.m_SHORT_NAME_FRAGMENT.TrimExcess();

        // Drops back to the caller's depth before the final scanner call, so that call runs at the
        // parent level, the same as the branch without content.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
      } else {
        s.__n5e747b5623309ecb8547ce49();
      }

      return o;
    } // ScanXml
    }
  }

  public partial class BSW_DISTINGUISHED_PARTITION : ARReferrable
  {
    /// <summary>
    /// Optional. It is written only when non-null and read only when its element comes right after
    /// SHORT-NAME.
    /// </summary>
    protected BSW_DISTINGUISHED_PARTITIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    public BSW_DISTINGUISHED_PARTITIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }
    public VARIATION_POINT VARIATION_POINT {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }

    /// <summary>
    /// Same as the wrapper's ToXml but with a type argument, which WriteXml uses to decide on
    /// xsi:type.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();

      WriteXml(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The estimate grows by eight per character of S and T and always includes the fixed terms.
      // For example, a 27-character tag, an S of 2 characters and a null T give
      // 5+27+5+16+5+0+27+12 = 97.
      Int32 i =
          5
          + sTag.Length
          + 5
          + ( m_S != null ? m_S.Length * 8 : 0)
          + 5
          + ( m_T != null ? m_T.Length * 8 : 0)
          + 27
          + 12;

      sbXml.__n25847212264bcb4a2fbc2383((uint)i);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

      // Any sType other than "BSW-DISTINGUISHED-PARTITION", null included, adds the xsi:type
      // attribute naming this element type.
      if (sType != "BSW-DISTINGUISHED-PARTITION")
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BSW-DISTINGUISHED-PARTITION\"");

      if (m_S != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_T != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

      // Children are written in the same fixed order ScanXml reads them. A partition written
      // without SHORT-NAME makes ScanXml throw XML_TAG_MANDATORY when it reads an element that has
      // content.
      if (m_SHORT_NAME != null) {
          m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }

      if (m_SHORT_NAME_FRAGMENTS != null) {
          m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }

      if (m_VARIATION_POINT != null) {
          m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }

      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    public static BSW_DISTINGUISHED_PARTITION FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();

    using (XmlScanner s = new XmlScanner(sXml, "BSW-DISTINGUISHED-PARTITION", false))
    {
        Boolean bScanEndTag;
        return ScanXml(s, out bScanEndTag);
      }
    }
    /// <summary>
    /// Starts inside the start tag, right after the element name. It reads attributes first, then
    /// the children in a fixed order, checking each one once.
    /// </summary>
    internal static BSW_DISTINGUISHED_PARTITION ScanXml(XmlScanner s, out Boolean bScanEndTag)
    {
    unsafe {

      BSW_DISTINGUISHED_PARTITION o = new BSW_DISTINGUISHED_PARTITION();

      // Used to reject an attribute that appears a second time.
      Boolean bHaveS = false, bHaveT = false;

      // Each pass handles one attribute, or stops at '>' or "/>".
      while (true) {
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(2);
        // Holds the attribute name being tried; it is reset to null after the loop.
        s.__n24ab43d3dfc57203cd8291af = "S";
        // Reads two characters as one 32-bit value and compares them with a constant in a single
        // test. On a match the cursor skips those two characters and the value is read.
        if ( *(UInt32*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) == 0x003D0053)
        {
          s.__nfbf985a0b409cfd823ca7453 += 2;
          // A second S throws XML_DUPLICATE, using the scanner's __nc56c8504fd170a4b9af90909
          // value.
          if (bHaveS)
            throw new XmlScanException(Error.XML_DUPLICATE, "S", s.__nc56c8504fd170a4b9af90909);

          o.m_S = s.__n895a7a184db74916e849a5ff();
          bHaveS = true;
        } else {
          s.__n24ab43d3dfc57203cd8291af = "T";
          if ( *(UInt32*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) == 0x003D0054)
          {
            s.__nfbf985a0b409cfd823ca7453 += 2;
            if (bHaveT)
              throw new XmlScanException(Error.XML_DUPLICATE, "T", s.__nc56c8504fd170a4b9af90909);

            o.m_T = s.__n895a7a184db74916e849a5ff();
            bHaveT = true;
          } else {
            // Any other attribute is handed to __n81a45d805e05f83160c284ff, and the loop tries
            // again from the new cursor.
            if (*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) == '>'
              || ( *(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) == '/'
              && *(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 1) * (UInt64)sizeof(Char))) == '>')
              )
              break;

            s.__n81a45d805e05f83160c284ff();
          }
        }
      }
      s.__n24ab43d3dfc57203cd8291af = null;

      // Unlike the wrapper, a non-'>' character here is passed to __nfe493f531edc16447b242354 to
      // decide the flag.
      bScanEndTag = true;
      if (*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) == '>') {
        s.__nfbf985a0b409cfd823ca7453++;
      } else
        bScanEndTag = s.__nfe493f531edc16447b242354();

      if (bScanEndTag) {
        // Pushes "SHORT-NAME" one level above the partition, the same way the wrapper pushes its
        // child name.
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
    
        s.__n25847212264bcb4a2fbc2383(12);
        // Matches 11 characters (offsets 0 to 10). SHORT-NAME is required whenever the element has
        // content; if the match fails, XML_TAG_MANDATORY is thrown.
        if (
          *(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) == '<'
          && *(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 1) * (UInt64)sizeof(Char))) == 'S'
          && ( ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 1) * (UInt64)sizeof(Char))) - 0x0052004F00480053L)
          | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 5) * (UInt64)sizeof(Char))) - 0x0041004E002D0054L)
          | (Int64)(UInt64)( *(UInt32*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 9) * (UInt64)sizeof(Char))) - 0x0045004DU)
          ) == 0
          && s.__nc8d19c0233e2ff22d8e08c18(11)) {

          s.__nfbf985a0b409cfd823ca7453 += 11;
          Boolean bScanEndTag1;
          o.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bScanEndTag1);
          if (bScanEndTag1) {
            s.__n25847212264bcb4a2fbc2383(13);
            // The closing tag covers 12 characters; the 13th must be '>', or it is handed to
            // __nf4a8642634f5dd9ed1159f35.
            if ((
              (Int64)(UInt64)( *(UInt32*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) - 0x002F003CU)
              | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 2) * (UInt64)sizeof(Char))) - 0x0052004F00480053L)
              | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 6) * (UInt64)sizeof(Char))) - 0x0041004E002D0054L)
              | (Int64)(UInt64)( *(UInt32*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 10) * (UInt64)sizeof(Char))) - 0x0045004DU)
              ) != 0)
              s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");

            s.__nfbf985a0b409cfd823ca7453 += 12;
            if (*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) == '>')
              s.__nfbf985a0b409cfd823ca7453++;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        } else
          throw new XmlScanException(Error.XML_TAG_MANDATORY, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);


        // Between children the depth goes down and back up. For example, from depth d+1 holding
        // "SHORT-NAME", it drops to d for the scanner call, then rises to d+1 holding
        // "SHORT-NAME-FRAGMENTS".
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
    
        s.__n25847212264bcb4a2fbc2383(22);

        // Optional, since there is no else branch. It matches 21 characters (offsets 0 to 20), and
        // if the element is absent the field stays null.
        if (*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) == '<'
          && *(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 1) * (UInt64)sizeof(Char))) == 'S'
          && ( ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 1) * (UInt64)sizeof(Char))) - 0x0052004F00480053L)
          | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 5) * (UInt64)sizeof(Char))) - 0x0041004E002D0054L)
          | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 9) * (UInt64)sizeof(Char))) - 0x0046002D0045004DL)
          | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 13) * (UInt64)sizeof(Char))) - 0x004D004700410052L)
          | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 17) * (UInt64)sizeof(Char))) - 0x00530054004E0045L)
          ) == 0
          && s.__nc8d19c0233e2ff22d8e08c18(21)) {

          s.__nfbf985a0b409cfd823ca7453 += 21;
          Boolean bScanEndTag2;
          // The wrapper's ScanXml starts by checking its own start-tag end at this cursor.
          o.m_SHORT_NAME_FRAGMENTS = BSW_DISTINGUISHED_PARTITIONSHORT_NAME_FRAGMENTS.ScanXml(s, out bScanEndTag2);
          if (bScanEndTag2) {
            s.__n25847212264bcb4a2fbc2383(23);
            // The closing tag covers 22 characters, offsets 0 to 21.
            if ((
              (Int64)(UInt64)( *(UInt32*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) - 0x002F003CU)
              | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 2) * (UInt64)sizeof(Char))) - 0x0052004F00480053L)
              | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 6) * (UInt64)sizeof(Char))) - 0x0041004E002D0054L)
              | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 10) * (UInt64)sizeof(Char))) - 0x0046002D0045004DL)
              | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 14) * (UInt64)sizeof(Char))) - 0x004D004700410052L)
              | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 18) * (UInt64)sizeof(Char))) - 0x00530054004E0045L)
              ) != 0)
              s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");

            s.__nfbf985a0b409cfd823ca7453 += 22;
            if (*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) == '>')
              s.__nfbf985a0b409cfd823ca7453++;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        }


        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
    
        s.__n25847212264bcb4a2fbc2383(17);
        // Optional. It matches 16 characters; its closing tag covers 17, which is why the cursor
        // moves 16 here and 17 after the child.
        if (
          *(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) == '<'
          && *(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 1) * (UInt64)sizeof(Char))) == 'V'
          && ( ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 1) * (UInt64)sizeof(Char))) - 0x0049005200410056L)
          | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 5) * (UInt64)sizeof(Char))) - 0x004F004900540041L)
          | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 9) * (UInt64)sizeof(Char))) - 0x004F0050002D004EL)
          | (Int64)(UInt64)( *(UInt32*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 13) * (UInt64)sizeof(Char))) - 0x004E0049U)
          | (Int64)(UInt64)(UInt32)( *(UInt16*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 15) * (UInt64)sizeof(Char))) - 0x54)
          ) == 0
          && s.__nc8d19c0233e2ff22d8e08c18(16)) {

          s.__nfbf985a0b409cfd823ca7453 += 16;
          Boolean bScanEndTag3;
          o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out bScanEndTag3);
          if (bScanEndTag3) {
            s.__n25847212264bcb4a2fbc2383(18);
            if ((
              (Int64)(UInt64)( *(UInt32*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) - 0x002F003CU)
              | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 2) * (UInt64)sizeof(Char))) - 0x0049005200410056L)
              | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 6) * (UInt64)sizeof(Char))) - 0x004F004900540041L)
              | ( *(Int64*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 10) * (UInt64)sizeof(Char))) - 0x004F0050002D004EL)
              | (Int64)(UInt64)( *(UInt32*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 14) * (UInt64)sizeof(Char))) - 0x004E0049U)
              | (Int64)(UInt64)(UInt32)( *(UInt16*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)(s.__nfbf985a0b409cfd823ca7453 + 16) * (UInt64)sizeof(Char))) - 0x54)
              ) != 0)
              s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");

            s.__nfbf985a0b409cfd823ca7453 += 17;
            if (*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((UInt64)s.__nfbf985a0b409cfd823ca7453 * (UInt64)sizeof(Char))) == '>')
              s.__nfbf985a0b409cfd823ca7453++;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        }


        // Returns to the partition's own depth, balancing the first push.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
      } else {
        // An element without content skips all children, so the SHORT-NAME requirement is not
        // checked on this path.
        s.__n5e747b5623309ecb8547ce49();
      }
      return o;
    } // ScanXml
    }
  }
}
