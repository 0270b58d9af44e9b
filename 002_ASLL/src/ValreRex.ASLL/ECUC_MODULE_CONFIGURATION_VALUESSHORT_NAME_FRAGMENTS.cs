using XmlScanString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
#pragma warning disable CS1591
    //Class
    public partial class ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS
    {
        //Metavariable
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Generate part of XML snippet that represent this model. Write the XML to Stream
        /// </summary>
        /// <param name="sbXml">Stream to write data to</param>
        /// <param name="sTag">Which tag will we see instance of this ARRef</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml_Fws(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Internal implementation, helper method for XML serialization.
        /// </summary>
        /// <param name="sbXml">Stream to write data to</param>
        /// <param name="sTag">Which tag will we see instance of this ARRef</param>
        internal void ToXml_Fws(XmlStreamWriter sbXml, string sTag)
        {
            // Writing Open Tag
            int iLen = (5 + sTag.Length); // "<" + sType + ">" -> tag + 5
            sbXml.EnsureOptimalCapacity((uint)iLen);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");

            //List
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(SHORT_NAME_FRAGMENT t in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (t != null)
                    {
                        // generate the sub element
                        t.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            //Close Tag
            sbXml.MakeEndTag(sTag);

        }

        /// <summary>
        /// Deserialize and construct an instance of this model
        /// </summary>
        /// <param name="sXml">XML snippett, get generated due serialization</param>
        static public ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlScanString ctxt = new XmlScanString(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS_fws(ctxt, out bool bBTTags);
            }
        }

        /// <summary>
        /// Scan this class, maps XML "SHORT-NAME-FRAGMENTS".
        /// </summary>
        /// <param name="s">scan context</param>
        /// <param name="bScanEndTag">Does our caller have to scan the end tag of this class</param>
        /// <returns></returns>
        unsafe static internal ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS_fws(XmlScanString s, out bool bScanEndTag)
        {

            // create a instance of the class we want to fill/init
            ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS ret = new ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS();

            // classs XML tag "SHORT-NAME-FRAGMENTS"
            bScanEndTag = true;
            if (*(s._ptr + (s._iPos)) == '>')
            {
                s._iPos += 1;
            }
            else
            {
                // get new potential close tag
                bScanEndTag = s.ScanClassStartTagEnd();
            }
            if (bScanEndTag == true)
            {
                // tag stack used for error message
                s._nTagStackPtr += 1;
                s._asTagStack[s._nTagStackPtr] = "SHORT-NAME-FRAGMENT";

                do
                {
                    s.SkipSpaces();

                    // TestForXmlStartTag
                    s.Ensure_MinLen(1 + 20);
                    //                                  "'<SHORT-NAME-FRAGMENT'"
                    if ((*(s._ptr + (s._iPos)) == '<') && (*(s._ptr + (s._iPos + 1)) == 'S') && (*(ulong*)(s._ptr + (s._iPos + 1)) == 23081287397408851uL) && (*(ulong*)(s._ptr + (s._iPos + 5)) == 18296208496590932uL) && (*(ulong*)(s._ptr + (s._iPos + 9)) == 19703441647796301uL) && (*(ulong*)(s._ptr + (s._iPos + 13)) == 21673878153658450uL) && (*(uint*)(s._ptr + (s._iPos + 17)) == 5111877u) && (*(ushort*)(s._ptr + (s._iPos + 19)) == 84u) && s.HaveMoreOnThisLine(20))
                    {
                        s._iPos += 20;

                        //   class list container construc -- before class construc
                        ret.m_SHORT_NAME_FRAGMENT = ret.m_SHORT_NAME_FRAGMENT ?? new List<SHORT_NAME_FRAGMENT>();

                        // not attr. of xml tag, class element
                        ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENT_fws(s, out bool bLocalScanEndTag));

                        if (bLocalScanEndTag == true)
                        {
                            s.Ensure_MinLen(1 + 21);

                            // '</SHORT-NAME-FRAGMENT' -> 21 chars
                            if ((*(uint*)(s._ptr + (s._iPos)) != 3080252u) || (*(ulong*)(s._ptr + (s._iPos + 2)) != 23081287397408851uL) || (*(ulong*)(s._ptr + (s._iPos + 6)) != 18296208496590932uL) || (*(ulong*)(s._ptr + (s._iPos + 10)) != 19703441647796301uL) || (*(ulong*)(s._ptr + (s._iPos + 14)) != 21673878153658450uL) || (*(uint*)(s._ptr + (s._iPos + 18)) != 5111877u) || (*(ushort*)(s._ptr + (s._iPos + 20)) != 84u))
                            {
                                s.XmlStringError("SHORT-NAME-FRAGMENT");
                            }

                            s._iPos += (21); // '</CLASS-TAG'

                            if (*(s._ptr + (s._iPos)) == '>')
                                s._iPos += 1;
                            else
                                s.ScanEndTagEnd();

                        }
                    }
                    else
                    {
                        break;
                    }
                } while (true);

                //List 
                if (ret.m_SHORT_NAME_FRAGMENT != null)
                {
                    ret.m_SHORT_NAME_FRAGMENT.TrimExcess();	// no one will add any more...
                }

                // tag stack used for error message
                s._nTagStackPtr -= 1;

            }

            s.SkipSpaces();

            return ret;
        }


    }
#pragma warning restore CS1591
}
