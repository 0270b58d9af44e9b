/*
 * Converts two collection wrappers to and from XML: one holds short-name fragments, the other
 * holds transformation-props-to-service-interface-element mappings. When writing, each non-null
 * child's own ToXml output is placed between an opening and a closing tag whose name the caller
 * chooses. When reading, FromXml creates a lexer over a whole string. FromXmlInternal, which an
 * enclosing parser can also call on a shared lexer, finishes the start tag and then collects
 * consecutive matching child elements through the child type's FromXmlInternal. While that loop
 * runs, the expected child name is pushed onto the lexer's s.A stack at index s.s and popped
 * afterwards. IsNameAt does the raw character comparison of element names at a buffer position.
 */
using TransportStringExtentLexer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SET_FRAGMENTS

    public partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned; ToXmlInternal writes
        /// no children when it is null.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Writes the complete element and then a CRLF line break, which ToXmlInternal leaves out
        /// so that a caller can control what follows the end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            int iLength;

            // Reserves space for the opening tag line; for example, a tag of
            // "SHORT-NAME-FRAGMENTS" (20 characters) gives 25.
            iLength = 5 + sTag.Length;
            sbXml.GrowSizeIfRequired((UInt32)iLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach ( SHORT_NAME_FRAGMENT tmpSHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT )
                {
                    // Null entries in the list are skipped, so a list containing nulls still
                    // produces well-formed output without empty child elements.
                    if (tmpSHORT_NAME_FRAGMENT != null)
                    {
                        tmpSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The lexer is created with the expected root element name and is disposed when parsing
        /// returns or throws.
        /// </summary>
        public static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            bool bScanEndTag;

            using ( TransportStringExtentLexer sTransportString = new TransportStringExtentLexer(sXml, "SHORT-NAME-FRAGMENTS", false) )
            {
                return FromXmlInternal(sTransportString, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects s.p to sit right after the element name in the start tag. The out flag is true
        /// when content and an end tag follow, which the caller must consume, as this method does
        /// for its own children.
        /// </summary>
        internal unsafe static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETSHORT_NAME_FRAGMENTS FromXmlInternal(TransportStringExtentLexer s, out bool bScanEndTag)
        {
            bool bTempSHORT_NAME_FRAGMENT;
            TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETSHORT_NAME_FRAGMENTS oResult = new TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;

            // A bare '>' means the start tag is closed and content follows; otherwise ScanEndTag
            // reads the rest of the tag, and when it returns false no children are read.
            if (s.pc[s.p] == '>')
            {
                s.p++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }

            if (bScanEndTag)
            {
                // Pushes the expected child name so that the lexer knows the current context; it
                // is popped after the loop, so push and pop must stay paired.
                s.s++;
                s.A[s.s] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.CheckForEmptyTags();
                    // Makes sure 21 characters are available: '<', the 19-character name, and one
                    // more character so that IsEndOfName can check that the name ends there.
                    s.EnsureLength(21);

                    // Checking the first letter cheaply rejects other elements before the full
                    // name comparison. Any non-matching element ends the loop and is left
                    // unconsumed for the caller.
                    if (s.pc[s.p] != '<' || s.pc[s.p + 1] != 'S' || !TransportStringNameMatcher.IsNameAt(s, s.p + 1, "SHORT-NAME-FRAGMENT") || !s.IsEndOfName(20u))
                    {
                        break;
                    }

                    // Skips '<' plus the 19-character name, leaving the child parser at the rest
                    // of the child's start tag.
                    s.p += 20;

                    if (oResult.m_SHORT_NAME_FRAGMENT == null)
                        oResult.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    oResult.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bTempSHORT_NAME_FRAGMENT));

                    // When the child reports content, its end tag "</SHORT-NAME-FRAGMENT>" is
                    // consumed here; 22 characters are '<', '/', the 19-character name, and '>'.
                    if (bTempSHORT_NAME_FRAGMENT)
                    {
                        s.EnsureLength(22);

                        if (s.pc[s.p] != '<' || s.pc[s.p + 1] != '/' || !TransportStringNameMatcher.IsNameAt(s, s.p + 2, "SHORT-NAME-FRAGMENT"))
                        {
                            // A mismatched or missing end tag is reported with the expected name.
                            s.ErrorMessageEndTagExpectedGetName("SHORT-NAME-FRAGMENT");
                        }

                        // Advances past "</" and the name; a '>' that does not follow directly,
                        // for example after whitespace, is found by ScanToEndOfTag.
                        s.p += 21;

                        if (s.pc[s.p] == '>')
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ScanToEndOfTag();
                        }
                    }
                }

                if (oResult.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its count after all children have been added.
                    oResult.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                s.s--;
                s.CheckForEmptyTags();
            }
            else
            {
                s.CheckForEmptyTags();
            }

            return oResult;
        }
    }
    #endregion

    public partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETMAPPINGS
    {
        /// <summary>
        /// Same pattern as the fragment list: null until the first mapping is parsed or a list is
        /// assigned.
        /// </summary>
        protected List<TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING> m_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING;
        public List<TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING> TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING
        {
            get { return this.m_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING; }
            set { this.m_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            int iLength;

            // For example, the tag "MAPPINGS" (8 characters) gives 13.
            iLength = 5 + sTag.Length;
            sbXml.GrowSizeIfRequired((UInt32)iLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (this.m_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING != null)
            {
                foreach ( TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING tmpTRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING in this.m_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING )
                {
                    if (tmpTRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING != null)
                    {
                        tmpTRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING.ToXml(sbXml, "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPING", "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPING");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETMAPPINGS FromXml(string sXml)
        {
            bool bScanEndTag;

            using ( TransportStringExtentLexer sTransportString = new TransportStringExtentLexer(sXml, "MAPPINGS", false) )
            {
                return FromXmlInternal(sTransportString, out bScanEndTag);
            }
        }

        /// <summary>
        /// Follows the same steps as the fragment parser, but the child name is 57 characters long,
        /// so every length and offset is larger.
        /// </summary>
        internal unsafe static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETMAPPINGS FromXmlInternal(TransportStringExtentLexer s, out bool bScanEndTag)
        {
            bool bTempTRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING;
            TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETMAPPINGS oResult = new TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETMAPPINGS();

            bScanEndTag = true;

            if (s.pc[s.p] == '>')
            {
                s.p++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }

            if (bScanEndTag)
            {
                s.s++;
                s.A[s.s] = "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPING";

                while (true)
                {
                    s.CheckForEmptyTags();
                    // 59 is '<' plus the 57-character name plus one character for the end-of-name
                    // check; 58 is the offset used by IsEndOfName and the amount skipped.
                    s.EnsureLength(59);

                    if (s.pc[s.p] != '<' || s.pc[s.p + 1] != 'T' || !TransportStringNameMatcher.IsNameAt(s, s.p + 1, "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPING") || !s.IsEndOfName(58u))
                    {
                        break;
                    }

                    s.p += 58;

                    if (oResult.m_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING == null)
                        oResult.m_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING = new List<TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING>();
                    oResult.m_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING.Add(ValreRex.ASLL.TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING.FromXmlInternal(s, out bTempTRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING));

                    if (bTempTRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING)
                    {
                        // 60 covers "</", the 57-character name, and '>'; the skip of 59 stops
                        // just before the '>'.
                        s.EnsureLength(60);

                        if (s.pc[s.p] != '<' || s.pc[s.p + 1] != '/' || !TransportStringNameMatcher.IsNameAt(s, s.p + 2, "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPING"))
                        {
                            s.ErrorMessageEndTagExpectedGetName("TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPING");
                        }

                        s.p += 59;

                        if (s.pc[s.p] == '>')
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ScanToEndOfTag();
                        }
                    }
                }

                if (oResult.m_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING != null)
                {
                    oResult.m_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING.TrimExcess();
                }

                // Pops the child name pushed before the loop so that the enclosing parser's
                // context is restored.
                s.s--;
                s.CheckForEmptyTags();
            }
            else
            {
                s.CheckForEmptyTags();
            }

            return oResult;
        }
    }

    /// <summary>
    /// Gives the same name comparison to both parsers above, which call it only after EnsureLength
    /// has been asked for enough characters to cover the name.
    /// </summary>
    internal static class TransportStringNameMatcher
    {
        /// <summary>
        /// Compares sName character by character against the lexer buffer starting at iPos and
        /// stops at the first difference. An empty name matches. It checks only a prefix, so
        /// callers also use IsEndOfName or a following '&gt;' to rule out longer names.
        /// </summary>
        internal unsafe static bool IsNameAt(TransportStringExtentLexer s, ulong iPos, string sName)
        {
            for (int i = 0; i < sName.Length; i++)
            {
                if (s.pc[iPos + (ulong)i] != sName[i])
                {
                    return false;
                }
            }

            return true;
        }
    }
}
