/*
 * Writes and reads a container element that holds a list of SHORT-NAME-FRAGMENT children. ToXml2
 * writes the start tag and a CRLF, then lets each non-null list entry write itself, then writes
 * the end tag. A null list or null entries therefore still give an empty container. FromXml2 reads
 * the start tag's end and, if there is content, repeatedly matches a child start tag, delegates to
 * SHORT_NAME_FRAGMENT.FromXml2, and consumes the child's closing tag when the child reports
 * content. The list is only created when the first child is found.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_FIND_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class COM_FIND_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS
	{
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
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml2(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
		internal void ToXml2(XmlStreamWriter sbXml, string sTag)
		{
            // Only the container's own tag is reserved here, because each child's ToXml handles
            // its own output.
            var nNameValueLength = sTag.Length + 5;
            sbXml.Reserve((uint)nNameValueLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null) {
                foreach (var scan in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (scan != null)
                    {
                        scan.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
		}
		public static COM_FIND_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bScanEndTag;
				return COM_FIND_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS.FromXml2(s, out bScanEndTag);
			}
		}
		internal unsafe static COM_FIND_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS FromXml2(XmlScanner s, out bool bScanEndTag)
		{
            COM_FIND_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS obj = new COM_FIND_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS();
			// A plain '>' means children may follow. Otherwise CheckEndTag decides, and false
			// leaves the list null.
			bScanEndTag = true;
            if (*((char*)s.m_pXmlString + s.m_nPosition) == '>')
            {
                s.m_nPosition += 1;
            }
            else {
                bScanEndTag = s.CheckEndTag();
            }
            if (bScanEndTag)
            {
                // The scanner level goes up one and records the expected child tag name for that
                // depth. The decrement after the loop undoes this.
                s.m_nLevelCurrent++;
                s.m_aLevelXmlTagNames[s.m_nLevelCurrent] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.ScanToTag();
                    s.Reserve(21);
                    // The packed comparison requires '<' followed by the child tag name, with a
                    // first-letter prefilter, and HaveMinimum(20) must also hold. The first token
                    // that does not match ends the loop.
                    if (*(char*)((char*)s.m_pXmlString + s.m_nPosition + 0) == '<' && *(char*)((char*)s.m_pXmlString + s.m_nPosition + 1) == 'S' && (*(ulong*)((char*)s.m_pXmlString + s.m_nPosition + 1) - 0x0052004F00480053 | *(ulong*)((char*)s.m_pXmlString + s.m_nPosition + 5) - 0x0041004E002D0054 | *(ulong*)((char*)s.m_pXmlString + s.m_nPosition + 9) - 0x0046002D0045004D | *(ulong*)((char*)s.m_pXmlString + s.m_nPosition + 13) - 0x004D004700410052 | *(uint*)((char*)s.m_pXmlString + s.m_nPosition + 17) - 0x004E0045 | (uint)*(char*)((char*)s.m_pXmlString + s.m_nPosition + 19) - 0x0054) == 0 && s.HaveMinimum(20))
                    {
                        s.m_nPosition += 20;
                        if (obj.m_SHORT_NAME_FRAGMENT == null)
                        {
                            obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool __bScanEndTag;
                        obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml2(s, out __bScanEndTag));
                        // When the child reports content, its closing tag must come next. A
                        // mismatch in the packed comparison throws a missing-end-tag exception,
                        // and after skipping 21 characters a '>' is required, or else
                        // ScanEndTagException is raised.
                        if (__bScanEndTag)
                        {
                            s.Reserve(22);
                            if ((*(uint*)((char*)s.m_pXmlString + s.m_nPosition + 0) - 0x002F003C | *(ulong*)((char*)s.m_pXmlString + s.m_nPosition + 2) - 0x0052004F00480053 | *(ulong*)((char*)s.m_pXmlString + s.m_nPosition + 6) - 0x0041004E002D0054 | *(ulong*)((char*)s.m_pXmlString + s.m_nPosition + 10) - 0x0046002D0045004D | *(ulong*)((char*)s.m_pXmlString + s.m_nPosition + 14) - 0x004D004700410052 | *(uint*)((char*)s.m_pXmlString + s.m_nPosition + 18) - 0x004E0045 | (uint)*(char*)((char*)s.m_pXmlString + s.m_nPosition + 20) - 0x0054) != 0)
                            {
                                s.ThrowXmlScanExceptionMissingEndTag("SHORT-NAME-FRAGMENT");
                            }
                            s.m_nPosition += 21;
                            if (*(char*)((char*)s.m_pXmlString + s.m_nPosition + 0) == '>')
                            {
                                s.m_nPosition += 1;
                            }
                            else
                            {
                                s.ScanEndTagException();
                            }
                        }
                        continue;
                    }
                    break;
                }
                // TrimExcess shrinks the list's capacity to its count once parsing is finished.
                if (obj.m_SHORT_NAME_FRAGMENT != null)
                {
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.m_nLevelCurrent--;
                s.ScanToTag();
            }
            else
            {
                s.ScanToTag();
            }
			return obj;
		}
	}
}
