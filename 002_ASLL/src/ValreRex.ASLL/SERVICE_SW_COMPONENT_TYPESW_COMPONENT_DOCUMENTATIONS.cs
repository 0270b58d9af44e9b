/*
 * Converts a list of SW-COMPONENT-DOCUMENTATION child elements to and from XML text. ToXml writes
 * the wrapper tag, delegates each non-null item to the child type's writer, then closes the tag
 * and ends the line. FromXml creates a scanner over a string, and FromXml_ walks the children in
 * order, adding each parsed child to a list that is created only when the first child appears. The
 * scanner cursor and path stack are shared with the child parser, so each call leaves the cursor
 * just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_SERVICE_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS;
using System.Xml;
using System.Collections.Generic;



namespace ValreRex.ASLL
{
    public partial class SERVICE_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
    {



        /// <summary>
        /// Stays null until it is assigned or a first child element is parsed.
        /// </summary>
        protected List<SW_COMPONENT_DOCUMENTATION> m_SW_COMPONENT_DOCUMENTATION;



        /// <summary>m_SW_COMPONENT_DOCUMENTATION</summary>
        /// <remarks>mind. 0 Elemente</remarks>
        public List<SW_COMPONENT_DOCUMENTATION> SW_COMPONENT_DOCUMENTATION
        {
            get
            {
                return m_SW_COMPONENT_DOCUMENTATION;
            }

            set
            {
                m_SW_COMPONENT_DOCUMENTATION = value;
            }
        }




        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            
            ToXml_(sbXml, sTag);
            // Ends the line after the closing tag; ToXml_ omits this so that nested writers can
            // control layout.
            sbXml.Write('\r', '\n');
        }







        internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int nTag;








            // Reserves room for the opening tag; a 26-character tag reserves 31 characters.
            nTag = 5 + sTag.Length;
            sbXml.CheckBuffer((uint)nTag);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // A null list and an empty list both produce an element with no children.
            if (m_SW_COMPONENT_DOCUMENTATION != null)
            {
                foreach (var item in m_SW_COMPONENT_DOCUMENTATION)
                {
                    // Null entries are skipped, so a write and read round trip drops them.
                    if (item != null)
                    {

                        item.ToXml(sbXml, "SW-COMPONENT-DOCUMENTATION", "SW-COMPONENT-DOCUMENTATION");

                    } // if (item != null)

                } // foreach

            } // if (m_SW_COMPONENT_DOCUMENTATION != null)



            sbXml.CloseTag(sTag);
        }


        public static SERVICE_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();


            SERVICE_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS obj;


            // The scanner is disposed as soon as parsing ends, and the end-tag flag is discarded
            // here.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-COMPONENT-DOCUMENTATIONS", false))
            {
                bool bScanEndTag;

                obj = FromXml_(s, out bScanEndTag);
            }







            return obj;
        }


        /// <summary>
        /// Expects the cursor to sit just after the start tag's name.
        /// </summary>
        internal unsafe static SERVICE_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SERVICE_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS obj;
            {
                obj = new SERVICE_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS();
                bScanEndTag = true;

                // A plain '>' means child content follows; otherwise ScanEndTag decides whether
                // any does.
                if (*(s.m_pBegin + s.m_nAkt) == '>')
                {
                    ++s.m_nAkt;
                }
                else
                {
                    bScanEndTag = s.ScanEndTag();
                }

            }





            if (bScanEndTag)
            {


                {
                    // Pushes the child name onto the path stack; it is popped after the loop, so
                    // both steps must stay paired.
                    ++s.m_nXmlPath;
                    s.m_asXmlPath[s.m_nXmlPath] = "SW-COMPONENT-DOCUMENTATION";
                }
                for (; ; )
                {
                    s.SkipWhiteSpaces();

                    s.CheckMandatory(28);
                    // Compares the characters at the cursor with fixed packed constants and checks
                    // that the tag name ends there; the first non-matching sibling, such as the
                    // parent's closing tag, stops the loop.
                    if (!(*(s.m_pBegin + s.m_nAkt) == '<' &&
                      *(s.m_pBegin + s.m_nAkt + 1) == 'S' &&
                      *((ulong*)(s.m_pBegin + s.m_nAkt + 1)) == 18859016718843987 &&
                      *((ulong*)(s.m_pBegin + s.m_nAkt + 5)) == 22236866762571855 &&
                      *((ulong*)(s.m_pBegin + s.m_nAkt + 9)) == 23644233055666254 &&
                      *((ulong*)(s.m_pBegin + s.m_nAkt + 13)) == 18859162746486829 &&
                      *((ulong*)(s.m_pBegin + s.m_nAkt + 17)) == 21955344541220949 &&
                      *((ulong*)(s.m_pBegin + s.m_nAkt + 21)) == 20548034081390676 &&
                      *((uint*)(s.m_pBegin + s.m_nAkt + 25)) == 5111887 && s.IsStartTagName(27)))
                    {
                        break;
                    }
                    s.m_nAkt += 27;
                    if (obj.m_SW_COMPONENT_DOCUMENTATION == null) obj.m_SW_COMPONENT_DOCUMENTATION = new List<SW_COMPONENT_DOCUMENTATION>();
                    bool bScanrule;
                    // bScanrule reports whether the child has content and a separate closing tag
                    // that must be consumed here.
                    obj.m_SW_COMPONENT_DOCUMENTATION.Add(ValreRex.ASLL.SW_COMPONENT_DOCUMENTATION.FromXml_(s, out bScanrule));
                    if (bScanrule)
                    {
                        s.CheckMandatory(29);
                        // A closing tag that does not match these constants is passed to
                        // ExpectEndTag with the expected name.
                        if (*((uint*)(s.m_pBegin + s.m_nAkt)) != 3080252 ||
                       *((ulong*)(s.m_pBegin + s.m_nAkt + 2)) != 18859016718843987 ||
                       *((ulong*)(s.m_pBegin + s.m_nAkt + 6)) != 22236866762571855 ||
                       *((ulong*)(s.m_pBegin + s.m_nAkt + 10)) != 23644233055666254 ||
                       *((ulong*)(s.m_pBegin + s.m_nAkt + 14)) != 18859162746486829 ||
                       *((ulong*)(s.m_pBegin + s.m_nAkt + 18)) != 21955344541220949 ||
                       *((ulong*)(s.m_pBegin + s.m_nAkt + 22)) != 20548034081390676 ||
                       *((uint*)(s.m_pBegin + s.m_nAkt + 26)) != 5111887)
                            s.ExpectEndTag("SW-COMPONENT-DOCUMENTATION");
                        s.m_nAkt += 28;

                        // Consumes the '>' that ends the closing tag, or lets ExpectEndTag handle
                        // anything else there.
                        if (*(s.m_pBegin + s.m_nAkt) == '>')
                        {
                            ++s.m_nAkt;
                        }
                        else
                        {
                            s.ExpectEndTag();
                        }


                    }// if(bScanrule)


                }


                // Frees unused capacity once the final count is known.
                if (obj.m_SW_COMPONENT_DOCUMENTATION != null)
                    obj.m_SW_COMPONENT_DOCUMENTATION.TrimExcess();
                --s.m_nXmlPath;

                s.SkipWhiteSpaces();



            }
            else
            {
                // With no children, the list stays null.
                s.SkipWhiteSpaces();
            }


            return obj;

        }




    } // class SERVICE_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
}
