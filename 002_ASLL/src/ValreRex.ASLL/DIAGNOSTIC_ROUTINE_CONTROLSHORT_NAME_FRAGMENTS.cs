/*
 * Reads and writes an XML element that only wraps a list of SHORT-NAME-FRAGMENT children, and
 * hands each child to the SHORT_NAME_FRAGMENT type. ToXml writes the wrapper tags around every
 * non-null list entry. The scanner-based FromXml walks the children at the next XML level and
 * matches each child's start and end tags by comparing raw characters. The list stays null when no
 * child is present, so a parsed empty wrapper is written back as an empty element.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_CONTROLSHORT_NAME_FRAGMENTS;
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Reflection;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_ROUTINE_CONTROLSHORT_NAME_FRAGMENTS
    {
        #region "members"

        /// <summary>
        /// May be null. Writing treats a null list like an empty one, and null entries inside the
        /// list are skipped.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }

        #endregion

        #region "Write XML"

        /// <summary>
        /// The CRLF in the finally block is appended even when writing a child throws.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            System.Reflection.MethodBase mbXmlMethod = null;
            XmlDebugHelper.WriteMethodEnter(out mbXmlMethod);

            try
            {
                this.ToXml_Children(sbXml, sTag);

            }
            finally
            {
                sbXml.WriteRawString("\r\n");
            }
        }

        internal void ToXml_Children(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for the start tag; each child reserves its own space when it is
            // written.
            sbXml.AddCapacity((uint)(5 + (uint)sTag.Length));
            sbXml.WriteRawChar('<');
            sbXml.WriteRawString(sTag);
            sbXml.WriteRawString(">\r\n");
            if ((this.m_SHORT_NAME_FRAGMENT != null))
            {
                foreach (SHORT_NAME_FRAGMENT x in this.m_SHORT_NAME_FRAGMENT)
                {
                    if ((x != null))
                    {
                        x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");      
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        #endregion

        #region "Parse XML"

        public static DIAGNOSTIC_ROUTINE_CONTROLSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            System.Reflection.MethodBase mbXmlMethod = null;
            XmlDebugHelper.WriteMethodEnter(out mbXmlMethod);

            using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false) { XmlSchemaValidation = false })
            {
                bool bScanEndTag;
                return DIAGNOSTIC_ROUTINE_CONTROLSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the cursor just after the wrapper's name. bScanEndTag comes out true when
        /// children were scanned and false when the element had no content to read.
        /// </summary>
        internal static unsafe DIAGNOSTIC_ROUTINE_CONTROLSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_ROUTINE_CONTROLSHORT_NAME_FRAGMENTS result = new DIAGNOSTIC_ROUTINE_CONTROLSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // Scan the element <#childnode#>SHORT-NAME-FRAGMENTS</#childnode#> on xml-level 0 ...
            if (*(ushort*)(((IntPtr)s.m_pInputString + (int)(s.m_iXmlInputStringPos * 2)).ToPointer()) == global::Native.XmlStreamScanner.c_chTagClose)
            {
                // A plain close: child elements may follow.
                s.m_iXmlInputStringPos++;
            }
            else
            {
                // Any other character goes to ScanEndTag_G0, whose result decides whether children
                // are scanned.
                bScanEndTag = s.ScanEndTag_G0();
            }
            if (bScanEndTag)
            {
                // Scan the child nodes containig the sub-elements SHORT-NAME-FRAGMENT ...
                s.NextXmlLevel(1, "SHORT-NAME-FRAGMENT");
                while (true)
                {
                    s.SkipSeparators();
                    // The start-tag test below reads up to 20 characters past the cursor, and this
                    // range covers that.
                    s.EnsureRange(21);

                    // Stops at the first position that is not this child's start tag. The test
                    // checks an opening bracket, then the next character as a quick filter, then
                    // block compares of the name. The final bound check also stops when the 20
                    // matched characters would run past the end of the input.
                    if (*(ushort*)(((IntPtr)s.m_pInputString + (int)(s.m_iXmlInputStringPos * 2)).ToPointer()) != global::Native.XmlStreamScanner.c_chTagOpen ||
                        *(ushort*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 1) * 2)).ToPointer()) != 83 ||
                        (((*(long*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 1) * 2)).ToPointer()) - 23081287397408851) |
                        (*(long*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 5) * 2)).ToPointer()) - 18296208496590932)) |
                        ((*(long*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 9) * 2)).ToPointer()) - 19703441647796301) |
                        (*(long*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 13) * 2)).ToPointer()) - 21673878153658450))) != 0 ||
                        ((*(uint*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 17) * 2)).ToPointer()) - 5111877) |
                        (*(ushort*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 19) * 2)).ToPointer()) - 84)) != 0 ||
                        (s.m_iXmlInputStringPos + 20 > s.m_iStringLen))
                    {
                        break;
                    }

                    // Element SHORT-NAME-FRAGMENT ...
                    s.m_iXmlInputStringPos = s.m_iXmlInputStringPos + 20;

                    // The list is created only at the first child, so a wrapper with no children
                    // leaves the field null.
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        result.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                    }
                    bool __bScanEndTag;
                    // The child parser starts after the child's name and reports whether it
                    // scanned content that still needs a closing tag.
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out __bScanEndTag));
                    if (__bScanEndTag)
                    {
                        // Compares the 21 characters at the cursor against the child's end tag in
                        // blocks. Any mismatch ends the parse through ThrowEndTagMissingException.
                        s.EnsureRange(22);
                        if (((*(uint*)(((IntPtr)s.m_pInputString + (int)(s.m_iXmlInputStringPos * 2)).ToPointer()) - 3080252) |
                            *(long*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 2) * 2)).ToPointer()) - 23081287397408851 |
                            ((*(long*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 6) * 2)).ToPointer()) - 18296208496590932) |
                            ((*(long*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 10) * 2)).ToPointer()) - 19703441647796301) |
                            (*(long*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 14) * 2)).ToPointer()) - 21673878153658450) |
                            ((*(uint*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 18) * 2)).ToPointer()) - 5111877) |
                            (*(ushort*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 20) * 2)).ToPointer()) - 84))))) != 0)
                        {
                            s.ThrowEndTagMissingException("SHORT-NAME-FRAGMENT");
                        }
                        s.m_iXmlInputStringPos = s.m_iXmlInputStringPos + 21;
                        // After the matched name, a plain close finishes the end tag; otherwise
                        // ScanEndTag_G1_U2 consumes the rest of it.
                        if (*(ushort*)(((IntPtr)s.m_pInputString + (int)(s.m_iXmlInputStringPos * 2)).ToPointer()) == global::Native.XmlStreamScanner.c_chTagClose)
                        {
                            s.m_iXmlInputStringPos++;
                        }
                        else
                        {
                            s.ScanEndTag_G1_U2();
                        }
                    }
                }
                if ((result.m_SHORT_NAME_FRAGMENT != null))
                {
                    // Releases spare list capacity once all children have been read.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Leaves the child level entered by NextXmlLevel before the wrapper's end tag is
                // skipped; these two calls form a pair.
                s.SkipXmlLevelUp();
                s.SkipEndTag();
            }
            else
            {
                // No children are scanned, so only the end tag is skipped.
                s.SkipEndTag();
            }

            return result;
        }

        #endregion
    }
}
