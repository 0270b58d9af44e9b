/*
 * Reads and writes the LIN-MASTER XML element for the LIN_MASTER class. Writing runs ToXml →
 * WriteXml, which emits the opening tag with the optional S, T and UUID attributes and then each
 * non-null child through that child's own ToXml, in a fixed order. Reading runs FromXml → Scan,
 * which walks the scanner's two-byte character buffer with pointer reads, parses the attributes,
 * and then tries each child in that same order by handing off to the child type's Scan. Position,
 * depth and the element-name stack live on the shared scanner object, and Scan leaves the
 * element's own end tag for its caller to consume.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_MASTER;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class LIN_MASTER : ARIdentifiable
    {
        /// <summary>
        /// A null child field means the element is left out on write and was absent on read; Scan
        /// assigns these fields directly.
        /// </summary>
        protected LIN_MASTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected LIN_MASTERLIN_MASTER_VARIANTS m_LIN_MASTER_VARIANTS;
        public LIN_MASTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }
        public LIN_MASTERLIN_MASTER_VARIANTS LIN_MASTER_VARIANTS { get => m_LIN_MASTER_VARIANTS; set => m_LIN_MASTER_VARIANTS = value; }

        /// <summary>
        /// Runs XmlRuntime.Check before writing anything, then writes the element and a CRLF so the
        /// next sibling starts on a fresh line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType){
            XmlRuntime.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// sTag is the element name to write and sType the type name expected at that spot.
        /// Children are written in the same order Scan tries them, so reordering them here would
        /// stop the output from reading back.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType){
          // Size estimate for the opening tag, handed to Begin: fixed counts for the markup, the
          // tag length, and eight units per attribute character. For example, with tag
          // "LIN-MASTER" (10 characters) and only a 36-character UUID set:
          // 5+10+5+0+5+0+8+288+10+12 = 343.
          int nLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 10 + 12;
          sbXml.Begin((uint)nLen);
          sbXml.Append('<');
          sbXml.Append(sTag);
          // The xsi:type attribute is added only when the expected type name differs, so the
          // concrete type is recorded where a different type was expected.
          if (sType != "LIN-MASTER") {
            sbXml.Append(" xsi:type=\"LIN-MASTER\"");
          }
          if (m_S != null){
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
          }
          if (m_T != null){
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
          }
          if (m_UUID != null){
            sbXml.Append(" UUID=\"");
            sbXml.AppendEscaped(m_UUID);
            sbXml.Append('"');
          }
          // The opening tag always ends with '>' and CRLF, even with no children, so the writer
          // never produces the "/>" form; Scan accepts both forms.
          sbXml.Append('>', '\r', '\n');
          // Each child is written only when non-null. The names passed here match the tags that
          // Scan looks for.
          if (m_SHORT_NAME!=null)m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
          if (m_SHORT_NAME_FRAGMENTS!=null)m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
          if (m_LONG_NAME!=null)m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
          if (m_DESC!=null)m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
          if (m_CATEGORY!=null)m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
          if (m_ADMIN_DATA!=null)m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
          if (m_INTRODUCTION!=null)m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
          if (m_ANNOTATIONS!=null)m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
          if (m_VARIATION_POINT!=null)m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
          if (m_LIN_MASTER_VARIANTS!=null)m_LIN_MASTER_VARIANTS.ToXml(sbXml, "LIN-MASTER-VARIANTS");
          sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses one LIN-MASTER element from a string. The scanner is disposed by the using block,
        /// and the end-tag flag is discarded because nothing else is read afterwards.
        /// </summary>
        public static LIN_MASTER FromXml(string sXml){
          XmlRuntime.Check();
          using ( XmlScan s = new XmlScan(sXml, "LIN-MASTER", false) ){
            return Scan(s, out _);
          }
        }
        /// <summary>
        /// Starts just past the element name. bScanEndTag comes back true when the start tag ended
        /// with '&gt;' and content followed, so the caller must match and consume the closing tag;
        /// it is false for the empty form. Every pointer read uses pos*2 as the byte offset because
        /// each character is two bytes, so a uint read compares two characters at once and a long
        /// read compares four.
        /// </summary>
        internal static unsafe LIN_MASTER Scan(XmlScan s, out bool bScanEndTag){
          LIN_MASTER ar = new LIN_MASTER();
          // Per-attribute flags so that a repeated attribute throws instead of overwriting the
          // first value.
          bool _S=false;bool _T=false;bool _UUID=false;
          // Each pass matches one known attribute name, skips an unknown one, or stops at '>' or
          // "/>".
          while (true){
            s.SkipWhitespace();
            // The widest test in this loop, the UUID check, reads up to pos+4, so five characters
            // are requested before any compare.
            s.Ensure(5);
            // lastAttribute holds the name being tried while that test runs, and it is cleared
            // once the loop ends.
            s.lastAttribute = "S";
            // The two-character compare covers the one-letter name and the character after it, so
            // pos moves by 2 to reach the value.
            if(*(uint*)((byte*)s.buf + s.pos * 2) == 3997779u){//S
              s.pos += 2;
              if(_S)throw new XmlScanException(Error.DuplicateAttribute, "S", s.location);
              ar.m_S = s.ReadAttributeValue();
              _S = true;
            }else{
              s.lastAttribute = "T";
              if(*(uint*)((byte*)s.buf + s.pos * 2) == 3997780u){//T
                s.pos += 2;
                if(_T)throw new XmlScanException(Error.DuplicateAttribute, "T", s.location);
                ar.m_T = s.ReadAttributeValue();
                _T = true;
              }else{
                s.lastAttribute = "UUID";
                // The single-character test runs first, so the wider long read happens only when
                // that matches. Together the checks span five characters, hence pos += 5.
                if(*(char*)((byte*)s.buf + s.pos * 2) == 85 && *(long*)((byte*)s.buf + s.pos * 2) == 19140611954507861L && *(char*)((byte*)s.buf + (s.pos + 4) * 2) == 61){//UUID
                  s.pos += 5;
                  if(_UUID)throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.location);
                  ar.m_UUID = s.ReadAttributeValue();
                  _UUID = true;
                }else{
                  // Only '>' or "/>" ends the attribute list. Any other unrecognized attribute
                  // goes to SkipAttribute and is ignored.
                  if(*(char*)((byte*)s.buf + s.pos * 2) == '>'||
                    *(char*)((byte*)s.buf + s.pos * 2) == '/'&& *(char*)((byte*)s.buf + (s.pos + 1) * 2) == '>') break;
                  s.SkipAttribute();
                }
              }
            }
          }
          s.lastAttribute=null;
          bScanEndTag = true;
          // '>' means content follows. Otherwise ScanEmptyTagEnd handles the closing form, and its
          // result decides whether any children are read.
          if(*(char*)((byte*)s.buf + s.pos * 2) == '>') s.pos++;
          else{bScanEndTag = s.ScanEmptyTagEnd();}
          // Children are tried in a fixed order, each at most once. A child that appears out of
          // order is not matched here and is left at pos for the caller.
          if (bScanEndTag){
            s.SkipWhitespace();
            // Each attempt pushes the child name onto the scanner's element stack and pops it
            // afterwards, whether or not the child was present, so depth is back at its starting
            // value after every step.
            s.depth++;
            s.elements[s.depth] = "SHORT-NAME";
            // The start-tag test reads '<' plus the characters up to pos+10 (eleven in all), and
            // IsNameEnd(11) inspects one more, which makes twelve.
            s.Ensure(12);
            // The first compares are identical to those for SHORT-NAME-FRAGMENTS below.
            // IsNameEnd(11) confirms the name stops here, so the longer sibling is not taken for
            // this one.
            if(*(char*)((byte*)s.buf + s.pos * 2) == '<' &&
              *(char*)((byte*)s.buf + (s.pos + 1) * 2) == 'S' &&
              *(long*)((byte*)s.buf + (s.pos + 1) * 2) == 23081287397408851L &&
              *(long*)((byte*)s.buf + (s.pos + 5) * 2) == 18296208496590932L &&
              *(uint*)((byte*)s.buf + (s.pos + 9) * 2) == 4522061u && s.IsNameEnd(11)){
              // pos moves past '<' and the name, which leaves the child's attributes for
              // IDENTIFIER.Scan.
              s.pos += 11;
              bool bEndTag;
              ar.m_SHORT_NAME = IDENTIFIER.Scan(s, out bEndTag);
              if(bEndTag){
                // The end-tag test spans twelve characters (uint 2 + long 4 + long 4 + uint 2),
                // and the '>' check reads one more at pos+12, hence Ensure(13) and pos += 12.
                s.Ensure(13);
                if(*(uint*)((byte*)s.buf + s.pos * 2) != 3080252u ||
                  *(long*)((byte*)s.buf + (s.pos + 2) * 2) != 23081287397408851L ||
                  *(long*)((byte*)s.buf + (s.pos + 6) * 2) != 18296208496590932L ||
                  *(uint*)((byte*)s.buf + (s.pos + 10) * 2) != 4522061u) s.ThrowEndTagMismatch("SHORT-NAME");
                s.pos += 12;
                // If '>' does not follow the name directly, SkipToTagClose moves past whatever
                // comes before the closing bracket.
                if(*(char*)((byte*)s.buf + s.pos * 2) == '>')s.pos++;
                else s.SkipToTagClose();
              }
            }else throw new XmlScanException(Error.SyntaxError, "SHORT-NAME", s.location);
            s.depth--;//SHORT-NAME
            s.SkipWhitespace();
            s.depth++;
            s.elements[s.depth] = "SHORT-NAME-FRAGMENTS";
            // The start-tag test reaches pos+20 (21 characters), and IsNameEnd(21) reads one more,
            // giving 22.
            s.Ensure(22);
            if(*(char*)((byte*)s.buf + s.pos * 2) == '<' &&
              *(char*)((byte*)s.buf + (s.pos + 1) * 2) == 'S' &&
              *(long*)((byte*)s.buf + (s.pos + 1) * 2) == 23081287397408851L &&
              *(long*)((byte*)s.buf + (s.pos + 5) * 2) == 18296208496590932L &&
              *(long*)((byte*)s.buf + (s.pos + 9) * 2) == 19703441647796301L &&
              *(long*)((byte*)s.buf + (s.pos + 13) * 2) == 21673878153658450L &&
              *(long*)((byte*)s.buf + (s.pos + 17) * 2) == 23362783849349189L && s.IsNameEnd(21)){
              s.pos += 21;
              bool bEndTag;
              ar.m_SHORT_NAME_FRAGMENTS = LIN_MASTERSHORT_NAME_FRAGMENTS.Scan(s, out bEndTag);
              if(bEndTag){
                // The end-tag test spans 22 characters (a uint and five longs), plus one for the
                // '>' check, hence Ensure(23) and pos += 22.
                s.Ensure(23);
                if(*(uint*)((byte*)s.buf + s.pos * 2) != 3080252u ||
                  *(long*)((byte*)s.buf + (s.pos + 2) * 2) != 23081287397408851L ||
                  *(long*)((byte*)s.buf + (s.pos + 6) * 2) != 18296208496590932L ||
                  *(long*)((byte*)s.buf + (s.pos + 10) * 2) != 19703441647796301L ||
                  *(long*)((byte*)s.buf + (s.pos + 14) * 2) != 21673878153658450L ||
                  *(long*)((byte*)s.buf + (s.pos + 18) * 2) != 23362783849349189L)
                    s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                s.pos += 22;
                if(*(char*)((byte*)s.buf + s.pos * 2) == '>')s.pos++;
                else s.SkipToTagClose();
              }
            }
            s.depth--;//SHORT-NAME-FRAGMENTS
            s.SkipWhitespace();
            s.depth++;
            s.elements[s.depth] = "LONG-NAME";
            // Each remaining child follows the same arithmetic. For this one, the start-tag test
            // reaches pos+9 (10 characters) and IsNameEnd(10) adds one, giving Ensure(11). The
            // end-tag test spans 11 characters, so pos += 11 and Ensure(12) covers the '>' check.
            s.Ensure(11);
            if(*(char*)((byte*)s.buf + s.pos * 2) == '<' &&
              *(char*)((byte*)s.buf + (s.pos + 1) * 2) == 'L' &&
              *(long*)((byte*)s.buf + (s.pos + 1) * 2) == 19985058359083084L &&
              *(long*)((byte*)s.buf + (s.pos + 5) * 2) == 21673852384706605L &&
              *(char*)((byte*)s.buf + (s.pos + 9) * 2) == 69 && s.IsNameEnd(10)){
              s.pos += 10;
              bool bEndTag;
              ar.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bEndTag);
              if(bEndTag){
                s.Ensure(12);
                if(*(uint*)((byte*)s.buf + s.pos * 2) != 3080252u ||
                  *(long*)((byte*)s.buf + (s.pos + 2) * 2) != 19985058359083084L ||
                  *(long*)((byte*)s.buf + (s.pos + 6) * 2) != 21673852384706605L ||
                  *(char*)((byte*)s.buf + (s.pos + 10) * 2) != 69)
                    s.ThrowEndTagMismatch("LONG-NAME");
                s.pos += 11;
                if(*(char*)((byte*)s.buf + s.pos * 2) == '>')s.pos++;
                else s.SkipToTagClose();
              }
            }
            s.depth--;//LONG-NAME
            s.SkipWhitespace();
            s.depth++;
            s.elements[s.depth] = "DESC";
            // The start test covers '<' plus one long (5 characters), and IsNameEnd(5) reads a
            // sixth.
            s.Ensure(6);
            if(*(char*)((byte*)s.buf + s.pos * 2) == '<' &&
              *(char*)((byte*)s.buf + (s.pos + 1) * 2) == 'D' &&
              *(long*)((byte*)s.buf + (s.pos + 1) * 2) == 18859179926421572L && s.IsNameEnd(5)){
              s.pos += 5;
              bool bEndTag;
              ar.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bEndTag);
              if(bEndTag){
                // The end-tag test is a uint and one long (6 characters), and the '>' check adds a
                // seventh.
                s.Ensure(7);
                if(*(uint*)((byte*)s.buf + s.pos * 2) != 3080252u ||
                  *(long*)((byte*)s.buf + (s.pos + 2) * 2) != 18859179926421572L) s.ThrowEndTagMismatch("DESC");
                s.pos += 6;
                if(*(char*)((byte*)s.buf + s.pos * 2) == '>')s.pos++;
                else s.SkipToTagClose();
              }
            }
            s.depth--;//DESC
            s.SkipWhitespace();
            s.depth++;
            s.elements[s.depth] = "CATEGORY";
            s.Ensure(10);
            if(*(char*)((byte*)s.buf + s.pos * 2) == '<' &&
              *(char*)((byte*)s.buf + (s.pos + 1) * 2) == 'C' &&
              *(long*)((byte*)s.buf + (s.pos + 1) * 2) == 19422134174548035L &&
              *(long*)((byte*)s.buf + (s.pos + 5) * 2) == 25051625119744071L && s.IsNameEnd(9)){
              s.pos += 9;
              bool bEndTag;
              ar.m_CATEGORY = CATEGORY_STRING.Scan(s, out bEndTag);
              if(bEndTag){
                // Ten characters are compared for the end tag (uint plus two longs), plus one for
                // '>'.
                s.Ensure(11);
                if(*(uint*)((byte*)s.buf + s.pos * 2) != 3080252u ||
                  *(long*)((byte*)s.buf + (s.pos + 2) * 2) != 19422134174548035L ||
                  *(long*)((byte*)s.buf + (s.pos + 6) * 2) != 25051625119744071L)
                    s.ThrowEndTagMismatch("CATEGORY");
                s.pos += 10;
                if(*(char*)((byte*)s.buf + s.pos * 2) == '>')s.pos++;
                else s.SkipToTagClose();
              }
            }
            s.depth--;//CATEGORY
            s.SkipWhitespace();
            s.depth++;
            s.elements[s.depth] = "ADMIN-DATA";
            s.Ensure(12);
            if(*(char*)((byte*)s.buf + s.pos * 2) == '<' &&
              *(char*)((byte*)s.buf + (s.pos + 1) * 2) == 'A' &&
              *(long*)((byte*)s.buf + (s.pos + 1) * 2) == 20548004016816193L &&
              *(long*)((byte*)s.buf + (s.pos + 5) * 2) == 18296165546917966L &&
              *(uint*)((byte*)s.buf + (s.pos + 9) * 2) == 4259924u && s.IsNameEnd(11)){
              s.pos += 11;
              bool bEndTag;
              // The namespace-qualified name selects the type itself for the Scan call.
              ar.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bEndTag);
              if(bEndTag){
                s.Ensure(13);
                if(*(uint*)((byte*)s.buf + s.pos * 2) != 3080252u ||
                  *(long*)((byte*)s.buf + (s.pos + 2) * 2) != 20548004016816193L ||
                  *(long*)((byte*)s.buf + (s.pos + 6) * 2) != 18296165546917966L ||
                  *(uint*)((byte*)s.buf + (s.pos + 10) * 2) != 4259924u)
                    s.ThrowEndTagMismatch("ADMIN-DATA");
                s.pos += 12;
                if(*(char*)((byte*)s.buf + s.pos * 2) == '>')s.pos++;
                else s.SkipToTagClose();
              }
            }
            s.depth--;//ADMIN-DATA
            s.SkipWhitespace();
            s.depth++;
            s.elements[s.depth] = "INTRODUCTION";
            // The start test covers '<' plus three longs (13 characters), and IsNameEnd(13) makes
            // 14.
            s.Ensure(14);
            if(*(char*)((byte*)s.buf + s.pos * 2) == '<' &&
              *(char*)((byte*)s.buf + (s.pos + 1) * 2) == 'I' &&
              *(long*)((byte*)s.buf + (s.pos + 1) * 2) == 23081308872638537L &&
              *(long*)((byte*)s.buf + (s.pos + 5) * 2) == 18859188516290639L &&
              *(long*)((byte*)s.buf + (s.pos + 9) * 2) == 21955387490631764L && s.IsNameEnd(13)){
              s.pos += 13;
              bool bEndTag;
              ar.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bEndTag);
              if(bEndTag){
                s.Ensure(15);
                if(*(uint*)((byte*)s.buf + s.pos * 2) != 3080252u ||
                  *(long*)((byte*)s.buf + (s.pos + 2) * 2) != 23081308872638537L ||
                  *(long*)((byte*)s.buf + (s.pos + 6) * 2) != 18859188516290639L ||
                  *(long*)((byte*)s.buf + (s.pos + 10) * 2) != 21955387490631764L)
                    s.ThrowEndTagMismatch("INTRODUCTION");
                s.pos += 14;
                if(*(char*)((byte*)s.buf + s.pos * 2) == '>')s.pos++;
                else s.SkipToTagClose();
              }
            }
            s.depth--;//INTRODUCTION
            s.SkipWhitespace();
            s.depth++;
            s.elements[s.depth] = "ANNOTATIONS";
            // The start test reaches the single character at pos+11 (12 characters), and
            // IsNameEnd(12) adds one.
            s.Ensure(13);
            if(*(char*)((byte*)s.buf + s.pos * 2) == '<' &&
              *(char*)((byte*)s.buf + (s.pos + 1) * 2) == 'A' &&
              *(long*)((byte*)s.buf + (s.pos + 1) * 2) == 22236858172702785L &&
              *(long*)((byte*)s.buf + (s.pos + 5) * 2) == 20548034081390676L &&
              *(uint*)((byte*)s.buf + (s.pos + 9) * 2) == 5111887u &&
              *(char*)((byte*)s.buf + (s.pos + 11) * 2) == 83 && s.IsNameEnd(12)){
              s.pos += 12;
              bool bEndTag;
              ar.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bEndTag);
              if(bEndTag){
                // The end-tag test spans 13 characters through pos+12, and the '>' check adds a
                // fourteenth.
                s.Ensure(14);
                if(*(uint*)((byte*)s.buf + s.pos * 2) != 3080252u ||
                  *(long*)((byte*)s.buf + (s.pos + 2) * 2) != 22236858172702785L ||
                  *(long*)((byte*)s.buf + (s.pos + 6) * 2) != 20548034081390676L ||
                  *(uint*)((byte*)s.buf + (s.pos + 10) * 2) != 5111887u ||
                  *(char*)((byte*)s.buf + (s.pos + 12) * 2) != 83)
                    s.ThrowEndTagMismatch("ANNOTATIONS");
                s.pos += 13;
                if(*(char*)((byte*)s.buf + s.pos * 2) == '>')s.pos++;
                else s.SkipToTagClose();
              }
            }
            s.depth--;//ANNOTATIONS
            s.SkipWhitespace();
            s.depth++;
            s.elements[s.depth] = "VARIATION-POINT";
            s.Ensure(17);
            if(*(char*)((byte*)s.buf + s.pos * 2) == '<' &&
              *(char*)((byte*)s.buf + (s.pos + 1) * 2) == 'V' &&
              *(long*)((byte*)s.buf + (s.pos + 1) * 2) == 20548025491456086L &&
              *(long*)((byte*)s.buf + (s.pos + 5) * 2) == 22236836698259521L &&
              *(long*)((byte*)s.buf + (s.pos + 9) * 2) == 22236866760474702L &&
              *(uint*)((byte*)s.buf + (s.pos + 13) * 2) == 5111881u &&
              *(char*)((byte*)s.buf + (s.pos + 15) * 2) == 84 && s.IsNameEnd(16)){
              s.pos += 16;
              bool bEndTag;
              // The type is qualified because this class also has a property named
              // VARIATION_POINT.
              ar.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bEndTag);
              if(bEndTag){
                s.Ensure(18);
                if(*(uint*)((byte*)s.buf + s.pos * 2) != 3080252u ||
                  *(long*)((byte*)s.buf + (s.pos + 2) * 2) != 20548025491456086L ||
                  *(long*)((byte*)s.buf + (s.pos + 6) * 2) != 22236836698259521L ||
                  *(long*)((byte*)s.buf + (s.pos + 10) * 2) != 22236866760474702L ||
                  *(uint*)((byte*)s.buf + (s.pos + 14) * 2) != 5111881u ||
                  *(char*)((byte*)s.buf + (s.pos + 16) * 2) != 84)
                    s.ThrowEndTagMismatch("VARIATION-POINT");
                s.pos += 17;
                if(*(char*)((byte*)s.buf + s.pos * 2) == '>')s.pos++;
                else s.SkipToTagClose();
              }
            }
            s.depth--;//VARIATION-POINT
            s.SkipWhitespace();
            s.depth++;
            s.elements[s.depth] = "LIN-MASTER-VARIANTS";
            // The start test reaches pos+19 (20 characters), and IsNameEnd(20) makes 21.
            s.Ensure(21);
            if(*(char*)((byte*)s.buf + s.pos * 2) == '<' &&
              *(char*)((byte*)s.buf + (s.pos + 1) * 2) == 'L' &&
              *(long*)((byte*)s.buf + (s.pos + 1) * 2) == 12666708964212812L &&
              *(long*)((byte*)s.buf + (s.pos + 5) * 2) == 23644254530240589L &&
              *(long*)((byte*)s.buf + (s.pos + 9) * 2) == 24207041276018757L &&
              *(long*)((byte*)s.buf + (s.pos + 13) * 2) == 18296187024179265L &&
              *(uint*)((byte*)s.buf + (s.pos + 17) * 2) == 5505102u &&
              *(char*)((byte*)s.buf + (s.pos + 19) * 2) == 83 && s.IsNameEnd(20)){
              s.pos += 20;
              bool bEndTag;
              ar.m_LIN_MASTER_VARIANTS = LIN_MASTERLIN_MASTER_VARIANTS.Scan(s, out bEndTag);
              if(bEndTag){
                // The end-tag test runs through the character at pos+20 (21 characters), so pos +=
                // 21, and the '>' check needs a twenty-second.
                s.Ensure(22);
                if(*(uint*)((byte*)s.buf + s.pos * 2) != 3080252u ||
                  *(long*)((byte*)s.buf + (s.pos + 2) * 2) != 12666708964212812L ||
                  *(long*)((byte*)s.buf + (s.pos + 6) * 2) != 23644254530240589L ||
                  *(long*)((byte*)s.buf + (s.pos + 10) * 2) != 24207041276018757L ||
                  *(long*)((byte*)s.buf + (s.pos + 14) * 2) != 18296187024179265L ||
                  *(uint*)((byte*)s.buf + (s.pos + 18) * 2) != 5505102u ||
                  *(char*)((byte*)s.buf + (s.pos + 20) * 2) != 83)
                    s.ThrowEndTagMismatch("LIN-MASTER-VARIANTS");
                s.pos += 21;
                if(*(char*)((byte*)s.buf + s.pos * 2) == '>')s.pos++;
                else s.SkipToTagClose();
              }
            }
            s.depth--;//LIN-MASTER-VARIANTS
            // Trailing whitespace after the last child is skipped, so pos sits at the closing tag
            // that the caller checks.
            s.SkipWhitespace();
          }else{
            // The empty form has no children, so every child field stays null, SHORT-NAME
            // included, and the caller gets bScanEndTag false.
            s.SkipWhitespace();//inline
          }
          return ar;
        }
    }
}
