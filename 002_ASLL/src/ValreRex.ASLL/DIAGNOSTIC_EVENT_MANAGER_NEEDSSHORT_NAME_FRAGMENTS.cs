/*
 * Writes and reads two wrapper elements, each holding a repeated list of one child type:
 * SHORT_NAME_FRAGMENT items and DIAGNOSTIC_AUDIENCE_ENUM items. ToXml writes the opening tag,
 * hands each non-null item to that item's own ToXml, then closes the tag. FromXml wraps a string
 * in an XmlExtractor and calls FromXml_Helper_Team. That helper moves the extractor's shared
 * cursor (p, iExtractStart) and tag stack (iLevel, aTags) through consecutive child elements. Each
 * child type's own FromXml_Helper_Team consumes the child's content and reports through its out
 * flag whether a closing tag follows, which this code then checks and steps over.
 */
using XmlExtractor = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_MANAGER_NEEDSSHORT_NAME_FRAGMENTS;

using System.Xml;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
    // class DIAGNOSTIC-EVENT-MANAGER-NEEDS
    public partial class DIAGNOSTIC_EVENT_MANAGER_NEEDSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the parser sees the first child, so a parsed element with no children
        /// leaves it null rather than empty.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// Returns and replaces the list object itself, so a caller that adds to the returned list
        /// changes what ToXml writes.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        /// <summary>
        /// Writes the element followed by a line break; ToXml_Intern writes the same element
        /// without that trailing break.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_Intern(sbXml, sTag);
            sbXml.Append('\r', '\n'); // \r\n
        }//ToXml

        internal void ToXml_Intern(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room before the appends: for the 20-char tag SHORT-NAME-FRAGMENTS this is 5
            // + 20 = 25, covering the four fixed chars written next plus the tag.
            var iTempEnd = 5 + sTag.Length;
            sbXml.Ensure_Length((uint)iTempEnd);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list still yields an empty opening and closing pair.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped; each item writes itself under SHORT-NAME-FRAGMENT.
                    item?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.Append_EndTag(sTag);
        }//ToXml_Intern

        /// <summary>
        /// The extractor is disposed when parsing ends, and the end-tag flag from the helper is
        /// discarded here.
        /// </summary>
        public static DIAGNOSTIC_EVENT_MANAGER_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlExtractor clsXml = new XmlExtractor(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml_Helper_Team(clsXml, out _);
            }
        }//FromXml

        /// <summary>
        /// Expects iExtractStart to sit just past the wrapper's tag name. Returns a new owner and
        /// sets bScanEndTag to whether the wrapper has a body to scan and a closing tag for the
        /// caller to match.
        /// </summary>
        internal unsafe static DIAGNOSTIC_EVENT_MANAGER_NEEDSSHORT_NAME_FRAGMENTS FromXml_Helper_Team(XmlExtractor clsXml, out bool bScanEndTag)
        {
            DIAGNOSTIC_EVENT_MANAGER_NEEDSSHORT_NAME_FRAGMENTS owner = new DIAGNOSTIC_EVENT_MANAGER_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;//default is scan the endtag
            // If the char at the cursor equals the fixed value, it is consumed directly; otherwise
            // FindCloseBracket scans onward, and its result decides whether there is a body.
            if (*(ushort*)((long)clsXml.p + (long)clsXml.iExtractStart * 2) == 62)
            {
                clsXml.iExtractStart++;
            }
            else
            {
                bScanEndTag = clsXml.FindCloseBracket();
            }
            if (bScanEndTag)
            {
                // Pushes the child name on the extractor's tag stack while the loop runs; the
                // matching pop follows the loop.
                clsXml.iLevel++;
                clsXml.aTags[clsXml.iLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    // Marks where each candidate child begins before it is tested.
                    clsXml.Set_TagStart();
                    clsXml.Ensure_Length(21);
                    // The first two compares short-circuit cheaply. The rest load several chars at
                    // once, XOR them with packed constants and OR the results, so the whole test
                    // is zero only when every char matches. Has_Length(20) confirms that many
                    // chars remain.
                    if (*(ushort*)((long)clsXml.p + (long)clsXml.iExtractStart * 2) == 60 && *(ushort*)((long)clsXml.p + (long)(clsXml.iExtractStart + 1) * 2) == 83 && (*(long*)((long)clsXml.p + (long)(clsXml.iExtractStart + 1) * 2) ^ 0x0052004F00480053L | *(long*)((long)clsXml.p + (long)(clsXml.iExtractStart + 5) * 2) ^ 0x0041004E002D0054L | *(long*)((long)clsXml.p + (long)(clsXml.iExtractStart + 9) * 2) ^ 0x0046002D0045004DL | *(long*)((long)clsXml.p + (long)(clsXml.iExtractStart + 13) * 2) ^ 0x004D004700410052L | (uint)(*(int*)((long)clsXml.p + (long)(clsXml.iExtractStart + 17) * 2) ^ 0x004E0045) | (uint)(*(ushort*)((long)clsXml.p + (long)(clsXml.iExtractStart + 19) * 2) ^ 84)) == 0L && clsXml.Has_Length(20))
                    {
                        // Steps over the 20 chars of the matched opening so the child parser
                        // starts right after the tag name.
                        clsXml.iExtractStart += 20;
                        if (owner.m_SHORT_NAME_FRAGMENT == null) { owner.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                        // The child parser consumes its content and reports in bLocalBool whether
                        // a closing tag still has to be read here.
                        owner.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Helper_Team(clsXml, out bool bLocalBool));
                        if (bLocalBool)
                        {
                            clsXml.Ensure_Length(22);
                            // Applies the same packed compare to the closing tag, which is one
                            // char longer than the opening; a mismatch goes to Exit_SkipBracket
                            // with the child name.
                            if (((uint)(*(int*)((long)clsXml.p + (long)clsXml.iExtractStart * 2) ^ 0x002F003C) | *(long*)((long)clsXml.p + (long)(clsXml.iExtractStart + 2) * 2) ^ 0x0052004F00480053L | *(long*)((long)clsXml.p + (long)(clsXml.iExtractStart + 6) * 2) ^ 0x0041004E002D0054L | *(long*)((long)clsXml.p + (long)(clsXml.iExtractStart + 10) * 2) ^ 0x0046002D0045004DL | *(long*)((long)clsXml.p + (long)(clsXml.iExtractStart + 14) * 2) ^ 0x004D004700410052L | (uint)(*(int*)((long)clsXml.p + (long)(clsXml.iExtractStart + 18) * 2) ^ 0x004E0045) | (uint)(*(ushort*)((long)clsXml.p + (long)(clsXml.iExtractStart + 20) * 2) ^ 84)) != 0L)
                            {
                                clsXml.Exit_SkipBracket("SHORT-NAME-FRAGMENT");
                            }
                            // Skips the 21 chars of the closing tag. It then either consumes the
                            // next char directly or lets FindCloseBracket_Fast scan for the
                            // bracket.
                            clsXml.iExtractStart += 21;
                            if (*(ushort*)((long)clsXml.p + (long)clsXml.iExtractStart * 2) == 62)
                            {
                                clsXml.iExtractStart++;
                            }
                            else
                            {
                                clsXml.FindCloseBracket_Fast();
                            }
                        }
                    }
                    else
                    {
                        // Any content that is not another child opening ends the list, so children
                        // must be consecutive.
                        break;
                    }
                }
                // Frees unused capacity once the count is final; a list that was never created
                // stays null.
                if (owner.m_SHORT_NAME_FRAGMENT != null) { owner.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                // Pops the tag stack and resets the tag start, so the caller's closing check
                // begins at the current cursor.
                clsXml.iLevel--;
                clsXml.Set_TagStart();
            }
            else
            {
                // With no body, nothing is parsed, and the owner comes back with a null list.
                clsXml.Set_TagStart();
            }
            return owner;
        }//FromXml_Helper_Team
    }

    public partial class DIAGNOSTIC_EVENT_MANAGER_NEEDSAUDIENCES
    {
        /// <summary>
        /// Like the fragment list, this stays null when no AUDIENCE child was parsed.
        /// </summary>
        protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;
        public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE { get { return m_AUDIENCE; } set { m_AUDIENCE = value; } }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_Intern(sbXml, sTag);
            sbXml.Append('\r', '\n'); // \r\n
        }//ToXml

        internal void ToXml_Intern(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            var iTempEnd = 5 + sTag.Length;
            sbXml.Ensure_Length((uint)iTempEnd);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_AUDIENCE != null)
            {
                foreach (ValreRex.ASLL.DIAGNOSTIC_AUDIENCE_ENUM item in m_AUDIENCE)
                {
                    // Each item receives AUDIENCE as its element name and DIAGNOSTIC-AUDIENCE-ENUM
                    // as its second string; null entries are skipped.
                    item?.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
                }
            }
            sbXml.Append_EndTag(sTag);
        }//ToXml_Intern

        public static DIAGNOSTIC_EVENT_MANAGER_NEEDSAUDIENCES FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlExtractor clsXml = new XmlExtractor(sXml, "AUDIENCES", false))
            {
                return FromXml_Helper_Team(clsXml, out _);
            }
        }//FromXml

        /// <summary>
        /// Follows the same scan as the fragment wrapper, set up for the 8-char AUDIENCE child: the
        /// opening match spans 9 chars and the closing match spans 10.
        /// </summary>
        internal unsafe static DIAGNOSTIC_EVENT_MANAGER_NEEDSAUDIENCES FromXml_Helper_Team(XmlExtractor clsXml, out bool bScanEndTag)
        {
            DIAGNOSTIC_EVENT_MANAGER_NEEDSAUDIENCES owner = new DIAGNOSTIC_EVENT_MANAGER_NEEDSAUDIENCES();
            bScanEndTag = true;//default is scan the endtag
            if (*(ushort*)((long)clsXml.p + (long)clsXml.iExtractStart * 2) == 62)
            {
                clsXml.iExtractStart++;
            }
            else
            {
                bScanEndTag = clsXml.FindCloseBracket();
            }
            if (bScanEndTag)
            {
                clsXml.iLevel++;
                clsXml.aTags[clsXml.iLevel] = "AUDIENCE";
                while (true)
                {
                    clsXml.Set_TagStart();
                    clsXml.Ensure_Length(10);
                    // Ensure_Length(10) runs before this test, and Has_Length(9) confirms the 9
                    // chars that the packed compare covers.
                    if (*(ushort*)((long)clsXml.p + (long)clsXml.iExtractStart * 2) == 60 && *(ushort*)((long)clsXml.p + (long)(clsXml.iExtractStart + 1) * 2) == 65 && (*(long*)((long)clsXml.p + (long)(clsXml.iExtractStart + 1) * 2) ^ 0x0049004400550041L | *(long*)((long)clsXml.p + (long)(clsXml.iExtractStart + 5) * 2) ^ 0x00450043004E0045L) == 0L && clsXml.Has_Length(9))
                    {
                        clsXml.iExtractStart += 9;
                        if (owner.m_AUDIENCE == null) { owner.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>(); }
                        owner.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.FromXml_Helper_Team(clsXml, out bool bLocalBool));
                        if (bLocalBool)
                        {
                            clsXml.Ensure_Length(11);
                            // A mismatched closing tag goes to Exit_SkipBracket with the child
                            // name before the cursor advances by 10.
                            if (((uint)(*(int*)((long)clsXml.p + (long)clsXml.iExtractStart * 2) ^ 0x002F003C) | *(long*)((long)clsXml.p + (long)(clsXml.iExtractStart + 2) * 2) ^ 0x0049004400550041L | *(long*)((long)clsXml.p + (long)(clsXml.iExtractStart + 6) * 2) ^ 0x00450043004E0045L) != 0L)
                            {
                                clsXml.Exit_SkipBracket("AUDIENCE");
                            }
                            clsXml.iExtractStart += 10;
                            if (*(ushort*)((long)clsXml.p + (long)clsXml.iExtractStart * 2) == 62)
                            {
                                clsXml.iExtractStart++;
                            }
                            else
                            {
                                clsXml.FindCloseBracket_Fast();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // Trims capacity after the last child, then pops the level that was pushed before
                // the loop.
                if (owner.m_AUDIENCE != null) { owner.m_AUDIENCE.TrimExcess(); }
                clsXml.iLevel--;
                clsXml.Set_TagStart();
            }
            else
            {
                clsXml.Set_TagStart();
            }
            return owner;
        }//FromXml_Helper_Team
    }
}
