/*
 * Writes and reads a repeated SHORT-NAME-FRAGMENT element list. ToXmlInternal writes the opening
 * tag, each non-null entry under SHORT-NAME-FRAGMENT, and the end tag, and ToXml adds CR LF after
 * it. FromXmlInternal reads consecutive SHORT-NAME-FRAGMENT children until the scanner no longer
 * opens that tag, keeping them in document order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_INTERFACESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class DIAGNOSTIC_OPERATION_CYCLE_INTERFACESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until the first fragment is parsed; entries keep document order.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;


        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // For sTag "SHORT-NAME-FRAGMENTS" (20 chars) this reserves 25 before the opening tag
            // is written.
            int nEST = 5 + sTag.Length;
            sbXml.EnsureSize( (uint) nEST);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            if( m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT o0 in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they leave no empty element in the output.
                    if( o0 != null)
                        o0.ToXml(sbXml, "SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_OPERATION_CYCLE_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlScanner xl = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXmlInternal(xl, out _);
            }
        }

        internal static unsafe DIAGNOSTIC_OPERATION_CYCLE_INTERFACESHORT_NAME_FRAGMENTS FromXmlInternal( XmlScanner xl, out bool bScanEndTag)
        {
            DIAGNOSTIC_OPERATION_CYCLE_INTERFACESHORT_NAME_FRAGMENTS obj = new DIAGNOSTIC_OPERATION_CYCLE_INTERFACESHORT_NAME_FRAGMENTS();

            SHORT_NAME_FRAGMENT o0;

            bScanEndTag = true;
            // A '>' means children follow; otherwise ScanCharEQ's result decides, and false skips
            // the loop and tells the caller not to scan a closing tag.
            if ( xl.pc[xl.ip] == '>')
                xl.ip++;
            else bScanEndTag = xl.ScanCharEQ();
            if( bScanEndTag)
            {
                // Only one tag name is ever expected here, so it is pushed once for the whole loop
                // and popped by the xl.ix-- after it.
                xl.ecx[++xl.ix] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    xl.ScanWhiteSpace();
                    if (xl.ScanTagOpen("SHORT-NAME-FRAGMENT"))
                    {
                        // The list is created just before the first child is parsed, so an element
                        // with no fragments leaves it null.
                        if (obj.m_SHORT_NAME_FRAGMENT == null)
                            obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        o0 = ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(xl, out bool bScanEndTagISO);
                        obj.m_SHORT_NAME_FRAGMENT.Add(o0);
                        if( bScanEndTagISO)
                        {
                            xl.ScanCloseTag("SHORT-NAME-FRAGMENT");
                        }
                        // After each fragment, look for another; the first position after
                        // whitespace that does not open this tag ends the list.
                        continue;
                    }
                    break;
                }
                if( obj.m_SHORT_NAME_FRAGMENT != null)
                {
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                xl.ix--;
                xl.ScanWhiteSpace();
            }
            else xl.ScanWhiteSpace();

            return obj;
        }
    }
}
