using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
#if DEBUG
#endif
using System.Numerics;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            CallStack.EnsureSufficientStack();

            ToXmlInner(sbXml, sTag);

            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
        {
            int iSizeNeededInWChars = (5 + (sTag.Length));
            sbXml.EnsureCapacity((uint)(iSizeNeededInWChars));

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append('\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var cls in m_SHORT_NAME_FRAGMENT)
                {
                    if (cls != null)
                    {
                        cls.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            CallStack.EnsureSufficientStack();

            using (XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag = false;
                return FromXmlInner(s, out bScanEndTag);
            }
        }

        internal static unsafe CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGSHORT_NAME_FRAGMENTS FromXmlInner(XmlScan s, out bool bScanEndTag)
        {
            CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGSHORT_NAME_FRAGMENTS Result = new CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            char* p;

            if ((s.Buffer[s.Pos]) == '>')
            {
                s.Pos++;
            }
            else
            {
                bScanEndTag = s.ScanAttributes();
            }

            if (bScanEndTag)
            {
                s.Level++;
                s.TagNames[s.Level] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.SkipWhitespace();

                    s.EnsureCapacity(21);

                    p = (char*)s.Buffer + s.Pos;
                    if (p[0] != '<' || p[1] != 'S'
                        || ((*(long*)(p + 1) - 23081287397408851L)
                          | (*(long*)(p + 5) - 18296208496590932L)
                          | (*(long*)(p + 9) - 19703441647796301L)
                          | (*(long*)(p + 13) - 21673878153658450L)
                          | (long)(ulong)(*(uint*)(p + 17) - 5111877u)
                          | (long)(ulong)(uint)(p[19] - 84)) != 0L
                        || !s.IsNameEnd(20u))
                    {
                        break;
                    }
                    s.Pos += 20;

                    if (Result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        Result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bScanEndTag_SHORT_NAME_FRAGMENT;
                    Result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInner(s, out bScanEndTag_SHORT_NAME_FRAGMENT));

                    if (bScanEndTag_SHORT_NAME_FRAGMENT)
                    {
                        s.EnsureCapacity(22);

                        p = (char*)s.Buffer + s.Pos;
                        if (((long)(ulong)(*(uint*)p - 3080252u)
                            | (*(long*)(p + 2) - 23081287397408851L)
                            | (*(long*)(p + 6) - 18296208496590932L)
                            | (*(long*)(p + 10) - 19703441647796301L)
                            | (*(long*)(p + 14) - 21673878153658450L)
                            | (long)(ulong)(*(uint*)(p + 18) - 5111877u)
                            | (long)(ulong)(uint)(p[20] - 84)) != 0L)
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        s.Pos += 21;

                        if ((s.Buffer[s.Pos]) == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }

                }

                if (Result.m_SHORT_NAME_FRAGMENT != null)
                {
                    Result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.Level--;

                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return Result;
        }
    }
}
