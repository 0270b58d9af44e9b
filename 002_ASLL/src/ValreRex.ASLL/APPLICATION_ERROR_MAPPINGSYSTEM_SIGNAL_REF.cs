/*
 * Serializes and parses three XML element types: a signal reference with a required DEST
 * attribute, optional string attributes and text content; a mapping element holding at most one
 * such reference; and a list element holding repeated SHORT-NAME-FRAGMENT children. Each class
 * writes itself through ToXml, which calls ToXmlInternal and then ends the line. Each reads itself
 * through FromXml, which opens a scanner on the root tag and delegates to FromXmlInternal.
 * FromXmlInternal reads attributes by comparing raw UTF-16 characters at the scanner position and
 * reports whether element content and an end tag follow. A parent consumes a child's opening tag
 * name, calls the child's FromXmlInternal, verifies the child's closing tag itself and keeps the
 * child name on the scanner's tag stack meanwhile.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ERROR_MAPPINGSYSTEM_SIGNAL_REF;
using System;
using System.Text;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /************************************************************************************************************/
    /// <summary>
    /// type to reference a System-Signal or System-Signal-Group in an Application-Partition
    /// 
    /// Class Name		: APPLICATION_ERROR_MAPPINGSYSTEM_SIGNAL_REF
    /// XML Tag			: SYSTEM-SIGNAL-REF
    /// 
    /// </summary>
    public class APPLICATION_ERROR_MAPPINGSYSTEM_SIGNAL_REF : ARRefBase
    {
        /// <summary>
        /// Subtype of the referenced target, written as the DEST attribute; parsing throws when
        /// DEST is absent.
        /// </summary>
        protected SYSTEM_SIGNAL__SUBTYPES_ENUM m_DEST;
        public SYSTEM_SIGNAL__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value;}
        }

        /// <summary>
        /// Text content between the start and end tags; null means nothing is written between them.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value;}
        }
        
    
        /// <summary>
        /// Runs the VToolbox require check, writes the element, then a CRLF so the next sibling
        /// starts on its own line. The mapping parent calls this method rather than ToXmlInternal,
        /// so each child also ends with that line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to Reserve: fixed counts for the tag, markup and attribute
            // names, plus eight per character of each present string attribute. For tag
            // SYSTEM-SIGNAL-REF (17 characters) with every optional string null, it gives
            // 5+17+8+13+5+5+8+19+9+42+12 = 143.
            int len = 5 + sTag.Length + 8 + 13 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 42 + 12;
            sbXml.Reserve((uint)len);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is written only when the caller's expected type differs from this class's
            // type name. The mapping parent passes the matching name, so no xsi:type appears
            // there.
            if (sType != "APPLICATION-ERROR-MAPPINGSYSTEM-SIGNAL-REF")
            {
                sbXml.Append(" xsi:type=\"APPLICATION-ERROR-MAPPINGSYSTEM-SIGNAL-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // Only enum values below 1 are looked up in the Values table; for any other value the
            // attribute is emitted with empty quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(SYSTEM_SIGNAL__SUBTYPES_ENUMAttribute.Values[(int)m_DEST]);
            }
            sbXml.Append('"');

            // Optional attributes go out in the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            // Each is written only when non-null, with its value escaped.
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

            // With null content the element is still closed through End, with nothing between the
            // tags.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }


            sbXml.End(sTag);
        }

        /// <summary>
		/// Deserializes an APPLICATION_ERROR_MAPPINGSYSTEM_SIGNAL_REF Object from XML
		/// </summary>
		/// <param name="sXml">The XML</param>
		/// <returns>The instance</returns>
		public static APPLICATION_ERROR_MAPPINGSYSTEM_SIGNAL_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // Opens a scanner on the whole string with SYSTEM-SIGNAL-REF as the expected root. The
            // end-tag flag is not needed at top level, and the using block disposes the scanner
            // whether parsing returns or throws.
            using (XmlScan xs = new XmlScan(sXml, "SYSTEM-SIGNAL-REF", false))
            {
                bool dummy;
                return FromXmlInternal(xs, out dummy);
            }
        }

        /// <summary>
        /// The caller must already have consumed '&lt;' and the tag name. Parses the attributes,
        /// then the text content, and leaves the scanner before the closing tag. bScanEndTag tells
        /// the caller whether a separate end tag still has to be matched.
        /// </summary>
        internal static unsafe APPLICATION_ERROR_MAPPINGSYSTEM_SIGNAL_REF FromXmlInternal(XmlScan xs, out bool bScanEndTag)
        {
            APPLICATION_ERROR_MAPPINGSYSTEM_SIGNAL_REF instance = new APPLICATION_ERROR_MAPPINGSYSTEM_SIGNAL_REF();
            // One flag per attribute, so a repeated attribute throws with Error.AFEL instead of
            // overwriting the earlier value.
            bool DEST_found = false;
            bool S_found = false;
            bool T_found = false;
            bool BASE_found = false;
            bool BLUEPRINT_VALUE_found = false;
            bool INDEX_found = false;
            while (true)
            {
                // Each pass consumes one recognised attribute or skips an unknown one, until '>'
                // or '/>' is reached.
                xs.SkipWS();
                // 16 characters are requested because the longest test, BLUEPRINT-VALUE, reads
                // four 8-byte blocks, which is 16 UTF-16 characters.
                xs.CheckFor(16);

                // neTag holds the name of the attribute being tested and is reset to null after
                // the loop.
                xs.neTag = "DEST";
                // pXml is read as UTF-16, so position iPos is at byte offset iPos*2. One ulong
                // read compares four characters at once, and the next check requires '=' as the
                // fifth, which is why iPos then advances by 5.
                if ((*(ulong*)((byte*)xs.pXml + ((xs.iPos + 0U) * 2U)) == 0x0054005300450044UL)
                    && (*(ushort*)((byte*)xs.pXml + ((xs.iPos + 4U) * 2U)) == '='))
                {//DEST
                    xs.iPos = xs.iPos + 5U;
                    if (DEST_found)
                    {
                        throw new XmlScanException(Error.AFEL, "DEST", xs.sXml);
                    }
                    // GetStdEnum yields an index into
                    // SYSTEM_SIGNAL__SUBTYPES_ENUMAttribute.Values, the same table ToXmlInternal
                    // uses when writing DEST.
                    instance.m_DEST = (SYSTEM_SIGNAL__SUBTYPES_ENUM) xs.GetStdEnum(SYSTEM_SIGNAL__SUBTYPES_ENUMAttribute.Values);
                    DEST_found = true;
                    continue;
                }

                xs.neTag = "S";
                // A single uint read compares two UTF-16 characters at once, which is why iPos
                // advances by 2 on a match.
                if (*(uint*)((byte*)xs.pXml + ((xs.iPos + 0U) * 2U)) == (3997779))
                {//S
                    xs.iPos = xs.iPos + 2U;
                    if (S_found)
                    {
                        throw new XmlScanException(Error.AFEL, "S", xs.sXml);
                    }
                    instance.m_S = xs.GetString();
                    S_found = true;
                    continue;
                }

                xs.neTag = "T";
                if (*(uint*)((byte*)xs.pXml + ((xs.iPos + 0U) * 2U)) == (3997780))
                {//T
                    xs.iPos = xs.iPos + 2U;
                    if (T_found)
                    {
                        throw new XmlScanException(Error.AFEL, "T", xs.sXml);
                    }
                    instance.m_T = xs.GetString();
                    T_found = true;
                    continue;
                }

                xs.neTag = "BASE";
                if ((*(ulong*)((byte*)xs.pXml + ((xs.iPos + 0U) * 2U)) == 0x0045005300410042UL)
                    && (*(ushort*)((byte*)xs.pXml + ((xs.iPos + 4U) * 2U)) == '='))
                {//BASE
                    xs.iPos = xs.iPos + 5U;
                    if (BASE_found)
                    {
                        throw new XmlScanException(Error.AFEL, "BASE", xs.sXml);
                    }
                    instance.m_BASE = xs.GetString();
                    BASE_found = true;
                    continue;
                }

                xs.neTag = "BLUEPRINT-VALUE";
                // Four ulong reads cover 16 characters, matching both the CheckFor(16) above and
                // the advance of 16 below.
                if ((*(ulong*)((byte*)xs.pXml + ((xs.iPos + 0U) * 2U)) == 0x00450055004C0042UL)
                    && (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 4U) * 2U)) == 0x004E004900520050UL)
                    && (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 8U) * 2U)) == 0x00410056002D0054UL)
                    && (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 12U) * 2U)) == 0x003D00450055004CUL))
                {//BLUEPRINT-VALUE
                    xs.iPos = xs.iPos + 16U;
                    if (BLUEPRINT_VALUE_found)
                    {
                        throw new XmlScanException(Error.AFEL, "BLUEPRINT-VALUE", xs.sXml);
                    }
                    instance.m_BLUEPRINT_VALUE = xs.GetString();
                    BLUEPRINT_VALUE_found = true;
                    continue;
                }

                xs.neTag = "INDEX";
                // A ulong read for four characters plus a uint read for 'X' and '=' makes six
                // characters, the advance used below.
                if ((*(ulong*)((byte*)xs.pXml + ((xs.iPos + 0U) * 2U)) == 0x00450044004E0049UL)
                    && (*(uint*)((byte*)xs.pXml + ((xs.iPos + 4U) * 2U)) == (uint)('X'+ ('='<<16))))
                {//INDEX
                    xs.iPos = xs.iPos + 6U;
                    if (INDEX_found)
                    {
                        throw new XmlScanException(Error.AFEL, "INDEX", xs.sXml);
                    }
                    instance.m_INDEX = xs.GetString();
                    INDEX_found = true;
                    continue;
                }

                // '>' ends the attributes with content to follow, and '/>' ends an empty element.
                // Any other text goes to SkipUnknownTag, so unrecognised attributes do not stop
                // the loop.
                if ((*(ushort*)((byte*)xs.pXml + ((xs.iPos + 0U) * 2U)) == '>')
                    || ((*(ushort*)((byte*)xs.pXml + ((xs.iPos + 0U) * 2U)) == '/')
                    && (*(ushort*)((byte*)xs.pXml + ((xs.iPos + 1U) * 2U)) == '>')))
                {
                    break;
                }
                xs.SkipUnknownTag();
            }
            xs.neTag = null;

            // DEST is the only attribute this method requires; its absence throws Error.DEST
            // naming this type.
            if (!DEST_found)
            {
                throw new XmlScanException(Error.DEST, "APPLICATION-ERROR-MAPPINGSYSTEM-SIGNAL-REF", xs.sXml);
            }

            // After '>' the text content and an end tag follow, so the flag stays true. Otherwise
            // GotoNextTag decides, which covers the '/>' case.
            bScanEndTag = true;
            if (*(xs.pXml + xs.iPos) == '>')
            {
                xs.iPos++;
            }
            else
            {
                bScanEndTag = xs.GotoNextTag();
            }

            if (bScanEndTag)
            {
                // Content is GetText's result joined with everything up to the next tag.
                // Whitespace after it is skipped, so the caller's end-tag comparison starts at
                // '<'.
                string s = xs.GetText();
                instance.m_Value = s + xs.GetUntilTag();	
                xs.SkipWS();
            }
            else
            {
                xs.SkipWS();
            }

            return instance;
        }
    }
    /************************************************************************************************************/
    /// <summary>
    /// describes the mapping of an application error to a System-Signal or System-Signal-Group.
    /// 
    /// Class Name		: APPLICATION_ERROR_MAPPING
    /// XML Tag			: APPLICATION-ERROR-MAPPING
    /// 
    /// </summary>
    public partial class APPLICATION_ERROR_MAPPING : ARObjectBase
    {
        /// <summary>
        /// Optional single child. When null, no SYSTEM-SIGNAL-REF element is written; parsing
        /// leaves it null when that element is absent.
        /// </summary>
        protected APPLICATION_ERROR_MAPPINGSYSTEM_SIGNAL_REF m_SYSTEM_SIGNAL_REF;
        /// <summary>
        /// to refer to a System-Signal or System-Signal-Group.
        /// </summary>
        public APPLICATION_ERROR_MAPPINGSYSTEM_SIGNAL_REF SYSTEM_SIGNAL_REF
        {
            get { return m_SYSTEM_SIGNAL_REF; }
            set { m_SYSTEM_SIGNAL_REF = value;}
        }
    
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Same pattern as the reference class: require check, then the element, then CRLF.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the tag, the markup and the S and T attributes at eight per character; the
            // child reserves its own space when it is written.
            int len = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 25 + 12;
            sbXml.Reserve((uint)len);

            sbXml.Append('<');
            sbXml.Append(sTag);

            if (sType != "APPLICATION-ERROR-MAPPING")
            {
                sbXml.Append(" xsi:type=\"APPLICATION-ERROR-MAPPING\"");
            }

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

            // The start tag ends with a line break because this element holds child elements
            // rather than text.
            sbXml.Append('>', '\r', '\n');

            if (m_SYSTEM_SIGNAL_REF != null)
            {
                // Passing the matching type name means the child writes no xsi:type, and the
                // child's ToXml adds its own line break.
                m_SYSTEM_SIGNAL_REF.ToXml(sbXml, "SYSTEM-SIGNAL-REF", "APPLICATION-ERROR-MAPPINGSYSTEM-SIGNAL-REF");
            }


            sbXml.End(sTag);
        }

        /// <summary>
		/// Deserializes an APPLICATION_ERROR_MAPPING Object from XML
		/// </summary>
		/// <param name="sXml">The XML</param>
		/// <returns>The instance</returns>
		public static APPLICATION_ERROR_MAPPING FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // Opens the scanner with APPLICATION-ERROR-MAPPING as root and discards the end-tag
            // flag.
            using (XmlScan xs = new XmlScan(sXml, "APPLICATION-ERROR-MAPPING", false))
            {
                bool dummy;
                return FromXmlInternal(xs, out dummy);
            }
        }

        internal static unsafe APPLICATION_ERROR_MAPPING FromXmlInternal(XmlScan xs, out bool bScanEndTag)
        {
            APPLICATION_ERROR_MAPPING instance = new APPLICATION_ERROR_MAPPING();
            bool S_found = false;
            bool T_found = false;
            while (true)
            {
                xs.SkipWS();
                // Only two characters are needed because S and T, the only attributes tested here,
                // each match a two-character prefix.
                xs.CheckFor(2);

                xs.neTag = "S";
                if (*(uint*)((byte*)xs.pXml + ((xs.iPos + 0U) * 2U)) == (3997779))
                {//S
                    xs.iPos = xs.iPos + 2U;
                    if (S_found)
                    {
                        throw new XmlScanException(Error.AFEL, "S", xs.sXml);
                    }
                    instance.m_S = xs.GetString();
                    S_found = true;
                    continue;
                }

                xs.neTag = "T";
                if (*(uint*)((byte*)xs.pXml + ((xs.iPos + 0U) * 2U)) == (3997780))
                {//T
                    xs.iPos = xs.iPos + 2U;
                    if (T_found)
                    {
                        throw new XmlScanException(Error.AFEL, "T", xs.sXml);
                    }
                    instance.m_T = xs.GetString();
                    T_found = true;
                    continue;
                }

                if ((*(ushort*)((byte*)xs.pXml + ((xs.iPos + 0U) * 2U)) == '>')
                    || ((*(ushort*)((byte*)xs.pXml + ((xs.iPos + 0U) * 2U)) == '/')
                    && (*(ushort*)((byte*)xs.pXml + ((xs.iPos + 1U) * 2U)) == '>')))
                {
                    break;
                }
                xs.SkipUnknownTag();
            }
            xs.neTag = null;

            bScanEndTag = true;
            if (*(xs.pXml + xs.iPos) == '>')
            {
                xs.iPos++;
            }
            else
            {
                bScanEndTag = xs.GotoNextTag();
            }

            if (bScanEndTag)
            {
                // The next line pushes the expected child name on the tag stack. curTagLevel--
                // below pops it whether or not the child was found.
                xs.SkipWS();
                //"SYSTEM-SIGNAL-REF"
                xs.curTagLevel++;xs.tagStack[xs.curTagLevel] = "SYSTEM-SIGNAL-REF";
                xs.CheckFor(19);
                // The child is optional: '<' plus 17 name characters, 18 in all, must match. If
                // they do not, nothing is read and the reference stays null. On a match, iPos
                // advances exactly 18 to the child's first attribute.
                if ((*(ushort*)((byte*)xs.pXml + ((xs.iPos + 0U) * 2U)) == '<')
                    && (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 1U) * 2U)) == 0x0054005300590053UL)
                    && (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 5U) * 2U)) == 0x0053002D004D0045UL)
                    && (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 9U) * 2U)) == 0x0041004E00470049UL)
                    && (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 13U) * 2U)) == 0x00450052002D004CUL)
                    && (*(ushort*)((byte*)xs.pXml + ((xs.iPos + 17U) * 2U)) == 'F')
                    && (xs.CheckFor(18U)))
                {
                    xs.iPos = xs.iPos + 18U;
                    bool bScanEndTag_sub;
                    // When the child reports that an end tag is due, this method checks for '</',
                    // the 17-character name and '>'. That is 20 characters, hence CheckFor(20).
                    instance.m_SYSTEM_SIGNAL_REF = APPLICATION_ERROR_MAPPINGSYSTEM_SIGNAL_REF.FromXmlInternal(xs, out bScanEndTag_sub);
                    if (bScanEndTag_sub)
                    {
                        xs.CheckFor(20);
                        if ((*(uint*)((byte*)xs.pXml + ((xs.iPos + 0U) * 2U)) != (uint)('<' + ('/' << 16)))
                            || (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 2U) * 2U)) != 0x0054005300590053UL)
                            || (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 6U) * 2U)) != 0x0053002D004D0045UL)
                            || (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 10U) * 2U)) != 0x0041004E00470049UL)
                            || (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 14U) * 2U)) != 0x00450052002D004CUL)
                            || (*(ushort*)((byte*)xs.pXml + ((xs.iPos + 18U) * 2U)) != 'F'))
                        {
                            // A different closing name raises through RaiseErrorIE with the
                            // expected tag; a missing '>' raises through RaiseErrorEnd.
                            xs.RaiseErrorIE("SYSTEM-SIGNAL-REF");
                        }
                        xs.iPos = xs.iPos + 19U;
                        if (*(xs.pXml + xs.iPos) == '>')
                        {
                            xs.iPos++;
                        }
                        else
                        {
                            xs.RaiseErrorEnd();
                        }
                    }
                }
                // Pops the name pushed above; every path through this block reaches here unless an
                // exception is thrown.
                xs.curTagLevel--;
                xs.SkipWS();
            }
            else
            {
                xs.SkipWS();
            }

            return instance;
        }
    }
    /************************************************************************************************************/
    /// <summary>
    /// list of the short name fragments of an Application-Partition.
    /// 
    /// Class Name		: APPLICATION_PARTITIONSHORT_NAME_FRAGMENTS
    /// XML Tag			: SHORT-NAME-FRAGMENTS
    /// 
    /// </summary>
    public partial class APPLICATION_PARTITIONSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// SHORT-NAME-FRAGMENT children in document order; the list stays null when the element has
        /// none.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value;}
        }
    
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Only the tag and brackets are estimated; each child reserves its own space.
            int len = 5 + sTag.Length;
            sbXml.Reserve((uint)len);

            sbXml.Append('<');
            sbXml.Append(sTag);

            sbXml.Append('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Null entries are skipped, so they do not appear after a write and re-read.
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.End(sTag);
        }

        /// <summary>
		/// Deserializes an APPLICATION_PARTITIONSHORT_NAME_FRAGMENTS Object from XML
		/// </summary>
		/// <param name="sXml">The XML</param>
		/// <returns>The instance</returns>
		public static APPLICATION_PARTITIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // Opens the scanner with SHORT-NAME-FRAGMENTS as root and discards the end-tag flag.
            using (XmlScan xs = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool dummy;
                return FromXmlInternal(xs, out dummy);
            }
        }

        /// <summary>
        /// The element has no attributes, so the position is checked directly for '&gt;'. Otherwise
        /// GotoNextChild decides whether child content follows.
        /// </summary>
        internal static unsafe APPLICATION_PARTITIONSHORT_NAME_FRAGMENTS FromXmlInternal(XmlScan xs, out bool bScanEndTag)
        {
            APPLICATION_PARTITIONSHORT_NAME_FRAGMENTS instance = new APPLICATION_PARTITIONSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            if (*(xs.pXml + xs.iPos) == '>')
            {
                xs.iPos++;
            }
            else
            {
                bScanEndTag = xs.GotoNextChild();
            }

            if (bScanEndTag)
            {
                //"SHORT-NAME-FRAGMENT"
                xs.curTagLevel++;xs.tagStack[xs.curTagLevel] = "SHORT-NAME-FRAGMENT";
                // Each pass reads one child. The loop ends at the first position that is not a
                // SHORT-NAME-FRAGMENT start tag, and the text there is left for the caller.
                while (true)
                {
                    xs.SkipWS();
                    // '<' plus the 19-character name is 20 characters, the advance below; 21 are
                    // requested.
                    xs.CheckFor(21);
                    if ((*(ushort*)((byte*)xs.pXml + ((xs.iPos + 0U) * 2U)) != '<')
                        || (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 1U) * 2U)) != 0x0052004F00480053UL)
                        || (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 5U) * 2U)) != 0x0041004E002D0054UL)
                        || (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 9U) * 2U)) != 0x0046002D0045004DUL)
                        || (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 13U) * 2U)) != 0x004D004700410052UL)
                        || (*(uint*)((byte*)xs.pXml + ((xs.iPos + 17U) * 2U)) != 0x004E0045)
                        || (*(ushort*)((byte*)xs.pXml + ((xs.iPos + 19U) * 2U)) != 'T')
                        || (!xs.CheckFor(20U)))
                    {
                        break;
                    }
                    xs.iPos = xs.iPos + 20U;
                    // The list is created on the first child only, so an element without children
                    // keeps a null list and writes back as an empty element.
                    if (instance.m_SHORT_NAME_FRAGMENT == null)
                    {
                        instance.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bScanEndTag_sub;
                    // The child parser is entered just after the tag name and reports whether its
                    // closing tag must be matched here.
                    instance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(xs, out bScanEndTag_sub));
                    if (bScanEndTag_sub)
                    {
                        // '</' plus the 19-character name plus '>' makes 22 characters.
                        xs.CheckFor(22);
                        if ((*(uint*)((byte*)xs.pXml + ((xs.iPos + 0U) * 2U)) != (uint)('<' + ('/' << 16)))
                            || (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 2U) * 2U)) != 0x0052004F00480053UL)
                            || (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 6U) * 2U)) != 0x0041004E002D0054UL)
                            || (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 10U) * 2U)) != 0x0046002D0045004DUL)
                            || (*(ulong*)((byte*)xs.pXml + ((xs.iPos + 14U) * 2U)) != 0x004D004700410052UL)
                            || (*(uint*)((byte*)xs.pXml + ((xs.iPos + 18U) * 2U)) != 0x004E0045)
                            || (*(ushort*)((byte*)xs.pXml + ((xs.iPos + 20U) * 2U)) != 'T'))
                        {
                            xs.RaiseErrorIE("SHORT-NAME-FRAGMENT");
                        }
                        xs.iPos = xs.iPos + 21U;
                        if (*(xs.pXml + xs.iPos) == '>')
                        {
                            xs.iPos++;
                        }
                        else
                        {
                            xs.RaiseErrorEnd();
                        }
                    }
                }
                if (instance.m_SHORT_NAME_FRAGMENT != null )
                {
                    // TrimExcess drops unused list capacity once all children are read.
                    instance.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                xs.curTagLevel--;
                xs.SkipWS();
            }
            else
            {
                xs.SkipWS();
            }

            return instance;
        }
    }
}
