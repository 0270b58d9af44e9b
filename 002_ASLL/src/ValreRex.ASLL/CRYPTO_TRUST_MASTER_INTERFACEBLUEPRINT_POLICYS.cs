/*
 * Converts an element that holds an ordered list of blueprint policies between objects and XML.
 * ToXml writes each list entry under its own tag. FromXml drives a scanner through FromXmlInner,
 * which reads child elements one at a time into Choice and stops at the first child that is none
 * of the three accepted kinds. The CharAt, UInt32At and Int64At helpers read the scanner's buffer
 * directly, so the scanner's Position must stay correct between steps.
 */
using ValreRex.Xml.Dialects.File_CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Design.Serialization;
using System.Security.Cryptography.X509Certificates;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS
    {

        /// <summary>
        /// Holds the parsed child entries in document order; it stays null when no child was read.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase> m_Choice;

        public System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase> Choice
        {
            
            get 
            {
                return this.m_Choice;
            }

            
            set 
            {
                this.m_Choice = value;
            }
        }

        /// <summary>
        /// Writes the element through ToXmlInner and then ends the line, so the output always ends
        /// with a line break after the closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            this.ToXmlInner(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves buffer space for the opening tag before it is written piece by piece.
            int nNeedCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint) nNeedCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null Choice still produces the opening and closing tags, giving an element with no
            // children.
            if (this.m_Choice != null)
            {
                foreach (ValreRex.ASLL.ARObjectBase Choice_ in this.m_Choice)
                {
                    // Each entry is written only if it is one of the three policy types. A null
                    // entry, or one of any other type, adds nothing to the output.
                    ValreRex.ASLL.BLUEPRINT_POLICY_LIST bLUEPRINT_POLICY_LIST = Choice_ as ValreRex.ASLL.BLUEPRINT_POLICY_LIST;
                    if (bLUEPRINT_POLICY_LIST != null)
                    {
                        bLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }

                    ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE bLUEPRINT_POLICY_NOT_MODIFIABLE = Choice_ as ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (bLUEPRINT_POLICY_NOT_MODIFIABLE != null)
                    {
                        bLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }

                    ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE bLUEPRINT_POLICY_SINGLE = Choice_ as ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE;
                    if (bLUEPRINT_POLICY_SINGLE != null)
                    {
                        bLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static ValreRex.ASLL.CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is disposed when parsing ends. The end-tag flag from FromXmlInner is
            // discarded because the outermost element has no caller that checks a closing tag.
            using (global::Native.XmlStreamScanner xmlScan = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag;
                return ValreRex.ASLL.CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS.FromXmlInner(xmlScan, out bScanEndTag);
            }
        }

        /// <summary>
        /// Treats the buffer as 16-bit characters: offset n from Position is 2*n bytes in. UInt32At
        /// and Int64At read two and four characters at once.
        /// </summary>
        private static unsafe ushort CharAt(global::Native.XmlStreamScanner xmlScan, uint nOffset)
        {
            return *((ushort*)((byte*)xmlScan.Buffer + ((xmlScan.Position + nOffset) * 2ul)));
        }

        private static unsafe uint UInt32At(global::Native.XmlStreamScanner xmlScan, uint nOffset)
        {
            return *((uint*)((byte*)xmlScan.Buffer + ((xmlScan.Position + nOffset) * 2ul)));
        }

        private static unsafe long Int64At(global::Native.XmlStreamScanner xmlScan, uint nOffset)
        {
            return *((long*)((byte*)xmlScan.Buffer + ((xmlScan.Position + nOffset) * 2ul)));
        }

        /// <summary>
        /// Builds the object from the scanner, which sits just after the element's tag name.
        /// bScanEndTag tells the caller whether the element had a body whose closing tag the caller
        /// must still match. The callers at 126, 159 and 193 rely on this.
        /// </summary>
        internal static ValreRex.ASLL.CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS FromXmlInner(global::Native.XmlStreamScanner xmlScan, out bool bScanEndTag)
        {
            ValreRex.ASLL.CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS S_CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS = new ValreRex.ASLL.CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS();
            bScanEndTag=true;
            // When the start tag closes at once, that one character is consumed. Otherwise
            // ScanAttributes reads past the attributes and decides whether a body follows.
            if(CharAt(xmlScan, 0) == 62)
            {
                xmlScan.Position++;
            }
            else
            {
                bScanEndTag = xmlScan.ScanAttributes();
            }
            if(bScanEndTag)
            {
                // Each pass reads at most one child. It tries the three tag names in a fixed
                // order, and the first match wins.
                while(true)
                {
                    xmlScan.SkipWhitespace();
                    ValreRex.ASLL.ARObjectBase choice = null;
                    // Records the tag being tried at the next depth. The depth is popped after the
                    // attempt, whether or not it matched.
                    xmlScan.TagDepth++;
                    xmlScan.TagStack[xmlScan.TagDepth] = "BLUEPRINT-POLICY-LIST";
                    // Ensures 23 characters are buffered: the opening character, the 21-character
                    // name, and one more for the name-end test at offset 22.
                    xmlScan.EnsureCapacity(23);
                    // The character at offset 18 differs among the three alternatives, so it is
                    // tested first as a quick filter. The packed differences are then OR-ed
                    // together, giving zero only when every chunk of the name matches.
                    // IsTagNameEnd(22) rejects a longer name that merely shares this prefix.
                    if(CharAt(xmlScan, 0) == 60 && CharAt(xmlScan, 18) == 76 && (Int64At(xmlScan, 1) - 19422138470236226L | Int64At(xmlScan, 5) - 21955361721417808L | Int64At(xmlScan, 9) - 22236866760474708L | Int64At(xmlScan, 13) - 25051560694841420L | Int64At(xmlScan, 17) - 23362736604577837L | (long)(ulong)(uint)(CharAt(xmlScan, 21) - 84)) == 0L && xmlScan.IsTagNameEnd(22u))
                    {
                        // Skips the opening character plus the 21 characters of the name: 1 + 21 =
                        // 22.
                        xmlScan.Position += 22u;
                        if(choice != null)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateChoice, "BLUEPRINT-POLICY-LIST", xmlScan.CurrentLocation);
                        }
                        bool bHasContent;
                        choice = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.FromXmlInner(xmlScan, out bHasContent);
                        // When the child had a body, its closing tag follows here. It is a
                        // two-character prefix, matched by the 32-bit read, followed by the same
                        // 21-character name, so the scanner advances by 2 + 21 = 23.
                        if(bHasContent)
                        {
                            xmlScan.EnsureCapacity(24);
                            if(((long)(ulong)(UInt32At(xmlScan, 0) - 3080252u) | Int64At(xmlScan, 2) - 19422138470236226L | Int64At(xmlScan, 6) - 21955361721417808L | Int64At(xmlScan, 10) - 22236866760474708L | Int64At(xmlScan, 14) - 25051560694841420L | Int64At(xmlScan, 18) - 23362736604577837L | (long)(ulong)(uint)(CharAt(xmlScan, 22) - 84)) != 0L)
                            {
                                xmlScan.ThrowUnexpectedEndTag("BLUEPRINT-POLICY-LIST");
                            }
                            xmlScan.Position += 23u;
                            // The closing character is consumed directly when it follows the name.
                            // Otherwise SkipToTagClose advances past whatever comes before it.
                            if(CharAt(xmlScan, 0) == 62)
                            {
                                xmlScan.Position++;
                            }
                            else
                            {
                                xmlScan.SkipToTagClose();
                            }
                        }
                    }
                    xmlScan.TagDepth--;
                    // A later alternative is tried only when no earlier one matched in this pass.
                    if(choice == null)
                    {
                        xmlScan.TagDepth++;
                        xmlScan.TagStack[xmlScan.TagDepth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        xmlScan.EnsureCapacity(33);
                        // Works like the first alternative for a 31-character name. The match
                        // covers offsets 0 to 31, and IsTagNameEnd checks offset 32 (1 + 31).
                        if(CharAt(xmlScan, 0) == 60 && CharAt(xmlScan, 18) == 78 && (Int64At(xmlScan, 1) - 19422138470236226L | Int64At(xmlScan, 5) - 21955361721417808L | Int64At(xmlScan, 9) - 22236866760474708L | Int64At(xmlScan, 13) - 25051560694841420L | Int64At(xmlScan, 17) - 23644237351223341L | Int64At(xmlScan, 21) - 19140637723787309L | Int64At(xmlScan, 25) - 18296187023392841L | (long)(ulong)(UInt32At(xmlScan, 29) - 4980802u) | (long)(ulong)(uint)(CharAt(xmlScan, 31) - 69)) == 0L && xmlScan.IsTagNameEnd(32u))
                        {
                            xmlScan.Position += 32u;
                            if(choice != null)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateChoice, "BLUEPRINT-POLICY-NOT-MODIFIABLE", xmlScan.CurrentLocation);
                            }
                            bool bHasContent;
                            choice = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlInner(xmlScan, out bHasContent);
                            if(bHasContent)
                            {
                                xmlScan.EnsureCapacity(34);
                                // The closing-tag match for this alternative covers the
                                // two-character prefix plus 31 characters, so the scanner advances
                                // by 33.
                                if(((long)(ulong)(UInt32At(xmlScan, 0) - 3080252u) | Int64At(xmlScan, 2) - 19422138470236226L | Int64At(xmlScan, 6) - 21955361721417808L | Int64At(xmlScan, 10) - 22236866760474708L | Int64At(xmlScan, 14) - 25051560694841420L | Int64At(xmlScan, 18) - 23644237351223341L | Int64At(xmlScan, 22) - 19140637723787309L | Int64At(xmlScan, 26) - 18296187023392841L | (long)(ulong)(UInt32At(xmlScan, 30) - 4980802u) | (long)(ulong)(uint)(CharAt(xmlScan, 32) - 69)) != 0L)
                                {
                                    xmlScan.ThrowUnexpectedEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                xmlScan.Position += 33u;
                                if(CharAt(xmlScan, 0) == 62)
                                {
                                    xmlScan.Position++;
                                }
                                else
                                {
                                    xmlScan.SkipToTagClose();
                                }
                            }
                        }
                        xmlScan.TagDepth--;
                    }
                    if(choice == null)
                    {
                        xmlScan.TagDepth++;
                        xmlScan.TagStack[xmlScan.TagDepth] = "BLUEPRINT-POLICY-SINGLE";
                        xmlScan.EnsureCapacity(25);
                        // Works like the first alternative for a 23-character name. The match
                        // covers offsets 0 to 23, and IsTagNameEnd checks offset 24 (1 + 23).
                        if(CharAt(xmlScan, 0) == 60 && CharAt(xmlScan, 18) == 83 && (Int64At(xmlScan, 1) - 19422138470236226L | Int64At(xmlScan, 5) - 21955361721417808L | Int64At(xmlScan, 9) - 22236866760474708L | Int64At(xmlScan, 13) - 25051560694841420L | Int64At(xmlScan, 17) - 21955361721483309L | (long)(ulong)(UInt32At(xmlScan, 21) - 4980807u) | (long)(ulong)(uint)(CharAt(xmlScan, 23) - 69)) == 0L && xmlScan.IsTagNameEnd(24u))
                        {
                            xmlScan.Position += 24u;
                            if(choice != null)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateChoice, "BLUEPRINT-POLICY-SINGLE", xmlScan.CurrentLocation);
                            }
                            bool bHasContent;
                            choice = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.FromXmlInner(xmlScan, out bHasContent);
                            if(bHasContent)
                            {
                                xmlScan.EnsureCapacity(26);
                                // The closing-tag match covers the two-character prefix plus 23
                                // characters, so the scanner advances by 25.
                                if(((long)(ulong)(UInt32At(xmlScan, 0) - 3080252u) | Int64At(xmlScan, 2) - 19422138470236226L | Int64At(xmlScan, 6) - 21955361721417808L | Int64At(xmlScan, 10) - 22236866760474708L | Int64At(xmlScan, 14) - 25051560694841420L | Int64At(xmlScan, 18) - 21955361721483309L | (long)(ulong)(UInt32At(xmlScan, 22) - 4980807u) | (long)(ulong)(uint)(CharAt(xmlScan, 24) - 69)) != 0L)
                                {
                                    xmlScan.ThrowUnexpectedEndTag("BLUEPRINT-POLICY-SINGLE");
                                }
                                xmlScan.Position += 25u;
                                if(CharAt(xmlScan, 0) == 62)
                                {
                                    xmlScan.Position++;
                                }
                                else
                                {
                                    xmlScan.SkipToTagClose();
                                }
                            }
                        }
                        xmlScan.TagDepth--;
                    }
                    // Anything other than the three names ends the list. That includes this
                    // element's own closing tag, which the caller matches using bScanEndTag.
                    if(choice == null)
                    {
                        break;
                    }
                    // The list is created only when the first child is found, so an element
                    // without children leaves Choice null.
                    if(S_CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS.m_Choice == null)
                    {
                        S_CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS.m_Choice = new System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase>();
                    }

                    S_CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS.m_Choice.Add(choice);
                }
                if(S_CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS.m_Choice != null)
                {
                    // Once the child count is final, the list's spare capacity is released.
                    S_CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS.m_Choice.TrimExcess();
                }
                // Leaves the scanner at the next significant character, ready for the caller's
                // closing-tag check.
                xmlScan.SkipWhitespace();
            }
            else
            {
                // With no body, only whitespace is skipped and Choice stays null.
                xmlScan.SkipWhitespace();
            }
            return S_CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS;
        }
    }
}
