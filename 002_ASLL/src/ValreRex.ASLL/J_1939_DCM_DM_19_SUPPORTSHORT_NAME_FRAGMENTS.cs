/*
 * Writes and reads a container element that holds a list of SHORT-NAME-FRAGMENT children.
 * ToXmlChecked writes the start tag, each non-null list item through its own ToXml, and then the
 * end tag; the container has no attributes of its own. FromXmlChecked skips any attributes, then
 * reads matching children in a loop. It hands each body to SHORT_NAME_FRAGMENT.FromXmlChecked and
 * checks its end tag, until the next element does not match.
 */
using ValreRex.Xml.Dialects.File_J_1939_DCM_DM_19_SUPPORTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class J_1939_DCM_DM_19_SUPPORTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null when no fragment was parsed. A null or empty list is written as a bare start and
        /// end tag pair.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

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



        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ValreRex.Toolbox.Tracer.Method();
            ToXmlChecked(sbXml, sTag);
            sbXml.AppendChar('\r', '\n');
        }

        internal void ToXmlChecked(XmlStreamWriter sbXml, string sTag)
        {
            // Only the start tag is sized here, since the children size their own output: a
            // four-character tag gives 5+4 = 9.
            int iLength =
                5 +                                    //  <>
                sTag.Length;                           //  TAG
            sbXml.PrepareAppend((uint)iLength);

            sbXml.AppendChar('<');
            sbXml.AppendChecked(sTag);


            sbXml.AppendChar('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT is not null)
            {
                foreach (SHORT_NAME_FRAGMENT Ele in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped and leave nothing in the output.
                    if (Ele is not null)
                    {
                        Ele.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static J_1939_DCM_DM_19_SUPPORTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ValreRex.Toolbox.Tracer.Method();
            using var I_X = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false);
            bool bScanEndTag;
            return FromXmlChecked(I_X, out bScanEndTag);
        }

        private static unsafe byte* At(global::Native.XmlStreamScanner I_X, uint iCharOffset)
        {
            return (byte*)(nint)I_X.Buffer + (I_X.Position + iCharOffset) * 2UL;
        }

        unsafe internal static J_1939_DCM_DM_19_SUPPORTSHORT_NAME_FRAGMENTS FromXmlChecked(global::Native.XmlStreamScanner I_X, out bool bScanEndTag)
        {
            var O_ = new J_1939_DCM_DM_19_SUPPORTSHORT_NAME_FRAGMENTS();


            bScanEndTag = true;
            if (*(ushort*)At(I_X, 0) == 62)
            {
                I_X.Position += 1;
            }
            else
            {
                // Attributes on the container are not stored. SkipAttributesAndScanTagClose passes
                // over them and reports whether a body follows.
                bScanEndTag = I_X.SkipAttributesAndScanTagClose();
            }

            if (bScanEndTag)
            {
                // Depth and ElementPath are set once for the whole loop because every child has
                // the same name, and Depth is restored after the loop.
                I_X.Depth += 1;
                I_X.ElementPath[I_X.Depth] = @"SHORT-NAME-FRAGMENT";
                while (true)
                {
                    I_X.SkipWhitespace();
                    // 21 characters cover the reads: the ushort at 19 and the IsTagNameEnd check
                    // at 20. A match moves Position forward by 20.
                    I_X.EnsureBuffered(21);
                    if (!(*(ushort*)At(I_X, 0) == 60 && *(ushort*)At(I_X, 1) == 83 &&
                          ((*(long*)At(I_X, 1) - 23081287397408851L) |
                           (*(long*)At(I_X, 5) - 18296208496590932L) |
                           (*(long*)At(I_X, 9) - 19703441647796301L) |
                           (*(long*)At(I_X, 13) - 21673878153658450L) |
                           ((long)*(uint*)At(I_X, 17) - 5111877L) |
                           (*(ushort*)At(I_X, 19) - 84L)) == 0 && I_X.IsTagNameEnd(20)))
                    {
                        // The first element that does not match ends the loop without consuming
                        // anything.
                        break;
                    }
                    I_X.Position += 20;
                    // The list is created only on the first match, so a container with no
                    // fragments leaves the property null rather than holding an empty list.
                    if (O_.m_SHORT_NAME_FRAGMENT is null)
                    {
                        O_.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bFragmentScanEndTag;
                    O_.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlChecked(I_X, out bFragmentScanEndTag));
                    if (bFragmentScanEndTag)
                    {
                        // The end-tag check reads one character more than the name check, so 22
                        // characters are buffered and Position moves 21 on success.
                        I_X.EnsureBuffered(22);
                        if ((((long)*(uint*)At(I_X, 0) - 3080252L) |
                            (*(long*)At(I_X, 2) - 23081287397408851L) |
                            (*(long*)At(I_X, 6) - 18296208496590932L) |
                            (*(long*)At(I_X, 10) - 19703441647796301L) |
                            (*(long*)At(I_X, 14) - 21673878153658450L) |
                            ((long)*(uint*)At(I_X, 18) - 5111877L) |
                            (*(ushort*)At(I_X, 20) - 84L)) != 0)
                        {
                            I_X.ThrowUnexpectedEndTag(@"SHORT-NAME-FRAGMENT");
                        }
                        I_X.Position += 21;
                        if (*(ushort*)At(I_X, 0) == 62)
                        {
                            I_X.Position += 1;
                        }
                        else
                        {
                            I_X.SkipToTagEnd();
                        }
                    }
                }
                if (O_.m_SHORT_NAME_FRAGMENT is not null)
                {
                    // Releases spare list capacity once all fragments have been added.
                    O_.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                I_X.Depth -= 1;
                I_X.SkipWhitespace();
            }
            else
            {
                I_X.SkipWhitespace();
            }

            return O_;
        }
    }

}
