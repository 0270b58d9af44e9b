/*
 * Serializes and parses a SHORT-NAME-FRAGMENTS wrapper element that has no attributes and holds a
 * list of SHORT-NAME-FRAGMENT children. ToXmlA writes each non-null list item in list order
 * between the start and end tags. FromXmlA reads repeated children until the next content is not a
 * SHORT-NAME-FRAGMENT start tag, and creates the list only on the first match. Child bodies are
 * handed to SHORT_NAME_FRAGMENT.FromXmlA, which shares the scanner's position and path stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
    public partial class HW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS {

        /// <summary>
        /// Null when no child was parsed. Both null and an empty list serialize as an empty wrapper
        /// element.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            _ = new StackInfo();
            ToXmlA(sbXml, sTag);
            sbXml.Write((char)'\r', (char)'\n');
        }

        internal void ToXmlA(XmlStreamWriter sbXml, string sTag) {
            // Reserves room only for '<', the tag, '>' and CRLF plus one spare character. For
            // example, a 20-character tag reserves 25. Children reserve their own space.
            int capacity = 5 + sTag.Length;
            sbXml.Reserve((uint)capacity);
            sbXml.Write((char)'<');
            sbXml.Write(sTag);
            sbXml.Write((char)'>', (char)'\r', (char)'\n');
            if (m_SHORT_NAME_FRAGMENT != null) {
                foreach (SHORT_NAME_FRAGMENT t in m_SHORT_NAME_FRAGMENT) {
                    // Null entries are skipped, so the output can hold fewer children than the
                    // list has items.
                    if (t != null) { t.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); }
                }
            }
            sbXml.Write((char)'<', (char)'/');
            sbXml.Write(sTag);
            sbXml.Write((char)'>', (char)'\r', (char)'\n');
        }

        public static HW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            _ = new StackInfo();
            // The scanner expects root tag SHORT-NAME-FRAGMENTS and is disposed once parsing
            // returns.
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                return FromXmlA(s, out _);
            }
        }

        internal unsafe static HW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS FromXmlA(XmlScanner s, out bool bScanEndTag) {
            HW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS rv = new HW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS();

            // <SHORT-NAME-FRAGMENTS>
            bScanEndTag = true;
            // There is no attribute loop here. If the next character is not '>',
            // ScanStartTagRestIfNeeded handles the rest of the start tag and reports whether
            // content follows.
            if (*(UInt16*)(&((char*)s.pcEndDocument)[s.ui]/* > */) == 62) { s.ui++; } else { bScanEndTag = s.ScanStartTagRestIfNeeded(); }

            if (bScanEndTag) {
                /* SHORT_NAME_FRAGMENTS::SHORT_NAME_FRAGMENT */
                s.oPathScanned[++s.iPath] = "SHORT-NAME-FRAGMENT";
                while (true) {
                    s.ScanWhiteSpace();
                    // 21 = '<' + the 19-character name + 1 character for IsTagNameEnd(20).
                    s.CheckLength(21);
                    if ((*(UInt16*)(&((char*)s.pcEndDocument)[s.ui] /* < */) == 60)
                        && (*(UInt16*)(&((char*)s.pcEndDocument)[s.ui + 1] /* S */) == 83)
                        && (((*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 1] /* SHOR */) ^ 23081287397408851) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 5] /* T-NA */) ^ 18296208496590932) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 9] /* ME-F */) ^ 19703441647796301) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 13] /* RAGM */) ^ 21673878153658450) | ((UInt32)(*(UInt32*)(&((char*)s.pcEndDocument)[s.ui + 17] /* EN */) ^ 5111877u)) | ((UInt32)(*(UInt16*)(&((char*)s.pcEndDocument)[s.ui + 19] /* T */) ^ 84))) == 0)
                        && s.IsTagNameEnd(20))
                    {
                        s.ui += 20;
                        // The list is created only on the first match, so zero children keep the
                        // field null.
                        if (rv.m_SHORT_NAME_FRAGMENT == null) {
                            rv.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        }
                        Boolean _t;
                        // Each parsed child is appended in document order. _t reports whether its
                        // end tag still has to be matched below.
                        rv.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlA(s, out _t));
                        if (_t) {
                            // 22 = '</' + 19 name characters + '>'. After the check, s.ui moves 21
                            // characters and must land on '>'.
                            s.CheckLength(22);
                            if ((((UInt32)(*(UInt32*)(&((char*)s.pcEndDocument)[s.ui + 0] /* </ */) ^ 3080252u)) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 2] /* SHOR */) ^ 23081287397408851) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 6] /* T-NA */) ^ 18296208496590932) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 10] /* ME-F */) ^ 19703441647796301) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 14] /* RAGM */) ^ 21673878153658450) | ((UInt32)(*(UInt32*)(&((char*)s.pcEndDocument)[s.ui + 18] /* EN */) ^ 5111877u)) | ((UInt32)(*(UInt16*)(&((char*)s.pcEndDocument)[s.ui + 20] /* T */) ^ 84))) != 0) {
                                s.ScanEndTagError("SHORT-NAME-FRAGMENT");
                            }
                            s.ui += 20 + 1;
                            if (*(UInt16*)(&((char*)s.pcEndDocument)[s.ui] /* > */) == 62) { s.ui++; } else { s.ScanEndTagError(); }
                        }
                    }
                    else { break; } // ~while
                } // while
                if (rv.m_SHORT_NAME_FRAGMENT != null) {
                    // Shrinks the list's capacity to its final count once no more children match.
                    rv.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.iPath--;
                s.ScanWhiteSpace();
            }
            else { s.ScanWhiteSpace(); } // if (!bScanEndTag)
            // With no content (bScanEndTag false), the wrapper returns with a null list.
            return rv;
        }

    } // HW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS

} // ValreRex.ASLL
