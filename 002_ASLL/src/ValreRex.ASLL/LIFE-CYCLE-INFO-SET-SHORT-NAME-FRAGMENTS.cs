/*
 * Wraps a list of SHORT-NAME-FRAGMENT children under a container element. Writing emits the start
 * tag, then every non-null fragment through its own ToXml, then the end tag; ToXml adds a trailing
 * CRLF. Reading skips the container's attributes and collects consecutive <SHORT-NAME-FRAGMENT>
 * children through SHORT_NAME_FRAGMENT.__FromXml. After each child that reports an open tag, it
 * checks for and consumes the closing tag. s.__level is raised during the loop and restored
 * afterwards, and the container's own closing tag is left for the caller.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIFE_CYCLE_INFO_SET_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class LIFE_CYCLE_INFO_SETSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until the reader meets the first fragment, so an empty container reads back with a
        /// null list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            SignatureCheck.__checksig();

            __ToXml(sbXml, sTag);

            sbXml.WriteASCII('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            int nCapacity = (5 + sTag.Length);

            sbXml.EnsureCapacity((uint)nCapacity);

            sbXml.WriteASCII('<');
            sbXml.WriteASCII(sTag);
            sbXml.WriteASCII('>', '\r', '\n');

            // With a null list or only null entries the output is just the start and end tags.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT value in m_SHORT_NAME_FRAGMENT)
                {
                    if (value != null)
                    {
                        value.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);

        }

        public static LIFE_CYCLE_INFO_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            SignatureCheck.__checksig();

            // Disposes the scanner after parsing; bScanEndTag is not passed on.
            using (XmlScanState s = new XmlScanState(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return __FromXml(s, out bScanEndTag);
            }
        }

        private static unsafe bool StartsWith(char* p, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Expects the scanner just after the container's tag name. A self-closing container,
        /// reported by SkipAttributesAndFindGt, gives an instance whose list is null.
        /// </summary>
        internal static unsafe LIFE_CYCLE_INFO_SETSHORT_NAME_FRAGMENTS __FromXml(XmlScanState s, out bool bScanEndTag)
        {
            LIFE_CYCLE_INFO_SETSHORT_NAME_FRAGMENTS d = new LIFE_CYCLE_INFO_SETSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // Just skip attributes.
            if (*((char*)s.__cp + s.__ui) == '>')
            {
                s.__ui += 1;
            }
            else
            {
                bScanEndTag = s.SkipAttributesAndFindGt();
            }
            if (bScanEndTag)
            {
                // Entering the children's level; the matching decrement comes after the loop.
                s.__level += 1;
                s.__reqElements[s.__level] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.ScanWs();

                    // 21 is "<SHORT-NAME-FRAGMENT" (20 chars) plus the next character used by
                    // IsNameEnd.
                    s.__CheckCapacity(21);

                    // The prefix would also match <SHORT-NAME-FRAGMENTS, which is why IsNameEnd is
                    // also tested at offset 20, right after the matched text.
                    if (StartsWith((char*)s.__cp + s.__ui, "<SHORT-NAME-FRAGMENT")
                        && s.IsNameEnd(20u)
                        )
                    {
                        s.__ui += 20;
                        if (d.m_SHORT_NAME_FRAGMENT == null)
                        {
                            d.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool b;
                        d.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(s, out b));
                        // When the child parser returns false the fragment was self-closing and no
                        // end tag follows.
                        if (b)
                        {
                            // 22 covers "</SHORT-NAME-FRAGMENT" (21 chars) and the character
                            // tested for '>'.
                            s.__CheckCapacity(22);
                            if (!StartsWith((char*)s.__cp + s.__ui, "</SHORT-NAME-FRAGMENT"))
                            {
                                // Any other text at this point is passed to ScanError, named after
                                // the expected element.
                                s.ScanError("SHORT-NAME-FRAGMENT");
                            }
                            s.__ui += 21;

                            if (*((char*)s.__cp + s.__ui) == '>')
                            {
                                s.__ui++;
                            }
                            else
                            {
                                // When '>' does not follow the end-tag name at once,
                                // ScanEndTagClose handles the rest of that end tag.
                                s.ScanEndTagClose();
                            }
                        }
                    }
                    else
                    {
                        // The first thing that is not a fragment start tag stops the loop and is
                        // left in place.
                        break;
                    }
                }

                if (d.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its final count.
                    d.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                s.__level -= 1;
                s.ScanWs();

                return d;
            }
            else
            {
                s.ScanWs();
                return d;
            }
        }

    }
}
