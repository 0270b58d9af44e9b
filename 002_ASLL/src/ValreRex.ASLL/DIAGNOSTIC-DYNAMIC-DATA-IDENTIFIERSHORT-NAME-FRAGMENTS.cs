/*
 * Converts a wrapper element and its list of SHORT-NAME-FRAGMENT children to XML text and back.
 * Writing emits the opening tag, each non-null child through its own ToXml, then the end tag.
 * Reading wraps a string in a scanner and walks its position through attributes, repeated child
 * elements and their end tags, pushing one path entry while children are read and popping it
 * afterwards. The list field is shared by both directions and stays null when parsing finds no
 * child.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until assigned or until the first child is parsed; writing treats null like an
        /// empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        #region PROPERTIES
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        { 
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        #endregion PROPERTIES
         
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            ToXmlContent(sbXml, sTag);
            // Only the public entry adds this line break; ToXmlContent ends right after the end
            // tag.
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Estimate the XML size needed and put it into the destination string
            uint uSizeNeeded = 0;
            // Reserves room only for the opening tag; with sTag "AB" this is 7 characters.
            uSizeNeeded = 5 + (uint)(sTag.Length);
            sbXml.EnsureAdditionalCapacity(uSizeNeeded);

            // Put __begin__
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // Content of the structure
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var oNext in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they do not survive a write and re-read.
                    if (oNext != null)
                    {
                        oNext.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            // Put __end__
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The scanner is disposed by the using block once parsing returns, and the end-tag flag is
        /// dropped here.
        /// </summary>
        public static DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();

            using (XmlStreamReader srXml = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(srXml, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS FromXml(XmlStreamReader srXml, out bool bScanEndTag)
        {
            DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS oOut = new DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;

            // A '>' right after the tag name means there are no attributes; otherwise the
            // attributes are skipped, and a false result means no children or end tag are read.
            if (srXml.pData[srXml.uPos] == '>')

            { srXml.uPos++; }
            else
            { bScanEndTag = srXml.SkipAttributesUntilTagEnd(); }


            if (bScanEndTag)
            {
                // Push XML path of the child elements
                srXml.iPathId++;
                // The matching decrement after the loop keeps the path depth balanced for the
                // caller.
                srXml.sPath[srXml.iPathId] = "SHORT-NAME-FRAGMENT";


                while (true)

                {
                    srXml.SkipWhitespace();
                    // 21 characters cover the 20 of "<SHORT-NAME-FRAGMENT" plus the one
                    // IsTagNameEndAt checks, so "<SHORT-NAME-FRAGMENTS" matches the text but fails
                    // the name-end check.
                    srXml.EnsureWork(21);
                
                    // <SHORT-NAME-FRAGMENT {...}            
                    if (!MatchesAt(srXml, "<SHORT-NAME-FRAGMENT") 
                        || !srXml.IsTagNameEndAt(20u))


                    {
                        // The first thing that is not a child start tag, such as the parent's end
                        // tag, ends the loop and is left for the caller.
                        break;
                    }

                    bool bScanEndTag_SHORT_NAME_FRAGMENT;
                    // Moves past the tag name so the child parser starts at its attributes or '>'.
                    srXml.uPos += 20u;

                    if (oOut.m_SHORT_NAME_FRAGMENT == null) 
                    { 
                        oOut.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); 
                    }

                    oOut.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(srXml, out bScanEndTag_SHORT_NAME_FRAGMENT));
                    if (bScanEndTag_SHORT_NAME_FRAGMENT)
                    {
                        // 22 covers "</SHORT-NAME-FRAGMENT" plus the character checked for '>'
                        // right after it.
                        srXml.EnsureWork(22);
                        if (!MatchesAt(srXml, "</SHORT-NAME-FRAGMENT"))

                        {
                            srXml.EnsureErrorMsg("SHORT-NAME-FRAGMENT");
                        }
                        srXml.uPos += 21u;

                        if (srXml.pData[srXml.uPos] == '>')

                        { srXml.uPos++; }
                        else
                        { srXml.FindEndTag(); }


                    }
                }

                if (oOut.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare capacity left from list growth.
                    oOut.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Pop XML path *after* nested
                srXml.iPathId--;

                srXml.SkipWhitespace();

            }
            else

            {
                srXml.SkipWhitespace();
            }



            return oOut;
        }

        /// <summary>
        /// Compares without moving the position; callers first call EnsureWork with a count at
        /// least the text's length.
        /// </summary>
        private static unsafe bool MatchesAt(XmlStreamReader srXml, string sText)
        {
            char* pData = srXml.pData + srXml.uPos;
            for (int i = 0; i < sText.Length; i++)
            {
                if (pData[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
