/*
 * Converts between a list of METHOD-MAPPING child elements and XML text. ToXml writes the opening
 * tag, calls each non-null item's own ToXml and closes the tag. FromXml creates an XmlStreamReader
 * over a string. FromXmlPriv repeatedly matches a METHOD-MAPPING start tag, parses the child with
 * METHOD_MAPPING.FromXmlPriv and consumes its end tag when the child leaves one pending. The
 * reader's Pos and its EndTagNeeded/NeededEndTagList stack are shared with the child parsers and
 * must be left balanced.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERFACE_MAPPING_METHOD_MAPPINGS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;






namespace ValreRex.ASLL
{
    public partial class INTERFACE_MAPPINGMETHOD_MAPPINGS
    {

        #region Variables

        /// <summary>
        /// Stays null until a first child is parsed.
        /// </summary>
        protected List<METHOD_MAPPING> m_METHOD_MAPPING;

        #endregion

        #region Properties

        #region METHOD_MAPPING

        public List<METHOD_MAPPING> METHOD_MAPPING
        {
            get { return m_METHOD_MAPPING; }
            set { m_METHOD_MAPPING = value; }
        } 
        #endregion




        #endregion
        #region ToXml

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlPriv(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXmlPriv(XmlStreamWriter sbXml, string sTag)
        {
            // For "METHOD-MAPPINGS" (15 chars) the estimate is 20.
            int EstSize = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)EstSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');


            if (m_METHOD_MAPPING != null)
                foreach (METHOD_MAPPING obj in m_METHOD_MAPPING)
                    if (obj != null)
                        obj.ToXml(sbXml, "METHOD-MAPPING", "METHOD-MAPPING");


            sbXml.AppendEndTag(sTag);


        }

        #endregion

        #region FromXml

        public static INTERFACE_MAPPINGMETHOD_MAPPINGS FromXml(string sXml)
        {

            using (XmlStreamReader SR = new XmlStreamReader(sXml, "METHOD-MAPPINGS", false))
            {
                return FromXmlPriv(SR, out bool bScanEndTag);

            }

        }

        internal static unsafe INTERFACE_MAPPINGMETHOD_MAPPINGS FromXmlPriv(XmlStreamReader s, out bool bScanEndTag)
        {
            INTERFACE_MAPPINGMETHOD_MAPPINGS Obj = new INTERFACE_MAPPINGMETHOD_MAPPINGS();


            bScanEndTag = true;

            // A plain '>' allows children. Otherwise NotStdTagScanEndTag's result decides whether
            // the loop runs.
            if (s.Buffer[s.Pos] == '>') s.Pos++;
            else bScanEndTag = s.NotStdTagScanEndTag();

            if (bScanEndTag)
            {
                // Push paired with the EndTagNeeded-- after the loop.
                s.EndTagNeeded++;
                s.NeededEndTagList[s.EndTagNeeded] = "METHOD-MAPPING";
                while (true)
                {
                    s.NotStdSkipCharsTrim();
                    s.EnsureCharsInBuffer(16);
                    // Unlike the other lists, the name here ends in a 2-char uint at offset 13 and
                    // has no single-char check. The tag is '<' plus 14 chars, so Pos advances by
                    // 15.
                    if ((s.Buffer[s.Pos] == '<') && (s.Buffer[s.Pos + 1] == 'M') && (*(long*)(s.Buffer + s.Pos + 1) == 20266559104942157L) && (*(long*)(s.Buffer + s.Pos + 5) == 21673766484705359L) && (*(long*)(s.Buffer + s.Pos + 9) == 20548016902504513L) && (*(uint*)(s.Buffer + s.Pos + 13) == 4653134u) && s.BufferContainsWord(15))
                        s.Pos += 15;
                    else break;
                    // Created lazily, so an element with no matching children yields a null list.
                    if (Obj.m_METHOD_MAPPING == null) Obj.m_METHOD_MAPPING = new List<METHOD_MAPPING>();

                    bool bScanEndTag1;

                    Obj.m_METHOD_MAPPING.Add(ValreRex.ASLL.METHOD_MAPPING.FromXmlPriv(s, out bScanEndTag1));

                    if (bScanEndTag1)
                    {
                        // 17 chars: 16 for the compare (a uint over 0 to 1, longs over 2 to 13 and
                        // a uint over 14 to 15) and 1 for the '>' test after Pos += 16.
                        s.EnsureCharsInBuffer(17);
                        // A failed fast compare falls back to ScanPastEndTag with the child name.
                        if ((*(uint*)(s.Buffer + s.Pos) != 3080252u) || (*(long*)(s.Buffer + s.Pos + 2) != 20266559104942157L) || (*(long*)(s.Buffer + s.Pos + 6) != 21673766484705359L) || (*(long*)(s.Buffer + s.Pos + 10) != 20548016902504513L) || (*(uint*)(s.Buffer + s.Pos + 14) != 4653134u)) s.ScanPastEndTag("METHOD-MAPPING");
                        s.Pos += 16;
                        if (s.Buffer[s.Pos] == '>') s.Pos++;
                        else s.NotStdScanPast();
                    }

                }


                // Drops spare list capacity.
                if (Obj.m_METHOD_MAPPING != null) Obj.m_METHOD_MAPPING.TrimExcess();

                s.EndTagNeeded--;
                s.NotStdSkipCharsTrim();
            }
            else
                s.NotStdSkipCharsTrim();

            // Returns the object holding the children in document order.
            return Obj;

        }

        #endregion

    }
}
