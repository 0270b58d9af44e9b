using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SERVICE_PROTOTYPEType;
using System;
using System.Xml;

using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL 
{
	public class SW_SERVICE_PROTOTYPEType
	{
	    protected string m_F_ID_CLASS = "SW-SERVICE-PROTOTYPE"; // .Xml:SW-SERVICE-PROTOTYPE.F-ID-CLASS 

	    protected string m_ID = null; // .Xml:SW-SERVICE-PROTOTYPE.ID 

	    protected string m_S = null; // .Xml:SW-SERVICE-PROTOTYPE.S 

	    protected string m_SI = null; // .Xml:SW-SERVICE-PROTOTYPE.SI 

	    protected string m_T = null; // .Xml:SW-SERVICE-PROTOTYPE.T 

	    protected string m_VIEW = null; // .Xml:SW-SERVICE-PROTOTYPE.VIEW 

	    protected SHORT_NAMEType m_SHORT_NAME = null; // .Xml:SW-SERVICE-PROTOTYPE.SHORT-NAME 

	    protected LONG_NAMEType m_LONG_NAME = null; // .Xml:SW-SERVICE-PROTOTYPE.LONG-NAME 

	    protected DESCType m_DESC = null; // .Xml:SW-SERVICE-PROTOTYPE.DESC 

	    protected CATEGORYType m_CATEGORY = null; // .Xml:SW-SERVICE-PROTOTYPE.CATEGORY 

	    protected ADMIN_DATAType m_ADMIN_DATA = null; // .Xml:SW-SERVICE-PROTOTYPE.ADMIN-DATA 

	    protected SW_SYSCONDType m_SW_SYSCOND = null; // .Xml:SW-SERVICE-PROTOTYPE.SW-SYSCOND 

	    public string F_ID_CLASS
	    {
	    	get
	    	{
	    		return m_F_ID_CLASS; // .Xml:SW-SERVICE-PROTOTYPE.F-ID-CLASS
	    	}
	    	set // F-ID-CLASS
	    	{
	    		m_F_ID_CLASS = value;
	    	}
	    }
	    public string ID
	    {
	    	get
	    	{
	    		return m_ID; // .Xml:SW-SERVICE-PROTOTYPE.ID
	    	}
	    	set // ID
	    	{
	    		m_ID = value;
	    	}
	    }
	    public string S
	    {
	    	get
	    	{
	    		return m_S; // .Xml:SW-SERVICE-PROTOTYPE.S
	    	}
	    	set // S
	    	{
	    		m_S = value;
	    	}
	    }
	    public string SI
	    {
	    	get
	    	{
	    		return m_SI; // .Xml:SW-SERVICE-PROTOTYPE.SI
	    	}
	    	set // SI
	    	{
	    		m_SI = value;
	    	}
	    }
	    public string T
	    {
	    	get
	    	{
	    		return m_T; // .Xml:SW-SERVICE-PROTOTYPE.T
	    	}
	    	set // T
	    	{
	    		m_T = value;
	    	}
	    }
	    public string VIEW
	    {
	    	get
	    	{
	    		return m_VIEW; // .Xml:SW-SERVICE-PROTOTYPE.VIEW
	    	}
	    	set // VIEW
	    	{
	    		m_VIEW = value;
	    	}
	    }
	    public SHORT_NAMEType SHORT_NAME
	    {
	    	get
	    	{
	    		return m_SHORT_NAME; // .Xml:SW-SERVICE-PROTOTYPE.SHORT-NAME
	    	}
	    	set // SHORT-NAME
	    	{
	    		m_SHORT_NAME = value;
	    	}
	    }
	    public LONG_NAMEType LONG_NAME
	    {
	    	get
	    	{
	    		return m_LONG_NAME; // .Xml:SW-SERVICE-PROTOTYPE.LONG-NAME
	    	}
	    	set // LONG-NAME
	    	{
	    		m_LONG_NAME = value;
	    	}
	    }
	    public DESCType DESC
	    {
	    	get
	    	{
	    		return m_DESC; // .Xml:SW-SERVICE-PROTOTYPE.DESC
	    	}
	    	set // DESC
	    	{
	    		m_DESC = value;
	    	}
	    }
	    public CATEGORYType CATEGORY
	    {
	    	get
	    	{
	    		return m_CATEGORY; // .Xml:SW-SERVICE-PROTOTYPE.CATEGORY
	    	}
	    	set // CATEGORY
	    	{
	    		m_CATEGORY = value;
	    	}
	    }
	    public ADMIN_DATAType ADMIN_DATA
	    {
	    	get
	    	{
	    		return m_ADMIN_DATA; // .Xml:SW-SERVICE-PROTOTYPE.ADMIN-DATA
	    	}
	    	set // ADMIN-DATA
	    	{
	    		m_ADMIN_DATA = value;
	    	}
	    }
	    public SW_SYSCONDType SW_SYSCOND
	    {
	    	get
	    	{
	    		return m_SW_SYSCOND; // .Xml:SW-SERVICE-PROTOTYPE.SW-SYSCOND
	    	}
	    	set // SW-SYSCOND
	    	{
	    		m_SW_SYSCOND = value;
	    	}
	    }
	    public void ToXml(
	        XmlStreamWriter sbXml, // destination
	        string sTag // tag for this element
	    )
	    { this.WriteElement(sbXml, sTag); sbXml.WriteLine(); }

	    internal void WriteElement(
	        XmlStreamWriter sbXml, // destination
	        string sTag // tag for this element
	    )
	    {
	        int unLen =  
	               5
	    	 + sTag.Length // sTag length
	    	 + 14 + ( m_F_ID_CLASS != null ? m_F_ID_CLASS.Length * 8 : 0 ) // !b:SW-SERVICE-PROTOTYPEType.m_F_ID_CLASS 
	    	 + 6 + ( m_ID != null ? m_ID.Length * 8 : 0 ) // !b:SW-SERVICE-PROTOTYPEType.m_ID 
	    	 + 5 + ( m_S != null ? m_S.Length * 8 : 0 ) // !b:SW-SERVICE-PROTOTYPEType.m_S 
	    	 + 6 + ( m_SI != null ? m_SI.Length * 8 : 0 ) // !b:SW-SERVICE-PROTOTYPEType.m_SI 
	    	 + 5 + ( m_T != null ? m_T.Length * 8 : 0 ) // !b:SW-SERVICE-PROTOTYPEType.m_T 
	    	 + 8 + ( m_VIEW != null ? m_VIEW.Length * 8 : 0 ) // !b:SW-SERVICE-PROTOTYPEType.m_VIEW 
	             ;
	        sbXml.EnsureCapacity((uint)unLen);

	        sbXml.Write('<');
	        sbXml.Write(sTag);

	        if (m_F_ID_CLASS != null)
	        {
	            sbXml.Write(" F-ID-CLASS=\"");
	            sbXml.WriteXmlAttr(m_F_ID_CLASS);
	            sbXml.Write('"');
	        }
	        if (m_ID != null)
	        {
	            sbXml.Write(" ID=\"");
	            sbXml.WriteXmlAttr(m_ID);
	            sbXml.Write('"');
	        }
	        if (m_S != null)
	        {
	            sbXml.Write(" S=\"");
	            sbXml.WriteXmlAttr(m_S);
	            sbXml.Write('"');
	        }
	        if (m_SI != null)
	        {
	            sbXml.Write(" SI=\"");
	            sbXml.WriteXmlAttr(m_SI);
	            sbXml.Write('"');
	        }
	        if (m_T != null)
	        {
	            sbXml.Write(" T=\"");
	            sbXml.WriteXmlAttr(m_T);
	            sbXml.Write('"');
	        }
	        if (m_VIEW != null)
	        {
	            sbXml.Write(" VIEW=\"");
	            sbXml.WriteXmlAttr(m_VIEW);
	            sbXml.Write('"');
	        }

	        sbXml.Write('>');
	        sbXml.WriteLine();

	        if (m_SHORT_NAME != null)
	        {
	            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
	        }
	        if (m_LONG_NAME != null)
	        {
	            m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
	        }
	        if (m_DESC != null)
	        {
	            m_DESC.ToXml(sbXml, "DESC");
	        }
	        if (m_CATEGORY != null)
	        {
	            m_CATEGORY.ToXml(sbXml, "CATEGORY");
	        }
	        if (m_ADMIN_DATA != null)
	        {
	            m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
	        }
	        if (m_SW_SYSCOND != null)
	        {
	            m_SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND");
	        }

	        sbXml.Write("</");
	        sbXml.Write(sTag);
	        sbXml.Write('>');
	    }

	    public static SW_SERVICE_PROTOTYPEType FromXml( // create from XML string
	        string sXml
	     )
	    { // begin static method FromXml
	        using (XmlScanner s = new XmlScanner( // set up the scan
	            sXml,  // string to scan
	            "SW-SERVICE-PROTOTYPEType",  // class of object being scanned
	            false // true to detect string truncation
	        ))
	        { // with s
	            bool ZZbScanEndTag;
	            return FromXml(s, out ZZbScanEndTag);
	        } // with s
	    } // end static method FromXml

	    internal static unsafe SW_SERVICE_PROTOTYPEType FromXml( // create from XML scanner
	        XmlScanner s, // scanner for the XML text
	        out bool bScanEndTag // true if we have scanned the end tag
	    )
	    { // begin static method FromXml
	        SW_SERVICE_PROTOTYPEType ZZoObj = new SW_SERVICE_PROTOTYPEType();
	        // local variables for holding atttributes that get scanned
	        bool ZZbF_ID_CLASS_Set = false;
	        bool ZZbID_Set = false;
	        bool ZZbS_Set = false;
	        bool ZZbSI_Set = false;
	        bool ZZbT_Set = false;
	        bool ZZbVIEW_Set = false;

	        while (true)
	        { // every attribute or end tag
	            s.SkipWhitespace();
	            s.EnsureScan(11); // ensure enough scan length left to parse attributes
	            // join-and-scan method for F_ID_CLASS
	            s.strScanAttrName = "F-ID-CLASS";
	            if (  // detect attribute name
	                    *(ushort*)((byte*)s.buf + s.iBuf * 2) == (int)'F' &&
	                    (*(long*)((byte*)s.buf + s.iBuf * 2) ^ 0x00440049002D0046L) == 0 &&
	                    (*(long*)((byte*)s.buf + (s.iBuf + 4) * 2) ^ 0x0041004C0043002DL) == 0 &&
	                    (*(uint*)((byte*)s.buf + (s.iBuf + 8) * 2) ^ 0x00530053U) == 0 &&
	                    *(ushort*)((byte*)s.buf + (s.iBuf + 10) * 2) == '='
	                )
	            { // matched, got it
	                s.iBuf += 11;
	                if (ZZbF_ID_CLASS_Set)
	                    throw new XmlScanException(Error.xmlDuplAttr, s.strScanAttrName, s.iRow);
	                ZZoObj.m_F_ID_CLASS = s.ScanQuotedString();
	                ZZbF_ID_CLASS_Set = true;
	            } // matched, got it
	            else
	            {
	                // join-and-scan method for ID
	                s.strScanAttrName = "ID";
	                if (  // detect attribute name
	                        (*(uint*)((byte*)s.buf + s.iBuf * 2) ^ 0x00440049U) == 0 &&
	                        *(ushort*)((byte*)s.buf + (s.iBuf + 2) * 2) == '='
	                    )
	                { // matched, got it
	                    s.iBuf += 3;
	                    if (ZZbID_Set)
	                        throw new XmlScanException(Error.xmlDuplAttr, s.strScanAttrName, s.iRow);
	                    ZZoObj.m_ID = s.ScanQuotedString();
	                    ZZbID_Set = true;
	                } // matched, got it
	                else
	                {
	                    // join-and-scan method for S
	                    s.strScanAttrName = "S";
	                    if (  // detect attribute name
	                            (*(uint*)((byte*)s.buf + s.iBuf * 2) ^ 0x003D0053U) == 0
	                        )
	                    { // matched, got it
	                        s.iBuf += 2;
	                        if (ZZbS_Set)
	                            throw new XmlScanException(Error.xmlDuplAttr, s.strScanAttrName, s.iRow);
	                        ZZoObj.m_S = s.ScanQuotedString();
	                        ZZbS_Set = true;
	                    } // matched, got it
	                    else
	                    {
	                        // join-and-scan method for SI
	                        s.strScanAttrName = "SI";
	                        if (  // detect attribute name
	                                (*(uint*)((byte*)s.buf + s.iBuf * 2) ^ 0x00490053U) == 0 &&
	                                *(ushort*)((byte*)s.buf + (s.iBuf + 2) * 2) == '='
	                            )
	                        { // matched, got it
	                            s.iBuf += 3;
	                            if (ZZbSI_Set)
	                                throw new XmlScanException(Error.xmlDuplAttr, s.strScanAttrName, s.iRow);
	                            ZZoObj.m_SI = s.ScanQuotedString();
	                            ZZbSI_Set = true;
	                        } // matched, got it
	                        else
	                        {
	                            // join-and-scan method for T
	                            s.strScanAttrName = "T";
	                            if (  // detect attribute name
	                                    (*(uint*)((byte*)s.buf + s.iBuf * 2) ^ 0x003D0054U) == 0
	                                )
	                            { // matched, got it
	                                s.iBuf += 2;
	                                if (ZZbT_Set)
	                                    throw new XmlScanException(Error.xmlDuplAttr, s.strScanAttrName, s.iRow);
	                                ZZoObj.m_T = s.ScanQuotedString();
	                                ZZbT_Set = true;
	                            } // matched, got it
	                            else
	                            {
	                                // join-and-scan method for VIEW
	                                s.strScanAttrName = "VIEW";
	                                if (  // detect attribute name
	                                        *(ushort*)((byte*)s.buf + s.iBuf * 2) == (int)'V' &&
	                                        (*(long*)((byte*)s.buf + s.iBuf * 2) ^ 0x0057004500490056L) == 0 &&
	                                        *(ushort*)((byte*)s.buf + (s.iBuf + 4) * 2) == '='
	                                    )
	                                { // matched, got it
	                                    s.iBuf += 5;
	                                    if (ZZbVIEW_Set)
	                                        throw new XmlScanException(Error.xmlDuplAttr, s.strScanAttrName, s.iRow);
	                                    ZZoObj.m_VIEW = s.ScanQuotedString();
	                                    ZZbVIEW_Set = true;
	                                } // matched, got it
	                                else
	                                {
	                                    { // local vars
	                                        // for detecting whether to break from while loop
	                                        char cNext = *(char*)((byte*)s.buf + s.iBuf * 2);
	                                        if
	                                            (
	                                                cNext == '>' ||
	                                                (cNext == '/' && *(char*)((byte*)s.buf + (s.iBuf + 1) * 2) == '>')
	                                            )
	                                            break; // break from while loop
	                                    } // local vars
	                                    s.Punt(); // skip one character and try again
	                                }
	                            }
	                        }
	                    }
	                }
	            }
	        }

	        s.strScanAttrName = null; // we're scanning tag content, not an attribute
	        // check for end tag token
	        bScanEndTag = true;
	        // join-and-scan method for end tag token
	        if (*(ushort*)((byte*)s.buf + s.iBuf * 2) == '>') // quick check
	            s.iBuf++;
	        else
	            bScanEndTag = (s.FScanEndTag());
	        if (bScanEndTag)
	        { // end tag found at current level
	            s.SkipWhitespace();
	            s.iNest++;
	            s.astrElNames[s.iNest] = "SHORT-NAME";
	            s.EnsureScan(12);
	            if (*(ushort*)((byte*)s.buf + s.iBuf * 2) == '<' && 
	                *(ushort*)((byte*)s.buf + (s.iBuf + 2) * 2) == 'H' &&
	                (*(long*)((byte*)s.buf + (s.iBuf + 1) * 2) ^ 0x0052004F00480053L) == 0 &&
	                (*(long*)((byte*)s.buf + (s.iBuf + 5) * 2) ^ 0x0041004E002D0054L) == 0 &&
	                (*(uint*)((byte*)s.buf + (s.iBuf + 9) * 2) ^ 0x0045004DU) == 0 &&
	                s.FDoWeScanMore(11))
	            { // matched well-known element "SHORT-NAME" 
	                s.iBuf += 11;
	                System.Boolean b;
	                ZZoObj.m_SHORT_NAME = SHORT_NAMEType.FromXml(s, out b);
	                if (b)
	                {
	                    s.EnsureScan(13);
	                    // join-and-scan for end tag of element
	                    if ((*(uint*)((byte*)s.buf + s.iBuf * 2) ^ 0x002F003CU) != 0
	                        || *(long*)((byte*)s.buf + (s.iBuf + 2) * 2) != 0x0052004F00480053L
	                        || *(long*)((byte*)s.buf + (s.iBuf + 6) * 2) != 0x0041004E002D0054L
	                        || *(uint*)((byte*)s.buf + (s.iBuf + 10) * 2) != 0x0045004DU)
	                        s.TagError("SHORT-NAME");
	                    s.iBuf += 12; // we know end tag, skip to trailing ">" if any
	                    if (*(ushort*)((byte*)s.buf + s.iBuf * 2) == '>')
	                        s.iBuf += 1;
	                    else
	                        s.ScanTagUnclosedToken();

	                } // b
	            } // matched well-known element "SHORT-NAME" 
	            else
	            { // required element missing
	                throw new XmlScanException(Error.xmlNoReqEl, "SHORT-NAME", s.iRow);
	            } // required element missing
	            s.iNest--;
	            s.SkipWhitespace();
	            s.iNest++;
	            s.astrElNames[s.iNest] = "LONG-NAME";
	            s.EnsureScan(11);
	            if (*(ushort*)((byte*)s.buf + s.iBuf * 2) == '<' && 
	                *(ushort*)((byte*)s.buf + (s.iBuf + 2) * 2) == 'O' &&
	                (*(long*)((byte*)s.buf + (s.iBuf + 1) * 2) ^ 0x0047004E004F004CL) == 0 &&
	                (*(long*)((byte*)s.buf + (s.iBuf + 5) * 2) ^ 0x004D0041004E002DL) == 0 &&
	                *(ushort*)((byte*)s.buf + (s.iBuf + 9) * 2) == 'E' &&
	                s.FDoWeScanMore(10))
	            { // matched well-known element "LONG-NAME" 
	                s.iBuf += 10;
	                System.Boolean b;
	                ZZoObj.m_LONG_NAME = LONG_NAMEType.FromXml(s, out b);
	                if (b)
	                {
	                    s.EnsureScan(12);
	                    // join-and-scan for end tag of element
	                    if ((*(uint*)((byte*)s.buf + s.iBuf * 2) ^ 0x002F003CU) != 0
	                        || *(long*)((byte*)s.buf + (s.iBuf + 2) * 2) != 0x0047004E004F004CL
	                        || *(long*)((byte*)s.buf + (s.iBuf + 6) * 2) != 0x004D0041004E002DL
	                        || *(ushort*)((byte*)s.buf + (s.iBuf + 10) * 2) != 'E')
	                        s.TagError("LONG-NAME");
	                    s.iBuf += 11; // we know end tag, skip to trailing ">" if any
	                    if (*(ushort*)((byte*)s.buf + s.iBuf * 2) == '>')
	                        s.iBuf += 1;
	                    else
	                        s.ScanTagUnclosedToken();

	                } // b
	            } // matched well-known element "LONG-NAME" 
	            s.iNest--;
	            s.SkipWhitespace();
	            s.iNest++;
	            s.astrElNames[s.iNest] = "DESC";
	            s.EnsureScan(6);
	            if (*(ushort*)((byte*)s.buf + s.iBuf * 2) == '<' && 
	                *(ushort*)((byte*)s.buf + (s.iBuf + 2) * 2) == 'E' &&
	                (*(long*)((byte*)s.buf + (s.iBuf + 1) * 2) ^ 0x0043005300450044L) == 0 &&
	                s.FDoWeScanMore(5))
	            { // matched well-known element "DESC" 
	                s.iBuf += 5;
	                System.Boolean b;
	                ZZoObj.m_DESC = DESCType.FromXml(s, out b);
	                if (b)
	                {
	                    s.EnsureScan(7);
	                    // join-and-scan for end tag of element
	                    if ((*(uint*)((byte*)s.buf + s.iBuf * 2) ^ 0x002F003CU) != 0
	                        || *(long*)((byte*)s.buf + (s.iBuf + 2) * 2) != 0x0043005300450044L)
	                        s.TagError("DESC");
	                    s.iBuf += 6; // we know end tag, skip to trailing ">" if any
	                    if (*(ushort*)((byte*)s.buf + s.iBuf * 2) == '>')
	                        s.iBuf += 1;
	                    else
	                        s.ScanTagUnclosedToken();

	                } // b
	            } // matched well-known element "DESC" 
	            s.iNest--;
	            s.SkipWhitespace();
	            s.iNest++;
	            s.astrElNames[s.iNest] = "CATEGORY";
	            s.EnsureScan(10);
	            if (*(ushort*)((byte*)s.buf + s.iBuf * 2) == '<' && 
	                *(ushort*)((byte*)s.buf + (s.iBuf + 2) * 2) == 'A' &&
	                (*(long*)((byte*)s.buf + (s.iBuf + 1) * 2) ^ 0x0045005400410043L) == 0 &&
	                (*(long*)((byte*)s.buf + (s.iBuf + 5) * 2) ^ 0x00590052004F0047L) == 0 &&
	                s.FDoWeScanMore(9))
	            { // matched well-known element "CATEGORY" 
	                s.iBuf += 9;
	                System.Boolean b;
	                ZZoObj.m_CATEGORY = CATEGORYType.FromXml(s, out b);
	                if (b)
	                {
	                    s.EnsureScan(11);
	                    // join-and-scan for end tag of element
	                    if ((*(uint*)((byte*)s.buf + s.iBuf * 2) ^ 0x002F003CU) != 0
	                        || *(long*)((byte*)s.buf + (s.iBuf + 2) * 2) != 0x0045005400410043L
	                        || *(long*)((byte*)s.buf + (s.iBuf + 6) * 2) != 0x00590052004F0047L)
	                        s.TagError("CATEGORY");
	                    s.iBuf += 10; // we know end tag, skip to trailing ">" if any
	                    if (*(ushort*)((byte*)s.buf + s.iBuf * 2) == '>')
	                        s.iBuf += 1;
	                    else
	                        s.ScanTagUnclosedToken();

	                } // b
	            } // matched well-known element "CATEGORY" 
	            s.iNest--;
	            s.SkipWhitespace();
	            s.iNest++;
	            s.astrElNames[s.iNest] = "ADMIN-DATA";
	            s.EnsureScan(12);
	            if (*(ushort*)((byte*)s.buf + s.iBuf * 2) == '<' && 
	                *(ushort*)((byte*)s.buf + (s.iBuf + 2) * 2) == 'D' &&
	                (*(long*)((byte*)s.buf + (s.iBuf + 1) * 2) ^ 0x0049004D00440041L) == 0 &&
	                (*(long*)((byte*)s.buf + (s.iBuf + 5) * 2) ^ 0x00410044002D004EL) == 0 &&
	                (*(uint*)((byte*)s.buf + (s.iBuf + 9) * 2) ^ 0x00410054U) == 0 &&
	                s.FDoWeScanMore(11))
	            { // matched well-known element "ADMIN-DATA" 
	                s.iBuf += 11;
	                System.Boolean b;
	                ZZoObj.m_ADMIN_DATA = ADMIN_DATAType.FromXml(s, out b);
	                if (b)
	                {
	                    s.EnsureScan(13);
	                    // join-and-scan for end tag of element
	                    if ((*(uint*)((byte*)s.buf + s.iBuf * 2) ^ 0x002F003CU) != 0
	                        || *(long*)((byte*)s.buf + (s.iBuf + 2) * 2) != 0x0049004D00440041L
	                        || *(long*)((byte*)s.buf + (s.iBuf + 6) * 2) != 0x00410044002D004EL
	                        || *(uint*)((byte*)s.buf + (s.iBuf + 10) * 2) != 0x00410054U)
	                        s.TagError("ADMIN-DATA");
	                    s.iBuf += 12; // we know end tag, skip to trailing ">" if any
	                    if (*(ushort*)((byte*)s.buf + s.iBuf * 2) == '>')
	                        s.iBuf += 1;
	                    else
	                        s.ScanTagUnclosedToken();

	                } // b
	            } // matched well-known element "ADMIN-DATA" 
	            s.iNest--;
	            s.SkipWhitespace();
	            s.iNest++;
	            s.astrElNames[s.iNest] = "SW-SYSCOND";
	            s.EnsureScan(12);
	            if (*(ushort*)((byte*)s.buf + s.iBuf * 2) == '<' && 
	                *(ushort*)((byte*)s.buf + (s.iBuf + 2) * 2) == 'W' &&
	                (*(long*)((byte*)s.buf + (s.iBuf + 1) * 2) ^ 0x0053002D00570053L) == 0 &&
	                (*(long*)((byte*)s.buf + (s.iBuf + 5) * 2) ^ 0x004F004300530059L) == 0 &&
	                (*(uint*)((byte*)s.buf + (s.iBuf + 9) * 2) ^ 0x0044004EU) == 0 &&
	                s.FDoWeScanMore(11))
	            { // matched well-known element "SW-SYSCOND" 
	                s.iBuf += 11;
	                System.Boolean b;
	                ZZoObj.m_SW_SYSCOND = SW_SYSCONDType.FromXml(s, out b);
	                if (b)
	                {
	                    s.EnsureScan(13);
	                    // join-and-scan for end tag of element
	                    if ((*(uint*)((byte*)s.buf + s.iBuf * 2) ^ 0x002F003CU) != 0
	                        || *(long*)((byte*)s.buf + (s.iBuf + 2) * 2) != 0x0053002D00570053L
	                        || *(long*)((byte*)s.buf + (s.iBuf + 6) * 2) != 0x004F004300530059L
	                        || *(uint*)((byte*)s.buf + (s.iBuf + 10) * 2) != 0x0044004EU)
	                        s.TagError("SW-SYSCOND");
	                    s.iBuf += 12; // we know end tag, skip to trailing ">" if any
	                    if (*(ushort*)((byte*)s.buf + s.iBuf * 2) == '>')
	                        s.iBuf += 1;
	                    else
	                        s.ScanTagUnclosedToken();

	                } // b
	            } // matched well-known element "SW-SYSCOND" 
	            s.iNest--;
	            s.SkipWhitespace();
	        }
	        else
	        { // not end tag detected; consume all whitespace inside the tag
	            s.SkipWhitespace();
	        }
	        return ZZoObj;
	    } // end static method FromXml
	}
}
