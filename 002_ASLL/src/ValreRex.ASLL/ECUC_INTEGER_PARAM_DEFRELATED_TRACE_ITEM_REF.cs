/*
 * Reads and writes one reference element whose text content is the referenced value. It has a
 * required DEST attribute that is an enum, plus the optional string attributes S, T, BASE,
 * BLUEPRINT-VALUE and INDEX. Writing emits the start tag with its attributes, the escaped text and
 * the end tag. Scanning first reads the attributes in any order and rejects duplicates and a
 * missing DEST. It then reads the text and CDATA content when the tag is not self-closing. The
 * returned end-tag flag tells a calling scanner whether the closing tag is still to be consumed.
 */
using Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF : ARRefBase
   {
      /// <summary>
      /// Written through the text table when its integer value is below 18; otherwise the attribute
      /// is written with an empty value.
      /// </summary>
      protected TRACEABLE__SUBTYPES_ENUM m_DEST;
      /// <summary>
      /// Element text content; null writes nothing between the tags.
      /// </summary>
      protected string m_Value;

      #region Properties

      public TRACEABLE__SUBTYPES_ENUM DEST
      {
         get { return m_DEST; }
         set { m_DEST = value; }
      }

      public string Value
      {
         get { return m_Value; }
         set { m_Value = value; }
      }

      #endregion

      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         Write_ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF(sbXml, sTag, sType);
         sbXml.Add('\r', '\n');
      }

      internal void Write_ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // The size estimate adds fixed overheads for the tag, DEST and xsi:type to the lengths of
         // whichever optional strings are set, and is passed to Grow before the first Add.
         int iSize = 5
            + sTag.Length
            + 8 + 33 // DEST
            + 5 + ((m_S == null) ? 0 : m_S.Length * 8) // S
            + 5 + ((m_T == null) ? 0 : m_T.Length * 8) // T
            + 8 + ((m_BASE == null) ? 0 : m_BASE.Length * 8) // BASE
            + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : m_BLUEPRINT_VALUE.Length * 8) // BLUEPRINT_VALUE
            + 9 + ((m_INDEX == null) ? 0 : m_INDEX.Length * 8) // INDEX
            + 44 + 12; // xsi:type
         sbXml.Grow((uint)iSize);
         sbXml.Add('<'); sbXml.Add(sTag);

         #region Write Attributes
         // The xsi:type attribute is written only when the caller's expected type differs from
         // this element's own type name.
         if (sType != "ECUC-INTEGER-PARAM-DEFRELATED-TRACE-ITEM-REF") { sbXml.Add(" xsi:type=\"ECUC-INTEGER-PARAM-DEFRELATED-TRACE-ITEM-REF\""); }
         sbXml.Add(" DEST=\"");
         // For example, a DEST of 3 writes table entry 3, while a value of 18 or more writes
         // DEST="".
         if ((int)m_DEST < 18)
         {
            sbXml.Add(Tables.Text_TRACEABLE__SUBTYPES_ENUM[(int)m_DEST]);
         }
         sbXml.Add('"');
         // The optional attributes are emitted only when non-null and are written as entities, in
         // fixed order after DEST.
         if (m_S != null) { sbXml.Add(" S=\""); sbXml.AddAsEntities(m_S); sbXml.Add('"'); }
         if (m_T != null) { sbXml.Add(" T=\""); sbXml.AddAsEntities(m_T); sbXml.Add('"'); }
         if (m_BASE != null) { sbXml.Add(" BASE=\""); sbXml.AddAsEntities(m_BASE); sbXml.Add('"'); }
         if (m_BLUEPRINT_VALUE != null) { sbXml.Add(" BLUEPRINT-VALUE=\""); sbXml.AddAsEntities(m_BLUEPRINT_VALUE); sbXml.Add('"'); }
         if (m_INDEX != null) { sbXml.Add(" INDEX=\""); sbXml.AddAsEntities(m_INDEX); sbXml.Add('"'); }
         #endregion
         sbXml.Add('>');


         // The text is written with entities, so markup characters in Value do not end the
         // element.
         if (m_Value != null) { sbXml.AddAsEntities(m_Value); }

         sbXml.AddEndTag(sTag);
      }

      public static ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF FromXml(string sXml)
      {
         // The scanner is disposed when the using block ends, and the end-tag flag from the scan
         // is ignored.
         using (Scan s = new Scan(sXml, "RELATED-TRACE-ITEM-REF", false))
         {
            bool bScanEndTag; // true if returning after "..._INSTANCE >"
            return Scan_ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF(s, out bScanEndTag);
         }
      }

      #region Implementation
      #region Scanning
      internal static unsafe ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF Scan_ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF(Scan s, out bool bScanEndTag)
      {
         ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF _Ref = new ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF();
         bool bDest = false;
         bool bS = false;
         bool bT = false;
         bool bBase = false;
         bool bBlueprintValue = false;
         bool bIndex = false;

         // Scan all attributes first
         for (; ; )
         {
            s.SkipWhitespace();
            // 16 characters is the length of the longest name tested, "BLUEPRINT-VALUE=", so every
            // comparison below stays within the checked range.
            s.CheckStringLength(16);
            s.ScanName = "DEST";
            // The single-character test at position 1 is a quick filter before the 8-byte
            // comparison of the name and the '=' test.
            if ((s.Chars[s.Pos + 1] == 'E') &&
                ((*(long*)(s.Chars + s.Pos) ^ 23644254530502724L) |   // "DEST"
                 (s.Chars[s.Pos + 4] ^ '=')) == 0)
            {
               // Skips the name and '=' so that GetAttribEnum starts at the value.
               s.Pos += 5;
               // A repeated attribute throws instead of overwriting the earlier value; the S, T,
               // BASE, BLUEPRINT-VALUE and INDEX branches follow the same rule.
               if (bDest)
               {
                  throw new XmlScanException(Error.AttributSpecifiedMoreThanOnce, "DEST", s.Xml);
               }
               else
               {
                  // simple value
                  _Ref.m_DEST = (TRACEABLE__SUBTYPES_ENUM)s.GetAttribEnum(Tables.Text_TRACEABLE__SUBTYPES_ENUM);
                  bDest = true;
                  continue;
               }
            }

            s.ScanName = "S";
            // Compares two characters at once, the attribute name and '='.
            if (*(uint*)(s.Chars + s.Pos) == 3997779u)   // "S="
            {
               s.Pos += 2;
               if (bS)
               {
                  throw new XmlScanException(Error.AttributSpecifiedMoreThanOnce, "S", s.Xml);
               }
               else
               {
                  // simple value
                  _Ref.m_S = s.GetAttribString();
                  bS = true;
                  continue;
               }
            }

            s.ScanName = "T";
            if (*(uint*)(s.Chars + s.Pos) == 3997780u)   // "T="
            {
               s.Pos += 2;
               if (bT)
               {
                  throw new XmlScanException(Error.AttributSpecifiedMoreThanOnce, "T", s.Xml);
               }
               else
               {
                  // simple value
                  _Ref.m_T = s.GetAttribString();
                  bT = true;
                  continue;
               }
            }

            s.ScanName = "BASE";
            if ((s.Chars[s.Pos + 1] == 'A') &&
                ((*(long*)(s.Chars + s.Pos) ^ 19422129879580738L) |   // "BASE"
                 (s.Chars[s.Pos + 4] ^ '=')) == 0)
            {
               s.Pos += 5;
               if (bBase)
               {
                  throw new XmlScanException(Error.AttributSpecifiedMoreThanOnce, "BASE", s.Xml);
               }
               else
               {
                  // simple value
                  _Ref.m_BASE = s.GetAttribString();
                  bBase = true;
                  continue;
               }
            }

            s.ScanName = "BLUEPRINT-VALUE";
            // Four 8-byte comparisons cover all 16 characters, from the name through '='.
            if ((s.Chars[s.Pos + 1] == 'L') &&
                ((*(long*)(s.Chars + s.Pos) ^ 19422138470236226L) |         // "BLUE"
                 (*(long*)(s.Chars + s.Pos + 4) ^ 21955361721417808L) |     // "PRIN"
                 (*(long*)(s.Chars + s.Pos + 8) ^ 18296242856329300L) |     // "T-VA"
                 (*(long*)(s.Chars + s.Pos + 12) ^ 17170269937664076L)) == 0) // "LUE="
            {
               s.Pos += 16;
               if (bBlueprintValue)
               {
                  throw new XmlScanException(Error.AttributSpecifiedMoreThanOnce, "BLUEPRINT-VALUE", s.Xml);
               }
               else
               {
                  // simple value
                  _Ref.m_BLUEPRINT_VALUE = s.GetAttribString();
                  bBlueprintValue = true;
                  continue;
               }
            }

            s.ScanName = "INDEX";
            // INDEX needs a 4-character comparison and a 2-character one; the last covers "X=".
            if ((s.Chars[s.Pos + 1] == 'N') &&
                ((*(long*)(s.Chars + s.Pos) ^ 19422065455923273L) |   // "INDE"
                 (*(uint*)(s.Chars + s.Pos + 4) ^ 3997784u)) == 0)    // "X="
            {
               s.Pos += 6;
               if (bIndex)
               {
                  throw new XmlScanException(Error.AttributSpecifiedMoreThanOnce, "INDEX", s.Xml);
               }
               else
               {
                  // simple value
                  _Ref.m_INDEX = s.GetAttribString();
                  bIndex = true;
                  continue;
               }
            }

            // Attribute scanning ends at '>' or "/>", and Pos stays on that character for the
            // tag-end handling below.
            if ((*(char*)(s.Chars + s.Pos) == '>') || ((*(char*)(s.Chars + s.Pos) == '/') && (*(char*)(s.Chars + s.Pos + 1) == '>')))
            {
               break;
            }

            // An attribute matching none of the tests above is passed to ScanNVP before the loop
            // tries again.
            s.ScanNVP();
         }
         // reset scan name
         s.ScanName = null;

         // DEST is mandatory, so an element without it throws even when every other attribute is
         // present.
         if (!bDest)
         {
            throw new XmlScanException(Error.MissingMandatoryElementOrAttribute, "ECUC-INTEGER-PARAM-DEFRELATED-TRACE-ITEM-REF", s.Xml);
         }

         bScanEndTag = true;
         // '>' means content follows; otherwise ScanTag_2 decides, and a false result marks a
         // self-closing tag with Value left null.
         if (*(char*)(s.Chars + s.Pos) == '>')
         {
            s.Pos += 1;
         }
         else
         {
            // "/>"
            bScanEndTag = s.ScanTag_2();
         }

         if (bScanEndTag)
         {
            // expecting text or CDATA

            string sData = s.ScanCharData();
            // Character data and any CDATA that follows are joined into a single Value string.
            _Ref.m_Value = sData + s.ScanCDATA();

            // After CDATA End Tag Check
            s.SkipWhitespace();
         } // if (bScanEndTag)
         else
         {
            s.SkipWhitespace();
         }

         // When the flag is true, Pos is left at the element's end tag after the whitespace, which
         // the caller matches.
         return _Ref;
      }
      #endregion
      #endregion
   } // end class ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF : ARRefBase
} // end namespace ValreRex.ASLL
