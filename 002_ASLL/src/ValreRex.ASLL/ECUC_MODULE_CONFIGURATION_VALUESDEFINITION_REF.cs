using XmlScanString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_MODULE_CONFIGURATION_VALUESDEFINITION_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    //Class
    public partial class ECUC_MODULE_CONFIGURATION_VALUESDEFINITION_REF : ARRefBase
    {

        #region LibFeatureChoice(DEST)
        protected ECUC_MODULE_DEF__SUBTYPES_ENUM m_DEST = default;
        public ECUC_MODULE_DEF__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        #endregion

        #region LibFeature(Substitution)
        protected string m_Value = null;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion

        /// <summary>
        /// Generate part of XML snippet that represent this model. Write the XML to Stream
        /// </summary>
        /// <param name="sbXml">Stream to write data to</param>
        /// <param name="sTag">Which tag will we see instance of this ARRef</param>
        /// <param name="sType">which type will we see instance of this ARRef</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml_Fws(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Internal implementation, helper method for XML serialization.
        /// </summary>
        /// <param name="sbXml">Stream to write data to</param>
        /// <param name="sTag">Which tag will we see instance of this ARRef</param>
        /// <param name="sType">which type will we see instance of this ARRef</param>
        internal void ToXml_Fws(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Writing Open Tag
            int iLen = 5 + // '<'+' '+'='+'\"'+'\"'
                   sTag.Length + // "<" + sTag
                   (8 + 15) + // xsi:type="ECUC-MODULE-CONFIGURATION-VALUESDEFINITION-REF
                   5 + // DEST="..
                   (5 + ((object)m_S != null ? m_S.Length * 8 : 0)) + // S="
                   (5 + ((object)m_T != null ? m_T.Length * 8 : 0)) + // T="
                   (8 + ((object)m_BASE != null ? m_BASE.Length * 8 : 0)) + // BASE="
                   (19 + ((object)m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)) + // BLUEPRINT-VALUE="
                   (9 + ((object)m_INDEX != null ? m_INDEX.Length * 8 : 0)) + // INDEX="
                   (46 + 12); //'>' + (rootTag.Length + 3); // + ///rootTag+'>`
            sbXml.EnsureOptimalCapacity((uint)iLen);
            sbXml.Append("<");
            sbXml.Append(sTag);
            if (sType != "ECUC-MODULE-CONFIGURATION-VALUESDEFINITION-REF") {
              sbXml.Append(" xsi:type=\"ECUC-MODULE-CONFIGURATION-VALUESDEFINITION-REF\"");
            }

            //DEST
            sbXml.Append(" DEST=\"");
            #region GEN_NO_Cat
            if (((int)m_DEST) < 1)
            {
                sbXml.AppendXmlValue(ASLL_TextAll.s_astrECUC_MODULE_DEF__SUBTYPES[(int)m_DEST]);
            }
            #endregion
            sbXml.Append('\"');

            //S
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXmlAttribute(m_S);
                sbXml.Append('\"');
            }

            //T
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXmlAttribute(m_T);
                sbXml.Append('\"');
            }

            //BASE
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendXmlAttribute(m_BASE);
                sbXml.Append('\"');
            }

            //BLUEPRINT-VALUE
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendXmlAttribute(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }

            //INDEX
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendXmlAttribute(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');

            if (m_Value != null) { sbXml.AppendXmlAttribute(m_Value); }

            //Close Tag
            sbXml.MakeEndTag(sTag);
        }



        /// <summary>
        /// Deserialize and construct an instance of this model
        /// </summary>
        /// <param name="sXml">XML snippett, get generated due serialization</param>
        static public ECUC_MODULE_CONFIGURATION_VALUESDEFINITION_REF FromXml(string sXml)
        {
            using (XmlScanString ctxt = new XmlScanString(sXml, "DEFINITION-REF", false))
            {
                return ECUC_MODULE_CONFIGURATION_VALUESDEFINITION_REF_fws(ctxt, out bool bBTTags);
            }
        }

        /// <summary>
        /// Scan this class, maps XML "DEFINITION-REF".
        /// </summary>
        /// <param name="s">scan context</param>
        /// <param name="bScanEndTag">Does our caller have to scan the end tag of this class</param>
        /// <returns></returns>
        unsafe static internal ECUC_MODULE_CONFIGURATION_VALUESDEFINITION_REF ECUC_MODULE_CONFIGURATION_VALUESDEFINITION_REF_fws(XmlScanString s, out bool bScanEndTag)
        {

            // create a instance of the class we want to fill/init
            ECUC_MODULE_CONFIGURATION_VALUESDEFINITION_REF ret = new ECUC_MODULE_CONFIGURATION_VALUESDEFINITION_REF();

            // classs XML tag "DEFINITION-REF"

            // scan attributes
            bool bFlag_DEST = false;
            bool bFlag_S = false;
            bool bFlag_T = false;
            bool bFlag_BASE = false;
            bool bFlag_BLUEPRINT_VALUE = false;
            bool bFlag_INDEX = false;

            // begin 'while'+'switch' match algo
            do
            {
                s.SkipSpaces();

                s.Ensure_MinLen(1 + 15);    // "'S=' ' ' '>' " min.len of all this xml attr.

                // >> match algorithm
                //8f:'DEST=\"'                          
                s.m_sTagXmlAttributeName = "DEST";                                                                                     // Attribute Error
                if ((*(ushort*)((s._ptr + (s._iPos + 1))) == 69u) && ((*(ulong*)((s._ptr + (s._iPos)))) - 23644254530502724uL             /* 68,0,69,0,83,0,84,0  */
                                                                | (uint)((*(ushort*)((s._ptr + (s._iPos + 4))))) - 61u)                  == 0uL)	/* 61,0, @1:(@2)=='=')}  -> 0 */
                {
                    s._iPos += (5);	// 5 -- 'D','E','S','T','='

                    if (bFlag_DEST)
                    {
                        throw new XmlScanException(Error.E_2ndAttributeElem_1stUsed, "DEST", s._nXmlScanSeqNo);
                    }

                    ret.m_DEST = (ECUC_MODULE_DEF__SUBTYPES_ENUM)s.SearchSArray(ASLL_TextAll.s_astrECUC_MODULE_DEF__SUBTYPES);

                    bFlag_DEST = true;
                    continue;
                }    // end if() tag match

                //8f:'S=\"'                          
                s.m_sTagXmlAttributeName = "S";                                                                                     // Attribute Error
                if ((*(uint*)((s._ptr + (s._iPos))) == 3997779u))						 /* 83,0,61,0  -> 3997779 */
                {
                    s._iPos += (2);	// 2 -- 'S','='

                    if (bFlag_S)
                    {
                        throw new XmlScanException(Error.E_2ndAttributeElem_1stUsed, "S", s._nXmlScanSeqNo);
                    }

                    ret.m_S = s.ReadXmlAttributeValue();

                    bFlag_S = true;
                    continue;
                }    // end if() tag match

                //8f:'T=\"'                          
                s.m_sTagXmlAttributeName = "T";                                                                                     // Attribute Error
                if ((*(uint*)((s._ptr + (s._iPos))) == 3997780u))						 /* 84,0,61,0  -> 3997780 */
                {
                    s._iPos += (2);	// 2 -- 'T','='

                    if (bFlag_T)
                    {
                        throw new XmlScanException(Error.E_2ndAttributeElem_1stUsed, "T", s._nXmlScanSeqNo);
                    }

                    ret.m_T = s.ReadXmlAttributeValue();

                    bFlag_T = true;
                    continue;
                }    // end if() tag match

                //8f:'BASE=\"'                          
                s.m_sTagXmlAttributeName = "BASE";                                                                                     // Attribute Error
                if ((*(ushort*)((s._ptr + (s._iPos + 1))) == 65u) && ((*(ulong*)((s._ptr + (s._iPos)))) - 19422129879580738uL             /* 66,0,65,0,83,0,69,0  */
                                                                | (uint)((*(ushort*)((s._ptr + (s._iPos + 4))))) - 61u)                  == 0uL)	/* 61,0, @1:(@2)=='=')}  -> 0 */
                {
                    s._iPos += (5);	// 5 -- 'B','A','S','E','='

                    if (bFlag_BASE)
                    {
                        throw new XmlScanException(Error.E_2ndAttributeElem_1stUsed, "BASE", s._nXmlScanSeqNo);
                    }

                    ret.m_BASE = s.ReadXmlAttributeValue();

                    bFlag_BASE = true;
                    continue;
                }    // end if() tag match

                //16f:'BLUEPRINT-VALUE=\"'                          
                s.m_sTagXmlAttributeName = "BLUEPRINT-VALUE";                                                                                     // Attribute Error
                if ((*(ushort*)((s._ptr + (s._iPos + 1))) == 76u) && ((*(ulong*)((s._ptr + (s._iPos)))) - 19422138470236226uL             /* 66,0,76,0,85,0,69,0  */
                                                                | (ulong)((*(ulong*)((s._ptr + (s._iPos + 4))))) - 21955361721417808uL /* 80,0,82,0,73,0,78,0  */
                                                                | (ulong)((*(ulong*)((s._ptr + (s._iPos + 8))))) - 18296242856329300uL /* 84,0,45,0,86,0,65,0  */
                                                                | (ulong)((*(ulong*)((s._ptr + (s._iPos + 12))))) - 17170269937664076uL)  == 0uL)	/* 76,0,85,0,69,0,61,0  */
                {
                    s._iPos += (16);	// 16 -- 'B','L','U','E','P','R','I','N','T','-','V','A','L','U','E','='

                    if (bFlag_BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.E_2ndAttributeElem_1stUsed, "BLUEPRINT-VALUE", s._nXmlScanSeqNo);
                    }

                    ret.m_BLUEPRINT_VALUE = s.ReadXmlAttributeValue();

                    bFlag_BLUEPRINT_VALUE = true;
                    continue;
                }    // end if() tag match

                //6f:'INDEX=\"'                          
                s.m_sTagXmlAttributeName = "INDEX";                                                                                     // Attribute Error
                if ((*(ushort*)((s._ptr + (s._iPos + 1))) == 78u) && ((*(ulong*)((s._ptr + (s._iPos)))) - 19422065455923273uL             /* 73,0,78,0,68,0,69,0  */
                                                                | (uint)((*(uint*)((s._ptr + (s._iPos + 4))))) - 3997784u)               == 0uL)	/* 88,0,61,0            */
                {
                    s._iPos += (6);	// 6 -- 'I','N','D','E','X','='

                    if (bFlag_INDEX)
                    {
                        throw new XmlScanException(Error.E_2ndAttributeElem_1stUsed, "INDEX", s._nXmlScanSeqNo);
                    }

                    ret.m_INDEX = s.ReadXmlAttributeValue();

                    bFlag_INDEX = true;
                    continue;
                }    // end if() tag match
                /*(3)----------------------------------------------------------
                     no more attributes or at least not in this implementation,
                     maybe a sub-tag like in:	<a_tag><b_sub_tag/></a_tag>
                  --------------------------------------------------------------*/
                else
                {

                    // We are on non-attribute
                    if ((*(ushort*)((s._ptr + (s._iPos))) == 62u)              //@1:(@2)=='>'
                    || ((*(ushort*)((s._ptr + (s._iPos))) == 47u) && (*(ushort*)((s._ptr + (s._iPos + 1))) == 62u)))	//@1:(@3)=="/>"
                    {
                        // No more attributes
                        break;	// from do-loop of while(true)

                    }    // end if() End of tag
                    else
                    {
                        // Here is a good intend to find out if someone defined
                        // yet a new or unknown attribute.
                        //
                        // In that case we have to help YOU, and to expose the BNF
                        // form of the offending XML tag
                        s.HandleOffendingAttribute();

                    }    // end else

                }    // end else


            } while (true); // scanning all attributes

            // end of match algorithm for XMLX attributes
            // XMLX Start tag may not have one or all attributes... I dont care !
            s.m_sTagXmlAttributeName = null;

            // --> T8f:DEST
            if (!bFlag_DEST)
            {
                throw new XmlScanException(Error.E_MandatoryAttributeElem_Missed, "ECUC-MODULE-CONFIGURATION-VALUESDEFINITION-REF", s._nXmlScanSeqNo);
            }

            // XML tag "DEFINITION-REF"  is no category nor HasAttributes attribute - scanning for CloseTag

            bScanEndTag = true;
            if (*(s._ptr + (s._iPos)) == '>')
            {
                s._iPos += 1;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag == true)
            {
                string sValue = "";
                sValue += s.ReadXmlValue(); sValue += s.ptrBtw_iPosAndOpenTagBracket();
                ret.m_Value = sValue;

                s.SkipSpaces();

            }
            else {

                s.SkipSpaces();

            }

            return ret;
        }


    }
}
