using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERMAPPED_SECURITY_EVENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Xml;

namespace ValreRex.ASLL
{
    // This is the definition or description of the MAPPED-SECURITY-EVENTS xml document.


    public partial class SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERMAPPED_SECURITY_EVENTS
    {
        // This is the definition of a SECURITY-EVENT-CONTEXT-PROPS object in the collection.

        protected List<SECURITY_EVENT_CONTEXT_PROPS> m_SECURITY_EVENT_CONTEXT_PROPS = null;

        public List<SECURITY_EVENT_CONTEXT_PROPS> SECURITY_EVENT_CONTEXT_PROPS
        {
            get { return m_SECURITY_EVENT_CONTEXT_PROPS; }
            set { m_SECURITY_EVENT_CONTEXT_PROPS = value; }
        }


        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlAnyTag(sbXml, sTag);
            sbXml.Append("\r\n");

        }  // END void ToXml


        unsafe internal void ToXmlAnyTag(XmlStreamWriter sbXml, string sTag)
        {
            int capacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");

            if (m_SECURITY_EVENT_CONTEXT_PROPS != null)
            {
                foreach (var item in m_SECURITY_EVENT_CONTEXT_PROPS)
                {
                    if (item != null)
                        item.ToXml(sbXml, "SECURITY-EVENT-CONTEXT-PROPS", "SECURITY-EVENT-CONTEXT-PROPS"); // DataMemberName
                }
            }


            sbXml.Append("</");
            sbXml.Append(sTag); // END Tag
            sbXml.Append('>');


        }  // END void ToXmlAnyTag


        unsafe public static SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERMAPPED_SECURITY_EVENTS FromXml(string sXml)
        {
            // This is a strongly optimized parser for Xml in a string  
            // This means there are no efforts to be flexible wrt. tab characters, CrLfs and other 
            // surplus spaces.


            using (var s = new Scanner(sXml, "MAPPED-SECURITY-EVENTS", false))
            {

                // boolScanEndTag - controlling if we found the Xml End tag </MAPPED-SECURITY-EVENTS>  
                // and this tells us if we should continue scanning Xml text or not

                bool boolScanEndTag;


                return FromXmlAnyTag(s, out boolScanEndTag);

            }  // END using

        }  // END FromXml


        unsafe internal static SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERMAPPED_SECURITY_EVENTS
            FromXmlAnyTag(Scanner s, out bool bScanEndTag)
        {
            SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERMAPPED_SECURITY_EVENTS m = new SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERMAPPED_SECURITY_EVENTS();

            bScanEndTag = true; // default behaviour to read Xml document tags.

            // We are scanning an element - so check for Xml attributes


            // LIMITATION: default assumption:  .... MAPPED-SECURITY-EVENTS>
            if (*(s.Cp + s.Cix) == '>')
                s.Cix++;
            else
                // This handles the datamemberpropname case...
                bScanEndTag = s.ScanAttributesToTagEnd();



            if (bScanEndTag)
            {


                //   Z)  SCAN SUB-OBJECT COLLECTIONS AND ARRAYS   FOR COMMON ItemList OBJECT
                //****************************************************************************


                s.Ncix++;
                s.Np[s.Ncix] = "SECURITY-EVENT-CONTEXT-PROPS";

                while (true)
                {
                    s.SkipWhiteSpace();
                    s.EnsureBufferSize(30);



                    if (*(s.Cp + s.Cix) == '<' && *(s.Cp + s.Cix + 1) == 'S' && *((ulong*)(s.Cp + s.Cix + 1)) == 0x0055004300450053UL && *((ulong*)(s.Cp + s.Cix + 5)) == 0x0059005400490052UL && *((ulong*)(s.Cp + s.Cix + 9)) == 0x004500560045002DUL && *((ulong*)(s.Cp + s.Cix + 13)) == 0x0043002D0054004EUL && *((ulong*)(s.Cp + s.Cix + 17)) == 0x00450054004E004FUL && *((ulong*)(s.Cp + s.Cix + 21)) == 0x0050002D00540058UL && *((ulong*)(s.Cp + s.Cix + 25)) == 0x00530050004F0052UL && s.IsEndOfName(29))
                    {
                        s.Cix = (uint)(s.Cix + 29);

                        if (m.m_SECURITY_EVENT_CONTEXT_PROPS == null)
                            m.m_SECURITY_EVENT_CONTEXT_PROPS = new List<SECURITY_EVENT_CONTEXT_PROPS>();
                        bool bItemScanEndTag;
                        m.m_SECURITY_EVENT_CONTEXT_PROPS.Add(ValreRex.ASLL.SECURITY_EVENT_CONTEXT_PROPS.FromXmlAnyTag(s, out bItemScanEndTag)); // SECURITY-EVENT-CONTEXT-PROPS

                        if (bItemScanEndTag)
                        {
                            s.EnsureBufferSize(31);
                            if (*((uint*)(s.Cp + s.Cix)) != 3080252 || *((ulong*)(s.Cp + s.Cix + 2)) != 0x0055004300450053UL || *((ulong*)(s.Cp + s.Cix + 6)) != 0x0059005400490052UL || *((ulong*)(s.Cp + s.Cix + 10)) != 0x004500560045002DUL || *((ulong*)(s.Cp + s.Cix + 14)) != 0x0043002D0054004EUL || *((ulong*)(s.Cp + s.Cix + 18)) != 0x00450054004E004FUL || *((ulong*)(s.Cp + s.Cix + 22)) != 0x0050002D00540058UL || *((ulong*)(s.Cp + s.Cix + 26)) != 0x00530050004F0052UL)
                            {
                                s.PLII_HandleMissingEnd("SECURITY-EVENT-CONTEXT-PROPS");
                            }  // endif xmlnamecase violation


                            s.Cix = (uint)(s.Cix + 30);
                            if (*(s.Cp + s.Cix) == '>')
                                s.Cix++;
                            else
                                s.SkipToEndOfTag();
                        }
                    }
                    else
                        break;

                } // END while - scanning ItemList


                if (m.m_SECURITY_EVENT_CONTEXT_PROPS != null)
                    m.m_SECURITY_EVENT_CONTEXT_PROPS.TrimExcess();


                s.Ncix--;
                s.SkipWhiteSpace();


            } // END if bScanEndTag true - check if end tag or not...
            else
            {
                s.SkipWhiteSpace();  // Skip any ending spaces
            }

            return m;

        }  // END FromXmlAnyTag

    }  // END Class   SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERMAPPED_SECURITY_EVENTS

}  // END NameSpace ValreRex.ASLL
