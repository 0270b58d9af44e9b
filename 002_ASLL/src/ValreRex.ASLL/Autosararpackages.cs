/*
 * Converts an AR-PACKAGES element to and from XML text, holding its child AR_PACKAGE entries in
 * one list. Writing emits the open tag, each non-null child through its own ToXml, then the end
 * tag; the public ToXml also adds a trailing line break. Reading uses a scanner whose position
 * (uPos) and tag stack (asTags, iDepth) are shared with AR_PACKAGE.ARPACKAGEFromXml, so each step
 * must advance the cursor exactly past what it consumed.
 */
using ValreRex.Xml.Dialects.File_Autosararpackages;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class AUTOSARAR_PACKAGES
    {
        protected List<AR_PACKAGE> m_AR_PACKAGE;
        public List<AR_PACKAGE> AR_PACKAGE { get { return m_AR_PACKAGE; } set { m_AR_PACKAGE = value; } }
        /// <summary>
        /// Wraps the internal writer and adds a line break, so nested callers use the internal
        /// method directly and get no extra break.
        /// </summary>
        public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            AUTOSARAR_PACKAGESToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void AUTOSARAR_PACKAGESToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Room for the bracketed tag plus line break; for "AR-PACKAGES" (11 characters) this
            // is 16.
            int num = 5 + sTag.Length;
            sbXml.VerifyCursor((uint)num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list still yields an empty open and end tag pair, and null entries are
            // skipped.
            if (this.m_AR_PACKAGE != null)
            {
                foreach (AR_PACKAGE element in this.m_AR_PACKAGE)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "AR-PACKAGE", "AR-PACKAGE");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }
        public static AUTOSARAR_PACKAGES FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner xmlArxmlReader = new global::Native.XmlStreamScanner(sXml, "AR-PACKAGES", false))
            {
                bool bScanEndTag;
                // The end-tag flag is not needed here; the using block disposes the scanner once
                // parsing returns.
                return AUTOSARAR_PACKAGESFromXml(xmlArxmlReader, out bScanEndTag);
            }
        }
        internal unsafe static AUTOSARAR_PACKAGES AUTOSARAR_PACKAGESFromXml(global::Native.XmlStreamScanner xmlArxmlReader, out bool bScanEndTag)
        {
            AUTOSARAR_PACKAGES autosararpackages = new AUTOSARAR_PACKAGES();
            bScanEndTag = true;
            // Characters are two bytes, so the byte offset is uPos * 2; if this character matches,
            // it is consumed, otherwise ScanEndTag decides whether the element has content.
            if (*(short*)((ulong)xmlArxmlReader.psStart + xmlArxmlReader.uPos * 2uL) == 62)
            {
                xmlArxmlReader.uPos++;
            }
            else
            {
                bScanEndTag = xmlArxmlReader.ScanEndTag();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child tag; it must be popped at the end of the loop so the
                // parent's depth stays balanced.
                xmlArxmlReader.iDepth++;
                xmlArxmlReader.asTags[xmlArxmlReader.iDepth] = "AR-PACKAGE";
                while (true)
                {
                    xmlArxmlReader.SkipComment();
                    xmlArxmlReader.VerifyCursor(12u);
                    // Reads several characters at once as integers and subtracts constants; the OR
                    // of the differences is zero only when every chunk matches, so any mismatch
                    // ends the child loop.
                    if ((int)(*(char*)((ulong)xmlArxmlReader.psStart + xmlArxmlReader.uPos * 2uL)) != 60 || (int)(*(short*)((ulong)xmlArxmlReader.psStart + (xmlArxmlReader.uPos + 1u) * 2uL)) != 65 || (*(long*)((ulong)xmlArxmlReader.psStart + (xmlArxmlReader.uPos + 1u) * 2uL) - 22518191415754817L | *(long*)((ulong)xmlArxmlReader.psStart + (xmlArxmlReader.uPos + 5u) * 2uL) - 18296195613130817L | (long)*(int*)((ulong)xmlArxmlReader.psStart + (xmlArxmlReader.uPos + 9u) * 2uL) - 4522055L) != 0L || !xmlArxmlReader.CheckSubString(11u))
                    {
                        break;
                    }
                    // Skips the matched opening so the child parser starts right after its tag
                    // name.
                    xmlArxmlReader.uPos += 11u;
                    if (autosararpackages.m_AR_PACKAGE == null)
                    {
                        autosararpackages.m_AR_PACKAGE = new List<AR_PACKAGE>();
                    }
                    bool bScanEndTag2;
                    autosararpackages.m_AR_PACKAGE.Add(global::ValreRex.ASLL.AR_PACKAGE.ARPACKAGEFromXml(xmlArxmlReader, out bScanEndTag2));
                    // Only a child reporting a body is followed by its own close tag, which must
                    // match exactly or ThrowInvalidCloseTag is raised.
                    if (bScanEndTag2)
                    {
                        xmlArxmlReader.VerifyCursor(13u);
                        if ((*(int*)((ulong)xmlArxmlReader.psStart + xmlArxmlReader.uPos * 2uL) - 3080252L | *(long*)((ulong)xmlArxmlReader.psStart + (xmlArxmlReader.uPos + 2u) * 2uL) - 22518191415754817L | *(long*)((ulong)xmlArxmlReader.psStart + (xmlArxmlReader.uPos + 6u) * 2uL) - 18296195613130817L | (long)*(int*)((ulong)xmlArxmlReader.psStart + (xmlArxmlReader.uPos + 10u) * 2uL) - 4522055L) != 0L)
                        {
                            xmlArxmlReader.ThrowInvalidCloseTag("AR-PACKAGE");
                        }
                        xmlArxmlReader.uPos += 12u;
                        if (*(short*)((ulong)xmlArxmlReader.psStart + xmlArxmlReader.uPos * 2uL) == 62)
                        {
                            xmlArxmlReader.uPos++;
                        }
                        else
                        {
                            xmlArxmlReader.AutoExitTag();
                        }
                    }
                }
                // The list stays null when no child was read, so callers see null rather than an
                // empty list.
                if (autosararpackages.m_AR_PACKAGE != null)
                {
                    autosararpackages.m_AR_PACKAGE.TrimExcess();
                }
                xmlArxmlReader.iDepth--;
                xmlArxmlReader.SkipComment();
            }
            else
            {
                xmlArxmlReader.SkipComment();
            }
            return autosararpackages;
        }
    }
}
