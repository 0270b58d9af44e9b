/*
 * Reads and writes a SHORT-NAME-FRAGMENTS element made of SHORT-NAME-FRAGMENT children kept in one
 * list, with the same write and read paths as the job requirements type. WriteXml opens the tag,
 * lets each non-null fragment write itself and finishes the element; ToXml adds CRLF after it.
 * FromXml(string) wraps the text in a scanner and calls FromXml(scanner), which loops over
 * fragment start tags matched character by character in s.Buf. Each fragment parses its own body
 * through SHORT_NAME_FRAGMENT.FromXml, and this method consumes the closing tag when that call
 * reports one.
 */
using NETDOM = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SEC_OC_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SEC_OC_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until a fragment is parsed; writing treats null like an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        } //ToXml(...)

        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Room for '<', tag, '>' and CRLF plus one spare: for "SHORT-NAME-FRAGMENTS" (20
            // characters) that is 25.
            int iStringLength = 5 + sTag.Length;
            sbXml.CheckStreamSize((uint) iStringLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT oSHORT_NAME_FRAGMENTlistItem in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null fragments are written as nothing.
                    if (oSHORT_NAME_FRAGMENTlistItem != null)
                    {
                        oSHORT_NAME_FRAGMENTlistItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AddIndentDecrement(sTag);
        } //WriteXml(...)

        /// <param name="sXml"></param>
        /// <returns></returns>
        public static SEC_OC_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // Disposal of the scanner ends with the using block; the inner end-tag flag is
            // dropped.
            using (NETDOM o = new NETDOM(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return SEC_OC_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS.FromXml(o, out bool bScanEndTag);
            }
        } //FromXml(...)

        /// <param name="s"></param>
        /// <param name="bScanEndTag"></param>
        /// <returns></returns>
        internal static SEC_OC_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS FromXml(NETDOM s, out bool bScanEndTag)
        {
            SEC_OC_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS o = new SEC_OC_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' at idx means the start tag ends right after its name; any other character goes
            // to ParseStartTag, whose result decides if a body follows.
            if (s.Buf[s.idx] == '>')
            {
                s.idx++;
            }
            else
            {
                bScanEndTag = s.ParseStartTag();
            }
            if (bScanEndTag == true)
            {
                // Raises the depth and records the child name there; the decrement below undoes it
                // before returning.
                s.shdLevel++;
                s.arrShdTags[s.shdLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.CannotContainData();
                    s.CheckStreamSize(21);
                    // Compares the 20 characters "<SHORT-NAME-FRAGMENT", with one extra character
                    // made available by CheckStreamSize(21); the loop stops at the first
                    // non-matching markup or when EnsureRemaining(20) fails.
                    if ((!(s.Buf[s.idx] == '<')) || (!(s.Buf[s.idx + 1] == 'S')) || (!(s.Buf[s.idx + 2 + 0] == 'H')) || (!(s.Buf[s.idx + 2 + 1] == 'O')) || (!(s.Buf[s.idx + 2 + 2] == 'R')) || (!(s.Buf[s.idx + 2 + 3] == 'T')) || (!(s.Buf[s.idx + 2 + 4] == '-')) || (!(s.Buf[s.idx + 2 + 5] == 'N')) || (!(s.Buf[s.idx + 2 + 6] == 'A')) || (!(s.Buf[s.idx + 2 + 7] == 'M')) || (!(s.Buf[s.idx + 2 + 8] == 'E')) || (!(s.Buf[s.idx + 2 + 9] == '-')) || (!(s.Buf[s.idx + 2 + 10] == 'F')) || (!(s.Buf[s.idx + 2 + 11] == 'R')) || (!(s.Buf[s.idx + 2 + 12] == 'A')) || (!(s.Buf[s.idx + 2 + 13] == 'G')) || (!(s.Buf[s.idx + 2 + 14] == 'M')) || (!(s.Buf[s.idx + 2 + 15] == 'E')) || (!(s.Buf[s.idx + 2 + 16] == 'N')) || (!(s.Buf[s.idx + 2 + 17] == 'T')) || (!s.EnsureRemaining(20)))
                    {
                        break;
                    }
                    // idx now points just past the name, where the fragment parser expects '>' or
                    // further start-tag content.
                    s.idx += 20;
                    if (o.m_SHORT_NAME_FRAGMENT == null)
                    {
                        o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bScanEndTag5));
                    // A false flag from the fragment means there is no closing tag to consume.
                    if (bScanEndTag5 == true)
                    {
                        s.CheckStreamSize(22);
                        // Checks the 21-character "</SHORT-NAME-FRAGMENT", which is why 22
                        // characters are requested above.
                        if ((!((s.Buf[s.idx] == '<') && (s.Buf[s.idx + 1] == '/') && (s.Buf[s.idx + 2] == 'S') && (s.Buf[s.idx + 3 + 0] == 'H') && (s.Buf[s.idx + 3 + 1] == 'O') && (s.Buf[s.idx + 3 + 2] == 'R') && (s.Buf[s.idx + 3 + 3] == 'T') && (s.Buf[s.idx + 3 + 4] == '-') && (s.Buf[s.idx + 3 + 5] == 'N') && (s.Buf[s.idx + 3 + 6] == 'A') && (s.Buf[s.idx + 3 + 7] == 'M') && (s.Buf[s.idx + 3 + 8] == 'E') && (s.Buf[s.idx + 3 + 9] == '-') && (s.Buf[s.idx + 3 + 10] == 'F') && (s.Buf[s.idx + 3 + 11] == 'R') && (s.Buf[s.idx + 3 + 12] == 'A') && (s.Buf[s.idx + 3 + 13] == 'G') && (s.Buf[s.idx + 3 + 14] == 'M') && (s.Buf[s.idx + 3 + 15] == 'E') && (s.Buf[s.idx + 3 + 16] == 'N') && (s.Buf[s.idx + 3 + 17] == 'T'))))
                        {
                            s.ExpectedEndTag("SHORT-NAME-FRAGMENT");
                        }
                        s.idx += 21;
                        if (s.Buf[s.idx] == '>')
                        {
                            s.idx++;
                        }
                        else
                        {
                            // The closing name must be followed directly by '>'.
                            s.ErrStartTagOrEmptyTag();
                        }
                    }
                }
                if (o.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Frees unused list capacity after the last fragment.
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.shdLevel--;
                s.CannotContainData();
            }
            else
            {
                // With no body, the depth counter is not touched.
                s.CannotContainData();
            }
            return o;
        } //FromXml(...)
    }
}
