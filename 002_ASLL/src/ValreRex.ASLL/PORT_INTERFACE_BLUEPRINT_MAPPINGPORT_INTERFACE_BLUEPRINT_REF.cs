using XmlStringReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_INTERFACE_BLUEPRINT_MAPPINGPORT_INTERFACE_BLUEPRINT_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public class PORT_INTERFACE_BLUEPRINT_MAPPINGPORT_INTERFACE_BLUEPRINT_REF : ARRefBase
	{
		/// <summary>
		///  PORT-INTERFACE-BLUEPRINT-REF: PORT-INTERFACE-BLUEPRINT:PORT-INTERFACE-BLUEPRINT-SET   PORT-INTERFACE-BLUEPRINT-MAPPING.PORT-INTERFACE-BLUEPRINTS PORT-INTERFACE-BLUEPRINT-REF *** AA
		///  PORT-INTERFACE-BLUEPRINT-REF: PORT-INTERFACE-BLUEPRINT:PORT-INTERFACE-BLUEPRINT-SET   PORT-INTERFACE-BLUEPRINT-MAPPING.PORT-INTERFACE-BLUEPRINTS PORT-INTERFACE-BLUEPRINT-REF
		/// </summary>		
		protected PORT_INTERFACE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        /// <summary>
        /// ATTRIBUTE: Element-AA ~ (root) PORT-INTERFACE-BLUEPRINT-REF.DEST(REF-SEMANTICS), AA, PORT-INTERFACE-BLUEPRINT-MAPPING.PORT-INTERFACE-BLUEPRINTS.PORT-INTERFACE-BLUEPRINT-REF.DEST
        /// </summary>		
        public PORT_INTERFACE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            PORT_INTERFACE__CHECKVERSION.CheckForVersionMatch();
            ToXmlCallBack(sbXml, sTag, sType);
            sbXml.AppendLine();
        }
        internal void ToXmlCallBack(XmlStreamWriter sbXml, string sTag, string sType)
		{
            int iXmlLength = 5 + sTag.Length + 8;    //length of tag plus 8 attribute begin/end (space and >)
            iXmlLength += 55;
            iXmlLength += 5;
            iXmlLength += (m_S != null) ? m_S.Length * 8 : 0;
            iXmlLength += 5;
            iXmlLength += (m_T != null) ? m_T.Length * 8 : 0;
            iXmlLength += 8;
            iXmlLength += (m_BASE != null) ? m_BASE.Length * 8 : 0;
            iXmlLength += 19;
            iXmlLength += (m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0;
            iXmlLength += 9;
            iXmlLength += (m_INDEX != null) ? m_INDEX.Length * 8 : 0;
            iXmlLength += 60;
            iXmlLength += 12 /*opening and closing tag (5+4+2+1)*/;
            sbXml.EnsureCapacity((uint)iXmlLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType!="PORT-INTERFACE-BLUEPRINT-MAPPINGPORT-INTERFACE-BLUEPRINT-REF")
            {
                sbXml.Append(" xsi:type=\"PORT-INTERFACE-BLUEPRINT-MAPPINGPORT-INTERFACE-BLUEPRINT-REF");
                sbXml.Append('\"');
            }

			sbXml.Append(" DEST=\"");
            if((int)m_DEST < 57) sbXml.Append(ValreRex.ASLL.ListToXML.g_asREF_PORT_INTERFACE_BLUEPRINT_REF_DEST[(int)m_DEST]);
			sbXml.Append('\"');

            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendString(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendString(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendString(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendString(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendString(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');

            if(m_Value!=null)
            {
                sbXml.AppendString(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }
        public static PORT_INTERFACE_BLUEPRINT_MAPPINGPORT_INTERFACE_BLUEPRINT_REF FromXml(string sXml)
        {
            PORT_INTERFACE__CHECKVERSION.CheckForVersionMatch();
            using (XmlStringReader S = new XmlStringReader(sXml, "PORT-INTERFACE-BLUEPRINT-REF" /* ELEMENT NAME OR ALTERNATIVELY ANY OTHER NAME*/, false))
            {
                return FromXml(S, out bool bScanEndTag);
            }
        }
        internal static unsafe PORT_INTERFACE_BLUEPRINT_MAPPINGPORT_INTERFACE_BLUEPRINT_REF FromXml(XmlStringReader S, out bool bScanEndTag)
        {
            PORT_INTERFACE_BLUEPRINT_MAPPINGPORT_INTERFACE_BLUEPRINT_REF X = new PORT_INTERFACE_BLUEPRINT_MAPPINGPORT_INTERFACE_BLUEPRINT_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bValue = false;
            bool bIndex = false;

            for (; ; )
			{ // more attributes loop 
                S.SkipWhiteSpace();
                S.EnsureCapacity(16);
                char* p = S.xmlString + S.iPos;
                S.AttributeName = "DEST";
                if (p[1] == 'E' && *(long*)p == 23644254530502724L /* "DEST" */ && p[4] == '=')
                { S.iPos += 5; if(bDEST==true){ throw new XmlScanException(Error.AttributeAlreadySet,"DEST", S.iErrorPos);}X.m_DEST = (PORT_INTERFACE__SUBTYPES_ENUM)S.GetEnum(ListToXML.g_asREF_PORT_INTERFACE_BLUEPRINT_REF_DEST);bDEST = true; }
                else
                {
                    S.AttributeName = "S";
                    if (*(uint*)p == 3997779 /* "S=" */) { S.iPos += 2; if(bS==true){ throw new XmlScanException(Error.AttributeAlreadySet,"S", S.iErrorPos);}X.m_S = S.GetRef();bS = true;}
                    else
                    {
                        S.AttributeName = "T";
                        if (*(uint*)p == 3997780 /* "T=" */) { S.iPos += 2; if(bT==true){ throw new XmlScanException(Error.AttributeAlreadySet,"T", S.iErrorPos);}X.m_T = S.GetRef();bT = true;}
                        else
                        {
                            S.AttributeName = "BASE";
                            if (p[1] == 'A' && *(long*)p == 19422129879580738L /* "BASE" */ && p[4] == '=')
                            { S.iPos += 5; if(bBASE==true){ throw new XmlScanException(Error.AttributeAlreadySet,"BASE", S.iErrorPos);}X.m_BASE = S.GetRef();bBASE = true; }
                            else
                            {
                                S.AttributeName = "BLUEPRINT-VALUE";
                                if (p[1] == 'L' &&
                                    *(long*)p == 19422138470236226L &&
                                    *(long*)(p + 4) == 21955361721417808L &&
                                    *(long*)(p + 8) == 18296242856329300L &&
                                    *(long*)(p + 12) == 17170269937664076L /* "BLUEPRINT-VALUE=" */)
                                { S.iPos += 16; if(bValue == true) { throw new XmlScanException(Error.AttributeAlreadySet, "BLUEPRINT-VALUE", S.iErrorPos); } X.m_BLUEPRINT_VALUE = S.GetRef(); bValue = true; }
                                else
                                {
                                    S.AttributeName = "INDEX";
                                    if (p[1] == 'N' && *(long*)p == 19422065455923273L && *(uint*)(p + 4) == 3997784u /* "INDEX=" */)
                                    { S.iPos += 6; if(bIndex==true){ throw new XmlScanException(Error.AttributeAlreadySet,"INDEX", S.iErrorPos);}X.m_INDEX = S.GetRef();bIndex = true; }
                                    else if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) {  break;}
                                    else S.SkipJunk();
                                }
                            }
                        }
                    }
                }
            }
            S.AttributeName = null;
            if (bDEST==false) throw new XmlScanException(Error.MandatoryAttributeNotSet, "PORT-INTERFACE-BLUEPRINT-MAPPINGPORT-INTERFACE-BLUEPRINT-REF" /*<-name of the Element itself! not the attribute*/, S.iErrorPos);
            bScanEndTag = true;
            if (S.xmlString[S.iPos] == '>') S.iPos++;
            else bScanEndTag = S.ScanEndTag();

            if (bScanEndTag == true)
            {
                string s= "";
                s = S.GetValue();

                X.m_Value = s + S.sUTF8Decode();


                S.SkipWhiteSpace();
            }
            else
            {
                S.SkipWhiteSpace();

            }
            return X;
        }
    }

	public class PORT_INTERFACE_BLUEPRINT_MAPPINGDERIVED_PORT_INTERFACE_REF : ARRefBase
	{
		/// <summary>
		///  DERIVED-PORT-INTERFACE-REF: PORT-INTERFACE-COMPOSITION-COMPONENT-SET   PORT-INTERFACE-BLUEPRINT-MAPPING.PORT-INTERFACE-COMPOSITIONS PORT-INTERFACE-COMPOSITION-COMPONENT-REF.DERIVED-PORT-INTERFACE-REF *** AB
		///  DERIVED-PORT-INTERFACE-REF: PORT-INTERFACE-COMPOSITION-GROUP-SET   PORT-INTERFACE-BLUEPRINT-MAPPING.PORT-INTERFACE-COMPOSITIONS PORT-INTERFACE-COMPOSITION-GROUP-REF.DERIVED-PORT-INTERFACE-REF
		/// </summary>		
		protected PORT_INTERFACE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        /// <summary>
        /// ATTRIBUTE: Element-AB ~ (root) DERIVED-PORT-INTERFACE-REF.DEST(REF-SEMANTICS), AB, PORT-INTERFACE-BLUEPRINT-MAPPING.PORT-INTERFACE-COMPOSITIONS.PORT-INTERFACE-COMPOSITION-COMPONENT-REF.DERIVED-PORT-INTERFACE-REF.DEST
        /// </summary>		
        public PORT_INTERFACE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            PORT_INTERFACE__CHECKVERSION.CheckForVersionMatch();
            ToXmlCallBack(sbXml, sTag, sType);
            sbXml.AppendLine();
        }
        internal void ToXmlCallBack(XmlStreamWriter sbXml, string sTag, string sType)
		{
            int iXmlLength = 5 + sTag.Length + 8;    //length of tag plus 8 attribute begin/end (space and >)
            iXmlLength += 55;
            iXmlLength += 5;
            iXmlLength += (m_S != null) ? m_S.Length * 8 : 0;
            iXmlLength += 5;
            iXmlLength += (m_T != null) ? m_T.Length * 8 : 0;
            iXmlLength += 8;
            iXmlLength += (m_BASE != null) ? m_BASE.Length * 8 : 0;
            iXmlLength += 19;
            iXmlLength += (m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0;
            iXmlLength += 9;
            iXmlLength += (m_INDEX != null) ? m_INDEX.Length * 8 : 0;
            iXmlLength += 58;
            iXmlLength += 12 /*opening and closing tag (5+4+2+1)*/;
            sbXml.EnsureCapacity((uint)iXmlLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType!="PORT-INTERFACE-BLUEPRINT-MAPPINGDERIVED-PORT-INTERFACE-REF")
            {
                sbXml.Append(" xsi:type=\"PORT-INTERFACE-BLUEPRINT-MAPPINGDERIVED-PORT-INTERFACE-REF");
                sbXml.Append('\"');
            }

			sbXml.Append(" DEST=\"");
            if((int)m_DEST < 57) sbXml.Append(ValreRex.ASLL.ListToXML.g_asREF_PORT_INTERFACE_BLUEPRINT_REF_DEST[(int)m_DEST]);
			sbXml.Append('\"');

            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendString(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendString(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendString(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendString(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendString(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');

            if(m_Value!=null)
            {
                sbXml.AppendString(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }
        public static PORT_INTERFACE_BLUEPRINT_MAPPINGDERIVED_PORT_INTERFACE_REF FromXml(string sXml)
        {
            PORT_INTERFACE__CHECKVERSION.CheckForVersionMatch();
            using (XmlStringReader S = new XmlStringReader(sXml, "DERIVED-PORT-INTERFACE-REF" /* ELEMENT NAME OR ALTERNATIVELY ANY OTHER NAME*/, false))
            {
                return FromXml(S, out bool bScanEndTag);
            }
        }
        internal static unsafe PORT_INTERFACE_BLUEPRINT_MAPPINGDERIVED_PORT_INTERFACE_REF FromXml(XmlStringReader S, out bool bScanEndTag)
        {
            PORT_INTERFACE_BLUEPRINT_MAPPINGDERIVED_PORT_INTERFACE_REF X = new PORT_INTERFACE_BLUEPRINT_MAPPINGDERIVED_PORT_INTERFACE_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bValue = false;
            bool bIndex = false;

            for (; ; )
			{ // more attributes loop 
                S.SkipWhiteSpace();
                S.EnsureCapacity(16);
                char* p = S.xmlString + S.iPos;
                S.AttributeName = "DEST";
                if (p[1] == 'E' && *(long*)p == 23644254530502724L /* "DEST" */ && p[4] == '=')
                { S.iPos += 5; if(bDEST==true){ throw new XmlScanException(Error.AttributeAlreadySet,"DEST", S.iErrorPos);}X.m_DEST = (PORT_INTERFACE__SUBTYPES_ENUM)S.GetEnum(ListToXML.g_asREF_PORT_INTERFACE_BLUEPRINT_REF_DEST);bDEST = true; }
                else
                {
                    S.AttributeName = "S";
                    if (*(uint*)p == 3997779 /* "S=" */) { S.iPos += 2; if(bS==true){ throw new XmlScanException(Error.AttributeAlreadySet,"S", S.iErrorPos);}X.m_S = S.GetRef();bS = true;}
                    else
                    {
                        S.AttributeName = "T";
                        if (*(uint*)p == 3997780 /* "T=" */) { S.iPos += 2; if(bT==true){ throw new XmlScanException(Error.AttributeAlreadySet,"T", S.iErrorPos);}X.m_T = S.GetRef();bT = true;}
                        else
                        {
                            S.AttributeName = "BASE";
                            if (p[1] == 'A' && *(long*)p == 19422129879580738L /* "BASE" */ && p[4] == '=')
                            { S.iPos += 5; if(bBASE==true){ throw new XmlScanException(Error.AttributeAlreadySet,"BASE", S.iErrorPos);}X.m_BASE = S.GetRef();bBASE = true; }
                            else
                            {
                                S.AttributeName = "BLUEPRINT-VALUE";
                                if (p[1] == 'L' &&
                                    *(long*)p == 19422138470236226L &&
                                    *(long*)(p + 4) == 21955361721417808L &&
                                    *(long*)(p + 8) == 18296242856329300L &&
                                    *(long*)(p + 12) == 17170269937664076L /* "BLUEPRINT-VALUE=" */)
                                { S.iPos += 16; if(bValue == true) { throw new XmlScanException(Error.AttributeAlreadySet, "BLUEPRINT-VALUE", S.iErrorPos); } X.m_BLUEPRINT_VALUE = S.GetRef(); bValue = true; }
                                else
                                {
                                    S.AttributeName = "INDEX";
                                    if (p[1] == 'N' && *(long*)p == 19422065455923273L && *(uint*)(p + 4) == 3997784u /* "INDEX=" */)
                                    { S.iPos += 6; if(bIndex==true){ throw new XmlScanException(Error.AttributeAlreadySet,"INDEX", S.iErrorPos);}X.m_INDEX = S.GetRef();bIndex = true; }
                                    else if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) {  break;}
                                    else S.SkipJunk();
                                }
                            }
                        }
                    }
                }
            }
            S.AttributeName = null;
            if (bDEST==false) throw new XmlScanException(Error.MandatoryAttributeNotSet, "PORT-INTERFACE-BLUEPRINT-MAPPINGDERIVED-PORT-INTERFACE-REF" /*<-name of the Element itself! not the attribute*/, S.iErrorPos);
            bScanEndTag = true;
            if (S.xmlString[S.iPos] == '>') S.iPos++;
            else bScanEndTag = S.ScanEndTag();

            if (bScanEndTag == true)
            {
                string s= "";
                s = S.GetValue();

                X.m_Value = s + S.sUTF8Decode();


                S.SkipWhiteSpace();
            }
            else
            {
                S.SkipWhiteSpace();

            }
            return X;
        }
    }
}
