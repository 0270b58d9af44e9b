using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_SWITCH_INTERFACE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// A MODE-SWITCH-INTERFACE describes the interface of a mode manager port. Since it also inherits from SERVICE-INTERFACE it can be used for the service description of a mode manager. In this case it may contain MODE-GROUPs as mode indications, with values IF-ACTIVE, MODE-AND and MODE-OR.
    /// </summary>
    public class MODE_SWITCH_INTERFACE  : ARATPBluePrint
    {
        protected MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected MODE_SWITCH_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected BOOLEAN m_IS_SERVICE;
        protected MODE_SWITCH_INTERFACENAMESPACES m_NAMESPACES;
        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
        protected MODE_DECLARATION_GROUP_PROTOTYPE m_MODE_GROUP;

        /// <summary>
        /// This meta-class represents the possibility to specify none resp. one resp. more that SHORT-NAME-FRAGMENT.
        /// </summary>
        public MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        } // end of Property SHORT_NAME_FRAGMENTS

        /// <summary>
        /// The presence of this meta-class indicates whether this meta-class is a variation point instance or a normal meta-class instance. If the VARIATION-POINT stereotype is assigned the tagged value SELECTOR determines the variation point instance.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        } // end of Property VARIATION_POINT

        /// <summary>
        /// This meta-class represents the ability to express constraints on the content of the containing M2 Package respectively sub-packages.
        /// </summary>
        public MODE_SWITCH_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get => m_BLUEPRINT_POLICYS;
            set => m_BLUEPRINT_POLICYS = value;
        } // end of Property BLUEPRINT_POLICYS

        /// <summary>
        /// If this flag is set to true, the SERVICE-INTERFACE is an AUTOSAR service and all its ARPORTPROTOTYPEs also have to be service.
        /// </summary>
        public BOOLEAN IS_SERVICE
        {
            get => m_IS_SERVICE;
            set => m_IS_SERVICE = value;
        } // end of Property IS_SERVICE

        /// <summary>
        /// The NAMESPACE element is used to collect together externally accessible M1 packages or M1 elements, which themselves may manifest as packages on the external interface. The Namespace may be used as a semantic case delimiter for a switch statement in which the namespace elements are the switch cases.
        /// </summary>
        public MODE_SWITCH_INTERFACENAMESPACES NAMESPACES
        {
            get => m_NAMESPACES;
            set => m_NAMESPACES = value;
        } // end of Property NAMESPACES

        /// <summary>
        /// The kind of service provider {PLATFORM_PROVIDED: p rovision of the service has to be done by the platform
        ///APPLICATION_PROVIDED: provision of the service has to be done (hardwired) by an application
        ///CONFIGURED_PROVIDED: provision of the service has to be done by an application, which is modellled as configurable with respect to the actual provider
        ///UNDEFINED: provision of the service has to be done by the platform or an application, the concrete deployment is still left open}
        /// </summary>
        public SERVICE_PROVIDER_ENUM SERVICE_KIND
        {
            get => m_SERVICE_KIND;
            set => m_SERVICE_KIND = value;
        } // end of Property SERVICE_KIND

        /// <summary>
        /// Group of modes for which this port can show its modes.
        /// </summary>
        public MODE_DECLARATION_GROUP_PROTOTYPE MODE_GROUP
        {
            get => m_MODE_GROUP;
            set => m_MODE_GROUP = value;
        } // end of Property MODE_GROUP

        /// <summary>
        /// virtual function in generated classes to write in XML
        /// </summary>
        /// <param name="sbXml">XML stream</param>
        /// <param name="sTag">used xml tag</param>
        /// <param name="sType">xsi:type</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            _ToXml(sbXml, sTag, sType);
            sbXml.Append( '\r', '\n');
        } // value member ToXml

        /// <summary>
        ///virtual function in generated classes to write in XML
        /// </summary>
        /// <param name="sbXml">XML stream</param>
        /// <param name="sTag">used xml tag</param>
        /// <param name="sType">xsi:type</param>
        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            sbXml.EnsureBuffer((uint) ( 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + /*strlen("MODE-SWITCH-INTERFACE")*/ 21 + 12 ));
            sbXml.Append('<');
            sbXml.Append(sTag);
            //except derrived and root class
            if (sType != "MODE-SWITCH-INTERFACE")
            {
                sbXml.Append(" xsi:type=\"MODE-SWITCH-INTERFACE\"");
            }
            //s attribute optional
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEncode(m_S);
                sbXml.Append('"');
            }
            //t attribute optional
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEncode(m_T);
                sbXml.Append('"');
            }
            //uuid attribute optional
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEncode(m_UUID);
                sbXml.Append('"');
            }
            sbXml.Append( '>', '\r', '\n');

            //SHORT_NAME meta-class
            if(m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            //SHORT_NAME_FRAGMENTS meta-class
            if(m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            //LONG_NAME meta-class
            if(m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            //DESC meta-class
            if(m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            //CATEGORY meta-class
            if(m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            //ADMIN_DATA meta-class
            if(m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            //INTRODUCTION meta-class
            if(m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            //ANNOTATIONS meta-class
            if(m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            //VARIATION_POINT meta-class
            if(m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            //BLUEPRINT_POLICYS meta-class
            if(m_BLUEPRINT_POLICYS != null)
            {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }
            //SHORT_NAME_PATTERN meta-class
            if(m_SHORT_NAME_PATTERN != null)
            {
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }
            //IS_SERVICE meta-class
            if(m_IS_SERVICE != null)
            {
                m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
            }
            //NAMESPACES meta-class
            if(m_NAMESPACES != null)
            {
                m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
            }
            //SERVICE_KIND meta-class
            if(m_SERVICE_KIND != null)
            {
                m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
            }
            //MODE_GROUP meta-class
            if(m_MODE_GROUP != null)
            {
                m_MODE_GROUP.ToXml(sbXml, "MODE-GROUP", "MODE-DECLARATION-GROUP-PROTOTYPE");
            }

            sbXml.EndTag(sTag);
        } // value member ToXml

        /// <summary>
        /// FromXml
        /// initialize meta-class from text
        /// </summary>
        /// <param name="sXml">xml text</param>
        public static MODE_SWITCH_INTERFACE FromXml(string sXml)
        {
            using (var sr = new XmlScanner(sXml, "MODE-SWITCH-INTERFACE", false))
            {
                return MODE_SWITCH_INTERFACE.FromXml(sr, out var bScanEndTag);
            }
        } // end of value member FromXml

        /// <summary>
        /// FromXml
        /// initialize meta-class from XML scanner
        /// </summary>
        /// <param name="s">XML scanner on the XML text</param>
        /// <param name="bScanEndTag">bool flag whether tag is already consumed.</param>
        internal static unsafe MODE_SWITCH_INTERFACE FromXml(XmlScanner s, out bool bScanEndTag)
        {
            MODE_SWITCH_INTERFACE newObj = new MODE_SWITCH_INTERFACE();
            //s attribute already read
            bool bS = false;

            //t attribute already read
            bool bT = false;

            //uuid attribute already read
            bool bUUID = false;

            while (true)
            {
                //scan attributes and switch tag
                s.SkipComment();
                s.Compare(5);	//at least "/>" xor ">"
                s.tag_enum = "S";
                if (s.buffer[s.index] == 'S' && s.buffer[s.index + 1] == '=') //S Start Attr?
                {
                    s.index += 2;
                    if (bS) //attribute Erro for yet set?
                    {
                        throw new XmlScanException(Error.ERROR_DUPLICATE_ATTRIBUTE, "S", s.xml);
                    }
                    newObj.m_S = s.scanString();
                    bS = true;
                }
                else
                {
                    s.tag_enum = "T";
                    if (s.buffer[s.index] == 'T' && s.buffer[s.index + 1] == '=') //T Start Attr?
                    {
                        s.index += 2;
                        if (bT) //attribute Erro for yet set?
                        {
                            throw new XmlScanException(Error.ERROR_DUPLICATE_ATTRIBUTE, "T", s.xml);
                        }
                        newObj.m_T = s.scanString();
                        bT = true;
                    }
                    else
                    {
                        s.tag_enum = "UUID";
                        if (s.buffer[s.index] == 'U' && s.buffer[s.index + 1] == 'U' && s.buffer[s.index + 2] == 'I'
                            && s.buffer[s.index + 3] == 'D' && s.buffer[s.index + 4] == '=') // UUID Start Attr?
                        {
                            s.index += 5;
                            if (bUUID) //attribute Erro for yet set?
                            {
                                throw new XmlScanException(Error.ERROR_DUPLICATE_ATTRIBUTE, "UUID", s.xml);
                            }
                            newObj.m_UUID = s.scanString();
                            bUUID = true;
                        }
                        else if (s.buffer[s.index] == '>'  //tag end ">"
                            || (s.buffer[s.index] == '/' && s.buffer[s.index+1] == '>')) { break; }
                        else
                        {
                            s.Take();
                        }
                    }
                }
            }
            s.tag_enum = null;
            bScanEndTag = true;
            //end of start tag?
            if (s.buffer[s.index] == '>') s.index += 1;
            else bScanEndTag = s.scan_tagend();	//scan end of stag, ckeck empty tag.

            if (bScanEndTag)
            {
                //scan sub-tags
                //check SHORT-NAME count
                s.SkipComment();
                s.tag_depth++;
                s.tags[s.tag_depth] = "SHORT-NAME";
                s.Compare(12);	//at least "</SHORT-NAME>"
                if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'S'  //Open Tag <SHORT-NAME
                && *(long*)(s.buffer + s.index + 1) == 23081287397408851L && *(long*)(s.buffer + s.index + 5) == 18296208496590932L && *(uint*)(s.buffer + s.index + 9) == 4522061u
                && s.check_count(11)) //is foreward in DTD-Order
                {
                    s.index += 11; //parse tag name
                    bool bSsuccess;
                    newObj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bSsuccess);
                    if (bSsuccess)
                    {
                        s.Compare(13);	//for "</SHORT-NAME>"
                        if (*(uint*)(s.buffer + s.index) != 3080252u || *(long*)(s.buffer + s.index + 2) != 23081287397408851L || *(long*)(s.buffer + s.index + 6) != 18296208496590932L  //Tag end
                        || *(uint*)(s.buffer + s.index + 10) != 4522061u) s.Err_TagEnd("SHORT-NAME");
                        s.index += 12; //index after open and end tag
                        if (s.buffer[s.index+0] == '>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            s.End_STag();
                        }
                    }
                }
                else
                {
                    throw new XmlScanException(Error.ERROR_TAG_1, "SHORT-NAME", s.xml);
                }

                s.tag_depth--;
                
                //check SHORT-NAME-FRAGMENTS count
                s.SkipComment();
                s.tag_depth++;
                s.tags[s.tag_depth] = "SHORT-NAME-FRAGMENTS";
                s.Compare(22);	//at least "</SHORT-NAME-FRAGMENTS>"
                if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'S'  //Open Tag <SHORT-NAME-FRAGMENTS
                && *(long*)(s.buffer + s.index + 1) == 23081287397408851L && *(long*)(s.buffer + s.index + 5) == 18296208496590932L && *(long*)(s.buffer + s.index + 9) == 19703441647796301L
                && *(long*)(s.buffer + s.index + 13) == 21673878153658450L && *(long*)(s.buffer + s.index + 17) == 23362783849349189L
                    && s.check_count(21)) //is foreward in DTD-Order
                {
                    s.index += 21; //parse tag name
                    bool bSsuccess;
                    newObj.m_SHORT_NAME_FRAGMENTS = MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS.FromXml(s, out bSsuccess);
                    if (bSsuccess)
                    {
                        s.Compare(23);	//for "</SHORT-NAME-FRAGMENTS>"
                        if (*(uint*)(s.buffer + s.index) != 3080252u || *(long*)(s.buffer + s.index + 2) != 23081287397408851L || *(long*)(s.buffer + s.index + 6) != 18296208496590932L  //Tag end
                        || *(long*)(s.buffer + s.index + 10) != 19703441647796301L || *(long*)(s.buffer + s.index + 14) != 21673878153658450L || *(long*)(s.buffer + s.index + 18) != 23362783849349189L) s.Err_TagEnd("SHORT-NAME-FRAGMENTS");
                        s.index += 22; //index after open and end tag
                        if (s.buffer[s.index+0] == '>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            s.End_STag();
                        }
                    }
                    
                }

                s.tag_depth--;
                
                //check LONG-NAME count
                s.SkipComment();
                s.tag_depth++;
                s.tags[s.tag_depth] = "LONG-NAME";
                s.Compare(11);	//at least "</LONG-NAME>"
                if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'L'  //Open Tag <LONG-NAME
                && *(long*)(s.buffer + s.index + 1) == 19985058359083084L && *(long*)(s.buffer + s.index + 5) == 21673852384706605L && s.buffer[s.index + 9] == 'E'
                    && s.check_count(10)) //is foreward in DTD-Order
                {
                    s.index += 10; //parse tag name
                    bool bLONG_NAMEsuccess;
                    newObj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bLONG_NAMEsuccess);
                    if (bLONG_NAMEsuccess)
                    {
                        s.Compare(12);	//for "</LONG-NAME>"
                        if (*(uint*)(s.buffer + s.index) != 3080252u || *(long*)(s.buffer + s.index + 2) != 19985058359083084L || *(long*)(s.buffer + s.index + 6) != 21673852384706605L  //Tag end
                        || s.buffer[s.index + 10] != 'E') s.Err_TagEnd("LONG-NAME");
                        s.index += 11; //index after open and end tag
                        if (s.buffer[s.index+0] == '>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            s.End_STag();
                        }
                    }
                    /* else -> cardinality must 0..1 */
                }

                s.tag_depth--;
                
                //check DESC count
                s.SkipComment();
                s.tag_depth++;
                s.tags[s.tag_depth] = "DESC";
                s.Compare(6);	//at least "</DESC>"
                if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'D'  //Open Tag <DESC
                && *(long*)(s.buffer + s.index + 1) == 18859179926421572L
                    && s.check_count(5)) //is foreward in DTD-Order
                {
                    s.index += 5; //parse tag name
                    bool bDESCsuccess;
                    newObj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bDESCsuccess);
                    if (bDESCsuccess)
                    {
                        s.Compare(7);	//for "</DESC>"
                        if (*(uint*)(s.buffer + s.index) != 3080252u || *(long*)(s.buffer + s.index + 2) != 18859179926421572L)  //Tag end
                        s.Err_TagEnd("DESC");
                        s.index += 6; //index after open and end tag
                        if (s.buffer[s.index+0] == '>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            s.End_STag();
                        }
                    }
                    /* else -> cardinality must 0..1 */
                }

                s.tag_depth--;
                
                //check CATEGORY count
                s.SkipComment();
                s.tag_depth++;
                s.tags[s.tag_depth] = "CATEGORY";
                s.Compare(10);	//at least "</CATEGORY>"
                if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'C'  //Open Tag <CATEGORY
                && *(long*)(s.buffer + s.index + 1) == 19422134174548035L && *(long*)(s.buffer + s.index + 5) == 25051625119744071L
                    && s.check_count(9)) //is foreward in DTD-Order
                {
                    s.index += 9; //parse tag name
                    bool bCATEGORYsuccess;
                    newObj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bCATEGORYsuccess);
                    if (bCATEGORYsuccess)
                    {
                        s.Compare(11);	//for "</CATEGORY>"
                        if (*(uint*)(s.buffer + s.index) != 3080252u || *(long*)(s.buffer + s.index + 2) != 19422134174548035L || *(long*)(s.buffer + s.index + 6) != 25051625119744071L)  //Tag end
                        s.Err_TagEnd("CATEGORY");
                        s.index += 10; //index after open and end tag
                        if (s.buffer[s.index+0] == '>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            s.End_STag();
                        }
                    }
                    /* else -> cardinality must 0..1 */
                }

                s.tag_depth--;
                
                //check ADMIN-DATA count
                s.SkipComment();
                s.tag_depth++;
                s.tags[s.tag_depth] = "ADMIN-DATA";
                s.Compare(12);	//at least "</ADMIN-DATA>"
                if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'A'  //Open Tag <ADMIN-DATA
                && *(long*)(s.buffer + s.index + 1) == 20548004016816193L && *(long*)(s.buffer + s.index + 5) == 18296165546917966L && *(uint*)(s.buffer + s.index + 9) == 4259924u
                    && s.check_count(11)) //is foreward in DTD-Order
                {
                    s.index += 11; //parse tag name
                    bool bADMIN_DATAsuccess;
                    newObj.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bADMIN_DATAsuccess);
                    if (bADMIN_DATAsuccess)
                    {
                        s.Compare(13);	//for "</ADMIN-DATA>"
                        if (*(uint*)(s.buffer + s.index) != 3080252u || *(long*)(s.buffer + s.index + 2) != 20548004016816193L || *(long*)(s.buffer + s.index + 6) != 18296165546917966L  //Tag end
                        || *(uint*)(s.buffer + s.index + 10) != 4259924u) s.Err_TagEnd("ADMIN-DATA");
                        s.index += 12; //index after open and end tag
                        if (s.buffer[s.index+0] == '>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            s.End_STag();
                        }
                    }
                    /* else -> cardinality must 0..1 */
                }

                s.tag_depth--;
                
                //check INTRODUCTION count
                s.SkipComment();
                s.tag_depth++;
                s.tags[s.tag_depth] = "INTRODUCTION";
                s.Compare(14);	//at least "</INTRODUCTION>"
                if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'I'  //Open Tag <INTRODUCTION
                && *(long*)(s.buffer + s.index + 1) == 23081308872638537L && *(long*)(s.buffer + s.index + 5) == 18859188516290639L && *(long*)(s.buffer + s.index + 9) == 21955387490631764L
                    && s.check_count(13)) //is foreward in DTD-Order
                {
                    s.index += 13; //parse tag name
                    bool bINTRODUCTIONsuccess;
                    newObj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bINTRODUCTIONsuccess);
                    if (bINTRODUCTIONsuccess)
                    {
                        s.Compare(15);	//for "</INTRODUCTION>"
                        if (*(uint*)(s.buffer + s.index) != 3080252u || *(long*)(s.buffer + s.index + 2) != 23081308872638537L || *(long*)(s.buffer + s.index + 6) != 18859188516290639L  //Tag end
                        || *(long*)(s.buffer + s.index + 10) != 21955387490631764L) s.Err_TagEnd("INTRODUCTION");
                        s.index += 14; //index after open and end tag
                        if (s.buffer[s.index+0] == '>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            s.End_STag();
                        }
                    }
                    /* else -> cardinality must 0..1 */
                }

                s.tag_depth--;
                
                //check ANNOTATIONS count
                s.SkipComment();
                s.tag_depth++;
                s.tags[s.tag_depth] = "ANNOTATIONS";
                s.Compare(13);	//at least "</ANNOTATIONS>"
                if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'A'  //Open Tag <ANNOTATIONS
                && *(long*)(s.buffer + s.index + 1) == 22236858172702785L && *(long*)(s.buffer + s.index + 5) == 20548034081390676L && *(uint*)(s.buffer + s.index + 9) == 5111887u && s.buffer[s.index + 11] == 'S'
                    && s.check_count(12)) //is foreward in DTD-Order
                {
                    s.index += 12; //parse tag name
                    bool bANNOTATIONSsuccess;
                    newObj.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bANNOTATIONSsuccess);
                    if (bANNOTATIONSsuccess)
                    {
                        s.Compare(14);	//for "</ANNOTATIONS>"
                        if (*(uint*)(s.buffer + s.index) != 3080252u || *(long*)(s.buffer + s.index + 2) != 22236858172702785L || *(long*)(s.buffer + s.index + 6) != 20548034081390676L  //Tag end
                        || *(uint*)(s.buffer + s.index + 10) != 5111887u || s.buffer[s.index + 12] != 'S') s.Err_TagEnd("ANNOTATIONS");
                        s.index += 13; //index after open and end tag
                        if (s.buffer[s.index+0] == '>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            s.End_STag();
                        }
                    }
                    /* else -> cardinality must 0..1 */
                }

                s.tag_depth--;
                
                //check VARIATION_POINT count
                s.SkipComment();
                s.tag_depth++;
                s.tags[s.tag_depth] = "VARIATION-POINT";
                s.Compare(17);	//at least "</VARIATION-POINT>"
                if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'V'  //Open Tag <VARIATION-POINT
                && *(long*)(s.buffer + s.index + 1) == 20548025491456086L && *(long*)(s.buffer + s.index + 5) == 22236836698259521L && *(long*)(s.buffer + s.index + 9) == 22236866760474702L && *(uint*)(s.buffer + s.index + 13) == 5111881u && s.buffer[s.index + 15] == 'T'
                    && s.check_count(16)) //is foreward in DTD-Order
                {
                    s.index += 16; //parse tag name
                    bool bVARIATION_POINTsuccess;
                    newObj.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bVARIATION_POINTsuccess);
                    if (bVARIATION_POINTsuccess)
                    {
                        s.Compare(18);	//for "</VARIATION-POINT>"
                        if (*(uint*)(s.buffer + s.index) != 3080252u || *(long*)(s.buffer + s.index + 2) != 20548025491456086L || *(long*)(s.buffer + s.index + 6) != 22236836698259521L  //Tag end
                        || *(long*)(s.buffer + s.index + 10) != 22236866760474702L || *(uint*)(s.buffer + s.index + 14) != 5111881u || s.buffer[s.index + 16] != 'T') s.Err_TagEnd("VARIATION-POINT");
                        s.index += 17; //index after open and end tag
                        if (s.buffer[s.index+0] == '>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            s.End_STag();
                        }
                    }
                    /* else -> cardinality must 0..1 */
                }

                s.tag_depth--;
                
                //check BLUEPRINT_POLICYS count
                s.SkipComment();
                s.tag_depth++;
                s.tags[s.tag_depth] = "BLUEPRINT-POLICYS";
                s.Compare(19);	//at least "</BLUEPRINT-POLICYS>"
                if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'B'  //Open Tag <BLUEPRINT-POLICYS
                && *(long*)(s.buffer + s.index + 1) == 19422138470236226L && *(long*)(s.buffer + s.index + 5) == 21955361721417808L && *(long*)(s.buffer + s.index + 9) == 22236866760474708L && *(long*)(s.buffer + s.index + 13) == 25051560694841420L && s.buffer[s.index + 17] == 'S'
                    && s.check_count(18)) //is foreward in DTD-Order
                {
                    s.index += 18; //parse tag name
                    bool bBLUEPRINT_POLICYSsuccess;
                    newObj.m_BLUEPRINT_POLICYS = MODE_SWITCH_INTERFACEBLUEPRINT_POLICYS.FromXml(s, out bBLUEPRINT_POLICYSsuccess);
                    if (bBLUEPRINT_POLICYSsuccess)
                    {
                        s.Compare(20);	//for "</BLUEPRINT-POLICYS>"
                        if (*(uint*)(s.buffer + s.index) != 3080252u || *(long*)(s.buffer + s.index + 2) != 19422138470236226L || *(long*)(s.buffer + s.index + 6) != 21955361721417808L  //Tag end
                        || *(long*)(s.buffer + s.index + 10) != 22236866760474708L || *(long*)(s.buffer + s.index + 14) != 25051560694841420L || s.buffer[s.index + 18] != 'S') s.Err_TagEnd("BLUEPRINT-POLICYS");
                        s.index += 19; //index after open and end tag
                        if (s.buffer[s.index+0] == '>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            s.End_STag();
                        }
                    }
                    /* else -> cardinality must 0..1 */
                }

                s.tag_depth--;
                
                //check SHORT-NAME-PATTERN count
                s.SkipComment();
                s.tag_depth++;
                s.tags[s.tag_depth] = "SHORT-NAME-PATTERN";
                s.Compare(20);	//at least "</SHORT-NAME-PATTERN>"
                if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'S'  //Open Tag <SHORT-NAME-PATTERN
                && *(long*)(s.buffer + s.index + 1) == 23081287397408851L && *(long*)(s.buffer + s.index + 5) == 18296208496590932L && *(long*)(s.buffer + s.index + 9) == 22518191414902861L && *(long*)(s.buffer + s.index + 13) == 19422134175793217L && *(uint*)(s.buffer + s.index + 17) == 5111890u
                    && s.check_count(19)) //is foreward in DTD-Order
                {
                    s.index += 19; //parse tag name
                    bool bSHORT_NAME_PATTERNsuccess;
                    newObj.m_SHORT_NAME_PATTERN = STRING.FromXml(s, out bSHORT_NAME_PATTERNsuccess);
                    if (bSHORT_NAME_PATTERNsuccess)
                    {
                        s.Compare(21);	//for "</SHORT-NAME-PATTERN>"
                        if (*(uint*)(s.buffer + s.index) != 3080252u || *(long*)(s.buffer + s.index + 2) != 23081287397408851L || *(long*)(s.buffer + s.index + 6) != 18296208496590932L  //Tag end
                        || *(long*)(s.buffer + s.index + 10) != 22518191414902861L || *(long*)(s.buffer + s.index + 14) != 19422134175793217L || *(uint*)(s.buffer + s.index + 18) != 5111890u) s.Err_TagEnd("SHORT-NAME-PATTERN");
                        s.index += 20; //index after open and end tag
                        if (s.buffer[s.index+0] == '>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            s.End_STag();
                        }
                    }
                    /* else -> cardinality must 0..1 */
                }

                s.tag_depth--;
                
                //check IS-SERVICE count
                s.SkipComment();
                s.tag_depth++;
                s.tags[s.tag_depth] = "IS-SERVICE";
                s.Compare(12);	//at least "</IS-SERVICE>"
                if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'I'  //Open Tag <IS-SERVICE
                && *(long*)(s.buffer + s.index + 1) == 23362616345952329L && *(long*)(s.buffer + s.index + 5) == 20548042672439365L && *(uint*)(s.buffer + s.index + 9) == 4522051u
                    && s.check_count(11)) //is foreward in DTD-Order
                {
                    s.index += 11; //parse tag name
                    bool bIS_SERVICEsuccess;
                    newObj.m_IS_SERVICE = BOOLEAN.FromXml(s, out bIS_SERVICEsuccess);
                    if (bIS_SERVICEsuccess)
                    {
                        s.Compare(13);	//for "</IS-SERVICE>"
                        if (*(uint*)(s.buffer + s.index) != 3080252u || *(long*)(s.buffer + s.index + 2) != 23362616345952329L || *(long*)(s.buffer + s.index + 6) != 20548042672439365L  //Tag end
                        || *(uint*)(s.buffer + s.index + 10) != 4522051u) s.Err_TagEnd("IS-SERVICE");
                        s.index += 12; //index after open and end tag
                        if (s.buffer[s.index+0] == '>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            s.End_STag();
                        }
                    }
                    /* else -> cardinality must 0..1 */
                }

                s.tag_depth--;
                
                //check NAMESPACES count
                s.SkipComment();
                s.tag_depth++;
                s.tags[s.tag_depth] = "NAMESPACES";
                s.Compare(12);	//at least "</NAMESPACES>"
                if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'N'  //Open Tag <NAMESPACES
                && *(long*)(s.buffer + s.index + 1) == 19422104109776974L && *(long*)(s.buffer + s.index + 5) == 18859102617731155L && *(uint*)(s.buffer + s.index + 9) == 5439557u
                    && s.check_count(11)) //is foreward in DTD-Order
                {
                    s.index += 11; //parse tag name
                    bool bNAMESPACESsuccess;
                    newObj.m_NAMESPACES = MODE_SWITCH_INTERFACENAMESPACES.FromXml(s, out bNAMESPACESsuccess);
                    if (bNAMESPACESsuccess)
                    {
                        s.Compare(13);	//for "</NAMESPACES>"
                        if (*(uint*)(s.buffer + s.index) != 3080252u || *(long*)(s.buffer + s.index + 2) != 19422104109776974L || *(long*)(s.buffer + s.index + 6) != 18859102617731155L  //Tag end
                        || *(uint*)(s.buffer + s.index + 10) != 5439557u) s.Err_TagEnd("NAMESPACES");
                        s.index += 12; //index after open and end tag
                        if (s.buffer[s.index+0] == '>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            s.End_STag();
                        }
                    }
                    /* else -> cardinality must 0..1 */
                }

                s.tag_depth--;
                
                //check SERVICE-KIND count
                s.SkipComment();
                s.tag_depth++;
                s.tags[s.tag_depth] = "SERVICE-KIND";
                s.Compare(14);	//at least "</SERVICE-KIND>"
                if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'S'  //Open Tag <SERVICE-KIND
                && *(long*)(s.buffer + s.index + 1) == 24207200188956755L && *(long*)(s.buffer + s.index + 5) == 12666670309113929L && *(long*)(s.buffer + s.index + 9) == 19140633428557899L
                    && s.check_count(13)) //is foreward in DTD-Order
                {
                    s.index += 13; //parse tag name
                    bool bSERVICE_KINDsuccess;
                    newObj.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.FromXml(s, out bSERVICE_KINDsuccess);
                    if (bSERVICE_KINDsuccess)
                    {
                        s.Compare(15);	//for "</SERVICE-KIND>"
                        if (*(uint*)(s.buffer + s.index) != 3080252u || *(long*)(s.buffer + s.index + 2) != 24207200188956755L || *(long*)(s.buffer + s.index + 6) != 12666670309113929L  //Tag end
                        || *(long*)(s.buffer + s.index + 10) != 19140633428557899L) s.Err_TagEnd("SERVICE-KIND");
                        s.index += 14; //index after open and end tag
                        if (s.buffer[s.index+0] == '>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            s.End_STag();
                        }
                    }
                    /* else -> cardinality must 0..1 */
                }

                s.tag_depth--;
                
                //check MODE-GROUP count
                s.SkipComment();
                s.tag_depth++;
                s.tags[s.tag_depth] = "MODE-GROUP";
                s.Compare(12);	//at least "</MODE-GROUP>"
                if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'M'  //Open Tag <MODE-GROUP
                && *(long*)(s.buffer + s.index + 1) == 19422065455988813L && *(long*)(s.buffer + s.index + 5) == 22236875352113197L && *(uint*)(s.buffer + s.index + 9) == 5242965u
                    && s.check_count(11)) //is foreward in DTD-Order
                {
                    s.index += 11; //parse tag name
                    bool bMODE_GROUPsuccess;
                    newObj.m_MODE_GROUP = MODE_DECLARATION_GROUP_PROTOTYPE.FromXml(s, out bMODE_GROUPsuccess);
                    if (bMODE_GROUPsuccess)
                    {
                        s.Compare(13);	//for "</MODE-GROUP>"
                        if (*(uint*)(s.buffer + s.index) != 3080252u || *(long*)(s.buffer + s.index + 2) != 19422065455988813L || *(long*)(s.buffer + s.index + 6) != 22236875352113197L  //Tag end
                        || *(uint*)(s.buffer + s.index + 10) != 5242965u) s.Err_TagEnd("MODE-GROUP");
                        s.index += 12; //index after open and end tag
                        if (s.buffer[s.index+0] == '>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            s.End_STag();
                        }
                    }
                    /* else -> cardinality must 0..1 */
                }

                s.tag_depth--;
                
                s.SkipComment(); //meta-class close tag
            }
            else
            { 
                s.SkipComment(); //meta-class close tag
            }

            return newObj;
        } // end of value member FromXml
    } // end of class MODE_SWITCH_INTERFACE
} // end of namespace ValreRex.ASLL
