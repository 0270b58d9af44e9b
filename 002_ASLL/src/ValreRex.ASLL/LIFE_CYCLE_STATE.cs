/*
 * Writes a LIFE-CYCLE-STATE element as XML and reads one back from a UTF-16 character buffer.
 * ToXml wraps ToXmlContent and adds a line break. ToXmlContent writes the S, T and UUID
 * attributes, then up to ten child elements in a fixed order, each through that child's own ToXml.
 * FromXml opens a scanner over a string and hands it to FromXmlScan, which reads the attributes in
 * any order and then expects the children in the same order ToXmlContent writes them. Each child
 * is parsed by its own type's FromXmlScan on the shared scanner, whose idx, level and lasttags
 * state advance as parsing goes on.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIFE_CYCLE_STATE;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Ein Ablaufzustand (LIFE-CYCLE-STATE) eines Lebenszyklus.
  /// </summary> 
  public partial class LIFE_CYCLE_STATE : ARATPBluePrint	
  {
    
    /// <summary>
    /// Child list written as SHORT-NAME-FRAGMENTS right after SHORT-NAME. It stays null when the
    /// element is absent from the input, and a null value is simply not written.
    /// </summary>
    protected LIFE_CYCLE_STATESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// Child list written as BLUEPRINT-POLICYS between ANNOTATIONS and SHORT-NAME-PATTERN. It is
    /// null when absent on read and omitted on write.
    /// </summary>
    protected LIFE_CYCLE_STATEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

    /// <summary>
    /// Plain pass-through accessors with no checks. Setting null drops the element from the next
    /// ToXml output.
    /// </summary>
    public LIFE_CYCLE_STATESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
    public LIFE_CYCLE_STATEBLUEPRINT_POLICYS BLUEPRINT_POLICYS { get { return m_BLUEPRINT_POLICYS; } set { m_BLUEPRINT_POLICYS = value; } }
    
    
    /// <summary>
    /// Writes the whole element through ToXmlContent and ends it with CR LF, so that consecutive
    /// elements each sit on their own line. ToXmlContent on its own leaves the closing tag without
    /// a line break.
    /// </summary>
    public override void ToXml(XmlStreamWriter   sbXml  ,  string sTag , string sType)  
    {
      ToXmlContent(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    
    /// <summary>
    /// sType is the type the caller expects at this position. When it differs from
    /// LIFE-CYCLE-STATE, an xsi:type attribute naming LIFE-CYCLE-STATE is added to the start tag.
    /// Children are written in the same order FromXmlScan reads them, so changing that order breaks
    /// reading the output back.
    /// </summary>
    internal void ToXmlContent(XmlStreamWriter   sbXml  ,  string sTag , string sType)  
    {
      // Pre-sizes the writer for the start tag only. It adds fixed amounts for the bracket and the
      // three attribute prefixes, plus eight units per attribute character. Example: tag
      // LIFE-CYCLE-STATE (16 chars), S and T null and a 36-character UUID gives
      // 5+16+5+5+8+288+16+12 = 355.
      int     sZ  = 5;
      sZ += sTag.Length;
      sZ += 5;
      if (m_S != null) sZ += m_S.Length * 8;
      sZ += 5; 
      if (m_T != null) sZ += m_T.Length * 8;
      sZ += 8;
      if (m_UUID != null) sZ += m_UUID.Length * 8;
      sZ += 16;
      sZ += 12; 
      sbXml.EnsureSize((uint)(sZ ));

      sbXml.Append('<'); // Ausgabe Tag "<XXX"
      sbXml.Append(sTag);
      // The comparison is ordinal string inequality, so a null sType also differs and gets the
      // xsi:type attribute.
      if (sType!="LIFE-CYCLE-STATE")
      sbXml.Append(" xsi:type=\"LIFE-CYCLE-STATE\"");
      // Each attribute is written only when it is set. The fixed prefix goes through Append and
      // the value through Appendxml.
      if (m_S != null) 
      {
        sbXml.Append(" S=\"");
        sbXml.Appendxml(m_S);
        sbXml.Append('\"');
      }
      if (m_T != null) 
      {
        sbXml.Append(" T=\"");
        sbXml.Appendxml(m_T);
        sbXml.Append('\"');
      }
      if (m_UUID != null) 
      {
        sbXml.Append(" UUID=\"");
        sbXml.Appendxml(m_UUID);
        sbXml.Append('\"');
      }
      // The start tag is always closed with > and a line break, even when no child follows. An
      // empty object is therefore written as a start and end tag pair rather than as />.
      sbXml.Append(">\r\n");

      // FromXmlScan requires SHORT-NAME whenever the start tag ends with a plain >, which is how
      // this method always closes it.
      if (m_SHORT_NAME != null) 
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if (m_SHORT_NAME_FRAGMENTS != null) 
      {
        // Collection children take only a tag name, with no expected-type argument.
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
      if (m_BLUEPRINT_POLICYS != null) 
      {
        m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
      }
      if (m_SHORT_NAME_PATTERN != null) 
      {
        m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
      }
      // No line break is written after the closing tag here; ToXml adds it.
      sbXml.Append("</"); // Ausgabe Tag "</XXX>"
      sbXml.Append(sTag);
      sbXml.Append('>');
    }

    /// <summary>
    /// Parses a complete string whose root is LIFE-CYCLE-STATE. The using block disposes the
    /// scanner even when parsing throws. The end-tag flag returned by FromXmlScan is discarded.
    /// </summary>
    public static unsafe LIFE_CYCLE_STATE FromXml(string sXml)
    {
using(
XmlScan         s = 
new XmlScan(
sXml   ,  
"LIFE-CYCLE-STATE"  ,  
false)
)
      {
        bool     bScanEndTag;
        return(FromXmlScan(s                       ,  out bScanEndTag));
      }
    }

    /// <summary>
    /// Reads attributes and then children, starting from the scanner's current position, which must
    /// be just after the element name in the start tag. bScanEndTag reports whether the start tag
    /// ended with &gt; and so still has a closing tag for the caller to check. This element's own
    /// closing tag is not consumed here.
    /// </summary>
    internal static unsafe LIFE_CYCLE_STATE FromXmlScan(XmlScan         s  ,  out bool     bScanEndTag)
    {
      LIFE_CYCLE_STATE   obj = new LIFE_CYCLE_STATE(); // zu ladendes Objekt
      // These flags guard against a repeated attribute: a second S, T or UUID throws
      // DUPLICATE_ATTRIBUT with the current line.
      bool      bS_read = false; // true, wenn S bereits gelesen wurde
      bool      bT_read = false; // true, wenn T bereits gelesen wurde
      bool      bUUID_read = false; // true, wenn UUID bereits gelesen wurde
      // Loops until > or /> is seen. Attributes may come in any order.
      while(true) // über alle auszuwertenden Attribute
      {
        s.ScanSpace();
        // Five characters must be readable for the widest test below, which is UUID plus its
        // equals sign.
        s.EnsureSize(5);
        // lasttag names the attribute being tried at this moment. It is overwritten before each
        // test and cleared after the loop.
        s.lasttag = "S";
        // pBuffer is addressed in bytes, so idx << 1 turns a character index into the byte offset
        // of UTF-16 text. A uint read takes two characters at once, with the first in the low 16
        // bits on little-endian machines, so one compare matches the text S=.
        if (*((uint*)(s.pBuffer + (s.idx << 1))) == ('S' + ('=' << 16)))
        {
          // Skips S= so that ScanString starts right after the equals sign.
          s.idx += 2;
          if (bS_read) 
          {
            throw new XmlScanException(Error.DUPLICATE_ATTRIBUT, "S", s.line);
          }
          obj.m_S = s.ScanString();
          bS_read = true;
        }
        else 
        {
          s.lasttag = "T";
          if (*((uint*)(s.pBuffer + (s.idx << 1))) == ('T' + ('=' << 16)))
          {
            s.idx += 2;
            if (bT_read) 
            {
              throw new XmlScanException(Error.DUPLICATE_ATTRIBUT, "T", s.line);
            }
            obj.m_T = s.ScanString();
            bT_read = true;
          }
          else 
          {
            s.lasttag = "UUID";
            // The single-character test on U rejects most other names cheaply. The 64-bit read
            // then covers the four name characters and the 16-bit read covers the equals sign.
            // Each difference is zero only on an exact match, so the OR is zero only when all five
            // characters match.
            if (*((ushort*)(s.pBuffer + (s.idx << 1))) == 'U'
              && ((*((long*)(s.pBuffer + (s.idx << 1))) - 0x0044004900550055L)          // "UUID"
                | (long)(*((ushort*)(s.pBuffer + ((s.idx + 4) << 1))) - '=')) == 0)
            {
              // Five characters: the four of UUID plus the equals sign.
              s.idx += 5;
              if (bUUID_read) 
              {
                throw new XmlScanException(Error.DUPLICATE_ATTRIBUT, "UUID", s.line);
              }
              obj.m_UUID = s.ScanString();
              bUUID_read = true;
            }
            else 
            {
              // End of the attribute list: > means content follows and /> means an empty element.
              // In both cases idx still points at that character when the loop exits.
              if  (    *((ushort*)(s.pBuffer + (s.idx << 1))) == '>'
                ||   (     *((ushort*)(s.pBuffer + (s.idx << 1))) == '/'
                      && *((ushort*)(s.pBuffer + ((s.idx + 1) << 1))) == '>'
                     )
              ) break;
              // Any other name counts as an unknown attribute and is passed over by skiptag before
              // the next round.
              s.skiptag();
            } // ende innerhalb attribut
          } // ende T
        } // ende S
      } // ende über alle Attribute

      // The attribute phase is over. bScanEndTag starts as true for the plain > case.
      s.lasttag = null;
      bScanEndTag = true; 
      // A plain > is consumed here, and children follow. Otherwise ScanEndTag handles the
      // remaining characters, and its result decides whether children are read.
      if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '>')
      {
        s.idx++;
      }  
      else
      {
        bScanEndTag = s.ScanEndTag();
      }
      
      // Children are read in a fixed sequence that mirrors ToXmlContent. Each slot checks for its
      // one tag; if that tag is not next, the input is left untouched and parsing moves to the
      // next slot. An element that appears after its slot has passed is therefore not read by this
      // method.
      if (bScanEndTag)
      {
      s.ScanSpace();
      // level is raised around each child so that lasttags[level] names the element being tried at
      // this depth. The matching level-- follows each block.
      s.level++;
      s.lasttags[s.level] = "SHORT-NAME";
      // Twelve characters: the <, the ten characters of SHORT-NAME and one more after it. The
      // later slots follow the same count rule, as name length plus two.
      s.EnsureSize(12);
      // Start tag test: < followed by the name, compared in 64-bit and 32-bit chunks that the
      // trailing comments name. The single-character test rejects other tags early, and
      // CanRead(11u) must also succeed.
      if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '<'
        && *((ushort*)(s.pBuffer + ((s.idx + 1) << 1))) == 'S'
        && ((*((long*)(s.pBuffer + ((s.idx + 1) << 1))) - 0x0052004F00480053L)         // "SHOR"
          | (*((long*)(s.pBuffer + ((s.idx + 5) << 1))) - 0x0041004E002D0054L)         // "T-NA"
          | (long)(*((uint*)(s.pBuffer + ((s.idx + 9) << 1))) - 0x0045004Du)) == 0     // "ME"
        && s.CanRead(11u)
      )
      {
        // Skips <SHORT-NAME so the child parser starts at its own attributes, the same
        // precondition this method has.
        s.idx += 11;
        bool bEndTag;
        // bEndTag true means a closing tag follows and is checked here. False means the child has
        // no closing tag left to check.
        obj.m_SHORT_NAME = IDENTIFIER.FromXmlScan(s           ,  out bEndTag);
        if (bEndTag)
        {
          // Thirteen characters: the two of </, the ten name characters and one more.
          s.EnsureSize(13);
          // Compares the closing tag with the same chunk constants as the start tag, shifted by
          // one character for the two-character </ prefix. Any difference calls WrongEndTag.
          if (((long)(*((uint*)(s.pBuffer + (s.idx << 1))) - 0x002F003Cu)               // "</"
            | (*((long*)(s.pBuffer + ((s.idx + 2) << 1))) - 0x0052004F00480053L)
            | (*((long*)(s.pBuffer + ((s.idx + 6) << 1))) - 0x0041004E002D0054L)
            | (long)(*((uint*)(s.pBuffer + ((s.idx + 10) << 1))) - 0x0045004Du)) != 0)
          {
            s.WrongEndTag("SHORT-NAME");
          }
          // Skips the twelve characters of </SHORT-NAME. A directly following > is consumed here;
          // anything else is handed to skipendtag.
          s.idx += 12;
          if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '>') // > einfach?
            s.idx++;
          else
            s.skipendtag();
        } // ende Tag nicht leer
      } // ende Start-Tag erkannt
      else 
      {
        // SHORT-NAME is the only child whose absence throws. Every other slot below is optional
        // and is passed over when its tag is not next.
        throw new XmlScanException(Error.START_TAG_EXPECTED, "SHORT-NAME", s.line);
      }
      s.level--;

      s.ScanSpace();
      s.level++;
      s.lasttags[s.level] = "SHORT-NAME-FRAGMENTS";
      // Twenty-two characters: < plus the 20-character name plus one. CanRead(21u) covers < and
      // the name.
      s.EnsureSize(22);
      // The ME-F chunk is what tells this tag apart from SHORT-NAME-PATTERN, which shares its
      // first eleven characters.
      if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '<'
        && *((ushort*)(s.pBuffer + ((s.idx + 1) << 1))) == 'S'
        && ((*((long*)(s.pBuffer + ((s.idx + 1) << 1))) - 0x0052004F00480053L)         // "SHOR"
          | (*((long*)(s.pBuffer + ((s.idx + 5) << 1))) - 0x0041004E002D0054L)         // "T-NA"
          | (*((long*)(s.pBuffer + ((s.idx + 9) << 1))) - 0x0046002D0045004DL)         // "ME-F"
          | (*((long*)(s.pBuffer + ((s.idx + 13) << 1))) - 0x004D004700410052L)        // "RAGM"
          | (*((long*)(s.pBuffer + ((s.idx + 17) << 1))) - 0x00530054004E0045L)) == 0  // "ENTS"
        && s.CanRead(21u)
      )
      {
        s.idx += 21;
        bool bEndTag;
        // Collection children use the same FromXmlScan contract as single-value children: entry
        // after the name, with bEndTag reporting a pending closing tag.
        obj.m_SHORT_NAME_FRAGMENTS = LIFE_CYCLE_STATESHORT_NAME_FRAGMENTS.FromXmlScan(s           ,  out bEndTag);
        if (bEndTag)
        {
          s.EnsureSize(23);
          if (((long)(*((uint*)(s.pBuffer + (s.idx << 1))) - 0x002F003Cu)               // "</"
            | (*((long*)(s.pBuffer + ((s.idx + 2) << 1))) - 0x0052004F00480053L)
            | (*((long*)(s.pBuffer + ((s.idx + 6) << 1))) - 0x0041004E002D0054L)
            | (*((long*)(s.pBuffer + ((s.idx + 10) << 1))) - 0x0046002D0045004DL)
            | (*((long*)(s.pBuffer + ((s.idx + 14) << 1))) - 0x004D004700410052L)
            | (*((long*)(s.pBuffer + ((s.idx + 18) << 1))) - 0x00530054004E0045L)) != 0)
          {
            s.WrongEndTag("SHORT-NAME-FRAGMENTS");
          }
          s.idx += 22;
          if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '>') // > einfach?
            s.idx++;
          else
            s.skipendtag();
        } // ende Tag nicht leer
      } // ende Start-Tag erkannt
      s.level--;

      s.ScanSpace();
      s.level++;
      s.lasttags[s.level] = "LONG-NAME";
      s.EnsureSize(11);
      // LONG-NAME has nine characters, so after two 64-bit chunks the ninth character, E, is
      // compared on its own.
      if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '<'
        && *((ushort*)(s.pBuffer + ((s.idx + 1) << 1))) == 'L'
        && ((*((long*)(s.pBuffer + ((s.idx + 1) << 1))) - 0x0047004E004F004CL)         // "LONG"
          | (*((long*)(s.pBuffer + ((s.idx + 5) << 1))) - 0x004D0041004E002DL)         // "-NAM"
          | (long)(*((ushort*)(s.pBuffer + ((s.idx + 9) << 1))) - 'E')) == 0
        && s.CanRead(10u)
      )
      {
        s.idx += 10;
        bool bEndTag;
        obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlScan(s           ,  out bEndTag);
        if (bEndTag)
        {
          s.EnsureSize(12);
          if (((long)(*((uint*)(s.pBuffer + (s.idx << 1))) - 0x002F003Cu)               // "</"
            | (*((long*)(s.pBuffer + ((s.idx + 2) << 1))) - 0x0047004E004F004CL)
            | (*((long*)(s.pBuffer + ((s.idx + 6) << 1))) - 0x004D0041004E002DL)
            | (long)(*((ushort*)(s.pBuffer + ((s.idx + 10) << 1))) - 'E')) != 0)
          {
            s.WrongEndTag("LONG-NAME");
          }
          s.idx += 11;
          if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '>') // > einfach?
            s.idx++;
          else
            s.skipendtag();
        } // ende Tag nicht leer
      } // ende Start-Tag erkannt
      s.level--;

      s.ScanSpace();
      s.level++;
      s.lasttags[s.level] = "DESC";
      s.EnsureSize(6);
      // DESC fits in a single 64-bit read, so one subtraction covers the whole name.
      if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '<'
        && *((ushort*)(s.pBuffer + ((s.idx + 1) << 1))) == 'D'
        && *((long*)(s.pBuffer + ((s.idx + 1) << 1))) - 0x0043005300450044L == 0      // "DESC"
        && s.CanRead(5u)
      )
      {
        s.idx += 5;
        bool bEndTag;
        obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlScan(s           ,  out bEndTag);
        if (bEndTag)
        {
          s.EnsureSize(7);
          if (((long)(*((uint*)(s.pBuffer + (s.idx << 1))) - 0x002F003Cu)               // "</"
            | (*((long*)(s.pBuffer + ((s.idx + 2) << 1))) - 0x0043005300450044L)) != 0)
          {
            s.WrongEndTag("DESC");
          }
          s.idx += 6;
          if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '>') // > einfach?
            s.idx++;
          else
            s.skipendtag();
        } // ende Tag nicht leer
      } // ende Start-Tag erkannt
      s.level--;

      s.ScanSpace();
      s.level++;
      s.lasttags[s.level] = "CATEGORY";
      s.EnsureSize(10);
      // CATEGORY has eight characters, which is exactly two 64-bit chunks.
      if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '<'
        && *((ushort*)(s.pBuffer + ((s.idx + 1) << 1))) == 'C'
        && ((*((long*)(s.pBuffer + ((s.idx + 1) << 1))) - 0x0045005400410043L)         // "CATE"
          | (*((long*)(s.pBuffer + ((s.idx + 5) << 1))) - 0x00590052004F0047L)) == 0   // "GORY"
        && s.CanRead(9u)
      )
      {
        s.idx += 9;
        bool bEndTag;
        obj.m_CATEGORY = CATEGORY_STRING.FromXmlScan(s           ,  out bEndTag);
        if (bEndTag)
        {
          s.EnsureSize(11);
          if (((long)(*((uint*)(s.pBuffer + (s.idx << 1))) - 0x002F003Cu)               // "</"
            | (*((long*)(s.pBuffer + ((s.idx + 2) << 1))) - 0x0045005400410043L)
            | (*((long*)(s.pBuffer + ((s.idx + 6) << 1))) - 0x00590052004F0047L)) != 0)
          {
            s.WrongEndTag("CATEGORY");
          }
          s.idx += 10;
          if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '>') // > einfach?
            s.idx++;
          else
            s.skipendtag();
        } // ende Tag nicht leer
      } // ende Start-Tag erkannt
      s.level--;

      s.ScanSpace();
      s.level++;
      s.lasttags[s.level] = "ADMIN-DATA";
      s.EnsureSize(12);
      // ADMIN-DATA has ten characters: two 64-bit chunks plus a final 32-bit chunk.
      if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '<'
        && *((ushort*)(s.pBuffer + ((s.idx + 1) << 1))) == 'A'
        && ((*((long*)(s.pBuffer + ((s.idx + 1) << 1))) - 0x0049004D00440041L)         // "ADMI"
          | (*((long*)(s.pBuffer + ((s.idx + 5) << 1))) - 0x00410044002D004EL)         // "N-DA"
          | (long)(*((uint*)(s.pBuffer + ((s.idx + 9) << 1))) - 0x00410054u)) == 0     // "TA"
        && s.CanRead(11u)
      )
      {
        s.idx += 11;
        bool bEndTag;
        obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlScan(s           ,  out bEndTag);
        if (bEndTag)
        {
          s.EnsureSize(13);
          if (((long)(*((uint*)(s.pBuffer + (s.idx << 1))) - 0x002F003Cu)               // "</"
            | (*((long*)(s.pBuffer + ((s.idx + 2) << 1))) - 0x0049004D00440041L)
            | (*((long*)(s.pBuffer + ((s.idx + 6) << 1))) - 0x00410044002D004EL)
            | (long)(*((uint*)(s.pBuffer + ((s.idx + 10) << 1))) - 0x00410054u)) != 0)
          {
            s.WrongEndTag("ADMIN-DATA");
          }
          s.idx += 12;
          if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '>') // > einfach?
            s.idx++;
          else
            s.skipendtag();
        } // ende Tag nicht leer
      } // ende Start-Tag erkannt
      s.level--;

      s.ScanSpace();
      s.level++;
      s.lasttags[s.level] = "INTRODUCTION";
      s.EnsureSize(14);
      // INTRODUCTION has twelve characters, which is exactly three 64-bit chunks.
      if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '<'
        && *((ushort*)(s.pBuffer + ((s.idx + 1) << 1))) == 'I'
        && ((*((long*)(s.pBuffer + ((s.idx + 1) << 1))) - 0x00520054004E0049L)         // "INTR"
          | (*((long*)(s.pBuffer + ((s.idx + 5) << 1))) - 0x004300550044004FL)         // "ODUC"
          | (*((long*)(s.pBuffer + ((s.idx + 9) << 1))) - 0x004E004F00490054L)) == 0   // "TION"
        && s.CanRead(13u)
      )
      {
        s.idx += 13;
        bool bEndTag;
        obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlScan(s           ,  out bEndTag);
        if (bEndTag)
        {
          s.EnsureSize(15);
          if (((long)(*((uint*)(s.pBuffer + (s.idx << 1))) - 0x002F003Cu)               // "</"
            | (*((long*)(s.pBuffer + ((s.idx + 2) << 1))) - 0x00520054004E0049L)
            | (*((long*)(s.pBuffer + ((s.idx + 6) << 1))) - 0x004300550044004FL)
            | (*((long*)(s.pBuffer + ((s.idx + 10) << 1))) - 0x004E004F00490054L)) != 0)
          {
            s.WrongEndTag("INTRODUCTION");
          }
          s.idx += 14;
          if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '>') // > einfach?
            s.idx++;
          else
            s.skipendtag();
        } // ende Tag nicht leer
      } // ende Start-Tag erkannt
      s.level--;

      s.ScanSpace();
      s.level++;
      s.lasttags[s.level] = "ANNOTATIONS";
      s.EnsureSize(13);
      // ANNOTATIONS has eleven characters, checked as 4, 4, 2 and 1 characters.
      if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '<'
        && *((ushort*)(s.pBuffer + ((s.idx + 1) << 1))) == 'A'
        && ((*((long*)(s.pBuffer + ((s.idx + 1) << 1))) - 0x004F004E004E0041L)         // "ANNO"
          | (*((long*)(s.pBuffer + ((s.idx + 5) << 1))) - 0x0049005400410054L)         // "TATI"
          | (long)(*((uint*)(s.pBuffer + ((s.idx + 9) << 1))) - 0x004E004Fu)           // "ON"
          | (long)(*((ushort*)(s.pBuffer + ((s.idx + 11) << 1))) - 'S')) == 0
        && s.CanRead(12u)
      )
      {
        s.idx += 12;
        bool bEndTag;
        obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlScan(s           ,  out bEndTag);
        if (bEndTag)
        {
          s.EnsureSize(14);
          if (((long)(*((uint*)(s.pBuffer + (s.idx << 1))) - 0x002F003Cu)               // "</"
            | (*((long*)(s.pBuffer + ((s.idx + 2) << 1))) - 0x004F004E004E0041L)
            | (*((long*)(s.pBuffer + ((s.idx + 6) << 1))) - 0x0049005400410054L)
            | (long)(*((uint*)(s.pBuffer + ((s.idx + 10) << 1))) - 0x004E004Fu)
            | (long)(*((ushort*)(s.pBuffer + ((s.idx + 12) << 1))) - 'S')) != 0)
          {
            s.WrongEndTag("ANNOTATIONS");
          }
          s.idx += 13;
          if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '>') // > einfach?
            s.idx++;
          else
            s.skipendtag();
        } // ende Tag nicht leer
      } // ende Start-Tag erkannt
      s.level--;

      s.ScanSpace();
      s.level++;
      s.lasttags[s.level] = "BLUEPRINT-POLICYS";
      s.EnsureSize(19);
      // BLUEPRINT-POLICYS has seventeen characters: four 64-bit chunks and then the final S on its
      // own.
      if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '<'
        && *((ushort*)(s.pBuffer + ((s.idx + 1) << 1))) == 'B'
        && ((*((long*)(s.pBuffer + ((s.idx + 1) << 1))) - 0x00450055004C0042L)         // "BLUE"
          | (*((long*)(s.pBuffer + ((s.idx + 5) << 1))) - 0x004E004900520050L)         // "PRIN"
          | (*((long*)(s.pBuffer + ((s.idx + 9) << 1))) - 0x004F0050002D0054L)         // "T-PO"
          | (*((long*)(s.pBuffer + ((s.idx + 13) << 1))) - 0x005900430049004CL)        // "LICY"
          | (long)(*((ushort*)(s.pBuffer + ((s.idx + 17) << 1))) - 'S')) == 0
        && s.CanRead(18u)
      )
      {
        s.idx += 18;
        bool bEndTag;
        obj.m_BLUEPRINT_POLICYS = LIFE_CYCLE_STATEBLUEPRINT_POLICYS.FromXmlScan(s           ,  out bEndTag);
        if (bEndTag)
        {
          s.EnsureSize(20);
          if (((long)(*((uint*)(s.pBuffer + (s.idx << 1))) - 0x002F003Cu)               // "</"
            | (*((long*)(s.pBuffer + ((s.idx + 2) << 1))) - 0x00450055004C0042L)
            | (*((long*)(s.pBuffer + ((s.idx + 6) << 1))) - 0x004E004900520050L)
            | (*((long*)(s.pBuffer + ((s.idx + 10) << 1))) - 0x004F0050002D0054L)
            | (*((long*)(s.pBuffer + ((s.idx + 14) << 1))) - 0x005900430049004CL)
            | (long)(*((ushort*)(s.pBuffer + ((s.idx + 18) << 1))) - 'S')) != 0)
          {
            s.WrongEndTag("BLUEPRINT-POLICYS");
          }
          s.idx += 19;
          if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '>') // > einfach?
            s.idx++;
          else
            s.skipendtag();
        } // ende Tag nicht leer
      } // ende Start-Tag erkannt
      s.level--;

      s.ScanSpace();
      s.level++;
      s.lasttags[s.level] = "SHORT-NAME-PATTERN";
      s.EnsureSize(20);
      // SHORT-NAME-PATTERN has eighteen characters: four 64-bit chunks and a closing 32-bit chunk.
      if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '<'
        && *((ushort*)(s.pBuffer + ((s.idx + 1) << 1))) == 'S'
        && ((*((long*)(s.pBuffer + ((s.idx + 1) << 1))) - 0x0052004F00480053L)         // "SHOR"
          | (*((long*)(s.pBuffer + ((s.idx + 5) << 1))) - 0x0041004E002D0054L)         // "T-NA"
          | (*((long*)(s.pBuffer + ((s.idx + 9) << 1))) - 0x0050002D0045004DL)         // "ME-P"
          | (*((long*)(s.pBuffer + ((s.idx + 13) << 1))) - 0x0045005400540041L)        // "ATTE"
          | (long)(*((uint*)(s.pBuffer + ((s.idx + 17) << 1))) - 0x004E0052u)) == 0    // "RN"
        && s.CanRead(19u)
      )
      {
        s.idx += 19;
        bool bEndTag;
        obj.m_SHORT_NAME_PATTERN = STRING.FromXmlScan(s           ,  out bEndTag);
        if (bEndTag)
        {
          s.EnsureSize(21);
          if (((long)(*((uint*)(s.pBuffer + (s.idx << 1))) - 0x002F003Cu)               // "</"
            | (*((long*)(s.pBuffer + ((s.idx + 2) << 1))) - 0x0052004F00480053L)
            | (*((long*)(s.pBuffer + ((s.idx + 6) << 1))) - 0x0041004E002D0054L)
            | (*((long*)(s.pBuffer + ((s.idx + 10) << 1))) - 0x0050002D0045004DL)
            | (*((long*)(s.pBuffer + ((s.idx + 14) << 1))) - 0x0045005400540041L)
            | (long)(*((uint*)(s.pBuffer + ((s.idx + 18) << 1))) - 0x004E0052u)) != 0)
          {
            s.WrongEndTag("SHORT-NAME-PATTERN");
          }
          s.idx += 20;
          if (*((ushort*)(s.pBuffer + (s.idx << 1))) == '>') // > einfach?
            s.idx++;
          else
            s.skipendtag();
        } // ende Tag nicht leer
      } // ende Start-Tag erkannt
      // Whitespace before this element's own closing tag is skipped, which leaves idx at that tag
      // for the caller.
      s.level--;
      s.ScanSpace();
      }
      else 
      {
        // For an element with no content, only following whitespace is skipped and every child
        // field stays null.
        s.ScanSpace();
      }
      // Fields for absent children stay null, and ToXmlContent then omits them on output.
      return(obj);
    } // end FromXmlScan
  } // end class LIFE_CYCLE_STATE
} // Ende
