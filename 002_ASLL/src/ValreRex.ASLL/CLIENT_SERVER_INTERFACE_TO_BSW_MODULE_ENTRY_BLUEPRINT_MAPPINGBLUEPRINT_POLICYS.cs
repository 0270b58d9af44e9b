using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
#if DEBUG
#endif
using System.Numerics;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGBLUEPRINT_POLICYS
    {
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;

        public System.Collections.Generic.List<ARObjectBase> Choice
        {
            get
            {
                return m_Choice;
            }
            set
            {
                m_Choice = value;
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
            if (m_Choice != null)
            {
                foreach (var cls in m_Choice)
                {
                    if (cls is BLUEPRINT_POLICY_LIST)
                    {
                        BLUEPRINT_POLICY_LIST cls2 = cls as BLUEPRINT_POLICY_LIST;
                        if (cls2 != null)
                        {
                            cls2.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                        }
                    }
                    if (cls is BLUEPRINT_POLICY_NOT_MODIFIABLE)
                    {
                        BLUEPRINT_POLICY_NOT_MODIFIABLE cls2 = cls as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                        if (cls2 != null)
                        {
                            cls2.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                        }
                    }
                    if (cls is BLUEPRINT_POLICY_SINGLE)
                    {
                        BLUEPRINT_POLICY_SINGLE cls2 = cls as BLUEPRINT_POLICY_SINGLE;
                        if (cls2 != null)
                        {
                            cls2.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                        }
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGBLUEPRINT_POLICYS FromXml(string sXml)
        {
            CallStack.EnsureSufficientStack();

            using (XmlScan s = new XmlScan(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag = false;
                return FromXmlInner(s, out bScanEndTag);
            }
        }

        internal static unsafe CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGBLUEPRINT_POLICYS FromXmlInner(XmlScan s, out bool bScanEndTag)
        {
            CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGBLUEPRINT_POLICYS Result = new CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGBLUEPRINT_POLICYS();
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
                while (true)
                {
                    s.SkipWhitespace();
                    ARObjectBase oBLUEPRINTPOLICYLIST = null;
                    s.Level++;
                    s.TagNames[s.Level] = "BLUEPRINT-POLICY-LIST";

                    s.EnsureCapacity(23);

                    p = (char*)s.Buffer + s.Pos;
                    if (p[0] == '<' && p[18] == 'L'
                        && ((*(long*)(p + 1) - 19422138470236226L)
                          | (*(long*)(p + 5) - 21955361721417808L)
                          | (*(long*)(p + 9) - 22236866760474708L)
                          | (*(long*)(p + 13) - 25051560694841420L)
                          | (*(long*)(p + 17) - 23362736604577837L)
                          | (long)(ulong)(uint)(p[21] - 84)) == 0L
                        && s.IsNameEnd(22u))
                    {
                        s.Pos += 22;
                        if (oBLUEPRINTPOLICYLIST != null)
                        {
                            throw new XmlScanException(ValreRex.Xml.Helper.Error.XSCAN_MAX_OCCURS, "BLUEPRINT-POLICY-LIST", s.Line);
                        }
                        bool bScanEndTag_BLUEPRINTPOLICYLIST;
                        oBLUEPRINTPOLICYLIST = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.FromXmlInner(s, out bScanEndTag_BLUEPRINTPOLICYLIST);

                        if (bScanEndTag_BLUEPRINTPOLICYLIST)
                        {
                            s.EnsureCapacity(24);

                            p = (char*)s.Buffer + s.Pos;
                            if (((long)(ulong)(*(uint*)p - 3080252u)
                                | (*(long*)(p + 2) - 19422138470236226L)
                                | (*(long*)(p + 6) - 21955361721417808L)
                                | (*(long*)(p + 10) - 22236866760474708L)
                                | (*(long*)(p + 14) - 25051560694841420L)
                                | (*(long*)(p + 18) - 23362736604577837L)
                                | (long)(ulong)(uint)(p[22] - 84)) != 0L)
                            {
                                s.ThrowEndTagMismatch("BLUEPRINT-POLICY-LIST");
                            }
                            s.Pos += 23;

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
                    s.Level--;

                    if ((oBLUEPRINTPOLICYLIST == null))
                    {
                        s.Level++;
                        s.TagNames[s.Level] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";

                        s.EnsureCapacity(33);

                        p = (char*)s.Buffer + s.Pos;
                        if (p[0] == '<' && p[18] == 'N'
                            && ((*(long*)(p + 1) - 19422138470236226L)
                              | (*(long*)(p + 5) - 21955361721417808L)
                              | (*(long*)(p + 9) - 22236866760474708L)
                              | (*(long*)(p + 13) - 25051560694841420L)
                              | (*(long*)(p + 17) - 23644237351223341L)
                              | (*(long*)(p + 21) - 19140637723787309L)
                              | (*(long*)(p + 25) - 18296187023392841L)
                              | (long)(ulong)(*(uint*)(p + 29) - 4980802u)
                              | (long)(ulong)(uint)(p[31] - 69)) == 0L
                            && s.IsNameEnd(32u))
                        {
                            s.Pos += 32;
                            if (oBLUEPRINTPOLICYLIST != null)
                            {
                                throw new XmlScanException(ValreRex.Xml.Helper.Error.XSCAN_MAX_OCCURS, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.Line);
                            }
                            bool bScanEndTag_BLUEPRINTPOLICYLIST;
                            oBLUEPRINTPOLICYLIST = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlInner(s, out bScanEndTag_BLUEPRINTPOLICYLIST);

                            if (bScanEndTag_BLUEPRINTPOLICYLIST)
                            {
                                s.EnsureCapacity(34);

                                p = (char*)s.Buffer + s.Pos;
                                if (((long)(ulong)(*(uint*)p - 3080252u)
                                    | (*(long*)(p + 2) - 19422138470236226L)
                                    | (*(long*)(p + 6) - 21955361721417808L)
                                    | (*(long*)(p + 10) - 22236866760474708L)
                                    | (*(long*)(p + 14) - 25051560694841420L)
                                    | (*(long*)(p + 18) - 23644237351223341L)
                                    | (*(long*)(p + 22) - 19140637723787309L)
                                    | (*(long*)(p + 26) - 18296187023392841L)
                                    | (long)(ulong)(*(uint*)(p + 30) - 4980802u)
                                    | (long)(ulong)(uint)(p[32] - 69)) != 0L)
                                {
                                    s.ThrowEndTagMismatch("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                s.Pos += 33;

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
                        s.Level--;
                    }
                    if ((oBLUEPRINTPOLICYLIST == null))
                    {
                        s.Level++;
                        s.TagNames[s.Level] = "BLUEPRINT-POLICY-SINGLE";

                        s.EnsureCapacity(25);

                        p = (char*)s.Buffer + s.Pos;
                        if (p[0] == '<' && p[18] == 'S'
                            && ((*(long*)(p + 1) - 19422138470236226L)
                              | (*(long*)(p + 5) - 21955361721417808L)
                              | (*(long*)(p + 9) - 22236866760474708L)
                              | (*(long*)(p + 13) - 25051560694841420L)
                              | (*(long*)(p + 17) - 21955361721483309L)
                              | (long)(ulong)(*(uint*)(p + 21) - 4980807u)
                              | (long)(ulong)(uint)(p[23] - 69)) == 0L
                            && s.IsNameEnd(24u))
                        {
                            s.Pos += 24;
                            if (oBLUEPRINTPOLICYLIST != null)
                            {
                                throw new XmlScanException(ValreRex.Xml.Helper.Error.XSCAN_MAX_OCCURS, "BLUEPRINT-POLICY-SINGLE", s.Line);
                            }
                            bool bScanEndTag_BLUEPRINTPOLICYLIST;
                            oBLUEPRINTPOLICYLIST = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.FromXmlInner(s, out bScanEndTag_BLUEPRINTPOLICYLIST);

                            if (bScanEndTag_BLUEPRINTPOLICYLIST)
                            {
                                s.EnsureCapacity(26);

                                p = (char*)s.Buffer + s.Pos;
                                if (((long)(ulong)(*(uint*)p - 3080252u)
                                    | (*(long*)(p + 2) - 19422138470236226L)
                                    | (*(long*)(p + 6) - 21955361721417808L)
                                    | (*(long*)(p + 10) - 22236866760474708L)
                                    | (*(long*)(p + 14) - 25051560694841420L)
                                    | (*(long*)(p + 18) - 21955361721483309L)
                                    | (long)(ulong)(*(uint*)(p + 22) - 4980807u)
                                    | (long)(ulong)(uint)(p[24] - 69)) != 0L)
                                {
                                    s.ThrowEndTagMismatch("BLUEPRINT-POLICY-SINGLE");
                                }
                                s.Pos += 25;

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
                        s.Level--;
                    }
                    if ((oBLUEPRINTPOLICYLIST == null))
                    {
                        break;
                    }
                    if (Result.m_Choice == null)
                    {
                        Result.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                    }
                    Result.m_Choice.Add(oBLUEPRINTPOLICYLIST);
                }

                if (Result.m_Choice != null)
                {
                    Result.m_Choice.TrimExcess();
                }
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
