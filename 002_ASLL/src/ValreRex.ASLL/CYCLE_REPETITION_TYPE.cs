/*
 * Stores one value of CYCLE_REPETITION_TYPE__SIMPLE and writes it as text inside an XML element,
 * then reads that text back. ToXmlInternal writes the start tag with optional xsi:type, S and T
 * attributes, looks up the value's text in CYCLE_REPETITION_TYPE__SIMPLE_STRINGS by its integer,
 * and closes the element; ToXml then appends CR LF. The public FromXml wraps the string in a
 * scanner for the internal FromXml, which collects S and T and then maps the content through the
 * same string table with m_FromApp.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CYCLE_REPETITION_TYPE;

using ValreRex.Toolbox;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CYCLE_REPETITION_TYPE : ARObjectBase
    {
        /// <summary>
        /// If the element has no content to read, the value stays at the enum's zero value.
        /// </summary>
        protected CYCLE_REPETITION_TYPE__SIMPLE m_Value;
        public CYCLE_REPETITION_TYPE__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Check.ExecFramework();
            ToXmlInternal(sbXml, sTag, sType);
            // The line break comes only from this entry point, never from ToXmlInternal.
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The 21 is the character count of CYCLE-REPETITION-TYPE. For tag CYCLE with a
            // two-character S and no T: 5+5+5+16+5+0+21+12 = 69.
            int nAlloc = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 21 + 12;

            sbXml.m_AllocNoRealloc((uint)(nAlloc));
            sbXml.Add('<'); sbXml.Add(sTag);
            // For a null or different sType the actual type is named through xsi:type; a matching
            // name leaves it out.
            if (sType != "CYCLE-REPETITION-TYPE") { sbXml.Add(" xsi:type=\"CYCLE-REPETITION-TYPE\""); }
            if (m_S != null) { sbXml.Add(" S=\""); sbXml.AddEscaped(m_S); sbXml.Add('"'); }
            if (m_T != null) { sbXml.Add(" T=\""); sbXml.AddEscaped(m_T); sbXml.Add('"'); }
            sbXml.Add('>');
            // An integer value of 12 or more skips the lookup, so the element is written with
            // nothing between its tags.
            if ((int)m_Value < 12) sbXml.AddValue(EnumStrings.CYCLE_REPETITION_TYPE__SIMPLE_STRINGS[(int)m_Value]);
            sbXml.AddEndTag(sTag);
        }

        public static CYCLE_REPETITION_TYPE FromXml(string sXml)
        {
             Check.ExecFramework();

            // The scanner is disposed whether parsing returns or throws, and the caller never sees
            // bScanEndTag.
            using (XmlScanHelper hdlr = new XmlScanHelper(sXml, "CYCLE-REPETITION-TYPE", false))
            {
                bool bScanEndTag;
                return FromXml(hdlr, out bScanEndTag);
            }
        }

        internal static unsafe CYCLE_REPETITION_TYPE FromXml(XmlScanHelper s, out bool bScanEndTag)
        {
            CYCLE_REPETITION_TYPE _o = new CYCLE_REPETITION_TYPE();
            // A repeated S or T attribute is caught through these flags and throws
            // E_MULTIPLE_ATTRIBUTE.
            bool _found_S__3773134e0d87cb01239ea6cf = false;
            bool _found_T__3773134e0d87cb01239ea6cf = false;
            while (true)
            {
                s.m_SkipWhite();
                // Guarantees the two characters that the checks below read at m_nScan and m_nScan
                // + 1.
                s.m_NeedForward(2);
	
                s.m_Tag = "S";
                // The match needs S immediately followed by =, so a longer name such as SX= does
                // not count as S.
                if (s.m_pxmlScan[s.m_nScan] == 'S' && s.m_pxmlScan[s.m_nScan + 1] == '=') 
	            {
                    s.m_nScan += 2;
                    if (_found_S__3773134e0d87cb01239ea6cf) throw new XmlScanException(Error.E_MULTIPLE_ATTRIBUTE, "S", s.m_nStart);
                    _o.m_S = s.m_sAttr();
                    _found_S__3773134e0d87cb01239ea6cf = true;
                }
                else
                    {
                    s.m_Tag = "T";
                    if (s.m_pxmlScan[s.m_nScan] == 'T' && s.m_pxmlScan[s.m_nScan + 1] == '=') 
	                {
                        s.m_nScan += 2;
                        if (_found_T__3773134e0d87cb01239ea6cf) throw new XmlScanException(Error.E_MULTIPLE_ATTRIBUTE, "T", s.m_nStart);
                        _o.m_T = s.m_sAttr();
                        _found_T__3773134e0d87cb01239ea6cf = true;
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
                            // Any other text inside the start tag is passed over by m_SkipToTag,
                            // and the loop retries.
                            s.m_SkipToTag();
                        }
                    }
                }
            
            }

            s.m_Tag = null;
            bScanEndTag = true;
            // The cursor is on > or on /. Stepping over > means content follows; otherwise m_GoTag
            // reports whether it does.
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
                // m_FromApp converts the content text to a number against the same table that the
                // writer indexes, and the number is cast to the enum.
                _o.m_Value = (CYCLE_REPETITION_TYPE__SIMPLE) s.m_FromApp(EnumStrings.CYCLE_REPETITION_TYPE__SIMPLE_STRINGS);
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
