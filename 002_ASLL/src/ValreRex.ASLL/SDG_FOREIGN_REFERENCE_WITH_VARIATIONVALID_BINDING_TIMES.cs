/*
 * Writes and reads an element whose body is a list of FULL_BINDING_TIME_ENUM values, each carried
 * in its own child element. ToXml wraps ktl, which writes the opening tag, passes each non-null
 * item to its ToXml together with a child tag and a type name, and ends with a call on sTag.
 * FromXml opens a scanner over the string and hands it to ktm, which matches child start tags in
 * the scanner's buffer and lets FULL_BINDING_TIME_ENUM.oas parse each body. The list is created
 * only when the first child is found, so no children gives a null list.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_FOREIGN_REFERENCE_WITH_VARIATIONVALID_BINDING_TIMES;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  public partial class SDG_FOREIGN_REFERENCE_WITH_VARIATIONVALID_BINDING_TIMES {
    /// <summary>
    /// Backing list: when writing, null and empty both give an element with no children.
    /// </summary>
    protected List<FULL_BINDING_TIME_ENUM> m_VALID_BINDING_TIME;
    public List<FULL_BINDING_TIME_ENUM> VALID_BINDING_TIME {
      get { return m_VALID_BINDING_TIME; }
      set { m_VALID_BINDING_TIME = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      ktl( sbXml, sTag );
      // The CR LF after the element comes only from this wrapper, not from ktl.
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
    }
    internal void ktl(XmlStreamWriter sbXml, string sTag) {
      // For a 19-character tag this value is 24.
      int iTagLength = ( 5 + sTag.Length );
      sbXml.__n25847212264bcb4a2fbc2383((uint) iTagLength);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
      if(m_VALID_BINDING_TIME != null) {
        // Null items are skipped and so are not kept through a write and read.
        foreach(var v in m_VALID_BINDING_TIME) {
          if(v == null)
            continue;
          // Passes the child tag and a type name as two separate arguments.
          v.ToXml(sbXml, "VALID-BINDING-TIME", "FULL-BINDING-TIME-ENUM");
        }
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    public static SDG_FOREIGN_REFERENCE_WITH_VARIATIONVALID_BINDING_TIMES FromXml(string sXml) {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The end-tag flag from ktm is discarded, and the scanner is disposed when ktm returns.
      using(var xls = new __n6045912dfca806d1449910ff( sXml, @"VALID-BINDING-TIMES", false )) {
        return ktm(xls, out _);
      }
    }
    internal static SDG_FOREIGN_REFERENCE_WITH_VARIATIONVALID_BINDING_TIMES ktm(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
      unsafe {
        var c = new SDG_FOREIGN_REFERENCE_WITH_VARIATIONVALID_BINDING_TIMES();
        bScanEndTag = true;
        // Character 62 is '>': a start tag closing here is stepped over; otherwise
        // __nb20b79d72fb45f4d02c9b038 decides whether a body follows.
        if( s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (char) 62 ) {
          s.__nfbf985a0b409cfd823ca7453++;
        }else {
          bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
        }
        if(bScanEndTag) {
          // The name pushed here is popped by the decrement after the loop.
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = @"VALID-BINDING-TIME";
          while(true) {
            s.__n5e747b5623309ecb8547ce49();
            s.__n25847212264bcb4a2fbc2383(20);
            // The chunked comparison is zero only when all 19 characters at the cursor match; any
            // mismatch, or __nc8d19c0233e2ff22d8e08c18(19) returning false, ends the loop.
            if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != '<' ||
              s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != 'V' ||
              ( *(long *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1 ) - 0x0049004C00410056L |
                *(long *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5 ) - 0x00490042002D0044L |
                *(long *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9 ) - 0x004E00490044004EL |
                *(long *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 +13 ) - 0x00490054002D0047L |
                (long) ( *(uint *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 +17 ) - 0x0045004Du ) ) != 0 ||
              s.__nc8d19c0233e2ff22d8e08c18((uint)19) == false )
              break;
            // Moves past the 19 matched characters so oas starts right after the name.
            s.__nfbf985a0b409cfd823ca7453 += 19;
            if(c.m_VALID_BINDING_TIME == null) c.m_VALID_BINDING_TIME = new List<FULL_BINDING_TIME_ENUM>();
            c.m_VALID_BINDING_TIME.Add(FULL_BINDING_TIME_ENUM.oas(s, out bool bChildEndTag));
            // When oas leaves the end tag unread, the 20 characters at the cursor are checked, and
            // a mismatch is reported through __ne0e72642323c3b9944a1ee93.
            if(bChildEndTag) {
              s.__n25847212264bcb4a2fbc2383(21);
              if( ( (long) ( *(uint *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 ) - 0x002F003Cu ) |
                *(long *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2 ) - 0x0049004C00410056L |
                *(long *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6 ) - 0x00490042002D0044L |
                *(long *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 +10 ) - 0x004E00490044004EL |
                *(long *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 +14 ) - 0x00490054002D0047L |
                (long) ( *(uint *) ( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 +18 ) - 0x0045004Du ) ) != 0 ) {
                s.__ne0e72642323c3b9944a1ee93(@"VALID-BINDING-TIME");
              }
              s.__nfbf985a0b409cfd823ca7453 += 20;
              // After the 20 checked characters, a '>' is consumed directly; anything else goes to
              // __nf4a8642634f5dd9ed1159f35.
              if( s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (char) 62 ) {
                s.__nfbf985a0b409cfd823ca7453++;
              }else {
                s.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }
          // Trims capacity once, after every child has been added.
          if(c.m_VALID_BINDING_TIME != null)
            c.m_VALID_BINDING_TIME.TrimExcess();
          s.__n422bc3492ff34cb974613531--;
          s.__n5e747b5623309ecb8547ce49();
        }else {
          // With no body, only __n5e747b5623309ecb8547ce49 runs and the name array is left
          // untouched.
          s.__n5e747b5623309ecb8547ce49();
        }
        return c;
      }
    }
  }
}
