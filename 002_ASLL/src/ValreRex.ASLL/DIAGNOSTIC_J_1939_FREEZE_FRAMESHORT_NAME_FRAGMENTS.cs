using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_FREEZE_FRAMESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_J_1939_FREEZE_FRAMESHORT_NAME_FRAGMENTS
    {
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            #if DEBUG
            Toolbox.Validate(this);
            #endif
            ToXml_Internal(sbXml, sTag);
            sbXml.Write("\r\n");
        }

        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            int nMaxSize = (14 + sTag.Length);
            sbXml.EnsureSpace((uint)nMaxSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                for (int i = 0; i < m_SHORT_NAME_FRAGMENT.Count; i++)
                {
                    if (m_SHORT_NAME_FRAGMENT[i] != null)
                    {
                        m_SHORT_NAME_FRAGMENT[i].ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static DIAGNOSTIC_J_1939_FREEZE_FRAMESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            #if DEBUG
            Toolbox.IsTrue(Init.s_fInitDone);
            #endif
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return (FromXml_Internal(s, out bScanEndTag));
            }
        }

        internal static unsafe DIAGNOSTIC_J_1939_FREEZE_FRAMESHORT_NAME_FRAGMENTS FromXml_Internal(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_J_1939_FREEZE_FRAMESHORT_NAME_FRAGMENTS x = new DIAGNOSTIC_J_1939_FREEZE_FRAMESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.pBuffer[s.cPos] == '>')
            {
                s.cPos++;
            }
            else
            {
                bScanEndTag = s.ScanEndEpsilon();
            }
            if (bScanEndTag)
            {
                s.cTagPos++;
                s.rgTags[s.cTagPos] = "SHORT-NAME-FRAGMENT";
                {
                    while (true)
                    {
                        s.ScanStartTag();
                        s.EnsureSpace(21);
                        if ((s.pBuffer[s.cPos] == '<') && (s.pBuffer[s.cPos + 1] == 'S') && (((23081287397408851ul - *(ulong*)(s.pBuffer + s.cPos + 1)) | (18296208496590932ul - *(ulong*)(s.pBuffer + s.cPos + 5)) | (19703441647796301ul - *(ulong*)(s.pBuffer + s.cPos + 9)) | (21673878153658450ul - *(ulong*)(s.pBuffer + s.cPos + 13)) | ((ulong)(5111877u - *(uint*)(s.pBuffer + s.cPos + 17))) | (ulong)((ushort)(84u - s.pBuffer[s.cPos + 19]))) == 0) && s.ScanEndDependent(20))
                        {
                            s.cPos += 20;
                            if (x.m_SHORT_NAME_FRAGMENT == null)
                            {
                                x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                            }
                            bool _bScanEndTag;
                            x.m_SHORT_NAME_FRAGMENT.Add((ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Internal(s, out _bScanEndTag)));
                            if (_bScanEndTag)
                            {
                                s.EnsureSpace(22);
                                if (((ulong)(3080252u - *(uint*)(s.pBuffer + s.cPos)) | (23081287397408851ul - *(ulong*)(s.pBuffer + s.cPos + 2)) | (18296208496590932ul - *(ulong*)(s.pBuffer + s.cPos + 6)) | (19703441647796301ul - *(ulong*)(s.pBuffer + s.cPos + 10)) | (21673878153658450ul - *(ulong*)(s.pBuffer + s.cPos + 14)) | (ulong)(5111877u - *(uint*)(s.pBuffer + s.cPos + 18)) | (ulong)((ushort)(84u - s.pBuffer[s.cPos + 20]))) != 0)
                                {
                                    s.ScanEndTag("SHORT-NAME-FRAGMENT");
                                }
                                s.cPos += 21;
                                if (s.pBuffer[s.cPos] == '>')
                                {
                                    s.cPos++;
                                }
                                else
                                {
                                    s.ScanEndDependent();
                                }
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                if (x.m_SHORT_NAME_FRAGMENT != null)
                {
                    x.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.cTagPos--;
                s.ScanStartTag();
            }
            else
            {
                s.ScanStartTag();
            }
            return (x);
        }
    }
}
