/*
 * Writes and reads an XML element that wraps a list of DIAGNOSTIC_PARAMETER children. ToXml relies
 * on emv, which writes the opening tag, hands each non-null item to that item's own ToXml, and
 * closes with EndTag. FromXml wraps the string in an XmlStreamScanner and calls emw. emw loops
 * over matching children and gets each one from DIAGNOSTIC_PARAMETER.ems. Every step shares the
 * scanner's position s.i, its depth counter s.c and its name stack.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_PARAMETER_IDENTIFIERDATA_ELEMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class DIAGNOSTIC_PARAMETER_IDENTIFIERDATA_ELEMENTS {
        /// <summary>
        /// Stays null until emw finds a first matching child, so a parsed element with no children
        /// leaves it null, and emv then writes only the opening and end tags.
        /// </summary>
        protected List<DIAGNOSTIC_PARAMETER> m_DIAGNOSTIC_PARAMETER;
        public List<DIAGNOSTIC_PARAMETER> DIAGNOSTIC_PARAMETER {
            get { return this.m_DIAGNOSTIC_PARAMETER; }
            set { this.m_DIAGNOSTIC_PARAMETER = value; }
        }
        /// <summary>
        /// Adds a CR LF after the complete element that emv writes.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            this.emv(sbXml,sTag);
            sbXml.Add('\r', '\n');
        }
        internal void emv(XmlStreamWriter sbXml, string sTag) {
            // Reserves 5 characters beyond the tag name; a 13-character tag reserves 18, enough
            // for the opening bracket, the tag name, the closing bracket and CR LF.
            int iLength = 5 + sTag.Length;
            sbXml.CheckForRealloc((uint)iLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            // A null list or a null entry is skipped, so it yields no child element.
            if (this.m_DIAGNOSTIC_PARAMETER != null) {
                foreach (DIAGNOSTIC_PARAMETER itm in this.m_DIAGNOSTIC_PARAMETER) {
                    if (itm != null) {
                        itm.ToXml(sbXml, "DIAGNOSTIC-PARAMETER", "DIAGNOSTIC-PARAMETER");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }
        public static DIAGNOSTIC_PARAMETER_IDENTIFIERDATA_ELEMENTS FromXml(string sXml) {
            // The out flag from emw is ignored here; the using block disposes the scanner once the
            // object is built.
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "DATA-ELEMENTS", false)) {
                bool bScanEndTag;
                return emw(scanner, out bScanEndTag);
            }
        }
        internal unsafe static DIAGNOSTIC_PARAMETER_IDENTIFIERDATA_ELEMENTS emw(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            DIAGNOSTIC_PARAMETER_IDENTIFIERDATA_ELEMENTS obj = new DIAGNOSTIC_PARAMETER_IDENTIFIERDATA_ELEMENTS();
            // The flag stays true when the current character equals 62, which is consumed.
            // Otherwise ScanEndTag decides, and a false result skips the child loop and only skips
            // whitespace.
            bScanEndTag = true;                                                                                            
            if(s.p[s.i] == 62) {
                s.i += 1;
            } else {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag) {
                // Pushes the child name at a new depth; the s.c-- after the loop restores the
                // entry depth.
                s.c++;
                s.stack[s.c] = "DIAGNOSTIC-PARAMETER";
                while(true) {
                    s.SkipWS();
                    // Makes sure enough input is present for the fixed-width comparison below,
                    // which reads through offset s.i + 20.
                    s.CheckInput(22);
                    // Two single-character checks, four 64-bit reads of four 16-bit characters
                    // each, and IsCurrentTerminalNode(21) must all pass. Anything else ends the
                    // loop and leaves that content for the caller.
                    if(s.p[s.i] == 60 && s.p[s.i + 1] == 68 && *(long*)(s.p + s.i + 1) == ((System.Int64)68 | (System.Int64)73 << 16 | (System.Int64)65 << 32 | (System.Int64)71 << 48) && *(long*)(s.p + s.i + 5) == ((System.Int64)78 | (System.Int64)79 << 16 | (System.Int64)83 << 32 | (System.Int64)84 << 48) && *(long*)(s.p + s.i + 9) == ((System.Int64)73 | (System.Int64)67 << 16 | (System.Int64)45 << 32 | (System.Int64)80 << 48) && *(long*)(s.p + s.i + 13) == ((System.Int64)65 | (System.Int64)82 << 16 | (System.Int64)65 << 32 | (System.Int64)77 << 48) && *(long*)(s.p + s.i + 17) == ((System.Int64)69 | (System.Int64)84 << 16 | (System.Int64)69 << 32 | (System.Int64)82 << 48) && s.IsCurrentTerminalNode(21)) {
                        s.i += 21;
                        if(obj.m_DIAGNOSTIC_PARAMETER == null) {
                            obj.m_DIAGNOSTIC_PARAMETER = new System.Collections.Generic.List<DIAGNOSTIC_PARAMETER>();
                        }
                        bool bScanEndChildTag;
                        // ems sets bScanEndChildTag when the child's closing tag still has to be
                        // consumed here.
                        obj.m_DIAGNOSTIC_PARAMETER.Add(ValreRex.ASLL.DIAGNOSTIC_PARAMETER.ems(s, out bScanEndChildTag));
                        if(bScanEndChildTag) {
                            s.CheckInput(23);
                            // Reads a 32-bit value at s.i and 64-bit words at offsets 2 to 18. Any
                            // mismatch calls ThrowUnexpectedEndTag with the child name.
                            if(*(uint*)(s.p + s.i) != 3080252 || *(long*)(s.p + s.i + 2) != ((System.Int64)68 | (System.Int64)73 << 16 | (System.Int64)65 << 32 | (System.Int64)71 << 48) || *(long*)(s.p + s.i + 6) != ((System.Int64)78 | (System.Int64)79 << 16 | (System.Int64)83 << 32 | (System.Int64)84 << 48) || *(long*)(s.p + s.i + 10) != ((System.Int64)73 | (System.Int64)67 << 16 | (System.Int64)45 << 32 | (System.Int64)80 << 48) || *(long*)(s.p + s.i + 14) != ((System.Int64)65 | (System.Int64)82 << 16 | (System.Int64)65 << 32 | (System.Int64)77 << 48) || *(long*)(s.p + s.i + 18) != ((System.Int64)69 | (System.Int64)84 << 16 | (System.Int64)69 << 32 | (System.Int64)82 << 48)) {
                                s.ThrowUnexpectedEndTag("DIAGNOSTIC-PARAMETER");
                            }
                            // After the 22 checked characters, either one character equal to 62 is
                            // consumed or ScanToTagEnd finishes the tag.
                            s.i += 22;
                            if(s.p[s.i] == 62) {
                                s.i += 1;
                            } else {
                                s.ScanToTagEnd();
                            }
                        }
                        continue;
                    } else {
                        break;
                    }
                }
                /* Trim lists */
                if(obj.m_DIAGNOSTIC_PARAMETER != null) {
                    // Drops spare capacity left by list growth once all children are read.
                    obj.m_DIAGNOSTIC_PARAMETER.TrimExcess();
                }
                s.c--;
                s.SkipWS();
            } else {
                s.SkipWS();
            }
            return obj;
        }
    }
}
#pragma warning restore
