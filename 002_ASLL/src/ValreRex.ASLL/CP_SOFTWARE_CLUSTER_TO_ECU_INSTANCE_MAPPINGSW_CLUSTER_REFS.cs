/*
 * Writes and reads the SW-CLUSTER-REFS wrapper element, which holds a list of SW-CLUSTER-REF
 * children. ToXml and ToXmlln write the start tag, hand each non-null child to the child type's
 * own ToXml, then close the tag. FromXml wraps a string in a scanner and calls Parse. Parse loops
 * over child start tags, hands each child body to the child's Parse, and checks each child's end
 * tag itself, but leaves the wrapper's own end tag for its caller. The scanner's Depth and
 * ExpectedTags are raised for the children and restored afterwards.
 */
using XmlFormatScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFS
    {
        /// <summary>
        /// Stays null until a child is parsed, so an empty wrapper reads back as null; a null list
        /// and an empty list both write an empty element.
        /// </summary>
        protected List<CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFSSW_CLUSTER_REF> m_SW_CLUSTER_REF;

        public List<CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFSSW_CLUSTER_REF> SW_CLUSTER_REF
        {
            get { return m_SW_CLUSTER_REF; }
            set { m_SW_CLUSTER_REF = value; }
        }

        #region XML helper methods

        /// <summary>
        /// Serialize this instance into the XmlStreamWriter as <code>CP_SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPINGSW-CLUSTER-REFS</code>.
        /// </summary>
        /// <param name="sbXml">The target XmlStreamWriter.</param>
        /// <param name="sTag">Name of the tag. Normally <em>"SW-CLUSTER-REFS"</em>.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.Enter();
            {
                ToXmlln(sbXml, sTag);
            }
            // ToXml ends the element with a line break, while ToXmlln writes it without one.
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlln(XmlStreamWriter sbXml, string sTag)
        {
            int n = 5 + sTag.Length;
            sbXml.Reserve((uint)n);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SW_CLUSTER_REF != null)
            {
                foreach (var x in m_SW_CLUSTER_REF)
                    if (x != null)
                        x.ToXml(sbXml, "SW-CLUSTER-REF", "CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPINGSW-CLUSTER-REFSSW-CLUSTER-REF");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Deserialize XML string into a new instance of CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFS.
        /// </summary>
        /// <param name="sXml">XML string.</param>
        public static CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFS FromXml(string sXml)
        {
            Guard.Enter();
            using (XmlFormatScanner s = new XmlFormatScanner(sXml, "SW-CLUSTER-REFS", false))
            {
                Boolean bScanEndTag;
                return Parse(s, out bScanEndTag);
            }
        }

        internal static CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFS Parse(XmlFormatScanner s, out Boolean bScanEndTag)
        {
            CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFS result = new CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFS();
            bScanEndTag = true;
            // A plain '>' is consumed directly; anything else goes to CloseElementStartTag, and a
            // false result means no children and no end tag follow, so the child loop is skipped.
            if (CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFSSW_CLUSTER_REF.IsAt(s, 0, ">"))
                s.Pos++;
            else
                bScanEndTag = s.CloseElementStartTag();

            if (bScanEndTag)
            {
                s.Depth++;
                s.ExpectedTags[s.Depth] = "SW-CLUSTER-REF";
                while (true)
                {
                    s.SkipWhitespace();
                    s.Reserve(16);
                    // Sixteen reserved characters cover the 15 characters of "<SW-CLUSTER-REF"
                    // plus the one that IsNameEnd inspects at offset 15. That check keeps a longer
                    // name with the same prefix from matching. The first element that does not
                    // match ends the list.
                    if (!CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFSSW_CLUSTER_REF.IsAt(s, 0, "<SW-CLUSTER-REF") || !s.IsNameEnd(15u))
                        break;
                    s.Pos += 15;
                    if (result.m_SW_CLUSTER_REF == null)
                        result.m_SW_CLUSTER_REF = new List<CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFSSW_CLUSTER_REF>();
                    Boolean bItemEndTag;
                    result.m_SW_CLUSTER_REF.Add(CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFSSW_CLUSTER_REF.Parse(s, out bItemEndTag));
                    // When the child had content, its Parse leaves the scanner at its end tag. The
                    // 16 characters of "</SW-CLUSTER-REF" are skipped, then either '>' or whatever
                    // lies before the tag end.
                    if (bItemEndTag)
                    {
                        s.Reserve(17);
                        if (!CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFSSW_CLUSTER_REF.IsAt(s, 0, "</SW-CLUSTER-REF"))
                            s.ThrowEndTagExpected("SW-CLUSTER-REF");
                        s.Pos += 16;
                        if (CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFSSW_CLUSTER_REF.IsAt(s, 0, ">"))
                            s.Pos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                if (result.m_SW_CLUSTER_REF != null)
                    result.m_SW_CLUSTER_REF.TrimExcess();
                s.Depth--;
            }
            // The wrapper's own end tag is not consumed here; the caller does that when
            // bScanEndTag is true.
            s.SkipWhitespace();
            return result;
        }
        #endregion
    }
}
