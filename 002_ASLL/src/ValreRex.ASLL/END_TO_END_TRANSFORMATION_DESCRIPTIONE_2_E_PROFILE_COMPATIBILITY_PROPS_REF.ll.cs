using ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_DESCRIPTIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF_ll;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Partition for E-2-E-PROFILE-COMPATIBILITY-PROPS-REF
    /// </summary>
    public partial class END_TO_END_TRANSFORMATION_DESCRIPTIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF : ARRefBase
    {
#if DEBUG
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
#endif
        protected E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Reference attribute 'DEST'.
        /// </summary>
        public E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
#if DEBUG
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
#endif
        protected string m_Value;
        /// <summary>
        /// Character data.
        /// </summary>
        public string Value { get => m_Value; set => m_Value = value; }
        /// <summary>
        /// Serializes to XML tag with specified name, followed by a line break.
        /// </summary>
        /// <param name="sbXml">xml target</param>
        /// <param name="sTag">XML tag name.</param>
        /// <param name="sType">Value for 'xsi:type'.</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.compile();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }
        /// <summary>
        /// Serializes to XML.
        /// </summary>
        /// <param name="sbXml">XML target</param>
        /// <param name="sTag">XML tag name.</param>
        /// <param name="sType">Value for 'xsi:type'.</param>
        internal void ToXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            int localsize = sTag.Length + 46;
            sbXml.TakeCapacity((uint)(localsize
                 + (m_S == null ? 0 : m_S.Length * 8)
 + (m_T == null ? 0 : m_T.Length * 8)
 + (m_BASE == null ? 0 : m_BASE.Length * 8)
 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
 + 132));
            sbXml.Add('<');
            sbXml.Add(sTag);
            if (sType != "END-TO-END-TRANSFORMATION-DESCRIPTIONE-2-E-PROFILE-COMPATIBILITY-PROPS-REF")
            {
                sbXml.Add(" xsi:type=\"END-TO-END-TRANSFORMATION-DESCRIPTIONE-2-E-PROFILE-COMPATIBILITY-PROPS-REF\"");
            }
            sbXml.Add(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AddRaw(c.e.lu[(int)m_DEST]);
            }
            sbXml.Add('"');
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddEscaped(m_S);
                sbXml.Add('"');
            }
            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddEscaped(m_T);
                sbXml.Add('"');
            }
            if (m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddEscaped(m_BASE);
                sbXml.Add('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddEscaped(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddEscaped(m_INDEX);
                sbXml.Add('"');
            }
            sbXml.Add('>');
            if (m_Value != null)
            {
                sbXml.AddEscaped(m_Value);
            }
            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// Deserializes from XML.
        /// </summary>
        /// <param name="sXml">XML string - _or_ - file name.</param>
        /// <remarks>
        /// Accepts XML string or <see cref="string"/> with name of an XML file source.
        /// </remarks>
        /// <returns>--e2e-profile-compatibility-props-ref instance</returns>
        public static END_TO_END_TRANSFORMATION_DESCRIPTIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF FromXml(string sXml)
        {
            d.h.oop.compile();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF", false))
            {
                return FromXml(s, out _);
            }
        }
        /// <summary>
        /// Deserializes from XML using <see cref="global::Native.XmlStreamScanner"/>.
        /// </summary>
        /// <param name="s">XML source</param>
        /// <param name="bScanEndTag">Return 'bScanEndTag == false' if there are no end tag to scan.</param>
        /// <returns>--e2e-profile-compatibility-props-ref instance</returns>
        internal static unsafe END_TO_END_TRANSFORMATION_DESCRIPTIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF FromXml
            (global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            END_TO_END_TRANSFORMATION_DESCRIPTIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF my = new END_TO_END_TRANSFORMATION_DESCRIPTIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.CheckPosition();
                s.Take(16);
                s.LastSearchWord = "DEST";
                if (*(ushort*)(s.at + ((s.p + 1) * 2)) == (ushort)'E'
                    && ((*(long*)(s.at + ((s.p + (0)) * 2))
                        - 0x0054005300450044L)
                        | ((uint)(*(ushort*)(s.at + ((s.p + (4)) * 2))
                                - '='))) == 0L)
                {
                    s.p += 4 + 1;
                    if (bDEST)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "DEST", s.CurrentIndex);
                    }
                    my.m_DEST = (E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM)s.SubtypeInt(c.e.lu);

                    bDEST = true;
                    continue;
                }
                else
                {
                    s.LastSearchWord = "S";
                    if (*(uint*)(s.at + (s.p * 2)) == (uint)(('=') << 16 | 'S'))
                    {
                        s.p += 2;
                        if (bS)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "S", s.CurrentIndex);
                        }
                        my.m_S = s.ParseString();

                        bS = true;
                        continue;
                    }
                    else
                    {
                        s.LastSearchWord = "T";
                        if (*(uint*)(s.at + (s.p * 2)) == (uint)(('=') << 16 | 'T'))
                        {
                            s.p += 2;
                            if (bT)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "T", s.CurrentIndex);
                            }
                            my.m_T = s.ParseString();

                            bT = true;
                            continue;
                        }
                        else
                        {
                            s.LastSearchWord = "BASE";
                            if (*(ushort*)(s.at + ((s.p + 1) * 2)) == (ushort)'A'
                                && ((*(long*)(s.at + ((s.p + (0)) * 2))
                                    - 0x0045005300410042L)
                                    | ((uint)(*(ushort*)(s.at + ((s.p + (4)) * 2))
                                            - '='))) == 0L)
                            {
                                s.p += 4 + 1;
                                if (bBASE)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "BASE", s.CurrentIndex);
                                }
                                my.m_BASE = s.ParseString();

                                bBASE = true;
                                continue;
                            }
                            else
                            {
                                s.LastSearchWord = "BLUEPRINT-VALUE";
                                if (*(ushort*)(s.at + ((s.p + 1) * 2)) == (ushort)'L'
                                    && ((*(long*)(s.at + ((s.p + (0)) * 2))
                                        - 0x00450055004C0042L)
                                        | (*(long*)(s.at + ((s.p + (4)) * 2))
                                                - 0x004E004900520050L)
                                        | (*(long*)(s.at + ((s.p + (8)) * 2))
                                                    - 0x00410056002D0054L)
                                        | (*(long*)(s.at + ((s.p + (12)) * 2))
                                                        - 0x003D00450055004CL)) == 0L)
                                {
                                    s.p += 16;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.CurrentIndex);
                                    }
                                    my.m_BLUEPRINT_VALUE = s.ParseString();

                                    bBLUEPRINT_VALUE = true;
                                    continue;
                                }
                                else
                                {
                                    s.LastSearchWord = "INDEX";
                                    if (*(ushort*)(s.at + ((s.p + 1) * 2)) == (ushort)'N'
                                        && ((*(long*)(s.at + ((s.p + (0)) * 2))
                                            - 0x00450044004E0049L)
                                            | ((*(uint*)(s.at + ((s.p + (4)) * 2))
                                                    - 0x3D0058u))) == 0L)
                                    {
                                        s.p += 6;
                                        if (bINDEX)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "INDEX", s.CurrentIndex);
                                        }
                                        my.m_INDEX = s.ParseString();

                                        bINDEX = true;
                                        continue;
                                    }
                                    else
                                    {
                                        if (*(ushort*)(s.at + (s.p * 2)) == (ushort)'>'
                                            || *(ushort*)(s.at + (s.p * 2)) == (ushort)'/' && *(ushort*)(s.at + ((s.p + 1) * 2)) == (ushort)'>'
                                           )
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    s.SkipAttribute();
                }
            }
            s.LastSearchWord = null;
            if (!bDEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MISSING_ATTRIBUTE, "END-TO-END-TRANSFORMATION-DESCRIPTIONE-2-E-PROFILE-COMPATIBILITY-PROPS-REF", s.CurrentIndex);
            }
            bScanEndTag = true;
            if (*(ushort*)(s.at + (s.p * 2)) == (ushort)'>')
            {
                s.p++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                string scratch3 = s.ScanStringUntilEndTag();
                my.m_Value = scratch3 + s.CheckEndTag();
                s.CheckPosition();
            }
            else
            {
                s.CheckPosition();
            }
            return my;
        }
    }
}
