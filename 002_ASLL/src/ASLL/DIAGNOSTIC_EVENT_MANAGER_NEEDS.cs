using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.F977;
using System.Xml.Serialization;

using ValreRex.ASLL;
using ValreRex.Xml.Helper;

#pragma warning disable IDE0007

namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_EVENT_MANAGER_NEEDS: ARIdentifiable
    {
        #region fields

        protected DIAGNOSTIC_EVENT_MANAGER_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected DIAGNOSTIC_EVENT_MANAGER_NEEDSAUDIENCES m_AUDIENCES;
        protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;
        protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;
        #endregion // fields

        #region properties

        public DIAGNOSTIC_EVENT_MANAGER_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public DIAGNOSTIC_EVENT_MANAGER_NEEDSAUDIENCES AUDIENCES
        {
            get { return m_AUDIENCES; }
            set { m_AUDIENCES = value; }
        }

        public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
        {
            get { return m_DIAG_REQUIREMENT; }
            set { m_DIAG_REQUIREMENT = value; }
        }

        public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
        {
            get { return m_SECURITY_ACCESS_LEVEL; }
            set { m_SECURITY_ACCESS_LEVEL = value; }
        }

        #endregion // properties

        #region Parse-/Save-Methods

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml(sbXml, sTag, sType, true);
            sbXml.Append("\r\n");
        }

        internal void ToXml(XmlStreamWriter sbXml, string sTag, string sType, bool bProp)
        {
            /* The total length isn't certain, because of string escapeing. for a string without XML escapes, it would be: 
            + 5 + sTag.Length + 1 + "<" 
            + 1 + ">" 
            + 2 + "\r\n"  
            + 3 + "</>" => 
            + 12U 
            */
            uint nMinCapacity = 
                5 + (uint) sTag.Length + 
                5 + (uint)(m_S == null ? 0: m_S.Length * 8) +
                5 + (uint)(m_T == null ? 0: m_T.Length * 8) +
                8 + (uint)(m_UUID == null? 0: m_UUID.Length * 8) +
                30 + 
                12;

            // allocate buffer with sufficient capacity
            sbXml.EnsureAdditionalCapacity(nMinCapacity);

            // start tag
            sbXml.Append('<');
            sbXml.Append(sTag);

            if (sType != "DIAGNOSTIC-EVENT-MANAGER-NEEDS")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-MANAGER-NEEDS\"");
            }


            if (m_S != null) // "S" 
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscapedString(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null) // "T" 
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscapedString(m_T);
                sbXml.Append('\"');
            }
            if (m_UUID != null) // "UUID" 
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscapedString(m_UUID);
                sbXml.Append('\"');
            }
            sbXml.Append(">\r\n");
            if (m_SHORT_NAME!= null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME!= null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC!= null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY!= null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA!= null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION!= null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_AUDIENCES != null)
            {
                m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
            }
            if (m_DIAG_REQUIREMENT!= null)
            {
                m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
            }
            if (m_SECURITY_ACCESS_LEVEL!= null)
            {
                m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
            }

            // close start tag
            sbXml.EndStartTag(sTag);
        }

        public static DIAGNOSTIC_EVENT_MANAGER_NEEDS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-EVENT-MANAGER-NEEDS", false))
            {
                bool bScan;
                return FromXml(s, out bScan);
            }
        }

        internal static DIAGNOSTIC_EVENT_MANAGER_NEEDS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_EVENT_MANAGER_NEEDS o = new DIAGNOSTIC_EVENT_MANAGER_NEEDS();

            // Attributes

            bool hasS = false;
            bool hasT = false;
            bool hasUUID = false;
            while(true)
            {
                s.SkipWhiteSpace();
                s.EnsureAvailable(5);
                s.NameOfScannedProperty = "S";
                if (s[0] == 'S' && s[1] == '=')
                {
                    s.TakeCharCount(2);
                    if (hasS) { throw new XmlScanException(Error.PropertyAssignmentInvalid, s.NameOfScannedProperty, s.Info); }
                    o.m_S = s.ScanAttributeValue();
                    hasS = true;
                    continue;
                }
                s.NameOfScannedProperty = "T";
                if (s[0] == 'T' && s[1] == '=')
                {
                    s.TakeCharCount(2);
                    if (hasT) { throw new XmlScanException(Error.PropertyAssignmentInvalid, s.NameOfScannedProperty, s.Info); }
                    o.m_T = s.ScanAttributeValue();
                    hasT = true;
                    continue;
                }
                s.NameOfScannedProperty = "UUID";
                if (s[0] == 'U' && s[1] == 'U' && s[2] == 'I' && s[3] == 'D' && s[4] == '=')
                {
                    s.TakeCharCount(5);
                    if (hasUUID) { throw new XmlScanException(Error.PropertyAssignmentInvalid, s.NameOfScannedProperty, s.Info); }
                    o.m_UUID = s.ScanAttributeValue();
                    hasUUID = true;
                    continue;
                }

                if (s[0] == '>' ||
                   (s[0] == '/' && s[1] == '>'))
                {
                    break;
                }
                s.TakeNameChars(); // skip unknown attributes
            }
            s.NameOfScannedProperty = null;


            // EndTag
            bScanEndTag = true;
            if (s[0] == '>')
            {
                s.TakeCharCount(1);
            }
            else
            {
                bScanEndTag = s.TakeEndTag();
            }

            // Elements
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                s.PathEntryAdd("SHORT-NAME");
                s.EnsureAvailable(12);

                if (s[0] == '<' && s[1] == 'S' && s[2] == 'H' && s[3] == 'O' && s[4] == 'R' && s[5] == 'T' && s[6] == '-' && s[7] == 'N' && s[8] == 'A' && s[9] == 'M' && s[10] == 'E' && s.IsEndOfTagName(11 ))
                {
                     s.TakeCharCount(11);
                     bool bScan;
                    o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(13);
                        if (s[0] != '<' || s[1] != '/' || s[2] != 'S' || s[3] != 'H' || s[4] != 'O' || s[5] != 'R' || s[6] != 'T' || s[7] != '-' || s[8] != 'N' || s[9] != 'A' || s[10] != 'M' || s[11] != 'E')
                        { s.ThrowExceptionForInvalidEndTag("SHORT-NAME"); }
                        s.TakeCharCount(12);
                        if (s[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                else
                {
                    throw new XmlScanException(Error.ChildElementMissing, "SHORT-NAME", s.Info);
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("SHORT-NAME-FRAGMENTS");
                s.EnsureAvailable(22);

                if (s[0] == '<' && s[1] == 'S' && s[2] == 'H' && s[3] == 'O' && s[4] == 'R' && s[5] == 'T' && s[6] == '-' && s[7] == 'N' && s[8] == 'A' && s[9] == 'M' && s[10] == 'E' && s[11] == '-' && s[12] == 'F' && s[13] == 'R' && s[14] == 'A' && s[15] == 'G' && s[16] == 'M' && s[17] == 'E' && s[18] == 'N' && s[19] == 'T' && s[20] == 'S' && s.IsEndOfTagName(21 ))
                {
                     s.TakeCharCount(21);
                     bool bScan;
                    o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_EVENT_MANAGER_NEEDSSHORT_NAME_FRAGMENTS.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(23);
                        if (s[0] != '<' || s[1] != '/' || s[2] != 'S' || s[3] != 'H' || s[4] != 'O' || s[5] != 'R' || s[6] != 'T' || s[7] != '-' || s[8] != 'N' || s[9] != 'A' || s[10] != 'M' || s[11] != 'E' || s[12] != '-' || s[13] != 'F' || s[14] != 'R' || s[15] != 'A' || s[16] != 'G' || s[17] != 'M' || s[18] != 'E' || s[19] != 'N' || s[20] != 'T' || s[21] != 'S')
                        { s.ThrowExceptionForInvalidEndTag("SHORT-NAME-FRAGMENTS"); }
                        s.TakeCharCount(22);
                        if (s[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("LONG-NAME");
                s.EnsureAvailable(11);

                if (s[0] == '<' && s[1] == 'L' && s[2] == 'O' && s[3] == 'N' && s[4] == 'G' && s[5] == '-' && s[6] == 'N' && s[7] == 'A' && s[8] == 'M' && s[9] == 'E' && s.IsEndOfTagName(10 ))
                {
                     s.TakeCharCount(10);
                     bool bScan;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(12);
                        if (s[0] != '<' || s[1] != '/' || s[2] != 'L' || s[3] != 'O' || s[4] != 'N' || s[5] != 'G' || s[6] != '-' || s[7] != 'N' || s[8] != 'A' || s[9] != 'M' || s[10] != 'E')
                        { s.ThrowExceptionForInvalidEndTag("LONG-NAME"); }
                        s.TakeCharCount(11);
                        if (s[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("DESC");
                s.EnsureAvailable(6);

                if (s[0] == '<' && s[1] == 'D' && s[2] == 'E' && s[3] == 'S' && s[4] == 'C' && s.IsEndOfTagName(5 ))
                {
                     s.TakeCharCount(5);
                     bool bScan;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(7);
                        if (s[0] != '<' || s[1] != '/' || s[2] != 'D' || s[3] != 'E' || s[4] != 'S' || s[5] != 'C')
                        { s.ThrowExceptionForInvalidEndTag("DESC"); }
                        s.TakeCharCount(6);
                        if (s[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("CATEGORY");
                s.EnsureAvailable(10);

                if (s[0] == '<' && s[1] == 'C' && s[2] == 'A' && s[3] == 'T' && s[4] == 'E' && s[5] == 'G' && s[6] == 'O' && s[7] == 'R' && s[8] == 'Y' && s.IsEndOfTagName(9 ))
                {
                     s.TakeCharCount(9);
                     bool bScan;
                    o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(11);
                        if (s[0] != '<' || s[1] != '/' || s[2] != 'C' || s[3] != 'A' || s[4] != 'T' || s[5] != 'E' || s[6] != 'G' || s[7] != 'O' || s[8] != 'R' || s[9] != 'Y')
                        { s.ThrowExceptionForInvalidEndTag("CATEGORY"); }
                        s.TakeCharCount(10);
                        if (s[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("ADMIN-DATA");
                s.EnsureAvailable(12);

                if (s[0] == '<' && s[1] == 'A' && s[2] == 'D' && s[3] == 'M' && s[4] == 'I' && s[5] == 'N' && s[6] == '-' && s[7] == 'D' && s[8] == 'A' && s[9] == 'T' && s[10] == 'A' && s.IsEndOfTagName(11 ))
                {
                     s.TakeCharCount(11);
                     bool bScan;
                    o.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(13);
                        if (s[0] != '<' || s[1] != '/' || s[2] != 'A' || s[3] != 'D' || s[4] != 'M' || s[5] != 'I' || s[6] != 'N' || s[7] != '-' || s[8] != 'D' || s[9] != 'A' || s[10] != 'T' || s[11] != 'A')
                        { s.ThrowExceptionForInvalidEndTag("ADMIN-DATA"); }
                        s.TakeCharCount(12);
                        if (s[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("INTRODUCTION");
                s.EnsureAvailable(14);

                if (s[0] == '<' && s[1] == 'I' && s[2] == 'N' && s[3] == 'T' && s[4] == 'R' && s[5] == 'O' && s[6] == 'D' && s[7] == 'U' && s[8] == 'C' && s[9] == 'T' && s[10] == 'I' && s[11] == 'O' && s[12] == 'N' && s.IsEndOfTagName(13 ))
                {
                     s.TakeCharCount(13);
                     bool bScan;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(15);
                        if (s[0] != '<' || s[1] != '/' || s[2] != 'I' || s[3] != 'N' || s[4] != 'T' || s[5] != 'R' || s[6] != 'O' || s[7] != 'D' || s[8] != 'U' || s[9] != 'C' || s[10] != 'T' || s[11] != 'I' || s[12] != 'O' || s[13] != 'N')
                        { s.ThrowExceptionForInvalidEndTag("INTRODUCTION"); }
                        s.TakeCharCount(14);
                        if (s[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("ANNOTATIONS");
                s.EnsureAvailable(13);

                if (s[0] == '<' && s[1] == 'A' && s[2] == 'N' && s[3] == 'N' && s[4] == 'O' && s[5] == 'T' && s[6] == 'A' && s[7] == 'T' && s[8] == 'I' && s[9] == 'O' && s[10] == 'N' && s[11] == 'S' && s.IsEndOfTagName(12 ))
                {
                     s.TakeCharCount(12);
                     bool bScan;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(14);
                        if (s[0] != '<' || s[1] != '/' || s[2] != 'A' || s[3] != 'N' || s[4] != 'N' || s[5] != 'O' || s[6] != 'T' || s[7] != 'A' || s[8] != 'T' || s[9] != 'I' || s[10] != 'O' || s[11] != 'N' || s[12] != 'S')
                        { s.ThrowExceptionForInvalidEndTag("ANNOTATIONS"); }
                        s.TakeCharCount(13);
                        if (s[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("AUDIENCES");
                s.EnsureAvailable(11);

                if (s[0] == '<' && s[1] == 'A' && s[2] == 'U' && s[3] == 'D' && s[4] == 'I' && s[5] == 'E' && s[6] == 'N' && s[7] == 'C' && s[8] == 'E' && s[9] == 'S' && s.IsEndOfTagName(10 ))
                {
                     s.TakeCharCount(10);
                     bool bScan;
                    o.m_AUDIENCES = DIAGNOSTIC_EVENT_MANAGER_NEEDSAUDIENCES.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(12);
                        if (s[0] != '<' || s[1] != '/' || s[2] != 'A' || s[3] != 'U' || s[4] != 'D' || s[5] != 'I' || s[6] != 'E' || s[7] != 'N' || s[8] != 'C' || s[9] != 'E' || s[10] != 'S')
                        { s.ThrowExceptionForInvalidEndTag("AUDIENCES"); }
                        s.TakeCharCount(11);
                        if (s[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("DIAG-REQUIREMENT");
                s.EnsureAvailable(18);

                if (s[0] == '<' && s[1] == 'D' && s[2] == 'I' && s[3] == 'A' && s[4] == 'G' && s[5] == '-' && s[6] == 'R' && s[7] == 'E' && s[8] == 'Q' && s[9] == 'U' && s[10] == 'I' && s[11] == 'R' && s[12] == 'E' && s[13] == 'M' && s[14] == 'E' && s[15] == 'N' && s[16] == 'T' && s.IsEndOfTagName(17 ))
                {
                     s.TakeCharCount(17);
                     bool bScan;
                    o.m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(19);
                        if (s[0] != '<' || s[1] != '/' || s[2] != 'D' || s[3] != 'I' || s[4] != 'A' || s[5] != 'G' || s[6] != '-' || s[7] != 'R' || s[8] != 'E' || s[9] != 'Q' || s[10] != 'U' || s[11] != 'I' || s[12] != 'R' || s[13] != 'E' || s[14] != 'M' || s[15] != 'E' || s[16] != 'N' || s[17] != 'T')
                        { s.ThrowExceptionForInvalidEndTag("DIAG-REQUIREMENT"); }
                        s.TakeCharCount(18);
                        if (s[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("SECURITY-ACCESS-LEVEL");
                s.EnsureAvailable(23);

                if (s[0] == '<' && s[1] == 'S' && s[2] == 'E' && s[3] == 'C' && s[4] == 'U' && s[5] == 'R' && s[6] == 'I' && s[7] == 'T' && s[8] == 'Y' && s[9] == '-' && s[10] == 'A' && s[11] == 'C' && s[12] == 'C' && s[13] == 'E' && s[14] == 'S' && s[15] == 'S' && s[16] == '-' && s[17] == 'L' && s[18] == 'E' && s[19] == 'V' && s[20] == 'E' && s[21] == 'L' && s.IsEndOfTagName(22 ))
                {
                     s.TakeCharCount(22);
                     bool bScan;
                    o.m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(24);
                        if (s[0] != '<' || s[1] != '/' || s[2] != 'S' || s[3] != 'E' || s[4] != 'C' || s[5] != 'U' || s[6] != 'R' || s[7] != 'I' || s[8] != 'T' || s[9] != 'Y' || s[10] != '-' || s[11] != 'A' || s[12] != 'C' || s[13] != 'C' || s[14] != 'E' || s[15] != 'S' || s[16] != 'S' || s[17] != '-' || s[18] != 'L' || s[19] != 'E' || s[20] != 'V' || s[21] != 'E' || s[22] != 'L')
                        { s.ThrowExceptionForInvalidEndTag("SECURITY-ACCESS-LEVEL"); }
                        s.TakeCharCount(23);
                        if (s[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return o;
        }

        #endregion // Parse-/Save-Methods
    }
}
