/*
 * Writes and parses an element whose body is a list of SHORT-NAME-FRAGMENT children. ToXml writes
 * the open tag, then each non-null child through the child's own ToXml, then the end tag. FromXml
 * reads from a shared stream scanner, taking children in a loop until the next text is not a child
 * open tag. The scanner's cursor (i), depth (d) and tag stack are shared with the child parsers,
 * so each parser must leave the cursor just past what it consumed.
 */
using XmlInStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
// using static ValreRex.Toolbox.DevTools.StringHelpers.Functions;  (no such class; nothing here uses it)



namespace ValreRex.ASLL
{
    public class DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDSSHORT_NAME_FRAGMENTS
    {
#region [EDIT:100000373]


        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned; ToXml then writes an
        /// empty body.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        [XmlListField("SHORT-NAME-FRAGMENT")]
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            int iMeLenEstimate = 0;
            int iMeLenMax = 0;
            iMeLenEstimate++;
            // Size estimate starts at 1 and adds 1 for a null list or 2 per item, so three items
            // give 7.
            iMeLenEstimate += m_SHORT_NAME_FRAGMENT == null ? 1 : 2 * m_SHORT_NAME_FRAGMENT.Count;
            ToXml(sbXml, sTag, iMeLenEstimate, ref iMeLenMax);
            sbXml.AppendNoBoundsCheck("\r\n");
        }
        internal void ToXml(XmlStreamWriter sbXml, string sTag, int iMeLenEstimate, ref int iMeLenMax)
        {
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + iMeLenEstimate)); // the writer keeps no length: iMeLenMax stays
            sbXml.AppendNoBoundsCheck("<");
            sbXml.AppendNoBoundsCheck(sTag);
            sbXml.AppendNoBoundsCheck(">\r\n");
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var ci in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they do not survive a write-then-parse round
                    // trip.
                    if (ci != null) ci.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendEndTag("" + sTag);
        }
        public static DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (var s = new XmlInStream(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool x;
                // Whether the element had a body is discarded here.
                return FromXml(s, out x);
            }
        }
        internal unsafe static DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDSSHORT_NAME_FRAGMENTS FromXml(XmlInStream s, out bool bScanEndTag)
        {
            var o = new DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' after the tag name means a body follows; otherwise EndElement's result
            // decides, and when it is false the list stays null.
            if (s.m_pc[s.i + 0] == '>') s.i += 1;
            else bScanEndTag = s.EndElement();
            if (bScanEndTag)
            {
                // Pushes a depth level with the expected child tag; the decrement after the loop
                // pops it.
                s.d++;
                s.m_stkTags[s.d] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhiteSpace();
                    s.ReaderRoomAssure(21);
                    // Compares the raw characters with the child open tag through wide integer
                    // reads; any other text, this element's own end tag included, ends the loop.
                    if (!(*(char*)(s.m_pc + s.i + 0) == '<' && *(char*)(s.m_pc + s.i + 1) == 'S' && *(long*)(s.m_pc + s.i + 1) - 23081287397408851L == 0 && *(long*)(s.m_pc + s.i + 5) - 18296208496590932L == 0 && *(long*)(s.m_pc + s.i + 9) - 19703441647796301L == 0 && *(long*)(s.m_pc + s.i + 13) - 21673878153658450L == 0 && *(int*)(s.m_pc + s.i + 17) - 5111877u == 0 && *(short*)(s.m_pc + s.i + 19) - 84u == 0 && s.ReaderSafeRemainingAssure(20))) break;
                    s.i += 20;
                    if (o.m_SHORT_NAME_FRAGMENT == null) o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool x;
                    o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out x));
                    // A child that had a body must be followed by its closing tag, checked here; a
                    // mismatch goes to BadClosingTag.
                    if (x)
                    {
                        s.ReaderRoomAssure(22);
                        if ((*(int*)(s.m_pc + s.i + 0) - 3080252u | *(long*)(s.m_pc + s.i + 2) - 23081287397408851L | *(long*)(s.m_pc + s.i + 6) - 18296208496590932L | *(long*)(s.m_pc + s.i + 10) - 19703441647796301L | *(long*)(s.m_pc + s.i + 14) - 21673878153658450L | *(int*)(s.m_pc + s.i + 18) - 5111877u | *(short*)(s.m_pc + s.i + 20) - 84u) != 0) s.BadClosingTag("SHORT-NAME-FRAGMENT");
                        s.i += 21;
                        // The closing tag must end in '>' or BadChar is called.
                        if (s.m_pc[s.i + 0] == '>') s.i += 1;
                        else s.BadChar();
                    }
                }

                if (o.m_SHORT_NAME_FRAGMENT != null) o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.d--;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            // This element's own closing tag is left for the caller to check, as this method does
            // for each child.
            return o;
        }
        #endregion [EDIT:100000373]

        
    }
}
