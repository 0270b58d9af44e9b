/*
 * Writes and reads an element whose body is a list of SHORT_NAME_FRAGMENT children. ToXml wraps
 * ktj, which writes the opening tag, passes each non-null child to that child's own ToXml, and
 * ends with a call on sTag. FromXml opens a scanner over the string and hands it to ktk, which
 * walks the scanner's character buffer from its cursor and leaves each child body to
 * SHORT_NAME_FRAGMENT.aef. The list is created only when the first child is found, so a parsed
 * element with no children has a null list.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_FOREIGN_REFERENCE_WITH_VARIATIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  public partial class SDG_FOREIGN_REFERENCE_WITH_VARIATIONSHORT_NAME_FRAGMENTS {
    /// <summary>
    /// Backing list: when writing, a null list and an empty one both give an element with no
    /// children.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      ktj( sbXml, sTag );
      // ktj stops after its final call on sTag, so the CR LF here is added only by this public
      // wrapper.
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
    }
    internal void ktj(XmlStreamWriter sbXml, string sTag) {
      // Depends only on the tag length: for a 20-character tag this is 25.
      int iTagLength = ( 5 + sTag.Length );
      sbXml.__n25847212264bcb4a2fbc2383((uint) iTagLength);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
      if(m_SHORT_NAME_FRAGMENT != null) {
        // Null entries are skipped rather than written, so they are lost on a round trip.
        foreach(var v in m_SHORT_NAME_FRAGMENT) {
          if(v == null)
            continue;
          v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    public static SDG_FOREIGN_REFERENCE_WITH_VARIATIONSHORT_NAME_FRAGMENTS FromXml(string sXml) {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The scanner is disposed when ktk returns, and ktk's end-tag flag is discarded.
      using(var xls = new __n6045912dfca806d1449910ff( sXml, @"SHORT-NAME-FRAGMENTS", false )) {
        return ktk(xls, out _);
      }
    }
    internal static SDG_FOREIGN_REFERENCE_WITH_VARIATIONSHORT_NAME_FRAGMENTS ktk(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
      unsafe {
        var c = new SDG_FOREIGN_REFERENCE_WITH_VARIATIONSHORT_NAME_FRAGMENTS();
        bScanEndTag = true;
        // Character 62 is '>': if the start tag closes here the cursor steps past it; otherwise
        // __nb20b79d72fb45f4d02c9b038 decides, and a false result skips the child loop.
        if( s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (char) 62 ) {
          s.__nfbf985a0b409cfd823ca7453++;
        }else {
          bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
        }
        if(bScanEndTag) {
          // Pushes the expected child name at a new depth on the scanner's name array; the
          // decrement after the loop pops it, so the two must stay paired.
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = @"SHORT-NAME-FRAGMENT";
          while(true) {
            s.__n5e747b5623309ecb8547ce49();
            s.__n25847212264bcb4a2fbc2383(21);
            // Subtracts fixed values from 8-byte and 4-byte reads at the cursor and ORs the
            // differences, which is zero only when all 20 characters match; a mismatch, or a false
            // result from __nc8d19c0233e2ff22d8e08c18(20), ends the loop.
            if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != '<' ||
              s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != 'S' ||
              ( *(long *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1 ) - 0x0052004F00480053L |
                *(long *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5 ) - 0x0041004E002D0054L |
                *(long *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9 ) - 0x0046002D0045004DL |
                *(long *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 +13 ) - 0x004D004700410052L |
                (long) ( *(uint *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 +17 ) - 0x004E0045u ) |
                (long) ( s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 +19] - 'T' ) ) != 0 ||
              s.__nc8d19c0233e2ff22d8e08c18((uint)20) == false )
              break;
            // Skips the 20 matched characters so aef starts right after the name.
            s.__nfbf985a0b409cfd823ca7453 += 20;
            if(c.m_SHORT_NAME_FRAGMENT == null) c.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            c.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool bChildEndTag));
            // If the child left its end tag unread, the 21 characters at the cursor are checked
            // the same way, and a mismatch goes to __ne0e72642323c3b9944a1ee93 with the expected
            // name.
            if(bChildEndTag) {
              s.__n25847212264bcb4a2fbc2383(22);
              if( ( (long) ( *(uint *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) - 0x002F003Cu ) |
                *(long *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2 ) - 0x0052004F00480053L |
                *(long *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6 ) - 0x0041004E002D0054L |
                *(long *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 +10 ) - 0x0046002D0045004DL |
                *(long *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 +14 ) - 0x004D004700410052L |
                (long) ( *(uint *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 +18 ) - 0x004E0045u ) |
                (long) ( s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 +20] - 'T' ) ) != 0 ) {
                s.__ne0e72642323c3b9944a1ee93(@"SHORT-NAME-FRAGMENT");
              }
              s.__nfbf985a0b409cfd823ca7453 += 21;
              // After the 21 checked characters, a '>' is consumed directly; anything else is left
              // to __nf4a8642634f5dd9ed1159f35.
              if( s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (char) 62 ) {
                s.__nfbf985a0b409cfd823ca7453++;
              }else {
                s.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }
          // Capacity is trimmed once, after the last child has been added.
          if(c.m_SHORT_NAME_FRAGMENT != null)
            c.m_SHORT_NAME_FRAGMENT.TrimExcess();
          s.__n422bc3492ff34cb974613531--;
          s.__n5e747b5623309ecb8547ce49();
        }else {
          // Without a body only __n5e747b5623309ecb8547ce49 runs, with no push or pop.
          s.__n5e747b5623309ecb8547ce49();
        }
        return c;
      }
    }
  }
}
