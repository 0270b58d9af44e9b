using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
using w = ValreRex.ASLL;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Representation of the xsd complexType
    /// 
    ///  Stage: AUTOSAR CP R4.3.1
    /// </summary>
    public unsafe partial class BSW_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
    {
        #region Properties
        /// <summary>
        /// The DEST property holds the <see cref="EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM"/> object.
        /// </summary>
        protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// The property for the reference. Represents the "DEST" attribute
        /// </summary>
        public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        /// <summary>
        /// The property for the reference value. Represents the "Value" XML element
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion

        #region Methods
        #region XML file related methods
        /// <summary>
        /// Converts the object to an XML string.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter object to append XML data to.</param>
        /// <param name="sTag">The name of the tag for the class object.
        /// For top level elements, this should be the element/class name.
        /// This cannot be NULL for nested objects.</param>
        /// <exception cref="XmlScanException"></exception>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryGuard.ThrowIfNotInitialized();
            WriteXml(sbXml, sTag, sType);
            sbXml.Write("\r\n");
        }

        /// <summary>
        /// Converts the object to an XML string.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter object to write to.</param>
        /// <param name="sTag">The name of the tag for the class object.
        /// For top level elements, this should be the element/class name.
        /// This cannot be NULL for nested objects.</param>
        /// <exception cref="XmlScanException"></exception>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Calculate the estimated space of this object
            var esize = 0;
            esize += 5 + sTag.Length +
                8 + 35 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 63 + 12;

            sbXml.Reserve((uint)esize);

            sbXml.Write("<");
            sbXml.Write(sTag);
            if(sType!= "BSW-MODE-SWITCHED-ACK-EVENTACTIVATION-REASON-REPRESENTATION-REF") { sbXml.Write(" xsi:type=\"BSW-MODE-SWITCHED-ACK-EVENTACTIVATION-REASON-REPRESENTATION-REF\""); }
            sbXml.Write(" DEST=\"");if ((int)m_DEST < 1) { sbXml.WriteRaw(w.EnumStrings.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM[(int)m_DEST]); }
            sbXml.Write("\"");
            if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteEsc(m_S); sbXml.Write("\""); }
            if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteEsc(m_T); sbXml.Write("\""); }
            if (m_BASE != null) { sbXml.Write(" BASE=\""); sbXml.WriteEsc(m_BASE); sbXml.Write("\""); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteEsc(m_BLUEPRINT_VALUE); sbXml.Write("\""); }
            if (m_INDEX != null) { sbXml.Write(" INDEX=\""); sbXml.WriteEsc(m_INDEX); sbXml.Write("\""); }
            sbXml.Write(">");
            if (m_Value != null) sbXml.WriteEsc(m_Value);
            sbXml.CloseTag(sTag);
        }
        #endregion

        #region Parsing related methods
        /// <summary>
        /// Create an object from a XML string.
        /// </summary>
        /// <param name="sXml">XML string to create object from</param>
        /// <returns>Newly created object.</returns>
        public static new BSW_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
        {
            LibraryGuard.ThrowIfNotInitialized();
            using (XmlScan s = new XmlScan(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// <code>FromXml(string)</code> wraps this method. Only change this
        /// method if all clients of this method are completely understood. 
        /// 
        /// </summary>
        /// <param name="s">XmlScan object to scan and read XML form.</param>
        /// <param name="bScanEndTag">Scan the end tag </param>
        /// <returns>Newly created object.</returns>
        /// <exception cref="XmlScanException"></exception>
        internal static new BSW_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(XmlScan s, out bool bScanEndTag)
        {
            // Create the object for data load.

            BSW_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF o = new BSW_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true) { s.SkipWhiteSpace(); s.Align(16); s.SsName = "DEST"; if ((0L == (s.lv(0) - 23644254530502724L) &&
            (s.s[s.pos + 4] == '='))) { s.pos += 5; if (bDEST) { throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "DEST", s.ErrorPosition); } o.m_DEST = (global::ValreRex.ASLL.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.Enum(w.EnumStrings.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM); bDEST = true; }
            else { s.SsName = "S"; if ((0L == (s.i(0) - 3997779UL))) { s.pos += 2; if (bS) { throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "S", s.ErrorPosition); } o.m_S = s.QuotedBaseString(); bS = true; }
            else { s.SsName = "T"; if ((0L == (s.i(0) - 3997780UL))) { s.pos += 2; if (bT) { throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "T", s.ErrorPosition); } o.m_T = s.QuotedBaseString(); bT = true; }
            else { s.SsName = "BASE"; if ((0L == (s.lv(0) - 19422129879580738L) &&
            (s.s[s.pos + 4] == '='))) { s.pos += 5; if (bBASE) { throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "BASE", s.ErrorPosition); } o.m_BASE = s.QuotedBaseString(); bBASE = true; }
            else { s.SsName = "BLUEPRINT-VALUE"; if ((0L == (s.lv(0) - 19422138470236226L) &&
            (0L == (s.lv(4) - 21955361721417808L) &&
            (0L == (s.lv(8) - 18296242856329300L) &&
            (0L == (s.lv(12) - 17170269937664076L)))))) { s.pos += 16; if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.ErrorPosition); } o.m_BLUEPRINT_VALUE = s.QuotedBaseString(); bBLUEPRINT_VALUE = true; }
            else { s.SsName = "INDEX"; if ((0L == (s.lv(0) - 19422065455923273L) &&
            (0L == (s.i(4) - 3997784UL)))) { s.pos += 6; if (bINDEX) { throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "INDEX", s.ErrorPosition); } o.m_INDEX = s.QuotedBaseString(); bINDEX = true; }
            else { if ((s.sh(0) == '>' || (s.s[s.pos] == '/' && s.sh(1) == '>'))) break; s.UnexpectedAttribute(); } } } } } } }s.SsName = null;
            // DEST is a required attribute
            if (!bDEST) { throw new XmlScanException(Error.ERR_ATTRIBUTE_NOT_SCANNED, "BSW-MODE-SWITCHED-ACK-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.ErrorPosition); }

            bScanEndTag = true;
            if (s.s[s.pos] == '>') { s.AdvancePos(); } else { bScanEndTag = s.ScanTagsEnd(); }

            if (bScanEndTag)
            {
                o.m_Value = s.Value() + s.GetCDATA();

                s.SkipWhiteSpace(); // Follow-up scan assumes to start from first non-whitespace char
            }
            else { s.SkipWhiteSpace(); }


            return o;
        }
        #endregion
        #endregion
    }
}
