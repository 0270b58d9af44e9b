/*
 * Converts a bare container of SHORT-NAME-FRAGMENT elements between objects and XML, with no
 * attributes of its own. ToXmlCore writes the given tag and each non-null list item. FromXml scans
 * a string rooted at SHORT-NAME-FRAGMENTS through FromScanner, which skips any attributes and
 * collects consecutive SHORT-NAME-FRAGMENT children until some other content appears.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSISTENCY_NEEDSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CONSISTENCY_NEEDSSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            ToXmlCore(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag only. For example, "SHORT-NAME-FRAGMENTS" (20
            // characters) gives 25.
            var nLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so fewer elements than list entries can be
                    // written.
                    if (item != null) item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <param name="sXml">XML Zeichenkette</param>
        /// <returns>CONSISTENCY_NEEDSSHORT_NAME_FRAGMENTS-Objekt</returns>
        public static CONSISTENCY_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner scanner = new(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromScanner(scanner, out _);
            }
        }
        private static unsafe bool IsAt(XmlScanner s, string sText)
        {
            char* c = (char*)(nint)s.Buffer + s.Position;
            for (int i = 0; i < sText.Length; i++)
            {
                if (c[i] != sText[i]) return false;
            }
            return true;
        }
        private static unsafe char CharAt(XmlScanner s, uint nOffset)
        {
            return ((char*)(nint)s.Buffer)[s.Position + nOffset];
        }
        internal static CONSISTENCY_NEEDSSHORT_NAME_FRAGMENTS FromScanner(XmlScanner s, out bool bScanEndTag)
        {
            CONSISTENCY_NEEDSSHORT_NAME_FRAGMENTS obj = new();
            bScanEndTag = true;
            // Any attributes on this element are skipped, not stored.
            if (CharAt(s, 0) == '>') { s.Position++; } else { bScanEndTag = s.ScanEndTagSkipAttributes(); }
            if (bScanEndTag)
            {
                s.nXmlKeyTree++; s.XmlKeyTree[s.nXmlKeyTree] = "SHORT-NAME-FRAGMENT";
                // The loop ends at the first content that is not a SHORT-NAME-FRAGMENT start tag.
                // Keep(21) covers the 20-character prefix plus the character checked by
                // IsNameEnd(20).
                while (true)
                {
                    s.ScanComment();
                    s.Keep(21);
                    if (!IsAt(s, "<SHORT-NAME-FRAGMENT") || !s.IsNameEnd(20)) { break; }
                    s.Position += 20;
                    // The list is created only when the first fragment is found, so it stays null
                    // when there are none.
                    if (obj.m_SHORT_NAME_FRAGMENT == null) obj.m_SHORT_NAME_FRAGMENT = [];
                    obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromScanner(s, out var bChild));
                    // A fragment with content must be followed by its 21-character closing tag,
                    // which is skipped before its '>'.
                    if (bChild)
                    {
                        s.Keep(22);
                        if (!IsAt(s, "</SHORT-NAME-FRAGMENT"))
                        {
                            s.ScanMissing("SHORT-NAME-FRAGMENT");
                        }
                        s.Position += 21;
                        if (CharAt(s, 0) == '>') { s.Position++; } else { s.ScanTagClose(); }
                    }
                }
                // Drops the spare list capacity once all fragments are read.
                if (obj.m_SHORT_NAME_FRAGMENT != null) obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.nXmlKeyTree--;
                s.ScanComment();
            }
            else
            {
                s.ScanComment();
            }
            return obj;
        }
    }
}
