/*
 * Holds a list of SHORT_NAME_FRAGMENT children and moves it between objects and XML. Writing emits
 * the start tag, has each non-null child write itself, and closes the tag. Reading starts from a
 * string that is wrapped in an XmlStreamScanner, or from a scanner already positioned by a parent
 * reader. It then collects SHORT-NAME-FRAGMENT children for as long as the characters at the
 * cursor match that start tag. Each child's FromXml advances the same shared cursor, and this
 * method consumes the child's closing sequence when the child reports one is pending.
 */
using IntPtr = nint;
using ValreRex.Xml.Dialects.File_CAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace ValreRex.ASLL {
    public class CAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS {
        
        /// <summary>
        /// Created lazily on the first matched child; TrimExcess later drops unused capacity.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Calls require() on the VToolbox singleton, then writes the element and one trailing
        /// newline.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            InternalToXml(sbXml, sTag);
            sbXml.AppendNewLine();
        }
        internal void InternalToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // With the tag SHORT-NAME-FRAGMENTS (21 characters) this is 2*21+5 = 47.
            int iRequiredMemorySize = 2 * sTag.Length + 5;
            sbXml.EnsureMemory((uint)iRequiredMemorySize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.AppendNewLine();
            // Null entries are skipped, so they leave no trace in the output.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT elem in m_SHORT_NAME_FRAGMENT)
                {
                    if(elem != null)
                    {
                        elem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndXml(sTag);
        }
        public static CAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, @"SHORT-NAME-FRAGMENTS", false))
            {
                CAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS objValue = (CAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS)FromXml (s, out bool bScanEndTag);
                return objValue;
            }
        }
        internal  unsafe static CAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            CAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS elem = new CAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The cursor is just past the element name; either the tag closes at once or
            // attributes are skipped first.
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
                // Raised for the child loop and lowered after it, with the expected child name
                // recorded at the new depth.
                ++s.iTagStackCurrent;//push
                s.RememberTag(s.iTagStackCurrent, @"SHORT-NAME-FRAGMENT");
                while (true)//[SHORT-NAME-FRAGMENT]
                {
                    s.SkipWhiteSpaces();
                    // 10 + 19*2 = 48 for the 19-character child name.
                    s.EnsureRemaining((uint)(10 + @"SHORT-NAME-FRAGMENT".Length * 2));
                    // Matches '<' and 'S', then four 64-bit constants, one 32-bit constant and one
                    // char, covering offsets 1 to 19; the second EnsureRemaining (20 + 38 = 58)
                    // must also return true.
                    if(!(*(char*)((IntPtr)s.pBegin + s.iCurrent * 2) == '<' && *(char*)((IntPtr)s.pBegin +(s.iCurrent + 1) * 2) == 'S'
                        && *(long*)((IntPtr)s.pBegin +(s.iCurrent + 1) * 2) == 23081287397408851
                        && *(long*)((IntPtr)s.pBegin +(s.iCurrent + 5) * 2) == 18296208496590932
                        && *(long*)((IntPtr)s.pBegin +(s.iCurrent + 9) * 2) == 19703441647796301
                        && *(long*)((IntPtr)s.pBegin +(s.iCurrent + 13) * 2) == 21673878153658450
                        && *(int*)((IntPtr)s.pBegin +(s.iCurrent + 17) * 2) == 5111877
                        && *(char*)((IntPtr)s.pBegin +(s.iCurrent + 19) * 2) == 'T' && s.EnsureRemaining((uint)(20 + @"SHORT-NAME-FRAGMENT".Length * 2))))
                    {
                        break;
                    }
                    // 20 characters: the '<' plus the 19 that were compared.
                    s.iCurrent += 20;
                    if (elem.m_SHORT_NAME_FRAGMENT == null)
                    {
                        elem.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                    }
                    bool bSingleChunkElem;
                    elem.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bSingleChunkElem));
                    // The pending closing sequence is 21 characters (a 32-bit pair, four 64-bit
                    // groups, another pair, one char) followed by '>'. A mismatch goes to
                    // ThrowEnsureFailedException; a missing '>' goes to ReportInvalidEndTag.
                    if(bSingleChunkElem)
                    {
                        s.EnsureRemaining((uint)(22 + @"SHORT-NAME-FRAGMENT".Length * 2));
                        if(*(int*)((IntPtr)s.pBegin + s.iCurrent * 2) != 3080252 || *(long*)((IntPtr)s.pBegin +(s.iCurrent + 2) * 2) != 23081287397408851
                                     || *(long*)((IntPtr)s.pBegin +(s.iCurrent + 6) * 2) != 18296208496590932
                                     || *(long*)((IntPtr)s.pBegin +(s.iCurrent + 10) * 2) != 19703441647796301
                                     || *(long*)((IntPtr)s.pBegin +(s.iCurrent + 14) * 2) != 21673878153658450
                                     || *(int*)((IntPtr)s.pBegin +(s.iCurrent + 18) * 2) != 5111877
                                     || *(char*)((IntPtr)s.pBegin +(s.iCurrent + 20) * 2) != 'T')
                        {
                            s.ThrowEnsureFailedException(@"SHORT-NAME-FRAGMENT");
                        }
                        s.iCurrent += 21;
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
                if (elem.m_SHORT_NAME_FRAGMENT != null)
                {
                    elem.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Balances the push above; trailing whitespace is skipped but the parent's closing
                // tag stays in place.
                --s.iTagStackCurrent;//pop
                s.SkipWhiteSpaces(); // Endchunk
            }
            else//Singlechunk
            {
                // Nothing was pushed in this branch, so only whitespace is skipped and the list
                // stays null.
                s.SkipWhiteSpaces();
            }
            return elem;
        }
    }
}
