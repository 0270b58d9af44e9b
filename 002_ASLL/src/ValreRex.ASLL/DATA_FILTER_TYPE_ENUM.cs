/*
 * Writes one DATA_FILTER_TYPE_ENUM__SIMPLE value as the text of an XML element and parses such an
 * element back into the enum. ToXmlInternal emits the start tag with optional xsi:type, S and T
 * attributes, puts the value's name from DATA_FILTER_TYPE_ENUM__SIMPLE_STRINGS between the tags,
 * and closes the element; ToXml adds CR LF after it. On input the public FromXml wraps the string
 * in a scanner, and the internal FromXml loops over the S and T attributes until the tag end, then
 * maps the content to the enum through the same string table.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_FILTER_TYPE_ENUM;

using ValreRex.Toolbox;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DATA_FILTER_TYPE_ENUM : ARObjectBase
    {
        /// <summary>
        /// Keeps the enum's zero value whenever the parsed element has no content.
        /// </summary>
        protected DATA_FILTER_TYPE_ENUM__SIMPLE m_Value;
        public DATA_FILTER_TYPE_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Check.ExecFramework();
            ToXmlInternal(sbXml, sTag, sType);
            // CR LF is appended only here; the internal writer stops at the end tag.
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The 21 is the length of DATA-FILTER-TYPE-ENUM. For tag FILTER with no S and a
            // five-character T: 5+6+5+0+5+40+21+12 = 94.
            int nAlloc = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 21 + 12;

            sbXml.m_AllocNoRealloc((uint)(nAlloc));
            sbXml.Add('<'); sbXml.Add(sTag);
            // xsi:type appears unless sType equals this type's name exactly; a null sType also
            // adds it.
            if (sType != "DATA-FILTER-TYPE-ENUM") { sbXml.Add(" xsi:type=\"DATA-FILTER-TYPE-ENUM\""); }
            if (m_S != null) { sbXml.Add(" S=\""); sbXml.AddEscaped(m_S); sbXml.Add('"'); }
            if (m_T != null) { sbXml.Add(" T=\""); sbXml.AddEscaped(m_T); sbXml.Add('"'); }
            sbXml.Add('>');
            // The table is indexed only for integers below 8; any larger value leaves the element
            // without text.
            if ((int)m_Value < 8) sbXml.AddValue(EnumStrings.DATA_FILTER_TYPE_ENUM__SIMPLE_STRINGS[(int)m_Value]);
            sbXml.AddEndTag(sTag);
        }

        public static DATA_FILTER_TYPE_ENUM FromXml(string sXml)
        {
             Check.ExecFramework();

            // The scanner is disposed on both success and exception, and the inner end-tag result
            // is thrown away.
            using (XmlScanHelper hdlr = new XmlScanHelper(sXml, "DATA-FILTER-TYPE-ENUM", false))
            {
                bool bScanEndTag;
                return FromXml(hdlr, out bScanEndTag);
            }
        }

        internal static unsafe DATA_FILTER_TYPE_ENUM FromXml(XmlScanHelper s, out bool bScanEndTag)
        {
            DATA_FILTER_TYPE_ENUM _o = new DATA_FILTER_TYPE_ENUM();
            // Duplicate detection: seeing S or T a second time throws E_MULTIPLE_ATTRIBUTE.
            bool _found_S__3e67cceb21e1c0850f8a175d = false;
            bool _found_T__3e67cceb21e1c0850f8a175d = false;
            while (true)
            {
                s.m_SkipWhite();
                // Two characters from the cursor are compared below, so they are requested first.
                s.m_NeedForward(2);
	
                s.m_Tag = "S";
                // The match is on the two characters S and = only; spacing before = or a longer
                // name makes this test fail.
                if (s.m_pxmlScan[s.m_nScan] == 'S' && s.m_pxmlScan[s.m_nScan + 1] == '=') 
	            {
                    s.m_nScan += 2;
                    if (_found_S__3e67cceb21e1c0850f8a175d) throw new XmlScanException(Error.E_MULTIPLE_ATTRIBUTE, "S", s.m_nStart);
                    _o.m_S = s.m_sAttr();
                    _found_S__3e67cceb21e1c0850f8a175d = true;
                }
                else
                    {
                    s.m_Tag = "T";
                    if (s.m_pxmlScan[s.m_nScan] == 'T' && s.m_pxmlScan[s.m_nScan + 1] == '=') 
	                {
                        s.m_nScan += 2;
                        if (_found_T__3e67cceb21e1c0850f8a175d) throw new XmlScanException(Error.E_MULTIPLE_ATTRIBUTE, "T", s.m_nStart);
                        _o.m_T = s.m_sAttr();
                        _found_T__3e67cceb21e1c0850f8a175d = true;
                    }
                    else
                    {
                        // Beende wenn end tag oder / wenn es direct tag wäre
                        // vor dem Prüfen darauf den Rest überlesen (Text oder Kommentare)
                        if (s.m_pxmlScan[s.m_nScan] == '>' || (s.m_pxmlScan[s.m_nScan] == '/' && s.m_pxmlScan[s.m_nScan + 1] == '>'))
                        {
                            break;
                        }
                        else
                        {
                            // Text that is neither attribute nor tag end is skipped by
                            // m_SkipToTag, and the loop continues.
                            s.m_SkipToTag();
                        }
                    }
                }
            
            }

            s.m_Tag = null;
            bScanEndTag = true;
            // The loop breaks only on > or />. For > the cursor moves past it and content follows;
            // for / m_GoTag decides.
            if (s.m_pxmlScan[s.m_nScan] != '>')
            {
                bScanEndTag = s.m_GoTag();
            }
            else
            {
                s.m_nScan++;
            }

            if (bScanEndTag)
            {
                s.m_SkipWhite();
                // The text between skipped whitespace is mapped by m_FromApp through the writer's
                // table and cast to the enum.
                _o.m_Value = (DATA_FILTER_TYPE_ENUM__SIMPLE) s.m_FromApp(EnumStrings.DATA_FILTER_TYPE_ENUM__SIMPLE_STRINGS);
                s.m_SkipWhite();
            }
            else
            {
                s.m_SkipWhite();
            }
           return _o;
        }

    }
}
