using ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS
    {
        // Member declarations of this class.
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

        // Properties of this class.
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>Serialize this class into an existing stream/instance of the class XmlStreamWriter as tag 'SHORT-NAME-FRAGMENTS'.</summary>
        /// <param name="sbXml">Instance of the class XmlStreamWriter in which this class is written as an XML file.</param>
        /// <param name="sTag">Current Tag used for this class.</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Initializer.Init();
            ToXmlEx(sbXml, sTag);
            sbXml.AppendAscii('\r', '\n');
        }

        /// <summary>Serialize this class into an existing stream/instance of the class XmlStreamWriter as tag 'SHORT-NAME-FRAGMENTS'.</summary>
        /// <param name="sbXml">Instance of the class XmlStreamWriter in which this class is written as an XML file.</param>
        /// <param name="sTag">Current Tag used for this class.</param>
        internal void ToXmlEx(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iSize = 2 + 3 + sTag.Length;
            sbXml.Reserve((uint)iSize);
            sbXml.AppendAscii('<');

            sbXml.AppendAscii(sTag);
            sbXml.AppendAscii('>', '\r', '\n');

            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT refSHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (refSHORT_NAME_FRAGMENT != null)
                    {
                        refSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>Read attributes and elements of the 'SHORT-NAME-FRAGMENTS' tag into this new instance of the class 'DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS'.</summary>
        /// <param name="sXml">XML string that is parsed for showing the attributes of this instance of the class 'DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS'.</param>
        /// <returns>New instance of the class 'DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS' that is automatically build from the XML.</returns>
		public static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Initializer.Init();
            using (global::Native.XmlStreamScanner refXmlScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXmlEx(refXmlScanner, out bool bScanEndTag);
            }
        }

        /// <summary>Read attributes and elements of the 'SHORT-NAME-FRAGMENTS' tag into this new instance of the class 'DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS'.</summary>
        /// <param name="s">XML stream (including class XmlScanner) that is parsed for showing the attributes of this instance of the class 'DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS'.</param>
        /// <param name="bScanEndTag">Return value for SCAN_END_TAG. True indicates to the calling function that the end tag still has to be scanned.</param>
        internal static unsafe DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS FromXmlEx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS o = new DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            {
                // Tag start is not important, so simply skip it.
                if (*(ushort*)(s.pData + s.iPosData * 2) == '>')
                {
                    ++s.iPosData;
                }
                else
                {
                    bScanEndTag = s.SkipTagStart();
                }
                if (bScanEndTag)
                {
                    //== Addition of elements.
                    s.iLevel++;
                    s.arryCurrentTags[s.iLevel] = "SHORT-NAME-FRAGMENT";
                    while (true)
                    {
                        //== Scan for Start Tag with spaces before it is valid. Other characters are skipped.
                        s.SkipWhiteSpaceAndTextAndComments();
                        s.SpaceFor(21);
                        if (*(ushort*)(s.pData + s.iPosData * 2) != '<' || *(ushort*)(s.pData + (s.iPosData + 1) * 2) != 'S' || (*(long*)(s.pData + (s.iPosData + 1) * 2) - 0x0052004F00480053L | *(long*)(s.pData + (s.iPosData + 5) * 2) - 0x0041004E002D0054L | *(long*)(s.pData + (s.iPosData + 9) * 2) - 0x0046002D0045004DL | *(long*)(s.pData + (s.iPosData + 13) * 2) - 0x004D004700410052L | *(uint*)(s.pData + (s.iPosData + 17) * 2) - 0x004E0045L | *(ushort*)(s.pData + (s.iPosData + 19) * 2) - 'T') != 0 || !s.PosOrSpaceFor(20)) break;
                        s.iPosData += 20;
                        if (o.m_SHORT_NAME_FRAGMENT == null)
                        {
                            o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlEx(s, out bool bChild_ScanEndTag));
                        if (bChild_ScanEndTag)
                        {
                            //== Scan for end tag of the element
                            s.SpaceFor(22);
                            if ((*(uint*)(s.pData + s.iPosData * 2) - ('<' | '/' << 16) | *(long*)(s.pData + (s.iPosData + 2) * 2) - 0x0052004F00480053L | *(long*)(s.pData + (s.iPosData + 6) * 2) - 0x0041004E002D0054L | *(long*)(s.pData + (s.iPosData + 10) * 2) - 0x0046002D0045004DL | *(long*)(s.pData + (s.iPosData + 14) * 2) - 0x004D004700410052L | *(uint*)(s.pData + (s.iPosData + 18) * 2) - 0x004E0045L | *(ushort*)(s.pData + (s.iPosData + 20) * 2) - 'T') != 0)
                            {
                                s.UnexpectedTag("SHORT-NAME-FRAGMENT");
                            }
                            s.iPosData += 21;
                            if (*(ushort*)(s.pData + s.iPosData * 2) == '>')
                            {
                                ++s.iPosData;
                            }
                            else
                            {
                                s.SkipTagEnd();
                            }
                        }
                    }
                    if (o.m_SHORT_NAME_FRAGMENT != null)
                    {
                        o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }
                    s.iLevel--;
                    s.SkipWhiteSpaceAndTextAndComments();
                }
                else
                {
                    s.SkipWhiteSpaceAndTextAndComments();
                }
                return o;
            }
        }
    }
}
