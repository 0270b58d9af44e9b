/*
 * Reads and writes one OBD-PID-SERVICE-NEEDS XML element. The object's identity attributes and
 * common children come from the ARIdentifiable base class, and its own children sit in the seven
 * fields below. ToXml0 writes the start tag with optional xsi:type, S, T and UUID attributes, then
 * each non-null child through that child's own ToXml in a fixed order, then the end tag. FromXml
 * wraps the text in a scanner, and FromXml0 reads the attributes in any order and then the
 * children strictly in that same fixed order. Every child goes to its type's FromXml0, and all of
 * them share one scanner position and tag stack. SHORT-NAME is the only child that must be present
 * when reading.
 */
using ValreRex.Xml.Dialects.File_OBD_PID_SERVICE_NEEDS;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
   // OBD-PID-SERVICE-NEEDS

   public class OBD_PID_SERVICE_NEEDS : ARIdentifiable
   {
      /// <summary>
      /// These seven fields hold this element's own children. Each stays null when its element is
      /// absent from the input, and ToXml0 writes nothing for a null field.
      /// </summary>
      protected OBD_PID_SERVICE_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
      protected OBD_PID_SERVICE_NEEDSAUDIENCES m_AUDIENCES;
      protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;
      /// <summary>
      /// SECURITY-ACCESS-LEVEL, DATA-LENGTH and PARAMETER-ID share the POSITIVE_INTEGER type. They
      /// are told apart only by the tag name given to ToXml and the tag matched in FromXml0.
      /// </summary>
      protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;
      protected POSITIVE_INTEGER m_DATA_LENGTH;
      protected POSITIVE_INTEGER m_PARAMETER_ID;
      protected STRING m_STANDARD;
      public OBD_PID_SERVICE_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {get {return m_SHORT_NAME_FRAGMENTS;} set {m_SHORT_NAME_FRAGMENTS = value;}}
      public OBD_PID_SERVICE_NEEDSAUDIENCES AUDIENCES
        {get {return m_AUDIENCES;} set {m_AUDIENCES = value;}}
      public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
        {get {return m_DIAG_REQUIREMENT;} set {m_DIAG_REQUIREMENT = value;}}
      public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
        {get {return m_SECURITY_ACCESS_LEVEL;} set {m_SECURITY_ACCESS_LEVEL = value;}}
      public POSITIVE_INTEGER DATA_LENGTH
        {get {return m_DATA_LENGTH;} set {m_DATA_LENGTH = value;}}
      public POSITIVE_INTEGER PARAMETER_ID
        {get {return m_PARAMETER_ID;} set {m_PARAMETER_ID = value;}}
      public STRING STANDARD
        {get {return m_STANDARD;} set {m_STANDARD = value;}}
      /// <summary>
      /// Runs the shared XmlRuntime setup, which FromXml also calls before scanning, then writes
      /// the whole element and appends CR LF after its end tag.
      /// </summary>
      public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
         XmlRuntime.Initialize();
         ToXml0(sbXml, sTag, sType);
         sbXml.Append('\r', '\n');
      }
      internal void ToXml0(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
         int iLen;
         int iTagLen;
         iTagLen = sTag.Length;
         // Estimates the start tag's size for Prepare. The fixed term before each attribute value
         // matches that attribute's literal text: five for ' S="' plus its closing quote, and
         // eight for ' UUID="' plus its quote. Each present value counts eight per character.
         // Example: a 21-character tag, null S and T, and a 3-character UUID give
         // 5+21+5+5+8+24+21+12 = 101.
         iLen = 5;
         iLen += iTagLen;
         iLen += 5;
         iLen += (m_S != null ? m_S.Length * 8 : 0);
         iLen += 5;
         iLen += (m_T != null ? m_T.Length * 8 : 0);
         iLen += 8;
         iLen += (m_UUID != null ? m_UUID.Length * 8 : 0);
         iLen += 21;
         iLen += 12;
         // The reservation is made once, before any Append of the start tag.
         sbXml.Prepare((uint)iLen);
         sbXml.Append('<');
         sbXml.Append(sTag);
         // xsi:type is written only when the caller's expected type differs from this element's
         // own type. A parent that declares the member as exactly this type therefore gets a plain
         // start tag.
         if (sType != "OBD-PID-SERVICE-NEEDS")
            sbXml.Append(" xsi:type=\u0022OBD-PID-SERVICE-NEEDS\u0022");
         // S, T and UUID are each written only when non-null, always in this order, with their
         // values passed through AppendEscaped.
         if (m_S != null)
            {
            sbXml.Append(" S=\u0022");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('\u0022');
            }
         if (m_T != null)
            {
            sbXml.Append(" T=\u0022");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('\u0022');
            }
         if (m_UUID != null)
            {
            sbXml.Append(" UUID=\u0022");
            sbXml.AppendEscaped(m_UUID);
            sbXml.Append('\u0022');
            }
         // The start tag is closed with '>' and CR LF, so this element is never written in
         // self-closing form, even when every child is null.
         sbXml.Append('>', '\r', '\n');
         // Children are written in the order FromXml0 looks for them, and the reader matches each
         // child only at its own position. Reordering these calls would leave children where
         // FromXml0 no longer looks. FromXml0 throws MisplacedElement when SHORT-NAME is missing,
         // so an object meant to be read back needs it set.
         if (m_SHORT_NAME != null)
            {
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
         // SHORT-NAME-FRAGMENTS, ANNOTATIONS and AUDIENCES use a ToXml overload without a type
         // name. The other children also pass a type name, which plays the role sType plays in
         // this class.
         if (m_SHORT_NAME_FRAGMENTS != null)
            {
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
         if (m_AUDIENCES != null)
            {
            m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
            }
         if (m_DIAG_REQUIREMENT != null)
            {
            m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
            }
         if (m_SECURITY_ACCESS_LEVEL != null)
            {
            m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
            }
         if (m_DATA_LENGTH != null)
            {
            m_DATA_LENGTH.ToXml(sbXml, "DATA-LENGTH", "POSITIVE-INTEGER");
            }
         if (m_PARAMETER_ID != null)
            {
            m_PARAMETER_ID.ToXml(sbXml, "PARAMETER-ID", "POSITIVE-INTEGER");
            }
         if (m_STANDARD != null)
            {
            m_STANDARD.ToXml(sbXml, "STANDARD", "STRING");
            }
         // The end tag reuses the caller's sTag, so the start and end names always agree.
         sbXml.AppendEndTag(sTag);
      }
      /// <summary>
      /// Builds a scanner over the whole string, naming the expected root element, and parses it
      /// with FromXml0. The using block disposes the scanner on both return and exception, and the
      /// out flag from FromXml0 is not used here.
      /// </summary>
      public static OBD_PID_SERVICE_NEEDS FromXml(string sXml)
      {
         XmlRuntime.Initialize();
         using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "OBD-PID-SERVICE-NEEDS", false))
         {
            bool bScanEndTag;
            return OBD_PID_SERVICE_NEEDS.FromXml0(s, out bScanEndTag);
         }
      }
      /// <summary>
      /// Parses one element from the position just after its tag name: attributes first, then
      /// children, leaving the scanner after the last recognized child. The out flag is true when
      /// the start tag ended with '&gt;'; for '/&gt;' it is whatever IsEmptyTag returned. When the
      /// flag is true, the caller consumes this element's closing tag, just as this method does for
      /// each of its own children.
      /// </summary>
      internal unsafe static OBD_PID_SERVICE_NEEDS FromXml0(global::Native.XmlStreamScanner s, out bool bScanEndTag)
      {
         OBD_PID_SERVICE_NEEDS Obj = new OBD_PID_SERVICE_NEEDS();
         // One flag per attribute catches a repeat. A second S, T or UUID throws DuplicateMember
         // instead of overwriting the first value.
         bool bS4E=false, bT65=false, bUUIDB6E=false;
         while (true)
         {
            // Each pass skips separators and then tries S, T and UUID in turn. ZchSXml holds the
            // attribute name being tried and is reset to null once the attribute loop ends.
            s.ScanSeparator();
            s.Prepare(5);
            s.ZchSXml = "S";
            // NpwXml counts UTF-16 characters from NchwXml, so a uint read covers two characters,
            // compared against one constant. A match advances past both before ScanStr reads the
            // value.
            if (*(uint*)(s.NchwXml + s.NpwXml) == 0x003D0053)
            {
               s.NpwXml += 2;
               if (bS4E) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateMember, "S", s.Source);
               Obj.m_S = s.ScanStr();
               bS4E = true;
               continue;
            }
            s.ZchSXml = "T";
            if (*(uint*)(s.NchwXml + s.NpwXml) == 0x003D0054)
            {
               s.NpwXml += 2;
               if (bT65) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateMember, "T", s.Source);
               Obj.m_T = s.ScanStr();
               bT65 = true;
               continue;
            }
            s.ZchSXml = "UUID";
            // This test needs five characters. A cheap check of the first character comes before a
            // long read of four and a ushort read of the fifth. The differences are ORed, so a
            // single zero test means all of them matched, and the match advances by 5.
            if (*(ushort*)(s.NchwXml + s.NpwXml) == 'U' && (*(long*)(s.NchwXml + s.NpwXml) - 0x0044004900550055 | (*(ushort*)(s.NchwXml + s.NpwXml + 4) - '=')) == 0)
            {
               s.NpwXml += 5;
               if (bUUIDB6E) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateMember, "UUID", s.Source);
               Obj.m_UUID = s.ScanStr();
               bUUIDB6E = true;
               continue;
            }
            // '>' or '/>' ends the attribute list. Any other text that matched no attribute
            // reaches ScanError.
            if (*(ushort*)(s.NchwXml + s.NpwXml) == '>' || *(ushort*)(s.NchwXml + s.NpwXml) == '/' && *(ushort*)(s.NchwXml + s.NpwXml + 1) == '>') break;
            s.ScanError();
         }
         s.ZchSXml = null;
         bScanEndTag = true;
         // After '>' the children follow, so the flag stays true. For '/>' the flag comes from
         // IsEmptyTag, and this method does not advance past '/>' itself.
         if (*(ushort*)(s.NchwXml + s.NpwXml) == '>') {
            s.NpwXml += 1;
         } else {
            bScanEndTag = s.IsEmptyTag();
         }
         // Children are read only when the flag is true. Otherwise the object keeps just its
         // attributes, and every child field stays null.
         if (bScanEndTag)
         {
            s.ScanSeparator();
            // Each child attempt pushes its tag name onto TagStack one level deeper and pops it
            // afterwards, so TagLevel is back at its entry value between children.
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "SHORT-NAME";
            // Prepare gets one more than '<' plus the 10-character name, which is 12. The
            // single-character test at offset 2 rejects most other tags before the wide reads
            // compare the rest of the name.
            s.Prepare(12);
            if (*(ushort*)(s.NchwXml + s.NpwXml) == '<' && *(ushort*)(s.NchwXml + s.NpwXml + 2) == 'H'
               && (*(long*)(s.NchwXml + s.NpwXml + 1) - 0x0052004F00480053 | *(long*)(s.NchwXml + s.NpwXml + 5) - 0x0041004E002D0054
               | *(uint*)(s.NchwXml + s.NpwXml + 9) - 0x0045004D) == 0 && s.Prepare0(11))
            {
               // A match skips 11 characters, '<' plus the name, and IDENTIFIER.FromXml0 continues
               // from there.
               s.NpwXml += 11;
               bool IsEmptyTag = false;
               Obj.m_SHORT_NAME = IDENTIFIER.FromXml0(s, out IsEmptyTag);
               // When the child reports that content followed, its closing tag is checked here.
               // The two leading characters and the 10-character name are compared and skipped, 12
               // in all, and a mismatch reaches ScanError. The final '>' is consumed directly; if
               // other text comes first, SkipATag0 handles the rest.
               if (IsEmptyTag)
               {
                  s.Prepare(13);
                  if ((*(uint*)(s.NchwXml + s.NpwXml) - 0x002F003C | *(long*)(s.NchwXml + s.NpwXml + 2) - 0x0052004F00480053
                     | *(long*)(s.NchwXml + s.NpwXml + 6) - 0x0041004E002D0054 | *(uint*)(s.NchwXml + s.NpwXml + 10) - 0x0045004D) != 0)
                     s.ScanError("SHORT-NAME");
                  s.NpwXml += 12;
                  if (*(ushort*)(s.NchwXml + s.NpwXml) == '>')
                  {
                     s.NpwXml += 1;
                  }
                  else
                  {
                     s.SkipATag0();
                  }
               }
            }
            else
            {
               // SHORT-NAME is required. If the next tag is anything else, MisplacedElement is
               // thrown with the scanner's source, and no later child is tried.
               throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MisplacedElement, "SHORT-NAME", s.Source);
            }
            s.TagLevel--;
            s.ScanSeparator();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "SHORT-NAME-FRAGMENTS";
            // This child is optional. If the next tag is not SHORT-NAME-FRAGMENTS, nothing is
            // consumed and the same position is offered to LONG-NAME. The name has 20 characters,
            // so a match skips 21 and its closing tag skips 22.
            s.Prepare(22);
            if (*(ushort*)(s.NchwXml + s.NpwXml) == '<' && *(ushort*)(s.NchwXml + s.NpwXml + 2) == 'H'
               && (*(long*)(s.NchwXml + s.NpwXml + 1) - 0x0052004F00480053 | *(long*)(s.NchwXml + s.NpwXml + 5) - 0x0041004E002D0054
               | *(long*)(s.NchwXml + s.NpwXml + 9) - 0x0046002D0045004D | *(long*)(s.NchwXml + s.NpwXml + 13) - 0x004D004700410052
               | *(long*)(s.NchwXml + s.NpwXml + 17) - 0x00530054004E0045) == 0 && s.Prepare0(21))
            {
               s.NpwXml += 21;
               bool IsEmptyTag = false;
               Obj.m_SHORT_NAME_FRAGMENTS = OBD_PID_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.FromXml0(s, out IsEmptyTag);
               if (IsEmptyTag)
               {
                  s.Prepare(23);
                  if ((*(uint*)(s.NchwXml + s.NpwXml) - 0x002F003C | *(long*)(s.NchwXml + s.NpwXml + 2) - 0x0052004F00480053
                     | *(long*)(s.NchwXml + s.NpwXml + 6) - 0x0041004E002D0054 | *(long*)(s.NchwXml + s.NpwXml + 10) - 0x0046002D0045004D
                     | *(long*)(s.NchwXml + s.NpwXml + 14) - 0x004D004700410052 | *(long*)(s.NchwXml + s.NpwXml + 18) - 0x00530054004E0045) != 0)
                     s.ScanError("SHORT-NAME-FRAGMENTS");
                  s.NpwXml += 22;
                  if (*(ushort*)(s.NchwXml + s.NpwXml) == '>')
                  {
                     s.NpwXml += 1;
                  }
                  else
                  {
                     s.SkipATag0();
                  }
               }
            }
            // The pop comes after both the matched and unmatched paths, so an absent optional
            // child leaves the stack unchanged.
            s.TagLevel--;
            s.ScanSeparator();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "LONG-NAME";
            // LONG-NAME has 9 characters: Prepare(11), skip 10 on the start tag, Prepare(12) and
            // skip 11 on the closing tag.
            s.Prepare(11);
            if (*(ushort*)(s.NchwXml + s.NpwXml) == '<' && *(ushort*)(s.NchwXml + s.NpwXml + 2) == 'O'
               && (*(long*)(s.NchwXml + s.NpwXml + 1) - 0x0047004E004F004C | *(long*)(s.NchwXml + s.NpwXml + 5) - 0x004D0041004E002D
               | (*(ushort*)(s.NchwXml + s.NpwXml + 9) - 'E')) == 0 && s.Prepare0(10))
            {
               s.NpwXml += 10;
               bool IsEmptyTag = false;
               Obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml0(s, out IsEmptyTag);
               if (IsEmptyTag)
               {
                  s.Prepare(12);
                  if ((*(uint*)(s.NchwXml + s.NpwXml) - 0x002F003C | *(long*)(s.NchwXml + s.NpwXml + 2) - 0x0047004E004F004C
                     | *(long*)(s.NchwXml + s.NpwXml + 6) - 0x004D0041004E002D | (*(ushort*)(s.NchwXml + s.NpwXml + 10) - 'E'))
                     != 0)
                     s.ScanError("LONG-NAME");
                  s.NpwXml += 11;
                  if (*(ushort*)(s.NchwXml + s.NpwXml) == '>')
                  {
                     s.NpwXml += 1;
                  }
                  else
                  {
                     s.SkipATag0();
                  }
               }
            }
            s.TagLevel--;
            s.ScanSeparator();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "DESC";
            // DESC has only 4 characters, so one long read at offset 1 covers the whole name:
            // Prepare(6), skip 5, and 7 and 6 for the closing tag.
            s.Prepare(6);
            if (*(ushort*)(s.NchwXml + s.NpwXml) == '<' && *(ushort*)(s.NchwXml + s.NpwXml + 2) == 'E'
               && *(long*)(s.NchwXml + s.NpwXml + 1) - 0x0043005300450044 == 0 && s.Prepare0(5))
            {
               s.NpwXml += 5;
               bool IsEmptyTag = false;
               Obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml0(s, out IsEmptyTag);
               if (IsEmptyTag)
               {
                  s.Prepare(7);
                  if ((*(uint*)(s.NchwXml + s.NpwXml) - 0x002F003C | *(long*)(s.NchwXml + s.NpwXml + 2) - 0x0043005300450044) != 0)
                     s.ScanError("DESC");
                  s.NpwXml += 6;
                  if (*(ushort*)(s.NchwXml + s.NpwXml) == '>')
                  {
                     s.NpwXml += 1;
                  }
                  else
                  {
                     s.SkipATag0();
                  }
               }
            }
            s.TagLevel--;
            s.ScanSeparator();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "CATEGORY";
            // CATEGORY's 8 characters fit in two long reads, giving Prepare(10), skip 9, and 11
            // and 10 for the closing tag.
            s.Prepare(10);
            if (*(ushort*)(s.NchwXml + s.NpwXml) == '<' && *(ushort*)(s.NchwXml + s.NpwXml + 2) == 'A' && (*(long*)(s.NchwXml + s.NpwXml + 1) - 0x0045005400410043 | *(long*)(s.NchwXml + s.NpwXml + 5) - 0x00590052004F0047) == 0 && s.Prepare0(9))
            {
               s.NpwXml += 9;
               bool IsEmptyTag = false;
               Obj.m_CATEGORY = CATEGORY_STRING.FromXml0(s, out IsEmptyTag);
               if (IsEmptyTag)
               {
                  s.Prepare(11);
                  if ((*(uint*)(s.NchwXml + s.NpwXml) - 0x002F003C | *(long*)(s.NchwXml + s.NpwXml + 2) - 0x0045005400410043
                     | *(long*)(s.NchwXml + s.NpwXml + 6) - 0x00590052004F0047) != 0)
                     s.ScanError("CATEGORY");
                  s.NpwXml += 10;
                  if (*(ushort*)(s.NchwXml + s.NpwXml) == '>')
                  {
                     s.NpwXml += 1;
                  }
                  else
                  {
                     s.SkipATag0();
                  }
               }
            }
            s.TagLevel--;
            s.ScanSeparator();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "ADMIN-DATA";
            // ADMIN-DATA has 10 characters, the same length as SHORT-NAME, so it uses the same
            // counts, 12 and 11, but unlike SHORT-NAME it may be absent.
            s.Prepare(12);
            if (*(ushort*)(s.NchwXml + s.NpwXml) == '<' && *(ushort*)(s.NchwXml + s.NpwXml + 2) == 'D'
               && (*(long*)(s.NchwXml + s.NpwXml + 1) - 0x0049004D00440041 | *(long*)(s.NchwXml + s.NpwXml + 5) - 0x00410044002D004E
               | *(uint*)(s.NchwXml + s.NpwXml + 9) - 0x00410054) == 0 && s.Prepare0(11))
            {
               s.NpwXml += 11;
               bool IsEmptyTag = false;
               Obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml0(s, out IsEmptyTag);
               if (IsEmptyTag)
               {
                  s.Prepare(13);
                  if ((*(uint*)(s.NchwXml + s.NpwXml) - 0x002F003C | *(long*)(s.NchwXml + s.NpwXml + 2) - 0x0049004D00440041
                     | *(long*)(s.NchwXml + s.NpwXml + 6) - 0x00410044002D004E | *(uint*)(s.NchwXml + s.NpwXml + 10) - 0x00410054) != 0)
                     s.ScanError("ADMIN-DATA");
                  s.NpwXml += 12;
                  if (*(ushort*)(s.NchwXml + s.NpwXml) == '>')
                  {
                     s.NpwXml += 1;
                  }
                  else
                  {
                     s.SkipATag0();
                  }
               }
            }
            s.TagLevel--;
            s.ScanSeparator();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "INTRODUCTION";
            // INTRODUCTION has 12 characters, filling three long reads exactly: skip 13 on the
            // start tag and 14 on the closing tag.
            s.Prepare(14);
            if (*(ushort*)(s.NchwXml + s.NpwXml) == '<' && *(ushort*)(s.NchwXml + s.NpwXml + 2) == 'N'
               && (*(long*)(s.NchwXml + s.NpwXml + 1) - 0x00520054004E0049 | *(long*)(s.NchwXml + s.NpwXml + 5) - 0x004300550044004F
               | *(long*)(s.NchwXml + s.NpwXml + 9) - 0x004E004F00490054) == 0 && s.Prepare0(13))
            {
               s.NpwXml += 13;
               bool IsEmptyTag = false;
               Obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml0(s, out IsEmptyTag);
               if (IsEmptyTag)
               {
                  s.Prepare(15);
                  if ((*(uint*)(s.NchwXml + s.NpwXml) - 0x002F003C | *(long*)(s.NchwXml + s.NpwXml + 2) - 0x00520054004E0049
                     | *(long*)(s.NchwXml + s.NpwXml + 6) - 0x004300550044004F | *(long*)(s.NchwXml + s.NpwXml + 10) - 0x004E004F00490054) != 0)
                     s.ScanError("INTRODUCTION");
                  s.NpwXml += 14;
                  if (*(ushort*)(s.NchwXml + s.NpwXml) == '>')
                  {
                     s.NpwXml += 1;
                  }
                  else
                  {
                     s.SkipATag0();
                  }
               }
            }
            s.TagLevel--;
            s.ScanSeparator();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "ANNOTATIONS";
            // ANNOTATIONS has 11 characters: two longs, a uint and a ushort cover them, then 12
            // are skipped on the start tag and 13 on the closing tag.
            s.Prepare(13);
            if (*(ushort*)(s.NchwXml + s.NpwXml) == '<' && *(ushort*)(s.NchwXml + s.NpwXml + 2) == 'N'
               && (*(long*)(s.NchwXml + s.NpwXml + 1) - 0x004F004E004E0041 | *(long*)(s.NchwXml + s.NpwXml + 5) - 0x0049005400410054
               | *(uint*)(s.NchwXml + s.NpwXml + 9) - 0x004E004F | (*(ushort*)(s.NchwXml + s.NpwXml + 11) - 'S')) == 0 && s.Prepare0(12))
            {
               s.NpwXml += 12;
               bool IsEmptyTag = false;
               Obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml0(s, out IsEmptyTag);
               if (IsEmptyTag)
               {
                  s.Prepare(14);
                  if ((*(uint*)(s.NchwXml + s.NpwXml) - 0x002F003C | *(long*)(s.NchwXml + s.NpwXml + 2) - 0x004F004E004E0041
                     | *(long*)(s.NchwXml + s.NpwXml + 6) - 0x0049005400410054 | *(uint*)(s.NchwXml + s.NpwXml + 10) - 0x004E004F
                     | (*(ushort*)(s.NchwXml + s.NpwXml + 12) - 'S')) != 0)
                     s.ScanError("ANNOTATIONS");
                  s.NpwXml += 13;
                  if (*(ushort*)(s.NchwXml + s.NpwXml) == '>')
                  {
                     s.NpwXml += 1;
                  }
                  else
                  {
                     s.SkipATag0();
                  }
               }
            }
            s.TagLevel--;
            s.ScanSeparator();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "AUDIENCES";
            // AUDIENCES has 9 characters, so it uses the same counts as LONG-NAME, 10 and 11, with
            // the type OBD_PID_SERVICE_NEEDSAUDIENCES.
            s.Prepare(11);
            if (*(ushort*)(s.NchwXml + s.NpwXml) == '<' && *(ushort*)(s.NchwXml + s.NpwXml + 2) == 'U'
               && (*(long*)(s.NchwXml + s.NpwXml + 1) - 0x0049004400550041 | *(long*)(s.NchwXml + s.NpwXml + 5) - 0x00450043004E0045
               | (*(ushort*)(s.NchwXml + s.NpwXml + 9) - 'S')) == 0 && s.Prepare0(10))
            {
               s.NpwXml += 10;
               bool IsEmptyTag = false;
               Obj.m_AUDIENCES = OBD_PID_SERVICE_NEEDSAUDIENCES.FromXml0(s, out IsEmptyTag);
               if (IsEmptyTag)
               {
                  s.Prepare(12);
                  if ((*(uint*)(s.NchwXml + s.NpwXml) - 0x002F003C | *(long*)(s.NchwXml + s.NpwXml + 2) - 0x0049004400550041
                     | *(long*)(s.NchwXml + s.NpwXml + 6) - 0x00450043004E0045 | (*(ushort*)(s.NchwXml + s.NpwXml + 10) - 'S')) != 0)
                     s.ScanError("AUDIENCES");
                  s.NpwXml += 11;
                  if (*(ushort*)(s.NchwXml + s.NpwXml) == '>')
                  {
                     s.NpwXml += 1;
                  }
                  else
                  {
                     s.SkipATag0();
                  }
               }
            }
            s.TagLevel--;
            s.ScanSeparator();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "DIAG-REQUIREMENT";
            // DIAG-REQUIREMENT has 16 characters, read as four longs, with skips of 17 on the
            // start tag and 18 on the closing tag.
            s.Prepare(18);
            if (*(ushort*)(s.NchwXml + s.NpwXml) == '<' && *(ushort*)(s.NchwXml + s.NpwXml + 2) == 'I'
               && (*(long*)(s.NchwXml + s.NpwXml + 1) - 0x0047004100490044 | *(long*)(s.NchwXml + s.NpwXml + 5) - 0x005100450052002D
               | *(long*)(s.NchwXml + s.NpwXml + 9) - 0x0045005200490055 | *(long*)(s.NchwXml + s.NpwXml + 13) - 0x0054004E0045004D) == 0 && s.Prepare0(17))
            {
               s.NpwXml += 17;
               bool IsEmptyTag = false;
               Obj.m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING.FromXml0(s, out IsEmptyTag);
               if (IsEmptyTag)
               {
                  s.Prepare(19);
                  if ((*(uint*)(s.NchwXml + s.NpwXml) - 0x002F003C | *(long*)(s.NchwXml + s.NpwXml + 2) - 0x0047004100490044
                     | *(long*)(s.NchwXml + s.NpwXml + 6) - 0x005100450052002D | *(long*)(s.NchwXml + s.NpwXml + 10) - 0x0045005200490055
                     | *(long*)(s.NchwXml + s.NpwXml + 14) - 0x0054004E0045004D) != 0)
                     s.ScanError("DIAG-REQUIREMENT");
                  s.NpwXml += 18;
                  if (*(ushort*)(s.NchwXml + s.NpwXml) == '>')
                  {
                     s.NpwXml += 1;
                  }
                  else
                  {
                     s.SkipATag0();
                  }
               }
            }
            s.TagLevel--;
            s.ScanSeparator();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "SECURITY-ACCESS-LEVEL";
            // SECURITY-ACCESS-LEVEL is the longest name here at 21 characters: five longs plus a
            // ushort, then skips of 22 and 23.
            s.Prepare(23);
            if (*(ushort*)(s.NchwXml + s.NpwXml) == '<' && *(ushort*)(s.NchwXml + s.NpwXml + 2) == 'E'
               && (*(long*)(s.NchwXml + s.NpwXml + 1) - 0x0055004300450053 | *(long*)(s.NchwXml + s.NpwXml + 5) - 0x0059005400490052
               | *(long*)(s.NchwXml + s.NpwXml + 9) - 0x004300430041002D | *(long*)(s.NchwXml + s.NpwXml + 13) - 0x002D005300530045
               | *(long*)(s.NchwXml + s.NpwXml + 17) - 0x004500560045004C | (*(ushort*)(s.NchwXml + s.NpwXml + 21) - 'L')) == 0 && s.Prepare0(22))
            {
               s.NpwXml += 22;
               bool IsEmptyTag = false;
               Obj.m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.FromXml0(s, out IsEmptyTag);
               if (IsEmptyTag)
               {
                  s.Prepare(24);
                  if ((*(uint*)(s.NchwXml + s.NpwXml) - 0x002F003C | *(long*)(s.NchwXml + s.NpwXml + 2) - 0x0055004300450053
                     | *(long*)(s.NchwXml + s.NpwXml + 6) - 0x0059005400490052 | *(long*)(s.NchwXml + s.NpwXml + 10) - 0x004300430041002D
                     | *(long*)(s.NchwXml + s.NpwXml + 14) - 0x002D005300530045 | *(long*)(s.NchwXml + s.NpwXml + 18) - 0x004500560045004C
                     | (*(ushort*)(s.NchwXml + s.NpwXml + 22) - 'L')) != 0)
                     s.ScanError("SECURITY-ACCESS-LEVEL");
                  s.NpwXml += 23;
                  if (*(ushort*)(s.NchwXml + s.NpwXml) == '>')
                  {
                     s.NpwXml += 1;
                  }
                  else
                  {
                     s.SkipATag0();
                  }
               }
            }
            s.TagLevel--;
            s.ScanSeparator();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "DATA-LENGTH";
            // DATA-LENGTH has 11 characters, like ANNOTATIONS, so it uses the same layout of reads
            // and the same skips, 12 and 13.
            s.Prepare(13);
            if (*(ushort*)(s.NchwXml + s.NpwXml) == '<' && *(ushort*)(s.NchwXml + s.NpwXml + 2) == 'A'
               && (*(long*)(s.NchwXml + s.NpwXml + 1) - 0x0041005400410044 | *(long*)(s.NchwXml + s.NpwXml + 5) - 0x004E0045004C002D
               | *(uint*)(s.NchwXml + s.NpwXml + 9) - 0x00540047 | (*(ushort*)(s.NchwXml + s.NpwXml + 11) - 'H')) == 0 && s.Prepare0(12))
            {
               s.NpwXml += 12;
               bool IsEmptyTag = false;
               Obj.m_DATA_LENGTH = POSITIVE_INTEGER.FromXml0(s, out IsEmptyTag);
               if (IsEmptyTag)
               {
                  s.Prepare(14);
                  if ((*(uint*)(s.NchwXml + s.NpwXml) - 0x002F003C | *(long*)(s.NchwXml + s.NpwXml + 2) - 0x0041005400410044
                     | *(long*)(s.NchwXml + s.NpwXml + 6) - 0x004E0045004C002D | *(uint*)(s.NchwXml + s.NpwXml + 10) - 0x00540047
                     | (*(ushort*)(s.NchwXml + s.NpwXml + 12) - 'H')) != 0)
                     s.ScanError("DATA-LENGTH");
                  s.NpwXml += 13;
                  if (*(ushort*)(s.NchwXml + s.NpwXml) == '>')
                  {
                     s.NpwXml += 1;
                  }
                  else
                  {
                     s.SkipATag0();
                  }
               }
            }
            s.TagLevel--;
            s.ScanSeparator();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "PARAMETER-ID";
            // PARAMETER-ID has 12 characters, like INTRODUCTION, so three longs cover it and the
            // skips are 13 and 14.
            s.Prepare(14);
            if (*(ushort*)(s.NchwXml + s.NpwXml) == '<' && *(ushort*)(s.NchwXml + s.NpwXml + 2) == 'A'
               && (*(long*)(s.NchwXml + s.NpwXml + 1) - 0x0041005200410050 | *(long*)(s.NchwXml + s.NpwXml + 5) - 0x004500540045004D
               | *(long*)(s.NchwXml + s.NpwXml + 9) - 0x00440049002D0052) == 0 && s.Prepare0(13))
            {
               s.NpwXml += 13;
               bool IsEmptyTag = false;
               Obj.m_PARAMETER_ID = POSITIVE_INTEGER.FromXml0(s, out IsEmptyTag);
               if (IsEmptyTag)
               {
                  s.Prepare(15);
                  if ((*(uint*)(s.NchwXml + s.NpwXml) - 0x002F003C | *(long*)(s.NchwXml + s.NpwXml + 2) - 0x0041005200410050
                     | *(long*)(s.NchwXml + s.NpwXml + 6) - 0x004500540045004D | *(long*)(s.NchwXml + s.NpwXml + 10) - 0x00440049002D0052)
                     != 0)
                     s.ScanError("PARAMETER-ID");
                  s.NpwXml += 14;
                  if (*(ushort*)(s.NchwXml + s.NpwXml) == '>')
                  {
                     s.NpwXml += 1;
                  }
                  else
                  {
                     s.SkipATag0();
                  }
               }
            }
            s.TagLevel--;
            s.ScanSeparator();
            s.TagLevel++;
            s.TagStack[s.TagLevel] = "STANDARD";
            // STANDARD, with 8 characters, is the last child tried. A tag after it that matched
            // nothing is not consumed by this method.
            s.Prepare(10);
            if (*(ushort*)(s.NchwXml + s.NpwXml) == '<' && *(ushort*)(s.NchwXml + s.NpwXml + 2) == 'T'
               && (*(long*)(s.NchwXml + s.NpwXml + 1) - 0x004E004100540053 | *(long*)(s.NchwXml + s.NpwXml + 5) - 0x0044005200410044) == 0 && s.Prepare0(9))
            {
               s.NpwXml += 9;
               bool IsEmptyTag = false;
               Obj.m_STANDARD = STRING.FromXml0(s, out IsEmptyTag);
               if (IsEmptyTag)
               {
                  s.Prepare(11);
                  if ((*(uint*)(s.NchwXml + s.NpwXml) - 0x002F003C | *(long*)(s.NchwXml + s.NpwXml + 2) - 0x004E004100540053
                     | *(long*)(s.NchwXml + s.NpwXml + 6) - 0x0044005200410044) != 0)
                     s.ScanError("STANDARD");
                  s.NpwXml += 10;
                  if (*(ushort*)(s.NchwXml + s.NpwXml) == '>')
                  {
                     s.NpwXml += 1;
                  }
                  else
                  {
                     s.SkipATag0();
                  }
               }
            }
            // After the last child the level is restored and separators are skipped, leaving the
            // scanner at what follows for the caller.
            s.TagLevel--;
            s.ScanSeparator();
         }
         else
         {
            // With no children to read, only trailing separators are skipped.
            s.ScanSeparator();
         }
         // The object is returned with null in every field whose element was absent.
         return Obj;
      }
   }
}
