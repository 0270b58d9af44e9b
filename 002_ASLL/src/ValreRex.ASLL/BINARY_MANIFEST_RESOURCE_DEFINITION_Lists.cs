/*
 * Two list wrapper classes convert between objects and XML. Each holds a list of child elements
 * and writes them between a start and end tag. Each reads them back with an unsafe scanner that
 * compares UTF-16 chars in place. Reading goes through FromXml, which builds a scanner on the
 * string, then FromXmlInternal. That method consumes the rest of the start tag, loops over
 * matching child start tags and hands each to the child type's FromXmlInternal, then matches that
 * child's end tag itself when the child reports one. The scanner's position, depth and tag stack
 * are shared with the child parsers.
 */
using IntPtr = nint;
using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_RESOURCE_DEFINITION_Lists;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;
using System.Xml;

namespace ValreRex.ASLL
{
    #region - class BINARY_MANIFEST_RESOURCE_DEFINITIONSHORT-NAME-FRAGMENTS - //'

    public partial class BINARY_MANIFEST_RESOURCE_DEFINITIONSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the parser sees a first child, so an element with no children reads
        /// back as a null list rather than an empty one; ToXml writes null and empty the same way.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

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

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Support.oop.Verify();
            ToXml1(sbXml, sTag);
            // ToXml1 stops right after the end tag, and this public entry point adds the line
            // break that follows the whole element.
            sbXml.Write('\r', '\n');
        }

        internal void ToXml1(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves 5 slots plus the tag length. The start tag written next takes the tag
            // length plus 4 ('<', '>', CR, LF), so a 20-char tag such as SHORT-NAME-FRAGMENTS
            // reserves 25.
            int nIndent = 2 + 3 + 0 + sTag.Length;
            sbXml.CheckFreeSpace((UInt32)nIndent);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                 foreach (SHORT_NAME_FRAGMENT rNext in m_SHORT_NAME_FRAGMENT)
                 {
                     // Null entries in the list are skipped and produce no output.
                     if (rNext != null)
                     {
                        // The child writes its own element, and both name arguments are the child
                        // name that the reader below matches.
                        rNext.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        public static BINARY_MANIFEST_RESOURCE_DEFINITIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Support.oop.Verify();
            // The scanner is built on the whole string with the root element name and is disposed
            // when parsing returns or throws. The flag about a separate end tag is not used here.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                unsafe
                {
                    bool bScanEndTagLoop;
                    return (FromXmlInternal(s, out bScanEndTagLoop));
                }
            }
        }

        internal unsafe static BINARY_MANIFEST_RESOURCE_DEFINITIONSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            BINARY_MANIFEST_RESOURCE_DEFINITIONSHORT_NAME_FRAGMENTS rt = new BINARY_MANIFEST_RESOURCE_DEFINITIONSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // Reads the char at iNext, where each char is two bytes, hence the *2. When it equals
            // the fixed value, one char is skipped. Otherwise SkipOverAnyAttribute consumes the
            // rest of the tag and reports whether a body follows.
            if ((*(UInt16*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 0) * 2))) == 62)
            {
                s.iNext += 1;
            }
            else
            {
                bScanEndTag = s.SkipOverAnyAttribute();
            }


            // A false flag means there is no body to read, so the object comes back with its list
            // still null and the caller gets false as well.
            if (bScanEndTag)
            {
                Int32 depth = ++s.depth;
                s.xmltags[depth] = "SHORT-NAME-FRAGMENT"; // set to expected id
                do
                {
                    s.EatWhite();
                    // Ensures 21 chars are available from iNext: the 20 compared below plus the
                    // one IsEndOfNameOrSeperator looks at.
                    s.CheckFreeSpace(21);
                    // Matches the child start tag in place with two single-char reads at 0 and 1.
                    // Four-char Int64 reads follow at 1, 5, 9 and 13, then a two-char UInt32 at 17
                    // and a UInt16 at 19, covering chars 0 to 19. That is 20 chars, one more than
                    // the 19-char child name, and the call at offset 20 checks that the name ends
                    // there.
                    if (
                         (*(UInt16*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 0) * 2))) == 60
                         && (*(UInt16*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 1) * 2))) == 83
                         && ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 1) * 2))) ^ 23081287397408851) == 0
                         && ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 5) * 2))) ^ 18296208496590932) == 0
                         && ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 9) * 2))) ^ 19703441647796301) == 0
                         && ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 13) * 2))) ^ 21673878153658450) == 0
                         && (*(UInt32*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 17) * 2)) ^ 5111877) == 0
                         && (*(UInt16*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 19) * 2)) ^ 84) == 0
                         && s.IsEndOfNameOrSeperator(20)
                         )
                    {
                        s.iNext += 20;
                    }
                    else
                    {
                        // Anything other than a child start tag ends the loop and is left at iNext
                        // for the caller.
                        break;
                    }

                    if (rt.m_SHORT_NAME_FRAGMENT == null) rt.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bScanEndTagIsSeperate;
                    // The child parser starts just past the child's name and reports whether its
                    // end tag still has to be matched here.
                    rt.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bScanEndTagIsSeperate));

                    if (bScanEndTagIsSeperate)
                    {
                       // 22 is the 21-char end tag match plus the one char checked after it.
                       s.CheckFreeSpace(22);
                       // Matches the child end tag with a two-char UInt32 at 0 and four-char Int64
                       // reads at 2, 6, 10 and 14. A UInt32 at 18 and a UInt16 at 20 complete it.
                       // That is 21 chars, the 19-char name plus two, and the 64-bit constants
                       // equal those of the start tag match shifted by one char.
                       if (
                                ((*(UInt32*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 0) * 2))) ^ 3080252) != 0
                                || ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 2) * 2))) ^ 23081287397408851) != 0
                                || ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 6) * 2))) ^ 18296208496590932) != 0
                                || ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 10) * 2))) ^ 19703441647796301) != 0
                                || ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 14) * 2))) ^ 21673878153658450) != 0
                                || ((*(UInt32*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 18) * 2))) ^ 5111877) != 0
                                || ((*(UInt16*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 20) * 2))) ^ 84) != 0
                                )
                       {
                            s.FoundMalformedXmlInElement("SHORT-NAME-FRAGMENT");
                       }
                       s.iNext += 21;

                        // The end tag must close on the very next char; any other char, white
                        // space included, goes to NotBooleanOrEndTagError.
                        if ((*(UInt16*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 0) * 2))) == 62)
                        {
                            s.iNext += 1;
                        }
                        else
                        {
                             s.NotBooleanOrEndTagError();
                        }
                    }
                }
                while (true);

                if (rt.m_SHORT_NAME_FRAGMENT != null)
                {
                   // Trims only when at least one child was read; a null list stays null.
                   rt.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Restores the depth raised before the loop, so the tag stack entry set there no
                // longer applies at the caller's level.
                --s.depth;

                s.EatWhite();

            }
            else
            {
                s.EatWhite();
            }
            return (rt);                
        }
    }
    #endregion
 
    #region - class BINARY_MANIFEST_RESOURCE_DEFINITIONITEM-DEFINITIONS - //'

    public partial class BINARY_MANIFEST_RESOURCE_DEFINITIONITEM_DEFINITIONS
    {
        /// <summary>
        /// Same lazy rule as in the first class: null until the first child is parsed.
        /// </summary>
        protected List<BINARY_MANIFEST_ITEM_DEFINITION> m_BINARY_MANIFEST_ITEM_DEFINITION;

        public List<BINARY_MANIFEST_ITEM_DEFINITION> BINARY_MANIFEST_ITEM_DEFINITION
        {
             get
             {
                return m_BINARY_MANIFEST_ITEM_DEFINITION;
             }
             set
             {
                 m_BINARY_MANIFEST_ITEM_DEFINITION = value;
             }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Support.oop.Verify();
            ToXml1(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXml1(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Same reservation of 5 plus the tag length, so ITEM-DEFINITIONS (16 chars) reserves
            // 21.
            int nIndent = 2 + 3 + 0 + sTag.Length;
            sbXml.CheckFreeSpace((UInt32)nIndent);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_BINARY_MANIFEST_ITEM_DEFINITION != null)
            {
                 foreach (BINARY_MANIFEST_ITEM_DEFINITION rNext in m_BINARY_MANIFEST_ITEM_DEFINITION)
                 {
                     if (rNext != null)
                     {
                        rNext.ToXml(sbXml, "BINARY-MANIFEST-ITEM-DEFINITION", "BINARY-MANIFEST-ITEM-DEFINITION");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        public static BINARY_MANIFEST_RESOURCE_DEFINITIONITEM_DEFINITIONS FromXml(string sXml)
        {
            Support.oop.Verify();
            // Parses a standalone string whose root is ITEM-DEFINITIONS, and only the built object
            // is returned.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ITEM-DEFINITIONS", false))
            {
                unsafe
                {
                    bool bScanEndTagLoop;
                    return (FromXmlInternal(s, out bScanEndTagLoop));
                }
            }
        }

        internal unsafe static BINARY_MANIFEST_RESOURCE_DEFINITIONITEM_DEFINITIONS FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            BINARY_MANIFEST_RESOURCE_DEFINITIONITEM_DEFINITIONS rt = new BINARY_MANIFEST_RESOURCE_DEFINITIONITEM_DEFINITIONS();
            bScanEndTag = true;

            if ((*(UInt16*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 0) * 2))) == 62)
            {
                s.iNext += 1;
            }
            else
            {
                bScanEndTag = s.SkipOverAnyAttribute();
            }


            if (bScanEndTag)
            {
                Int32 depth = ++s.depth;
                s.xmltags[depth] = "BINARY-MANIFEST-ITEM-DEFINITION"; // set to expected id
                do
                {
                    s.EatWhite();
                    // 33 is the 32 chars compared below plus the one char checked after the name.
                    s.CheckFreeSpace(33);
                    // Same pattern as in the first class over 32 chars, the 31-char child name
                    // plus one. It uses two single-char reads, then seven Int64 groups at offsets
                    // 1 through 25. A UInt32 at 29 and a UInt16 at 31 complete it.
                    if (
                         (*(UInt16*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 0) * 2))) == 60
                         && (*(UInt16*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 1) * 2))) == 66
                         && ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 1) * 2))) ^ 18296208498425922) == 0
                         && ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 5) * 2))) ^ 21673766486081618) == 0
                         && ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 9) * 2))) ^ 19703561907470401) == 0
                         && ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 13) * 2))) ^ 12666734734671941) == 0
                         && ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 17) * 2))) ^ 21673869564969033) == 0
                         && ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 21) * 2))) ^ 19703544726945837) == 0
                         && ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 25) * 2))) ^ 23644211581419593) == 0
                         && (*(UInt32*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 29) * 2)) ^ 5177417) == 0
                         && (*(UInt16*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 31) * 2)) ^ 78) == 0
                         && s.IsEndOfNameOrSeperator(32)
                         )
                    {
                        s.iNext += 32;
                    }
                    else
                    {
                        break;
                    }

                    if (rt.m_BINARY_MANIFEST_ITEM_DEFINITION == null) rt.m_BINARY_MANIFEST_ITEM_DEFINITION = new List<BINARY_MANIFEST_ITEM_DEFINITION>();
                    bool bScanEndTagIsSeperate;
                    // Each parsed child is appended in document order, so the list keeps the
                    // element order of the input.
                    rt.m_BINARY_MANIFEST_ITEM_DEFINITION.Add(ValreRex.ASLL.BINARY_MANIFEST_ITEM_DEFINITION.FromXmlInternal(s, out bScanEndTagIsSeperate));

                    if (bScanEndTagIsSeperate)
                    {
                       // 34 is the 33-char end tag, the name plus two, plus the closing char
                       // checked after it.
                       s.CheckFreeSpace(34);
                       // Int64 groups here sit one char later than in the start tag match, at 2
                       // through 26, because the end tag's first two chars are read as one UInt32.
                       if (
                                ((*(UInt32*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 0) * 2))) ^ 3080252) != 0
                                || ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 2) * 2))) ^ 18296208498425922) != 0
                                || ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 6) * 2))) ^ 21673766486081618) != 0
                                || ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 10) * 2))) ^ 19703561907470401) != 0
                                || ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 14) * 2))) ^ 12666734734671941) != 0
                                || ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 18) * 2))) ^ 21673869564969033) != 0
                                || ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 22) * 2))) ^ 19703544726945837) != 0
                                || ((*(Int64*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 26) * 2))) ^ 23644211581419593) != 0
                                || ((*(UInt32*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 30) * 2))) ^ 5177417) != 0
                                || ((*(UInt16*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 32) * 2))) ^ 78) != 0
                                )
                       {
                            s.FoundMalformedXmlInElement("BINARY-MANIFEST-ITEM-DEFINITION");
                       }
                       s.iNext += 33;

                        if ((*(UInt16*)((IntPtr)s.pNext + (IntPtr)((s.iNext + 0) * 2))) == 62)
                        {
                            s.iNext += 1;
                        }
                        else
                        {
                             s.NotBooleanOrEndTagError();
                        }
                    }
                }
                while (true);

                if (rt.m_BINARY_MANIFEST_ITEM_DEFINITION != null)
                {
                   rt.m_BINARY_MANIFEST_ITEM_DEFINITION.TrimExcess();
                }
                // Depth goes back down before trailing white space is eaten, so the caller resumes
                // at its own level.
                --s.depth;

                s.EatWhite();

            }
            else
            {
                s.EatWhite();
            }
            return (rt);                
        }
    }
    #endregion
 
}
