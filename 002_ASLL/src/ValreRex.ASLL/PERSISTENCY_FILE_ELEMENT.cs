/*
 * Converts a PERSISTENCY-FILE-ELEMENT between an XML string and an object tree, in both
 * directions. ToXml and ToXmlImplementation write an opening tag with the optional S, T and UUID
 * attributes, then each non-null child in a fixed order, then the closing tag. FromXml wraps the
 * string in a scanner and hands it to XmlReadElement. XmlReadElement reads the attributes in any
 * order, then tries each child in the same fixed order the writer uses, calling the child type's
 * own XmlReadElement and then checking the child's closing tag. Both directions call
 * VToolbox.INSTANCE.require() before any other work, and the reader shares one character position
 * and one open-tag stack with every child reader it calls.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_ELEMENT;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
/// <summary>
/// PERSISTENCY-FILE-ELEMENT
/// </summary>
public partial class PERSISTENCY_FILE_ELEMENT : ARIdentifiable
{
#region Sub-elements

   /// <summary>
   /// These four fields hold the child elements specific to this type. ToXmlImplementation leaves
   /// out any field that is null, and XmlReadElement does not assign a field when its child element
   /// is absent from the input.
   /// </summary>
   protected PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
   protected PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM m_UPDATE_STRATEGY;
   protected URI_STRING m_CONTENT_URI;
   protected STRING m_FILE_NAME;

   public PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
   {
      get{ return m_SHORT_NAME_FRAGMENTS; }
      set{ m_SHORT_NAME_FRAGMENTS = value; }
   }

   public PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM UPDATE_STRATEGY
   {
      get{ return m_UPDATE_STRATEGY; }
      set{ m_UPDATE_STRATEGY = value; }
   }

   public URI_STRING CONTENT_URI
   {
      get{ return m_CONTENT_URI; }
      set{ m_CONTENT_URI = value; }
   }

   public STRING FILE_NAME
   {
      get{ return m_FILE_NAME; }
      set{ m_FILE_NAME = value; }
   }
#endregion

   /// <summary>
   /// Writes the full element through ToXmlImplementation and then a CR LF pair, so each element
   /// written through ToXml ends on its own line.
   /// </summary>
   public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
   {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlImplementation(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
   }

   /// <summary>
   /// Writes the element without a trailing line break. sTag is the name used for both the opening
   /// and the closing tag, and sType is the type name expected at that spot; an xsi:type attribute
   /// naming this type is added only when sType differs from it.
   /// </summary>
   internal void ToXmlImplementation(XmlStreamWriter sbXml, string sTag, string sType)
   {
      // Size hint for the opening tag and its attributes only; the children reserve their own
      // space as they write. Each attribute gets a fixed allowance plus eight bytes per character.
      // Example: the tag "PERSISTENCY-FILE-ELEMENT" (24 characters), S and T null, and a
      // 36-character UUID give 5+24+5+0+5+0+8+288+24+12 = 371.
      UInt32 nBytes = 5 + ((UInt32)sTag.Length)
         + 5 + (m_S==null? 0 : ( (UInt32)m_S.Length * 8))
         + 5 + (m_T==null? 0 : ( (UInt32)m_T.Length * 8))
         + 8 + (m_UUID==null? 0 : ( (UInt32)m_UUID.Length * 8))
         + 24 + 12;
      sbXml.Reserve(nBytes);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // When the element is written under a tag whose declared type is another type, the xsi:type
      // attribute records the actual type.
      if (sType != "PERSISTENCY-FILE-ELEMENT")
      {
         sbXml.Append(" xsi:type=\"PERSISTENCY-FILE-ELEMENT\"");
      }
      // Each attribute is written only when it is set, and its value is escaped for use inside
      // double quotes.
      if (m_S!=null)
      {
         sbXml.Append(" S=\"");
         sbXml.AppendEscapeAttributeString(m_S);
         sbXml.Append('"');
      }
      if (m_T!=null)
      {
         sbXml.Append(" T=\"");
         sbXml.AppendEscapeAttributeString(m_T);
         sbXml.Append('"');
      }
      if (m_UUID!=null)
      {
         sbXml.Append(" UUID=\"");
         sbXml.AppendEscapeAttributeString(m_UUID);
         sbXml.Append('"');
      }
      // The opening tag always ends with '>' and a line break, even when every child is null, so
      // this writer never emits the "/>" form.
      sbXml.Append('>', '\r', '\n');

      // Children are written in this fixed order, and XmlReadElement accepts them only in this
      // same order. Changing the order here without changing the reader breaks round trips. The
      // fragment and annotation children take no type-name argument.
      if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if (m_UPDATE_STRATEGY != null) m_UPDATE_STRATEGY.ToXml(sbXml, "UPDATE-STRATEGY", "PERSISTENCY-ELEMENT-LEVEL-UPDATE-STRATEGY-ENUM");
      if (m_CONTENT_URI != null) m_CONTENT_URI.ToXml(sbXml, "CONTENT-URI", "URI-STRING");
      if (m_FILE_NAME != null) m_FILE_NAME.ToXml(sbXml, "FILE-NAME", "STRING");

      // Closes the element with the same sTag that opened it.
      sbXml.EndElement(sTag);
   }

	/// <summary>
	/// Parses a complete XML string whose root is PERSISTENCY-FILE-ELEMENT and returns the object
	/// built from it. The scanner is created with bTolerateUnknownTags set to false.
	/// </summary>
	public static PERSISTENCY_FILE_ELEMENT FromXml(string sXml)
	{
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The using block disposes the scanner when it ends, including when parsing throws an
      // XmlScanException.
      using (XmlScanner xs = new XmlScanner(sXml, "PERSISTENCY-FILE-ELEMENT", false /* bTolerateUnknownTags */))
      {
         bool bScanEndTag;
         // XmlReadElement starts at the attribute list, which is the same position each child
         // reader below is called at, right after its tag name. The flag it reports about a
         // closing tag is discarded here.
         return XmlReadElement(xs, out bScanEndTag);
      }
	}

	/// <summary>
	/// Reads the attributes and children of one element from the scanner's buffer of 16-bit
	/// characters, starting just after the tag name. It compares several characters at once by
	/// reading 2, 4 or 8 bytes at xs.pos through pointer casts, so each comparison is preceded by a
	/// Reserve large enough for its widest read. On return, bScanEndTag tells the caller whether a
	/// closing tag follows that the caller must consume; this method never reads the element's own
	/// closing tag.
	/// </summary>
	internal unsafe static PERSISTENCY_FILE_ELEMENT XmlReadElement(XmlScanner xs, out bool bScanEndTag)
	{
      // The new instance is filled in place as attributes and children are read.
      PERSISTENCY_FILE_ELEMENT x = new PERSISTENCY_FILE_ELEMENT();
      // These flags make a repeated S, T or UUID attribute an error instead of letting the later
      // value overwrite the earlier one.
      bool bHasS = false;
      bool bHasT = false;
      bool bHasUUID = false;

      // Each pass handles one attribute and then continues. The loop ends only through the break
      // at '>' or "/>", or through an exception.
      while (true)
      {
         xs.ScanImplWhiteSpace();
         // Five characters cover the widest test below: the eight-byte read of "UUID" plus the '='
         // at offset 4.
         xs.Reserve(5);
         // tests for attribute 'S'
         xs.tagDbg = "S";
         // One 32-bit read compares two characters. On a little-endian machine the character at
         // pos lands in the low 16 bits, so the constant packs 'S' low and '=' high. "S=" matches,
         // while a name such as "SX=" fails at its second character.
         if (*(UInt32*)(xs.pBuf + xs.pos) == (( (UInt32)'S') | ((UInt32)'=' << 16)))
         {
            // Skips the two characters "S=" so that ReadAttributeString starts at the quoted
            // value.
            xs.pos += 2;
            if (bHasS)
            {
               throw new XmlScanException(Error.SAME_ATTRIBUTE_TWICE, "S", xs.sXml);
            }
            x.m_S = xs.ReadAttributeString();
            bHasS = true;
            continue; // while loop
         }

         // tests for attribute 'T'
         xs.tagDbg = "T";
         if (*(UInt32*)(xs.pBuf + xs.pos) == (( (UInt32)'T') | ((UInt32)'=' << 16)))
         {
            xs.pos += 2;
            if (bHasT)
            {
               throw new XmlScanException(Error.SAME_ATTRIBUTE_TWICE, "T", xs.sXml);
            }
            x.m_T = xs.ReadAttributeString();
            bHasT = true;
            continue; // while loop
         }

         // tests for attribute 'UUID'
         xs.tagDbg = "UUID";
         // The 16-bit test of the first character rejects most names cheaply. Only then come the
         // 64-bit read of "UUID" and the check for '=' at offset 4; on a match pos skips all five
         // characters.
         if (*(UInt16*)(xs.pBuf + xs.pos) == 'U'
             && *(UInt64*)(xs.pBuf + xs.pos) == (( (UInt64)'U') | ((UInt64)'U' << 16) | ((UInt64)'I' << 32) | ((UInt64)'D' << 48))
             && *(UInt16*)(xs.pBuf + xs.pos + 4) == '=')
         {
            xs.pos += 5;
            if (bHasUUID)
            {
               throw new XmlScanException(Error.SAME_ATTRIBUTE_TWICE, "UUID", xs.sXml);
            }
            x.m_UUID = xs.ReadAttributeString();
            bHasUUID = true;
            continue; // while loop
         }

         // The && binds tighter than ||, so this breaks on '>' or on '/' followed by '>'. pos is
         // left at that '>' or '/' for the code below.
         if (*(UInt16*)(xs.pBuf + xs.pos) == '>'
             || *(UInt16*)(xs.pBuf + xs.pos) == '/' && *(UInt16*)(xs.pBuf + xs.pos + 1) == '>')  break;

         // Every other attribute is skipped without being stored. This includes namespace
         // attributes such as xsi:type and any S, T or UUID whose name is not immediately followed
         // by '='.
         xs.SkipAttribute();
      }
      xs.tagDbg = null;

      // bScanEndTag == false means empty element
      bScanEndTag = true;
      // A plain '>' means content follows, so the closing tag must be scanned later. Otherwise the
      // "/>" form is handed to ScanEmptyElementMustRead, whose result decides the flag.
      if (*(UInt16*)(xs.pBuf + xs.pos) == '>')
      {
          xs.pos++;
      }
      else
      {
          bScanEndTag = xs.ScanEmptyElementMustRead();
      }
      // For an empty element no children are read at all, so the SHORT-NAME requirement below is
      // not checked.
      if (! bScanEndTag)
      {
         xs.ScanImplWhiteSpace();
         return x;
      }

      xs.ScanImplWhiteSpace();
      // Each child slot pushes its tag name onto the scanner's open-tag stack before testing and
      // pops it afterwards. The stack depth is therefore the same before and after each slot.
      xs.curOpenTag[++xs.curOpenTagPos] = "SHORT-NAME";

      // The twelve reserved characters are the eleven of "<SHORT-NAME" plus one more for
      // IsNameEnd(11) to inspect.
      xs.Reserve(12);
      // The first 16-bit test rejects other tags cheaply. Overlapping 64-bit and 32-bit reads at
      // offsets 1, 5 and 9 then cover "SHOR", "T-NA" and "ME". IsNameEnd(11) makes sure the name
      // stops there, so "<SHORT-NAME-FRAGMENTS" is not taken as SHORT-NAME.
      if ((*(UInt16*)(xs.pBuf + xs.pos) == '<')
         && (*(UInt16*)(xs.pBuf + xs.pos+1) == 'S')
         && (*(UInt64*)(xs.pBuf + xs.pos+1) == (((UInt64)'S') | (((UInt64)'H') << 16) | (((UInt64)'O') << 32) | (((UInt64)'R') << 48)))
         && (*(UInt64*)(xs.pBuf + xs.pos+5) == (((UInt64)'T') | (((UInt64)'-') << 16) | (((UInt64)'N') << 32) | (((UInt64)'A') << 48)))
         && (*(UInt32*)(xs.pBuf + xs.pos+9) == (((UInt32)'M') | (((UInt32)'E') << 16)))
         && xs.IsNameEnd(11))
      {
         // Leaves pos just past the tag name, where the child reader expects to find its
         // attributes.
         xs.pos += 11;
         bool __do;
         x.m_SHORT_NAME = IDENTIFIER.XmlReadElement(xs, out __do);
         // The child reports true when it had content; its closing tag then comes next and is
         // checked here.
         if (__do)
         {
            // The thirteen reserved characters are "</SHORT-NAME" plus the one after it that is
            // tested for '>'.
            xs.Reserve(13);
            if ((*(UInt16*)(xs.pBuf + xs.pos) != '<')
               || (*(UInt16*)(xs.pBuf + xs.pos+1) != '/')
               || (*(UInt64*)(xs.pBuf + xs.pos+2) != (((UInt64)'S') | (((UInt64)'H') << 16) | (((UInt64)'O') << 32) | (((UInt64)'R') << 48)))
               || (*(UInt64*)(xs.pBuf + xs.pos+6) != (((UInt64)'T') | (((UInt64)'-') << 16) | (((UInt64)'N') << 32) | (((UInt64)'A') << 48)))
               || (*(UInt32*)(xs.pBuf + xs.pos+10) != (((UInt32)'M') | (((UInt32)'E') << 16))))
            {
               // When the fast comparison fails, ScanEndTag takes over with the expected name. In
               // either case pos then advances over the 12 characters of "</SHORT-NAME".
               xs.ScanEndTag("SHORT-NAME");
            }
            xs.pos += 12;
            // A '>' directly after the name is consumed in one step. Anything else, such as
            // whitespace before '>', goes through ScanElementClose.
            if (*(UInt16*)(xs.pBuf + xs.pos) == '>') xs.pos += 1; else xs.ScanElementClose();
         }
      }
      else
      {
         // SHORT-NAME is the only required child. Every later child is optional, and its field is
         // not assigned when the child is absent.
         throw new XmlScanException(Error.MISSING_ELEMENT, "SHORT-NAME", xs.sXml);
      }
      xs.curOpenTagPos--;
      xs.ScanImplWhiteSpace();
      xs.curOpenTag[++xs.curOpenTagPos] = "SHORT-NAME-FRAGMENTS";

      xs.Reserve(22);
      // Same test for the 21-character "<SHORT-NAME-FRAGMENTS", with 64-bit reads at offsets 1, 5,
      // 9, 13 and 17. Reserve(22) above adds one character for IsNameEnd(21).
      if ((*(UInt16*)(xs.pBuf + xs.pos) == '<')
         && (*(UInt16*)(xs.pBuf + xs.pos+1) == 'S')
         && (*(UInt64*)(xs.pBuf + xs.pos+1) == (((UInt64)'S') | (((UInt64)'H') << 16) | (((UInt64)'O') << 32) | (((UInt64)'R') << 48)))
         && (*(UInt64*)(xs.pBuf + xs.pos+5) == (((UInt64)'T') | (((UInt64)'-') << 16) | (((UInt64)'N') << 32) | (((UInt64)'A') << 48)))
         && (*(UInt64*)(xs.pBuf + xs.pos+9) == (((UInt64)'M') | (((UInt64)'E') << 16) | (((UInt64)'-') << 32) | (((UInt64)'F') << 48)))
         && (*(UInt64*)(xs.pBuf + xs.pos+13) == (((UInt64)'R') | (((UInt64)'A') << 16) | (((UInt64)'G') << 32) | (((UInt64)'M') << 48)))
         && (*(UInt64*)(xs.pBuf + xs.pos+17) == (((UInt64)'E') | (((UInt64)'N') << 16) | (((UInt64)'T') << 32) | (((UInt64)'S') << 48)))
         && xs.IsNameEnd(21))
      {
         xs.pos += 21;
         bool __if;
         x.m_SHORT_NAME_FRAGMENTS = PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTS.XmlReadElement(xs, out __if);
         if (__if)
         {
            xs.Reserve(23);
            // The closing tag is checked from offset 2, after the two characters "</", through
            // offset 18. pos then skips 22 characters.
            if ((*(UInt16*)(xs.pBuf + xs.pos) != '<')
               || (*(UInt16*)(xs.pBuf + xs.pos+1) != '/')
               || (*(UInt64*)(xs.pBuf + xs.pos+2) != (((UInt64)'S') | (((UInt64)'H') << 16) | (((UInt64)'O') << 32) | (((UInt64)'R') << 48)))
               || (*(UInt64*)(xs.pBuf + xs.pos+6) != (((UInt64)'T') | (((UInt64)'-') << 16) | (((UInt64)'N') << 32) | (((UInt64)'A') << 48)))
               || (*(UInt64*)(xs.pBuf + xs.pos+10) != (((UInt64)'M') | (((UInt64)'E') << 16) | (((UInt64)'-') << 32) | (((UInt64)'F') << 48)))
               || (*(UInt64*)(xs.pBuf + xs.pos+14) != (((UInt64)'R') | (((UInt64)'A') << 16) | (((UInt64)'G') << 32) | (((UInt64)'M') << 48)))
               || (*(UInt64*)(xs.pBuf + xs.pos+18) != (((UInt64)'E') | (((UInt64)'N') << 16) | (((UInt64)'T') << 32) | (((UInt64)'S') << 48))))
            {
               xs.ScanEndTag("SHORT-NAME-FRAGMENTS");
            }
            xs.pos += 22;
            if (*(UInt16*)(xs.pBuf + xs.pos) == '>') xs.pos += 1; else xs.ScanElementClose();
         }
      }
      xs.curOpenTagPos--;
      xs.ScanImplWhiteSpace();
      xs.curOpenTag[++xs.curOpenTagPos] = "LONG-NAME";

      // The eleven reserved characters are "<LONG-NAME" plus one for IsNameEnd(10).
      xs.Reserve(11);
      if ((*(UInt16*)(xs.pBuf + xs.pos) == '<')
         && (*(UInt16*)(xs.pBuf + xs.pos+1) == 'L')
         && (*(UInt64*)(xs.pBuf + xs.pos+1) == (((UInt64)'L') | (((UInt64)'O') << 16) | (((UInt64)'N') << 32) | (((UInt64)'G') << 48)))
         && (*(UInt64*)(xs.pBuf + xs.pos+5) == (((UInt64)'-') | (((UInt64)'N') << 16) | (((UInt64)'A') << 32) | (((UInt64)'M') << 48)))
         && (*(UInt16*)(xs.pBuf + xs.pos+9) == 'E')
         && xs.IsNameEnd(10))
      {
         xs.pos += 10;
         bool __in;
         x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.XmlReadElement(xs, out __in);
         if (__in)
         {
            xs.Reserve(12);
            if ((*(UInt16*)(xs.pBuf + xs.pos) != '<')
               || (*(UInt16*)(xs.pBuf + xs.pos+1) != '/')
               || (*(UInt64*)(xs.pBuf + xs.pos+2) != (((UInt64)'L') | (((UInt64)'O') << 16) | (((UInt64)'N') << 32) | (((UInt64)'G') << 48)))
               || (*(UInt64*)(xs.pBuf + xs.pos+6) != (((UInt64)'-') | (((UInt64)'N') << 16) | (((UInt64)'A') << 32) | (((UInt64)'M') << 48)))
               || (*(UInt16*)(xs.pBuf + xs.pos+10) != 'E'))
            {
               xs.ScanEndTag("LONG-NAME");
            }
            xs.pos += 11;
            if (*(UInt16*)(xs.pBuf + xs.pos) == '>') xs.pos += 1; else xs.ScanElementClose();
         }
      }
      xs.curOpenTagPos--;
      xs.ScanImplWhiteSpace();
      xs.curOpenTag[++xs.curOpenTagPos] = "DESC";

      xs.Reserve(6); /* sizeof('<DESC>') / 2 == 6 */
      if ((*(UInt16*)(xs.pBuf + xs.pos) == '<')
         && (*(UInt16*)(xs.pBuf + xs.pos+1) == 'D')
         && (*(UInt64*)(xs.pBuf + xs.pos+1) == (((UInt64)'D') | (((UInt64)'E') << 16) | (((UInt64)'S') << 32) | (((UInt64)'C') << 48)))
         && xs.IsNameEnd(5))
      {
         xs.pos += 5;
         bool __is;
         x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.XmlReadElement(xs, out __is);
         if (__is)
         {
            xs.Reserve(7); /* sizeof('</DESC>') / 2 */
            // "</DESC" is six characters. One 64-bit read at offset 2 covers "DESC", and the
            // seventh reserved character is the one tested for '>'.
            if ((*(UInt16*)(xs.pBuf + xs.pos+0) != '<')
               || (*(UInt16*)(xs.pBuf + xs.pos+1) != '/')
               || (*(UInt64*)(xs.pBuf + xs.pos+2) != (('D') | (((UInt64)'E') << 16) | (((UInt64)'S') << 32) | (((UInt64)'C') << 48))))
            {
               xs.ScanEndTag("DESC");
            }
            xs.pos += 6;
            if (*(UInt16*)(xs.pBuf + xs.pos) == '>') xs.pos += 1; else xs.ScanElementClose();
         }
      }
      xs.curOpenTagPos--;
      xs.ScanImplWhiteSpace();
      xs.curOpenTag[++xs.curOpenTagPos] = "CATEGORY";

      xs.Reserve(10); /* sizeof('<CATEGORY>') / 2 == 10 */
      if ((*(UInt16*)(xs.pBuf + xs.pos) == '<')
         && (*(UInt16*)(xs.pBuf + xs.pos+1) == 'C')
         && (*(UInt64*)(xs.pBuf + xs.pos+1) == (((UInt64)'C') | (((UInt64)'A') << 16) | (((UInt64)'T') << 32) | (((UInt64)'E') << 48)))
         && (*(UInt64*)(xs.pBuf + xs.pos+5) == (((UInt64)'G') | (((UInt64)'O') << 16) | (((UInt64)'R') << 32) | (((UInt64)'Y') << 48)))
         && xs.IsNameEnd(9))
      {
         xs.pos += 9;
         bool __on;
         x.m_CATEGORY = CATEGORY_STRING.XmlReadElement(xs, out __on);
         if (__on)
         {
            xs.Reserve(11); /* sizeof('</CATEGORY>') / 2 == 11 */
            if ((*(UInt16*)(xs.pBuf + xs.pos+0) != '<')
               || (*(UInt16*)(xs.pBuf + xs.pos+1) != '/')
               || (*(UInt64*)(xs.pBuf + xs.pos+2) != (('C') | (((UInt64)'A') << 16) | (((UInt64)'T') << 32) | (((UInt64)'E') << 48)))
               || (*(UInt64*)(xs.pBuf + xs.pos+6) != (('G') | (((UInt64)'O') << 16) | (((UInt64)'R') << 32) | (((UInt64)'Y') << 48))))
            {
               xs.ScanEndTag("CATEGORY");
            }
            xs.pos += 10;
            if (*(UInt16*)(xs.pBuf + xs.pos) == '>') xs.pos += 1; else xs.ScanElementClose();
         }
      }
      xs.curOpenTagPos--;
      xs.ScanImplWhiteSpace();
      xs.curOpenTag[++xs.curOpenTagPos] = "ADMIN-DATA";

      xs.Reserve(12); /* sizeof('<ADMIN-DATA>') / 2 == 12 */
      if ((*(UInt16*)(xs.pBuf + xs.pos) == '<')
         && (*(UInt16*)(xs.pBuf + xs.pos+1) == 'A')
         && (*(UInt64*)(xs.pBuf + xs.pos+1) == (((UInt64)'A') | (((UInt64)'D') << 16) | (((UInt64)'M') << 32) | (((UInt64)'I') << 48)))
         && (*(UInt64*)(xs.pBuf + xs.pos+5) == (((UInt64)'N') | (((UInt64)'-') << 16) | (((UInt64)'D') << 32) | (((UInt64)'A') << 48)))
         && (*(UInt32*)(xs.pBuf + xs.pos+9) == (((UInt32)'T') | (((UInt32)'A') << 16)))
         && xs.IsNameEnd(11))
      {
         xs.pos += 11;
         bool __or;
         x.m_ADMIN_DATA = ADMIN_DATA.XmlReadElement(xs, out __or);
         if (__or)
         {
            xs.Reserve(13); /* sizeof('</ADMIN-DATA>') / 2 == 13 */
            if ((*(UInt16*)(xs.pBuf + xs.pos+0) != '<')
               || (*(UInt16*)(xs.pBuf + xs.pos+1) != '/')
               || (*(UInt64*)(xs.pBuf + xs.pos+2) != (('A') | (((UInt64)'D') << 16) | (((UInt64)'M') << 32) | (((UInt64)'I') << 48)))
               || (*(UInt64*)(xs.pBuf + xs.pos+6) != (('N') | (((UInt64)'-') << 16) | (((UInt64)'D') << 32) | (((UInt64)'A') << 48)))
               || (*(UInt32*)(xs.pBuf + xs.pos+10) != (((UInt32)'T') | (((UInt32)'A') << 16))))
            {
               xs.ScanEndTag("ADMIN-DATA");
            }
            xs.pos += 12;
            if (*(UInt16*)(xs.pBuf + xs.pos) == '>') xs.pos += 1; else xs.ScanElementClose();
         }
      }
      xs.curOpenTagPos--;
      xs.ScanImplWhiteSpace();
      xs.curOpenTag[++xs.curOpenTagPos] = "INTRODUCTION";

      xs.Reserve(14); /* sizeof('<INTRODUCTION>') / 2 == 14 */
      if ((*(UInt16*)(xs.pBuf + xs.pos) == '<')
         && (*(UInt16*)(xs.pBuf + xs.pos+1) == 'I')
         && (*(UInt64*)(xs.pBuf + xs.pos+1) == (((UInt64)'I') | (((UInt64)'N') << 16) | (((UInt64)'T') << 32) | (((UInt64)'R') << 48)))
         && (*(UInt64*)(xs.pBuf + xs.pos+5) == (((UInt64)'O') | (((UInt64)'D') << 16) | (((UInt64)'U') << 32) | (((UInt64)'C') << 48)))
         && (*(UInt64*)(xs.pBuf + xs.pos+9) == (((UInt64)'T') | (((UInt64)'I') << 16) | (((UInt64)'O') << 32) | (((UInt64)'N') << 48)))
         && xs.IsNameEnd(13))
      {
         xs.pos += 13;
         bool __add;
         x.m_INTRODUCTION = DOCUMENTATION_BLOCK.XmlReadElement(xs, out __add);
         if (__add)
         {
            xs.Reserve(15); /* sizeof('</INTRODUCTION>') / 2 == 15 */
            if ((*(UInt16*)(xs.pBuf + xs.pos) != '<')
               || (*(UInt16*)(xs.pBuf + xs.pos+1) != '/')
               || (*(UInt64*)(xs.pBuf + xs.pos+2) != (('I') | (((UInt64)'N') << 16) | (((UInt64)'T') << 32) | (((UInt64)'R') << 48)))
               || (*(UInt64*)(xs.pBuf + xs.pos+6) != (('O') | (((UInt64)'D') << 16) | (((UInt64)'U') << 32) | (((UInt64)'C') << 48)))
               || (*(UInt64*)(xs.pBuf + xs.pos+10) != (('T') | (((UInt64)'I') << 16) | (((UInt64)'O') << 32) | (((UInt64)'N') << 48))))
            {
               xs.ScanEndTag("INTRODUCTION");
            }
            xs.pos += 14;
            if (*(UInt16*)(xs.pBuf + xs.pos) == '>') xs.pos += 1; else xs.ScanElementClose();
         }
      }
      xs.curOpenTagPos--;
      xs.ScanImplWhiteSpace();
      xs.curOpenTag[++xs.curOpenTagPos] = "ANNOTATIONS";

      xs.Reserve(13); /* sizeof('<ANNOTATIONS>') / 2 == 13 */
      // The 64-bit reads cover "ANNO" and "TATI", the 32-bit read covers "ON" and the final 16-bit
      // read covers "S", for twelve characters in all.
      if ((*(UInt16*)(xs.pBuf + xs.pos) == '<')
         && (*(UInt16*)(xs.pBuf + xs.pos+1) == 'A')
         && (*(UInt64*)(xs.pBuf + xs.pos+1) == (((UInt64)'A') | (((UInt64)'N') << 16) | (((UInt64)'N') << 32) | (((UInt64)'O') << 48)))
         && (*(UInt64*)(xs.pBuf + xs.pos+5) == (((UInt64)'T') | (((UInt64)'A') << 16) | (((UInt64)'T') << 32) | (((UInt64)'I') << 48)))
         && (*(UInt32*)(xs.pBuf + xs.pos+9) == (((UInt32)'O') | (((UInt32)'N') << 16)))
         && (*(UInt16*)(xs.pBuf + xs.pos+11) == 'S')
         && xs.IsNameEnd(12))
      {
         xs.pos += 12;
         bool __and;
         x.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.XmlReadElement(xs, out __and);
         if (__and)
         {
            xs.Reserve(14); /* sizeof('</ANNOTATIONS>') / 2 == 14 */
            if ((*(UInt16*)(xs.pBuf + xs.pos+0) != '<')
               || (*(UInt16*)(xs.pBuf + xs.pos+1) != '/')
               || (*(UInt64*)(xs.pBuf + xs.pos+2) != (('A') | (((UInt64)'N') << 16) | (((UInt64)'N') << 32) | (((UInt64)'O') << 48)))
               || (*(UInt64*)(xs.pBuf + xs.pos+6) != (((UInt64)'T') | (((UInt64)'A') << 16) | (((UInt64)'T') << 32) | (((UInt64)'I') << 48)))
               || (*(UInt32*)(xs.pBuf + xs.pos+10) != (((UInt32)'O') | (((UInt32)'N') << 16)))
               || (*(UInt16*)(xs.pBuf + xs.pos+12) != 'S'))
            {
               xs.ScanEndTag("ANNOTATIONS");
            }
            xs.pos += 13;
            if (*(UInt16*)(xs.pBuf + xs.pos) == '>') xs.pos += 1; else xs.ScanElementClose();
         }
      }
      xs.curOpenTagPos--;
      xs.ScanImplWhiteSpace();
      xs.curOpenTag[++xs.curOpenTagPos] = "UPDATE-STRATEGY";

      xs.Reserve(17); /* sizeof('<UPDATE-STRATEGY>') / 2 == 17 */
      // "<UPDATE-STRATEGY" is 16 characters. It is covered by three 64-bit reads at offsets 1, 5
      // and 9, a 32-bit read for "EG" and a 16-bit read for "Y".
      if ((*(UInt16*)(xs.pBuf + xs.pos) == '<')
         && (*(UInt16*)(xs.pBuf + xs.pos+1) == 'U')
         && (*(UInt64*)(xs.pBuf + xs.pos+1) == (((UInt64)'U') | (((UInt64)'P') << 16) | (((UInt64)'D') << 32) | (((UInt64)'A') << 48)))
         && (*(UInt64*)(xs.pBuf + xs.pos+5) == (((UInt64)'T') | (((UInt64)'E') << 16) | (((UInt64)'-') << 32) | (((UInt64)'S') << 48)))
         && (*(UInt64*)(xs.pBuf + xs.pos+9) == (((UInt64)'T') | (((UInt64)'R') << 16) | (((UInt64)'A') << 32) | (((UInt64)'T') << 48)))
         && (*(UInt32*)(xs.pBuf + xs.pos+13) == (((UInt32)'E') | (((UInt32)'G') << 16)))
         && (*(UInt16*)(xs.pBuf + xs.pos+15) == 'Y')
         && xs.IsNameEnd(16))
      {
         xs.pos += 16;
         bool __for;
         x.m_UPDATE_STRATEGY = PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM.XmlReadElement(xs, out __for);
         if (__for)
         {
            xs.Reserve(18); /* sizeof('</UPDATE-STRATEGY>') / 2 == 18 */
            if ((*(UInt16*)(xs.pBuf + xs.pos+0) != '<')
               || (*(UInt16*)(xs.pBuf + xs.pos+1) != '/')
               || (*(UInt64*)(xs.pBuf + xs.pos+2) != (('U') | (((UInt64)'P') << 16) | (((UInt64)'D') << 32) | (((UInt64)'A') << 48)))
               || (*(UInt64*)(xs.pBuf + xs.pos+6) != (('T') | (((UInt64)'E') << 16) | (((UInt64)'-') << 32) | (((UInt64)'S') << 48)))
               || (*(UInt64*)(xs.pBuf + xs.pos+10) != (('T') | (((UInt64)'R') << 16) | (((UInt64)'A') << 32) | (((UInt64)'T') << 48)))
               || (*(UInt32*)(xs.pBuf + xs.pos+14) != (((UInt32)'E') | (((UInt32)'G') << 16)))
               || (*(UInt16*)(xs.pBuf + xs.pos+16) != 'Y'))
            {
               xs.ScanEndTag("UPDATE-STRATEGY");
            }
            xs.pos += 17;
            if (*(UInt16*)(xs.pBuf + xs.pos) == '>') xs.pos += 1; else xs.ScanElementClose();
         }
      }
      xs.curOpenTagPos--;
      xs.ScanImplWhiteSpace();
      xs.curOpenTag[++xs.curOpenTagPos] = "CONTENT-URI";

      xs.Reserve(13); /* sizeof('<CONTENT-URI>') / 2 == 13 */
      if ((*(UInt16*)(xs.pBuf + xs.pos) == '<')
         && (*(UInt16*)(xs.pBuf + xs.pos+1) == 'C')
         && (*(UInt64*)(xs.pBuf + xs.pos+1) == (((UInt64)'C') | (((UInt64)'O') << 16) | (((UInt64)'N') << 32) | (((UInt64)'T') << 48)))
         && (*(UInt64*)(xs.pBuf + xs.pos+5) == (((UInt64)'E') | (((UInt64)'N') << 16) | (((UInt64)'T') << 32) | (((UInt64)'-') << 48)))
         && (*(UInt32*)(xs.pBuf + xs.pos+9) == (((UInt32)'U') | (((UInt32)'R') << 16)))
         && (*(UInt16*)(xs.pBuf + xs.pos+11) == 'I')
         && xs.IsNameEnd(12))
      {
         xs.pos += 12;
         bool __get;
         x.m_CONTENT_URI = URI_STRING.XmlReadElement(xs, out __get);
         if (__get)
         {
            xs.Reserve(14); /* sizeof('</CONTENT-URI>') / 2 == 14 */
            if ((*(UInt16*)(xs.pBuf + xs.pos+0) != '<')
               || (*(UInt16*)(xs.pBuf + xs.pos+1) != '/')
               || (*(UInt64*)(xs.pBuf + xs.pos+2) != (('C') | (((UInt64)'O') << 16) | (((UInt64)'N') << 32) | (((UInt64)'T') << 48)))
               || (*(UInt64*)(xs.pBuf + xs.pos+6) != (('E') | (((UInt64)'N') << 16) | (((UInt64)'T') << 32) | (((UInt64)'-') << 48)))
               || (*(UInt32*)(xs.pBuf + xs.pos+10) != (((UInt32)'U') | (((UInt32)'R') << 16)))
               || (*(UInt16*)(xs.pBuf + xs.pos+12) != 'I'))
            {
               xs.ScanEndTag("CONTENT-URI");
            }
            xs.pos += 13;
            if (*(UInt16*)(xs.pBuf + xs.pos) == '>') xs.pos += 1; else xs.ScanElementClose();
         }
      }
      xs.curOpenTagPos--;
      xs.ScanImplWhiteSpace();
      xs.curOpenTag[++xs.curOpenTagPos] = "FILE-NAME";

      xs.Reserve(11); /* sizeof('<FILE-NAME>') / 2 == 11 */
      // FILE-NAME is the last slot tried. A child that appears after it, or out of the order
      // above, is not matched by any test in this method.
      if ((*(UInt16*)(xs.pBuf + xs.pos) == '<')
         && (*(UInt16*)(xs.pBuf + xs.pos+1) == 'F')
         && (*(UInt64*)(xs.pBuf + xs.pos+1) == (((UInt64)'F') | (((UInt64)'I') << 16) | (((UInt64)'L') << 32) | (((UInt64)'E') << 48)))
         && (*(UInt64*)(xs.pBuf + xs.pos+5) == (((UInt64)'-') | (((UInt64)'N') << 16) | (((UInt64)'A') << 32) | (((UInt64)'M') << 48)))
         && (*(UInt16*)(xs.pBuf + xs.pos+9) == 'E')
         && xs.IsNameEnd(10))
      {
         xs.pos += 10;
         bool __int;
         x.m_FILE_NAME = STRING.XmlReadElement(xs, out __int);
         if (__int)
         {
            xs.Reserve(12); /* sizeof('</FILE-NAME>') / 2 == 12 */
            if ((*(UInt16*)(xs.pBuf + xs.pos+0) != '<')
               || (*(UInt16*)(xs.pBuf + xs.pos+1) != '/')
               || (*(UInt64*)(xs.pBuf + xs.pos+2) != (('F') | (((UInt64)'I') << 16) | (((UInt64)'L') << 32) | (((UInt64)'E') << 48)))
               || (*(UInt64*)(xs.pBuf + xs.pos+6) != (('-') | (((UInt64)'N') << 16) | (((UInt64)'A') << 32) | (((UInt64)'M') << 48)))
               || (*(UInt16*)(xs.pBuf + xs.pos+10) != 'E'))
            {
               xs.ScanEndTag("FILE-NAME");
            }
            xs.pos += 11;
            if (*(UInt16*)(xs.pBuf + xs.pos) == '>') xs.pos += 1; else xs.ScanElementClose();
         }
      }
      // Pops the last slot and skips trailing whitespace. pos is left at whatever follows the
      // children, normally the element's own closing tag, which the caller checks in the same way
      // this method checks each child.
      xs.curOpenTagPos--;
      xs.ScanImplWhiteSpace();

      return x;
	}
} // class

} // namespace
