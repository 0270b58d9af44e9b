/*
 * Holds the SHORT-NAME-FRAGMENTS content as a list of SHORT_NAME_FRAGMENT objects and converts it
 * to and from XML. ToXml writes each non-null fragment between this element's start and end tags.
 * FromXmlInternal reads consecutive SHORT-NAME-FRAGMENT child elements by comparing buffer
 * characters directly. It passes each one to SHORT_NAME_FRAGMENT.FromXmlInternal, checks its end
 * tag, and stops at the first thing that is not a fragment.
 */
using XmlSupplier = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_DESTINATION_URI_DEF_SETSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_DESTINATION_URI_DEF_SETSHORT_NAME_FRAGMENTS
    {
        #region members

        /// <summary>
        /// Null when no fragment was scanned or set; ToXmlInternal treats null as an empty element.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        #endregion

        #region properties

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            set { m_SHORT_NAME_FRAGMENT= value; }
            get { return m_SHORT_NAME_FRAGMENT; }
        }

        #endregion

        #region XML scan/format methods

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ProfilingSupport.PreserveProfilingData();

            ToXmlInternal(sbXml, sTag);

            // Line break after the complete element; callers of ToXmlInternal do not get it.
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            int iLength = 5 + sTag.Length;

            sbXml.AdvanceBuffer((UInt32)iLength);	// fix buffer-size

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            { // if
                foreach (SHORT_NAME_FRAGMENT e in m_SHORT_NAME_FRAGMENT)
                { // foreach
                    // Null entries are skipped, so fewer fragments may be written than the list
                    // holds.
                    if (e != null)	{ e.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); }
                } // foreach
            } // if

            sbXml.AppendEndTag(sTag);
        }

        public static ECUC_DESTINATION_URI_DEF_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ProfilingSupport.PreserveProfilingData();

            // Parses a whole string whose root element is SHORT-NAME-FRAGMENTS. The scanner is
            // disposed on return or on an exception.
            using (XmlSupplier s = new XmlSupplier(sXml, "SHORT-NAME-FRAGMENTS", false))
            { // using
                return FromXmlInternal(s, out _);
            } // using
        }

        unsafe internal static ECUC_DESTINATION_URI_DEF_SETSHORT_NAME_FRAGMENTS FromXmlInternal(
            XmlSupplier s, out bool bScanEndTag)
        {
            var o = new ECUC_DESTINATION_URI_DEF_SETSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // A '>' means plain content follows. Otherwise a false result from RecoverGreaterThan
            // skips the loop and tells the caller not to check an end tag.
            if (*(s._pc + s._iIndex) == '>')	{ ++s._iIndex; }
            else	{ bScanEndTag = s.RecoverGreaterThan(); }

            if (bScanEndTag)
            { // TAG content

                #region TAG content
                // Only one child name is possible here, so the recovery entry is pushed once for
                // the whole loop and popped after it.
                s.Stack_Push("SHORT-NAME-FRAGMENT");	// for recovery

                while (true)
                { // while
                    s.SkipWhitespace();

                    // 21 = '<' + the 19-character name + the following character that NameMatches
                    // checks at offset 20.
                    s.FixupBuffer(21); // prefetch next 21 characters

                    // for [SHORT-NAME-FRAGMENT]
                    if (*(s._pc + s._iIndex) == '<' && 
                        *(s._pc + s._iIndex + 1) == 'S' && 
                        *(long*)(s._pc + s._iIndex + 1) == 0x0052004F00480053 && // 'S','H','O','R',
                        *(long*)(s._pc + s._iIndex + 5) == 0x0041004E002D0054 && // 'T','-','N','A',
                        *(long*)(s._pc + s._iIndex + 9) == 0x0046002D0045004D && // 'M','E','-','F',
                        *(long*)(s._pc + s._iIndex + 13) == 0x004D004700410052 && // 'R','A','G','M',
                        *(uint*)(s._pc + s._iIndex + 17) == 0x004E0045 &&	// 'E','N',
                        *(char*)(s._pc + s._iIndex + 19) == 'T' &&
                        s.NameMatches(20))
                    { // if [SHORT-NAME-FRAGMENT]
                        s._iIndex += 20;

                        // Created only on the first fragment, so an element with no fragments
                        // leaves the list null.
                        if (o.m_SHORT_NAME_FRAGMENT == null)	{ o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
						// bDummy from the child parser decides whether its end tag is checked
						// below.
						o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bool bDummy));

                        if (bDummy)
                        { // check TAG end
                            // 22 = '</' + 19-character name + '>'.
                            s.FixupBuffer(22); // prefetch next 22 characters

                            if (*(uint*)(s._pc + s._iIndex) != 0x002F003C ||	// '<','/',
                                *(long*)(s._pc + s._iIndex + 2) != 0x0052004F00480053 ||
                                *(long*)(s._pc + s._iIndex + 6) != 0x0041004E002D0054 ||
                                *(long*)(s._pc + s._iIndex + 10) != 0x0046002D0045004D ||
                                *(long*)(s._pc + s._iIndex + 14) != 0x004D004700410052 ||
                                *(uint*)(s._pc + s._iIndex + 18) != 0x004E0045 ||	// 'E','N',
                                *(char*)(s._pc + s._iIndex + 20) != 'T')
                            { // if name
                                s.Error_ScanEndTagComplainsAgainst("SHORT-NAME-FRAGMENT");
                            }
                            // 21 = '</' plus the name, which leaves the index on the expected '>'.
                            s._iIndex += 21;

                            if (*(s._pc + s._iIndex) == '>')	{ ++s._iIndex; }
                            else	{ s.RecoverEndTagGreaterThan(); }
                        } // check TAG end
                    } // if [SHORT-NAME-FRAGMENT]
                    else
                    { // break
						// Anything other than a fragment start tag ends the list, normally this
						// element's own end tag.
						break;
                    } // else
                } // while
				if (o.m_SHORT_NAME_FRAGMENT != null) { o.m_SHORT_NAME_FRAGMENT.TrimExcess(); }

                // Matches the push made before the loop.
                s.Stack_Pop();
                s.SkipWhitespace();
                #endregion
            } // TAG content
            else
            { // skipped TAG content
                s.SkipWhitespace();
            } // skipped TAG content

            // Returned with a null list when no fragment was found.
            return o;
        }
        #endregion
    }
}
