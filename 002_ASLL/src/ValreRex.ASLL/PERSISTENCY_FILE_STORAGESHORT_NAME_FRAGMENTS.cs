/*
 * Serializes and parses two list containers as XML: one holds SHORT-NAME-FRAGMENT children, the
 * other holds a mixed, ordered list of three redundancy element kinds. Writing goes through ToXml,
 * which calls ToXmlInternal to emit the start tag, each child's own ToXml output and the end tag.
 * Reading goes through FromXml, which wraps the string in a scanner and calls FromXmlInternal.
 * FromXmlInternal can also be called by a parent parser whose scanner sits just after a start-tag
 * name. It consumes '>' or the attributes, then loops matching child start tags at the scanner
 * position and hands each child to that type's FromXmlInternal. Both readers share the scanner's
 * position and its end-tag name stack, and each child scan must leave that stack balanced.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_STORAGESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region PERSISTENCY-FILE-STORAGESHORT-NAME-FRAGMENTS
    public partial class PERSISTENCY_FILE_STORAGESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned, so parsing an element
        /// with no children yields null rather than an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Exposes the backing list directly; the caller and this object share one list instance.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get => m_SHORT_NAME_FRAGMENT;
            set => m_SHORT_NAME_FRAGMENT = value;
        }

        /// <summary>
        /// Public entry point: it writes the element and then a line break after its end tag, while
        /// the internal variant leaves the line break to its caller.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)//<<ToXml
        {
            ToXmlInternal(sbXml, sTag);
            sbXml.Append("\r\n");
        }//ToXml>>
        //
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)//<<ToXml
        {
            // Reserve room for `<tag>\r\n` plus the end tag's extra `/`; for sTag
            // "SHORT-NAME-FRAGMENTS" (20 characters) this gives 5 + 20 = 25.
            int lenTags = sTag.Length;
            int lenStartTag = 5 + lenTags;//	2	`<` + `>`
                                          //	+ 1	`/`	end tag
                                          //	+ 2	`\r\n`
            sbXml.EnsureAppend((uint)lenStartTag);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            //
            if (m_SHORT_NAME_FRAGMENT != null)//Child elements
            {
                foreach (SHORT_NAME_FRAGMENT Item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they are absent from the output and the list
                    // read back has fewer items.
                    if (Item != null)
                    {
                        // Each child writes itself under the fixed element name, whatever tag this
                        // container was written with.
                        Item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            //
            sbXml.SxEndTag(sTag);
        }//ToXml>>
        //
        public static PERSISTENCY_FILE_STORAGESHORT_NAME_FRAGMENTS FromXml(string sXml)//<<FromXml
        {
            // The reader is disposed when parsing ends; the out flag is discarded because nothing
            // follows the root element here.
            using (XmlStreamReader s = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXmlInternal(s, out bool bScanEndTag_);
            }
        }//FromXml()>>
        //
        internal static unsafe PERSISTENCY_FILE_STORAGESHORT_NAME_FRAGMENTS
        FromXmlInternal(XmlStreamReader s, out bool bScanEndTag)//<<FromXmlInternal
        {
            // Result object; its child list is filled lazily inside the loop below.
            PERSISTENCY_FILE_STORAGESHORT_NAME_FRAGMENTS aELSerialized = new PERSISTENCY_FILE_STORAGESHORT_NAME_FRAGMENTS();
            //
            bScanEndTag = true;  //default for FromXml
            // Precondition: the scanner stands just after the start-tag name, so the next
            // character is either '>' or the start of attributes.
            if (s.pStartContent[s.xPosition] == '>')//Begin of content
            {
                ++s.xPosition;
            }
            else//Attribs
            {
                // The attribute handler decides whether content follows; when it returns false, no
                // children are read and the caller skips its end-tag check.
                bScanEndTag = s.SxHandleAttribs();
            }
            if (bScanEndTag)
            {
                //0(1)
                #region 0(1)	SHORT-NAME-FRAGMENT;
                //
                ++s.xEndTag;
                // Push the expected child name onto the scanner's end-tag stack for the whole
                // loop; the decrement after the loop pops it again.
                s.saEndTag[s.xEndTag] = "SHORT-NAME-FRAGMENT";
                //
                for (; ; )//Retriable scope
                {
                    s.SxHandleWhitespace();

                    // Ensure enough characters are buffered for the full opening name plus one
                    // more, so the wide reads below stay within scanned data.
                    s.EnsureScan(21);//	`<SHORT-NAME-FRAGMENT`
                                     //	+1	`>`|` `
                    if (
                        s.pStartContent[s.xPosition + 0] == '<'
                        &&
                        s.pStartContent[s.xPosition + 1] == 'S'
                        &&
                        ((*((long*)(s.pStartContent + (s.xPosition + 1))) - 23081287397408851L)
                        | (*((long*)(s.pStartContent + (s.xPosition + 5))) - 18296208496590932L)
                        | (*((long*)(s.pStartContent + (s.xPosition + 9))) - 19703441647796301L)
                        | (*((long*)(s.pStartContent + (s.xPosition + 13))) - 21673878153658450L)
                        | (long)(*((uint*)(s.pStartContent + (s.xPosition + 17))) - 5111877u)
                        | (long)(uint)(*((ushort*)(s.pStartContent + (s.xPosition + 19))) - 84)) == 0L
                        &&
                        s.SxAppendTag(20)
                    )//--if Start tag--
                    {
                        // Skip `<` and the 19-character name; the child parser then sees '>' or
                        // attributes, as its precondition requires.
                        s.xPosition += 20;
                        //
                        if (aELSerialized.m_SHORT_NAME_FRAGMENT == null)
                        {
                            aELSerialized.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        // The child parser moves the scanner through the child's content and
                        // reports through its flag whether an end tag still has to be consumed
                        // here.
                        aELSerialized.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bool bScanEndTag_0));

                        if (bScanEndTag_0)
                        {
                            // Room for `</` plus the 19-character name and the following
                            // character.
                            s.EnsureScan(22);//	`</SHORT-NAME-FRAGMENT`
                                             //	+1	`>`
                            if (
                                ((long)(*((uint*)(s.pStartContent + s.xPosition)) - 3080252u)
                                | (*((long*)(s.pStartContent + (s.xPosition + 2))) - 23081287397408851L)
                                | (*((long*)(s.pStartContent + (s.xPosition + 6))) - 18296208496590932L)
                                | (*((long*)(s.pStartContent + (s.xPosition + 10))) - 19703441647796301L)
                                | (*((long*)(s.pStartContent + (s.xPosition + 14))) - 21673878153658450L)
                                | (long)(*((uint*)(s.pStartContent + (s.xPosition + 18))) - 5111877u)
                                | (long)(uint)(*((ushort*)(s.pStartContent + (s.xPosition + 20))) - 84)) != 0L
                            )//--if Unexpected end tag--
                            {
                                // On a mismatch the scanner's own handler is given the expected
                                // name.
                                s.UnexpTagCheckClose("SHORT-NAME-FRAGMENT");
                            }
                            // Move past `</` and the name (2 + 19 = 21) to the character that
                            // closes the end tag.
                            s.xPosition += 21;
                            if (s.pStartContent[s.xPosition] == '>')//--if content--
                            {
                                ++s.xPosition;
                            }
                            else//--else no content--
                            {
                                // Anything other than an immediate '>' is left to the scanner's
                                // end-tag routine.
                                s.SwScanEndTag();
                            }
                        }//if( <end tag> needed
                    }//if Start tag
                    else
                    {
                        // The first position that is not this child's start tag ends the list;
                        // children must appear one after another with only whitespace between
                        // them.
                        break;
                    }
                }//for( ; ; )//Retriable scope 
                if (aELSerialized.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrink capacity to the parsed count, since the list is not expected to grow
                    // after parsing.
                    aELSerialized.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                //
                --s.xEndTag;
                // The end-tag stack is back at its entry depth; trailing whitespace before this
                // element's own end tag is consumed.
                s.SxHandleWhitespace();
                #endregion//!0(1)	SHORT-NAME-FRAGMENT;
            }//if<Tag>
            else
            {
                // Without content only whitespace is skipped, and the false flag tells the caller
                // not to expect an end tag.
                s.SxHandleWhitespace();
            }
            //
            return aELSerialized;
        }//FromXmlInternal>>
    }//class
    #endregion//!PERSISTENCY-FILE-STORAGESHORT-NAME-FRAGMENTS

    #region PERSISTENCY-FILE-STORAGEREDUNDANCY-HANDLINGS
    public partial class PERSISTENCY_FILE_STORAGEREDUNDANCY_HANDLINGS
    {
        /// <summary>
        /// Holds children of three redundancy kinds in document order; stays null when none are
        /// present.
        /// </summary>
        protected List<ARObjectBase> m_Choice;

        public List<ARObjectBase> Choice
        {
            get => m_Choice;
            set => m_Choice = value;
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)//<<ToXml
        {
            ToXmlInternal(sbXml, sTag);
            sbXml.Append("\r\n");
        }//ToXml>>
        //
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)//<<ToXml
        {
            int lenTags = sTag.Length;
            // Same sizing as above: for a 20-character tag such as "REDUNDANCY-HANDLINGS" this
            // reserves 25 characters.
            int lenStartTag = 5 + lenTags;//	2	`<` + `>`
                                          //	+ 1	`/`	end tag
                                          //	+ 2	`\r\n`
            sbXml.EnsureAppend((uint)lenStartTag);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            //
            if (m_Choice != null)//Child elements
            {
                foreach (ARObjectBase Item in m_Choice)
                {
                    // The type checks are separate ifs, so an item is written once for each of the
                    // three types it is an instance of; null items and items of any other type are
                    // not written.
                    if (Item is PERSISTENCY_REDUNDANCY_CRC)
                    {
                        ((PERSISTENCY_REDUNDANCY_CRC)Item).ToXml(sbXml, "PERSISTENCY-REDUNDANCY-CRC", "PERSISTENCY-REDUNDANCY-CRC");
                    }
                    if (Item is PERSISTENCY_REDUNDANCY_HASH)
                    {
                        ((PERSISTENCY_REDUNDANCY_HASH)Item).ToXml(sbXml, "PERSISTENCY-REDUNDANCY-HASH", "PERSISTENCY-REDUNDANCY-HASH");
                    }
                    if (Item is PERSISTENCY_REDUNDANCY_M_OUT_OF_N)
                    {
                        ((PERSISTENCY_REDUNDANCY_M_OUT_OF_N)Item).ToXml(sbXml, "PERSISTENCY-REDUNDANCY-M-OUT-OF-N", "PERSISTENCY-REDUNDANCY-M-OUT-OF-N");
                    }
                }
            }
            //
            sbXml.SxEndTag(sTag);
        }//ToXml>>
        //
        public static PERSISTENCY_FILE_STORAGEREDUNDANCY_HANDLINGS FromXml(string sXml)//<<FromXml
        {
            // The root name given to the scanner differs from the ones its children use; the out
            // flag is discarded as above.
            using (XmlStreamReader s = new XmlStreamReader(sXml, "REDUNDANCY-HANDLINGS", false))
            {
                return FromXmlInternal(s, out bool bScanEndTag_);
            }
        }//FromXml()>>
        //
        internal static unsafe PERSISTENCY_FILE_STORAGEREDUNDANCY_HANDLINGS
        FromXmlInternal(XmlStreamReader s, out bool bScanEndTag)//<<FromXmlInternal
        {
            PERSISTENCY_FILE_STORAGEREDUNDANCY_HANDLINGS aELSerialized = new PERSISTENCY_FILE_STORAGEREDUNDANCY_HANDLINGS();
            //
            bScanEndTag = true;  //default for FromXml
            if (s.pStartContent[s.xPosition] == '>')//Begin of content
            {
                ++s.xPosition;
            }
            else//Attribs
            {
                bScanEndTag = s.SxHandleAttribs();
            }
            // The loop below reads one element per pass, trying the three kinds in a fixed order,
            // so they may appear in any order and any number.
            if (bScanEndTag)
            {
                //0(1)
                #region 0(1)	Choice;
                //
                for (; ; )//Retriable scope
                {
                    s.SxHandleWhitespace();
                    // Stays null when no kind matched in this pass; that is the signal to stop.
                    ARObjectBase aChoice = null;

                    #region 0(1)		PERSISTENCY-REDUNDANCY-CRC;
                    //
                    ++s.xEndTag;
                    // Unlike the first container, each alternative pushes its own name and pops it
                    // again before the next alternative is tried.
                    s.saEndTag[s.xEndTag] = "PERSISTENCY-REDUNDANCY-CRC";
                    // One more than the 27-character opening `<` plus name, so that every read
                    // below stays inside scanned data.
                    s.EnsureScan(28);//	`<PERSISTENCY-REDUNDANCY-CRC`
                                     //	+1	`>`|` `
                    if (
                      s.pStartContent[s.xPosition + 0] == '<'
                          &&
                      s.pStartContent[s.xPosition + 24] == 'C'
                          &&
                      ((*((long*)(s.pStartContent + (s.xPosition + 1))) - 23362775258824784L)
                      | (*((long*)(s.pStartContent + (s.xPosition + 5))) - 19422134175727689L)
                      | (*((long*)(s.pStartContent + (s.xPosition + 9))) - 12666756208459854L)
                      | (*((long*)(s.pStartContent + (s.xPosition + 13))) - 23925665082703954L)
                      | (*((long*)(s.pStartContent + (s.xPosition + 17))) - 21955327360761934L)
                      | (*((long*)(s.pStartContent + (s.xPosition + 21))) - 18859016718975043L)
                      | (long)(*((uint*)(s.pStartContent + (s.xPosition + 25))) - 4390994u)) == 0L
                          &&
                      s.SxAppendTag(27)
                    )//--if Start tag--
                    {
                        // Skip `<` plus the 26-character name.
                        s.xPosition += 27;
                        //
                        aChoice = PERSISTENCY_REDUNDANCY_CRC.FromXmlInternal(s, out bool bScanEndTag_0);

                        if (bScanEndTag_0)
                        {
                            // `</` plus the 26-character name is 28 characters; one more is
                            // ensured for the closing character.
                            s.EnsureScan(29);//	`</PERSISTENCY-REDUNDANCY-CRC`
                                             //	+1	`>`
                            if (
                                ((long)(*((uint*)(s.pStartContent + s.xPosition)) - 3080252u)
                                | (*((long*)(s.pStartContent + (s.xPosition + 2))) - 23362775258824784L)
                                | (*((long*)(s.pStartContent + (s.xPosition + 6))) - 19422134175727689L)
                                | (*((long*)(s.pStartContent + (s.xPosition + 10))) - 12666756208459854L)
                                | (*((long*)(s.pStartContent + (s.xPosition + 14))) - 23925665082703954L)
                                | (*((long*)(s.pStartContent + (s.xPosition + 18))) - 21955327360761934L)
                                | (*((long*)(s.pStartContent + (s.xPosition + 22))) - 18859016718975043L)
                                | (long)(*((uint*)(s.pStartContent + (s.xPosition + 26))) - 4390994u)) != 0L
                            )//--if Unexpected end tag--
                            {
                                s.UnexpTagCheckClose("PERSISTENCY-REDUNDANCY-CRC");
                            }
                            // Move past `</` and the name to the character that closes the end
                            // tag.
                            s.xPosition += 28;
                            if (s.pStartContent[s.xPosition] == '>')//--if content--
                            {
                                ++s.xPosition;
                            }
                            else//--else no content--
                            {
                                s.SwScanEndTag();
                            }
                        }//if( <end tag> needed
                    }//if Start tag
                    // Popped whether or not this kind matched, so the stack depth is the same
                    // before the next alternative.
                    --s.xEndTag;
                    #endregion//!0(1)		PERSISTENCY-REDUNDANCY-CRC;

                    // Tried only when the previous kind did not match at this position.
                    if (aChoice == null)
                    {
                        #region 0(1)		PERSISTENCY-REDUNDANCY-HASH;
                        //
                        ++s.xEndTag;
                        s.saEndTag[s.xEndTag] = "PERSISTENCY-REDUNDANCY-HASH";
                        // Opening name here is 28 characters; one more is ensured.
                        s.EnsureScan(29);//	`<PERSISTENCY-REDUNDANCY-HASH`
                                         //	+1	`>`|` `
                        if (
                          s.pStartContent[s.xPosition + 0] == '<'
                              &&
                          s.pStartContent[s.xPosition + 24] == 'H'
                              &&
                          ((*((long*)(s.pStartContent + (s.xPosition + 1))) - 23362775258824784L)
                          | (*((long*)(s.pStartContent + (s.xPosition + 5))) - 19422134175727689L)
                          | (*((long*)(s.pStartContent + (s.xPosition + 9))) - 12666756208459854L)
                          | (*((long*)(s.pStartContent + (s.xPosition + 13))) - 23925665082703954L)
                          | (*((long*)(s.pStartContent + (s.xPosition + 17))) - 21955327360761934L)
                          | (*((long*)(s.pStartContent + (s.xPosition + 21))) - 20266391602528323L)
                          | (long)(*((uint*)(s.pStartContent + (s.xPosition + 25))) - 5439553u)
                          | (long)(uint)(*((ushort*)(s.pStartContent + (s.xPosition + 27))) - 72)) == 0L
                              &&
                          s.SxAppendTag(28)
                        )//--if Start tag--
                        {
                            // Skip `<` plus the 27-character name.
                            s.xPosition += 28;
                            //
                            aChoice = PERSISTENCY_REDUNDANCY_HASH.FromXmlInternal(s, out bool bScanEndTag_0);

                            if (bScanEndTag_0)
                            {
                                s.EnsureScan(30);//	`</PERSISTENCY-REDUNDANCY-HASH`
                                                 //	+1	`>`
                                if (
                                    ((long)(*((uint*)(s.pStartContent + s.xPosition)) - 3080252u)
                                    | (*((long*)(s.pStartContent + (s.xPosition + 2))) - 23362775258824784L)
                                    | (*((long*)(s.pStartContent + (s.xPosition + 6))) - 19422134175727689L)
                                    | (*((long*)(s.pStartContent + (s.xPosition + 10))) - 12666756208459854L)
                                    | (*((long*)(s.pStartContent + (s.xPosition + 14))) - 23925665082703954L)
                                    | (*((long*)(s.pStartContent + (s.xPosition + 18))) - 21955327360761934L)
                                    | (*((long*)(s.pStartContent + (s.xPosition + 22))) - 20266391602528323L)
                                    | (long)(*((uint*)(s.pStartContent + (s.xPosition + 26))) - 5439553u)
                                    | (long)(uint)(*((ushort*)(s.pStartContent + (s.xPosition + 28))) - 72)) != 0L
                                )//--if Unexpected end tag--
                                {
                                    s.UnexpTagCheckClose("PERSISTENCY-REDUNDANCY-HASH");
                                }
                                // 2 + 27 = 29 characters of `</` and name.
                                s.xPosition += 29;
                                if (s.pStartContent[s.xPosition] == '>')//--if content--
                                {
                                    ++s.xPosition;
                                }
                                else//--else no content--
                                {
                                    s.SwScanEndTag();
                                }
                            }//if( <end tag> needed
                        }//if Start tag
                        // Pop before the last alternative, keeping the stack balanced.
                        --s.xEndTag;
                        #endregion//!0(1)		PERSISTENCY-REDUNDANCY-HASH;
                    }

                    if (aChoice == null)
                    {
                        #region 0(1)		PERSISTENCY-REDUNDANCY-M-OUT-OF-N;
                        //
                        ++s.xEndTag;
                        s.saEndTag[s.xEndTag] = "PERSISTENCY-REDUNDANCY-M-OUT-OF-N";
                        // The longest of the three names: 34 characters with `<`, plus one.
                        s.EnsureScan(35);//	`<PERSISTENCY-REDUNDANCY-M-OUT-OF-N`
                                         //	+1	`>`|` `
                        if (
                          s.pStartContent[s.xPosition + 0] == '<'
                              &&
                          s.pStartContent[s.xPosition + 24] == 'M'
                              &&
                          ((*((long*)(s.pStartContent + (s.xPosition + 1))) - 23362775258824784L)
                          | (*((long*)(s.pStartContent + (s.xPosition + 5))) - 19422134175727689L)
                          | (*((long*)(s.pStartContent + (s.xPosition + 9))) - 12666756208459854L)
                          | (*((long*)(s.pStartContent + (s.xPosition + 13))) - 23925665082703954L)
                          | (*((long*)(s.pStartContent + (s.xPosition + 17))) - 21955327360761934L)
                          | (*((long*)(s.pStartContent + (s.xPosition + 21))) - 21673766486081603L)
                          | (*((long*)(s.pStartContent + (s.xPosition + 25))) - 23644263121092653L)
                          | (*((long*)(s.pStartContent + (s.xPosition + 29))) - 12666674604867629L)
                          | (long)(uint)(*((ushort*)(s.pStartContent + (s.xPosition + 33))) - 78)) == 0L
                              &&
                          s.SxAppendTag(34)
                        )//--if Start tag--
                        {
                            // Skip `<` plus the 33-character name.
                            s.xPosition += 34;
                            //
                            aChoice = PERSISTENCY_REDUNDANCY_M_OUT_OF_N.FromXmlInternal(s, out bool bScanEndTag_0);

                            if (bScanEndTag_0)
                            {
                                s.EnsureScan(36);//	`</PERSISTENCY-REDUNDANCY-M-OUT-OF-N`
                                                 //	+1	`>`
                                if (
                                    ((long)(*((uint*)(s.pStartContent + s.xPosition)) - 3080252u)
                                    | (*((long*)(s.pStartContent + (s.xPosition + 2))) - 23362775258824784L)
                                    | (*((long*)(s.pStartContent + (s.xPosition + 6))) - 19422134175727689L)
                                    | (*((long*)(s.pStartContent + (s.xPosition + 10))) - 12666756208459854L)
                                    | (*((long*)(s.pStartContent + (s.xPosition + 14))) - 23925665082703954L)
                                    | (*((long*)(s.pStartContent + (s.xPosition + 18))) - 21955327360761934L)
                                    | (*((long*)(s.pStartContent + (s.xPosition + 22))) - 21673766486081603L)
                                    | (*((long*)(s.pStartContent + (s.xPosition + 26))) - 23644263121092653L)
                                    | (*((long*)(s.pStartContent + (s.xPosition + 30))) - 12666674604867629L)
                                    | (long)(uint)(*((ushort*)(s.pStartContent + (s.xPosition + 34))) - 78)) != 0L
                                )//--if Unexpected end tag--
                                {
                                    s.UnexpTagCheckClose("PERSISTENCY-REDUNDANCY-M-OUT-OF-N");
                                }
                                // 2 + 33 = 35 characters of `</` and name.
                                s.xPosition += 35;
                                if (s.pStartContent[s.xPosition] == '>')//--if content--
                                {
                                    ++s.xPosition;
                                }
                                else//--else no content--
                                {
                                    s.SwScanEndTag();
                                }
                            }//if( <end tag> needed
                        }//if Start tag
                        --s.xEndTag;
                        #endregion//!0(1)		PERSISTENCY-REDUNDANCY-M-OUT-OF-N;
                    }
                    //
                    if (aChoice == null)
                    {
                        break;
                    }
                    //
                    if (aELSerialized.m_Choice == null)
                    {
                        // Created only when the first element is found, so an element without
                        // children reads back as a null list.
                        aELSerialized.m_Choice = new List<ARObjectBase>();
                    }
                    // The parsed element is appended in document order, whichever kind it is.
                    aELSerialized.m_Choice.Add(aChoice);
                }//for( ; ; )//Retriable scope 
                if (aELSerialized.m_Choice != null)
                {
                    // Capacity is trimmed to the parsed count, as for the first container.
                    aELSerialized.m_Choice.TrimExcess();
                }
                //
                s.SxHandleWhitespace();
                #endregion//!0(1)	Choice;
            }//if<Tag>
            else
            {
                s.SxHandleWhitespace();
            }
            //
            return aELSerialized;
        }//FromXmlInternal>>
    }//class
    #endregion//!PERSISTENCY-FILE-STORAGEREDUNDANCY-HANDLINGS
}
