/*
 * Converts a list of SHORT_NAME_FRAGMENT children to and from XML. Writing emits the caller's open
 * tag, then each non-null child under the SHORT-NAME-FRAGMENT tag, then the close tag. Reading
 * moves a shared XmlScanner forward. It hands each matched child open tag to
 * SHORT_NAME_FRAGMENT.FromXml_internal and consumes the child's close tag when that call reports
 * one is due. Position, Depth and TagStack on the scanner are advanced in step between the parent
 * and child parsers.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITIONSHORT_NAME_FRAGMENTS_Type;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL{
    public class DIAGNOSTIC_STORAGE_CONDITIONSHORT_NAME_FRAGMENTS
    {
        //--- variables -----------------------------------------------------
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        //---discover --------------------------
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => this.m_SHORT_NAME_FRAGMENT; set => this.m_SHORT_NAME_FRAGMENT = value; }
        //--- build xml ------------------------------------------------
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.ToXml_internal(sbXml, sTag);
            // Only this public entry point appends the trailing CRLF; ToXml_internal ends at the
            // close tag.
            sbXml.Append('\r', '\n');
        }//ToXml() 
        internal void ToXml_internal(XmlStreamWriter sbXml, string sTag)
        {
            int iInitialCap = 5 + sTag.Length;
            sbXml.NeedCapacity((uint)iInitialCap);
            //build opentag
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list, or null entries in it, are skipped, so the element is written with no
            // children instead of failing.
            if ((null != this.SHORT_NAME_FRAGMENT))
            {
                foreach (var sfi in this.SHORT_NAME_FRAGMENT)
                {
                    if (null != sfi)
                        sfi.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }// foreach?
            } // if? != null

            sbXml.CloseTag(sTag);
        }//ToXml_internal()
        //--- read xml ------------------------------------------------
        /// <summary>
        /// Read Xml and create all objects derived from this one...
        /// </summary>
        /// <param name="sXml">Incoming XML</param>
        public static DIAGNOSTIC_STORAGE_CONDITIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The scanner is disposed when parsing ends, and the end-tag flag from
            // FromXml_internal is discarded.
            using (XmlScanner xs = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            { 
            return FromXml_internal(xs, out bool fEnd);
            }//using!
        } //("") 
        //--- supporting--------------------------- 
        internal unsafe static DIAGNOSTIC_STORAGE_CONDITIONSHORT_NAME_FRAGMENTS FromXml_internal(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_STORAGE_CONDITIONSHORT_NAME_FRAGMENTS o = new DIAGNOSTIC_STORAGE_CONDITIONSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;


            // A '>' right at Position means the open tag ended with no attributes, so children
            // follow. Otherwise CheckForNameAttr decides whether a body follows.
            if (CharAt(s, 0) == '>')
                s.Position += 1;
            else
            {
                bScanEndTag = s.CheckForNameAttr();
            }
            if (true == bScanEndTag)
            {
                // Depth is raised for the children and lowered after the loop.
                s.Depth += 1;
                s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.NavTagIfPresentStartsWithByte();
                    s.NeedSourceBytes(21);
                    // "<SHORT-NAME-FRAGMENT" is 20 characters, so a match moves Position 20. Any
                    // other tag ends the loop and is left for the parent.
                    if (!MatchesAt(s, "<SHORT-NAME-FRAGMENT") || (false == s.MaintainedOpenTagAvailableForParentToConsume(20u)))
                        break;
                    s.Position += 20u;
                    if (null == o.m_SHORT_NAME_FRAGMENT) o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_internal(s, out bool fEndTagScanRequired));
                    // When an end tag is due, the 21-character "</SHORT-NAME-FRAGMENT" is skipped,
                    // either directly or after ScanCloseTag. The next character must then be '>',
                    // or ThrowOnInvalidChar is called.
                    if (true == fEndTagScanRequired)
                    {
                        s.NeedSourceBytes(22);
                        if (!MatchesAt(s, "</SHORT-NAME-FRAGMENT"))
                            s.ScanCloseTag("SHORT-NAME-FRAGMENT");
                        s.Position += 21u;
                        if (CharAt(s, 0) == '>')
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.ThrowOnInvalidChar();
                        }
                    } // if (true=fEnd)?           
                }//while(1)
                // With no children the list stays null, so TrimExcess runs only on a created list.
                if (null!=o.m_SHORT_NAME_FRAGMENT) o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.Depth -= 1;
                s.NavTagIfPresentStartsWithByte();
            }
            else
            {
                s.NavTagIfPresentStartsWithByte();
            }
            return o;
        }//FromXml_internal()
        private unsafe static char CharAt(XmlScanner s, ulong uOffset)
        {
            return ((char*)s.Source)[s.Position + uOffset];
        }//CharAt()
        private static bool MatchesAt(XmlScanner s, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                // Returns false at the first differing character, so characters after a mismatch
                // are not read.
                if (CharAt(s, (ulong)i) != sText[i])
                    return false;
            }
            return true;
        }//MatchesAt()
    } //class
} //ns
