/*
 * Converts two list wrapper elements between object form and XML text: one holds
 * SHORT_NAME_FRAGMENT items, the other DIAGNOSTIC_AUDIENCE_ENUM items. Writing starts at ToXml,
 * which calls InternalToXml to emit an opening tag, each non-null item through the item's own
 * ToXml, and a closing tag. Reading starts at FromXml, which opens a reader on the string and
 * hands it to InternalFromXml. That method shares the reader's position, tag stack and depth
 * counter with the item parsers it calls, so every step must leave the position just past what it
 * consumed. Both classes follow this pattern with different tag names and lengths.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COMPONENT_NEEDSSHORT_NAME_FRAGMENTS;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public class DIAGNOSTIC_COMPONENT_NEEDSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first item is read, so a parsed element with no items yields null
        /// rather than an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }
        /// <summary>
        /// Adds one more line break after the element; InternalToXml alone ends right after the
        /// closing tag's line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            InternalToXml(sbXml, sTag);
            sbXml.AppendString("\r\n");
        }
        internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The reservation is five characters plus the tag, matching the longer closing line; a
            // nine-character tag reserves 14.
            int iNeededSize = 5 + sTag.Length;
            sbXml.Allocate((UInt32)iNeededSize);
            sbXml.AppendString("<");
            sbXml.AppendString(sTag);
            sbXml.AppendString(">\r\n");
            // A null list and an empty list both produce an opening tag followed directly by the
            // closing tag.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT m_SHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they do not survive a write and read back.
                    if (m_SHORT_NAME_FRAGMENT != null)
                    {
                        m_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendString("</");
            sbXml.AppendString(sTag);
            sbXml.AppendString(">\r\n");
        }
        /// <summary>
        /// The reader is built on the string with "SHORT-NAME-FRAGMENTS" and false, and is disposed
        /// when parsing returns; the end-tag flag is discarded here.
        /// </summary>
        public static unsafe DIAGNOSTIC_COMPONENT_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlStreamReader reader = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool scanEndTag = false;
                return InternalFromXml(reader, out scanEndTag);
            }
        }
        /// <summary>
        /// Expects the position just after the element's tag name. bScanEndTag tells the caller
        /// whether it still has to consume this element's closing tag; when it is false, no items
        /// are read and an empty object is returned.
        /// </summary>
        internal unsafe static DIAGNOSTIC_COMPONENT_NEEDSSHORT_NAME_FRAGMENTS InternalFromXml(XmlStreamReader reader, out bool bScanEndTag)
        {
            DIAGNOSTIC_COMPONENT_NEEDSSHORT_NAME_FRAGMENTS retVal = new DIAGNOSTIC_COMPONENT_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // If the character at the position matches this fixed value, it is consumed directly
            // and children are parsed; otherwise the skip helper decides whether a body follows.
            if (*((UInt16*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe)) == 62)
            {
                reader.m_iPosUnsafe += 1u;
            }
            else
            {
                bScanEndTag = reader.SkipWhitespaceToTagCloseStart();
            }
            if (bScanEndTag)
            {
                // Pushes the item tag name one level deeper on the shared tag stack; the matching
                // pop after the loop keeps the depth balanced for the caller.
                reader.m_iActTagId++;
                reader.m_arrTagStack[reader.m_iActTagId] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    reader.SkipWhitespace();
                    reader.Allocate(21);
                    // Compares the text at the position against fixed values, several characters
                    // per read, and then checks the matched span against m_ModelLimit; any
                    // mismatch ends the item loop, leaving the position at that non-matching text.
                    if (*((UInt16*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe)) != 60 || *((UInt16*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 1u)) != 83 || (*((UInt64*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 1u)) ^ 23081287397408851UL) != 0 || (*((UInt64*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 5u)) ^ 18296208496590932UL) != 0 || (*((UInt64*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 9u)) ^ 19703441647796301UL) != 0 || (*((UInt64*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 13u)) ^ 21673878153658450UL) != 0 || (*((UInt32*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 17u)) ^ 5111877u) != 0 || (*((UInt16*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 19u)) ^ 84) != 0 || !((((reader.m_pTextUnsafe + reader.m_iPosUnsafe + 20u) <= reader.m_ModelLimit))))
                    {
                        break;
                    }
                    // Skips the 20 characters just matched, one leading character plus the 19 of
                    // "SHORT-NAME-FRAGMENT", so the item parser starts right after the name.
                    reader.m_iPosUnsafe += 20u;
                    if (retVal.m_SHORT_NAME_FRAGMENT == null)
                    {
                        retVal.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bScanStartEnd;
                    // The item parser moves the shared position and reports through bScanStartEnd
                    // whether its closing tag is still left for this method to consume.
                    retVal.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.InternalFromXml(reader, out bScanStartEnd));
                    if (bScanStartEnd)
                    {
                        reader.Allocate(22);
                        // The closing-tag check uses the same fixed values shifted by one, because
                        // the closing form starts with two characters instead of one.
                        if (*((UInt32*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe)) != 3080252 || (*((UInt64*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 2u)) ^ 23081287397408851UL) != 0 || (*((UInt64*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 6u)) ^ 18296208496590932UL) != 0 || (*((UInt64*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 10u)) ^ 19703441647796301UL) != 0 || (*((UInt64*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 14u)) ^ 21673878153658450UL) != 0 || (*((UInt32*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 18u)) ^ 5111877u) != 0 || (*((UInt16*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 20u)) ^ 84) != 0)
                        {
                            reader.HandleEndTagError("SHORT-NAME-FRAGMENT");
                        }
                        // 21 equals the two leading characters plus the 19-character tag name.
                        reader.m_iPosUnsafe += 21u;
                        // Consumes the final character directly when it sits right there;
                        // otherwise the helper skips any whitespace before it.
                        if (*((UInt16*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe)) == 62)
                        {
                            reader.m_iPosUnsafe += 1u;
                        }
                        else
                        {
                            reader.SkipWhitespaceToEndTagClose();
                        }
                    }
                }
                if (retVal.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare capacity left by growth during Add.
                    retVal.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // The pop comes before the trailing whitespace skip, so the tag stack matches the
                // caller's level again.
                reader.m_iActTagId--;
                reader.SkipWhitespace();
            }
            else
            {
                // Reached when the element has no body, so only whitespace after it is skipped.
                reader.SkipWhitespace();
            }
            return retVal;
        }
    }
    public class DIAGNOSTIC_COMPONENT_NEEDSAUDIENCES
    {
        /// <summary>
        /// Null until the first AUDIENCE item is parsed, as in the class above.
        /// </summary>
        protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;
        public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
        {
            get
            {
                return this.m_AUDIENCE;
            }
            set
            {
                this.m_AUDIENCE = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            InternalToXml(sbXml, sTag);
            sbXml.AppendString("\r\n");
        }
        internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
        {
            int iNeededSize = 5 + sTag.Length;
            sbXml.Allocate((UInt32)iNeededSize);
            sbXml.AppendString("<");
            sbXml.AppendString(sTag);
            sbXml.AppendString(">\r\n");
            if (this.m_AUDIENCE != null)
            {
                foreach (DIAGNOSTIC_AUDIENCE_ENUM m_AUDIENCE in this.m_AUDIENCE)
                {
                    if (m_AUDIENCE != null)
                    {
                        // Each item is written under the tag "AUDIENCE" and is also given
                        // "DIAGNOSTIC-AUDIENCE-ENUM".
                        m_AUDIENCE.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
                    }
                }
            }
            sbXml.AppendString("</");
            sbXml.AppendString(sTag);
            sbXml.AppendString(">\r\n");
        }
        public static unsafe DIAGNOSTIC_COMPONENT_NEEDSAUDIENCES FromXml(string sXml)
        {
            // Same reader setup as above, with "AUDIENCES" as the tag name.
            using (XmlStreamReader reader = new XmlStreamReader(sXml, "AUDIENCES", false))
            {
                bool scanEndTag = false;
                return InternalFromXml(reader, out scanEndTag);
            }
        }
        internal unsafe static DIAGNOSTIC_COMPONENT_NEEDSAUDIENCES InternalFromXml(XmlStreamReader reader, out bool bScanEndTag)
        {
            DIAGNOSTIC_COMPONENT_NEEDSAUDIENCES retVal = new DIAGNOSTIC_COMPONENT_NEEDSAUDIENCES();
            bScanEndTag = true;
            if (*((UInt16*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe)) == 62)
            {
                reader.m_iPosUnsafe += 1u;
            }
            else
            {
                bScanEndTag = reader.SkipWhitespaceToTagCloseStart();
            }
            if (bScanEndTag)
            {
                reader.m_iActTagId++;
                reader.m_arrTagStack[reader.m_iActTagId] = "AUDIENCE";
                while (true)
                {
                    reader.SkipWhitespace();
                    reader.Allocate(10);
                    // Same loop-exit test as above, sized for "AUDIENCE": fewer fixed-value reads,
                    // and the bound check covers 9 characters.
                    if (*((UInt16*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe)) != 60 || *((UInt16*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 1u)) != 65 || (*((UInt64*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 1u)) ^ 20547965363224641UL) != 0 || (*((UInt64*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 5u)) ^ 19422061160955973UL) != 0 || !((((reader.m_pTextUnsafe + reader.m_iPosUnsafe + 9u) <= reader.m_ModelLimit))))
                    {
                        break;
                    }
                    // 9 is one leading character plus the eight characters of "AUDIENCE".
                    reader.m_iPosUnsafe += 9u;
                    if (retVal.m_AUDIENCE == null)
                    {
                        retVal.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();
                    }
                    bool bScanStartEnd;
                    retVal.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.InternalFromXml(reader, out bScanStartEnd));
                    if (bScanStartEnd)
                    {
                        reader.Allocate(11);
                        // On a mismatch, HandleEndTagError gets the expected tag name; the
                        // position then still advances 10, which is two characters plus the tag
                        // name.
                        if (*((UInt32*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe)) != 3080252 || (*((UInt64*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 2u)) ^ 20547965363224641UL) != 0 || (*((UInt64*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe + 6u)) ^ 19422061160955973UL) != 0)
                        {
                            reader.HandleEndTagError("AUDIENCE");
                        }
                        reader.m_iPosUnsafe += 10u;
                        if (*((UInt16*)(reader.m_pTextUnsafe + reader.m_iPosUnsafe)) == 62)
                        {
                            reader.m_iPosUnsafe += 1u;
                        }
                        else
                        {
                            reader.SkipWhitespaceToEndTagClose();
                        }
                    }
                }
                if (retVal.m_AUDIENCE != null)
                {
                    retVal.m_AUDIENCE.TrimExcess();
                }
                // Restores the tag depth that was raised before the loop, so the caller's next
                // end-tag check sees its own level.
                reader.m_iActTagId--;
                reader.SkipWhitespace();
            }
            else
            {
                reader.SkipWhitespace();
            }
            return retVal;
        }
    }
}
