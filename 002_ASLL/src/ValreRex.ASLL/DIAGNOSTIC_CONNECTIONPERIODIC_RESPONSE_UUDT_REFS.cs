/*
 * Holds a list of child reference items. It writes the list to XML and reads it back by scanning
 * raw UTF-16 characters through unsafe pointers. __ToXml writes the opening tag, passes each
 * non-null child to the child's own ToXml with a fixed tag and type name, then writes the end tag.
 * __FromXml reads the children one by one, calling the child class's __FromXml for each and then
 * consuming its closing tag. Every step shares one scanner, moving its position iScan and its
 * nesting state level and Treetag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFS
    {
        /// <summary>
        /// Stays null until the first child is parsed or the property is set. A null list and an
        /// empty list produce the same output: an element with no children.
        /// </summary>
        protected List<DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFSPERIODIC_RESPONSE_UUDT_REF> m_PERIODIC_RESPONSE_UUDT_REF;
        /// <summary>
        /// "PERIODIC-RESPONSE-UUDT-REF"  
        /// </summary>
        public List<DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFSPERIODIC_RESPONSE_UUDT_REF> PERIODIC_RESPONSE_UUDT_REF
        {
            // PERIODIC-RESPONSE-UUDT-REF
            get
            {
                return m_PERIODIC_RESPONSE_UUDT_REF;
            }
            set
            {
                // PERIODIC-RESPONSE-UUDT-REF
                m_PERIODIC_RESPONSE_UUDT_REF = value;
            }
        }
        /// <summary>
        /// This is the public entry point. It writes the element and then a CRLF after its end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ProductRuntime.Verify();
            __ToXml(sbXml, sTag);
            sbXml.w("\r\n");
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The reservation covers only the start tag. Each child reserves its own space in its
            // __ToXml.
            int __nXmlLen = 5 /* <> + CRLF */ + sTag.Length;
            sbXml.Reserve((UInt32)(__nXmlLen));
            sbXml.w('<');
            sbXml.w(sTag);
            sbXml.w('>', '\r', '\n');
            // Null entries are skipped, so they leave no trace in the output.
            if (m_PERIODIC_RESPONSE_UUDT_REF != null)
            {
                foreach (DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFSPERIODIC_RESPONSE_UUDT_REF yelem in m_PERIODIC_RESPONSE_UUDT_REF)
                {
                    if (yelem != null)
                    {
                        // The type argument equals the child's own class name, so the child leaves
                        // out the xsi:type attribute, because its sType comparison fails.
                        yelem.ToXml(sbXml, "PERIODIC-RESPONSE-UUDT-REF", "DIAGNOSTIC-CONNECTIONPERIODIC-RESPONSE-UUDT-REFSPERIODIC-RESPONSE-UUDT-REF");
                    }
                }
            }
            sbXml.wEndTag(sTag);
        }
        public static DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFS FromXml(string sXml)
        {
            ProductRuntime.Verify();
            // Only the first element is imported. The out flag that says whether an end tag
            // follows is discarded.
            using (var s = new XmlScanner(sXml, "PERIODIC-RESPONSE-UUDT-REFS", false))
            {
                return __FromXml(s, out bool bScanEndTag); //ignore the real bScanEndTag and ignore the End Tag. ( Force import only the first)
            }
        }
        /// <summary>
        /// The scanner must be positioned just after the tag name of the opening tag. bScanEndTag
        /// is the result of ScanEndOfTag, or true if '&gt;' follows directly. When it is false, no
        /// children are read and an empty instance is returned.
        /// </summary>
        internal static unsafe DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFS __FromXml(XmlScanner scr, out bool bScanEndTag)
        {
            DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFS this1 = new DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFS();


            bScanEndTag = true;

            // Takes a fast path when '>' comes straight after the name: it advances one character.
            // The buffer holds UTF-16, so each index is multiplied by 2 to get a byte offset.
            if (*(UInt16*)(scr.bufPtr + scr.iScan * 2) == '>') { scr.iScan += 1; } else { bScanEndTag = scr.ScanEndOfTag(); }
            if (bScanEndTag)
            {
                ++scr.level; scr.Treetag[scr.level] = "PERIODIC-RESPONSE-UUDT-REF";

                while (true)
                {
                    scr.ScanPastSOptSeperators();
                    // Makes enough characters available for the wide reads below, which span 27
                    // characters starting at iScan.
                    scr.ensure(28);

                    // Each 64-bit read covers four UTF-16 characters. Each read has a constant
                    // subtracted, and all the differences are ORed together, so the total is zero
                    // only if every chunk matches. One test therefore compares the whole
                    // 27-character sequence before TryAddToEnsureRead is consulted.
                    if ((*(UInt16*)(scr.bufPtr + scr.iScan * 2) == '<' && *(UInt16*)(scr.bufPtr + (scr.iScan + 1u) * 2) == 'P' && (Int64)((*(Int64*)(scr.bufPtr + (scr.iScan + 1u) * 2) - 0x0049005200450050L) | (*(Int64*)(scr.bufPtr + (scr.iScan + 5u) * 2) - 0x004300490044004FL) | (*(Int64*)(scr.bufPtr + (scr.iScan + 9u) * 2) - 0x005300450052002DL) | (*(Int64*)(scr.bufPtr + (scr.iScan + 13u) * 2) - 0x0053004E004F0050L) | (*(Int64*)(scr.bufPtr + (scr.iScan + 17u) * 2) - 0x00550055002D0045L) | (*(Int64*)(scr.bufPtr + (scr.iScan + 21u) * 2) - 0x0052002D00540044L) | (Int64)(*(UInt32*)(scr.bufPtr + (scr.iScan + 25u) * 2) - 0x00460045u)) == 0L && scr.TryAddToEnsureRead(27u)))
                    {
                        // Skips the 27 matched characters, which leaves the child's __FromXml
                        // positioned at its attributes.
                        scr.iScan += 27;

                        // The list is created lazily, so an element with no matching children
                        // keeps a null list.
                        if (this1.m_PERIODIC_RESPONSE_UUDT_REF == null)
                        {
                            this1.m_PERIODIC_RESPONSE_UUDT_REF = new List<DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFSPERIODIC_RESPONSE_UUDT_REF>();
                        }
                        // The child parse advances the shared scanner. Its out flag tells whether
                        // a closing tag still has to be consumed here.
                        this1.m_PERIODIC_RESPONSE_UUDT_REF.Add(DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFSPERIODIC_RESPONSE_UUDT_REF.__FromXml(scr, out bool bDummyScanEndTag));
                        if (bDummyScanEndTag)
                        {
                            scr.ensure(29);
                            // Uses the same OR-of-differences test over 28 characters. If they do
                            // not match, CheckForAlienTag is given the expected name, and the 28
                            // characters are skipped either way.
                            if (((Int64)(*(UInt32*)(scr.bufPtr + scr.iScan * 2) - 0x002F003Cu) | (*(Int64*)(scr.bufPtr + (scr.iScan + 2u) * 2) - 0x0049005200450050L) | (*(Int64*)(scr.bufPtr + (scr.iScan + 6u) * 2) - 0x004300490044004FL) | (*(Int64*)(scr.bufPtr + (scr.iScan + 10u) * 2) - 0x005300450052002DL) | (*(Int64*)(scr.bufPtr + (scr.iScan + 14u) * 2) - 0x0053004E004F0050L) | (*(Int64*)(scr.bufPtr + (scr.iScan + 18u) * 2) - 0x00550055002D0045L) | (*(Int64*)(scr.bufPtr + (scr.iScan + 22u) * 2) - 0x0052002D00540044L) | (Int64)(*(UInt32*)(scr.bufPtr + (scr.iScan + 26u) * 2) - 0x00460045u)) != 0L)
                            {
                                scr.CheckForAlienTag("PERIODIC-RESPONSE-UUDT-REF");
                            }
                            scr.iScan += 28;
                            if (*(UInt16*)(scr.bufPtr + scr.iScan * 2) == '>') { scr.iScan += 1; } else { scr.ScanEndOfTag(); }
                        }
                        continue;
                    }

                    // The first content that does not match ends the loop. The scanner stays there
                    // for the caller.
                    break;
                }

                if (this1.m_PERIODIC_RESPONSE_UUDT_REF != null)
                {
                    // Frees spare list capacity once parsing is finished.
                    this1.m_PERIODIC_RESPONSE_UUDT_REF.TrimExcess();
                }
                --scr.level;
                scr.ScanPastSOptSeperators();
            }
            else
            {
                // No Seperators after Tag
                scr.ScanPastSOptSeperators(); //Alignment for unsafe mode
            }
            return this1;
        }
        public DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFS() : base()
        {
        }
    }
}
