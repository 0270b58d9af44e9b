using ValreRex.Xml.Dialects.File_PNC_MAPPING;
namespace ValreRex.ASLL {
    public partial class PNC_MAPPING : ARObjectBase {
        protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;
        protected CATEGORY_STRING m_CATEGORY;
        protected DOCUMENTATION_BLOCK m_INTRODUCTION;
        protected ADMIN_DATA m_ADMIN_DATA;
        protected PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFS m_DYNAMIC_PNC_MAPPING_PDU_GROUP_REFS;
        protected PNC_MAPPING_IDENT m_IDENT;
        protected PNC_MAPPINGPHYSICAL_CHANNEL_REFS m_PHYSICAL_CHANNEL_REFS;
        protected PNC_MAPPINGPNC_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS m_PNC_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS;
        protected PNC_MAPPINGPNC_GROUP_REFS m_PNC_GROUP_REFS;
        protected POSITIVE_INTEGER m_PNC_IDENTIFIER;
        protected PNC_MAPPINGPNC_PDUR_GROUP_REFS m_PNC_PDUR_GROUP_REFS;
        protected BOOLEAN m_PNC_WAKEUP_ENABLE;
        protected PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFS m_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFS;
        protected PNC_MAPPINGSERVICE_INSTANCE_REFS m_SERVICE_INSTANCE_REFS;
        protected IDENTIFIER m_SHORT_LABEL;
        protected PNC_MAPPINGVFC_IREFS m_VFC_IREFS;
        protected PNC_MAPPINGWAKEUP_FRAME_REFS m_WAKEUP_FRAME_REFS;
        protected VARIATION_POINT m_VARIATION_POINT;

        public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC { get { return m_DESC; } set { m_DESC = value; } }
        public CATEGORY_STRING CATEGORY { get { return m_CATEGORY; } set { m_CATEGORY = value; } }
        public DOCUMENTATION_BLOCK INTRODUCTION { get { return m_INTRODUCTION; } set { m_INTRODUCTION = value; } }
        public ADMIN_DATA ADMIN_DATA { get { return m_ADMIN_DATA; } set { m_ADMIN_DATA = value; } }
        public PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFS DYNAMIC_PNC_MAPPING_PDU_GROUP_REFS { get { return m_DYNAMIC_PNC_MAPPING_PDU_GROUP_REFS; } set { m_DYNAMIC_PNC_MAPPING_PDU_GROUP_REFS = value; } }
        public PNC_MAPPING_IDENT IDENT { get { return m_IDENT; } set { m_IDENT = value; } }
        public PNC_MAPPINGPHYSICAL_CHANNEL_REFS PHYSICAL_CHANNEL_REFS { get { return m_PHYSICAL_CHANNEL_REFS; } set { m_PHYSICAL_CHANNEL_REFS = value; } }
        public PNC_MAPPINGPNC_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS PNC_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS { get { return m_PNC_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS; } set { m_PNC_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS = value; } }
        public PNC_MAPPINGPNC_GROUP_REFS PNC_GROUP_REFS { get { return m_PNC_GROUP_REFS; } set { m_PNC_GROUP_REFS = value; } }
        public POSITIVE_INTEGER PNC_IDENTIFIER { get { return m_PNC_IDENTIFIER; } set { m_PNC_IDENTIFIER = value; } }
        public PNC_MAPPINGPNC_PDUR_GROUP_REFS PNC_PDUR_GROUP_REFS { get { return m_PNC_PDUR_GROUP_REFS; } set { m_PNC_PDUR_GROUP_REFS = value; } }
        public BOOLEAN PNC_WAKEUP_ENABLE { get { return m_PNC_WAKEUP_ENABLE; } set { m_PNC_WAKEUP_ENABLE = value; } }
        public PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFS RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFS { get { return m_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFS; } set { m_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFS = value; } }
        public PNC_MAPPINGSERVICE_INSTANCE_REFS SERVICE_INSTANCE_REFS { get { return m_SERVICE_INSTANCE_REFS; } set { m_SERVICE_INSTANCE_REFS = value; } }
        public IDENTIFIER SHORT_LABEL { get { return m_SHORT_LABEL; } set { m_SHORT_LABEL = value; } }
        public PNC_MAPPINGVFC_IREFS VFC_IREFS { get { return m_VFC_IREFS; } set { m_VFC_IREFS = value; } }
        public PNC_MAPPINGWAKEUP_FRAME_REFS WAKEUP_FRAME_REFS { get { return m_WAKEUP_FRAME_REFS; } set { m_WAKEUP_FRAME_REFS = value; } }
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            #if !AUTOSAR4_0_3
                global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            #endif
            ToXml_b(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml_b(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            int len = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 11 + 12;

            sbXml.AppendMinLength((uint)len);
            sbXml.Append('<');
            sbXml.Append(sTag);

            if(sType != "PNC-MAPPING") {
                sbXml.Append(" xsi:type=\"PNC-MAPPING\"");
            }

            if(m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.WriteXmlText(m_S);
                sbXml.Append('\"');
            }

            if(m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.WriteXmlText(m_T);
                sbXml.Append('\"');
            }

            sbXml.Append('>', '\r', '\n');

            if(m_DESC != null) {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if(m_CATEGORY != null) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if(m_INTRODUCTION != null) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if(m_ADMIN_DATA != null) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if(m_DYNAMIC_PNC_MAPPING_PDU_GROUP_REFS != null) {
                m_DYNAMIC_PNC_MAPPING_PDU_GROUP_REFS.ToXml(sbXml, "DYNAMIC-PNC-MAPPING-PDU-GROUP-REFS");
            }

            if(m_IDENT != null) {
                m_IDENT.ToXml(sbXml, "IDENT", "PNC-MAPPING-IDENT");
            }

            if(m_PHYSICAL_CHANNEL_REFS != null) {
                m_PHYSICAL_CHANNEL_REFS.ToXml(sbXml, "PHYSICAL-CHANNEL-REFS");
            }

            if(m_PNC_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS != null) {
                m_PNC_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS.ToXml(sbXml, "PNC-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS");
            }

            if(m_PNC_GROUP_REFS != null) {
                m_PNC_GROUP_REFS.ToXml(sbXml, "PNC-GROUP-REFS");
            }

            if(m_PNC_IDENTIFIER != null) {
                m_PNC_IDENTIFIER.ToXml(sbXml, "PNC-IDENTIFIER", "POSITIVE-INTEGER");
            }

            if(m_PNC_PDUR_GROUP_REFS != null) {
                m_PNC_PDUR_GROUP_REFS.ToXml(sbXml, "PNC-PDUR-GROUP-REFS");
            }

            if(m_PNC_WAKEUP_ENABLE != null) {
                m_PNC_WAKEUP_ENABLE.ToXml(sbXml, "PNC-WAKEUP-ENABLE", "BOOLEAN");
            }

            if(m_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFS != null) {
                m_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFS.ToXml(sbXml, "RELEVANT-FOR-DYNAMIC-PNC-MAPPING-REFS");
            }

            if(m_SERVICE_INSTANCE_REFS != null) {
                m_SERVICE_INSTANCE_REFS.ToXml(sbXml, "SERVICE-INSTANCE-REFS");
            }

            if(m_SHORT_LABEL != null) {
                m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");
            }

            if(m_VFC_IREFS != null) {
                m_VFC_IREFS.ToXml(sbXml, "VFC-IREFS");
            }

            if(m_WAKEUP_FRAME_REFS != null) {
                m_WAKEUP_FRAME_REFS.ToXml(sbXml, "WAKEUP-FRAME-REFS");
            }

            if(m_VARIATION_POINT != null) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            sbXml.AppendEndTag(sTag);
        }

        public static PNC_MAPPING FromXml(string sXml) {
            #if !AUTOSAR4_0_3
                global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            #endif

            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PNC-MAPPING", false)) {
                bool bScanEndTag; return FromXml_b(s, out bScanEndTag);
            }
        }

        internal unsafe static PNC_MAPPING FromXml_b(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            PNC_MAPPING m = new PNC_MAPPING();
            bool f_S = false;
            bool f_T = false;

            for(;;) {
                s.AssertNotEoS();
                s.XmlStartElementCmp(2);

                s.sXmlAttr = "S";
                if(*(uint*)(s.pbMatch + s.iMatch*2) == 'S' + ('='<<16)) {
                    s.iMatch += 2;
                    if(f_S) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateXmlAttribute, "S", s.sMatch);
                    m.m_S = s.GetQuotedValue();
                    f_S = true;
                    continue;
                }

                s.sXmlAttr = "T";
                if(*(uint*)(s.pbMatch + s.iMatch*2) == 'T' + ('='<<16)) {
                    s.iMatch += 2;
                    if(f_T) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateXmlAttribute, "T", s.sMatch);
                    m.m_T = s.GetQuotedValue();
                    f_T = true;
                    continue;
                }

                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>'
                        || (*(ushort*)(s.pbMatch + s.iMatch*2) == '/' && *(ushort*)(s.pbMatch + (s.iMatch+1)*2) == '>')) break;
                
                s.XmlUnexpectedAttribute();
            }

            s.sXmlAttr = null;

            bScanEndTag = true;
            if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                s.iMatch++;
            }
            else {
                //Could be empty element 
                bScanEndTag = s.XmlImplicitEndElement();
            }
            if(bScanEndTag) {
                bool bChildEndTag;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "DESC";
                s.XmlStartElementCmp(6);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'S'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x0043005300450044L
                            && s.XmlFollowedBy(5)) {
                    s.iMatch += 5;
                    m.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(7);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x0043005300450044L) {
                            s.XmlExpectedEndElement("DESC");
                        }
                        s.iMatch += 6;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "CATEGORY";
                s.XmlStartElementCmp(10);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'T'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x0045005400410043L
                            && *(long*)(s.pbMatch + (s.iMatch+5)*2) == 0x00590052004F0047L
                            && s.XmlFollowedBy(9)) {
                    s.iMatch += 9;
                    m.m_CATEGORY = CATEGORY_STRING.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(11);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x0045005400410043L
                                || *(long*)(s.pbMatch + (s.iMatch+6)*2) != 0x00590052004F0047L) {
                            s.XmlExpectedEndElement("CATEGORY");
                        }
                        s.iMatch += 10;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "INTRODUCTION";
                s.XmlStartElementCmp(14);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'T'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x00520054004E0049L
                            && *(long*)(s.pbMatch + (s.iMatch+5)*2) == 0x004300550044004FL
                            && *(long*)(s.pbMatch + (s.iMatch+9)*2) == 0x004E004F00490054L
                            && s.XmlFollowedBy(13)) {
                    s.iMatch += 13;
                    m.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(15);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x00520054004E0049L
                                || *(long*)(s.pbMatch + (s.iMatch+6)*2) != 0x004300550044004FL
                                || *(long*)(s.pbMatch + (s.iMatch+10)*2) != 0x004E004F00490054L) {
                            s.XmlExpectedEndElement("INTRODUCTION");
                        }
                        s.iMatch += 14;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "ADMIN-DATA";
                s.XmlStartElementCmp(12);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'M'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x0049004D00440041L
                            && *(long*)(s.pbMatch + (s.iMatch+5)*2) == 0x00410044002D004EL
                            && *(uint*)(s.pbMatch + (s.iMatch+9)*2) == 0x00410054u
                            && s.XmlFollowedBy(11)) {
                    s.iMatch += 11;
                    m.m_ADMIN_DATA = ADMIN_DATA.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(13);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x0049004D00440041L
                                || *(long*)(s.pbMatch + (s.iMatch+6)*2) != 0x00410044002D004EL
                                || *(uint*)(s.pbMatch + (s.iMatch+10)*2) != 0x00410054u) {
                            s.XmlExpectedEndElement("ADMIN-DATA");
                        }
                        s.iMatch += 12;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "DYNAMIC-PNC-MAPPING-PDU-GROUP-REFS";
                s.XmlStartElementCmp(36);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'N'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x0041004E00590044L
                            && *(long*)(s.pbMatch + (s.iMatch+5)*2) == 0x002D00430049004DL
                            && *(long*)(s.pbMatch + (s.iMatch+9)*2) == 0x002D0043004E0050L
                            && *(long*)(s.pbMatch + (s.iMatch+13)*2) == 0x005000500041004DL
                            && *(long*)(s.pbMatch + (s.iMatch+17)*2) == 0x002D0047004E0049L
                            && *(long*)(s.pbMatch + (s.iMatch+21)*2) == 0x002D005500440050L
                            && *(long*)(s.pbMatch + (s.iMatch+25)*2) == 0x0055004F00520047L
                            && *(long*)(s.pbMatch + (s.iMatch+29)*2) == 0x00450052002D0050L
                            && *(uint*)(s.pbMatch + (s.iMatch+33)*2) == 0x00530046u
                            && s.XmlFollowedBy(35)) {
                    s.iMatch += 35;
                    m.m_DYNAMIC_PNC_MAPPING_PDU_GROUP_REFS = PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFS.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(37);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x0041004E00590044L
                                || *(long*)(s.pbMatch + (s.iMatch+6)*2) != 0x002D00430049004DL
                                || *(long*)(s.pbMatch + (s.iMatch+10)*2) != 0x002D0043004E0050L
                                || *(long*)(s.pbMatch + (s.iMatch+14)*2) != 0x005000500041004DL
                                || *(long*)(s.pbMatch + (s.iMatch+18)*2) != 0x002D0047004E0049L
                                || *(long*)(s.pbMatch + (s.iMatch+22)*2) != 0x002D005500440050L
                                || *(long*)(s.pbMatch + (s.iMatch+26)*2) != 0x0055004F00520047L
                                || *(long*)(s.pbMatch + (s.iMatch+30)*2) != 0x00450052002D0050L
                                || *(uint*)(s.pbMatch + (s.iMatch+34)*2) != 0x00530046u) {
                            s.XmlExpectedEndElement("DYNAMIC-PNC-MAPPING-PDU-GROUP-REFS");
                        }
                        s.iMatch += 36;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "IDENT";
                s.XmlStartElementCmp(7);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'E'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x004E004500440049L
                            && *(ushort*)(s.pbMatch + (s.iMatch+5)*2) == 'T'
                            && s.XmlFollowedBy(6)) {
                    s.iMatch += 6;
                    m.m_IDENT = PNC_MAPPING_IDENT.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(8);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x004E004500440049L
                                || *(ushort*)(s.pbMatch + (s.iMatch+6)*2) != 'T') {
                            s.XmlExpectedEndElement("IDENT");
                        }
                        s.iMatch += 7;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "PHYSICAL-CHANNEL-REFS";
                s.XmlStartElementCmp(23);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'Y'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x0053005900480050L
                            && *(long*)(s.pbMatch + (s.iMatch+5)*2) == 0x004C004100430049L
                            && *(long*)(s.pbMatch + (s.iMatch+9)*2) == 0x004100480043002DL
                            && *(long*)(s.pbMatch + (s.iMatch+13)*2) == 0x004C0045004E004EL
                            && *(long*)(s.pbMatch + (s.iMatch+17)*2) == 0x004600450052002DL
                            && *(ushort*)(s.pbMatch + (s.iMatch+21)*2) == 'S'
                            && s.XmlFollowedBy(22)) {
                    s.iMatch += 22;
                    m.m_PHYSICAL_CHANNEL_REFS = PNC_MAPPINGPHYSICAL_CHANNEL_REFS.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(24);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x0053005900480050L
                                || *(long*)(s.pbMatch + (s.iMatch+6)*2) != 0x004C004100430049L
                                || *(long*)(s.pbMatch + (s.iMatch+10)*2) != 0x004100480043002DL
                                || *(long*)(s.pbMatch + (s.iMatch+14)*2) != 0x004C0045004E004EL
                                || *(long*)(s.pbMatch + (s.iMatch+18)*2) != 0x004600450052002DL
                                || *(ushort*)(s.pbMatch + (s.iMatch+22)*2) != 'S') {
                            s.XmlExpectedEndElement("PHYSICAL-CHANNEL-REFS");
                        }
                        s.iMatch += 23;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "PNC-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS";
                s.XmlStartElementCmp(47);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'C'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x002D0043004E0050L
                            && *(long*)(s.pbMatch + (s.iMatch+5)*2) == 0x0053004E004F0043L
                            && *(long*)(s.pbMatch + (s.iMatch+9)*2) == 0x00440045004D0055L
                            && *(long*)(s.pbMatch + (s.iMatch+13)*2) == 0x004F00520050002DL
                            && *(long*)(s.pbMatch + (s.iMatch+17)*2) == 0x0045004400490056L
                            && *(long*)(s.pbMatch + (s.iMatch+21)*2) == 0x00450053002D0044L
                            && *(long*)(s.pbMatch + (s.iMatch+25)*2) == 0x0043004900560052L
                            && *(long*)(s.pbMatch + (s.iMatch+29)*2) == 0x004E0049002D0045L
                            && *(long*)(s.pbMatch + (s.iMatch+33)*2) == 0x004E004100540053L
                            && *(long*)(s.pbMatch + (s.iMatch+37)*2) == 0x0047002D00450043L
                            && *(long*)(s.pbMatch + (s.iMatch+41)*2) == 0x00500055004F0052L
                            && *(ushort*)(s.pbMatch + (s.iMatch+45)*2) == 'S'
                            && s.XmlFollowedBy(46)) {
                    s.iMatch += 46;
                    m.m_PNC_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS = PNC_MAPPINGPNC_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(48);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x002D0043004E0050L
                                || *(long*)(s.pbMatch + (s.iMatch+6)*2) != 0x0053004E004F0043L
                                || *(long*)(s.pbMatch + (s.iMatch+10)*2) != 0x00440045004D0055L
                                || *(long*)(s.pbMatch + (s.iMatch+14)*2) != 0x004F00520050002DL
                                || *(long*)(s.pbMatch + (s.iMatch+18)*2) != 0x0045004400490056L
                                || *(long*)(s.pbMatch + (s.iMatch+22)*2) != 0x00450053002D0044L
                                || *(long*)(s.pbMatch + (s.iMatch+26)*2) != 0x0043004900560052L
                                || *(long*)(s.pbMatch + (s.iMatch+30)*2) != 0x004E0049002D0045L
                                || *(long*)(s.pbMatch + (s.iMatch+34)*2) != 0x004E004100540053L
                                || *(long*)(s.pbMatch + (s.iMatch+38)*2) != 0x0047002D00450043L
                                || *(long*)(s.pbMatch + (s.iMatch+42)*2) != 0x00500055004F0052L
                                || *(ushort*)(s.pbMatch + (s.iMatch+46)*2) != 'S') {
                            s.XmlExpectedEndElement("PNC-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS");
                        }
                        s.iMatch += 47;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "PNC-GROUP-REFS";
                s.XmlStartElementCmp(16);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'C'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x002D0043004E0050L
                            && *(long*)(s.pbMatch + (s.iMatch+5)*2) == 0x0055004F00520047L
                            && *(long*)(s.pbMatch + (s.iMatch+9)*2) == 0x00450052002D0050L
                            && *(uint*)(s.pbMatch + (s.iMatch+13)*2) == 0x00530046u
                            && s.XmlFollowedBy(15)) {
                    s.iMatch += 15;
                    m.m_PNC_GROUP_REFS = PNC_MAPPINGPNC_GROUP_REFS.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(17);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x002D0043004E0050L
                                || *(long*)(s.pbMatch + (s.iMatch+6)*2) != 0x0055004F00520047L
                                || *(long*)(s.pbMatch + (s.iMatch+10)*2) != 0x00450052002D0050L
                                || *(uint*)(s.pbMatch + (s.iMatch+14)*2) != 0x00530046u) {
                            s.XmlExpectedEndElement("PNC-GROUP-REFS");
                        }
                        s.iMatch += 16;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "PNC-IDENTIFIER";
                s.XmlStartElementCmp(16);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'C'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x002D0043004E0050L
                            && *(long*)(s.pbMatch + (s.iMatch+5)*2) == 0x004E004500440049L
                            && *(long*)(s.pbMatch + (s.iMatch+9)*2) == 0x0049004600490054L
                            && *(uint*)(s.pbMatch + (s.iMatch+13)*2) == 0x00520045u
                            && s.XmlFollowedBy(15)) {
                    s.iMatch += 15;
                    m.m_PNC_IDENTIFIER = POSITIVE_INTEGER.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(17);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x002D0043004E0050L
                                || *(long*)(s.pbMatch + (s.iMatch+6)*2) != 0x004E004500440049L
                                || *(long*)(s.pbMatch + (s.iMatch+10)*2) != 0x0049004600490054L
                                || *(uint*)(s.pbMatch + (s.iMatch+14)*2) != 0x00520045u) {
                            s.XmlExpectedEndElement("PNC-IDENTIFIER");
                        }
                        s.iMatch += 16;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "PNC-PDUR-GROUP-REFS";
                s.XmlStartElementCmp(21);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'C'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x002D0043004E0050L
                            && *(long*)(s.pbMatch + (s.iMatch+5)*2) == 0x0052005500440050L
                            && *(long*)(s.pbMatch + (s.iMatch+9)*2) == 0x004F00520047002DL
                            && *(long*)(s.pbMatch + (s.iMatch+13)*2) == 0x0052002D00500055L
                            && *(uint*)(s.pbMatch + (s.iMatch+17)*2) == 0x00460045u
                            && *(ushort*)(s.pbMatch + (s.iMatch+19)*2) == 'S'
                            && s.XmlFollowedBy(20)) {
                    s.iMatch += 20;
                    m.m_PNC_PDUR_GROUP_REFS = PNC_MAPPINGPNC_PDUR_GROUP_REFS.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(22);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x002D0043004E0050L
                                || *(long*)(s.pbMatch + (s.iMatch+6)*2) != 0x0052005500440050L
                                || *(long*)(s.pbMatch + (s.iMatch+10)*2) != 0x004F00520047002DL
                                || *(long*)(s.pbMatch + (s.iMatch+14)*2) != 0x0052002D00500055L
                                || *(uint*)(s.pbMatch + (s.iMatch+18)*2) != 0x00460045u
                                || *(ushort*)(s.pbMatch + (s.iMatch+20)*2) != 'S') {
                            s.XmlExpectedEndElement("PNC-PDUR-GROUP-REFS");
                        }
                        s.iMatch += 21;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "PNC-WAKEUP-ENABLE";
                s.XmlStartElementCmp(19);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'C'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x002D0043004E0050L
                            && *(long*)(s.pbMatch + (s.iMatch+5)*2) == 0x0045004B00410057L
                            && *(long*)(s.pbMatch + (s.iMatch+9)*2) == 0x0045002D00500055L
                            && *(long*)(s.pbMatch + (s.iMatch+13)*2) == 0x004C00420041004EL
                            && *(ushort*)(s.pbMatch + (s.iMatch+17)*2) == 'E'
                            && s.XmlFollowedBy(18)) {
                    s.iMatch += 18;
                    m.m_PNC_WAKEUP_ENABLE = BOOLEAN.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(20);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x002D0043004E0050L
                                || *(long*)(s.pbMatch + (s.iMatch+6)*2) != 0x0045004B00410057L
                                || *(long*)(s.pbMatch + (s.iMatch+10)*2) != 0x0045002D00500055L
                                || *(long*)(s.pbMatch + (s.iMatch+14)*2) != 0x004C00420041004EL
                                || *(ushort*)(s.pbMatch + (s.iMatch+18)*2) != 'E') {
                            s.XmlExpectedEndElement("PNC-WAKEUP-ENABLE");
                        }
                        s.iMatch += 19;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "RELEVANT-FOR-DYNAMIC-PNC-MAPPING-REFS";
                s.XmlStartElementCmp(39);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'L'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x0045004C00450052L
                            && *(long*)(s.pbMatch + (s.iMatch+5)*2) == 0x0054004E00410056L
                            && *(long*)(s.pbMatch + (s.iMatch+9)*2) == 0x0052004F0046002DL
                            && *(long*)(s.pbMatch + (s.iMatch+13)*2) == 0x004E00590044002DL
                            && *(long*)(s.pbMatch + (s.iMatch+17)*2) == 0x00430049004D0041L
                            && *(long*)(s.pbMatch + (s.iMatch+21)*2) == 0x0043004E0050002DL
                            && *(long*)(s.pbMatch + (s.iMatch+25)*2) == 0x00500041004D002DL
                            && *(long*)(s.pbMatch + (s.iMatch+29)*2) == 0x0047004E00490050L
                            && *(long*)(s.pbMatch + (s.iMatch+33)*2) == 0x004600450052002DL
                            && *(ushort*)(s.pbMatch + (s.iMatch+37)*2) == 'S'
                            && s.XmlFollowedBy(38)) {
                    s.iMatch += 38;
                    m.m_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFS = PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFS.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(40);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x0045004C00450052L
                                || *(long*)(s.pbMatch + (s.iMatch+6)*2) != 0x0054004E00410056L
                                || *(long*)(s.pbMatch + (s.iMatch+10)*2) != 0x0052004F0046002DL
                                || *(long*)(s.pbMatch + (s.iMatch+14)*2) != 0x004E00590044002DL
                                || *(long*)(s.pbMatch + (s.iMatch+18)*2) != 0x00430049004D0041L
                                || *(long*)(s.pbMatch + (s.iMatch+22)*2) != 0x0043004E0050002DL
                                || *(long*)(s.pbMatch + (s.iMatch+26)*2) != 0x00500041004D002DL
                                || *(long*)(s.pbMatch + (s.iMatch+30)*2) != 0x0047004E00490050L
                                || *(long*)(s.pbMatch + (s.iMatch+34)*2) != 0x004600450052002DL
                                || *(ushort*)(s.pbMatch + (s.iMatch+38)*2) != 'S') {
                            s.XmlExpectedEndElement("RELEVANT-FOR-DYNAMIC-PNC-MAPPING-REFS");
                        }
                        s.iMatch += 39;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "SERVICE-INSTANCE-REFS";
                s.XmlStartElementCmp(23);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'R'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x0056005200450053L
                            && *(long*)(s.pbMatch + (s.iMatch+5)*2) == 0x002D004500430049L
                            && *(long*)(s.pbMatch + (s.iMatch+9)*2) == 0x00540053004E0049L
                            && *(long*)(s.pbMatch + (s.iMatch+13)*2) == 0x00450043004E0041L
                            && *(long*)(s.pbMatch + (s.iMatch+17)*2) == 0x004600450052002DL
                            && *(ushort*)(s.pbMatch + (s.iMatch+21)*2) == 'S'
                            && s.XmlFollowedBy(22)) {
                    s.iMatch += 22;
                    m.m_SERVICE_INSTANCE_REFS = PNC_MAPPINGSERVICE_INSTANCE_REFS.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(24);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x0056005200450053L
                                || *(long*)(s.pbMatch + (s.iMatch+6)*2) != 0x002D004500430049L
                                || *(long*)(s.pbMatch + (s.iMatch+10)*2) != 0x00540053004E0049L
                                || *(long*)(s.pbMatch + (s.iMatch+14)*2) != 0x00450043004E0041L
                                || *(long*)(s.pbMatch + (s.iMatch+18)*2) != 0x004600450052002DL
                                || *(ushort*)(s.pbMatch + (s.iMatch+22)*2) != 'S') {
                            s.XmlExpectedEndElement("SERVICE-INSTANCE-REFS");
                        }
                        s.iMatch += 23;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "SHORT-LABEL";
                s.XmlStartElementCmp(13);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'O'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x0052004F00480053L
                            && *(long*)(s.pbMatch + (s.iMatch+5)*2) == 0x0041004C002D0054L
                            && *(uint*)(s.pbMatch + (s.iMatch+9)*2) == 0x00450042u
                            && *(ushort*)(s.pbMatch + (s.iMatch+11)*2) == 'L'
                            && s.XmlFollowedBy(12)) {
                    s.iMatch += 12;
                    m.m_SHORT_LABEL = IDENTIFIER.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(14);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x0052004F00480053L
                                || *(long*)(s.pbMatch + (s.iMatch+6)*2) != 0x0041004C002D0054L
                                || *(uint*)(s.pbMatch + (s.iMatch+10)*2) != 0x00450042u
                                || *(ushort*)(s.pbMatch + (s.iMatch+12)*2) != 'L') {
                            s.XmlExpectedEndElement("SHORT-LABEL");
                        }
                        s.iMatch += 13;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "VFC-IREFS";
                s.XmlStartElementCmp(11);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'C'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x002D004300460056L
                            && *(long*)(s.pbMatch + (s.iMatch+5)*2) == 0x0046004500520049L
                            && *(ushort*)(s.pbMatch + (s.iMatch+9)*2) == 'S'
                            && s.XmlFollowedBy(10)) {
                    s.iMatch += 10;
                    m.m_VFC_IREFS = PNC_MAPPINGVFC_IREFS.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(12);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x002D004300460056L
                                || *(long*)(s.pbMatch + (s.iMatch+6)*2) != 0x0046004500520049L
                                || *(ushort*)(s.pbMatch + (s.iMatch+10)*2) != 'S') {
                            s.XmlExpectedEndElement("VFC-IREFS");
                        }
                        s.iMatch += 11;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "WAKEUP-FRAME-REFS";
                s.XmlStartElementCmp(19);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'K'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x0045004B00410057L
                            && *(long*)(s.pbMatch + (s.iMatch+5)*2) == 0x0046002D00500055L
                            && *(long*)(s.pbMatch + (s.iMatch+9)*2) == 0x0045004D00410052L
                            && *(long*)(s.pbMatch + (s.iMatch+13)*2) == 0x004600450052002DL
                            && *(ushort*)(s.pbMatch + (s.iMatch+17)*2) == 'S'
                            && s.XmlFollowedBy(18)) {
                    s.iMatch += 18;
                    m.m_WAKEUP_FRAME_REFS = PNC_MAPPINGWAKEUP_FRAME_REFS.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(20);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x0045004B00410057L
                                || *(long*)(s.pbMatch + (s.iMatch+6)*2) != 0x0046002D00500055L
                                || *(long*)(s.pbMatch + (s.iMatch+10)*2) != 0x0045004D00410052L
                                || *(long*)(s.pbMatch + (s.iMatch+14)*2) != 0x004600450052002DL
                                || *(ushort*)(s.pbMatch + (s.iMatch+18)*2) != 'S') {
                            s.XmlExpectedEndElement("WAKEUP-FRAME-REFS");
                        }
                        s.iMatch += 19;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;

                s.AssertNotEoS();
                s.iStackTop++;
                s.apsXmlStack[s.iStackTop] = "VARIATION-POINT";
                s.XmlStartElementCmp(17);
                if(*(ushort*)(s.pbMatch + s.iMatch*2) == '<'
                            && *(ushort*)(s.pbMatch + (s.iMatch+3)*2) == 'R'
                            && *(long*)(s.pbMatch + (s.iMatch+1)*2) == 0x0049005200410056L
                            && *(long*)(s.pbMatch + (s.iMatch+5)*2) == 0x004F004900540041L
                            && *(long*)(s.pbMatch + (s.iMatch+9)*2) == 0x004F0050002D004EL
                            && *(uint*)(s.pbMatch + (s.iMatch+13)*2) == 0x004E0049u
                            && *(ushort*)(s.pbMatch + (s.iMatch+15)*2) == 'T'
                            && s.XmlFollowedBy(16)) {
                    s.iMatch += 16;
                    m.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_b(s, out bChildEndTag);

                    if(bChildEndTag) {
                        s.XmlStartElementCmp(18);
                        if(*(uint*)(s.pbMatch + s.iMatch*2) != 0x002F003Cu
                                || *(long*)(s.pbMatch + (s.iMatch+2)*2) != 0x0049005200410056L
                                || *(long*)(s.pbMatch + (s.iMatch+6)*2) != 0x004F004900540041L
                                || *(long*)(s.pbMatch + (s.iMatch+10)*2) != 0x004F0050002D004EL
                                || *(uint*)(s.pbMatch + (s.iMatch+14)*2) != 0x004E0049u
                                || *(ushort*)(s.pbMatch + (s.iMatch+16)*2) != 'T') {
                            s.XmlExpectedEndElement("VARIATION-POINT");
                        }
                        s.iMatch += 17;
                        if(*(ushort*)(s.pbMatch + s.iMatch*2) == '>') {
                            s.iMatch++;
                        }
                        else {
                            s.XmlExpectedTagEnd();
                        }
                    }
                }
                s.iStackTop--;
            }
            s.AssertNotEoS();
            return m;
        }
    }
}
