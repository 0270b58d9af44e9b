/*
 * Writes a wrapper element holding one child element per non-null list entry, and rebuilds that
 * list from XML with a character-pointer scanner. FromXml creates the scanner over the input
 * string, and the internal parser reads children until the next text no longer matches the child
 * start tag. The parser shares position state with the scanner and with each child parser: it
 * advances nWo as it consumes text and raises and restores the tag-stack depth nSd around the
 * child loop.
 */
using Funcs_XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFS
    {
        /// <summary>
        /// Stays null when parsing finds no children; export then writes only the empty wrapper.
        /// </summary>
        protected List<DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFSSPN_REF> m_SPN_REF;
        /// <summary>
        /// Spn_Ref.
        /// </summary>
        public List<DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFSSPN_REF> SPN_REF
        {
            get
            {
                return this.m_SPN_REF;
            }
            set
            {
                this.m_SPN_REF = value;
            }
        }

        #region Export/Import XML

        #region Export XML

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The internal writer adds no trailing line break, so callers nesting this element
            // control layout.
            this.__ns4_19__ToXml(sbXml, sTag);
            sbXml.AppendLine();
        }

        internal void __ns4_19__ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Five covers '<', '>', '</' and '>'; for sTag "SPN-REFS" (8 characters) this reserves
            // 13.
            int nTagLength = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nTagLength);
            /*----------------------^*/
            sbXml.Append('<')/*-------*/.Append(sTag).Append('>').AppendLine();
            /*--------------------------------------------------------------*/
            if(m_SPN_REF != null)
            {
                foreach (DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFSSPN_REF o in m_SPN_REF)
                {
                    // Null entries are skipped, so a list containing nulls reads back shorter.
                    if(o != null)
                    {
                        o.ToXml(sbXml, "SPN-REF", "DIAGNOSTIC-J-1939-EXPANDED-FREEZE-FRAMESPN-REFSSPN-REF");
                    }
                }
            }
            /*--------------------------------------------------------------*/
            sbXml.Append("</")/*^--------*/.Append(sTag).Append('>');
        }

        #endregion Export XML

        #region Import XML

        public static DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFS FromXml(string sXml)
        {
            using (Funcs_XmlParser s = new Funcs_XmlParser(sXml, "SPN-REFS", false))
            {
                return DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFS.__ns4_19__FromXml(s, out _);
            }
        }

        /// <summary>
        /// Expects the scanner just past the start tag name; bScanEndTag tells the caller whether
        /// an end tag still follows.
        /// </summary>
        internal unsafe static DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFS __ns4_19__FromXml(Funcs_XmlParser s, out Boolean bScanEndTag)
        {
            DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFS _ = new DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFS();
            /*---------------------------------------------------------------------*/
            bScanEndTag = true;
            /*---------------------------------------------------------------------*/
            if (*(s.pch + s.nWo) == '>')
            {
                ++s.nWo;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            /*---------------------------------------------------------------------*/
            if (bScanEndTag)
            {
                ++s.nSd;
                // Pushed here and popped after the loop, keeping depth balanced on normal exit.
                s.TagStack[s.nSd] = "SPN-REF";
                /*-----------------------------------------------------------------*/
                while (true)
                {
                    s.SkipWhitespace();
                    s.EnsureCapacity(9);
                    // Compares '<' and the following characters against fixed packed values in
                    // wide reads; any mismatch or failed Advance ends the loop, leaving the
                    // position at the unmatched text for the caller.
                    if ((*(s.pch + s.nWo) != '<')
                     || (*(s.pch + s.nWo + 1) != 'S')
                     || (*(long*)(s.pch + s.nWo + 1) != 12666708964671571L)
                     || (*(uint*)(s.pch + s.nWo + 5) != 4522066u)
                     || (*(s.pch + s.nWo + 7) != 'F')
                     || !s.Advance(8))
                    {
                        break;
                    }
                    // Consumes '<' plus the seven matched characters.
                    s.nWo += 8;
                    /*-------------------------------------------------------------*/
                    if (_.m_SPN_REF == null)
                    {
                        _.m_SPN_REF = new List<DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFSSPN_REF>();
                    }
                    _.m_SPN_REF.Add(DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFSSPN_REF
                           .__ns4_19__FromXml(s, out Boolean __));
                    // When the child reports a pending end tag, its closing tag must follow here
                    // or parsing throws.
                    if (__)
                    {
                        s.EnsureCapacity(10);
                        if ((*(uint*)(s.pch + s.nWo) != 3080252u)
                         || (*(long*)(s.pch + s.nWo + 2) != 12666708964671571L)
                         || (*(uint*)(s.pch + s.nWo + 6) != 4522066u)
                         || (*(s.pch + s.nWo + 8) != 'F'))
                        {
                            s.ThrowEndTagExpected("SPN-REF");
                        }
                        // After the nine matched characters, text before '>' is skipped.
                        s.nWo += 9;
                        if (*(s.pch + s.nWo) == '>')
                        {
                            ++s.nWo;
                        }
                        else
                        {
                            s.SkipToTagEnd();// while ch != '>' read;
                        }
                    }
                }
                if (_.m_SPN_REF != null)
                {
                    // Shrinks capacity to the final count.
                    _.m_SPN_REF.TrimExcess();
                }
                --s.nSd;
                s.SkipWhitespace();
            }
            else
            {
                // No children were read, so there is no tag-stack entry to pop.
                s.SkipWhitespace();
            }
            return _;
        }

        #endregion Import XML

        #endregion Export/Import XML
    }
}
