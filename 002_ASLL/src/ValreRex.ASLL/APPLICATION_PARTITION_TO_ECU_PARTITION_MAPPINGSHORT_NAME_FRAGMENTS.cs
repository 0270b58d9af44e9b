/*
 * Serializes and parses a container element that holds a list of SHORT_NAME_FRAGMENT children. The
 * writer emits each non-null child under the SHORT-NAME-FRAGMENT tag. The reader loops over
 * matching child start tags and hands the shared scanner to SHORT_NAME_FRAGMENT.InternalFromXml
 * for each one. It matches a closing tag whenever the child reports that it had a body, and it
 * leaves the first non-child token for the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Xml.Serialization;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS
    {
        #region Fields

        /// <summary>
        /// Fragments in document order. The list is null until a child is parsed, so a container
        /// without children reads back with a null list.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        #endregion

        #region Properties

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        #endregion

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Contract.Requires((sbXml != null))                ;
            InternalToXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Covers '<', the tag, '>' and the CRLF written below. Child elements reserve their
            // own space.
            int nCapacity = 2 + 3 + sTag.Length;
            sbXml.EnsureCapacity((uint)nCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
                {
                    if (obj != null)
                    {
                        // The same value for tag and type, so no xsi:type attribute is written for
                        // the children.
                        obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Contract.Requires((sXml != null))   ;
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return InternalFromXml(s, out _);
            }
        }

        /// <summary>
        /// Expects the scanner just after the container's start-tag name. A '&gt;' means children
        /// may follow; otherwise ScanEndTag decides, and its result is returned through
        /// bScanEndTag.
        /// </summary>
        internal static unsafe APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS InternalFromXml(XmlScanner s, out bool bScanEndTag)
        {
            APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS value = new APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.InputChars[s.m_nInputPos] == '>')
            {
                s.m_nInputPos++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                s.m_nTagStackHeight++;
                s.TagStack[s.m_nTagStackHeight] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.FetchToken();
                    // The child start-tag test reads characters 0 to 20, which are '<' followed by
                    // the 19-letter child name and the character after it.
                    s.EnsureInputAvailable(21);
                    char* pInput = s.InputChars + s.m_nInputPos;
                    if (pInput[0] != '<' || pInput[1] != 'S' || (*(long*)(pInput + 1) - 23081287397408851L | *(long*)(pInput + 5) - 18296208496590932L | *(long*)(pInput + 9) - 19703441647796301L | *(long*)(pInput + 13) - 21673878153658450L | (long)(*(uint*)(pInput + 17) - 5111877U) | (long)(uint)(pInput[19] - 'T')) != 0L || !s.IsInputAvailable(20U))
                    {
                        break;
                    }
                    // Advances past '<' and the name, so the child reader begins at its
                    // attributes.
                    s.m_nInputPos += 20U;
                    bool flag;
                    if (value.m_SHORT_NAME_FRAGMENT == null)
                    {
                        value.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    value.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.InternalFromXml(s, out flag));
                    // A true flag means the child had a body, so '</' plus the name, 21
                    // characters, must come next. Any mismatch goes to ScanEnd with the expected
                    // name.
                    if (flag)
                    {
                        s.EnsureInputAvailable(22);
                        pInput = s.InputChars + s.m_nInputPos;
                        if (((long)(*(uint*)pInput - 3080252U) | *(long*)(pInput + 2) - 23081287397408851L | *(long*)(pInput + 6) - 18296208496590932L | *(long*)(pInput + 10) - 19703441647796301L | *(long*)(pInput + 14) - 21673878153658450L | (long)(*(uint*)(pInput + 18) - 5111877U) | (long)(uint)(pInput[20] - 'T')) != 0L)
                        {
                            s.ScanEnd("SHORT-NAME-FRAGMENT");
                        }
                        s.m_nInputPos += 21U;
                        if (s.InputChars[s.m_nInputPos] == '>')
                        {
                            s.m_nInputPos++;
                        }
                        else
                        {
                            s.ScanTagStart();
                        }
                    }
                }
                if (value.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops unused list capacity after the last fragment is added.
                    value.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the child name pushed before the loop, then fetches the token after the
                // container.
                s.m_nTagStackHeight--;
                s.FetchToken();
            }
            else
            {
                s.FetchToken();
            }
            return value;
        }
    }
}
