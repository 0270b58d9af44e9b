/*
 * Holds a reference whose DEST attribute selects a SERVICE-INTERFACE-DEPLOYMENT subtype, and
 * converts it to and from XML. ToXml writes DEST, then the S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes when set, then the text content held in Value. The scanner-based FromXml reads
 * attributes in any order until '>' or '/>'. It rejects repeats of known attributes, skips unknown
 * ones, requires DEST, and then reads the text content. Both directions use the same EnumStrings
 * table, so each string's position in it fixes the numeric value of DEST.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_USER_DEFINED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class
    PROVIDED_USER_DEFINED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF
        : ARRefBase

    {
        #region properties
        /// <summary>
        /// Written by indexing EnumStrings.SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM with the
        /// enum's integer value, and only values below 4 are looked up.
        /// </summary>
        protected SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM m_DEST;
        public SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        /// <summary>
        /// Element text content; null writes an empty body, and parsing sets it from the text
        /// before the next tag plus any CDATA.
        /// </summary>
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }
        #endregion properties

        #region instance functions
        /// <summary>
        /// Overrides the base writer: runs the toolbox require call, writes through _ToXml, then
        /// appends a CRLF after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
        #region Debuginfos

            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

        #endregion Debuginfos
            _ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Length hint for Checklen: fixed amounts for tag, attribute names and markup, plus
            // eight per character of each non-null attribute value; m_Value is not counted. With
            // sTag "X", only S set to "ab" and the rest null, it is 6 + 49 + 21 + 5 + 8 + 19 + 9 +
            // 70 + 12 = 199.
            int  len = 5 + sTag.Length
                +    8 +    41
                +    5 + (m_S          != null ? m_S.Length          * 8 : 0)  // S
                +    5 + (m_T          != null ? m_T.Length          * 8 : 0)  // T
                +    8 + (m_BASE       != null ? m_BASE.Length       * 8 : 0)  // BASE
                +   19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)  // BLUEPRINT-VALUE
                +    9 + (m_INDEX      != null ? m_INDEX.Length      * 8 : 0)  // INDEX
                +   70
                +   12;
            sbXml.Checklen((uint) len);
            sbXml.Append('<').Append(sTag);
            // xsi:type is emitted only when the caller's expected type string differs from this
            // class's own name string.
            if (sType != "PROVIDED-USER-DEFINED-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF")
                sbXml.Append(@" xsi:type=""PROVIDED-USER-DEFINED-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF""");

            // PROPERTY exporting started.

            sbXml.Append(' ').Append('D', 'E', 'S', 'T', '=', '"');
            // DEST is always written; for an enum value of 4 or above its quotes stay empty
            // instead of holding a table string.
            if ((int)m_DEST < 4)
                sbXml.AppendRaw(EnumStrings.SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Append('"');
            // Exported property m_DEST
            if (m_S != null)
            {
                // Optional attributes are written only when non-null, so an empty string still
                // writes the attribute while null omits it.
                sbXml.Append(' ').Append('S', '=', '"');
                sbXml.AppendValidXmlText(m_S);
                sbXml.Append('"');
            }
            // Exported property m_S
            if (m_T != null)
            {
                sbXml.Append(' ').Append('T', '=', '"');
                sbXml.AppendValidXmlText(m_T);
                sbXml.Append('"');
            }
            // Exported property m_T
            if (m_BASE != null)
            {
                sbXml.Append(' ').Append('B', 'A', 'S', 'E', '=', '"');
                sbXml.AppendValidXmlText(m_BASE);
                sbXml.Append('"');
            }
            // Exported property m_BASE
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(' ').Append('B', 'L', 'U', 'E', 'P', 'R', 'I', 'N', 'T', '-', 'V', 'A', 'L', 'U', 'E', '=', '"');
                sbXml.AppendValidXmlText(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            // Exported property m_BLUEPRINT_VALUE
            if (m_INDEX != null)
            {
                sbXml.Append(' ').Append('I', 'N', 'D', 'E', 'X', '=', '"');
                sbXml.AppendValidXmlText(m_INDEX);
                sbXml.Append('"');
            }
            // Exported property m_INDEX

            // PROPERTY exporting ended.
            
            sbXml.Append('>');
            // Content goes through AppendValidXmlText like the attribute values; null leaves
            // nothing between the tags.
            if (m_Value != null)
            {
                sbXml.AppendValidXmlText(m_Value);
            }
            sbXml.EndTag(sTag);
        }
        public static PROVIDED_USER_DEFINED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF
        FromXml(string sXml)
        {
        #region Debuginfos

            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

        #endregion Debuginfos
            using (XmlScanner s = new XmlScanner(sXml, "SERVICE-INTERFACE-DEPLOYMENT-REF", false))
            {
                bool bScanEndTag;
                // Only the parsed object is returned; the end-tag flag is dropped.
                return FromXml(s, out bScanEndTag);
            }
        }
    //-----------------------------------------------------------------
    // <complexType name="PROVIDED-USER-DEFINED-SERVICE-INSTANCE-SERVICE-INTERFACE-DEPLOYMENT-REF">
    // 	<simpleContent>
    // 		<extension base="ARRefBase">
    // 			<attribute name="DEST" type="SERVICE-INTERFACE-DEPLOYMENT--SUBTYPES-ENUM" use="required" />
    // 		</extension>
    // 	</simpleContent>
    // </complexType>
    //-----------------------------------------------------------------
        internal unsafe static PROVIDED_USER_DEFINED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF
        FromXml(XmlScanner s, out bool bScanEndTag)
        {
            PROVIDED_USER_DEFINED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF _v = new PROVIDED_USER_DEFINED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF();
            // Attribute parsing started.
            bool _bDEST    = false;
            bool _bS	   = false;
            bool _bT    	= false;
            bool _bBASE    = false;
            bool _bBLUEPRINT_VALUE = false;
            bool _bINDEX   = false;

            while (true)
            {
                s.SkipSpace();
                // 16 is the length of the longest name tested, "BLUEPRINT-VALUE=".
                s.checklen(16);

                s.property = "DEST";
                if (s.VCompare('D', 'E', 'S', 'T', '='))
                {
                    // Each match advances exactly past the name and '=': 5 for DEST=, 2 for S= and
                    // T=, 5 for BASE=, 16 for BLUEPRINT-VALUE=, 6 for INDEX=.
                    s.Position += 5;
                    if (_bDEST) throw new XmlScanException(Error.dupnoallowed, "DEST", s.Location);
                    // The value is looked up in the same table ToXml indexes, and the returned
                    // position is cast to the enum.
                    _v.m_DEST = (SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM)s.GetEnumIfy(EnumStrings.SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM);
                    _bDEST = true;
                }
                else
                {
                    s.property = "S";
                    // Matching includes '=', so an unknown attribute starting with S, such as SX=,
                    // falls through to SkipProperty instead of being read as S.
                    if (s.VCompare('S', '='))
                    {
                        s.Position += 2;
                        if (_bS) throw new XmlScanException(Error.dupnoallowed, "S", s.Location);
                        _v.m_S = s.GetValueString();
                        _bS = true;
                    }
                    else
                    {
                        s.property = "T";
                        if (s.VCompare('T', '='))
                        {
                            s.Position += 2;
                            if (_bT) throw new XmlScanException(Error.dupnoallowed, "T", s.Location);
                            _v.m_T = s.GetValueString();
                            _bT = true;
                        }
                        else
                        {
                            s.property = "BASE";
                            // BASE= and BLUEPRINT-VALUE= share only their first letter, so testing
                            // BASE= first cannot swallow BLUEPRINT-VALUE.
                            if (s.VCompare('B', 'A', 'S', 'E', '='))
                            {
                                s.Position += 5;
                                if (_bBASE) throw new XmlScanException(Error.dupnoallowed, "BASE", s.Location);
                                _v.m_BASE = s.GetValueString();
                                _bBASE = true;
                            }
                            else
                            {
                                s.property = "BLUEPRINT-VALUE";
                                if (s.VCompare('B', 'L', 'U', 'E', 'P', 'R', 'I', 'N', 'T', '-', 'V', 'A', 'L', 'U', 'E', '='))
                                {
                                    s.Position += 16;
                                    if (_bBLUEPRINT_VALUE) throw new XmlScanException(Error.dupnoallowed, "BLUEPRINT-VALUE", s.Location);
                                    _v.m_BLUEPRINT_VALUE = s.GetValueString();
                                    _bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.property = "INDEX";
                                    if (s.VCompare('I', 'N', 'D', 'E', 'X', '='))
                                    {
                                        s.Position += 6;
                                        if (_bINDEX) throw new XmlScanException(Error.dupnoallowed, "INDEX", s.Location);
                                        _v.m_INDEX = s.GetValueString();
                                        _bINDEX = true;
                                    }
                                    else
                                    {
                                        // '>' or '/>' ends attribute parsing without being
                                        // consumed; the check after the loop handles them.
                                        if (s.VCompare('>')
                                         || s.VCompare('/', '>'))
                                        {
                                            break;
                                        }
                                        // Any other attribute is skipped, so unknown attributes
                                        // are tolerated and may repeat.
                                        s.SkipProperty();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // property is set before each comparison and reset here; after that, a missing DEST
            // throws missproperty even when the tag is otherwise well formed.
            s.property = null;
            // Attribute parsing ended.

            if(!_bDEST) throw new XmlScanException(Error.missproperty, "PROVIDED-USER-DEFINED-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF", s.Location);

            bScanEndTag = true;
            // '>' means content follows; otherwise scantofixedends decides, and a false result
            // leaves Value null.
            if (s.CharBuffer[s.Position] == '>') s.Position++;
            else bScanEndTag = s.scantofixedends();
            if (bScanEndTag)
            {
                string val = s.ScanToTag();
                // Value is the text up to the next tag joined with whatever scanCDATA returns, so
                // content and a following CDATA section form one string.
                _v.m_Value = val + s.scanCDATA();
                s.SkipSpace();
            }
            else s.SkipSpace();
            return _v;
        }
        #endregion instance functions
    }
}
