/*
 * Converts a confidence interval, made of a lower bound, a probability and an upper bound, between
 * objects and XML text. ToXml adds a runtime check and a trailing CRLF around ToXmlCore, which
 * writes the start tag with its S and T attributes and then each child that is set. FromXml wraps
 * a string in a scanner and hands it to FromScanner. FromScanner reads the attributes, then the
 * children in the fixed order LOWER-BOUND, PROPABILITY, UPPER-BOUND. The scanner's position, its
 * XmlKeyTree stack and its AttributeName are shared state that every step advances or changes.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONFIDENCE_INTERVAL;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CONFIDENCE_INTERVAL : ARObjectBase
    {
        protected MULTIDIMENSIONAL_TIME m_LOWER_BOUND;
        public MULTIDIMENSIONAL_TIME LOWER_BOUND
        {
            get { return m_LOWER_BOUND; }
            set { m_LOWER_BOUND = value; }
        }
        protected FLOAT m_PROPABILITY;
        public FLOAT PROPABILITY
        {
            get { return m_PROPABILITY; }
            set { m_PROPABILITY = value; }
        }
        protected MULTIDIMENSIONAL_TIME m_UPPER_BOUND;
        public MULTIDIMENSIONAL_TIME UPPER_BOUND
        {
            get { return m_UPPER_BOUND; }
            set { m_UPPER_BOUND = value; }
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate counts each S and T character eight times. Example: tag "CI" with
            // both attributes null gives 5+2+5+0+5+0+19+12 = 48.
            var nLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 19 + 12;
            sbXml.EnsureCapacity((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from CONFIDENCE-INTERVAL.
            if (sType != "CONFIDENCE-INTERVAL") sbXml.Append(" xsi:type=\"CONFIDENCE-INTERVAL\"");
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            sbXml.Append('>', '\r', '\n');
            // Null children are left out, and the ones written follow the same order that
            // FromScanner expects.
            if (m_LOWER_BOUND != null) m_LOWER_BOUND.ToXml(sbXml, "LOWER-BOUND", "MULTIDIMENSIONAL-TIME");
            if (m_PROPABILITY != null) m_PROPABILITY.ToXml(sbXml, "PROPABILITY", "FLOAT");
            if (m_UPPER_BOUND != null) m_UPPER_BOUND.ToXml(sbXml, "UPPER-BOUND", "MULTIDIMENSIONAL-TIME");
            sbXml.AppendEndTag(sTag);
        }
        /// <param name="sXml">XML Zeichenkette</param>
        /// <returns>CONFIDENCE_INTERVAL-Objekt</returns>
        public static CONFIDENCE_INTERVAL FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner scanner = new(sXml, "CONFIDENCE-INTERVAL", false))
            {
                return FromScanner(scanner, out _);
            }
        }
        /// <summary>
        /// There is no bounds check on the buffer. Each caller first calls s.Keep with a count at
        /// least as long as sText.
        /// </summary>
        private static unsafe bool IsAt(XmlScanner s, string sText)
        {
            char* c = (char*)(nint)s.Buffer + s.Position;
            for (int i = 0; i < sText.Length; i++)
            {
                if (c[i] != sText[i]) return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the character at Position plus nOffset with no bounds check.
        /// </summary>
        private static unsafe char CharAt(XmlScanner s, uint nOffset)
        {
            return ((char*)(nint)s.Buffer)[s.Position + nOffset];
        }
        internal static CONFIDENCE_INTERVAL FromScanner(XmlScanner s, out bool bScanEndTag)
        {
            CONFIDENCE_INTERVAL obj = new();
            bool bHaveS = false;
            bool bHaveT = false;
            // Reads attributes until '>' or "/>". A second S or a second T throws
            // DuplicateAttribute. Any other attribute goes to ScanUnknown.
            while (true)
            {
                s.ScanComment();
                s.Keep(2);
                s.AttributeName = "S";
                if (IsAt(s, "S=")) { s.Position += 2; if (bHaveS) { throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location); } obj.m_S = s.ScanString(); bHaveS = true; }
                else
                {
                    s.AttributeName = "T";
                    if (IsAt(s, "T=")) { s.Position += 2; if (bHaveT) { throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location); } obj.m_T = s.ScanString(); bHaveT = true; }
                    else if (CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>')) { break; }
                    else { s.ScanUnknown(); }
                }
            }
            s.AttributeName = null;
            bScanEndTag = true;
            // After '>', child content follows. Otherwise the result of ScanEndTag decides whether
            // children are read. When it is false, only a trailing comment is scanned.
            if (CharAt(s, 0) == '>') { s.Position++; } else { bScanEndTag = s.ScanEndTag(); }
            if (bScanEndTag)
            {
                s.ScanComment();
                // The child name is pushed on XmlKeyTree before the test and popped afterwards,
                // whether or not the child was found.
                s.nXmlKeyTree++; s.XmlKeyTree[s.nXmlKeyTree] = "LOWER-BOUND";
                s.Keep(13);
                // Keep(13) covers the 12-character "<LOWER-BOUND" plus the one character that
                // IsNameEnd(12) inspects right after it.
                if (IsAt(s, "<LOWER-BOUND") && s.IsNameEnd(12))
                {
                    s.Position += 12;
                    obj.m_LOWER_BOUND = MULTIDIMENSIONAL_TIME.FromScanner(s, out var bChild);
                    // When bChild is true, the closing tag must come next. Its 13 characters are
                    // skipped, then '>' is taken directly or through ScanTagClose.
                    if (bChild)
                    {
                        s.Keep(14);
                        if (!IsAt(s, "</LOWER-BOUND"))
                        {
                            s.ScanMissing("LOWER-BOUND");
                        }
                        s.Position += 13;
                        if (CharAt(s, 0) == '>') { s.Position++; } else { s.ScanTagClose(); }
                    }
                }
                s.nXmlKeyTree--;
                s.ScanComment();
                // Each child is optional and a missing one leaves its field null. A child that
                // appears out of the fixed order is not matched here.
                s.nXmlKeyTree++; s.XmlKeyTree[s.nXmlKeyTree] = "PROPABILITY";
                s.Keep(13);
                if (IsAt(s, "<PROPABILITY") && s.IsNameEnd(12))
                {
                    s.Position += 12;
                    obj.m_PROPABILITY = FLOAT.FromScanner(s, out var bChild);
                    if (bChild)
                    {
                        s.Keep(14);
                        if (!IsAt(s, "</PROPABILITY"))
                        {
                            s.ScanMissing("PROPABILITY");
                        }
                        s.Position += 13;
                        if (CharAt(s, 0) == '>') { s.Position++; } else { s.ScanTagClose(); }
                    }
                }
                s.nXmlKeyTree--;
                s.ScanComment();
                s.nXmlKeyTree++; s.XmlKeyTree[s.nXmlKeyTree] = "UPPER-BOUND";
                s.Keep(13);
                if (IsAt(s, "<UPPER-BOUND") && s.IsNameEnd(12))
                {
                    s.Position += 12;
                    obj.m_UPPER_BOUND = MULTIDIMENSIONAL_TIME.FromScanner(s, out var bChild);
                    if (bChild)
                    {
                        s.Keep(14);
                        if (!IsAt(s, "</UPPER-BOUND"))
                        {
                            s.ScanMissing("UPPER-BOUND");
                        }
                        s.Position += 13;
                        if (CharAt(s, 0) == '>') { s.Position++; } else { s.ScanTagClose(); }
                    }
                }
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
