/*
 * Reads and writes one XML element that holds a list of
 * APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING children. WriteXml writes the opening tag, passes
 * each non-null list item to that item's own ToXml, then writes the closing tag; ToXml adds a
 * trailing CR LF. FromXml wraps the string in a scanner and hands it to ReadXml. ReadXml loops
 * over consecutive child start tags, lets the child type's ReadXml parse each body, and then
 * consumes that child's end tag. The list stays null when no child is read.
 */
using ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGAPPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    ///<summary>
    ///Collection of APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING.
    ///</summary>
    public partial class SYSTEM_MAPPINGAPPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS
    {
        ///<summary>
        ///Mappings of application partition to ECU partitions. Many-to-one mappings are not allowed.
        ///</summary>
        protected List<APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING> m_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING;
        /// <summary>
        /// Mappings of application partition to ECU partitions. Many-to-one mappings are not allowed.
        /// </summary>
        public List<APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING> APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING { get { return m_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING; } set { m_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING = value; } }
        #region XML
        /// <summary>
        /// Copies the content of the current instance to the specified XmlStreamWriter.
        /// </summary>
        /// <param name="sbXml">An XmlStreamWriter to which to copy the current instance.</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{System.Diagnostics.Trace.Assert(sbXml != null);WriteXml(sbXml, sTag);sbXml.Append('\r', '\n');
		}
        /// <summary>
        /// For a tag of length 10, n is 15, and it goes to Inc before the opening tag is written. A
        /// null list still writes an empty open/close pair, and null items are skipped without
        /// output.
        /// </summary>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{int n = 5 + (int)((uint)sTag.Length);sbXml.Inc((uint)n);sbXml.Append('<');sbXml.Append(sTag);sbXml.Append('>', '\r', '\n');if (m_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING != null) {foreach (APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING item in m_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING) {if ((object)item != null) {item.ToXml(sbXml, "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING", "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING");}}}sbXml.AppendEndTag(sTag);
		}
        /// <summary>
        /// Analyzes an XML string and updates the corresponding object.
        /// </summary>
        /// <param name="sXml">XML input to analyze.</param>
        /// <returns>An ASLL object updated from the XmlString.</returns>
        public static SYSTEM_MAPPINGAPPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS FromXml(string sXml)
		{System.Diagnostics.Trace.Assert(sXml != null);using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGS", false)) {bool bScanEndTag;return ReadXml(s, out bScanEndTag);}
        }
        /// <summary>
        /// bScanEndTag tells the caller whether to consume an end tag for this element; this method
        /// acts the same way on bScanEndTag2 for each child.
        /// </summary>
        internal static unsafe SYSTEM_MAPPINGAPPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SYSTEM_MAPPINGAPPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS result = new SYSTEM_MAPPINGAPPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS();
			bScanEndTag = true;
			// When the start tag closes right at the current position, Pos steps past '>';
			// otherwise ScanStartTagEnd handles the rest and decides bScanEndTag.
			if (s.Buffer[s.Pos] == '>') {s.Pos++;} else {bScanEndTag = s.ScanStartTagEnd();}
			if (bScanEndTag) {
				// Depth and its TagStack slot cover the child loop; Depth is lowered again once
				// the loop ends.
				s.Depth++;
				s.TagStack[s.Depth] = "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING";
				while (true) {
					s.SkipWhitespace();
					s.Inc(48);
					char* p = s.Buffer + s.Pos;
					// Reads the characters from p[1] as 64-bit chunks (four chars each) and
					// subtracts a constant from each; the OR of all differences is zero only when
					// every chunk matches. IsTagNameEnd then checks p[47], so Inc(48) matches the
					// 48 chars examined.
					bool bIsStartTag = p[0] == '<' && p[1] == 'A'
						&& ((*(long*)(p + 1) - 21392441832636481L) | (*(long*)(p + 5) - 23644177220960329L) | (*(long*)(p + 9) - 12666708964606025L) | (*(long*)(p + 13) - 23644250235273296L) | (*(long*)(p + 17) - 22236836698259529L) | (*(long*)(p + 21) - 22236883940343886L) | (*(long*)(p + 25) - 23925660787736621L) | (*(long*)(p + 29) - 23081227268390957L) | (*(long*)(p + 33) - 20548034081914964L) | (*(long*)(p + 37) - 21673766485360719L) | (*(long*)(p + 41) - 20548016902504513L) | (long)(*(uint*)(p + 45) - 4653134u)) == 0L
						&& s.IsTagNameEnd(47u);
					// Any other content, including this element's own end tag, stops the loop and
					// is left for the caller.
					if (!bIsStartTag) {break;}
					s.Pos += 47u;
					// The list is created only on the first child, so an element without children
					// yields a null list.
					if (result.m_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING == null) {result.m_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING = new List<APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING>();}
					bool bScanEndTag2;
					result.m_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING.Add(ValreRex.ASLL.APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING.ReadXml(s, out bScanEndTag2));
					if (bScanEndTag2) {
						s.Inc(49);
						p = s.Buffer + s.Pos;
						// Same chunked test for the end tag: the first uint covers p[0] and p[1]
						// and the last reaches p[47]. A mismatch is only reported, and Pos still
						// moves on by 48.
						bool bIsEndTag = ((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 21392441832636481L) | (*(long*)(p + 6) - 23644177220960329L) | (*(long*)(p + 10) - 12666708964606025L) | (*(long*)(p + 14) - 23644250235273296L) | (*(long*)(p + 18) - 22236836698259529L) | (*(long*)(p + 22) - 22236883940343886L) | (*(long*)(p + 26) - 23925660787736621L) | (*(long*)(p + 30) - 23081227268390957L) | (*(long*)(p + 34) - 20548034081914964L) | (*(long*)(p + 38) - 21673766485360719L) | (*(long*)(p + 42) - 20548016902504513L) | (long)(*(uint*)(p + 46) - 4653134u)) == 0L;
						if (!bIsEndTag) {s.ReportMissingEndTag("APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING");}
						s.Pos += 48u;
						// '>' right after the name is consumed directly; anything else goes
						// through SkipToTagEnd.
						if (s.Buffer[s.Pos] == '>') {s.Pos++;} else {s.SkipToTagEnd();}
					}
				}
				// TrimExcess drops spare capacity left from growing the list during the loop.
				if (result.m_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING != null) {result.m_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING.TrimExcess();}
				s.Depth--;
				s.SkipWhitespace();
			} else {
				s.SkipWhitespace();
			}
			// The object is returned even when bScanEndTag is false or no child was found.
			return result;
		}
        #endregion
    }
}
