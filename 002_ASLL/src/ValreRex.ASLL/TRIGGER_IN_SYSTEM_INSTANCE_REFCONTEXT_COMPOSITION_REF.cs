/*
 * Handles the same attribute layout as the component reference, this time for a composition
 * reference: a required DEST of the root composition enum, optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX strings, and a text value. The writer path goes ToXml, then the helper, then the start
 * tag, attributes, text and end tag, followed by CR LF. FromXml builds a scanner over the input
 * with the name "CONTEXT-COMPOSITION-REF" and calls ngb. ngb loops over the attributes, throws on
 * repeats or when DEST is missing, and then reads the content after '>'.
 */
using ValreRex.Xml.Dialects.File_TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF : ARRefBase
    {
      /// <summary>
      /// When written, only a cast value below 1 reads the c.e.bo table; any other value leaves
      /// DEST with empty quotes.
      /// </summary>
      protected ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM m_DEST;
      public ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
      protected string m_Value;
      public string Value { get { return m_Value; } set { m_Value = value; } }
      /// <summary>
      /// The CR LF comes after the closing tag, so it sits outside the element's text.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
      }
      internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
      {  int nCapacity = 5 + sTag.Length
            + 8 + 29
            + 5 + (m_S == null ? 0 : (m_S.Length * 8))
            + 5 + (m_T == null ? 0 : (m_T.Length * 8))
            + 8 + (m_BASE == null ? 0 : (m_BASE.Length * 8))
            + 19 + (m_BLUEPRINT_VALUE == null ? 0 : (m_BLUEPRINT_VALUE.Length * 8))
            + 9 + (m_INDEX == null ? 0 : (m_INDEX.Length * 8))
            + 53 + 4 + 8;
        // The sum follows the same pattern as the component form, but with 29 in place of 22 and
        // 53, the length of this longer type name. With a 23-character tag and every optional
        // string null, the sum is 174. Each non-null string adds eight units per character.
        sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        // When the caller already expects this exact type, the xsi:type attribute is left out.
        if(sType != "TRIGGER-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF") sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TRIGGER-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF\"");
        sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
        // Negative values also satisfy the < 1 test, since the comparison is on the signed cast.
        if((int)m_DEST < 1) sbXml.__nb34cdb7d35bdf9c33b336216(c.e.bo[(int)m_DEST]);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        // The optional attributes follow in the order S, T, BASE, BLUEPRINT-VALUE, INDEX, each one
        // written only when its field is not null.
        if(m_S != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
          sbXml.__n3a49d911419a67196df561c9(m_S);
          sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if(m_T != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
          sbXml.__n3a49d911419a67196df561c9(m_T);
          sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if(m_BASE != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
          sbXml.__n3a49d911419a67196df561c9(m_BASE);
          sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if(m_BLUEPRINT_VALUE != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
          sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
          sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if(m_INDEX != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
          sbXml.__n3a49d911419a67196df561c9(m_INDEX);
          sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        sbXml.__n34ba19e9bfdbd1b774bd8080('>');
        // The value is passed only when it is set, and the end tag follows either way.
        if(m_Value != null) sbXml.__n3a49d911419a67196df561c9(m_Value);
        sbXml.__n6d83278b37037cb5896dce68(sTag);
      }
      public static TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF FromXml(string sXml)
      {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // Disposal happens when the using block ends, after ngb returns or throws. The out flag is
        // discarded.
        using(var scanner = new global::Native.XmlStreamScanner(sXml, "CONTEXT-COMPOSITION-REF", false))
        {
          bool bScanEndTag;
          var r = ngb(scanner, out bScanEndTag);
          return r;
        }
      }
      /// <summary>
      /// Attribute parsing is the same as in the component form apart from the DEST table (c.e.bo)
      /// and the enum type. Unknown attribute text goes to the skip call, and the loop repeats
      /// until '&gt;' or "/&gt;" is found.
      /// </summary>
      internal static unsafe TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF ngb(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
      {
        TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF r = new TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF();
        bool bHasAttributeDEST = false;
        bool bHasAttributeS = false;
        bool bHasAttributeT = false;
        bool bHasAttributeBASE = false;
        bool bHasAttributeBLUEPRINT_VALUE = false;
        bool bHasAttributeINDEX = false;
        while(true)
        {
          scanner.__n5e747b5623309ecb8547ce49();
          // 16 covers the widest comparison, which is sixteen characters for "BLUEPRINT-VALUE=".
          scanner.__n25847212264bcb4a2fbc2383(16);
          scanner.__n24ab43d3dfc57203cd8291af = "DEST";
          // Offsets count 2-byte characters, so each position is doubled to get a byte offset. The
          // check on the second character ('E') skips the wide compare for most other names.
          if(*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+(scanner.__nfbf985a0b409cfd823ca7453+1)*2) == (ushort)(uint)'E' &&
          ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+scanner.__nfbf985a0b409cfd823ca7453*2)-('D'|((long)'E'<<16)|((long)'S'<<32)|((long)'T'<<48)))
          |(long)((uint)*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+(scanner.__nfbf985a0b409cfd823ca7453+4)*2)-(uint)'='))==0)
          {
            // 2+3 skips the five characters of "DEST=".
            scanner.__nfbf985a0b409cfd823ca7453+=2+3;
            if(bHasAttributeDEST) throw new XmlScanException(Error.ValueGiven,"DEST",scanner.__nc56c8504fd170a4b9af90909);
            r.m_DEST= (ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM)scanner.__n94e3eb4631c0de35e1c1c7c6(c.e.bo);
            bHasAttributeDEST=true;
          }
          else
          {
            scanner.__n24ab43d3dfc57203cd8291af = "S";
            // This matches exactly "S=". A name such as "SX=" fails here and moves on to the next
            // candidates.
            if(*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+scanner.__nfbf985a0b409cfd823ca7453*2) == (('S'|((long)'='<<16))))
            {
              scanner.__nfbf985a0b409cfd823ca7453+=2;
              if(bHasAttributeS) throw new XmlScanException(Error.ValueGiven,"S",scanner.__nc56c8504fd170a4b9af90909);
              r.m_S=scanner.__n895a7a184db74916e849a5ff();
              bHasAttributeS=true;
            }
            else
            {
              scanner.__n24ab43d3dfc57203cd8291af = "T";
              if(*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+scanner.__nfbf985a0b409cfd823ca7453*2) == (('T'|((long)'='<<16))))
              {
                scanner.__nfbf985a0b409cfd823ca7453+=2;
                if(bHasAttributeT) throw new XmlScanException(Error.ValueGiven,"T",scanner.__nc56c8504fd170a4b9af90909);
                r.m_T=scanner.__n895a7a184db74916e849a5ff();
                bHasAttributeT=true;
              }
              else
              {
                scanner.__n24ab43d3dfc57203cd8291af = "BASE";
                // Same layout as the DEST test: 'A' at offset 1, then the long "BASE" and '=' at
                // offset 4.
                if(*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+(scanner.__nfbf985a0b409cfd823ca7453+1)*2) == (ushort)(uint)'A' &&
                ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+scanner.__nfbf985a0b409cfd823ca7453*2)-('B'|((long)'A'<<16)|((long)'S'<<32)|((long)'E'<<48)))
                |(long)((uint)*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+(scanner.__nfbf985a0b409cfd823ca7453+4)*2)-(uint)'='))==0)
                {
                  scanner.__nfbf985a0b409cfd823ca7453+=2+3;
                  if(bHasAttributeBASE) throw new XmlScanException(Error.ValueGiven,"BASE",scanner.__nc56c8504fd170a4b9af90909);
                  r.m_BASE=scanner.__n895a7a184db74916e849a5ff();
                  bHasAttributeBASE=true;
                }
                else
                {
                  scanner.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                  if(*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+(scanner.__nfbf985a0b409cfd823ca7453+1)*2) == (ushort)(uint)'L' &&
                  ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+scanner.__nfbf985a0b409cfd823ca7453*2)-('B'|((long)'L'<<16)|((long)'U'<<32)|((long)'E'<<48)))
                  |(*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+(scanner.__nfbf985a0b409cfd823ca7453+4)*2)-('P'|((long)'R'<<16)|((long)'I'<<32)|((long)'N'<<48)))
                  |(*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+(scanner.__nfbf985a0b409cfd823ca7453+8)*2)-('T'|((long)'-'<<16)|((long)'V'<<32)|((long)'A'<<48)))
                  |(*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+(scanner.__nfbf985a0b409cfd823ca7453+12)*2)-('L'|((long)'U'<<16)|((long)'E'<<32)|((long)'='<<48))))==0)
                  {
                    // The advance of 16 lands just after the '=' of "BLUEPRINT-VALUE=".
                    scanner.__nfbf985a0b409cfd823ca7453+=8+2+6;
                    if(bHasAttributeBLUEPRINT_VALUE) throw new XmlScanException(Error.ValueGiven,"BLUEPRINT-VALUE",scanner.__nc56c8504fd170a4b9af90909);
                    r.m_BLUEPRINT_VALUE=scanner.__n895a7a184db74916e849a5ff();
                    bHasAttributeBLUEPRINT_VALUE=true;
                  }
                  else
                  {
                    scanner.__n24ab43d3dfc57203cd8291af = "INDEX";
                    // This matches "INDEX=", six characters, using one long and one 32-bit read.
                    if(*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+(scanner.__nfbf985a0b409cfd823ca7453+1)*2) == (ushort)(uint)'N' &&
                    ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+scanner.__nfbf985a0b409cfd823ca7453*2)-('I'|((long)'N'<<16)|((long)'D'<<32)|((long)'E'<<48)))
                    |(long)((uint)*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+(scanner.__nfbf985a0b409cfd823ca7453+4)*2)-('X'|((long)'='<<16))))==0)
                    {
                      scanner.__nfbf985a0b409cfd823ca7453+=4+2;
                      if(bHasAttributeINDEX) throw new XmlScanException(Error.ValueGiven,"INDEX",scanner.__nc56c8504fd170a4b9af90909);
                      r.m_INDEX=scanner.__n895a7a184db74916e849a5ff();
                      bHasAttributeINDEX=true;
                    }
                    else
                    {
                      // Neither terminator is consumed here; the code after the loop handles them.
                      if(*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+scanner.__nfbf985a0b409cfd823ca7453*2) == (ushort)(uint)'>'
                      || (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+scanner.__nfbf985a0b409cfd823ca7453*2) == (ushort)(uint)'/'
                      && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+(scanner.__nfbf985a0b409cfd823ca7453+1)*2) == (ushort)(uint)'>'))
                        break;
                      scanner.__n81a45d805e05f83160c284ff();
                }}}}}}
        }
        scanner.__n24ab43d3dfc57203cd8291af = null;
        // Missing DEST throws RequiredElement and gives the element's type name, not the attribute
        // name.
        if(!bHasAttributeDEST)
        {
          throw new XmlScanException(Error.RequiredElement,"TRIGGER-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF",scanner.__nc56c8504fd170a4b9af90909);
        }
        bScanEndTag = true;
        // bScanEndTag stays true after '>'. In the "/>" case the scanner call sets it.
        if(*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1+scanner.__nfbf985a0b409cfd823ca7453*2) == (ushort)(uint)'>')
        {
          scanner.__nfbf985a0b409cfd823ca7453+=1;
        }
        else
        {
          bScanEndTag = scanner.__nfe493f531edc16447b242354();
        }
        if(bScanEndTag)
        {
          // m_Value is set only on this path, so in the other case it stays null.
          var strValue = scanner.__n07a82d4871b7af9b64a27f37();
          var strNext = scanner.__n2b556f842dd784d15915e97c();
          r.m_Value = string.Concat(strValue, strNext);
          scanner.__n5e747b5623309ecb8547ce49();
        }
        else
        {
          scanner.__n5e747b5623309ecb8547ce49();
        }
        // The returned object carries every attribute that was found; absent optional attributes
        // stay null.
        return r;
      }    }
}
