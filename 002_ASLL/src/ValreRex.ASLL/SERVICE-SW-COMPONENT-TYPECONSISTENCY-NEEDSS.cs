/*
 * Writes and reads a wrapper element that holds a list of CONSISTENCY_NEEDS children. ToXml writes
 * the start tag, lets each non-null item write itself, then closes the tag. FromXml wraps the
 * string in an XmlStreamScanner and hands it to FromXml_, which reads child elements one after
 * another from the scanner's current position until the next element no longer matches. The
 * scanner's position (m_nAkt) and its path stack (m_nXmlPath, m_asXmlPath) are shared with the
 * child parsers, so each step must leave them where the next step expects.
 */
using ValreRex.Xml.Dialects.File_SERVICE_SW_COMPONENT_TYPECONSISTENCY_NEEDSS;
using System.Xml;
using System.Collections.Generic;



namespace ValreRex.ASLL
{
    public partial class SERVICE_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
    {



        /// <summary>
        /// Stays null until a child is parsed or a list is assigned; a null list writes an empty
        /// element.
        /// </summary>
        protected List<CONSISTENCY_NEEDS> m_CONSISTENCY_NEEDS;



        /// <summary>m_CONSISTENCY_NEEDS</summary>
        /// <remarks>mind. 0 Elemente</remarks>
        public List<CONSISTENCY_NEEDS> CONSISTENCY_NEEDS
        {
            get
            {
                return m_CONSISTENCY_NEEDS;
            }

            set
            {
                m_CONSISTENCY_NEEDS = value;
            }
        }




        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Each public entry point calls require on the shared VToolbox instance before any
            // other work.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();


            ToXml_(sbXml, sTag);
            // The trailing CRLF is written here only, so callers of ToXml_ choose their own
            // spacing.
            sbXml.Write('\r', '\n');
        }







        internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int nTag;








            // Reserves the tag length plus 5, e.g. 25 for a 20-character tag, covering the '<',
            // tag, '>' and CRLF written next.
            nTag = 5 + sTag.Length;
            sbXml.CheckBuffer((uint)nTag);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_CONSISTENCY_NEEDS != null)
            {
                foreach (var item in m_CONSISTENCY_NEEDS)
                {
                    // Null entries are skipped without writing anything.
                    if (item != null)
                    {

                        item.ToXml(sbXml, "CONSISTENCY-NEEDS", "CONSISTENCY-NEEDS");

                    } // if (item != null)

                } // foreach

            } // if (m_CONSISTENCY_NEEDS != null)



            sbXml.CloseTag(sTag);
        }


        public static SERVICE_SW_COMPONENT_TYPECONSISTENCY_NEEDSS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();


            SERVICE_SW_COMPONENT_TYPECONSISTENCY_NEEDSS obj;


            // The returned bScanEndTag is not used; disposing the scanner ends the parse.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CONSISTENCY-NEEDSS", false))
            {
                bool bScanEndTag;

                obj = FromXml_(s, out bScanEndTag);
            }







            return obj;
        }


        /// <summary>
        /// Expects the scanner just past the start tag's name; a '&gt;' there means children
        /// follow, otherwise ScanEndTag's result decides whether any are read.
        /// </summary>
        internal unsafe static SERVICE_SW_COMPONENT_TYPECONSISTENCY_NEEDSS FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SERVICE_SW_COMPONENT_TYPECONSISTENCY_NEEDSS obj;
            {
                obj = new SERVICE_SW_COMPONENT_TYPECONSISTENCY_NEEDSS();
                bScanEndTag = true;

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
                    // Pushed once for the whole loop and popped after it, so every child parsed
                    // sees this name on top of the path.
                    ++s.m_nXmlPath;
                    s.m_asXmlPath[s.m_nXmlPath] = "CONSISTENCY-NEEDS";
                }
                for (; ; )
                {
                    s.SkipWhiteSpaces();

                    // The comparisons read offsets 0 through 17 and IsStartTagName takes offset
                    // 18, so 19 characters must be available.
                    s.CheckMandatory(19);
                    // Any mismatch ends the list without an error; the scanner is left at that
                    // element for the caller.
                    if (!(*(s.m_pBegin + s.m_nAkt) == '<' &&
                      *(s.m_pBegin + s.m_nAkt + 1) == 'C' &&
                      *((ulong*)(s.m_pBegin + s.m_nAkt + 1)) == 23362758079610947 &&
                      *((ulong*)(s.m_pBegin + s.m_nAkt + 5)) == 19422134175727689 &&
                      *((ulong*)(s.m_pBegin + s.m_nAkt + 9)) == 12666756208459854 &&
                      *((ulong*)(s.m_pBegin + s.m_nAkt + 13)) == 19140594773590094 &&
                      *(s.m_pBegin + s.m_nAkt + 17) == 83 && s.IsStartTagName(18)))
                        break;
                    s.m_nAkt += 18;


                    if (obj.m_CONSISTENCY_NEEDS == null) obj.m_CONSISTENCY_NEEDS = new List<CONSISTENCY_NEEDS>();
                    bool bScanrule;
                    // The child parser consumes the child's content; bScanrule true means a
                    // closing tag must follow.
                    obj.m_CONSISTENCY_NEEDS.Add(ValreRex.ASLL.CONSISTENCY_NEEDS.FromXml_(s, out bScanrule));
                    if (bScanrule)
                    {
                        // The closing-tag check reads offsets 0 through 18 and then offset 19 for
                        // '>', hence 20.
                        s.CheckMandatory(20);
                        if (*((uint*)(s.m_pBegin + s.m_nAkt)) != 3080252 ||
                       *((ulong*)(s.m_pBegin + s.m_nAkt + 2)) != 23362758079610947 ||
                       *((ulong*)(s.m_pBegin + s.m_nAkt + 6)) != 19422134175727689 ||
                       *((ulong*)(s.m_pBegin + s.m_nAkt + 10)) != 12666756208459854 ||
                       *((ulong*)(s.m_pBegin + s.m_nAkt + 14)) != 19140594773590094 ||
                       *(s.m_pBegin + s.m_nAkt + 18) != 83)
                            s.ExpectEndTag("CONSISTENCY-NEEDS");
                        s.m_nAkt += 19;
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
                // Shrinks the list's capacity to its count once no more children can be added.
                if (obj.m_CONSISTENCY_NEEDS != null)
                    obj.m_CONSISTENCY_NEEDS.TrimExcess();
                --s.m_nXmlPath;

                s.SkipWhiteSpaces();



            }
            else
            {
                s.SkipWhiteSpaces();
            }


            return obj;

        }




    } // class SERVICE_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
}
