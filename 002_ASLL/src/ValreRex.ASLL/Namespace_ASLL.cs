using ValreRex.Xml.Dialects.File_Namespace_ASLL;
namespace ValreRex.ASLL
{
    using System.Xml.Serialization;
    using ValreRex.Xml.Helper;

/// <summary>
/// XML element holding a SW-SERVICE-IMPL-POLICY-ENUM value.
/// </summary>
    public  partial class  SW_SERVICE_IMPL_POLICY_ENUM : ARObjectBase
    {
    /// <summary>
    /// Enumeration value of the element.
    /// </summary>
    protected  SW_SERVICE_IMPL_POLICY_ENUM__SIMPLE m_Value;

    /// <summary>
    /// Enumeration value of the element.
    /// </summary>
    ///
    public  SW_SERVICE_IMPL_POLICY_ENUM__SIMPLE Value
        {
            get
            { return m_Value; }
            set
            { m_Value= value; }
        }

    /// <summary>
    ///  output of class instance in XML text format  
    /// </summary>
    /// <param name="sbXml">Where to put our XML data.</param>
    /// <param name="sTag">name of the XML tag used for this given class</param>
    /// <param name="sType">real type of this class used for XML, null or empty accepted</param>
    ///
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        MemoryWatch.Guard.ScanMemoryExhaust();
        ToXmlInline(sbXml, sTag, sType);

        sbXml.Append((char)0x0d, (char)0x0a);
    }

    /// <summary>
    /// Inline worker for XML text export.
    /// </summary>
    /// <param name="sbXml">Where to put our XML data.</param>
    /// <param name="sTag">name of the XML tag used for this given class</param>
    /// <param name="sType">real type of this class used for XML, null or empty accepted</param>
    ///
    internal void ToXmlInline(XmlStreamWriter sbXml, string sTag, string sType)
    {
        int nRoom = 5 /*<{0}>*/ + sTag.Length /*{0}*/ + 5/*</{0}>*/ + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 27 + 12;
        sbXml.Ensure((uint)nRoom);

        sbXml.Append('<');
        sbXml.Append(sTag);

        if (sType != "SW-SERVICE-IMPL-POLICY-ENUM")
        {
            sbXml.Append(" xsi:type=\"SW-SERVICE-IMPL-POLICY-ENUM\"");
        }

        if (m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
        }

        if (m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
        }

        sbXml.Append('>');
        if((int)m_Value<4)
            sbXml.AppendCore(EnumStrings.Tables.SW_SERVICE_IMPL_POLICY_ENUM__SIMPLE_items[(int)m_Value]);

        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Build an instance of the class by its xml_string defination.
    /// </summary>
    /// <param name="sXml">XML text redefination.</param>
    /// <returns>an instance of the class in scence using the sXml.</returns>
    public static new SW_SERVICE_IMPL_POLICY_ENUM FromXml(string sXml)
    {
		MemoryWatch.Guard.ScanMemoryExhaust();
        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-SERVICE-IMPL-POLICY-ENUM", false))
        {
            bool bScanEndTag;
            return FromXml(s, out bScanEndTag);
        }
    }

    /// <summary>
    /// Build an instance of the class by its xml_string defination. 
    /// 
    /// This is an inline worker.
    /// </summary>
    /// <param name="s">input XML define string</param>
    /// <param name="bScanEndTag">Tell system to scan the rest string to
    ///  reach the end tag.</param>
    /// <returns>a class object.</returns>
    internal static unsafe SW_SERVICE_IMPL_POLICY_ENUM FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        SW_SERVICE_IMPL_POLICY_ENUM a = new SW_SERVICE_IMPL_POLICY_ENUM();
        bool bHasS = false;
        bool bHasT = false;
        do
        {
            s.EatSpace();

            s.Ensure(2);

            s.sCurrentAttribute = "S";
            if (*(uint*)((byte*)s.pData + s.uPos * 2) == 0x3D0053u/* 'S','=' */)
            {
                s.uPos += 2;
                if (bHasS) throw new XmlScanException (Error.Duplicate_Property, "S", s.Location);
                a.m_S = s.fetchAttributeString();
                bHasS = true;
            }
            else
            {
                s.sCurrentAttribute = "T";
                if (*(uint*)((byte*)s.pData + s.uPos * 2) == 0x3D0054u/* 'T','=' */)
                {
                    s.uPos += 2;
                    if (bHasT) throw new XmlScanException (Error.Duplicate_Property, "T", s.Location);
                    a.m_T = s.fetchAttributeString();
                    bHasT = true;
                }
                else if ((*(ushort*)((byte*)s.pData + s.uPos * 2) == 0x3e/* '>' */)||(*(ushort*)((byte*)s.pData + s.uPos * 2) == 0x2f/* '/' */ && *(ushort*)((byte*)s.pData + (s.uPos + 1) * 2) == 0x3e/* '>' */))
                   break;
                else
                s.match();
            }
         }  while (true);

         s.sCurrentAttribute = null;
         bScanEndTag = true;
         if(*(ushort*)((byte*)s.pData + s.uPos * 2) == '>')
            s.uPos++;
         else
            bScanEndTag = s.ScanEndTag();
        
        if (bScanEndTag)
        {
            s.EatSpace();
            a.m_Value = (SW_SERVICE_IMPL_POLICY_ENUM__SIMPLE) s.fetchCoreString(EnumStrings.Tables.SW_SERVICE_IMPL_POLICY_ENUM__SIMPLE_items);            
            s.EatSpace();
        }
        else
        {
            s.EatSpace();
        }

        return a;
    }
    }

    /// <summary>
    /// XML element holding a SW-SERVICE-REENTRANCE-ENUM value.
    /// </summary>
    public  class  SW_SERVICE_REENTRANCE_ENUM : ARObjectBase
    {
    /// <summary>
    /// Enumeration value of the element.
    /// </summary>
    protected  SW_SERVICE_REENTRANCE_ENUM__SIMPLE m_Value;

    /// <summary>
    /// Enumeration value of the element.
    /// </summary>
    ///
    public  SW_SERVICE_REENTRANCE_ENUM__SIMPLE Value
        {
            get
            { return m_Value; }
            set
            { m_Value= value; }
        }

    /// <summary>
    ///  output of class instance in XML text format  
    /// </summary>
    /// <param name="sbXml">Where to put our XML data.</param>
    /// <param name="sTag">name of the XML tag used for this given class</param>
    /// <param name="sType">real type of this class used for XML, null or empty accepted</param>
    ///
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        MemoryWatch.Guard.ScanMemoryExhaust();
        ToXmlInline(sbXml, sTag, sType);

        sbXml.Append((char)0x0d, (char)0x0a);
    }

    /// <summary>
    /// Inline worker for XML text export.
    /// </summary>
    /// <param name="sbXml">Where to put our XML data.</param>
    /// <param name="sTag">name of the XML tag used for this given class</param>
    /// <param name="sType">real type of this class used for XML, null or empty accepted</param>
    ///
    internal void ToXmlInline(XmlStreamWriter sbXml, string sTag, string sType)
    {
        int nRoom = 5 /*<{0}>*/ + sTag.Length /*{0}*/ + 5/*</{0}>*/ + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 26 + 12;
        sbXml.Ensure((uint)nRoom);

        sbXml.Append('<');
        sbXml.Append(sTag);

        if (sType != "SW-SERVICE-REENTRANCE-ENUM")
        {
            sbXml.Append(" xsi:type=\"SW-SERVICE-REENTRANCE-ENUM\"");
        }

        if (m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
        }

        if (m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
        }

        sbXml.Append('>');
        if((int)m_Value<1)
            sbXml.AppendCore(EnumStrings.Tables.SW_SERVICE_REENTRANCE_ENUM__SIMPLE_items[(int)m_Value]);

        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Build an instance of the class by its xml_string defination.
    /// </summary>
    /// <param name="sXml">XML text redefination.</param>
    /// <returns>an instance of the class in scence using the sXml.</returns>
    public static new SW_SERVICE_REENTRANCE_ENUM FromXml(string sXml)
    {
		MemoryWatch.Guard.ScanMemoryExhaust();
        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-SERVICE-REENTRANCE-ENUM", false))
        {
            bool bScanEndTag;
            return FromXml(s, out bScanEndTag);
        }
    }

    /// <summary>
    /// Build an instance of the class by its xml_string defination. 
    /// 
    /// This is an inline worker.
    /// </summary>
    /// <param name="s">input XML define string</param>
    /// <param name="bScanEndTag">Tell system to scan the rest string to
    ///  reach the end tag.</param>
    /// <returns>a class object.</returns>
    internal static unsafe SW_SERVICE_REENTRANCE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        SW_SERVICE_REENTRANCE_ENUM a = new SW_SERVICE_REENTRANCE_ENUM();
        bool bHasS = false;
        bool bHasT = false;
        do
        {
            s.EatSpace();

            s.Ensure(2);

            s.sCurrentAttribute = "S";
            if (*(uint*)((byte*)s.pData + s.uPos * 2) == 0x3D0053u/* 'S','=' */)
            {
                s.uPos += 2;
                if (bHasS) throw new XmlScanException (Error.Duplicate_Property, "S", s.Location);
                a.m_S = s.fetchAttributeString();
                bHasS = true;
            }
            else
            {
                s.sCurrentAttribute = "T";
                if (*(uint*)((byte*)s.pData + s.uPos * 2) == 0x3D0054u/* 'T','=' */)
                {
                    s.uPos += 2;
                    if (bHasT) throw new XmlScanException (Error.Duplicate_Property, "T", s.Location);
                    a.m_T = s.fetchAttributeString();
                    bHasT = true;
                }
                else if ((*(ushort*)((byte*)s.pData + s.uPos * 2) == 0x3e/* '>' */)||(*(ushort*)((byte*)s.pData + s.uPos * 2) == 0x2f/* '/' */ && *(ushort*)((byte*)s.pData + (s.uPos + 1) * 2) == 0x3e/* '>' */))
                   break;
                else
                s.match();
            }
         }  while (true);

         s.sCurrentAttribute = null;
         bScanEndTag = true;
         if(*(ushort*)((byte*)s.pData + s.uPos * 2) == '>')
            s.uPos++;
         else
            bScanEndTag = s.ScanEndTag();
        
        if (bScanEndTag)
        {
            s.EatSpace();
            a.m_Value = (SW_SERVICE_REENTRANCE_ENUM__SIMPLE) s.fetchCoreString(EnumStrings.Tables.SW_SERVICE_REENTRANCE_ENUM__SIMPLE_items);            
            s.EatSpace();
        }
        else
        {
            s.EatSpace();
        }

        return a;
    }
    }

    /// <summary>
    /// XML element holding a SW-VARIABLE-ACCESS-IMPL-POLICY-ENUM value.
    /// </summary>
    public  class  SW_VARIABLE_ACCESS_IMPL_POLICY_ENUM : ARObjectBase
    {
    /// <summary>
    /// Enumeration value of the element.
    /// </summary>
    protected  SW_VARIABLE_ACCESS_IMPL_POLICY_ENUM__SIMPLE m_Value;

    /// <summary>
    /// Enumeration value of the element.
    /// </summary>
    ///
    public  SW_VARIABLE_ACCESS_IMPL_POLICY_ENUM__SIMPLE Value
        {
            get
            { return m_Value; }
            set
            { m_Value= value; }
        }

    /// <summary>
    ///  output of class instance in XML text format  
    /// </summary>
    /// <param name="sbXml">Where to put our XML data.</param>
    /// <param name="sTag">name of the XML tag used for this given class</param>
    /// <param name="sType">real type of this class used for XML, null or empty accepted</param>
    ///
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        MemoryWatch.Guard.ScanMemoryExhaust();
        ToXmlInline(sbXml, sTag, sType);

        sbXml.Append((char)0x0d, (char)0x0a);
    }

    /// <summary>
    /// Inline worker for XML text export.
    /// </summary>
    /// <param name="sbXml">Where to put our XML data.</param>
    /// <param name="sTag">name of the XML tag used for this given class</param>
    /// <param name="sType">real type of this class used for XML, null or empty accepted</param>
    ///
    internal void ToXmlInline(XmlStreamWriter sbXml, string sTag, string sType)
    {
        int nRoom = 5 /*<{0}>*/ + sTag.Length /*{0}*/ + 5/*</{0}>*/ + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 35 + 12;
        sbXml.Ensure((uint)nRoom);

        sbXml.Append('<');
        sbXml.Append(sTag);

        if (sType != "SW-VARIABLE-ACCESS-IMPL-POLICY-ENUM")
        {
            sbXml.Append(" xsi:type=\"SW-VARIABLE-ACCESS-IMPL-POLICY-ENUM\"");
        }

        if (m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
        }

        if (m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
        }

        sbXml.Append('>');
        if((int)m_Value<3)
            sbXml.AppendCore(EnumStrings.Tables.SW_VARIABLE_ACCESS_IMPL_POLICY_ENUM__SIMPLE_items[(int)m_Value]);

        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Build an instance of the class by its xml_string defination.
    /// </summary>
    /// <param name="sXml">XML text redefination.</param>
    /// <returns>an instance of the class in scence using the sXml.</returns>
    public static new SW_VARIABLE_ACCESS_IMPL_POLICY_ENUM FromXml(string sXml)
    {
		MemoryWatch.Guard.ScanMemoryExhaust();
        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-VARIABLE-ACCESS-IMPL-POLICY-ENUM", false))
        {
            bool bScanEndTag;
            return FromXml(s, out bScanEndTag);
        }
    }

    /// <summary>
    /// Build an instance of the class by its xml_string defination. 
    /// 
    /// This is an inline worker.
    /// </summary>
    /// <param name="s">input XML define string</param>
    /// <param name="bScanEndTag">Tell system to scan the rest string to
    ///  reach the end tag.</param>
    /// <returns>a class object.</returns>
    internal static unsafe SW_VARIABLE_ACCESS_IMPL_POLICY_ENUM FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        SW_VARIABLE_ACCESS_IMPL_POLICY_ENUM a = new SW_VARIABLE_ACCESS_IMPL_POLICY_ENUM();
        bool bHasS = false;
        bool bHasT = false;
        do
        {
            s.EatSpace();

            s.Ensure(2);

            s.sCurrentAttribute = "S";
            if (*(uint*)((byte*)s.pData + s.uPos * 2) == 0x3D0053u/* 'S','=' */)
            {
                s.uPos += 2;
                if (bHasS) throw new XmlScanException (Error.Duplicate_Property, "S", s.Location);
                a.m_S = s.fetchAttributeString();
                bHasS = true;
            }
            else
            {
                s.sCurrentAttribute = "T";
                if (*(uint*)((byte*)s.pData + s.uPos * 2) == 0x3D0054u/* 'T','=' */)
                {
                    s.uPos += 2;
                    if (bHasT) throw new XmlScanException (Error.Duplicate_Property, "T", s.Location);
                    a.m_T = s.fetchAttributeString();
                    bHasT = true;
                }
                else if ((*(ushort*)((byte*)s.pData + s.uPos * 2) == 0x3e/* '>' */)||(*(ushort*)((byte*)s.pData + s.uPos * 2) == 0x2f/* '/' */ && *(ushort*)((byte*)s.pData + (s.uPos + 1) * 2) == 0x3e/* '>' */))
                   break;
                else
                s.match();
            }
         }  while (true);

         s.sCurrentAttribute = null;
         bScanEndTag = true;
         if(*(ushort*)((byte*)s.pData + s.uPos * 2) == '>')
            s.uPos++;
         else
            bScanEndTag = s.ScanEndTag();
        
        if (bScanEndTag)
        {
            s.EatSpace();
            a.m_Value = (SW_VARIABLE_ACCESS_IMPL_POLICY_ENUM__SIMPLE) s.fetchCoreString(EnumStrings.Tables.SW_VARIABLE_ACCESS_IMPL_POLICY_ENUM__SIMPLE_items);            
            s.EatSpace();
        }
        else
        {
            s.EatSpace();
        }

        return a;
    }
    }

    /// <summary>
    /// XML element holding a SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE value.
    /// </summary>
    public  partial class  SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE : ARObjectBase
    {
    /// <summary>
    /// Enumeration value of the element.
    /// </summary>
    protected  SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE__SIMPLE m_Value;

    /// <summary>
    /// Enumeration value of the element.
    /// </summary>
    ///
    public  SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE__SIMPLE Value
        {
            get
            { return m_Value; }
            set
            { m_Value= value; }
        }

    /// <summary>
    ///  output of class instance in XML text format  
    /// </summary>
    /// <param name="sbXml">Where to put our XML data.</param>
    /// <param name="sTag">name of the XML tag used for this given class</param>
    /// <param name="sType">real type of this class used for XML, null or empty accepted</param>
    ///
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        MemoryWatch.Guard.ScanMemoryExhaust();
        ToXmlInline(sbXml, sTag, sType);

        sbXml.Append((char)0x0d, (char)0x0a);
    }

    /// <summary>
    /// Inline worker for XML text export.
    /// </summary>
    /// <param name="sbXml">Where to put our XML data.</param>
    /// <param name="sTag">name of the XML tag used for this given class</param>
    /// <param name="sType">real type of this class used for XML, null or empty accepted</param>
    ///
    internal void ToXmlInline(XmlStreamWriter sbXml, string sTag, string sType)
    {
        int nRoom = 5 /*<{0}>*/ + sTag.Length /*{0}*/ + 5/*</{0}>*/ + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 34 + 12;
        sbXml.Ensure((uint)nRoom);

        sbXml.Append('<');
        sbXml.Append(sTag);

        if (sType != "SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE")
        {
            sbXml.Append(" xsi:type=\"SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE\"");
        }

        if (m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
        }

        if (m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
        }

        sbXml.Append('>');
        if((int)m_Value<2)
            sbXml.AppendCore(EnumStrings.Tables.SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE__SIMPLE_items[(int)m_Value]);

        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Build an instance of the class by its xml_string defination.
    /// </summary>
    /// <param name="sXml">XML text redefination.</param>
    /// <returns>an instance of the class in scence using the sXml.</returns>
    public static new SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE FromXml(string sXml)
    {
		MemoryWatch.Guard.ScanMemoryExhaust();
        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE", false))
        {
            bool bScanEndTag;
            return FromXml(s, out bScanEndTag);
        }
    }

    /// <summary>
    /// Build an instance of the class by its xml_string defination. 
    /// 
    /// This is an inline worker.
    /// </summary>
    /// <param name="s">input XML define string</param>
    /// <param name="bScanEndTag">Tell system to scan the rest string to
    ///  reach the end tag.</param>
    /// <returns>a class object.</returns>
    internal static unsafe SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE a = new SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE();
        bool bHasS = false;
        bool bHasT = false;
        do
        {
            s.EatSpace();

            s.Ensure(2);

            s.sCurrentAttribute = "S";
            if (*(uint*)((byte*)s.pData + s.uPos * 2) == 0x3D0053u/* 'S','=' */)
            {
                s.uPos += 2;
                if (bHasS) throw new XmlScanException (Error.Duplicate_Property, "S", s.Location);
                a.m_S = s.fetchAttributeString();
                bHasS = true;
            }
            else
            {
                s.sCurrentAttribute = "T";
                if (*(uint*)((byte*)s.pData + s.uPos * 2) == 0x3D0054u/* 'T','=' */)
                {
                    s.uPos += 2;
                    if (bHasT) throw new XmlScanException (Error.Duplicate_Property, "T", s.Location);
                    a.m_T = s.fetchAttributeString();
                    bHasT = true;
                }
                else if ((*(ushort*)((byte*)s.pData + s.uPos * 2) == 0x3e/* '>' */)||(*(ushort*)((byte*)s.pData + s.uPos * 2) == 0x2f/* '/' */ && *(ushort*)((byte*)s.pData + (s.uPos + 1) * 2) == 0x3e/* '>' */))
                   break;
                else
                s.match();
            }
         }  while (true);

         s.sCurrentAttribute = null;
         bScanEndTag = true;
         if(*(ushort*)((byte*)s.pData + s.uPos * 2) == '>')
            s.uPos++;
         else
            bScanEndTag = s.ScanEndTag();
        
        if (bScanEndTag)
        {
            s.EatSpace();
            a.m_Value = (SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE__SIMPLE) s.fetchCoreString(EnumStrings.Tables.SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE__SIMPLE_items);            
            s.EatSpace();
        }
        else
        {
            s.EatSpace();
        }

        return a;
    }
    }

    /// <summary>
    /// XML element holding a SWC-TO-SWC-OPERATION-ARGUMENTS-DIRECTION-ENUM value.
    /// </summary>
    public  partial class  SWC_TO_SWC_OPERATION_ARGUMENTS_DIRECTION_ENUM : ARObjectBase
    {
    /// <summary>
    /// Enumeration value of the element.
    /// </summary>
    protected  SWC_TO_SWC_OPERATION_ARGUMENTS_DIRECTION_ENUM__SIMPLE m_Value;

    /// <summary>
    /// Enumeration value of the element.
    /// </summary>
    ///
    public  SWC_TO_SWC_OPERATION_ARGUMENTS_DIRECTION_ENUM__SIMPLE Value
        {
            get
            { return m_Value; }
            set
            { m_Value= value; }
        }

    /// <summary>
    ///  output of class instance in XML text format  
    /// </summary>
    /// <param name="sbXml">Where to put our XML data.</param>
    /// <param name="sTag">name of the XML tag used for this given class</param>
    /// <param name="sType">real type of this class used for XML, null or empty accepted</param>
    ///
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        MemoryWatch.Guard.ScanMemoryExhaust();
        ToXmlInline(sbXml, sTag, sType);

        sbXml.Append((char)0x0d, (char)0x0a);
    }

    /// <summary>
    /// Inline worker for XML text export.
    /// </summary>
    /// <param name="sbXml">Where to put our XML data.</param>
    /// <param name="sTag">name of the XML tag used for this given class</param>
    /// <param name="sType">real type of this class used for XML, null or empty accepted</param>
    ///
    internal void ToXmlInline(XmlStreamWriter sbXml, string sTag, string sType)
    {
        int nRoom = 5 /*<{0}>*/ + sTag.Length /*{0}*/ + 5/*</{0}>*/ + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 45 + 12;
        sbXml.Ensure((uint)nRoom);

        sbXml.Append('<');
        sbXml.Append(sTag);

        if (sType != "SWC-TO-SWC-OPERATION-ARGUMENTS-DIRECTION-ENUM")
        {
            sbXml.Append(" xsi:type=\"SWC-TO-SWC-OPERATION-ARGUMENTS-DIRECTION-ENUM\"");
        }

        if (m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
        }

        if (m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
        }

        sbXml.Append('>');
        if((int)m_Value<2)
            sbXml.AppendCore(EnumStrings.Tables.SWC_TO_SWC_OPERATION_ARGUMENTS_DIRECTION_ENUM__SIMPLE_items[(int)m_Value]);

        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Build an instance of the class by its xml_string defination.
    /// </summary>
    /// <param name="sXml">XML text redefination.</param>
    /// <returns>an instance of the class in scence using the sXml.</returns>
    public static new SWC_TO_SWC_OPERATION_ARGUMENTS_DIRECTION_ENUM FromXml(string sXml)
    {
		MemoryWatch.Guard.ScanMemoryExhaust();
        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SWC-TO-SWC-OPERATION-ARGUMENTS-DIRECTION-ENUM", false))
        {
            bool bScanEndTag;
            return FromXml(s, out bScanEndTag);
        }
    }

    /// <summary>
    /// Build an instance of the class by its xml_string defination. 
    /// 
    /// This is an inline worker.
    /// </summary>
    /// <param name="s">input XML define string</param>
    /// <param name="bScanEndTag">Tell system to scan the rest string to
    ///  reach the end tag.</param>
    /// <returns>a class object.</returns>
    internal static unsafe SWC_TO_SWC_OPERATION_ARGUMENTS_DIRECTION_ENUM FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        SWC_TO_SWC_OPERATION_ARGUMENTS_DIRECTION_ENUM a = new SWC_TO_SWC_OPERATION_ARGUMENTS_DIRECTION_ENUM();
        bool bHasS = false;
        bool bHasT = false;
        do
        {
            s.EatSpace();

            s.Ensure(2);

            s.sCurrentAttribute = "S";
            if (*(uint*)((byte*)s.pData + s.uPos * 2) == 0x3D0053u/* 'S','=' */)
            {
                s.uPos += 2;
                if (bHasS) throw new XmlScanException (Error.Duplicate_Property, "S", s.Location);
                a.m_S = s.fetchAttributeString();
                bHasS = true;
            }
            else
            {
                s.sCurrentAttribute = "T";
                if (*(uint*)((byte*)s.pData + s.uPos * 2) == 0x3D0054u/* 'T','=' */)
                {
                    s.uPos += 2;
                    if (bHasT) throw new XmlScanException (Error.Duplicate_Property, "T", s.Location);
                    a.m_T = s.fetchAttributeString();
                    bHasT = true;
                }
                else if ((*(ushort*)((byte*)s.pData + s.uPos * 2) == 0x3e/* '>' */)||(*(ushort*)((byte*)s.pData + s.uPos * 2) == 0x2f/* '/' */ && *(ushort*)((byte*)s.pData + (s.uPos + 1) * 2) == 0x3e/* '>' */))
                   break;
                else
                s.match();
            }
         }  while (true);

         s.sCurrentAttribute = null;
         bScanEndTag = true;
         if(*(ushort*)((byte*)s.pData + s.uPos * 2) == '>')
            s.uPos++;
         else
            bScanEndTag = s.ScanEndTag();
        
        if (bScanEndTag)
        {
            s.EatSpace();
            a.m_Value = (SWC_TO_SWC_OPERATION_ARGUMENTS_DIRECTION_ENUM__SIMPLE) s.fetchCoreString(EnumStrings.Tables.SWC_TO_SWC_OPERATION_ARGUMENTS_DIRECTION_ENUM__SIMPLE_items);            
            s.EatSpace();
        }
        else
        {
            s.EatSpace();
        }

        return a;
    }
    }


}
