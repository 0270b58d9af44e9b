/*
 * Serializes and parses an element holding a repeated list of PHYSICAL_CHANNEL_REF reference
 * children. The public ToXml and FromXml call LicHelper.CheckBegin and then the internal ToXmlX
 * and FromXmlX, which parents can call directly. During parsing, each child reference is read by
 * its own FromXmlX on the shared scanner. That call returns whether the reference had content.
 * When it did, this loop verifies and skips the reference's closing tag, since the child parser
 * stops before it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFS
    {
        /// <summary>
        /// object FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFS
        /// </summary>

        // SubElements
        protected List<FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF> m_PHYSICAL_CHANNEL_REF;

        /// <summary>
        /// Null until the first reference is parsed; assigning it replaces the list reference held
        /// by the object.
        /// </summary>
        public List<FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF> PHYSICAL_CHANNEL_REF { get { return m_PHYSICAL_CHANNEL_REF; } set { m_PHYSICAL_CHANNEL_REF = value; } }
        /// <summary>
        /// FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFS to Xml 
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LicHelper.CheckBegin();
            ToXmlX(sbXml, sTag);
            // ToXmlX ends with a line break already, so the public method adds a second one.
            sbXml.Append("\r\n");
        }

        internal void ToXmlX(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag only; for sTag "PHYSICAL-CHANNEL-REFS" (21
            // characters) this is 26.
            int nLen = 5 + sTag.Length;
            sbXml.ExpandStream((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');


            // A null list or null entries produce only the opening and closing tags.
            if (m_PHYSICAL_CHANNEL_REF != null)
            {
                foreach (FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF item in m_PHYSICAL_CHANNEL_REF)
                {
                    if (item != null)
                    {
                        // The type argument equals the name the child compares sType against, so
                        // no xsi:type attribute is written for these items.
                        item.ToXml(sbXml, "PHYSICAL-CHANNEL-REF", "FORBIDDEN-SIGNAL-PATHPHYSICAL-CHANNEL-REFSPHYSICAL-CHANNEL-REF");
                    }
                }
            }

            sbXml.Append("</", sTag, ">\r\n");
        }

        /// <summary>
        /// FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFS from Xml 
        /// </summary>
        /// <returns> FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFS</returns>
        public static FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFS FromXml(string sXml)
        {
            LicHelper.CheckBegin();
            // The scanner is disposed on return; the end-tag flag from FromXmlX is not passed on.
            using (XmlScanner s = new XmlScanner(sXml, "PHYSICAL-CHANNEL-REFS", false))
            {
                return FromXmlX(s, out bool bScanEndTag);
            }
        }

        internal unsafe static FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFS FromXmlX(XmlScanner s, out bool bScanEndTag)
        {
            FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFS obj = new FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFS();

            // Init for subarea search
            bScanEndTag = true;

            // After a '>', p steps past it; otherwise ScanEndTag's result decides whether the
            // child loop runs at all.
            if (s.Pc[s.p] == '>')
                s.p++;
            else
                bScanEndTag = s.ScanEndTag();

            if (bScanEndTag)
            {
                // Stores the child name in StrSave at the raised nesting depth for the duration of
                // the loop.
                s.iNestedCount++;
                s.StrSave[s.iNestedCount] = "PHYSICAL-CHANNEL-REF";
                while (true)
                {
                    s.ScanSpace();
                    s.AdvanceStream(22);
                    // The chunks read from p cover 21 characters, inside the 22 requested by
                    // AdvanceStream. Each is subtracted from a constant and the differences OR-ed,
                    // so only an exact match of all chunks gives zero, and ScanEqual(21) must
                    // agree.
                    if (s.Pc[s.p] == '<'
                        && (*(long*)&s.Pc[s.p + 1] - 23362805323792464
                        | *(long*)&s.Pc[s.p + 5] - 21392377407275081
                        | *(long*)&s.Pc[s.p + 9] - 18296182728228909
                        | *(long*)&s.Pc[s.p + 13] - 21392394587865166
                        | *(long*)&s.Pc[s.p + 17] - 19703544727863341)
                        == 0
                        && s.ScanEqual(21))
                    {
                        s.p += 21;

                        if (obj.m_PHYSICAL_CHANNEL_REF == null) obj.m_PHYSICAL_CHANNEL_REF = new List<FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF>();
                        // The reference parser reads attributes and text from the current
                        // position; bUsed reports whether a closing tag still has to be consumed
                        // here.
                        obj.m_PHYSICAL_CHANNEL_REF.Add(FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF.FromXmlX(s, out bool bUsed));

                        if (bUsed)
                        {
                            s.AdvanceStream(23);
                            // Tests 22 characters as one block; any difference calls ScanMismatch
                            // with the child name, after which p advances 22 characters.
                            if ((*(int*)&s.Pc[s.p] - 3080252
                                | *(long*)&s.Pc[s.p + 2] - 23362805323792464
                                | *(long*)&s.Pc[s.p + 6] - 21392377407275081
                                | *(long*)&s.Pc[s.p + 10] - 18296182728228909
                                | *(long*)&s.Pc[s.p + 14] - 21392394587865166
                                | *(long*)&s.Pc[s.p + 18] - 19703544727863341)
                                    != 0)
                                s.ScanMismatch("PHYSICAL-CHANNEL-REF");
                            s.p += 22;
                            if (s.Pc[s.p] == '>')
                                s.p++;
                            else
                                s.ScanEndTag();
                        }
                        continue;
                    }

                    // The first non-matching text ends the loop; spare list capacity is then
                    // released.
                    if (obj.m_PHYSICAL_CHANNEL_REF != null)
                        obj.m_PHYSICAL_CHANNEL_REF.TrimExcess();

                    break;
                }

                // Undoes the nesting depth increase made before the loop.
                s.iNestedCount--;
                s.ScanSpace();
            }
            else
                s.ScanSpace();
            return obj;
        }
    }
}
