/*
 * Reads and writes one reference element. The element has a required DEST attribute holding a
 * MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM value, optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes, and a text value. ToXml calls ToXml_inline and then ends the line, while
 * ToXml_inline reserves an estimated buffer size, writes the attributes in a fixed order, escapes
 * the text and closes the tag. FromXml(string) wraps the text in a scanner and hands it to the
 * scanner overload. That overload matches attributes by comparing raw characters at the cursor,
 * rejects repeats, requires DEST and then reads the element content into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODE_SWITCHED_ACK_EVENTMODE_GROUP_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
   public partial class BSW_MODE_SWITCHED_ACK_EVENTMODE_GROUP_REF : ARRefBase
   {
      #region MODE_DECLARATION_GROUP_PROTOTYPE_SUBTYPES_ENUM.DEST attribute
      /// <summary>
      /// Must be present in parsed input, because the scanner overload of FromXml throws
      /// XmlElementMissing when no DEST attribute was seen.
      /// </summary>
      protected MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM m_DEST;
      public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST {get {return m_DEST;} set {m_DEST = value;}}
      #endregion
      #region string Value
      /// <summary>
      /// Element text, which is null after parsing unless content was scanned; ToXml_inline writes
      /// an empty body when it is null.
      /// </summary>
      protected string m_Value;
      public string Value {get {return m_Value;} set {m_Value = value;}}
      #endregion
      #region ToXml()
      /// <summary>
      /// Runs the usage check, writes the element through ToXml_inline, then appends CR LF.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         UsageCheckHelper.HandleUsageCheck();
         ToXml_inline(sbXml, sTag, sType);
         sbXml.Append('\r', '\n');
      }
      #endregion
      #region ToXml_inline()
      internal void ToXml_inline(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Estimate passed to Ensure, made of fixed counts for markup and attribute names plus
         // eight chars per char of each optional string to allow for escaping. With every optional
         // field null the total is sTag.Length + 144, and an m_S of length 4 raises its part from
         // 5 to 37.
         int iLength =
            5 + sTag.Length + 8 +
            32 +
            5 + (m_S==null ? 0 : (m_S.Length<<3)) +
            5 + (m_T==null ? 0 : (m_T.Length<<3)) +
            8 + (m_BASE==null ? 0 : (m_BASE.Length<<3)) +
            19 + (m_BLUEPRINT_VALUE==null ? 0 : (m_BLUEPRINT_VALUE.Length<<3)) +
            9 + (m_INDEX==null ? 0 : (m_INDEX.Length<<3)) +
            41 + 12;

         sbXml.Ensure((uint)iLength);
         sbXml.Append('<');
         sbXml.Append(sTag);
         // xsi:type is emitted only when the caller's expected type differs, so an element written
         // as its own declared type stays untyped.
         if(sType!="BSW-MODE-SWITCHED-ACK-EVENTMODE-GROUP-REF")
            sbXml.Append(" xsi:type=\"BSW-MODE-SWITCHED-ACK-EVENTMODE-GROUP-REF\"");
         sbXml.Append(" DEST=\"");
         // Subtypes always require special code.
         if((int)m_DEST<1)
            sbXml.Append(EnumStrings.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]);
         // When m_DEST is 1 or more no name was appended, so the attribute closes with nothing
         // between the quotes.
         sbXml.Append('"');
         // Optional attributes are written only when non-null, in the order S, T, BASE,
         // BLUEPRINT-VALUE, INDEX, and an empty string still produces the attribute.
         if(m_S!=null)
         {
            sbXml.Append(" S=\"");
            sbXml.AppendXmlEscaped(m_S);
            sbXml.Append('"');
         }
         if(m_T!=null)
         {
            sbXml.Append(" T=\"");
            sbXml.AppendXmlEscaped(m_T);
            sbXml.Append('"');
         }
         if(m_BASE!=null)
         {
            sbXml.Append(" BASE=\"");
            sbXml.AppendXmlEscaped(m_BASE);
            sbXml.Append('"');
         }
         if(m_BLUEPRINT_VALUE!=null)
         {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.AppendXmlEscaped(m_BLUEPRINT_VALUE);
            sbXml.Append('"');
         }
         if(m_INDEX!=null)
         {
            sbXml.Append(" INDEX=\"");
            sbXml.AppendXmlEscaped(m_INDEX);
            sbXml.Append('"');
         }
         sbXml.Append('>');
         if(m_Value!=null) sbXml.AppendXmlEscaped(m_Value);
         sbXml.AppendEndTag(sTag);
      }
      #endregion

      #region FromXml()
      /// <summary>
      /// Parses a standalone string; the using block disposes the scanner on return or on an
      /// exception, and the end-tag flag is discarded.
      /// </summary>
      public static BSW_MODE_SWITCHED_ACK_EVENTMODE_GROUP_REF FromXml(string sXml)
      {
         UsageCheckHelper.HandleUsageCheck();
         using(XmlScanner s = new XmlScanner(sXml, "MODE-GROUP-REF", false))
         {
            bool bScanEndTag;
            return FromXml(s, out bScanEndTag);
         }
      }
      #endregion
      #region FromXml()
      /// <summary>
      /// Hides the base FromXml and consumes attributes in any order until '&gt;' or '/&gt;', then
      /// reads the body.
      /// </summary>
      internal unsafe static new BSW_MODE_SWITCHED_ACK_EVENTMODE_GROUP_REF FromXml(XmlScanner s, out bool bScanEndTag)
      {
         BSW_MODE_SWITCHED_ACK_EVENTMODE_GROUP_REF ret = new BSW_MODE_SWITCHED_ACK_EVENTMODE_GROUP_REF();
         // These flags record which attributes were already read, so a second occurrence throws
         // XmlElementTwice.
         bool bDEST = false;
         bool bS = false;
         bool bT = false;
         bool bBASE = false;
         bool bBLUEPRINT_VALUE = false;
         bool bINDEX = false;








         for(;;)
         {
            s.SkipWhiteSpace();
            // Sixteen chars must be readable because the widest comparison, for BLUEPRINT-VALUE,
            // reads longs at char offsets 0, 4, 8 and 12, which reaches char 15.
            s.Ensure(16);
            s.pszValueTag="DEST";
            // The single-char test at offset 1 rejects cheaply before the 8-byte read, and the OR
            // of the subtractions is zero only when every compared part matches.
            if(*((char*)s.pBuffer+1+(s.iPos))=='E' && (*(long*)((char*)s.pBuffer+(s.iPos)) - 23644254530502724L | (long)(*((char*)s.pBuffer+4+(s.iPos)) - 61)) == 0)
            {
               s.iPos+= 5;
               if(bDEST)
                  throw new XmlScanException(Error.XmlElementTwice, "DEST", s.iPosBOL);
               // The scanned text's position in EnumStrings is cast straight to the enum, which is
               // the same table ToXml_inline indexes, so both directions share one mapping.
               ret.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM) s.Index(EnumStrings.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM);
               bDEST=true;
               continue;
            }
            s.pszValueTag="S";
            // A single 4-byte read covers two chars, which is why the cursor advances by 2.
            if(*((uint*)((char*)s.pBuffer+(s.iPos))) == 3997779)
            {
               s.iPos+= 2;
               if(bS)
                  throw new XmlScanException(Error.XmlElementTwice, "S", s.iPosBOL);
               ret.m_S = s.ScanAnyValue();
               bS=true;
               continue;
            }
            s.pszValueTag="T";
            if(*((uint*)((char*)s.pBuffer+(s.iPos))) == 3997780)
            {
               s.iPos+= 2;
               if(bT)
                  throw new XmlScanException(Error.XmlElementTwice, "T", s.iPosBOL);
               ret.m_T = s.ScanAnyValue();
               bT=true;
               continue;
            }
            s.pszValueTag="BASE";
            if(*((char*)s.pBuffer+1+(s.iPos))=='A' && (*(long*)((char*)s.pBuffer+(s.iPos)) - 19422129879580738L | (long)(*((char*)s.pBuffer+4+(s.iPos)) - 61)) == 0)
            {
               s.iPos+= 5;
               if(bBASE)
                  throw new XmlScanException(Error.XmlElementTwice, "BASE", s.iPosBOL);
               ret.m_BASE = s.ScanAnyValue();
               bBASE=true;
               continue;
            }
            s.pszValueTag="BLUEPRINT-VALUE";
            if(*((char*)s.pBuffer+1+(s.iPos))=='L' && (*(long*)((char*)s.pBuffer+(s.iPos)) - 19422138470236226L | *(long*)((char*)s.pBuffer+4+(s.iPos)) - 21955361721417808L | *(long*)((char*)s.pBuffer+8+(s.iPos)) - 18296242856329300L | *(long*)((char*)s.pBuffer+12+(s.iPos)) - 17170269937664076L) == 0)
            {
               s.iPos+= 16;
               if(bBLUEPRINT_VALUE)
                  throw new XmlScanException(Error.XmlElementTwice, "BLUEPRINT-VALUE", s.iPosBOL);
               ret.m_BLUEPRINT_VALUE = s.ScanAnyValue();
               bBLUEPRINT_VALUE=true;
               continue;
            }
            s.pszValueTag="INDEX";
            // Four chars are compared as a long and two more as a uint, six in all, matching the
            // advance of 6.
            if(*((char*)s.pBuffer+1+(s.iPos))=='N' && (*(long*)((char*)s.pBuffer+(s.iPos)) - 19422065455923273L | (long)(*((uint*)((char*)s.pBuffer+4+(s.iPos))) - 3997784u)) == 0)
            {
               s.iPos+= 6;
               if(bINDEX)
                  throw new XmlScanException(Error.XmlElementTwice, "INDEX", s.iPosBOL);
               ret.m_INDEX = s.ScanAnyValue();
               bINDEX=true;
               continue;
            }
            // The loop stops at '>' (0x3E) or '/>' (0x2F then 0x3E); any other text goes to
            // SkipUnknownElement and is tolerated rather than rejected.
            if(*((ushort*)((char*)s.pBuffer+(s.iPos)))==0x3E || *((ushort*)((char*)s.pBuffer+(s.iPos))) == 0x2F && *((ushort*)((char*)s.pBuffer+1+(s.iPos))) == 0x3E)
               break;
            s.SkipUnknownElement();
         }
         s.pszValueTag=null;
         // DEST is the only required attribute, and the error names the element rather than the
         // attribute.
         if(!bDEST) throw new XmlScanException(Error.XmlElementMissing, "BSW-MODE-SWITCHED-ACK-EVENTMODE-GROUP-REF", s.iPosBOL);
         bScanEndTag = true;
         // A plain '>' means content follows, so bScanEndTag stays true; otherwise NextTagIsClose
         // decides.
         if(*((ushort*)((char*)s.pBuffer+(s.iPos))) == 0x3E)
         {
            s.iPos+= 1;
         }
         else
         {
            bScanEndTag = s.NextTagIsClose();
         }
         if(bScanEndTag)
         {
            // Value becomes the intermix string followed by the scanned text.
            string __UST = s.GetXmlIntermix();
            ret.m_Value = (__UST) + s.ScanAnyValue();
            s.SkipWhiteSpace();
         }
         else
         {
            s.SkipWhiteSpace();
         }
         return ret;
      }
      #endregion
   }
}
