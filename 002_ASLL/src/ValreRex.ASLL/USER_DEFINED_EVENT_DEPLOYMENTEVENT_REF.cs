using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_EVENT_DEPLOYMENTEVENT_REF;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class USER_DEFINED_EVENT_DEPLOYMENTEVENT_REF : ARRefBase {

        /// <summary>
        /// Field storing the DEST attribute.
        /// </summary>
        protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Field storing the element value.
        /// </summary>
        protected string m_Value;
        
        /// <summary>
        /// Gets or sets the DEST attribute.
        /// </summary>
        public ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }
            set {
                m_DEST = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the element value.
        /// </summary>
        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }

        /// <summary>
        /// Serializes member variables into tag start, attributes, value, end tag and ends with a newline (= '\r', '\n').
        /// </summary>
        /// <param name="sbXml">The string to serialize into.</param>
        /// <param name="sTag">Element tag name.</param>
        /// <param name="sType">Type name. If same as sTag, type defaults to sTag.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            this.ToXmlBase(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        /// <summary>
        /// Serializes member variables into tag start, attributes, value, end tag.
        /// </summary>
        /// <param name="sbXml">The string to serialize into.</param>
        /// <param name="sTag">Element tag name.</param>
        /// <param name="sType">Type name. If same as sTag, type defaults to sTag.</param>
        internal void ToXmlBase(XmlStreamWriter sbXml, string sTag, string sType) {
            int nLength = 5 + sTag.Length + 8 + 23 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 38 + 12;
            sbXml.EnsureMaximumCapacity((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "USER-DEFINED-EVENT-DEPLOYMENTEVENT-REF") {
                sbXml.Append(" xsi:type=\"USER-DEFINED-EVENT-DEPLOYMENTEVENT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1) {
                sbXml.AppendConstant(ValreRex.ASLL.csConstants.VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Append('"');
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null) {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Deserializes element serialized by <see cref="ToXml(XmlStreamWriter, string, string)"/> from parameter <paramref name="sXml"/> and sets member variables.
        /// </summary>
        /// <param name="sXml">String containing the serialized element object.</param>
        /// <returns>The deserialized element object.</returns>
        /// <remarks>Xml element names of nested elements are case sensitive.</remarks>
        public static USER_DEFINED_EVENT_DEPLOYMENTEVENT_REF FromXml(String sXml) {
            using (XmlScanner s = new XmlScanner(sXml, "EVENT-REF", false)) {
                bool bScanEndTag;
                return FromXmlBase(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Deserializes the Xml element following its tag name from parameter <paramref name="s"/> and sets member variables.
        /// </summary>
        /// <param name="s">Reference to the scanner of the string or stream data containing the serialized object.</param>
        /// <param name="bScanEndTag">Returns false, if an empty tag was found. If true, the calling function has to call XmlScanner.HandleClosingTag().</param>
        /// <returns>The deserialized element object.</returns>
        internal unsafe static USER_DEFINED_EVENT_DEPLOYMENTEVENT_REF FromXmlBase(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            USER_DEFINED_EVENT_DEPLOYMENTEVENT_REF obj = new USER_DEFINED_EVENT_DEPLOYMENTEVENT_REF();
            bool bmandatoryDEST = false;
            bool bmandatoryS = false;
            bool bmandatoryT = false;
            bool bmandatoryBASE = false;
            bool bmandatoryBLUEPRINT_VALUE = false;
            bool bmandatoryINDEX = false;
            while (true) {
                s.m_fnHandleWhitespace();
                s.m_fnRequireChars(16);
                s.m_sExpectedContent = "DEST";
                if (MatchesAt(s, "DEST=")) {
                    s.m_nBufferIndex += 5;
                    if (bmandatoryDEST) {
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.XMLS_X_TAG_ALREADY_SPECIFIED, "DEST", s.m_nPosition);
                    }
                    obj.m_DEST = (ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)s.m_fnUnquoteConstantValue(ValreRex.ASLL.csConstants.VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM);
                    bmandatoryDEST = true;
                    continue;
                }
                s.m_sExpectedContent = "S";
                if (MatchesAt(s, "S=")) {
                    s.m_nBufferIndex += 2;
                    if (bmandatoryS) {
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.XMLS_X_TAG_ALREADY_SPECIFIED, "S", s.m_nPosition);
                    }
                    obj.m_S = s.m_fnGetNonEmptyQuotedValue();
                    bmandatoryS = true;
                    continue;
                }
                s.m_sExpectedContent = "T";
                if (MatchesAt(s, "T=")) {
                    s.m_nBufferIndex += 2;
                    if (bmandatoryT) {
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.XMLS_X_TAG_ALREADY_SPECIFIED, "T", s.m_nPosition);
                    }
                    obj.m_T = s.m_fnGetNonEmptyQuotedValue();
                    bmandatoryT = true;
                    continue;
                }
                s.m_sExpectedContent = "BASE";
                if (MatchesAt(s, "BASE=")) {
                    s.m_nBufferIndex += 5;
                    if (bmandatoryBASE) {
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.XMLS_X_TAG_ALREADY_SPECIFIED, "BASE", s.m_nPosition);
                    }
                    obj.m_BASE = s.m_fnGetNonEmptyQuotedValue();
                    bmandatoryBASE = true;
                    continue;
                }
                s.m_sExpectedContent = "BLUEPRINT-VALUE";
                if (MatchesAt(s, "BLUEPRINT-VALUE=")) {
                    s.m_nBufferIndex += 16;
                    if (bmandatoryBLUEPRINT_VALUE) {
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.XMLS_X_TAG_ALREADY_SPECIFIED, "BLUEPRINT-VALUE", s.m_nPosition);
                    }
                    obj.m_BLUEPRINT_VALUE = s.m_fnGetNonEmptyQuotedValue();
                    bmandatoryBLUEPRINT_VALUE = true;
                    continue;
                }
                s.m_sExpectedContent = "INDEX";
                if (MatchesAt(s, "INDEX=")) {
                    s.m_nBufferIndex += 6;
                    if (bmandatoryINDEX) {
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.XMLS_X_TAG_ALREADY_SPECIFIED, "INDEX", s.m_nPosition);
                    }
                    obj.m_INDEX = s.m_fnGetNonEmptyQuotedValue();
                    bmandatoryINDEX = true;
                    continue;
                }
                if (*((char*)s.m_pAddress + s.m_nBufferIndex) == '>' ||
                        (*((char*)s.m_pAddress + s.m_nBufferIndex) == '/' && *((char*)s.m_pAddress + (s.m_nBufferIndex + 1)) == '>')) break;
                s.m_fnHandleUnknownAttribute();
            }
            s.m_sExpectedContent = null;
            if (!bmandatoryDEST) {
                throw new ValreRex.Xml.Helper.XmlScanException(Error.XMLS_MANDATORY_ATTRIBUTE_X_MISSING, "USER-DEFINED-EVENT-DEPLOYMENTEVENT-REF", s.m_nPosition);
            }
            bScanEndTag = true;
            if (*((char*)s.m_pAddress + s.m_nBufferIndex) == '>') {
                s.m_nBufferIndex++;
            }
            else {
                bScanEndTag = s.m_fnCheckForEmptyElement();
            }
            if (bScanEndTag) {
                #region "child elements"
                string sChildValue = s.m_fnGetString();
                obj.m_Value = sChildValue + s.m_fnGetStringWithEntities();
                s.m_fnHandleWhitespace();
                #endregion
            }
            else {
                // Tag has been closed
                s.m_fnHandleWhitespace();
            }
            return obj;
        }

        /// <summary>
        /// Checks whether the scanner buffer holds <paramref name="sText"/> at the current index.
        /// </summary>
        private static unsafe bool MatchesAt(global::Native.XmlStreamScanner s, string sText) {
            char* p = (char*)s.m_pAddress + s.m_nBufferIndex;
            for (int i = 0; i < sText.Length; i++) {
                if (p[i] != sText[i]) {
                    return false;
                }
            }
            return true;
        }
    }
}
