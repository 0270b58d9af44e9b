/*
 * Holds a list of CAN_COMMUNICATION_CONTROLLER_CONDITIONAL children and converts it to and from
 * XML text. ToXml and InternalToXml write the start tag, let each non-null child write itself
 * under a fixed child tag, then close the element. The string FromXml opens an XmlStreamScanner
 * over the text and hands it to the scanner-based FromXml. That method reads children in a loop by
 * comparing raw UTF-16 characters at the cursor. The cursor iCurrent and the tag stack depth are
 * shared with each child's FromXml, so every step must leave the cursor just past what it
 * consumed.
 */
using IntPtr = nint;
using ValreRex.Xml.Dialects.File_CAN_COMMUNICATION_CONTROLLERCAN_COMMUNICATION_CONTROLLER_VARIANTS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace ValreRex.ASLL {
    public class CAN_COMMUNICATION_CONTROLLERCAN_COMMUNICATION_CONTROLLER_VARIANTS {
        
        /// <summary>
        /// Stays null until the reader meets a first child, so a parsed element with no children
        /// exposes null rather than an empty list.
        /// </summary>
        protected System.Collections.Generic.List<CAN_COMMUNICATION_CONTROLLER_CONDITIONAL> m_CAN_COMMUNICATION_CONTROLLER_CONDITIONAL;
        
        public System.Collections.Generic.List<CAN_COMMUNICATION_CONTROLLER_CONDITIONAL> CAN_COMMUNICATION_CONTROLLER_CONDITIONAL {
            get {
                return this.m_CAN_COMMUNICATION_CONTROLLER_CONDITIONAL;
            }
            set {
                this.m_CAN_COMMUNICATION_CONTROLLER_CONDITIONAL = value;
            }
        }

        /// <summary>
        /// Public entry: calls VToolbox.INSTANCE.require() before writing and adds a newline after
        /// the closing tag; InternalToXml is the same output without either step.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            InternalToXml(sbXml, sTag);
            sbXml.AppendNewLine();
        }
        internal void InternalToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // For a 37-character tag such as CAN-COMMUNICATION-CONTROLLER-VARIANTS this reserves
            // 2*37+5 = 79, of which '<', the tag and '>' take 39.
            int iRequiredMemorySize = 2 * sTag.Length + 5;
            sbXml.EnsureMemory((uint)iRequiredMemorySize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.AppendNewLine();
            // A null list and an empty list give the same output: start tag, newline, end tag.
            if (m_CAN_COMMUNICATION_CONTROLLER_CONDITIONAL != null)
            {
                foreach (CAN_COMMUNICATION_CONTROLLER_CONDITIONAL elem in m_CAN_COMMUNICATION_CONTROLLER_CONDITIONAL)
                {
                    if(elem != null)
                    {
                        elem.ToXml(sbXml, "CAN-COMMUNICATION-CONTROLLER-CONDITIONAL", "CAN-COMMUNICATION-CONTROLLER-CONDITIONAL");
                    }
                }
            }
            sbXml.AppendEndXml(sTag);
        }
        public static CAN_COMMUNICATION_CONTROLLERCAN_COMMUNICATION_CONTROLLER_VARIANTS FromXml(string sXml)
        {
            // The out flag from the inner FromXml is discarded, and the scanner is disposed once
            // the element is read.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, @"CAN-COMMUNICATION-CONTROLLER-VARIANTS", false))
            {
                CAN_COMMUNICATION_CONTROLLERCAN_COMMUNICATION_CONTROLLER_VARIANTS objValue = (CAN_COMMUNICATION_CONTROLLERCAN_COMMUNICATION_CONTROLLER_VARIANTS)FromXml (s, out bool bScanEndTag);
                return objValue;
            }
        }
        internal  unsafe static CAN_COMMUNICATION_CONTROLLERCAN_COMMUNICATION_CONTROLLER_VARIANTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            CAN_COMMUNICATION_CONTROLLERCAN_COMMUNICATION_CONTROLLER_VARIANTS elem = new CAN_COMMUNICATION_CONTROLLERCAN_COMMUNICATION_CONTROLLER_VARIANTS();
            bScanEndTag = true;
            // A '>' right after the name means no attributes; otherwise SkipAttributesUntilTagEnd
            // moves past them, and its result decides between reading content and the Singlechunk
            // branch.
            if(*(char*)((IntPtr)s.pBegin + s.iCurrent * 2) == '>')
            {
                ++s.iCurrent;
            }
            else
            {
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }
            if(bScanEndTag)//Startchunk
            {
                ++s.iTagStackCurrent;//push
                s.RememberTag(s.iTagStackCurrent, @"CAN-COMMUNICATION-CONTROLLER-CONDITIONAL");
                while (true)//[CAN-COMMUNICATION-CONTROLLER-CONDITIONAL]
                {
                    s.SkipWhiteSpaces();
                    // Makes input available before peeking: 10 + 40*2 = 90 for this 40-character
                    // name.
                    s.EnsureRemaining((uint)(10 + @"CAN-COMMUNICATION-CONTROLLER-CONDITIONAL".Length * 2));
                    // Compares '<' and 'C', then fixed 64-bit constants, each against four UTF-16
                    // characters from offset 1 to 40; the final EnsureRemaining result is part of
                    // the test. Anything else, such as the parent's closing tag, ends the loop
                    // unconsumed.
                    if(!(*(char*)((IntPtr)s.pBegin + s.iCurrent * 2) == '<' && *(char*)((IntPtr)s.pBegin +(s.iCurrent + 1) * 2) == 'C'
                        && *(long*)((IntPtr)s.pBegin +(s.iCurrent + 1) * 2) == 12666708963688515
                        && *(long*)((IntPtr)s.pBegin +(s.iCurrent + 5) * 2) == 21673903924379715
                        && *(long*)((IntPtr)s.pBegin +(s.iCurrent + 9) * 2) == 18859136977338453
                        && *(long*)((IntPtr)s.pBegin +(s.iCurrent + 13) * 2) == 22236836698259521
                        && *(long*)((IntPtr)s.pBegin +(s.iCurrent + 17) * 2) == 22236810925899854
                        && *(long*)((IntPtr)s.pBegin +(s.iCurrent + 21) * 2) == 22236875352965198
                        && *(long*)((IntPtr)s.pBegin +(s.iCurrent + 25) * 2) == 23081244447998028
                        && *(long*)((IntPtr)s.pBegin +(s.iCurrent + 29) * 2) == 21955387490238509
                        && *(long*)((IntPtr)s.pBegin +(s.iCurrent + 33) * 2) == 20548034081914948
                        && *(long*)((IntPtr)s.pBegin +(s.iCurrent + 37) * 2) == 21392377407995983 && s.EnsureRemaining((uint)(42 + @"CAN-COMMUNICATION-CONTROLLER-CONDITIONAL".Length * 2))))
                    {
                        break;
                    }
                    // Moves past '<' and the 40 compared characters, to where the child's FromXml
                    // starts.
                    s.iCurrent += 41;
                    if (elem.m_CAN_COMMUNICATION_CONTROLLER_CONDITIONAL == null)
                    {
                        elem.m_CAN_COMMUNICATION_CONTROLLER_CONDITIONAL = new System.Collections.Generic.List<ValreRex.ASLL.CAN_COMMUNICATION_CONTROLLER_CONDITIONAL>();
                    }
                    bool bSingleChunkElem;
                    elem.m_CAN_COMMUNICATION_CONTROLLER_CONDITIONAL.Add(ValreRex.ASLL.CAN_COMMUNICATION_CONTROLLER_CONDITIONAL.FromXml(s, out bSingleChunkElem));
                    // A true flag means the child's closing sequence is still pending: two
                    // characters as one 32-bit value plus ten 64-bit values, with any mismatch
                    // sent to ThrowEnsureFailedException, then 42 characters and a '>' are
                    // consumed.
                    if(bSingleChunkElem)
                    {
                        s.EnsureRemaining((uint)(43 + @"CAN-COMMUNICATION-CONTROLLER-CONDITIONAL".Length * 2));
                        if(*(int*)((IntPtr)s.pBegin + s.iCurrent * 2) != 3080252 || *(long*)((IntPtr)s.pBegin +(s.iCurrent + 2) * 2) != 12666708963688515
                                     || *(long*)((IntPtr)s.pBegin +(s.iCurrent + 6) * 2) != 21673903924379715
                                     || *(long*)((IntPtr)s.pBegin +(s.iCurrent + 10) * 2) != 18859136977338453
                                     || *(long*)((IntPtr)s.pBegin +(s.iCurrent + 14) * 2) != 22236836698259521
                                     || *(long*)((IntPtr)s.pBegin +(s.iCurrent + 18) * 2) != 22236810925899854
                                     || *(long*)((IntPtr)s.pBegin +(s.iCurrent + 22) * 2) != 22236875352965198
                                     || *(long*)((IntPtr)s.pBegin +(s.iCurrent + 26) * 2) != 23081244447998028
                                     || *(long*)((IntPtr)s.pBegin +(s.iCurrent + 30) * 2) != 21955387490238509
                                     || *(long*)((IntPtr)s.pBegin +(s.iCurrent + 34) * 2) != 20548034081914948
                                     || *(long*)((IntPtr)s.pBegin +(s.iCurrent + 38) * 2) != 21392377407995983)
                        {
                            s.ThrowEnsureFailedException(@"CAN-COMMUNICATION-CONTROLLER-CONDITIONAL");
                        }
                        s.iCurrent += 42;
                        if(*(char*)((IntPtr)s.pBegin + s.iCurrent * 2) == '>')
                        {
                            ++s.iCurrent;
                        }
                        else
                        {
                            s.ReportInvalidEndTag();
                        }
                    }
                }
                if (elem.m_CAN_COMMUNICATION_CONTROLLER_CONDITIONAL != null)
                {
                    elem.m_CAN_COMMUNICATION_CONTROLLER_CONDITIONAL.TrimExcess();
                }
                // The depth pushed before the loop is restored, and the parent's own closing tag
                // is left for the caller.
                --s.iTagStackCurrent;//pop
                s.SkipWhiteSpaces(); // Endchunk
            }
            else//Singlechunk
            {
                s.SkipWhiteSpaces();
            }
            return elem;
        }
    }
}
