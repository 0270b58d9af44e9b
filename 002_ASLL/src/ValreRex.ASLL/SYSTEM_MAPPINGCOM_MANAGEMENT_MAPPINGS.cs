using ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGCOM_MANAGEMENT_MAPPINGS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    ///<summary>
    ///Collection of COM-MANAGEMENT-MAPPING.
    ///</summary>
    public partial class SYSTEM_MAPPINGCOM_MANAGEMENT_MAPPINGS
    {
        ///<summary>
        ///Mappings which map application partitions and execution entities to client/server identifiers. These mappings are used to generate a compile time configuration of the Com Management. Different application partitions can use the same client and server identifiers (even for services with different properties) because of the statically assigned execution entities and Com resources.
        ///</summary>
        protected List<COM_MANAGEMENT_MAPPING> m_COM_MANAGEMENT_MAPPING;
        /// <summary>
        /// Mappings which map application partitions and execution entities to client/server identifiers. These mappings are used to generate a compile time configuration of the Com Management. Different application partitions can use the same client and server identifiers (even for services with different properties) because of the statically assigned execution entities and Com resources.
        /// </summary>
        public List<COM_MANAGEMENT_MAPPING> COM_MANAGEMENT_MAPPING { get { return m_COM_MANAGEMENT_MAPPING; } set { m_COM_MANAGEMENT_MAPPING = value; } }
        #region XML
        /// <summary>
        /// Copies the content of the current instance to the specified XmlStreamWriter.
        /// </summary>
        /// <param name="sbXml">An XmlStreamWriter to which to copy the current instance.</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{System.Diagnostics.Trace.Assert(sbXml != null);WriteXml(sbXml, sTag);sbXml.Append('\r', '\n');
		}
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{int n = 5 + (int)((uint)sTag.Length);sbXml.Inc((uint)n);sbXml.Append('<');sbXml.Append(sTag);sbXml.Append('>', '\r', '\n');if (m_COM_MANAGEMENT_MAPPING != null) {foreach (COM_MANAGEMENT_MAPPING item in m_COM_MANAGEMENT_MAPPING) {if ((object)item != null) {item.ToXml(sbXml, "COM-MANAGEMENT-MAPPING", "COM-MANAGEMENT-MAPPING");}}}sbXml.AppendEndTag(sTag);
		}
        /// <summary>
        /// Analyzes an XML string and updates the corresponding object.
        /// </summary>
        /// <param name="sXml">XML input to analyze.</param>
        /// <returns>An ASLL object updated from the XmlString.</returns>
        public static SYSTEM_MAPPINGCOM_MANAGEMENT_MAPPINGS FromXml(string sXml)
		{System.Diagnostics.Trace.Assert(sXml != null);using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COM-MANAGEMENT-MAPPINGS", false)) {bool bScanEndTag;return ReadXml(s, out bScanEndTag);}
        }
        internal static unsafe SYSTEM_MAPPINGCOM_MANAGEMENT_MAPPINGS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SYSTEM_MAPPINGCOM_MANAGEMENT_MAPPINGS result = new SYSTEM_MAPPINGCOM_MANAGEMENT_MAPPINGS();
			bScanEndTag = true;
			if (s.Buffer[s.Pos] == '>') {s.Pos++;} else {bScanEndTag = s.ScanStartTagEnd();}
			if (bScanEndTag) {
				s.Depth++;
				s.TagStack[s.Depth] = "COM-MANAGEMENT-MAPPING";
				while (true) {
					s.SkipWhitespace();
					s.Inc(24);
					char* p = s.Buffer + s.Pos;
					bool bIsStartTag = p[0] == '<' && p[1] == 'C'
						&& ((*(long*)(p + 1) - 12666704669638723L) | (*(long*)(p + 5) - 18296208497901645L) | (*(long*)(p + 9) - 19422104110039111L) | (*(long*)(p + 13) - 21673766485753934L) | (*(long*)(p + 17) - 20548016902504513L) | (long)(*(uint*)(p + 21) - 4653134u)) == 0L
						&& s.IsTagNameEnd(23u);
					if (!bIsStartTag) {break;}
					s.Pos += 23u;
					if (result.m_COM_MANAGEMENT_MAPPING == null) {result.m_COM_MANAGEMENT_MAPPING = new List<COM_MANAGEMENT_MAPPING>();}
					bool bScanEndTag2;
					result.m_COM_MANAGEMENT_MAPPING.Add(ValreRex.ASLL.COM_MANAGEMENT_MAPPING.ReadXml(s, out bScanEndTag2));
					if (bScanEndTag2) {
						s.Inc(25);
						p = s.Buffer + s.Pos;
						bool bIsEndTag = ((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 12666704669638723L) | (*(long*)(p + 6) - 18296208497901645L) | (*(long*)(p + 10) - 19422104110039111L) | (*(long*)(p + 14) - 21673766485753934L) | (*(long*)(p + 18) - 20548016902504513L) | (long)(*(uint*)(p + 22) - 4653134u)) == 0L;
						if (!bIsEndTag) {s.ReportMissingEndTag("COM-MANAGEMENT-MAPPING");}
						s.Pos += 24u;
						if (s.Buffer[s.Pos] == '>') {s.Pos++;} else {s.SkipToTagEnd();}
					}
				}
				if (result.m_COM_MANAGEMENT_MAPPING != null) {result.m_COM_MANAGEMENT_MAPPING.TrimExcess();}
				s.Depth--;
				s.SkipWhitespace();
			} else {
				s.SkipWhitespace();
			}
			return result;
		}
        #endregion
    }
}
