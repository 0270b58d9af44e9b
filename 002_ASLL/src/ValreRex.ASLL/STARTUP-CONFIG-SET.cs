/*
 * Writes a STARTUP-CONFIG-SET element to an XmlStreamWriter and reads one back from a string into
 * an object with three optional attributes (S, T, UUID) and ten optional child elements. ToXml
 * calls the internal writer, which sizes the output, emits the start tag and attributes, hands
 * each non-null child to that child's own ToXml, then ends the tag. FromXml wraps the string in a
 * scanner and calls lxj, which first loops over attributes and then, when bScanEndTag comes out
 * true, tries each child element once, in the same order ToXml writes them. Nested readers share
 * the scanner's state: a buffer of 16-bit units, a unit position into it, and a depth counter
 * indexing an array of current element names.
 */
using ValreRex.Xml.Dialects.File_STARTUP_CONFIG_SET;
using ValreRex.Xml.Helper;
using Scanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL 
{
  /// <summary>
  /// Only three fields are declared here. m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC,
  /// m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS are not declared in this class, so
  /// they come from ARIdentifiable. Both the writer and the reader use them directly.
  /// </summary>
  public class STARTUP_CONFIG_SET : ARIdentifiable 
  {
    /// <summary>
    /// Like the other two fields, this may be null. The writer skips a null child element, and the
    /// reader leaves the field null when the element is absent.
    /// </summary>
    protected STARTUP_CONFIG_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT   m_VARIATION_POINT;
    protected STARTUP_CONFIG_SETSTARTUP_CONFIGS    m_STARTUP_CONFIGS;

    public STARTUP_CONFIG_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
       get { return m_SHORT_NAME_FRAGMENTS; } 
       set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    public VARIATION_POINT VARIATION_POINT
    {
       get { return m_VARIATION_POINT; } 
       set { m_VARIATION_POINT = value; }
    }

    public STARTUP_CONFIG_SETSTARTUP_CONFIGS STARTUP_CONFIGS
    {
       get { return m_STARTUP_CONFIGS; } 
       set { m_STARTUP_CONFIGS = value; }
    }

    /// <summary>
    /// The line break is appended only here, after the whole element. Code that calls the internal
    /// writer directly gets the element without a trailing CR LF.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
       d.h.oop.__n27e57941036901c1dd22e0d4();
       __n2db1beb22c24b1d2b270bcc3( sbXml, sTag, sType );
       sbXml.__n34ba19e9bfdbd1b774bd8080( '\r', '\n' );
    }
    /// <summary>
    /// Writes the element without a trailing line break. Children are written in a fixed order:
    /// SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
    /// ANNOTATIONS, VARIATION-POINT, STARTUP-CONFIGS. lxj checks for them in this same order, so
    /// the two lists must change together.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size estimate: fixed overheads plus the tag length, plus 8 per character of each non-null
      // attribute. For example, tag "STARTUP-CONFIG-SET" (18), S null, T of length 3 and UUID null
      // gives 5+18+5+0+5+24+8+0+18+12 = 95.
      int nEstimatedSize = 5 + sTag.Length + 5 + (m_S!=null ? m_S.Length*8 : 0) + 5 + (m_T!=null ? m_T.Length*8 : 0) + 8 + (m_UUID!=null ? m_UUID.Length*8 : 0) + 18 + 12;
      sbXml.__n25847212264bcb4a2fbc2383( (uint) nEstimatedSize );
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // The xsi:type attribute is added only when the caller's expected type name differs from
      // this element's own type. A caller that already expects STARTUP-CONFIG-SET gets no type
      // attribute.
      if (sType!="STARTUP-CONFIG-SET") { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"STARTUP-CONFIG-SET\"");  }
      // Each attribute appears only when its field is non-null. The value goes through
      // __n3a49d911419a67196df561c9, while the fixed text around it goes through
      // __n34ba19e9bfdbd1b774bd8080.
      if (m_S     != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");      sbXml.__n3a49d911419a67196df561c9(m_S);      sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
      if (m_T     != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");      sbXml.__n3a49d911419a67196df561c9(m_T);      sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
      if (m_UUID  != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");   sbXml.__n3a49d911419a67196df561c9(m_UUID);   sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
      // The start tag is ended and a line break written before any child element, even when every
      // child is null.
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

      // Each child passes its own tag name and, for most, a type name. SHORT-NAME-FRAGMENTS,
      // ANNOTATIONS and STARTUP-CONFIGS use the two-argument ToXml overload.
      if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" ); }
      if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" ); }
      if (m_LONG_NAME != null) { m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" ); }
      if (m_DESC != null) { m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" ); }
      if (m_CATEGORY != null) { m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" ); }
      if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" ); }
      if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" ); }
      if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" ); }
      if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" ); }
      if (m_STARTUP_CONFIGS != null) { m_STARTUP_CONFIGS.ToXml( sbXml, "STARTUP-CONFIGS" ); }
      // The end tag uses the same sTag the start tag used, so a caller-chosen tag name is kept
      // consistent.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    /// <summary>
    /// The scanner is disposed when the using block ends, even if lxj throws. The bScanEndTag
    /// result is discarded, so the caller only gets the object.
    /// </summary>
    public static STARTUP_CONFIG_SET FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      using( Scanner s = new Scanner( sXml, "STARTUP-CONFIG-SET", false ) )
      {
        bool bScanEndTag;
        return lxj( s, out bScanEndTag );
      }
    }

    /// <summary>
    /// Reads from the scanner's current position, which the caller has placed inside the start tag.
    /// It returns a new object whose fields are filled only from elements and attributes it finds.
    /// bScanEndTag reports which branch at the end was taken, and only when it is true are child
    /// elements read.
    /// </summary>
    internal static unsafe STARTUP_CONFIG_SET lxj(Scanner s, out bool bScanEndTag)
    {
      STARTUP_CONFIG_SET ret = new STARTUP_CONFIG_SET();

      // Each flag records that its attribute was already read. A second occurrence throws
      // XML_DUPLICATE_ELEMENT instead of overwriting the first value.
      bool bS = false;
      bool bT = false;
      bool bUUID = false;

      // Attribute loop: each pass tries S, T and UUID at the current position, breaks on the
      // end-of-start-tag test, and otherwise calls __n81a45d805e05f83160c284ff before trying
      // again. Every matched attribute continues to the next pass, so attributes may appear in any
      // order.
      while( true )
      {
         s.__n5e747b5623309ecb8547ce49();
         s.__n25847212264bcb4a2fbc2383(5);
         // The attribute name is stored on the scanner before each test. The exceptions thrown
         // here pass s.__nc56c8504fd170a4b9af90909 along with the name.
         s.__n24ab43d3dfc57203cd8291af = "S";
         // The buffer is read as 16-bit units: the position counts units and is doubled to get a
         // byte offset. A uint read compares two units at once, and the match advances the
         // position by those same two units.
         if (*((uint*) (s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 3997779)
         {
            s.__nfbf985a0b409cfd823ca7453 += 2;
            if (bS) { throw new XmlScanException( Error.XML_DUPLICATE_ELEMENT, "S", s.__nc56c8504fd170a4b9af90909 ); }
            ret.m_S = s.__n895a7a184db74916e849a5ff();
            bS = true;
            continue;
         }
            
         s.__n24ab43d3dfc57203cd8291af = "T";
         if (*((uint*) (s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 3997780)
         {
            s.__nfbf985a0b409cfd823ca7453 += 2;
            if (bT) { throw new XmlScanException( Error.XML_DUPLICATE_ELEMENT, "T", s.__nc56c8504fd170a4b9af90909 ); }
            ret.m_T = s.__n895a7a184db74916e849a5ff();
            bT = true;
            continue;
         }
            
         s.__n24ab43d3dfc57203cd8291af = "UUID";
         // The UUID test checks the first unit on its own, then four units through a long, then
         // the unit at position+4. The match covers five units, which is why the position advances
         // by 5.
         if ( *((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 85 && 
              (*((long* )(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 19140611954507861 && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+4)*2))-61)==0) )
         {
            s.__nfbf985a0b409cfd823ca7453 += 5;
            if (bUUID) { throw new XmlScanException( Error.XML_DUPLICATE_ELEMENT, "UUID", s.__nc56c8504fd170a4b9af90909 ); }
            ret.m_UUID = s.__n895a7a184db74916e849a5ff();
            bUUID = true;
            continue;
         }

         // The loop ends when the current unit equals 62, or when a 47 is followed by a 62. The
         // branch after the loop tells these two cases apart.
         if ( *((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 62 || 
              (*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 47 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) == 62) )
         {
            break;
         }

         s.__n81a45d805e05f83160c284ff();
      }
      // The attribute name is cleared once attribute scanning ends.
      s.__n24ab43d3dfc57203cd8291af = null;

      bScanEndTag = true;
      // A single 62 is consumed here and child parsing follows. In the other case, the result of
      // __nfe493f531edc16447b242354 decides whether children are read. When it is false, the
      // object is returned with attributes only.
      if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 62) { s.__nfbf985a0b409cfd823ca7453++; }
      else { bScanEndTag = s.__nfe493f531edc16447b242354(); }
      
      if (bScanEndTag)
      {
         s.__n5e747b5623309ecb8547ce49();
         
         // The depth counter rises one level for the children, and that level's slot in the name
         // array holds the child currently being tried. After each child, the counter drops for
         // the __n5e747b5623309ecb8547ce49 call and then rises again. The final decrement returns
         // it to the entry level.
         s.__n422bc3492ff34cb974613531++;
         s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
         s.__n25847212264bcb4a2fbc2383(12);
         // Opening test for SHORT-NAME: units 0 and 1 singly, a long over units 1 to 4, a long
         // over 5 to 8 and a uint over 9 and 10, then __nc8d19c0233e2ff22d8e08c18(11). That is 11
         // units, matching the advance that follows. SHORT-NAME is the only required child: if
         // this test fails, XML_ELEMENT_NOT_READ is thrown.
         if ( *((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) == 83 && 
              ((*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) - 23081287397408851)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)) - 18296208496590932)|(*((uint* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)) - 4522061)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11) )
         {
            bool bParsed;
            s.__nfbf985a0b409cfd823ca7453 += 11;
            // The child reader is passed the scanner and sets bParsed. When bParsed is false, the
            // closing check and the advance past the end tag are skipped.
            ret.m_SHORT_NAME = IDENTIFIER.aed( s, out bParsed );
            if (bParsed)
            {
               s.__n25847212264bcb4a2fbc2383(13);
               // Closing test covering 12 units: a uint over 0 and 1, longs over 2 to 5 and 6 to
               // 9, and a uint over 10 and 11. Each difference is ORed into one value, so any
               // mismatch leaves it non-zero and __ne0e72642323c3b9944a1ee93 is called with the
               // element name. The advance of 12 below equals this span.
               if ( ((*((uint* )(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) - 3080252)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)) - 23081287397408851)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)) - 18296208496590932)|(*((uint* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)) - 4522061)) != 0 )
               {
                  s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
               }

               s.__nfbf985a0b409cfd823ca7453 += 12;
               // After the end tag, a 62 at the position is consumed directly, and any other unit
               // goes to __nf4a8642634f5dd9ed1159f35. Every child block ends this way.
               if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 62) { s.__nfbf985a0b409cfd823ca7453++; }
               else { s.__nf4a8642634f5dd9ed1159f35(); }
            }
         }
         else { throw new XmlScanException( Error.XML_ELEMENT_NOT_READ, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909 ); }
         
         // Same slot pattern as SHORT-NAME, but optional: a failed opening test just falls through
         // to the next child. Because each child is tried exactly once, in the order ToXml writes
         // them, one that is missing leaves its field null.
         s.__n422bc3492ff34cb974613531--;
         s.__n5e747b5623309ecb8547ce49();
         s.__n422bc3492ff34cb974613531++;
         s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
         s.__n25847212264bcb4a2fbc2383(22);
         // This test spans 21 units (units 0 and 1 singly, then longs over 1 to 4, 5 to 8, 9 to
         // 12, 13 to 16 and 17 to 20), matching the count passed to __nc8d19c0233e2ff22d8e08c18
         // and the advance of 21.
         if ( *((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) == 83 && 
              ((*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) - 23081287397408851)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)) - 18296208496590932)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)) - 19703441647796301)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)) - 21673878153658450)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)) - 23362783849349189)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(21) )
         {
            bool bParsed;
            s.__nfbf985a0b409cfd823ca7453 += 21;
            // Child readers are static methods on the child's type, each with its own short name.
            // Each one fills bParsed in the same way as the SHORT-NAME reader.
            ret.m_SHORT_NAME_FRAGMENTS = STARTUP_CONFIG_SETSHORT_NAME_FRAGMENTS.lxg( s, out bParsed );
            if (bParsed)
            {
               s.__n25847212264bcb4a2fbc2383(23);
               if ( ((*((uint* )(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) - 3080252)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)) - 23081287397408851)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)) - 18296208496590932)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)) - 19703441647796301)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)) - 21673878153658450)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)) - 23362783849349189)) != 0 )
               {
                  s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
               }

               s.__nfbf985a0b409cfd823ca7453 += 22;
               if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 62) { s.__nfbf985a0b409cfd823ca7453++; }
               else { s.__nf4a8642634f5dd9ed1159f35(); }
            }
         }
         
         s.__n422bc3492ff34cb974613531--;
         s.__n5e747b5623309ecb8547ce49();
         s.__n422bc3492ff34cb974613531++;
         s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
         s.__n25847212264bcb4a2fbc2383(11);
         if ( *((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) == 76 && 
              ((*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) - 19985058359083084)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)) - 21673852384706605)|(*((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2))-69)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(10) )
         {
            bool bParsed;
            s.__nfbf985a0b409cfd823ca7453 += 10;
            ret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo( s, out bParsed );
            if (bParsed)
            {
               s.__n25847212264bcb4a2fbc2383(12);
               if ( ((*((uint* )(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) - 3080252)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)) - 19985058359083084)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)) - 21673852384706605)|(*((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-69)) != 0 )
               {
                  s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
               }

               s.__nfbf985a0b409cfd823ca7453 += 11;
               if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 62) { s.__nfbf985a0b409cfd823ca7453++; }
               else { s.__nf4a8642634f5dd9ed1159f35(); }
            }
         }
         
         s.__n422bc3492ff34cb974613531--;
         s.__n5e747b5623309ecb8547ce49();
         s.__n422bc3492ff34cb974613531++;
         s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
         s.__n25847212264bcb4a2fbc2383(6);
         // The shortest test here: after the two single units, one long over units 1 to 4 covers
         // the rest of the 5-unit match. The closing test uses a uint plus one long, 6 units in
         // total.
         if ( *((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) == 68 && 
              (*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) - 18859179926421572 == 0) && s.__nc8d19c0233e2ff22d8e08c18(5) )
         {
            bool bParsed;
            s.__nfbf985a0b409cfd823ca7453 += 5;
            ret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa( s, out bParsed );
            if (bParsed)
            {
               s.__n25847212264bcb4a2fbc2383(7);
               // As with every closing test, the span here (6 units) is one more than the opening
               // advance (5), and it is also the amount the position moves past the end tag.
               if ( ((*((uint* )(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) - 3080252)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)) - 18859179926421572)) != 0 )
               {
                  s.__ne0e72642323c3b9944a1ee93("DESC");
               }
            
               s.__nfbf985a0b409cfd823ca7453 += 6;
               if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 62) { s.__nfbf985a0b409cfd823ca7453++; }
               else { s.__nf4a8642634f5dd9ed1159f35(); }
            }
         }
         
         s.__n422bc3492ff34cb974613531--;
         s.__n5e747b5623309ecb8547ce49();
         s.__n422bc3492ff34cb974613531++;
         s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
         s.__n25847212264bcb4a2fbc2383(10);
         if ( *((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) == 67 && 
              ((*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) - 19422134174548035)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)) - 25051625119744071)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(9) )
         {
            bool bParsed;
            s.__nfbf985a0b409cfd823ca7453 += 9;
            ret.m_CATEGORY = CATEGORY_STRING.afb( s, out bParsed );
            if (bParsed)
            {
               s.__n25847212264bcb4a2fbc2383(11);
               if ( ((*((uint* )(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) - 3080252)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)) - 19422134174548035)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)) - 25051625119744071)) != 0 )
               {
                  s.__ne0e72642323c3b9944a1ee93("CATEGORY");
               }

               s.__nfbf985a0b409cfd823ca7453 += 10;
               if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 62) { s.__nfbf985a0b409cfd823ca7453++; }
               else { s.__nf4a8642634f5dd9ed1159f35(); }
            }
         }
         
         s.__n422bc3492ff34cb974613531--;
         s.__n5e747b5623309ecb8547ce49();
         s.__n422bc3492ff34cb974613531++;
         s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
         s.__n25847212264bcb4a2fbc2383(12);
         if ( *((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) == 65 && 
              ((*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) - 20548004016816193)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)) - 18296165546917966)|(*((uint* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)) - 4259924)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11) )
         {
            bool bParsed;
            s.__nfbf985a0b409cfd823ca7453 += 11;
            ret.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd( s, out bParsed );
            if (bParsed)
            {
               s.__n25847212264bcb4a2fbc2383(13);
               if ( ((*((uint* )(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) - 3080252)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)) - 20548004016816193)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)) - 18296165546917966)|(*((uint* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)) - 4259924)) != 0 )
               {
                  s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
               }

               s.__nfbf985a0b409cfd823ca7453 += 12;
               if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 62) { s.__nfbf985a0b409cfd823ca7453++; }
               else { s.__nf4a8642634f5dd9ed1159f35(); }
            }
         }
         
         s.__n422bc3492ff34cb974613531--;
         s.__n5e747b5623309ecb8547ce49();
         s.__n422bc3492ff34cb974613531++;
         s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
         s.__n25847212264bcb4a2fbc2383(14);
         if ( *((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) == 73 && 
              ((*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) - 23081308872638537)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)) - 18859188516290639)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)) - 21955387490631764)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(13) )
         {
            bool bParsed;
            s.__nfbf985a0b409cfd823ca7453 += 13;
            ret.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx( s, out bParsed );
            if (bParsed)
            {
               s.__n25847212264bcb4a2fbc2383(15);
               if ( ((*((uint* )(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) - 3080252)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)) - 23081308872638537)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)) - 18859188516290639)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)) - 21955387490631764)) != 0 )
               {
                  s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
               }

               s.__nfbf985a0b409cfd823ca7453 += 14;
               if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 62) { s.__nfbf985a0b409cfd823ca7453++; }
               else { s.__nf4a8642634f5dd9ed1159f35(); }
            }
         }
         
         s.__n422bc3492ff34cb974613531--;
         s.__n5e747b5623309ecb8547ce49();
         s.__n422bc3492ff34cb974613531++;
         s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
         s.__n25847212264bcb4a2fbc2383(13);
         if ( *((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) == 65 && 
              ((*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) - 22236858172702785)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)) - 20548034081390676)|(*((uint* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)) - 5111887)|(*((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+11)*2))-83)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(12) )
         {
            bool bParsed;
            s.__nfbf985a0b409cfd823ca7453 += 12;
            ret.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw( s, out bParsed );
            if (bParsed)
            {
               s.__n25847212264bcb4a2fbc2383(14);
               if ( ((*((uint* )(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) - 3080252)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)) - 22236858172702785)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)) - 20548034081390676)|(*((uint* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)) - 5111887)|(*((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+12)*2))-83)) != 0 )
               {
                  s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
               }

               s.__nfbf985a0b409cfd823ca7453 += 13;
               if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 62) { s.__nfbf985a0b409cfd823ca7453++; }
               else { s.__nf4a8642634f5dd9ed1159f35(); }
            }
         }
         
         s.__n422bc3492ff34cb974613531--;
         s.__n5e747b5623309ecb8547ce49();
         s.__n422bc3492ff34cb974613531++;
         s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
         s.__n25847212264bcb4a2fbc2383(17);
         // This test and STARTUP-CONFIGS below both span 16 units and end with a single unit at
         // position+15. They differ only in the constants compared.
         if ( *((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) == 86 && 
              ((*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) - 20548025491456086)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)) - 22236836698259521)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)) - 22236866760474702)|(*((uint* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)) - 5111881)|(*((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+15)*2))-84)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(16) )
         {
            bool bParsed;
            s.__nfbf985a0b409cfd823ca7453 += 16;
            ret.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy( s, out bParsed );
            if (bParsed)
            {
               s.__n25847212264bcb4a2fbc2383(18);
               if ( ((*((uint* )(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) - 3080252)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)) - 20548025491456086)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)) - 22236836698259521)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)) - 22236866760474702)|(*((uint* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)) - 5111881)|(*((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+16)*2))-84)) != 0 )
               {
                  s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
               }

               s.__nfbf985a0b409cfd823ca7453 += 17;
               if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 62) { s.__nfbf985a0b409cfd823ca7453++; }
               else { s.__nf4a8642634f5dd9ed1159f35(); }
            }
         }
         
         s.__n422bc3492ff34cb974613531--;
         s.__n5e747b5623309ecb8547ce49();
         s.__n422bc3492ff34cb974613531++;
         s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "STARTUP-CONFIGS";
         s.__n25847212264bcb4a2fbc2383(17);
         if ( *((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 60 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) == 83 && 
              ((*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)) - 23081227268653139)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)) - 12666717554933844)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)) - 19703583382372419)|(*((uint* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)) - 4653129)|(*((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+15)*2))-83)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(16) )
         {
            bool bParsed;
            s.__nfbf985a0b409cfd823ca7453 += 16;
            // STARTUP-CONFIGS is the last child tried. Nothing after it is matched inside this
            // element.
            ret.m_STARTUP_CONFIGS = STARTUP_CONFIG_SETSTARTUP_CONFIGS.lxi( s, out bParsed );
            if (bParsed)
            {
               s.__n25847212264bcb4a2fbc2383(18);
               if ( ((*((uint* )(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) - 3080252)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)) - 23081227268653139)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)) - 12666717554933844)|(*((long* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)) - 19703583382372419)|(*((uint* )(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)) - 4653129)|(*((ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+16)*2))-83)) != 0 )
               {
                  s.__ne0e72642323c3b9944a1ee93("STARTUP-CONFIGS");
               }

               s.__nfbf985a0b409cfd823ca7453 += 17;
               if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)) == 62) { s.__nfbf985a0b409cfd823ca7453++; }
               else { s.__nf4a8642634f5dd9ed1159f35(); }
            }
         }
         
         // This final decrement restores the depth counter to its value on entry, because every
         // increment above was paired with a decrement. The __n5e747b5623309ecb8547ce49 call then
         // runs at the parent's level, just as it does in the branch with no children.
         s.__n422bc3492ff34cb974613531--;
         s.__n5e747b5623309ecb8547ce49();
      }
      else { s.__n5e747b5623309ecb8547ce49(); }
      // The returned object holds only what was found. Absent attributes and children stay null,
      // except SHORT-NAME, whose absence in the child branch has already thrown.
      return ret;
    }
  }
}
