/*
 * Maps a FEATURE-REF element to and from XML. One class holds a required DEST enum, optional
 * string attributes inherited from its base class, and text content; a container class holds a
 * list of these. Writing goes through ToXml to ToXmlCore, and the container calls each child's
 * ToXml, so every child ends with its own line break. Reading goes through FromXml to
 * __UNSAFE_FromXml on a shared scanner whose position s.n each parser advances. The child parser
 * reports through bScanEndTag whether content followed, and the container then matches the child's
 * end tag itself.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_RELATIONFEATURE_REFSFEATURE_REF;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
using ValreRex.ASLL;
namespace ValreRex.ASLL
{
    /// <summary>
    /// DEST must be present when parsing. All other attributes and the text may be null, and are
    /// then left out when writing.
    /// </summary>
    public class FM_FEATURE_RELATIONFEATURE_REFSFEATURE_REF : ARRefBase {
        protected FM_FEATURE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public FM_FEATURE__SUBTYPES_ENUM DEST {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value {
            get { return m_Value; }
            set { m_Value = value; }
        }
        
        /// <summary>
        /// Calls the runtime initializer before writing and appends CRLF after the element, so an
        /// element written by a container sits on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            XmlRuntime.EnsureInitialized();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserves buffer space up front: fixed counts for markup, plus eight times the length
            // of each non-null string. With tag FEATURE-REF (11 chars) and all optional strings
            // null, n = 5+11+8+10+5+5+8+19+9+42+12 = 134.
            var n = 5 + sTag.Length + 8 + 10 + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_BASE != null ? m_BASE.Length*8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) + 42 + 12;
            sbXml.EnsureCount((uint)n);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller expects a different type. The
            // container passes this exact type string, so its children omit it.
            if(sType != "FM-FEATURE-RELATIONFEATURE-REFSFEATURE-REF") sbXml.Append(" xsi:type=\"FM-FEATURE-RELATIONFEATURE-REFSFEATURE-REF\"");
            sbXml.Append(" DEST=\"");
            if((int)m_DEST < 1) sbXml.AppendRaw(EnumStrings.FM_FEATURE__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is written only when non-null, with its value escaped; an
            // empty string still produces the attribute.
            if(m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if(m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if(m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if(m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if(m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value yields an element with nothing between its start and end tags.
            if(m_Value != null) {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        
        public static FM_FEATURE_RELATIONFEATURE_REFSFEATURE_REF FromXml(string sXml) {
            
            XmlRuntime.EnsureInitialized();
            // The scanner covers the whole string and is disposed by the using block after
            // parsing; the end-tag flag is not used here.
            using (var s = new XmlScan(sXml, "FEATURE-REF", false)) {
                bool bScanEndTag;
                return __UNSAFE_FromXml(s, out bScanEndTag);
            }
        }
        
        internal static unsafe FM_FEATURE_RELATIONFEATURE_REFSFEATURE_REF __UNSAFE_FromXml(XmlScan s, out bool bScanEndTag) {
            var x = new FM_FEATURE_RELATIONFEATURE_REFSFEATURE_REF();
            // One flag per attribute turns a repeated attribute into a DuplicateAttribute
            // exception instead of a silent overwrite.
            bool DEST_ = false, S_ = false, T_ = false, BASE_ = false, BLUEPRINT_VALUE_ = false, INDEX_ = false;
            for(;;) {
            s.SkipWhitespace();
            // Sixteen characters must be readable because the widest test, for BLUEPRINT-VALUE,
            // reads a long at offset 12, which covers characters 12 to 15. Each test first checks
            // one character as a cheap reject, then XORs wide reads against constants and ORs the
            // results, so zero means every character matched.
            s.EnsureCount(16); s.sA = "DEST";
            if(*(s.pC + (s.n + 1)) == 'E' && 
            ((*(long*)(s.pC + s.n) ^ 23644254530502724) |
            (ushort)(*(ushort*)(s.pC + (s.n + 4)) ^ '=')) == 0) {
            // The position moves past the matched characters before the duplicate check. ScanEnum
            // converts the value through the same string table the writer uses.
            s.n += 5; if(DEST_) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.iLe);
            x.m_DEST = (FM_FEATURE__SUBTYPES_ENUM)s.ScanEnum(EnumStrings.FM_FEATURE__SUBTYPES_ENUM);
            DEST_ = true; continue; }
            s.sA = "S";
            if(*(uint*)(s.pC + s.n) == 3997779) {
            s.n += 2; if(S_) throw new XmlScanException(Error.DuplicateAttribute, "S", s.iLe);
            x.m_S = s.ScanAttributeValue();
            S_ = true; continue; }
            s.sA = "T";
            if(*(uint*)(s.pC + s.n) == 3997780) {
            s.n += 2; if(T_) throw new XmlScanException(Error.DuplicateAttribute, "T", s.iLe);
            x.m_T = s.ScanAttributeValue();
            T_ = true; continue; }
            s.sA = "BASE";
            if(*(s.pC + (s.n + 1)) == 'A' && 
            ((*(long*)(s.pC + s.n) ^ 19422129879580738) |
            (ushort)(*(ushort*)(s.pC + (s.n + 4)) ^ '=')) == 0) {
            s.n += 5; if(BASE_) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.iLe);
            x.m_BASE = s.ScanAttributeValue();
            BASE_ = true; continue; }
            s.sA = "BLUEPRINT-VALUE";
            if(*(s.pC + (s.n + 1)) == 'L' && 
            ((*(long*)(s.pC + s.n) ^ 19422138470236226) |
            (*(long*)(s.pC + (s.n + 4)) ^ 21955361721417808) |
            (*(long*)(s.pC + (s.n + 8)) ^ 18296242856329300) |
            (*(long*)(s.pC + (s.n + 12)) ^ 17170269937664076)) == 0) {
            s.n += 16; if(BLUEPRINT_VALUE_) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.iLe);
            x.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
            BLUEPRINT_VALUE_ = true; continue; }
            s.sA = "INDEX";
            if(*(s.pC + (s.n + 1)) == 'N' && 
            ((*(long*)(s.pC + s.n) ^ 19422065455923273) |
            ((uint)(*(uint*)(s.pC + (s.n + 4)) ^ 3997784))) == 0) {
            s.n += 6; if(INDEX_) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.iLe);
            x.m_INDEX = s.ScanAttributeValue();
            INDEX_ = true; continue; }
            // The loop ends only at one of the two closing forms tested here. Any other unmatched
            // text is treated as an unknown attribute and skipped, not rejected.
            if(*(ushort*)(s.pC + s.n) == '>' || *(uint*)(s.pC + s.n) == 4063279) break;
            s.SkipUnknownAttribute();
            }
            // s.sA held the candidate attribute name during the tests and is cleared once the
            // attributes are done.
            s.sA = null;
            // DEST is the only required attribute; if it is missing, MissingAttribute is raised
            // naming the type, not the attribute.
            if(!DEST_) throw new XmlScanException(Error.MissingAttribute, "FM-FEATURE-RELATIONFEATURE-REFSFEATURE-REF", s.iLe);
            bScanEndTag = true;
            // A bare '>' means content follows. Otherwise ScanContentStart decides, and false
            // leaves bScanEndTag false, so the caller does not look for an end tag and Value stays
            // null.
            if(*(s.pC + s.n) == '>') { s.n++; } else { bScanEndTag = s.ScanContentStart(); }
            if(bScanEndTag) {
            string s_; s_ = s.ScanText();
            // Text is read in two parts, ScanText then ScanTextTail, which are joined into Value.
            x.m_Value = s_ + s.ScanTextTail();
            s.SkipWhitespace();
            } else s.SkipWhitespace();
            return x;
        }
    }
    public partial class FM_FEATURE_RELATIONFEATURE_REFS {
        /// <summary>
        /// Stays null when no FEATURE-REF child was read. The writer treats null and empty alike,
        /// writing only the start and end tags.
        /// </summary>
        protected List<FM_FEATURE_RELATIONFEATURE_REFSFEATURE_REF> m_FEATURE_REF;
        public List<FM_FEATURE_RELATIONFEATURE_REFSFEATURE_REF> FEATURE_REF {
            get { return m_FEATURE_REF; }
            set { m_FEATURE_REF = value; }
        }
        
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            XmlRuntime.EnsureInitialized();
            ToXmlCore(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag) {
            // Only the start tag is reserved here; each child reserves its own space in its
            // ToXmlCore.
            var n = 5 + sTag.Length;
            sbXml.EnsureCount((uint)n);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if(m_FEATURE_REF != null)
            foreach(var v in m_FEATURE_REF) {
                // Null entries are skipped. Each child gets the same type string it checks for, so
                // no xsi:type is written.
                if(v != null) v.ToXml(sbXml, "FEATURE-REF", "FM-FEATURE-RELATIONFEATURE-REFSFEATURE-REF");
            }
            sbXml.AppendEndTag(sTag);
        }
        
        public static FM_FEATURE_RELATIONFEATURE_REFS FromXml(string sXml) {
            
            XmlRuntime.EnsureInitialized();
            using (var s = new XmlScan(sXml, "FEATURE-REFS", false)) {
                bool bScanEndTag;
                return __UNSAFE_FromXml(s, out bScanEndTag);
            }
        }
        
        internal static unsafe FM_FEATURE_RELATIONFEATURE_REFS __UNSAFE_FromXml(XmlScan s, out bool bScanEndTag) {
        var x = new FM_FEATURE_RELATIONFEATURE_REFS();
            bScanEndTag = true;
            // If the start tag closes without content, bScanEndTag is false and the list stays
            // null.
            if(*(s.pC + s.n) == '>') { s.n++; } else { bScanEndTag = s.ScanStartTagClose(); }
            if(bScanEndTag) {
            // Pushes the expected child tag onto the scanner's tag stack; it is popped after the
            // loop.
            s.l++; s.sTags[s.l] = "FEATURE-REF";
            for(;;) {
            s.SkipWhitespace();
            // The start-tag test reads characters 0 to 11 (the last ushort is at offset 11), and
            // IsTagEnd checks character 12, so 13 characters must be available.
            s.EnsureCount(13);
            // IsTagEnd stops a longer name that begins the same way from matching. Anything that
            // fails this test, whether another element or text, ends the loop and is left for the
            // caller.
            if(*(s.pC + s.n) == '<' && *(s.pC + (s.n + 1)) == 'F' && (
            (*(long*)(s.pC + (s.n + 1)) ^ 23644177221091398) |
            (*(long*)(s.pC + (s.n + 5)) ^ 12666670310096981) |
            ((uint)(*(uint*)(s.pC + (s.n + 9)) ^ 4522066)) |
            (ushort)(*(ushort*)(s.pC + (s.n + 11)) ^ 70)) == 0 && s.IsTagEnd(12)) {
            // Skips the opening bracket and the 11-character name, leaving the scanner at the
            // child's attributes.
            s.n += 12;
                if(x.m_FEATURE_REF == null) x.m_FEATURE_REF = new List<FM_FEATURE_RELATIONFEATURE_REFSFEATURE_REF>();
            bool bScanEndTag_;
            x.m_FEATURE_REF.Add(FM_FEATURE_RELATIONFEATURE_REFSFEATURE_REF.__UNSAFE_FromXml(s, out bScanEndTag_));
            // Only a child that had content needs its end tag matched here.
            if(bScanEndTag_) {
            // The end-tag test spans characters 0 to 12, and one more is reserved for the '>'
            // checked after s.n += 13. A mismatch throws naming FEATURE-REF.
            s.EnsureCount(14);
            if(
            ((uint)(*(uint*)(s.pC + s.n) ^ 3080252) |
            (*(long*)(s.pC + (s.n + 2)) ^ 23644177221091398) |
            (*(long*)(s.pC + (s.n + 6)) ^ 12666670310096981) |
            ((uint)(*(uint*)(s.pC + (s.n + 10)) ^ 4522066)) |
            (ushort)(*(ushort*)(s.pC + (s.n + 12)) ^ 70)) != 0) s.ThrowEndTagMismatch("FEATURE-REF");
            s.n += 13;
            if(*(s.pC + s.n) == '>') { s.n++; } else { s.ScanEndTagClose(); }
                }
            } else break;
            }
            // Shrinks the list capacity to the number of children read.
            if(x.m_FEATURE_REF != null) x.m_FEATURE_REF.TrimExcess();
            s.l--;
            s.SkipWhitespace();
            } else s.SkipWhitespace();
            return x;
        }
    }
}
