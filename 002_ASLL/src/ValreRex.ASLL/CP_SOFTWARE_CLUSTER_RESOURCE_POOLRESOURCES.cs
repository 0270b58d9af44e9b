/*
 * Writes and reads an XML element whose content is an ordered, mixed list of
 * communication-resource and service-resource children. WriteXml emits the start tag, then each
 * list item under the tag that matches its runtime type, then the end tag; ToXml adds a trailing
 * line break. The scanner-based FromXml reads any attributes and then, in a loop, tries each child
 * tag in turn, appending whatever parses, until neither tag matches. The scanner's index, depth
 * and tag stack are shared with the child parsers, so each child's FromXml is called with the
 * index already past its tag name.
 */
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_RESOURCE_POOLRESOURCES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CP_SOFTWARE_CLUSTER_RESOURCE_POOLRESOURCES
    {
        /// <summary>
        /// Null means no children: the parser leaves it null when no child matched, and the writer
        /// then emits an element with no content.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;
        public List<ARIdentifiable> Choice
        {
            get
            {
                return this.m_Choice;
            }

            set
            {
                this.m_Choice = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            //Start of tag
            int len = 5 + sTag.Length;
            // Reserves room for the start tag before appending '<', the tag name, '>' and the line
            // break.
            sbXml.Reserve((uint)len);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (this.m_Choice != null)
            {
                // Both casts are tried for every item; an item of neither type writes nothing, so
                // it is dropped without error.
                foreach (ARIdentifiable item1 in m_Choice)
                {
                    CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE chCP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE = item1 as CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE;
                    if (chCP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE != null)
                    {
                        chCP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE.ToXml(sbXml, "CP-SOFTWARE-CLUSTER-COMMUNICATION-RESOURCE", "CP-SOFTWARE-CLUSTER-COMMUNICATION-RESOURCE");
                    }
                    CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE chCP_SOFTWARE_CLUSTER_SERVICE_RESOURCE = item1 as CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE;
                    if (chCP_SOFTWARE_CLUSTER_SERVICE_RESOURCE != null)
                    {
                        chCP_SOFTWARE_CLUSTER_SERVICE_RESOURCE.ToXml(sbXml, "CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE", "CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static CP_SOFTWARE_CLUSTER_RESOURCE_POOLRESOURCES FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The string overload wraps the text in a scanner and hands off to the scanner
            // overload; the end-tag flag is discarded.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "RESOURCES", false))
            {
                bool b;

                return FromXml(s, out b);
            }
        }
        /// <summary>
        /// Compares characters at the current index without advancing it. Callers first call
        /// Reserve with one more than the text length, e.g. Reserve(44) before the 43-character
        /// start tag.
        /// </summary>
        private static unsafe bool MatchText(global::Native.XmlStreamScanner s, string sText)
        {
            char* pData = s.c_Data + s.m_Index;
            for (int i = 0; i < sText.Length; i++)
            {
                if (pData[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }
        internal static unsafe CP_SOFTWARE_CLUSTER_RESOURCE_POOLRESOURCES FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            CP_SOFTWARE_CLUSTER_RESOURCE_POOLRESOURCES poolCP_SOFTWARE_CLUSTER_RESOURCE_POOLRESOURCES = new CP_SOFTWARE_CLUSTER_RESOURCE_POOLRESOURCES();
            bScanEndTag = true;
            // Text other than '>' after the tag name goes to AttributesFromXml, whose result also
            // becomes bScanEndTag. That tells the caller whether an end tag must still be
            // consumed, and when false the child loop is skipped.
            if (s.c_Data[s.m_Index] != '>')
            {
                bScanEndTag = s.AttributesFromXml();
            }
            else
            {
                s.m_Index++;
            }
            if (bScanEndTag)
            {
                while (true)
                {
                    s.SkipLeadingWhiteSpace();
                    ARIdentifiable item1 = null;

                    // The expected child name is pushed on the scanner's stack for this attempt
                    // only, and popped at the decrement below whether or not it matched.
                    s.m_Depth++;
                    s.m_Stack[s.m_Depth] = "CP-SOFTWARE-CLUSTER-COMMUNICATION-RESOURCE";
                    s.Reserve(44);

                    if (MatchText(s, "<CP-SOFTWARE-CLUSTER-COMMUNICATION-RESOURCE") && s.IsTagNameEnd(43u))
                    {
                        // 43 is the length of "<CP-SOFTWARE-CLUSTER-COMMUNICATION-RESOURCE": one
                        // '<' plus 42 name characters. The end-tag skip of 44 adds the '/'.
                        s.m_Index += 43u;

                        bool bScanEndTag2;
                        item1 = CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE.FromXml(s, out bScanEndTag2);
                        if (bScanEndTag2)
                        {
                            s.Reserve(45);
                            if (!MatchText(s, "</CP-SOFTWARE-CLUSTER-COMMUNICATION-RESOURCE"))
                            {
                                s.ScanError("CP-SOFTWARE-CLUSTER-COMMUNICATION-RESOURCE");
                            }

                            s.m_Index += 44u;
                            // After the end-tag name, a '>' right away is stepped over; anything
                            // else is left to ScanEndTagRest.
                            if (s.c_Data[s.m_Index] != '>')
                            {
                                s.ScanEndTagRest();
                            }
                            else
                            {
                                s.m_Index++;
                            }
                        }
                    }
                    s.m_Depth--;
                    // The service tag is tried only when the communication tag did not produce an
                    // item at this position.
                    if (item1 == null)
                    {
                        s.m_Depth++;
                        s.m_Stack[s.m_Depth] = "CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE";
                        s.Reserve(38);

                        if (MatchText(s, "<CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE") && s.IsTagNameEnd(37u))
                        {
                            // 37 is '<' plus the 36-character service tag name, and 38 below
                            // includes the '/'.
                            s.m_Index += 37u;

                            bool bScanEndTag2;
                            item1 = CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE.FromXml(s, out bScanEndTag2);
                            if (bScanEndTag2)
                            {
                                s.Reserve(39);
                                if (!MatchText(s, "</CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE"))
                                {
                                    s.ScanError("CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE");
                                }

                                s.m_Index += 38u;
                                if (s.c_Data[s.m_Index] != '>')
                                {
                                    s.ScanEndTagRest();
                                }
                                else
                                {
                                    s.m_Index++;
                                }
                            }
                        }
                        s.m_Depth--;
                    }
                    // The loop stops at the first position that starts neither child tag, leaving
                    // that text for the caller's end-tag check.
                    if (item1 == null)
                    {
                        break;
                    }

                    // The list is created only on the first parsed child, which keeps an empty
                    // element's list null.
                    if (poolCP_SOFTWARE_CLUSTER_RESOURCE_POOLRESOURCES.m_Choice == null)
                    {
                        poolCP_SOFTWARE_CLUSTER_RESOURCE_POOLRESOURCES.m_Choice = new List<ARIdentifiable>();
                    }

                    poolCP_SOFTWARE_CLUSTER_RESOURCE_POOLRESOURCES.m_Choice.Add(item1);
                }
                if (poolCP_SOFTWARE_CLUSTER_RESOURCE_POOLRESOURCES.m_Choice != null)
                {
                    // Drops spare capacity, since the list is not expected to grow after parsing.
                    poolCP_SOFTWARE_CLUSTER_RESOURCE_POOLRESOURCES.m_Choice.TrimExcess();
                }

                // Whitespace before the closing tag is skipped so that the caller's end-tag match
                // starts on '<'.
                s.SkipLeadingWhiteSpace();
            }
            else
            {
                s.SkipLeadingWhiteSpace();
            }

            return poolCP_SOFTWARE_CLUSTER_RESOURCE_POOLRESOURCES;
        }
    }
}
