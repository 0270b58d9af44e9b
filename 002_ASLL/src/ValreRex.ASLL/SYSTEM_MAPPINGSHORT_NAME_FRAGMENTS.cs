using ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    ///<summary>
    ///Collection of SHORT-NAME-FRAGMENT.
    ///</summary>
    public partial class SYSTEM_MAPPINGSHORT_NAME_FRAGMENTS
    {
        ///<summary>
        ///Short names with fragments. These fragments are used when mapping a model element with a fragment.
        ///</summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// Short names with fragments. These fragments are used when mapping a model element with a fragment.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
        #region XML
        /// <summary>
        /// Copies the content of the current instance to the specified XmlStreamWriter.
        /// </summary>
        /// <param name="sbXml">An XmlStreamWriter to which to copy the current instance.</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{System.Diagnostics.Trace.Assert(sbXml != null);WriteXml(sbXml, sTag);sbXml.Append('\r', '\n');
		}
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{int n = 5 + (int)((uint)sTag.Length);sbXml.Inc((uint)n);sbXml.Append('<');sbXml.Append(sTag);sbXml.Append('>', '\r', '\n');if (m_SHORT_NAME_FRAGMENT != null) {foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT) {if ((object)item != null) {item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");}}}sbXml.AppendEndTag(sTag);
		}
        /// <summary>
        /// Analyzes an XML string and updates the corresponding object.
        /// </summary>
        /// <param name="sXml">XML input to analyze.</param>
        /// <returns>An ASLL object updated from the XmlString.</returns>
        public static SYSTEM_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{System.Diagnostics.Trace.Assert(sXml != null);using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {bool bScanEndTag;return ReadXml(s, out bScanEndTag);}
        }
        internal static unsafe SYSTEM_MAPPINGSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SYSTEM_MAPPINGSHORT_NAME_FRAGMENTS result = new SYSTEM_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (s.Buffer[s.Pos] == '>') {s.Pos++;} else {bScanEndTag = s.ScanStartTagEnd();}
			if (bScanEndTag) {
				s.Depth++;
				s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
				while (true) {
					s.SkipWhitespace();
					s.Inc(21);
					char* p = s.Buffer + s.Pos;
					bool bIsStartTag = p[0] == '<' && p[1] == 'S'
						&& ((*(long*)(p + 1) - 23081287397408851L) | (*(long*)(p + 5) - 18296208496590932L) | (*(long*)(p + 9) - 19703441647796301L) | (*(long*)(p + 13) - 21673878153658450L) | (long)(*(uint*)(p + 17) - 5111877u) | (long)(uint)(*(ushort*)(p + 19) - 84)) == 0L
						&& s.IsTagNameEnd(20u);
					if (!bIsStartTag) {break;}
					s.Pos += 20u;
					if (result.m_SHORT_NAME_FRAGMENT == null) {result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();}
					bool bScanEndTag2;
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bScanEndTag2));
					if (bScanEndTag2) {
						s.Inc(22);
						p = s.Buffer + s.Pos;
						bool bIsEndTag = ((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 23081287397408851L) | (*(long*)(p + 6) - 18296208496590932L) | (*(long*)(p + 10) - 19703441647796301L) | (*(long*)(p + 14) - 21673878153658450L) | (long)(*(uint*)(p + 18) - 5111877u) | (long)(uint)(*(ushort*)(p + 20) - 84)) == 0L;
						if (!bIsEndTag) {s.ReportMissingEndTag("SHORT-NAME-FRAGMENT");}
						s.Pos += 21u;
						if (s.Buffer[s.Pos] == '>') {s.Pos++;} else {s.SkipToTagEnd();}
					}
				}
				if (result.m_SHORT_NAME_FRAGMENT != null) {result.m_SHORT_NAME_FRAGMENT.TrimExcess();}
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
