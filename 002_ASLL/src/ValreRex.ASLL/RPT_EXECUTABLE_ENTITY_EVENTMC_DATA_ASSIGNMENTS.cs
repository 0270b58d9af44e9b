using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RPT_EXECUTABLE_ENTITY_EVENTMC_DATA_ASSIGNMENTS;
#pragma warning disable CS1591
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;


    public partial class RPT_EXECUTABLE_ENTITY_EVENTMC_DATA_ASSIGNMENTS
    {

        protected List<ROLE_BASED_MC_DATA_ASSIGNMENT> m_ROLE_BASED_MC_DATA_ASSIGNMENT;
        public List<ROLE_BASED_MC_DATA_ASSIGNMENT> ROLE_BASED_MC_DATA_ASSIGNMENT
        {
            get { return m_ROLE_BASED_MC_DATA_ASSIGNMENT; }
            set { m_ROLE_BASED_MC_DATA_ASSIGNMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
#if PARANOID
			if (sbXml == null) throw new ArgumentNullException("sbXml");
			if (sTag == null) throw new ArgumentNullException("sTag");
#endif
            RuntimeGuard.Current.Check();
            WriteXmlCore(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlCore(XmlStreamWriter sbXml, string sTag)
        {
            int numBytes__ = 5;
            numBytes__ += sTag.Length;
            sbXml.Reserve((uint)numBytes__);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            int count___;
            int pos___;
            count___ = m_ROLE_BASED_MC_DATA_ASSIGNMENT != null ? m_ROLE_BASED_MC_DATA_ASSIGNMENT.Count : 0;
            for (pos___ = 0; pos___ < count___; pos___++)
            {
                ROLE_BASED_MC_DATA_ASSIGNMENT obj___;
                obj___ = m_ROLE_BASED_MC_DATA_ASSIGNMENT[pos___];
                if (obj___ != null)
                    obj___.ToXml(sbXml, "ROLE-BASED-MC-DATA-ASSIGNMENT", "ROLE-BASED-MC-DATA-ASSIGNMENT");

            }
            sbXml.AppendEndTag(sTag);
        }

        public static RPT_EXECUTABLE_ENTITY_EVENTMC_DATA_ASSIGNMENTS FromXml(string sXml)
        {
#if PARANOID
			if (sXml == null) throw new ArgumentNullException("sXml");
#endif
            RuntimeGuard.Current.Check();
            using (XmlScanner oScanner__ = new XmlScanner(sXml, "MC-DATA-ASSIGNMENTS", false))
            {
                bool bScanEndTag__;
                return ReadXml(oScanner__, out bScanEndTag__);
            }

        }

        internal static unsafe RPT_EXECUTABLE_ENTITY_EVENTMC_DATA_ASSIGNMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            RPT_EXECUTABLE_ENTITY_EVENTMC_DATA_ASSIGNMENTS r__ = new RPT_EXECUTABLE_ENTITY_EVENTMC_DATA_ASSIGNMENTS();
            bScanEndTag = true;
            if (s.Buffer[s.Position] == 0x3E)
                s.Position++;
            else
                bScanEndTag = s.ScanStartTagEnd();
            if (bScanEndTag)
            {
                s.Depth++;
                s.ExpectedTags[s.Depth] = "ROLE-BASED-MC-DATA-ASSIGNMENT";
                for (; ; )
                {
                    s.SkipWhitespace();
                    s.Reserve(0x1f);
                    if (s.Buffer[s.Position] == 0x3C && s.Buffer[s.Position + 0x1] == 0x52 && (*(ulong*)(s.Buffer + s.Position + 0x1) ^ 0x0045004C004F0052uL | *(ulong*)(s.Buffer + s.Position + 0x5) ^ 0x005300410042002DuL | *(ulong*)(s.Buffer + s.Position + 0x9) ^ 0x004D002D00440045uL | *(ulong*)(s.Buffer + s.Position + 0xd) ^ 0x00410044002D0043uL | *(ulong*)(s.Buffer + s.Position + 0x11) ^ 0x0041002D00410054uL | *(ulong*)(s.Buffer + s.Position + 0x15) ^ 0x0047004900530053uL | *(ulong*)(s.Buffer + s.Position + 0x19) ^ 0x004E0045004D004EuL | (ulong)(s.Buffer[s.Position + 0x1d] ^ 0x54)) == 0 && s.IsTagNameEnd(0x1e))
                    {
                        s.Position += 0x1e;
                        if (r__.m_ROLE_BASED_MC_DATA_ASSIGNMENT == null)
                            r__.m_ROLE_BASED_MC_DATA_ASSIGNMENT = new List<ROLE_BASED_MC_DATA_ASSIGNMENT>();
                        bool b;
                        ROLE_BASED_MC_DATA_ASSIGNMENT t = ValreRex.ASLL.ROLE_BASED_MC_DATA_ASSIGNMENT.ReadXml(s, out b);
                        r__.m_ROLE_BASED_MC_DATA_ASSIGNMENT.Add(t);
                        if (b)
                        {
                            s.Reserve(0x20);
                            if ((*(uint*)(s.Buffer + s.Position) ^ 0x002F003Cu | *(ulong*)(s.Buffer + s.Position + 0x2) ^ 0x0045004C004F0052uL | *(ulong*)(s.Buffer + s.Position + 0x6) ^ 0x005300410042002DuL | *(ulong*)(s.Buffer + s.Position + 0xa) ^ 0x004D002D00440045uL | *(ulong*)(s.Buffer + s.Position + 0xe) ^ 0x00410044002D0043uL | *(ulong*)(s.Buffer + s.Position + 0x12) ^ 0x0041002D00410054uL | *(ulong*)(s.Buffer + s.Position + 0x16) ^ 0x0047004900530053uL | *(ulong*)(s.Buffer + s.Position + 0x1a) ^ 0x004E0045004D004EuL | (ulong)(s.Buffer[s.Position + 0x1e] ^ 0x54)) != 0)
                                s.ThrowEndTagMismatch("ROLE-BASED-MC-DATA-ASSIGNMENT");
                            s.Position += 0x1f;
                            if (s.Buffer[s.Position] == 0x3E)
                                s.Position++;
                            else
                                s.ScanEndTagClose();
                        }
                        continue;
                    }
                    break;
                }
                if (r__.m_ROLE_BASED_MC_DATA_ASSIGNMENT != null)
                    r__.m_ROLE_BASED_MC_DATA_ASSIGNMENT.TrimExcess();
                s.Depth--;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return r__;
        }

    }

    public class RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFSRPT_SERVICE_POINT_POST_REF : ARRefBase
    {

        protected RPT_SERVICE_POINT__SUBTYPES_ENUM m_DEST;
        public RPT_SERVICE_POINT__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
#if PARANOID
			if (sbXml == null) throw new ArgumentNullException("sbXml");
			if (sTag == null) throw new ArgumentNullException("sTag");
#endif
            RuntimeGuard.Current.Check();
            WriteXmlCore(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int numBytes__ = 5;
            numBytes__ += sTag.Length;
            numBytes__ += 8;
            numBytes__ += 17;
            numBytes__ += 5;
            numBytes__ += m_S != null ? m_S.Length * 8 : 0;
            numBytes__ += 5;
            numBytes__ += m_T != null ? m_T.Length * 8 : 0;
            numBytes__ += 8;
            numBytes__ += m_BASE != null ? m_BASE.Length * 8 : 0;
            numBytes__ += 19;
            numBytes__ += m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0;
            numBytes__ += 9;
            numBytes__ += m_INDEX != null ? m_INDEX.Length * 8 : 0;
            numBytes__ += 80;
            numBytes__ += 12;
            sbXml.Reserve((uint)numBytes__);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "RPT-EXECUTABLE-ENTITY-EVENTRPT-SERVICE-POINT-POST-REFSRPT-SERVICE-POINT-POST-REF")
                sbXml.Append(" xsi:type=\"RPT-EXECUTABLE-ENTITY-EVENTRPT-SERVICE-POINT-POST-REFSRPT-SERVICE-POINT-POST-REF\"");
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
                sbXml.AppendRaw(EnumTexts.Tables.RptServicePointSubtypes[(int)m_DEST]);
            sbXml.Append('"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }


        public static RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFSRPT_SERVICE_POINT_POST_REF FromXml(string sXml)
        {
#if PARANOID
			if (sXml == null) throw new ArgumentNullException("sXml");
#endif
            RuntimeGuard.Current.Check();
            using (XmlScanner oScanner__ = new XmlScanner(sXml, "RPT-SERVICE-POINT-POST-REF", false))
            {
                bool bScanEndTag__;
                return ReadXml(oScanner__, out bScanEndTag__);
            }

        }

        internal static unsafe RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFSRPT_SERVICE_POINT_POST_REF ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFSRPT_SERVICE_POINT_POST_REF r__ = new RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFSRPT_SERVICE_POINT_POST_REF();
            bool
                bDEST___ = false,
                bS___ = false,
                bT___ = false,
                bBASE___ = false,
                bBLUEPRINT_VALUE___ = false,
                bINDEX___ = false;
            for (; ; )
            {
                s.SkipWhitespace();
                s.Reserve(0x10);
                s.CurrentAttribute = "DEST";
                if (s.Buffer[s.Position + 0x1] == 0x45 && (*(ulong*)(s.Buffer + s.Position) ^ 0x0054005300450044uL | (ulong)(s.Buffer[s.Position + 0x4] ^ 0x3D)) == 0)
                {
                    s.Position += 0x5;
                    if (bDEST___) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "DEST", s.Location);
                    r__.m_DEST = (RPT_SERVICE_POINT__SUBTYPES_ENUM)s.ScanEnum(
                       EnumTexts.Tables.RptServicePointSubtypes);
                    bDEST___ = true;
                }
                else
                {
                    s.CurrentAttribute = "S";
                    if (*(uint*)(s.Buffer + s.Position) == 0x003D0053u)
                    {
                        s.Position += 0x2;
                        if (bS___) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "S", s.Location);
                        r__.m_S = s.ScanAttributeValue();
                        bS___ = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "T";
                        if (*(uint*)(s.Buffer + s.Position) == 0x003D0054u)
                        {
                            s.Position += 0x2;
                            if (bT___) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "T", s.Location);
                            r__.m_T = s.ScanAttributeValue();
                            bT___ = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "BASE";
                            if (s.Buffer[s.Position + 0x1] == 0x41 && (*(ulong*)(s.Buffer + s.Position) ^ 0x0045005300410042uL | (ulong)(s.Buffer[s.Position + 0x4] ^ 0x3D)) == 0)
                            {
                                s.Position += 0x5;
                                if (bBASE___) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "BASE", s.Location);
                                r__.m_BASE = s.ScanAttributeValue();
                                bBASE___ = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                if (s.Buffer[s.Position + 0x1] == 0x4C && (*(ulong*)(s.Buffer + s.Position) ^ 0x00450055004C0042uL | *(ulong*)(s.Buffer + s.Position + 0x4) ^ 0x004E004900520050uL | *(ulong*)(s.Buffer + s.Position + 0x8) ^ 0x00410056002D0054uL | *(ulong*)(s.Buffer + s.Position + 0xc) ^ 0x003D00450055004CuL) == 0)
                                {
                                    s.Position += 0x10;
                                    if (bBLUEPRINT_VALUE___) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.Location);
                                    r__.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                                    bBLUEPRINT_VALUE___ = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = "INDEX";
                                    if (s.Buffer[s.Position + 0x1] == 0x4E && (*(ulong*)(s.Buffer + s.Position) ^ 0x00450044004E0049uL | *(uint*)(s.Buffer + s.Position + 0x4) ^ 0x003D0058u) == 0)
                                    {
                                        s.Position += 0x6;
                                        if (bINDEX___) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "INDEX", s.Location);
                                        r__.m_INDEX = s.ScanAttributeValue();
                                        bINDEX___ = true;
                                    }
                                    else
                                    {
                                        if (s.Buffer[s.Position] == 0x3E ||
                                            s.Buffer[s.Position] == 0x2F && s.Buffer[s.Position + 0x1] == 0x3E)
                                            break;
                                        s.SkipUnknownAttribute();
                                        continue;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            s.CurrentAttribute = null;
            if (!bDEST___)
                throw new XmlScanException(ValreRex.Xml.Helper.Error.MANDATORY_ATTRIBUTE_MISSING, "RPT-EXECUTABLE-ENTITY-EVENTRPT-SERVICE-POINT-POST-REFSRPT-SERVICE-POINT-POST-REF", s.Location);
            bScanEndTag = true;
            if (s.Buffer[s.Position] == 0x3E)
                s.Position++;
            else
                bScanEndTag = s.ScanStartTagEndBeforeText();
            if (bScanEndTag)
            {
                string r;
                r = s.ScanText();
                r__.m_Value = r + s.ScanRemainingText();
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return r__;
        }

    }

    public partial class RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFS
    {

        protected List<RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFSRPT_SERVICE_POINT_POST_REF> m_RPT_SERVICE_POINT_POST_REF;
        public List<RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFSRPT_SERVICE_POINT_POST_REF> RPT_SERVICE_POINT_POST_REF
        {
            get { return m_RPT_SERVICE_POINT_POST_REF; }
            set { m_RPT_SERVICE_POINT_POST_REF = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
#if PARANOID
			if (sbXml == null) throw new ArgumentNullException("sbXml");
			if (sTag == null) throw new ArgumentNullException("sTag");
#endif
            RuntimeGuard.Current.Check();
            WriteXmlCore(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlCore(XmlStreamWriter sbXml, string sTag)
        {
            int numBytes__ = 5;
            numBytes__ += sTag.Length;
            sbXml.Reserve((uint)numBytes__);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            int count___;
            int pos___;
            count___ = m_RPT_SERVICE_POINT_POST_REF != null ? m_RPT_SERVICE_POINT_POST_REF.Count : 0;
            for (pos___ = 0; pos___ < count___; pos___++)
            {
                RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFSRPT_SERVICE_POINT_POST_REF obj___;
                obj___ = m_RPT_SERVICE_POINT_POST_REF[pos___];
                if (obj___ != null)
                    obj___.ToXml(sbXml, "RPT-SERVICE-POINT-POST-REF", "RPT-EXECUTABLE-ENTITY-EVENTRPT-SERVICE-POINT-POST-REFSRPT-SERVICE-POINT-POST-REF");

            }
            sbXml.AppendEndTag(sTag);
        }

        public static RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFS FromXml(string sXml)
        {
#if PARANOID
			if (sXml == null) throw new ArgumentNullException("sXml");
#endif
            RuntimeGuard.Current.Check();
            using (XmlScanner oScanner__ = new XmlScanner(sXml, "RPT-SERVICE-POINT-POST-REFS", false))
            {
                bool bScanEndTag__;
                return ReadXml(oScanner__, out bScanEndTag__);
            }

        }

        internal static unsafe RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFS ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFS r__ = new RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFS();
            bScanEndTag = true;
            if (s.Buffer[s.Position] == 0x3E)
                s.Position++;
            else
                bScanEndTag = s.ScanStartTagEnd();
            if (bScanEndTag)
            {
                s.Depth++;
                s.ExpectedTags[s.Depth] = "RPT-SERVICE-POINT-POST-REF";
                for (; ; )
                {
                    s.SkipWhitespace();
                    s.Reserve(0x1c);
                    if (s.Buffer[s.Position] == 0x3C && s.Buffer[s.Position + 0x1] == 0x52 && (*(ulong*)(s.Buffer + s.Position + 0x1) ^ 0x002D005400500052uL | *(ulong*)(s.Buffer + s.Position + 0x5) ^ 0x0056005200450053uL | *(ulong*)(s.Buffer + s.Position + 0x9) ^ 0x002D004500430049uL | *(ulong*)(s.Buffer + s.Position + 0xd) ^ 0x004E0049004F0050uL | *(ulong*)(s.Buffer + s.Position + 0x11) ^ 0x004F0050002D0054uL | *(ulong*)(s.Buffer + s.Position + 0x15) ^ 0x0052002D00540053uL | *(uint*)(s.Buffer + s.Position + 0x19) ^ 0x00460045u) == 0 && s.IsTagNameEnd(0x1b))
                    {
                        s.Position += 0x1b;
                        if (r__.m_RPT_SERVICE_POINT_POST_REF == null)
                            r__.m_RPT_SERVICE_POINT_POST_REF = new List<RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFSRPT_SERVICE_POINT_POST_REF>();
                        bool b;
                        RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFSRPT_SERVICE_POINT_POST_REF t = RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFSRPT_SERVICE_POINT_POST_REF.ReadXml(s, out b);
                        r__.m_RPT_SERVICE_POINT_POST_REF.Add(t);
                        if (b)
                        {
                            s.Reserve(0x1d);
                            if ((*(uint*)(s.Buffer + s.Position) ^ 0x002F003Cu | *(ulong*)(s.Buffer + s.Position + 0x2) ^ 0x002D005400500052uL | *(ulong*)(s.Buffer + s.Position + 0x6) ^ 0x0056005200450053uL | *(ulong*)(s.Buffer + s.Position + 0xa) ^ 0x002D004500430049uL | *(ulong*)(s.Buffer + s.Position + 0xe) ^ 0x004E0049004F0050uL | *(ulong*)(s.Buffer + s.Position + 0x12) ^ 0x004F0050002D0054uL | *(ulong*)(s.Buffer + s.Position + 0x16) ^ 0x0052002D00540053uL | *(uint*)(s.Buffer + s.Position + 0x1a) ^ 0x00460045u) != 0)
                                s.ThrowEndTagMismatch("RPT-SERVICE-POINT-POST-REF");
                            s.Position += 0x1c;
                            if (s.Buffer[s.Position] == 0x3E)
                                s.Position++;
                            else
                                s.ScanEndTagClose();
                        }
                        continue;
                    }
                    break;
                }
                if (r__.m_RPT_SERVICE_POINT_POST_REF != null)
                    r__.m_RPT_SERVICE_POINT_POST_REF.TrimExcess();
                s.Depth--;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return r__;
        }

    }

}
#pragma warning restore CS1591
