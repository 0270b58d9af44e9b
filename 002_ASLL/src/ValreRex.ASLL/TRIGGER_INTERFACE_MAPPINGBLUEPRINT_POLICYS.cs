/*
 * Writes and reads an XML element whose children are a mixed, repeatable sequence of three
 * blueprint policy kinds, kept as one list in document order. On output, ToXml checks the schema
 * version and then ToXmlInt writes the start tag, hands each recognised list entry to its own
 * writer under a fixed tag, and closes the element. On input, FromXml opens a scanner on the
 * string and FromXmlInt consumes the end of the start tag. It then repeatedly tries the three
 * child tags in a fixed order until none matches, leaving the parent's closing tag to the caller.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_INTERFACE_MAPPINGBLUEPRINT_POLICYS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class TRIGGER_INTERFACE_MAPPINGBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Children in document order; stays null when the element has no recognised children, so a
        /// parsed empty element and one with children are distinguishable.
        /// </summary>
        protected List<ARObjectBase> m_Choice; 

        public List<ARObjectBase> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        /// <summary>
        /// After the schema check, writes the element and then a line break after its closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ValreRex.ASLL.AutosarSchemaVersionSelect.CheckSchemaVersion();
            ToXmlInt(sbXml, sTag);
            sbXml.WriteCharsUnsafe('\r', '\n');
        }

        internal void ToXmlInt(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the unchecked writes on the next line; for "BLUEPRINT-POLICYS" (17
            // chars) it reserves 22, of which '<', the tag, '>' and CR LF use 21.
            int iPreLen = 5 + sTag.Length;

            sbXml.IncreaseFreeSpace((uint)iPreLen);
            sbXml.WriteCharUnsafe('<'); sbXml.WriteStringUnsafe(sTag); sbXml.WriteCharsUnsafe('>', '\r', '\n');

            // With a null list only the start and end tags are written.
            if (m_Choice != null)
            {
                foreach (ARObjectBase o_Choice in m_Choice)
                {
                    // Each entry is matched by type and written under its own tag; null entries
                    // and entries of any other type produce no output.
                    if (o_Choice is BLUEPRINT_POLICY_LIST o_BLUEPRINT_POLICY_LIST)
                    {
                        o_BLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }

                    if (o_Choice is BLUEPRINT_POLICY_NOT_MODIFIABLE o_BLUEPRINT_POLICY_NOT_MODIFIABLE)
                    {
                        o_BLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }

                    if (o_Choice is BLUEPRINT_POLICY_SINGLE o_BLUEPRINT_POLICY_SINGLE)
                    {
                        o_BLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete string whose root is "BLUEPRINT-POLICYS"; the end-tag flag from
        /// FromXmlInt is discarded.
        /// </summary>
        public static TRIGGER_INTERFACE_MAPPINGBLUEPRINT_POLICYS FromXml(string sXml)
        {
            ValreRex.ASLL.AutosarSchemaVersionSelect.CheckSchemaVersion();
            using (XmlStreamReader s = new XmlStreamReader(sXml, "BLUEPRINT-POLICYS", false))
            {
                return FromXmlInt(s, out _);
            }
        }

        /// <summary>
        /// Expects the scanner just past the tag name of the start tag; sets bScanEndTag to tell
        /// the caller whether a separate closing tag still has to be scanned.
        /// </summary>
        internal static TRIGGER_INTERFACE_MAPPINGBLUEPRINT_POLICYS FromXmlInt(XmlStreamReader s, out bool bScanEndTag)
        {
            TRIGGER_INTERFACE_MAPPINGBLUEPRINT_POLICYS instance = new TRIGGER_INTERFACE_MAPPINGBLUEPRINT_POLICYS();
            bScanEndTag = true;
            // A plain '>' ends the start tag at once; anything else is left to
            // ScanTagCloseEndOfTag, whose result decides whether content is read.
            if (s.Buf[s.m_uiScanPosition] == '>')
            {
                s.m_uiScanPosition++;
            }
            else
            {
                bScanEndTag = s.ScanTagCloseEndOfTag();
            }

            // When no content follows, the instance is returned with a null Choice.
            if (bScanEndTag)
            {
                //
                // Iterate over CHOICE_CONTAINER_ELEMENT, "BLUEPRINT-POLICYS"
                //
                while (true)
                {
                    s.SkipWhiteSpaces();

                    ARObjectBase Item = null;

                    // The candidate tag name is pushed on the scanner's tag stack while it is
                    // tried and popped again whether or not it matched.
                    s.m_uiTagStackIndex++;
                    s.m_asTagStack[s.m_uiTagStackIndex] = "BLUEPRINT-POLICY-LIST";
                    // 23 covers "<BLUEPRINT-POLICY-LIST" (22 chars) plus the character
                    // IsEndOfTagName inspects. Index 18 is the first character after the shared
                    // "<BLUEPRINT-POLICY-" prefix ('L', 'N' or 'S'), so it is tested before the
                    // full comparison.
                    s.ThrowExceptionOnInsufficientLength(23);
                    if (s.Buf[s.m_uiScanPosition] == '<' && s.Buf[s.m_uiScanPosition + 18] == 'L' && s.SubstringEqualsUnsafe(1, "BLUEPRINT-POLICY-LIST") && s.IsEndOfTagName(22))
                    {
                        s.m_uiScanPosition += 22;

                        if (Item != null)
                        {
                            throw new XmlScanException(Error.ELEMENT_INSTANCE_ALREADY_SET, "BLUEPRINT-POLICY-LIST", s.m_uiLineNumber);
                        }

                        // The child parser reports whether a closing tag follows its content, and
                        // only then is that tag consumed here.
                        Item = BLUEPRINT_POLICY_LIST.FromXmlInt(s, out bool bScanEndTag_BLUEPRINT_POLICY_LIST);
                        if (bScanEndTag_BLUEPRINT_POLICY_LIST)
                        {
                            s.ThrowExceptionOnInsufficientLength(24);
                            // When the expected closing tag is not found literally, the text is
                            // handed to ScanStringUnsafe with the tag name instead.
                            if (!s.SubstringEqualsUnsafe(0, "</BLUEPRINT-POLICY-LIST"))
                            {
                                s.ScanStringUnsafe("BLUEPRINT-POLICY-LIST");
                            }

                            // Skips "</BLUEPRINT-POLICY-LIST", which is 23 chars.
                            s.m_uiScanPosition += 23;

                            // A '>' right after the name is consumed directly; any other closing
                            // form goes to ScanEndTagClose.
                            if (s.Buf[s.m_uiScanPosition] == '>')
                            {
                                s.m_uiScanPosition++;
                            }
                            else
                            {
                                s.ScanEndTagClose();
                            }
                        }
                    }

                    s.m_uiTagStackIndex--;
                    // The next alternative is tried only when the previous one did not produce an
                    // item.
                    if (Item == null)
                    {
                        s.m_uiTagStackIndex++;
                        s.m_asTagStack[s.m_uiTagStackIndex] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        s.ThrowExceptionOnInsufficientLength(33);
                        // Same scheme for the 32-char "<BLUEPRINT-POLICY-NOT-MODIFIABLE",
                        // discriminated by 'N' at index 18.
                        if (s.Buf[s.m_uiScanPosition] == '<' && s.Buf[s.m_uiScanPosition + 18] == 'N' && s.SubstringEqualsUnsafe(1, "BLUEPRINT-POLICY-NOT-MODIFIABLE") && s.IsEndOfTagName(32))
                        {
                            s.m_uiScanPosition += 32;

                            if (Item != null)
                            {
                                throw new XmlScanException(Error.ELEMENT_INSTANCE_ALREADY_SET, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.m_uiLineNumber);
                            }

                            Item = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlInt(s, out bool bScanEndTag_BLUEPRINT_POLICY_NOT_MODIFIABLE);
                            if (bScanEndTag_BLUEPRINT_POLICY_NOT_MODIFIABLE)
                            {
                                s.ThrowExceptionOnInsufficientLength(34);
                                if (!s.SubstringEqualsUnsafe(0, "</BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                                {
                                    s.ScanStringUnsafe("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }

                                s.m_uiScanPosition += 33;

                                if (s.Buf[s.m_uiScanPosition] == '>')
                                {
                                    s.m_uiScanPosition++;
                                }
                                else
                                {
                                    s.ScanEndTagClose();
                                }
                            }
                        }

                        s.m_uiTagStackIndex--;
                    }

                    if (Item == null)
                    {
                        s.m_uiTagStackIndex++;
                        s.m_asTagStack[s.m_uiTagStackIndex] = "BLUEPRINT-POLICY-SINGLE";
                        s.ThrowExceptionOnInsufficientLength(25);
                        // Same scheme for the 24-char "<BLUEPRINT-POLICY-SINGLE", discriminated by
                        // 'S' at index 18.
                        if (s.Buf[s.m_uiScanPosition] == '<' && s.Buf[s.m_uiScanPosition + 18] == 'S' && s.SubstringEqualsUnsafe(1, "BLUEPRINT-POLICY-SINGLE") && s.IsEndOfTagName(24))
                        {
                            s.m_uiScanPosition += 24;

                            if (Item != null)
                            {
                                throw new XmlScanException(Error.ELEMENT_INSTANCE_ALREADY_SET, "BLUEPRINT-POLICY-SINGLE", s.m_uiLineNumber);
                            }

                            Item = BLUEPRINT_POLICY_SINGLE.FromXmlInt(s, out bool bScanEndTag_BLUEPRINT_POLICY_SINGLE);
                            if (bScanEndTag_BLUEPRINT_POLICY_SINGLE)
                            {
                                s.ThrowExceptionOnInsufficientLength(26);
                                if (!s.SubstringEqualsUnsafe(0, "</BLUEPRINT-POLICY-SINGLE"))
                                {
                                    s.ScanStringUnsafe("BLUEPRINT-POLICY-SINGLE");
                                }

                                s.m_uiScanPosition += 25;

                                if (s.Buf[s.m_uiScanPosition] == '>')
                                {
                                    s.m_uiScanPosition++;
                                }
                                else
                                {
                                    s.ScanEndTagClose();
                                }
                            }
                        }

                        s.m_uiTagStackIndex--;
                    }

                    // No alternative matched, so the loop stops at the first unrelated tag or at
                    // the parent's closing tag.
                    if (Item == null)
                    {
                        break;
                    }

                    //
                    // Handle CHOICE_CONTAINER_ELEMENT, "BLUEPRINT-POLICYS"
                    //
                    if (instance.m_Choice == null)
                    {
                        instance.m_Choice = new List<ARObjectBase>();
                    }

                    // Items are appended in the order they appear, so any mix and repetition of
                    // the three kinds is preserved.
                    instance.m_Choice.Add(Item);
                }

                if (instance.m_Choice != null)
                {
                    // Drops the spare capacity left over from growing the list.
                    instance.m_Choice.TrimExcess();
                }

                // Leaves the scanner at the next tag, normally the parent's closing tag, which the
                // caller scans.
                s.SkipWhiteSpaces();
            }
            else
            {
                s.SkipWhiteSpaces();
            }

            return instance;
        }
    }
}
