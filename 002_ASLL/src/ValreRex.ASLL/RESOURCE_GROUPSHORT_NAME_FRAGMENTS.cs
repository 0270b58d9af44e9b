/*
 * Converts an element that holds a list of SHORT_NAME_FRAGMENT children to and from XML text.
 * Writing emits the open tag, each non-null child through its own ToXml, then the close tag.
 * Reading drives a shared XmlStreamScanner cursor forward: it consumes the rest of the open tag,
 * parses each matching child element in turn, checks each child's close tag, and returns at the
 * first element that does not match, leaving the enclosing close tag to the caller.
 */
using ValreRex.Xml.Dialects.File_RESOURCE_GROUPSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class RESOURCE_GROUPSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when reading finds no child elements, so an empty element reads back as null
        /// rather than as an empty list.
        /// </summary>
        protected List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// Hands out and replaces the list itself, so callers share it with this object.
        /// </summary>
        public List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        // --- ToXml / FromXml ---
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The public overload adds a CRLF after the close tag; the internal overload does not,
            // which lets an enclosing writer decide the line break.
            this.ToXml(sbXml, sTag, (uint)(7 + sTag.Length));
            sbXml.Append((char)13); sbXml.Append((char)10);
        }
        internal void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, uint capacity)
        {
            sbXml.AssureCapacity(capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>'); sbXml.Append((char)13); sbXml.Append((char)10);       // -> <SHORT-NAME-FRAGMENTS>

            // A null list still writes an empty open/close pair.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT sshnfSHORT_NAME_FRAGMENTloop in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they are lost on a round trip.
                    if (sshnfSHORT_NAME_FRAGMENTloop != null)
                        sshnfSHORT_NAME_FRAGMENTloop.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.Append("</", 2);
            sbXml.Append(sTag);
            sbXml.Append('>');	    //     </SHORT-NAME-FRAGMENTS>
        }
        public static RESOURCE_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ValreRex.ASLL.RESOURCE_GROUPSHORT_NAME_FRAGMENTS The_val = new ValreRex.ASLL.RESOURCE_GROUPSHORT_NAME_FRAGMENTS();
            bool bScanEndTag;
            // The scanner is disposed when parsing ends, and the instance created above is
            // replaced by the parsed result.
            using (global::Native.XmlStreamScanner __s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                The_val = RESOURCE_GROUPSHORT_NAME_FRAGMENTS.FromXml(__s, out bScanEndTag);
            }
            return The_val;
        }
        /// <summary>
        /// Expects the cursor just past the open tag's name; on return, bScanEndTag is false for a
        /// self-closed element and true otherwise, which tells the caller whether a close tag still
        /// has to be consumed.
        /// </summary>
        internal static RESOURCE_GROUPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.RESOURCE_GROUPSHORT_NAME_FRAGMENTS The_val = new ValreRex.ASLL.RESOURCE_GROUPSHORT_NAME_FRAGMENTS();
            unsafe
            {
                bScanEndTag = true;
                // A bare '>' is consumed directly; otherwise __CheckOpenTag handles attributes and
                // reports whether the element was self-closed.
                if (*(char*)(s.__pToBeParsed + s.__sUnderParsingByteOffset) == '>')
                    s.__IncrementUnderParsing();
                else
                    bScanEndTag = s.__CheckOpenTag();		// checks for the '>' at the end of the open Tag and eventually passes over the tag attributes!!!
                if (bScanEndTag)        //     not an empty <SHORT-NAME-FRAGMENTS/> tag!!
                {
                    s.AddParsingTag("SHORT-NAME-FRAGMENT");
                    while (true)
                    {
                        s.SkipBlanksAndComments();
                        // Reserves room in the scanner before the fixed-width reads below, which
                        // look ahead up to 20 positions from the cursor.
                        s.AssureCapacity(21);
                        // Matches the child open tag by subtracting fixed constants from 64-bit,
                        // 32-bit and char reads and OR-ing the differences, so a single comparison
                        // with zero requires every part to match; __IsInRange then checks that the
                        // match lies within the parsed range.
                        if (
                            *(char*)(s.__pToBeParsed + s.__sUnderParsingByteOffset) == '<' &&
                            *(char*)(s.__pToBeParsed + (s.__sUnderParsingByteOffset + 1)) == 'S' &&
                            (
                                ((*((long*)(s.__pToBeParsed + (s.__sUnderParsingByteOffset + 1)))) - 23081287397408851L) |
                                ((*((long*)(s.__pToBeParsed + (s.__sUnderParsingByteOffset + 5)))) - 18296208496590932L) |
                                ((*((long*)(s.__pToBeParsed + (s.__sUnderParsingByteOffset + 9)))) - 19703441647796301L) |
                                ((*((long*)(s.__pToBeParsed + (s.__sUnderParsingByteOffset + 13)))) - 21673878153658450L) |
                                (*(uint*)(s.__pToBeParsed + (s.__sUnderParsingByteOffset + 17)) - 5111877) |
                                (*(char*)(s.__pToBeParsed + (s.__sUnderParsingByteOffset + 19)) - 84)
                            ) == 0 &&
                            s.__IsInRange(20)
                        )
                        {
                            s.__sUnderParsingByteOffset += 20;
                            if (The_val.m_SHORT_NAME_FRAGMENT == null)
                                The_val.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                            bool bScanEndTagsshnfSHORT_NAME_FRAGMENTloop;
                            // The child parser reads from just past its tag name and reports in
                            // the out flag whether it has a close tag of its own.
                            The_val.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTagsshnfSHORT_NAME_FRAGMENTloop));
                            if (bScanEndTagsshnfSHORT_NAME_FRAGMENTloop)
                            {
                                s.AssureCapacity(22);
                                // The same constants, shifted by two positions, check the child's
                                // close tag; any mismatch throws.
                                if (
                                    ((*(uint*)(s.__pToBeParsed + s.__sUnderParsingByteOffset) - 3080252) |
                                    ((*((long*)(s.__pToBeParsed + (s.__sUnderParsingByteOffset + 2)))) - 23081287397408851L) |
                                    ((*((long*)(s.__pToBeParsed + (s.__sUnderParsingByteOffset + 6)))) - 18296208496590932L) |
                                    ((*((long*)(s.__pToBeParsed + (s.__sUnderParsingByteOffset + 10)))) - 19703441647796301L) |
                                    ((*((long*)(s.__pToBeParsed + (s.__sUnderParsingByteOffset + 14)))) - 21673878153658450L) |
                                    (*(uint*)(s.__pToBeParsed + (s.__sUnderParsingByteOffset + 18)) - 5111877 |
                                    (*(char*)(s.__pToBeParsed + (s.__sUnderParsingByteOffset + 20)) - 84)
                                    )) != 0
                                )
                                    s.__ThrowExceptionApproperiateCloseTag("SHORT-NAME-FRAGMENT");
                                // Skips the close tag without checking for '>' first; a following
                                // '>' is consumed, and anything else goes to
                                // __CheckClosureTagAttributes.
                                s.__sUnderParsingByteOffset += 21;	// not if (__GetNextChar() == '>') for performances!!
                                if (*(char*)(s.__pToBeParsed + s.__sUnderParsingByteOffset) == '>')
                                    s.__IncrementUnderParsing();
                                else
                                    s.__CheckClosureTagAttributes();
                            }
                        }
                        else
                            break;
                    }
                    // Releases spare capacity once the number of children is known.
                    if (The_val.m_SHORT_NAME_FRAGMENT != null)
                        The_val.m_SHORT_NAME_FRAGMENT.TrimExcess();

                    s.RemoveParsingTagLast();
                    // Leaves the cursor at the enclosing close tag, passing any whitespace or
                    // comments between the last child and that tag.
                    s.SkipBlanksAndComments();   //  i.e. <tag> blankString </tag>
                }
                else
                    s.SkipBlanksAndComments();   //  i.e. scan the Closure tag avodiding blanks
            }
            return The_val;
        }
        // --- End of ToXml / FromXml ---



    }

}
