/*
 * Reads and writes three wrapper elements, each holding zero or more child elements of a single
 * kind. ToXml writes the wrapper's start tag, serializes each non-null list entry through the
 * child type's ToXml, closes with WriteEndElement and then adds a line break. FromXml builds a
 * scanner over a string and delegates to FromXmlI. FromXmlI consumes the rest of the wrapper's
 * start tag and then loops: it matches a child start tag by raw character comparison, hands
 * parsing to the child type's FromXmlI, and consumes the child's end tag when that call reports
 * one is due. The scanner's offset, nesting level and verification slots are shared state that
 * each step advances in a fixed order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_BOOLEAN_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_BOOLEAN_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
        /// <summary>
        /// Stays null until FromXmlI meets the first matching child. A null list and an empty list
        /// both make ToXmlI write an element with no children.
        /// </summary>
        protected List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS;
        public List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> ECUC_IMPLEMENTATION_CONFIGURATION_CLASS { get { return m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS; } set { m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = value; } }

        /// <summary>
        /// The VToolbox require() call runs before anything is written. ToXmlI then writes the
        /// element, and a CR LF pair is appended after the end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlI(sbXml, sTag);
            sbXml.WriteCharacters('\r', '\n');
        }

        internal void ToXmlI(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves five characters beyond the tag name before the '<', the name, the '>' and
            // the CR LF are written. For example, a 35-character tag reserves 40.
            int iByteCount = 5 + sTag.Length;
            sbXml.CheckFreeCapacity((uint)iByteCount);
            sbXml.WriteCharacters('<');
            sbXml.WriteCharacters(sTag);
            sbXml.WriteCharacters('>', '\r', '\n');
            // A null list is skipped entirely, and null entries inside it are skipped one by one.
            // The output holds one child element per non-null entry, in list order.
            if (m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
            {
                foreach (ECUC_IMPLEMENTATION_CONFIGURATION_CLASS iECUC_IMPLEMENTATION_CONFIGURATION_CLASS in m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS)
                {
                    if (iECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
                    {
                        iECUC_IMPLEMENTATION_CONFIGURATION_CLASS.ToXml(sbXml, "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
                    }
                }
            }
            sbXml.WriteEndElement(sTag);
        }

        /// <summary>
        /// The scanner is created with the wrapper's element name. The out flag from FromXmlI is
        /// discarded here, and the using block disposes the scanner even if parsing throws.
        /// </summary>
        public static ECUC_BOOLEAN_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "IMPLEMENTATION-CONFIG-CLASSES", false))
            {
                return FromXmlI(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner offset to sit just past the wrapper's element name and returns a new
        /// instance on every path. bScanEndTag tells the caller whether the wrapper's end tag still
        /// has to be consumed, which is the same contract this method relies on for the child
        /// FromXmlI call below.
        /// </summary>
        internal static ECUC_BOOLEAN_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES FromXmlI(XmlScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                ECUC_BOOLEAN_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES iECUC_BOOLEAN_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES = new ECUC_BOOLEAN_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES();
                bScanEndTag = true;
                // A '>' right at the offset means the start tag ends here, so it is stepped over
                // and content follows. Any other character goes to ScanToEndOfElement, whose
                // result decides whether content is parsed.
                if (*(s.buffer + s.iOffset) != '>')
                {
                    bScanEndTag = s.ScanToEndOfElement();
                }
                else
                {
                    s.iOffset += 1;
                }
                // When the flag is false, the loop is skipped, the list stays null and only
                // whitespace is consumed.
                if (bScanEndTag)
                {
                    // Raises the nesting level and records the expected child name at the new
                    // level before any child is parsed. The level is lowered only after the loop,
                    // so every child parse sees this slot.
                    s.iNestingLevel += 1;
                    s.VerifyNestingLevel[s.iNestingLevel] = "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS";
                    while (true)
                    {
                        // Skips whitespace between siblings before each match attempt.
                        s.SkipWhiteSpace();
                        // Reserves 41 characters ahead of the offset before the start-tag test
                        // below reads 40 of them (offsets 0 through 39).
                        s.CheckFreeCapacity(41);
                        // Tests characters 0 to 39 at the offset against fixed values. It checks
                        // '<' and 'E' directly, then uses 8-byte reads of four UTF-16 characters
                        // each from offset 1 to 36, a 4-byte read at 37 and 38, and one character
                        // at 39, and finally requires ScanStringEqual(40). Any mismatch ends the
                        // loop with the offset left on the unmatched text, which the caller
                        // handles.
                        if ((*(s.buffer + s.iOffset) != '<') || (*(s.buffer + s.iOffset + 1) != 'E')
                            || ((*(long*)(s.buffer + s.iOffset + 1) ^ 0x0043005500430045L) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 5) ^ 0x0050004D0049002DL) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 9) ^ 0x0045004D0045004CL) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 13) ^ 0x005400410054004EL) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 17) ^ 0x002D004E004F0049L) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 21) ^ 0x0046004E004F0043L) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 25) ^ 0x0052005500470049L) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 29) ^ 0x004F004900540041L) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 33) ^ 0x004C0043002D004EL) != 0L)
                            || ((*(uint*)(s.buffer + s.iOffset + 37) ^ 0x00530041U) != 0U)
                            || ((*(s.buffer + s.iOffset + 39) ^ (char)83) != 0)
                            || (!s.ScanStringEqual(40u)))
                        { break; }
                        // Moves past the 40 matched characters, leaving the offset where the
                        // child's FromXmlI expects it: just after the element name.
                        s.iOffset += 40;
                        // The list is created on first use, so the field stays null when no child
                        // matches.
                        if (iECUC_BOOLEAN_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS == null)
                        {
                            iECUC_BOOLEAN_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = new List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS>();
                        }
                        // The child parser advances the shared scanner. Its out flag, stored in a
                        // local that reuses the child type's name, says whether the child's end
                        // tag still has to be read.
                        iECUC_BOOLEAN_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.FromXmlI(s, out bool iECUC_IMPLEMENTATION_CONFIGURATION_CLASS));
                        // The child's end tag is consumed here only when the child reported that
                        // it is due. When the flag is false, nothing more of the child is read.
                        if (iECUC_IMPLEMENTATION_CONFIGURATION_CLASS)
                        {
                            // Reserves 42 characters for the 41-character end-tag test that
                            // follows.
                            s.CheckFreeCapacity(42);
                            // Compares characters 0 to 40 in a single OR of XOR results: a 4-byte
                            // read of two characters at 0, 8-byte reads from 2 to 37, a 4-byte
                            // read at 38 and 39, and one character at 40. The result is non-zero
                            // if any character differs.
                            if ((((*(uint*)(s.buffer + s.iOffset) ^ 0x002F003CU)
                                | (*(long*)(s.buffer + s.iOffset + 2) ^ 0x0043005500430045L)
                                | (*(long*)(s.buffer + s.iOffset + 6) ^ 0x0050004D0049002DL)
                                | (*(long*)(s.buffer + s.iOffset + 10) ^ 0x0045004D0045004CL)
                                | (*(long*)(s.buffer + s.iOffset + 14) ^ 0x005400410054004EL)
                                | (*(long*)(s.buffer + s.iOffset + 18) ^ 0x002D004E004F0049L)
                                | (*(long*)(s.buffer + s.iOffset + 22) ^ 0x0046004E004F0043L)
                                | (*(long*)(s.buffer + s.iOffset + 26) ^ 0x0052005500470049L)
                                | (*(long*)(s.buffer + s.iOffset + 30) ^ 0x004F004900540041L)
                                | (*(long*)(s.buffer + s.iOffset + 34) ^ 0x004C0043002D004EL)
                                | (*(uint*)(s.buffer + s.iOffset + 38) ^ 0x00530041U)
                                | (*(s.buffer + s.iOffset + 40) ^ (char)83)) != 0L))
                            {
                                // On a mismatch, the child name is passed to ScanToEndTempl.
                                s.ScanToEndTempl("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
                            }
                            // Steps over the 41 end-tag characters. A '>' directly after them is
                            // stepped over; otherwise SkipToEndOfTag moves past the rest of the
                            // tag.
                            s.iOffset += 41;
                            if (*(s.buffer + s.iOffset) != '>')
                            {
                                s.SkipToEndOfTag();
                            }
                            else
                            {
                                s.iOffset += 1;
                            }
                        }
                    }
                    // Releases the list's unused capacity once every child has been read. This is
                    // skipped when no child matched and the list is still null.
                    if (iECUC_BOOLEAN_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
                    {
                        iECUC_BOOLEAN_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.TrimExcess();
                    }
                    // Restores the nesting level raised before the loop, then skips trailing
                    // whitespace so the caller lands on the next markup.
                    s.iNestingLevel -= 1;
                    s.SkipWhiteSpace();
                }
                else
                {
                    s.SkipWhiteSpace();
                }
                return iECUC_BOOLEAN_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES;
            }
        }
    }

    public partial class ECUC_BOOLEAN_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES
    {
        /// <summary>
        /// Follows the same null-until-first-child rule as the list in the first class, here for
        /// multiplicity children.
        /// </summary>
        protected List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS;
        public List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> ECUC_MULTIPLICITY_CONFIGURATION_CLASS { get { return m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS; } set { m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = value; } }

        /// <summary>
        /// Follows the same steps as the first ToXml: require(), then the element, then CR LF.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlI(sbXml, sTag);
            sbXml.WriteCharacters('\r', '\n');
        }

        internal void ToXmlI(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves five characters beyond the tag name, as before; for example, a 27-character
            // tag reserves 32.
            int iByteCount = 5 + sTag.Length;
            sbXml.CheckFreeCapacity((uint)iByteCount);
            sbXml.WriteCharacters('<');
            sbXml.WriteCharacters(sTag);
            sbXml.WriteCharacters('>', '\r', '\n');
            // Skips null lists and null entries, so one child element is written per non-null
            // entry.
            if (m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
            {
                foreach (ECUC_MULTIPLICITY_CONFIGURATION_CLASS iECUC_MULTIPLICITY_CONFIGURATION_CLASS in m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS)
                {
                    if (iECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
                    {
                        iECUC_MULTIPLICITY_CONFIGURATION_CLASS.ToXml(sbXml, "ECUC-MULTIPLICITY-CONFIGURATION-CLASS", "ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
                    }
                }
            }
            sbXml.WriteEndElement(sTag);
        }

        /// <summary>
        /// Works like the first FromXml, but the scanner is created with the multiplicity wrapper's
        /// name.
        /// </summary>
        public static ECUC_BOOLEAN_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "MULTIPLICITY-CONFIG-CLASSES", false))
            {
                return FromXmlI(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Keeps the same parsing contract as the first FromXmlI; only the lengths in the tag tests
        /// differ.
        /// </summary>
        internal static ECUC_BOOLEAN_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES FromXmlI(XmlScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                ECUC_BOOLEAN_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES iECUC_BOOLEAN_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES = new ECUC_BOOLEAN_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES();
                bScanEndTag = true;
                // Either steps over a '>' that closes the start tag or lets ScanToEndOfElement
                // decide whether content follows.
                if (*(s.buffer + s.iOffset) != '>')
                {
                    bScanEndTag = s.ScanToEndOfElement();
                }
                else
                {
                    s.iOffset += 1;
                }
                if (bScanEndTag)
                {
                    s.iNestingLevel += 1;
                    // Records the expected child name at the raised level before parsing the
                    // children.
                    s.VerifyNestingLevel[s.iNestingLevel] = "ECUC-MULTIPLICITY-CONFIGURATION-CLASS";
                    while (true)
                    {
                        s.SkipWhiteSpace();
                        // Reserves 39 characters because the start-tag test reads 38 (offsets 0
                        // through 37).
                        s.CheckFreeCapacity(39);
                        // Tests '<' and 'E', then 8-byte reads from offset 1 to 36, one character
                        // at 37, and then ScanStringEqual(38). No 4-byte read is needed because
                        // the 36 characters from offset 1 fill nine 8-byte reads exactly.
                        if ((*(s.buffer + s.iOffset) != '<') || (*(s.buffer + s.iOffset + 1) != 'E')
                            || ((*(long*)(s.buffer + s.iOffset + 1) ^ 0x0043005500430045L) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 5) ^ 0x004C0055004D002DL) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 9) ^ 0x004C005000490054L) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 13) ^ 0x0054004900430049L) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 17) ^ 0x004F0043002D0059L) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 21) ^ 0x004700490046004EL) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 25) ^ 0x0054004100520055L) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 29) ^ 0x002D004E004F0049L) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 33) ^ 0x00530041004C0043L) != 0L)
                            || ((*(s.buffer + s.iOffset + 37) ^ (char)83) != 0)
                            || (!s.ScanStringEqual(38u)))
                        { break; }
                        // Advances past the 38 matched characters to just after the child's name.
                        s.iOffset += 38;
                        if (iECUC_BOOLEAN_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS == null)
                        {
                            iECUC_BOOLEAN_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = new List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS>();
                        }
                        // The child parser advances the scanner and reports through its out flag
                        // whether its end tag remains to be read.
                        iECUC_BOOLEAN_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS.FromXmlI(s, out bool iECUC_MULTIPLICITY_CONFIGURATION_CLASS));
                        if (iECUC_MULTIPLICITY_CONFIGURATION_CLASS)
                        {
                            // Reserves 40 characters for the 39-character end-tag test.
                            s.CheckFreeCapacity(40);
                            // Checks characters 0 to 38: two at offset 0 by a 4-byte read, 8-byte
                            // reads from 2 to 37, and one character at 38.
                            if ((((*(uint*)(s.buffer + s.iOffset) ^ 0x002F003CU)
                                | (*(long*)(s.buffer + s.iOffset + 2) ^ 0x0043005500430045L)
                                | (*(long*)(s.buffer + s.iOffset + 6) ^ 0x004C0055004D002DL)
                                | (*(long*)(s.buffer + s.iOffset + 10) ^ 0x004C005000490054L)
                                | (*(long*)(s.buffer + s.iOffset + 14) ^ 0x0054004900430049L)
                                | (*(long*)(s.buffer + s.iOffset + 18) ^ 0x004F0043002D0059L)
                                | (*(long*)(s.buffer + s.iOffset + 22) ^ 0x004700490046004EL)
                                | (*(long*)(s.buffer + s.iOffset + 26) ^ 0x0054004100520055L)
                                | (*(long*)(s.buffer + s.iOffset + 30) ^ 0x002D004E004F0049L)
                                | (*(long*)(s.buffer + s.iOffset + 34) ^ 0x00530041004C0043L)
                                | (*(s.buffer + s.iOffset + 38) ^ (char)83)) != 0L))
                            {
                                s.ScanToEndTempl("ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
                            }
                            // Steps over the 39 end-tag characters, then over a '>' directly or
                            // through SkipToEndOfTag.
                            s.iOffset += 39;
                            if (*(s.buffer + s.iOffset) != '>')
                            {
                                s.SkipToEndOfTag();
                            }
                            else
                            {
                                s.iOffset += 1;
                            }
                        }
                    }
                    // Trims spare capacity only when at least one child was read.
                    if (iECUC_BOOLEAN_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
                    {
                        iECUC_BOOLEAN_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.TrimExcess();
                    }
                    // Lowers the nesting level back to the wrapper's own level before returning.
                    s.iNestingLevel -= 1;
                    s.SkipWhiteSpace();
                }
                else
                {
                    s.SkipWhiteSpace();
                }
                return iECUC_BOOLEAN_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES;
            }
        }
    }

    public partial class ECUC_BOOLEAN_PARAM_DEFVALUE_CONFIG_CLASSES
    {
        /// <summary>
        /// Stays null until the first value child is parsed; both null and empty produce a
        /// childless element.
        /// </summary>
        protected List<ECUC_VALUE_CONFIGURATION_CLASS> m_ECUC_VALUE_CONFIGURATION_CLASS;
        public List<ECUC_VALUE_CONFIGURATION_CLASS> ECUC_VALUE_CONFIGURATION_CLASS { get { return m_ECUC_VALUE_CONFIGURATION_CLASS; } set { m_ECUC_VALUE_CONFIGURATION_CLASS = value; } }

        /// <summary>
        /// Follows the same steps as the other ToXml methods: require(), then the element, then CR
        /// LF.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlI(sbXml, sTag);
            sbXml.WriteCharacters('\r', '\n');
        }

        internal void ToXmlI(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves five characters beyond the tag name; for example, a 20-character tag
            // reserves 25.
            int iByteCount = 5 + sTag.Length;
            sbXml.CheckFreeCapacity((uint)iByteCount);
            sbXml.WriteCharacters('<');
            sbXml.WriteCharacters(sTag);
            sbXml.WriteCharacters('>', '\r', '\n');
            // Skips null lists and null entries when writing value children.
            if (m_ECUC_VALUE_CONFIGURATION_CLASS != null)
            {
                foreach (ECUC_VALUE_CONFIGURATION_CLASS iECUC_VALUE_CONFIGURATION_CLASS in m_ECUC_VALUE_CONFIGURATION_CLASS)
                {
                    if (iECUC_VALUE_CONFIGURATION_CLASS != null)
                    {
                        iECUC_VALUE_CONFIGURATION_CLASS.ToXml(sbXml, "ECUC-VALUE-CONFIGURATION-CLASS", "ECUC-VALUE-CONFIGURATION-CLASS");
                    }
                }
            }
            sbXml.WriteEndElement(sTag);
        }

        /// <summary>
        /// Works like the other FromXml methods, with the value wrapper's name given to the
        /// scanner.
        /// </summary>
        public static ECUC_BOOLEAN_PARAM_DEFVALUE_CONFIG_CLASSES FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "VALUE-CONFIG-CLASSES", false))
            {
                return FromXmlI(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Keeps the same contract as the two FromXmlI methods above, for value children.
        /// </summary>
        internal static ECUC_BOOLEAN_PARAM_DEFVALUE_CONFIG_CLASSES FromXmlI(XmlScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                ECUC_BOOLEAN_PARAM_DEFVALUE_CONFIG_CLASSES iECUC_BOOLEAN_PARAM_DEFVALUE_CONFIG_CLASSES = new ECUC_BOOLEAN_PARAM_DEFVALUE_CONFIG_CLASSES();
                bScanEndTag = true;
                if (*(s.buffer + s.iOffset) != '>')
                {
                    bScanEndTag = s.ScanToEndOfElement();
                }
                else
                {
                    s.iOffset += 1;
                }
                if (bScanEndTag)
                {
                    s.iNestingLevel += 1;
                    // Stores the expected child name at the new nesting level before the loop.
                    s.VerifyNestingLevel[s.iNestingLevel] = "ECUC-VALUE-CONFIGURATION-CLASS";
                    while (true)
                    {
                        s.SkipWhiteSpace();
                        // Reserves 32 characters because the start-tag test reads 31 (offsets 0
                        // through 30).
                        s.CheckFreeCapacity(32);
                        // Tests '<' and 'E', then seven 8-byte reads from offset 1 to 28, a 4-byte
                        // read at 29 and 30, and then ScanStringEqual(31). No single-character
                        // read is needed because the 30 characters from offset 1 split into seven
                        // 8-byte reads and one 4-byte read.
                        if ((*(s.buffer + s.iOffset) != '<') || (*(s.buffer + s.iOffset + 1) != 'E')
                            || ((*(long*)(s.buffer + s.iOffset + 1) ^ 0x0043005500430045L) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 5) ^ 0x004C00410056002DL) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 9) ^ 0x0043002D00450055L) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 13) ^ 0x00490046004E004FL) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 17) ^ 0x0041005200550047L) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 21) ^ 0x004E004F00490054L) != 0L)
                            || ((*(long*)(s.buffer + s.iOffset + 25) ^ 0x0041004C0043002DL) != 0L)
                            || ((*(uint*)(s.buffer + s.iOffset + 29) ^ 0x00530053U) != 0U)
                            || (!s.ScanStringEqual(31u)))
                        { break; }
                        // Moves past the 31 matched characters to just after the child's name.
                        s.iOffset += 31;
                        if (iECUC_BOOLEAN_PARAM_DEFVALUE_CONFIG_CLASSES.m_ECUC_VALUE_CONFIGURATION_CLASS == null)
                        {
                            iECUC_BOOLEAN_PARAM_DEFVALUE_CONFIG_CLASSES.m_ECUC_VALUE_CONFIGURATION_CLASS = new List<ECUC_VALUE_CONFIGURATION_CLASS>();
                        }
                        // The child parser advances the scanner, and its out flag decides whether
                        // the end-tag test below runs.
                        iECUC_BOOLEAN_PARAM_DEFVALUE_CONFIG_CLASSES.m_ECUC_VALUE_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_VALUE_CONFIGURATION_CLASS.FromXmlI(s, out bool iECUC_VALUE_CONFIGURATION_CLASS));
                        if (iECUC_VALUE_CONFIGURATION_CLASS)
                        {
                            // Reserves 33 characters for the 32-character end-tag test.
                            s.CheckFreeCapacity(33);
                            // Checks characters 0 to 31: a 4-byte read at 0, 8-byte reads from 2
                            // to 29, and a 4-byte read at 30 and 31. No single-character read is
                            // needed here.
                            if ((((*(uint*)(s.buffer + s.iOffset) ^ 0x002F003CU)
                                | (*(long*)(s.buffer + s.iOffset + 2) ^ 0x0043005500430045L)
                                | (*(long*)(s.buffer + s.iOffset + 6) ^ 0x004C00410056002DL)
                                | (*(long*)(s.buffer + s.iOffset + 10) ^ 0x0043002D00450055L)
                                | (*(long*)(s.buffer + s.iOffset + 14) ^ 0x00490046004E004FL)
                                | (*(long*)(s.buffer + s.iOffset + 18) ^ 0x0041005200550047L)
                                | (*(long*)(s.buffer + s.iOffset + 22) ^ 0x004E004F00490054L)
                                | (*(long*)(s.buffer + s.iOffset + 26) ^ 0x0041004C0043002DL)
                                | (*(uint*)(s.buffer + s.iOffset + 30) ^ 0x00530053U)) != 0L))
                            {
                                s.ScanToEndTempl("ECUC-VALUE-CONFIGURATION-CLASS");
                            }
                            // Steps over the 32 end-tag characters, then over a '>' directly or
                            // through SkipToEndOfTag.
                            s.iOffset += 32;
                            if (*(s.buffer + s.iOffset) != '>')
                            {
                                s.SkipToEndOfTag();
                            }
                            else
                            {
                                s.iOffset += 1;
                            }
                        }
                    }
                    // Trims spare list capacity after the last value child.
                    if (iECUC_BOOLEAN_PARAM_DEFVALUE_CONFIG_CLASSES.m_ECUC_VALUE_CONFIGURATION_CLASS != null)
                    {
                        iECUC_BOOLEAN_PARAM_DEFVALUE_CONFIG_CLASSES.m_ECUC_VALUE_CONFIGURATION_CLASS.TrimExcess();
                    }
                    // Restores the nesting level and skips whitespace so the caller can read the
                    // wrapper's end tag.
                    s.iNestingLevel -= 1;
                    s.SkipWhiteSpace();
                }
                else
                {
                    s.SkipWhiteSpace();
                }
                return iECUC_BOOLEAN_PARAM_DEFVALUE_CONFIG_CLASSES;
            }
        }
    }
}
