using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Check.Box();
            this.WriteXml(sbXml, sTag);
            sbXml.Append((char)13, (char)10);
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            const int nodeStartLen = 5; // node start tag len excl tag
            int nodeLen = nodeStartLen + sTag.Length; // node len excl childs
            sbXml.EnsureLength((uint)nodeLen);

            sbXml.Append((char)60);
            sbXml.Append(sTag);
            sbXml.Append((char)62, (char)13, (char)10);
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var o in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (o != null)
                    {
                        o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Check.Box();
            using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }
        internal static unsafe DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var o = new DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS();
            // arguments from caller: s
            bScanEndTag = true; // Scan help:  false: node is empty, true: node is not empty
            if (*(ushort*)(s.pBuffer + s.Pos * 2) == (ushort)(char)62)
            {
                s.Pos++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagClose();
            }
            if (bScanEndTag)
            {
                s.Level++;
                s.ExpectedTags[s.Level] = "SHORT-NAME-FRAGMENT";
                // loop helper: we need a loop because the CLASS SHORT-NAME-FRAGMENT may tag appear multiple times
                while (true)
                {
                    s.SkipBlanks();
                    s.EnsureLength(21);
                    if (*(ushort*)(s.pBuffer + s.Pos * 2) != 60
                        || *(ushort*)(s.pBuffer + (s.Pos + 1) * 2) != 83
                        || (*(long*)(s.pBuffer + (s.Pos + 1) * 2) - (long)(((ulong)82 << 48) | ((ulong)79 << 32) | ((ulong)72 << 16) | ((ulong)83))
                      | *(long*)(s.pBuffer + (s.Pos + 5) * 2) - (long)(((ulong)65 << 48) | ((ulong)78 << 32) | ((ulong)45 << 16) | ((ulong)84))
                      | *(long*)(s.pBuffer + (s.Pos + 9) * 2) - (long)(((ulong)70 << 48) | ((ulong)45 << 32) | ((ulong)69 << 16) | ((ulong)77))
                      | *(long*)(s.pBuffer + (s.Pos + 13) * 2) - (long)(((ulong)77 << 48) | ((ulong)71 << 32) | ((ulong)65 << 16) | ((ulong)82))
                      | *(uint*)(s.pBuffer + (s.Pos + 17) * 2) - (69 | (78 << 16))
                      | *(char*)(s.pBuffer + (s.Pos + 19) * 2) - 84
                      ) != 0
                        || !s.IsTagNameEnd(20u))
                    {
                        break;
                    }
                    s.Pos += 20;
                    if (o.m_SHORT_NAME_FRAGMENT == null)
                    {
                        // create list
                        o.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bChildEndTag;
                    o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bChildEndTag));
                    if (bChildEndTag)
                    {
                        s.EnsureLength(22);
                        if ((*(int*)(s.pBuffer + s.Pos * 2) - (60 | (47 << 16))
                              | *(long*)(s.pBuffer + (s.Pos + 2) * 2) - (long)(((ulong)82 << 48) | ((ulong)79 << 32) | ((ulong)72 << 16) | ((ulong)83))
                              | *(long*)(s.pBuffer + (s.Pos + 6) * 2) - (long)(((ulong)65 << 48) | ((ulong)78 << 32) | ((ulong)45 << 16) | ((ulong)84))
                              | *(long*)(s.pBuffer + (s.Pos + 10) * 2) - (long)(((ulong)70 << 48) | ((ulong)45 << 32) | ((ulong)69 << 16) | ((ulong)77))
                              | *(long*)(s.pBuffer + (s.Pos + 14) * 2) - (long)(((ulong)77 << 48) | ((ulong)71 << 32) | ((ulong)65 << 16) | ((ulong)82))
                              | *(uint*)(s.pBuffer + (s.Pos + 18) * 2) - (69 | (78 << 16))
                              | *(char*)(s.pBuffer + (s.Pos + 20) * 2) - 84
                              ) != 0)
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        s.Pos += 21;
                        if (*(ushort*)(s.pBuffer + s.Pos * 2) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                if (o.m_SHORT_NAME_FRAGMENT != null)
                {
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.Level--;
                s.SkipBlanks();
            }
            else
            {
                s.SkipBlanks();
            }
            return o;
        }
    }

    public partial class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERACCESS_PERMISSION_REF : ARRefBase
    {
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Check.Box();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Append((char)13, (char)10);
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            const int nodeStartLen = 5; // node start tag len excl tag
            const int destAttrLen = 8; // attribute len DEST=""
            const int xsiTypeLen = 28 + 5; // node len xsi:type="ns:aatsname"
            const int sAttrLen = 5; // attribute len S=""
            const int tAttrLen = 5; // attribute len T=""
            const int baseAttrLen = 8; // attribute len BASE=""
            const int blueprintAttrLen = 19; // attribute len BLUEPRINT-VALUE=""
            const int indexAttrLen = 9; // attribute len INDEX=""
            const int xsiTypeExtLen = 66+12; // xsi:type extension
            int nodeLen = nodeStartLen + sTag.Length + destAttrLen + xsiTypeLen + sAttrLen + (m_S != null ? m_S.Length * 8 : 0) + tAttrLen + (m_T != null ? m_T.Length * 8 : 0) + baseAttrLen + (m_BASE != null ? m_BASE.Length * 8 : 0) + blueprintAttrLen + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + indexAttrLen + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + xsiTypeExtLen; // node len incl attributes
            sbXml.EnsureLength((uint)nodeLen);

            sbXml.Append((char)60);
            sbXml.Append(sTag);
            if (sType != "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIERACCESS-PERMISSION-REF")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIERACCESS-PERMISSION-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(EnumTexts.DiagnosticAccessPermissionSubtypes[(int)m_DEST]);
            }
            sbXml.Append((char)34);
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append((char)34);
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append((char)34);
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append((char)34);
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append((char)34);
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append((char)34);
            }
            sbXml.Append((char)62);
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERACCESS_PERMISSION_REF FromXml(string sXml)
        {
            Check.Box();
            using (var s = new global::Native.XmlStreamScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }
        internal static unsafe DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERACCESS_PERMISSION_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var o = new DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERACCESS_PERMISSION_REF();
            // arguments from caller: s
            bool pName_0_DEST = false; // duplicate property check helper (pName_) for XsdUse.Required     // nr: 0, prefix: attrs, nameId: DEST, refname: , type: required
            bool pName_1_S = false; // duplicate property check helper (pName_) for XsdUse.Optional     // nr: 1, prefix: attrs, nameId: S, refname: , type: optional
            bool pName_2_T = false; // duplicate property check helper (pName_) for XsdUse.Optional     // nr: 2, prefix: attrs, nameId: T, refname: , type: optional
            bool pName_3_BASE = false; // duplicate property check helper (pName_) for XsdUse.Optional     // nr: 3, prefix: attrs, nameId: BASE, refname: , type: optional
            bool pName_4_BLUEPRINT_VALUE = false; // duplicate property check helper (pName_) for XsdUse.Optional     // nr: 4, prefix: attrs, nameId: BLUEPRINT_VALUE, refname: , type: optional
            bool pName_5_INDEX = false; // duplicate property check helper (pName_) for XsdUse.Optional     // nr: 5, prefix: attrs, nameId: INDEX, refname: , type: optional

            // loop optional attributes
            while (true)
            {
                s.SkipBlanks(); // skip blanks [ \r\n\t]
                // check if known attribute is available, it can be that we bump into something which is un-exepected ...
                s.EnsureLength(16);
                s.PropertyName = "DEST"; // xsd property name (only needed for 'Required too long' or 'Required is missing' exception handling)
                if (*(ushort*)(s.pBuffer + (s.Pos + 1) * 2) == 69
                    && ((*(long*)(s.pBuffer + s.Pos * 2) - (long)(((ulong)84 << 48) | ((ulong)83 << 32) | ((ulong)69 << 16) | ((ulong)68)) | (*(ushort*)(s.pBuffer + (s.Pos + 4) * 2)) - 61) == 0))
                {
                    s.Pos += 5; // = 'DEST=' .Length
                    if (pName_0_DEST)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedPropertyFound, "DEST", s.ErrorPosition); // XsdUse.Required     // nr: 0, prefix: attrs, nameId: DEST, refname: , type: required
                    }
                    else
                    {
                        // read DEST, XsdUse.Required
                        o.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ReadEnum(EnumTexts.DiagnosticAccessPermissionSubtypes);
                    }
                    pName_0_DEST = true;
                    continue; // optional attribute
                }
                s.PropertyName = "S"; // xsd property name (only needed for 'Required too long' or 'Required is missing' exception handling)
                if (*(uint*)(s.pBuffer + s.Pos * 2) - 3997779 == 0)
                {
                    s.Pos += 2; // = 'S=' .Length
                    if (pName_1_S)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedPropertyFound, "S", s.ErrorPosition); // XsdUse.Optional     // nr: 1, prefix: attrs, nameId: S, refname: , type: optional
                    }
                    else
                    {
                        // read S, XsdUse.Optional
                        o.m_S = s.ReadAttributeValue(); // optional string
                    }
                    pName_1_S = true;
                    continue; // optional attribute
                }
                s.PropertyName = "T"; // xsd property name (only needed for 'Required too long' or 'Required is missing' exception handling)
                if (*(uint*)(s.pBuffer + s.Pos * 2) - 3997780 == 0)
                {
                    s.Pos += 2; // = 'T=' .Length
                    if (pName_2_T)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedPropertyFound, "T", s.ErrorPosition); // XsdUse.Optional     // nr: 2, prefix: attrs, nameId: T, refname: , type: optional
                    }
                    else
                    {
                        // read T, XsdUse.Optional
                        o.m_T = s.ReadAttributeValue(); // optional string
                    }
                    pName_2_T = true;
                    continue; // optional attribute
                }
                s.PropertyName = "BASE"; // xsd property name (only needed for 'Required too long' or 'Required is missing' exception handling)
                if (*(ushort*)(s.pBuffer + (s.Pos + 1) * 2) == 65
                    && (*(long*)(s.pBuffer + s.Pos * 2) - (long)(((ulong)69 << 48) | ((ulong)83 << 32) | ((ulong)65 << 16) | ((ulong)66)) | (*(ushort*)(s.pBuffer + (s.Pos + 4) * 2)) - 61) == 0)
                {
                    s.Pos += 5; // = 'BASE=' .Length
                    if (pName_3_BASE)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedPropertyFound, "BASE", s.ErrorPosition); // XsdUse.Optional     // nr: 3, prefix: attrs, nameId: BASE, refname: , type: optional
                    }
                    else
                    {
                        // read BASE, XsdUse.Optional
                        o.m_BASE = s.ReadAttributeValue(); // optional string
                    }
                    pName_3_BASE = true;
                    continue; // optional attribute
                }
                s.PropertyName = "BLUEPRINT-VALUE"; // xsd property name (only needed for 'Required too long' or 'Required is missing' exception handling)
                if (*(ushort*)(s.pBuffer + (s.Pos + 1) * 2) == 76
                    && (*(long*)(s.pBuffer + s.Pos * 2) - (long)(((ulong)69 << 48) | ((ulong)85 << 32) | ((ulong)76 << 16) | ((ulong)66))
                  | *(long*)(s.pBuffer + (s.Pos + 4) * 2) - (long)(((ulong)78 << 48) | ((ulong)73 << 32) | ((ulong)82 << 16) | ((ulong)80))
                  | *(long*)(s.pBuffer + (s.Pos + 8) * 2) - (long)(((ulong)65 << 48) | ((ulong)86 << 32) | ((ulong)45 << 16) | ((ulong)84))
                  | *(long*)(s.pBuffer + (s.Pos + 12) * 2) - (long)(((ulong)61 << 48) | ((ulong)69 << 32) | ((ulong)85 << 16) | ((ulong)76))
                    ) == 0)
                {
                    s.Pos += 16; // = 'BLUEPRINT-VALUE=' .Length
                    if (pName_4_BLUEPRINT_VALUE)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedPropertyFound, "BLUEPRINT-VALUE", s.ErrorPosition); // XsdUse.Optional     // nr: 4, prefix: attrs, nameId: BLUEPRINT_VALUE, refname: , type: optional
                    }
                    else
                    {
                        // read BLUEPRINT_VALUE, XsdUse.Optional
                        o.m_BLUEPRINT_VALUE = s.ReadAttributeValue(); // optional string
                    }
                    pName_4_BLUEPRINT_VALUE = true;
                    continue; // optional attribute
                }
                s.PropertyName = "INDEX"; // xsd property name (only needed for 'Required too long' or 'Required is missing' exception handling)
                if (*(ushort*)(s.pBuffer + (s.Pos + 1) * 2) == 78
                    && (*(long*)(s.pBuffer + s.Pos * 2) - (long)(((ulong)69 << 48) | ((ulong)68 << 32) | ((ulong)78 << 16) | ((ulong)73)) | (*(uint*)(s.pBuffer + (s.Pos + 4) * 2)) - 3997784) == 0)
                {
                    s.Pos += 6; // = 'INDEX=' .Length
                    if (pName_5_INDEX)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedPropertyFound, "INDEX", s.ErrorPosition); // XsdUse.Optional     // nr: 5, prefix: attrs, nameId: INDEX, refname: , type: optional
                    }
                    else
                    {
                        // read INDEX, XsdUse.Optional
                        o.m_INDEX = s.ReadAttributeValue(); // optional string
                    }
                    pName_5_INDEX = true;
                    continue; // optional attribute
                }
                if (*(ushort*)(s.pBuffer + s.Pos * 2) == 62 || *(ushort*)(s.pBuffer + s.Pos * 2) == 47 && *(ushort*)(s.pBuffer + (s.Pos + 1) * 2) == 62)
                {
                    break; // end while loop
                }
                // skip unknown attribute
                s.SkipAttribute();
            }
            s.PropertyName = null; // reset last xsd property name
            if (!pName_0_DEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.PropertyIsMissing, "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIERACCESS-PERMISSION-REF", s.ErrorPosition); // XsdUse.Required
            }

            bScanEndTag = true; // Scan help:  false: node is empty, true: node is not empty
            if (*(ushort*)(s.pBuffer + s.Pos * 2) == 62)
            {
                s.Pos++;
            }
            else
                bScanEndTag = s.ScanValueStartTagClose();
            if (bScanEndTag)
            {
                var sText = s.ReadText();
                o.m_Value = sText + s.ReadTextTail();

                // realign to upper node level
                s.SkipBlanks();
            }
            else
            {
                // realign to upper node level when node is full optional
                s.SkipBlanks();
            }

            return o;
        }
    }
}
