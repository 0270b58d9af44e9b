/*
 * Reads and writes an XML element whose content is a list of
 * ECUC-MULTILINE-STRING-PARAM-DEF-CONDITIONAL children. ToXml writes the start tag, then each
 * non-null child through the child's own ToXml, then the end tag. FromXml wraps a string in a
 * scanner and calls FromXmlInternal. FromXmlInternal recognises child start and end tags by
 * comparing packed character constants against the scanner buffer, and hands each child to the
 * child type's FromXmlInternal. Every call moves the same scanner position, scan level and tag
 * stack forward.
 */
using StreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_MULTILINE_STRING_PARAM_DEFECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_MULTILINE_STRING_PARAM_DEFECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS
    {
        /// <summary>
        /// Each constant packs four UTF-16 characters into a long with the first character in the
        /// low bits, so on a little-endian machine a long read at pc + k equals it exactly when
        /// those four characters match.
        /// </summary>
        private const long CHARS_ECUC = 'E' | ('C' << 16) | ((long)'U' << 32) | ((long)'C' << 48);
        /// <summary>
        /// Read in order with CHARS_NA and a final 'L', the constants spell the 43-character name
        /// ECUC-MULTILINE-STRING-PARAM-DEF-CONDITIONAL.
        /// </summary>
        private const long CHARS_MUL = '-' | ('M' << 16) | ((long)'U' << 32) | ((long)'L' << 48);
        private const long CHARS_TILI = 'T' | ('I' << 16) | ((long)'L' << 32) | ((long)'I' << 48);
        private const long CHARS_NE_S = 'N' | ('E' << 16) | ((long)'-' << 32) | ((long)'S' << 48);
        private const long CHARS_TRIN = 'T' | ('R' << 16) | ((long)'I' << 32) | ((long)'N' << 48);
        private const long CHARS_G_PA = 'G' | ('-' << 16) | ((long)'P' << 32) | ((long)'A' << 48);
        private const long CHARS_RAM_ = 'R' | ('A' << 16) | ((long)'M' << 32) | ((long)'-' << 48);
        private const long CHARS_DEF_ = 'D' | ('E' << 16) | ((long)'F' << 32) | ((long)'-' << 48);
        private const long CHARS_COND = 'C' | ('O' << 16) | ((long)'N' << 32) | ((long)'D' << 48);
        private const long CHARS_ITIO = 'I' | ('T' << 16) | ((long)'I' << 32) | ((long)'O' << 48);
        private const uint CHARS_NA = (uint)('N' | ('A' << 16));
        /// <summary>
        /// Packs "&lt;/" so a closing tag's first two characters are checked with one uint compare.
        /// </summary>
        private const uint CHARS_LT_SLASH = (uint)('<' | ('/' << 16));

        /// <summary>
        /// Stays null until a child is parsed or the list is assigned, and both ToXmlInternal and
        /// FromXmlInternal treat null as having no children.
        /// </summary>
        protected List<ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL> m_ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL;
        public List<ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL> ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL
        {
            get { return m_ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL; }
            set { m_ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL = value; }
        }

        /* Generate an XML representation of this object. */
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            XmlSetup.InitXml();
            ToXmlInternal(sbXml, sTag);
            // Only the outermost call adds the trailing CRLF, because nested writers go through
            // ToXmlInternal.
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag)
        {
			// Reserves room for '<', the tag, '>' and CRLF before these Appends.
			int iLength = 5 + sTag.Length;
			sbXml.EnsureFreeSpace((uint)iLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL != null)
            {
                foreach (ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL A_ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL in m_ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL)
                {
                    // Null entries in the list are skipped and produce no output.
                    if (A_ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL != null)
                    {
                        A_ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL.ToXml(sbXml, "ECUC-MULTILINE-STRING-PARAM-DEF-CONDITIONAL", "ECUC-MULTILINE-STRING-PARAM-DEF-CONDITIONAL");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        /* Convert an XML string to an object. */
        public static ECUC_MULTILINE_STRING_PARAM_DEFECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS FromXml(String sXml)
        {
            XmlSetup.InitXml();
            using (StreamScanner sr = new StreamScanner(sXml, "ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS", false))
            {
                // The end-tag flag is discarded because the root's closing tag is not checked
                // here.
                return FromXmlInternal(sr, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just past this element's name, at '&gt;' or at attributes. If
        /// FindEndTagClose returns false, no children are read and an empty object is returned.
        /// </summary>
        internal unsafe static ECUC_MULTILINE_STRING_PARAM_DEFECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS FromXmlInternal(StreamScanner sr, out bool bScanEndTag)
        {
            char* pc;
            long N;

            ECUC_MULTILINE_STRING_PARAM_DEFECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS A_ECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS = new ECUC_MULTILINE_STRING_PARAM_DEFECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS();
            bScanEndTag = true;
            if (sr.iStreamTxt[sr.iStreamPosn] == '>')
            {
                sr.iStreamPosn++;
            }
            else
            {
                bScanEndTag = sr.FindEndTagClose();
            }

            if (bScanEndTag)
            {
                // Pushes the child name on the scanner stack; it is popped again after the loop.
                sr.iScanLevel++;
                sr.Stack[sr.iScanLevel] = "ECUC-MULTILINE-STRING-PARAM-DEF-CONDITIONAL";

                while (true)
                {
                    sr.SkipWhiteSpace();

                    // Makes 45 characters available: '<', the 43-character name and one more for
                    // the check at offset 44.
                    sr.EnsureFreeSpace(45);
                    pc = sr.iStreamTxt + sr.iStreamPosn;
                    // Subtracting each packed constant and OR-ing the differences gives zero only
                    // if every chunk matches. ContainsSpaceOrAngle(44) rejects longer names that
                    // share this prefix. Any other content, such as the parent's closing tag, ends
                    // the loop.
                    if (
                        (pc[0] != '<') ||
                        (pc[1] != 'E') ||
                        (((*(long*)(pc + 1) - CHARS_ECUC) |
                          (*(long*)(pc + 5) - CHARS_MUL) |
                          (*(long*)(pc + 9) - CHARS_TILI) |
                          (*(long*)(pc + 13) - CHARS_NE_S) |
                          (*(long*)(pc + 17) - CHARS_TRIN) |
                          (*(long*)(pc + 21) - CHARS_G_PA) |
                          (*(long*)(pc + 25) - CHARS_RAM_) |
                          (*(long*)(pc + 29) - CHARS_DEF_) |
                          (*(long*)(pc + 33) - CHARS_COND) |
                          (*(long*)(pc + 37) - CHARS_ITIO) |
                          (long)(*(uint*)(pc + 41) - CHARS_NA) |
                          (long)(uint)(pc[43] - 'L')) != 0L) ||
                         (!sr.ContainsSpaceOrAngle(44))
                        )
                    {
                        break;
                    }
                    // Skips '<' and the name (1 + 43 = 44), leaving the position where the child
                    // parser expects it.
                    sr.iStreamPosn += 44;

                    if (A_ECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS.m_ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL == null)
                    {
                        A_ECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS.m_ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL = new List<ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL>();
                    }

                    A_ECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS.m_ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL.Add
                    (
                        ValreRex.ASLL.ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL.FromXmlInternal(sr, out bScanEndTag)
                    );

                    // The child parser sets bScanEndTag when the child has a separate closing tag,
                    // and only then is that tag matched here.
                    if (bScanEndTag)
                    {
                        // 46 characters cover "</", the 43-character name and the character tested
                        // after it.
                        sr.EnsureFreeSpace(46);
                        pc = sr.iStreamTxt + sr.iStreamPosn;
                        N =
                          (long)(*(uint*)pc - CHARS_LT_SLASH) |
                          (*(long*)(pc + 2) - CHARS_ECUC) |
                          (*(long*)(pc + 6) - CHARS_MUL) |
                          (*(long*)(pc + 10) - CHARS_TILI) |
                          (*(long*)(pc + 14) - CHARS_NE_S) |
                          (*(long*)(pc + 18) - CHARS_TRIN) |
                          (*(long*)(pc + 22) - CHARS_G_PA) |
                          (*(long*)(pc + 26) - CHARS_RAM_) |
                          (*(long*)(pc + 30) - CHARS_DEF_) |
                          (*(long*)(pc + 34) - CHARS_COND) |
                          (*(long*)(pc + 38) - CHARS_ITIO) |
                          (long)(*(uint*)(pc + 42) - CHARS_NA) |
                          (long)(uint)(pc[44] - 'L');

                        // Any mismatched chunk makes N non-zero, and the scanner throws an error
                        // naming the expected tag.
                        if (N != 0)
                        {
                            sr.ThrowClosingTagExpected("ECUC-MULTILINE-STRING-PARAM-DEF-CONDITIONAL");
                        }

                        // Skips "</" and the name (2 + 43 = 45). Then either '>' follows directly
                        // or SkipToEndTagClose moves past whatever comes before it.
                        sr.iStreamPosn += 45;
                        if (sr.iStreamTxt[sr.iStreamPosn] == '>')
                        {
                            sr.iStreamPosn++;
                        }
                        else
                        {
                            sr.SkipToEndTagClose();
                        }
                    }
                }

                if (A_ECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS.m_ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL != null)
                {
                    // Shrinks the list's capacity to its final count once parsing is done.
                    A_ECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS.m_ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL.TrimExcess();
                }
                sr.iScanLevel--;

                // Leaves the scanner at the next non-whitespace character for the caller.
                sr.SkipWhiteSpace();
            }
            else
            {
                sr.SkipWhiteSpace();
            }
            return A_ECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS;
        }
    }
}
