/*
 * Writes and reads an XML element that holds a list of I-SIGNAL-REF children. ToXml and FromXml
 * first call the toolbox's require, then hand off to _ToXml and _FromXml, which nested parents can
 * call directly. _ToXml writes the start tag, each non-null child through the child type's ToXml,
 * and the end tag. _FromXml moves a shared scanner through its raw buffer by pointer, using its
 * position s.i and tag stack s.aTags/s.iTag. It hands each matching child to the child type's
 * _FromXml and stops at the first element that does not match.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_GROUPI_SIGNAL_REFS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class I_SIGNAL_GROUPI_SIGNAL_REFS
    {

        /// <summary>
        /// Stays null until parsing finds at least one child, so an element with no children gives
        /// a null list, not an empty one.
        /// </summary>
        protected List<I_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF> m_I_SIGNAL_REF;
        public List<I_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF> I_SIGNAL_REF
        {
            get { return m_I_SIGNAL_REF; }
            set { m_I_SIGNAL_REF = value; }
        }




        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            _ToXml(sbXml, sTag);
            // Only the public entry point adds the trailing CRLF; nested calls through _ToXml
            // leave line endings to their caller.
            sbXml.Append('\r', '\n');
        }
        
        internal void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            int sbLen = 5 + sTag.Length;


            // Reserves room for '<', the tag, '>' and CRLF before the unchecked appends that
            // follow.
            sbXml.Reserve((uint)sbLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_I_SIGNAL_REF != null)
            {
                foreach (I_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF tmpSERIALIZE in m_I_SIGNAL_REF)
                {
                    if (tmpSERIALIZE != null) { tmpSERIALIZE.ToXml(sbXml, "I-SIGNAL-REF", "I-SIGNAL-GROUPI-SIGNAL-REFSI-SIGNAL-REF"); }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static I_SIGNAL_GROUPI_SIGNAL_REFS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner thsScanner = new XmlScanner(sXml, "I-SIGNAL-REFS", false))
            {
                bool _bScan;
                return _FromXml(thsScanner, out _bScan);
            }
        }

        internal unsafe static I_SIGNAL_GROUPI_SIGNAL_REFS _FromXml(XmlScanner s, out bool bScanEndTag)
        {
            I_SIGNAL_GROUPI_SIGNAL_REFS _FromXml = new I_SIGNAL_GROUPI_SIGNAL_REFS();



            // bScanEndTag turns false when CheckEndAngle reports that the element has no body; the
            // child loop is then skipped.
            bScanEndTag = true;
            if (*(s.pBOM + s.i) == 62/*'>'*/) { s.i++; }
            else bScanEndTag = s.CheckEndAngle();

            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's tag stack; it is popped after
                // the loop.
                s.iTag++; s.aTags[s.iTag] = "I-SIGNAL-REF";

                while (true)
                {
                    s.PeekFirstElement();

                    s.Reserve(14);

                    // Compares raw buffer bytes with the fixed pattern for '<' plus the
                    // 12-character child name, so a match advances 13 bytes.
                    if (
                      (*(s.pBOM + s.i) == 60/*'<'*/ && *(long*)(s.pBOM + s.i + 1) == 20548029785112649L && *(long*)(s.pBOM + s.i + 5) == 21392377407995975L && *(long*)(s.pBOM + s.i + 9) == 19703544727863341L && s.CheckStartAngle((uint)(13))))
                    {
                        s.i = (uint)(s.i + 13);

                        if (_FromXml.m_I_SIGNAL_REF == null) _FromXml.m_I_SIGNAL_REF = new List<I_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF>();
                        bool scanEndTag;
                        _FromXml.m_I_SIGNAL_REF.Add(I_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF._FromXml(s, out scanEndTag));

                        if (scanEndTag)
                        {
                            s.Reserve(15);
                            // Checks for the child's closing tag: "</" plus the 12-character name,
                            // so a match advances 14 bytes.
                            if ((*(uint*)(s.pBOM + s.i) != 3080252u || *(long*)(s.pBOM + s.i + 2) != 20548029785112649L || *(long*)(s.pBOM + s.i + 6) != 21392377407995975L || *(long*)(s.pBOM + s.i + 10) != 19703544727863341L))
                            {
                                s.EndTagError("I-SIGNAL-REF");
                            }
                            s.i = (uint)(s.i + 14);

                            if (*(s.pBOM + s.i) == 62/*'>'*/) { s.i++; }
                            else s.MandatoryEndAngle();
                        }
                    }
                    else break;
                }

                // Trims spare list capacity once parsing is finished.
                if (_FromXml.m_I_SIGNAL_REF != null) _FromXml.m_I_SIGNAL_REF.TrimExcess();

                s.iTag--;
                s.PeekFirstElement();
            }
            else s.PeekFirstElement();

            return _FromXml;
        }
    }
}
