/*
 * Carries one DATA_EXCHANGE_POINT_KIND__SIMPLE value between an object and an XML element whose
 * content is the value's text name. To write, ToXmlInternal builds the start tag with optional
 * xsi:type, S and T attributes, writes the entry of DATA_EXCHANGE_POINT_KIND__SIMPLE_STRINGS at
 * the value's index, and closes the tag; ToXml then adds CR LF. To read, the public FromXml puts
 * the string in a scanner, and the internal FromXml takes the S and T attributes, stops at the tag
 * end, and converts the content back through the same table.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_EXCHANGE_POINT_KIND;

using ValreRex.Toolbox;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DATA_EXCHANGE_POINT_KIND : ARObjectBase
    {
        /// <summary>
        /// If FromXml reads no content, the field keeps the enum's zero value.
        /// </summary>
        protected DATA_EXCHANGE_POINT_KIND__SIMPLE m_Value;
        public DATA_EXCHANGE_POINT_KIND__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Check.ExecFramework();
            ToXmlInternal(sbXml, sTag, sType);
            // ToXmlInternal writes the element alone; this caller adds the trailing CR LF.
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The 24 equals the length of DATA-EXCHANGE-POINT-KIND. For tag KIND with neither
            // attribute: 5+4+5+0+5+0+24+12 = 55.
            int nAlloc = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 24 + 12;

            sbXml.m_AllocNoRealloc((uint)(nAlloc));
            sbXml.Add('<'); sbXml.Add(sTag);
            // Only an sType equal to the type name suppresses xsi:type; null or any other name
            // writes it.
            if (sType != "DATA-EXCHANGE-POINT-KIND") { sbXml.Add(" xsi:type=\"DATA-EXCHANGE-POINT-KIND\""); }
            if (m_S != null) { sbXml.Add(" S=\""); sbXml.AddEscaped(m_S); sbXml.Add('"'); }
            if (m_T != null) { sbXml.Add(" T=\""); sbXml.AddEscaped(m_T); sbXml.Add('"'); }
            sbXml.Add('>');
            // Only integer values 0, 1 and 2 produce text; from 3 upward the element is written
            // empty.
            if ((int)m_Value < 3) sbXml.AddValue(EnumStrings.DATA_EXCHANGE_POINT_KIND__SIMPLE_STRINGS[(int)m_Value]);
            sbXml.AddEndTag(sTag);
        }

        public static DATA_EXCHANGE_POINT_KIND FromXml(string sXml)
        {
             Check.ExecFramework();

            // The using block disposes the scanner even when parsing throws; the end-tag flag is
            // not passed on.
            using (XmlScanHelper hdlr = new XmlScanHelper(sXml, "DATA-EXCHANGE-POINT-KIND", false))
            {
                bool bScanEndTag;
                return FromXml(hdlr, out bScanEndTag);
            }
        }

        internal static unsafe DATA_EXCHANGE_POINT_KIND FromXml(XmlScanHelper s, out bool bScanEndTag)
        {
            DATA_EXCHANGE_POINT_KIND _o = new DATA_EXCHANGE_POINT_KIND();
            // If S or T shows up twice in one start tag, these flags raise E_MULTIPLE_ATTRIBUTE at
            // s.m_nStart.
            bool _found_S__553fe5f63157b73e716346db = false;
            bool _found_T__553fe5f63157b73e716346db = false;
            while (true)
            {
                s.m_SkipWhite();
                // Both s.m_pxmlScan[s.m_nScan] and the following character are read next, so at
                // least two must be available.
                s.m_NeedForward(2);
	
                // m_Tag holds the attribute being tried while m_sAttr reads its value, and it is
                // reset to null after the loop.
                s.m_Tag = "S";
                if (s.m_pxmlScan[s.m_nScan] == 'S' && s.m_pxmlScan[s.m_nScan + 1] == '=') 
	            {
                    s.m_nScan += 2;
                    if (_found_S__553fe5f63157b73e716346db) throw new XmlScanException(Error.E_MULTIPLE_ATTRIBUTE, "S", s.m_nStart);
                    _o.m_S = s.m_sAttr();
                    _found_S__553fe5f63157b73e716346db = true;
                }
                else
                    {
                    s.m_Tag = "T";
                    // T must be followed directly by =; otherwise the end-of-tag test runs
                    // instead.
                    if (s.m_pxmlScan[s.m_nScan] == 'T' && s.m_pxmlScan[s.m_nScan + 1] == '=') 
	                {
                        s.m_nScan += 2;
                        if (_found_T__553fe5f63157b73e716346db) throw new XmlScanException(Error.E_MULTIPLE_ATTRIBUTE, "T", s.m_nStart);
                        _o.m_T = s.m_sAttr();
                        _found_T__553fe5f63157b73e716346db = true;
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
                            // Unrecognised text is passed to m_SkipToTag, and the loop starts
                            // again after it.
                            s.m_SkipToTag();
                        }
                    }
                }
            
            }

            s.m_Tag = null;
            bScanEndTag = true;
            // After the loop the cursor sits on > or /. A > is consumed and content is read; for /
            // the return of m_GoTag sets bScanEndTag.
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
                // Whitespace around the text is skipped before and after m_FromApp looks it up in
                // the same table the writer uses.
                _o.m_Value = (DATA_EXCHANGE_POINT_KIND__SIMPLE) s.m_FromApp(EnumStrings.DATA_EXCHANGE_POINT_KIND__SIMPLE_STRINGS);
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
