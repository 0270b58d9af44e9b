/*
 * Reads and writes a wrapper element that has no attributes and holds a sequence of
 * SHORT-NAME-FRAGMENT children. WriteXml emits the start tag, each non-null item through the
 * item's ToXml, and then the end tag. Parse collects consecutive SHORT-NAME-FRAGMENT children
 * until other content appears, creating the list only when the first child is found. It returns
 * whether the caller must still consume the wrapper's closing tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_INSTANCE_REFERENCE_DEFSHORT_NAME_FRAGMENTS;
using ValreRex.Toolbox.DevTools;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class ECUC_INSTANCE_REFERENCE_DEFSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
      

        /// <summary>
        /// After the VToolbox check, this writes the element through WriteXml and then adds CR LF.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            WriteXml(sbXml, sTag);

            sbXml.Append((Char)13, (Char)10);
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The estimate covers only the start tag and its line break, because each item writes
            // its own output.
            int iCapacityItem = 5
                               + sTag.Length;

            sbXml.EnsureNewCapacity((uint)iCapacityItem);
            sbXml.Append('<');
            sbXml.Append(sTag);
            

            
            sbXml.Append('>', (Char)13, (Char)10);
            // A null list, an empty list, or a list holding only null entries all produce an empty
            // wrapper element.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The flag that Parse returns, saying whether a closing tag remains, is not used here.
        /// </summary>
        public static ECUC_INSTANCE_REFERENCE_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            using (XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return Parse(s, out bScanEndTag);
            }    
        }

        private static unsafe bool IsAt(XmlScan s, string text)
        {
            char* p = s.Buffer + s.Position;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        internal static ECUC_INSTANCE_REFERENCE_DEFSHORT_NAME_FRAGMENTS Parse(XmlScan s, out bool bScanEndTag)
        {
            ECUC_INSTANCE_REFERENCE_DEFSHORT_NAME_FRAGMENTS elemECUCINSTANCEREFERENCEDEFSHORTNAMEFRAGMENTS = new ECUC_INSTANCE_REFERENCE_DEFSHORT_NAME_FRAGMENTS();
            
            
            

            bScanEndTag = true;
            // The wrapper takes no attributes, so the no-attribute start-tag scan is used.
            if (IsAt(s, ">")) { s.IncLookAhead(1); }
            else { bScanEndTag = s.ScanStartTagNoAttributes(); }

            if (bScanEndTag)
            {
                // A single stack entry serves every child in the loop and is popped once after the
                // loop.
                s.Depth++;
                s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENT";
                for ( ; ; )
                {
                    s.TrimWhitespace();
                    // "<SHORT-NAME-FRAGMENT" is 20 characters, and the 21st is buffered for the
                    // IsNameEnd(20) test.
                    s.EnsureLookAhead(21);
                    if (!IsAt(s, "<SHORT-NAME-FRAGMENT") || !s.IsNameEnd(20))
                    {
                        break;
                    }
                    s.IncLookAhead(20);

                    // The list is created lazily, so a wrapper with no children leaves the
                    // property null rather than empty.
                    if (elemECUCINSTANCEREFERENCEDEFSHORTNAMEFRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                    {
                        elemECUCINSTANCEREFERENCEDEFSHORTNAMEFRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }

                    bool by;
                    elemECUCINSTANCEREFERENCEDEFSHORTNAMEFRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse(s, out by));
                    if (by)
                    {
                        // "</SHORT-NAME-FRAGMENT" is 21 characters, and the 22nd lets the ">" test
                        // read buffered data.
                        s.EnsureLookAhead(22);
                        if (!IsAt(s, "</SHORT-NAME-FRAGMENT"))
                        {
                            s.ErrorUnexpectedElement("SHORT-NAME-FRAGMENT");
                        }
                        s.IncLookAhead(21);
                        if (IsAt(s, ">")) { s.IncLookAhead(1); }
                        else { s.ScanEndTag(); }
                    }
                }
                // TrimExcess shrinks the capacity to the parsed count. The null check skips
                // wrappers that had no children.
                if (elemECUCINSTANCEREFERENCEDEFSHORTNAMEFRAGMENTS.m_SHORT_NAME_FRAGMENT != null) { elemECUCINSTANCEREFERENCEDEFSHORTNAMEFRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess(); }

                s.Depth--;



                s.TrimWhitespace();
            }
            else
            {
                s.TrimWhitespace();
            }
            
            // The closing tag is left to the caller, as bScanEndTag reports.
            return elemECUCINSTANCEREFERENCEDEFSHORTNAMEFRAGMENTS;
        }
    }
}
