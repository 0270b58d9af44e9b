/*
 * Reads and writes a container element holding a list of SHORT-NAME-FRAGMENT children. Writing
 * emits the open tag and then lets each non-null child write itself. Reading pushes the child
 * element name onto the scanner's stack and repeatedly matches a child start tag. It delegates
 * each child to SHORT_NAME_FRAGMENT.FromXmlInternal, consumes that child's end tag, and finally
 * pops the stack.
 */
using StructMemberXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using ValreRex.Xml.Helper;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null until at least one child is read, so an element with no children round-trips as a
		/// null list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.Verify();
            ToXmlInternal(sbXml, sTag);
            sbXml.StreamWriteStr("\r\n");
		}

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            int len = 5 + sTag.Length;
            // Only the open tag is sized here; each child reserves its own space in its own ToXml
            // call.
            sbXml.StreamWriteCheckSizeOfBuffer((uint)len);
            sbXml.StreamWriteStr('<');
            sbXml.StreamWriteStr(sTag);
            sbXml.StreamWriteStr(">\r\n");
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT fragment in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null list entries are skipped, so they leave no trace in the output.
                    if (fragment != null)
                    {
                        fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.StreamWriteEndTag(sTag);
        }

		public static DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeCheck.Verify();
            using (StructMemberXmlScanner scanner = new StructMemberXmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(scanner, out bScanEndTag);
            }
		}

        internal unsafe static DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSSHORT_NAME_FRAGMENTS FromXmlInternal(StructMemberXmlScanner st, out bool bScanEndTag)
        {
            DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSSHORT_NAME_FRAGMENTS result = new DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // If the next char is the checked terminator, it is consumed and children follow.
            // Otherwise ScanEndTag decides whether any content exists.
            if (*(char*)(st._pStart + st._nPos) == 62)
            {
                st._nPos = st._nPos + 1;
            }
            else
            {
                bScanEndTag = st.ScanEndTag();
            }
            if (bScanEndTag)
            {
                // The push here must be matched by the pop after the loop; the stack position
                // stays raised while children are parsed.
                st._nStackPos = st._nStackPos + 1;
                st._Stack[st._nStackPos] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    st.SkipSpace();
                    // The start-tag comparison below reads chars 0 through 19, so at least 21
                    // chars are requested before reading them.
                    st.CheckDataInBuffer(21);
                    // The loop ends as soon as the 20-char comparison fails or
                    // ReAllocSmallBuffer(20) returns false, so the first non-matching content ends
                    // the list.
                    if ((*(char*)(st._pStart + st._nPos))!= 60 || (*(char*)(st._pStart + (st._nPos + 1)))!= 83 || Convert.ToBoolean((long)((*(ulong*)(st._pStart + (ulong)(st._nPos + 1)))-23081287397408851) | (long)((*(ulong*)(st._pStart + (ulong)(st._nPos + 5)))-18296208496590932) | (long)((*(ulong*)(st._pStart + (ulong)(st._nPos + 9)))-19703441647796301) | (long)((*(ulong*)(st._pStart + (ulong)(st._nPos + 13)))-21673878153658450) | (long)((*(uint*)(st._pStart + (ulong)(st._nPos + 17)))-5111877u) | (long)((*(char*)(st._pStart + (ulong)(st._nPos + 19)))-84)) || !st.ReAllocSmallBuffer(20))
                    {
                        break;
                    }
                    st._nPos = st._nPos + 20;
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        // The list is created lazily, on the first matched child only.
                        result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bFragmentEndTag;
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(st, out bFragmentEndTag));
                    // The child reports whether its own end tag still has to be consumed here.
                    if (bFragmentEndTag)
                    {
                        st.CheckDataInBuffer(22);
                        // This checks 21 chars: a uint for chars 0–1, ulongs for chars 2–17, a
                        // uint for chars 18–19 and one char at 20. A mismatch flags the stream but
                        // still advances 21.
                        if (Convert.ToBoolean(((*(uint*)(st._pStart + st._nPos))^3080252) | (long)((*(ulong*)(st._pStart + (ulong)(st._nPos + 2)))-23081287397408851) | (long)((*(ulong*)(st._pStart + (ulong)(st._nPos + 6)))-18296208496590932) | (long)((*(ulong*)(st._pStart + (ulong)(st._nPos + 10)))-19703441647796301) | (long)((*(ulong*)(st._pStart + (ulong)(st._nPos + 14)))-21673878153658450) | (long)((*(uint*)(st._pStart + (ulong)(st._nPos + 18)))-5111877u) | (long)((*(char*)(st._pStart + (ulong)(st._nPos + 20)))-84)))
                        {
                            st.SetExceptionOnCurStream("SHORT-NAME-FRAGMENT");
                        }
                        st._nPos = st._nPos + 21;
                        if (*(char*)(st._pStart + st._nPos) == 62)
                        {
                            st._nPos = st._nPos + 1;
                        }
                        else
                        {
                            st.SkipEndTag();
                        }
                    }
                }
                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // TrimExcess drops spare list capacity once the child count is final.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                st._nStackPos = st._nStackPos - 1;
                st.SkipSpace();
            }
            else
            {
                st.SkipSpace();
            }
            return result;
        }
    }
}
