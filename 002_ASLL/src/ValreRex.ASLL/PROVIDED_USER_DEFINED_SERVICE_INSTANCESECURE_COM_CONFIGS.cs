/*
 * Writes and reads an element holding zero or more SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG
 * children, kept in one list field. ToXml writes the open tag, hands each non-null child to that
 * child's ToXml, then closes the tag. FromXml(string) wraps the text in a scanner for the scanner
 * overload. That overload delegates each child body to the child type's FromXml and checks the
 * child's closing tag itself, stopping at the first other token so the caller can check the
 * parent's end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class
    PROVIDED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS
    {
        #region properties
        /// <summary>
        /// Null means no child was read or assigned; both ToXml and the scanner-based FromXml treat
        /// null as an empty sequence, and parsing leaves it null when no child appears.
        /// </summary>
        protected List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG> m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG;
        public List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG> SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG 
        {
          get { return m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG; } 
          set { m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG = value; }
         }
        #endregion properties

        #region instance functions
        /// <summary>
        /// Public entry: runs the toolbox require call, writes the element through _ToXml, then
        /// appends a CRLF after the closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
        #region Debuginfos

            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

        #endregion Debuginfos
            _ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            uint nTagLen = (uint)(5 + sTag.Length);
            sbXml.Checklen(nTagLen);
            sbXml.Append('<').Append(sTag).Append('>', '\r', '\n');
            
            if(m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG != null)
            {
                foreach (var it in m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG)
                {
                    // Null list entries are skipped, so a list containing nulls writes fewer
                    // children than its Count.
                    if (it != null)
                    {
                        it.ToXml(sbXml, "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG", "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }
        public static PROVIDED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS
        FromXml(string sXml)
        {
        #region Debuginfos

            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

        #endregion Debuginfos
            using (XmlScanner s = new XmlScanner(sXml, "SECURE-COM-CONFIGS", false))
            {
                bool bScanEndTag;
                // Only the parsed object is returned; the end-tag flag is dropped.
                return FromXml(s, out bScanEndTag);
            }
        }
    //-----------------------------------------------------------------
    // <complexType name="PROVIDED-USER-DEFINED-SERVICE-INSTANCE-SECURE-COM-CONFIGS">
    // 	<sequence>
    // 		<element name="SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG" type="SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG" minOccurs="0" maxOccurs="unbounded" />
    // 	</sequence>
    // </complexType>
    //-----------------------------------------------------------------
        internal static PROVIDED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS
        FromXml(XmlScanner s, out bool bScanEndTag)
        {
            PROVIDED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS _v = new PROVIDED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS();

            // A plain '>' opens content; otherwise ScanTagEnd decides, and a false result skips
            // child parsing so only whitespace is consumed.
            bScanEndTag = true;
            if (s.Buf[s.Position] == '>') s.Position++;
            else bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag)
            {
                // The level is raised for the children and the expected child name is stored at
                // that level; the decrement after the loop must stay paired with this increment.
                s._Level++;

                s.aTagnames[s._Level] = "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG";

                while (true)
                {
                    s.SkipSpace();
                    // 45 covers the 44-character opening
                    // '<SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG' plus the character after it.
                    s.checklen(45);
                    // Any other token, such as the parent's closing tag, ends the loop without
                    // consuming input.
                    if (s.VCompare('<', 'S', 'E', 'R', 'V', 'I', 'C', 'E', '-', 'I', 'N', 'T', 'E', 'R', 'F', 'A', 'C', 'E', '-', 'E', 'L', 'E', 'M', 'E', 'N', 'T', '-', 'S', 'E', 'C', 'U', 'R', 'E', '-', 'C', 'O', 'M', '-', 'C', 'O', 'N', 'F', 'I', 'G')
                    && s.fcheck(44))
                    {
                        // Skips '<' and the 43-character name, leaving the scanner where the
                        // child's FromXml expects it.
                        s.Position += 44;

                        if (_v.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG == null) 
                            _v.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG = new List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG>();

                        bool _bScanEndTag;
                        _v.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.Add(ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.FromXml(s, out _bScanEndTag));

                        // Only a child with content has its end tag checked here: 45 characters of
                        // '</' plus the name, then a mandatory '>', else the scanner throws.
                        if (_bScanEndTag)
                        {
                            s.checklen(46);
                            if (!s.VCompare('<', '/', 'S', 'E', 'R', 'V', 'I', 'C', 'E', '-', 'I', 'N', 'T', 'E', 'R', 'F', 'A', 'C', 'E', '-', 'E', 'L', 'E', 'M', 'E', 'N', 'T', '-', 'S', 'E', 'C', 'U', 'R', 'E', '-', 'C', 'O', 'M', '-', 'C', 'O', 'N', 'F', 'I', 'G'))
                                s.ThrowErrorEndTag("SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG");
                            s.Position += 45;
                            if (s.Buf[s.Position] == '>') s.Position++;
                            else s.ThrowErrorGt();
                        }
                    }
                    else break;
                }
                // TrimExcess releases unused list capacity once the count is final.
                if (_v.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG != null)
                    _v.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.TrimExcess();

                s._Level--;
                s.SkipSpace();
            }
            else s.SkipSpace();

            return _v;
        }
        #endregion instance functions
    }


}
