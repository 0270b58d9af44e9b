/*
 * Writes and parses a list of SHORT-NAME-FRAGMENT child elements inside an element whose tag the
 * caller names. ToXml and FromXml call RuntimeGuard.Verify and then hand off to WriteXml and
 * ReadXml. ReadXml moves a shared XmlCursor forward through its Position and Depth. It reads
 * children one at a time with SHORT_NAME_FRAGMENT.ReadXml until the next element is something
 * else. At and Matches compare raw buffer characters at the cursor through pointers.
 */
using XmlCursor = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DiagnosticEnableConditionShortNameFragments;
namespace ValreRex.ASLL{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class DIAGNOSTIC_ENABLE_CONDITIONSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is read or the property is set; WriteXml skips a null
        /// list and null entries.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            RuntimeGuard.Verify();
            this.WriteXml(sbXml, sTag);

            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, String sTag)
        {
            // ensure buffer is big enough for the start tag
            uint l = (uint)(5 + sTag.Length);
            // Reserves room for sTag plus the five fixed characters written next, so a
            // 20-character tag reserves 25.
            sbXml.EnsureFree(l);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if( null != this.m_SHORT_NAME_FRAGMENT )
            {
                foreach(SHORT_NAME_FRAGMENT obj in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (null != obj)
                    {
                        obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
                    }
                }
            }

            // Written even when the list is null, so an empty element still gets its close tag.
            sbXml.AppendCloseTag(sTag);
        }

        public static DIAGNOSTIC_ENABLE_CONDITIONSHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            RuntimeGuard.Verify();
            using(XmlCursor x = new XmlCursor(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bDummy;
                return ReadXml(x, out bDummy);
            }
        }

        internal static unsafe DIAGNOSTIC_ENABLE_CONDITIONSHORT_NAME_FRAGMENTS ReadXml(XmlCursor s, out bool bScanEndTag)
        {
            DIAGNOSTIC_ENABLE_CONDITIONSHORT_NAME_FRAGMENTS newInstance = new DIAGNOSTIC_ENABLE_CONDITIONSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // The cursor sits just past the start tag's name; a '>' here is consumed directly,
            // otherwise ScanStartTagEnd decides whether child content follows.
            if (At(s)[0] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }

            if( bScanEndTag )
            {
                s.Depth++;
                s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
                for( ; ; )
                {
                    s.SkipWhitespace();
                    // Makes enough characters available for the 20-character
                    // "<SHORT-NAME-FRAGMENT" comparison plus the next one.
                    s.EnsureFree(21);

                    // Reading stops at the first element that does not match, leaving the cursor
                    // on it for the caller.
                    if (!Matches(At(s), "<SHORT-NAME-FRAGMENT") || !s.ScanTag(20))
                    {
                        break;
                    }

                    // Skips the matched name, so the child's ReadXml starts just past it, as this
                    // method does.
                    s.Position += 20;
                    if( newInstance.m_SHORT_NAME_FRAGMENT == null )
                    {
                        newInstance.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }

                    bool bChildEndTag;
                    newInstance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bChildEndTag));
                    if( bChildEndTag )
                    {
                        s.EnsureFree(22);
                        if (!Matches(At(s), "</SHORT-NAME-FRAGMENT")) s.ReportMissingEndTag("SHORT-NAME-FRAGMENT");

                        s.Position += 21;
                        if( At(s)[0] == '>' )
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // Releases spare list capacity once reading ends.
                if( null != newInstance.m_SHORT_NAME_FRAGMENT ) newInstance.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Restores the depth raised before the loop, keeping TagStack entries aligned for
                // the caller.
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return newInstance;
        }

        private static unsafe char* At(XmlCursor s)
        {
            return (char*)s.Buffer + s.Position;
        }

        private static unsafe bool Matches(char* p, String text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                // Reads text.Length characters from p unchecked, so callers call EnsureFree first.
                if (p[i] != text[i]) return false;
            }
            return true;
        }
    }
}
