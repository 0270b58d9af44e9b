using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_PROCESS_LISTType;
using ValreRex.Xml.Helper;
using System.Xml.Serialization;
namespace ValreRex.MDXLL
{
    public class SW_PROCESS_LISTType
    {
    	
    	    	
    	protected string m_S;
    	
    	    	
    	protected string m_SI;
    	
    	    	
    	protected string m_T;
    	
    	    	
    	protected string m_VIEW;
    	
    	    	
    	protected SHORT_LABELType m_SHORT_LABEL;
    	
    	    	
    	protected DESCType m_DESC;
    	
    	    	
    	protected SW_SYSCONDType m_SW_SYSCOND;
    	
    	    	
    	protected SW_SERVICE_REFSType m_SW_SERVICE_REFS;
    	
    	public string S
    	{
    		get
    		{
    			return m_S;
    		}
    		set
    		{
    			m_S = value;
    		}
    	}
    	
    	public string SI
    	{
    		get
    		{
    			return m_SI;
    		}
    		set
    		{
    			m_SI = value;
    		}
    	}
    	
    	public string T
    	{
    		get
    		{
    			return m_T;
    		}
    		set
    		{
    			m_T = value;
    		}
    	}
    	
    	public string VIEW
    	{
    		get
    		{
    			return m_VIEW;
    		}
    		set
    		{
    			m_VIEW = value;
    		}
    	}
    	
    	public SHORT_LABELType SHORT_LABEL
    	{
    		get
    		{
    			return m_SHORT_LABEL;
    		}
    		set
    		{
    			m_SHORT_LABEL = value;
    		}
    	}
    	public DESCType DESC
    	{
    		get
    		{
    			return m_DESC;
    		}
    		set
    		{
    			m_DESC = value;
    		}
    	}
    	public SW_SYSCONDType SW_SYSCOND
    	{
    		get
    		{
    			return m_SW_SYSCOND;
    		}
    		set
    		{
    			m_SW_SYSCOND = value;
    		}
    	}
    	public SW_SERVICE_REFSType SW_SERVICE_REFS
    	{
    		get
    		{
    			return m_SW_SERVICE_REFS;
    		}
    		set
    		{
    			m_SW_SERVICE_REFS = value;
    		}
    	}
    	
    	
    	public void ToXml(XmlStreamWriter sbXml, string sTag)
    	{
    		int HDguard = HeapUtilization.StartDetector();
    		 this.bw( sbXml, sTag);
    		sbXml.Append('\r','\n');
    		HeapUtilization.StopDetector(HDguard);
    	}
    	internal void bw(XmlStreamWriter sbXml, string sTag)
    	{
    		int nSquareBracketCount = 5 + sTag.Length + 5 + (m_S==null ? 0 : m_S.Length*8) + 6 + (m_SI==null ? 0 : m_SI.Length*8) + 5 + (m_T==null ? 0 : m_T.Length*8) + 8 + (m_VIEW==null ? 0 : m_VIEW.Length*8);
    		sbXml.BeginSquareBrackets((uint)nSquareBracketCount);
    		
    		sbXml.Append("<"+sTag);
    		if (m_S != null)
    		{sbXml.Append(" S=" + "\"");
    			sbXml.AppendAsXml(m_S);
    			sbXml.Append("\"");
    		}
    		if (m_SI != null)
    		{sbXml.Append(" SI=" + "\"");
    			sbXml.AppendAsXml(m_SI);
    			sbXml.Append("\"");
    		}
    		if (m_T != null)
    		{sbXml.Append(" T=" + "\"");
    			sbXml.AppendAsXml(m_T);
    			sbXml.Append("\"");
    		}
    		if (m_VIEW != null)
    		{sbXml.Append(" VIEW=" + "\"");
    			sbXml.AppendAsXml(m_VIEW);
    			sbXml.Append("\"");
    		}
    		sbXml.Append('>' ,'\r','\n');
    		if( m_SHORT_LABEL!=null )
    		{
    			m_SHORT_LABEL.ToXml( sbXml, "SHORT-LABEL");
    		}
    		if( m_DESC!=null )
    		{
    			m_DESC.ToXml( sbXml, "DESC");
    		}
    		if( m_SW_SYSCOND!=null )
    		{
    			m_SW_SYSCOND.ToXml( sbXml, "SW-SYSCOND");
    		}
    		if( m_SW_SERVICE_REFS!=null )
    		{
    			m_SW_SERVICE_REFS.ToXml( sbXml, "SW-SERVICE-REFS");
    		}
    		sbXml.EndTag(sTag);
    	}
    	
    	public static SW_PROCESS_LISTType FromXml(string sXml)
    	{
    		int HDguard = HeapUtilization.StartDetector();

    		SW_PROCESS_LISTType result;
    		using (XmlScanner scan =  new XmlScanner(sXml,"SW-PROCESS-LISTType",false))
    		{
    			bool bScanEndTag;
    			 result = SW_PROCESS_LISTType.bx(scan , out bScanEndTag);
    		}
    		HeapUtilization.StopDetector(HDguard);
    		return result;
    	}
    	
    	internal static unsafe SW_PROCESS_LISTType bx(XmlScanner s , out bool bScanEndTag)
    	{
    		
    		SW_PROCESS_LISTType result = new SW_PROCESS_LISTType();
    		bool bS = false;
    		bool bSI = false;
    		bool bT = false;
    		bool bVIEW = false;
    		
    		// Optional attributes
    		while (true)
    		{
    			s.ScanWhitespacesMaxOne();
    			s.EnsureCharsLookAhead(5);
    			s.CurrentNodeName = "S";
    			if( *((uint*)(s.szXmlLookAhead+s.iLengthScan)) ==0x003D0053 /* S= */ )
    			{
    				s.iLengthScan +=2;
    				if( bS )
    				{
    					throw new XmlScanException( Error.DUPLICATE_ATTRIBUTE , "S" , s.sXml );
    				}
    				result.m_S = s.ScanAttributeValue();
    				bS = true;
    			}
    			else
    			{
    				s.CurrentNodeName = "SI";
    				if( *((uint*)(s.szXmlLookAhead+s.iLengthScan)) ==0x00490053 /* SI */ &&  *((char*)(s.szXmlLookAhead+s.iLengthScan+2)) == '='  )
    				{
    					s.iLengthScan +=3;
    					if( bSI )
    					{
    						throw new XmlScanException( Error.DUPLICATE_ATTRIBUTE , "SI" , s.sXml );
    					}
    					result.m_SI = s.ScanAttributeValue();
    					bSI = true;
    				}
    				else
    				{
    					s.CurrentNodeName = "T";
    					if( *((uint*)(s.szXmlLookAhead+s.iLengthScan)) ==0x003D0054 /* T= */ )
    					{
    						s.iLengthScan +=2;
    						if( bT )
    						{
    							throw new XmlScanException( Error.DUPLICATE_ATTRIBUTE , "T" , s.sXml );
    						}
    						result.m_T = s.ScanAttributeValue();
    						bT = true;
    					}
    					else
    					{
    						s.CurrentNodeName = "VIEW";
    						if( *((ushort*)(s.szXmlLookAhead+s.iLengthScan)) ==0x0056/*V*/ && (*((long*)(s.szXmlLookAhead+s.iLengthScan))) == 0x0057004500490056 /*VIEW*/ && *((char*)(s.szXmlLookAhead+s.iLengthScan+4)) == '=')
    						{
    							s.iLengthScan +=5;
    							if( bVIEW )
    							{
    								throw new XmlScanException( Error.DUPLICATE_ATTRIBUTE , "VIEW" , s.sXml );
    							}
    							result.m_VIEW = s.ScanAttributeValue();
    							bVIEW = true;
    						}
    						else if( *((uint*)(s.szXmlLookAhead+s.iLengthScan)) ==0x003E002F //'/>' 
    						   || *((ushort*)(s.szXmlLookAhead+s.iLengthScan)) ==0x003E //'>' 
    						 ) 
    						{
    							break;
    						}
    						else
    						{
    							s.ScanAttribute();
    						}
    					}
    				}
    			}
    		}
    		s.CurrentNodeName = null;
    		bScanEndTag = true;
    		if( *((ushort*)(s.szXmlLookAhead+s.iLengthScan)) ==0x003E )
    		{
    			s.iLengthScan+=1;
    		}
    		else
    		{
    			bScanEndTag = s.ScanEndOfCurrentTag();
    		}
    		if( bScanEndTag )
    		{
    			
    			s.ScanWhitespacesMaxOne();
    			s.iLevelStack++;
    			s.aTagStack[s.iLevelStack] = "SHORT-LABEL";
    			s.EnsureCharsLookAhead(13);
    			if( 
    						*((ushort*)(s.szXmlLookAhead+s.iLengthScan)) ==0x003C/*<*/ &&
    						*((ushort*)(s.szXmlLookAhead+s.iLengthScan+2)) ==0x0048/*H*/ &&
    						(
    							(*((long*)(s.szXmlLookAhead+s.iLengthScan+1)) == 0x0052004F00480053/*SHOR*/) && 
    						(*((long*)(s.szXmlLookAhead+s.iLengthScan+5)) == 0x0041004C002D0054/*T-LA*/) && 
    						(*((uint*)(s.szXmlLookAhead+s.iLengthScan+9)) == 0x00450042/*BE*/ &&
    						*((ushort*)(s.szXmlLookAhead+s.iLengthScan+11)) == 0x004C/*L*/) )	&& s.EnsureCharsScan(12))
    			{
    				s.iLengthScan+= 12;
    				bool bIsSHORT_LABEL;
    				result.m_SHORT_LABEL = SHORT_LABELType.bp(s , out bIsSHORT_LABEL);
    				if( bIsSHORT_LABEL )
    				{
    					s.EnsureCharsLookAhead(14);
    					if (*((uint*)(s.szXmlLookAhead+s.iLengthScan)) != 0x002F003C /*</*/ ||
    						*((long*)(s.szXmlLookAhead+s.iLengthScan+2)) != 0x0052004F00480053 || 
    						*((long*)(s.szXmlLookAhead+s.iLengthScan+6)) != 0x0041004C002D0054 || 
    						*((uint*)(s.szXmlLookAhead+s.iLengthScan+10)) != 0x00450042 ||
    						*((ushort*)(s.szXmlLookAhead+s.iLengthScan+12)) != 0x004C)
    					{
    						s.ScanEndTag("SHORT-LABEL");
    					}
    					s.iLengthScan+= 13;
                        if (*((ushort*)(s.szXmlLookAhead+s.iLengthScan)) == 0x003E/*>*/)
    					{
    						s.iLengthScan+= 1;
    					}
                        else
    					{
    						s.ScanEndOfEndTag();
    					}
    				}
    			}
    			s.iLevelStack--;
    			
    			s.ScanWhitespacesMaxOne();
    			s.iLevelStack++;
    			s.aTagStack[s.iLevelStack] = "DESC";
    			s.EnsureCharsLookAhead(6);
    			if( 
    						*((ushort*)(s.szXmlLookAhead+s.iLengthScan)) ==0x003C/*<*/ &&
    						*((ushort*)(s.szXmlLookAhead+s.iLengthScan+2)) ==0x0045/*E*/ &&
    						(
    							(*((long*)(s.szXmlLookAhead+s.iLengthScan+1)) == 0x0043005300450044/*DESC*/) )	&& s.EnsureCharsScan(5))
    			{
    				s.iLengthScan+= 5;
    				bool bIsDESC;
    				result.m_DESC = DESCType.am(s , out bIsDESC);
    				if( bIsDESC )
    				{
    					s.EnsureCharsLookAhead(7);
    					if (*((uint*)(s.szXmlLookAhead+s.iLengthScan)) != 0x002F003C /*</*/ ||
    						*((long*)(s.szXmlLookAhead+s.iLengthScan+2)) != 0x0043005300450044 /*DESC*/)
    					{
    						s.ScanEndTag("DESC");
    					}
    					s.iLengthScan+= 6;
                        if (*((ushort*)(s.szXmlLookAhead+s.iLengthScan)) == 0x003E/*>*/)
    					{
    						s.iLengthScan+= 1;
    					}
                        else
    					{
    						s.ScanEndOfEndTag();
    					}
    				}
    			}
    			s.iLevelStack--;
    			
    			s.ScanWhitespacesMaxOne();
    			s.iLevelStack++;
    			s.aTagStack[s.iLevelStack] = "SW-SYSCOND";
    			s.EnsureCharsLookAhead(12);
    			if( 
    						*((ushort*)(s.szXmlLookAhead+s.iLengthScan)) ==0x003C/*<*/ &&
    						*((ushort*)(s.szXmlLookAhead+s.iLengthScan+2)) ==0x0057/*W*/ &&
    						(
    							(*((long*)(s.szXmlLookAhead+s.iLengthScan+1)) == 0x0053002D00570053/*SW-S*/) && 
    						(*((long*)(s.szXmlLookAhead+s.iLengthScan+5)) == 0x004F004300530059/*YSCO*/) && 
    						(*((uint*)(s.szXmlLookAhead+s.iLengthScan+9)) == 0x0044004E/*ND*/) )	&& s.EnsureCharsScan(11))
    			{
    				s.iLengthScan+= 11;
    				bool bIsSW_SYSCOND;
    				result.m_SW_SYSCOND = SW_SYSCONDType.bh(s , out bIsSW_SYSCOND);
    				if( bIsSW_SYSCOND )
    				{
    					s.EnsureCharsLookAhead(13);
    					if (*((uint*)(s.szXmlLookAhead+s.iLengthScan)) != 0x002F003C /*</*/ ||
    						*((long*)(s.szXmlLookAhead+s.iLengthScan+2)) != 0x0053002D00570053 || 
    						*((long*)(s.szXmlLookAhead+s.iLengthScan+6)) != 0x004F004300530059 || 
    						*((uint*)(s.szXmlLookAhead+s.iLengthScan+10)) != 0x0044004E/*ND*/)
    					{
    						s.ScanEndTag("SW-SYSCOND");
    					}
    					s.iLengthScan+= 12;
                        if (*((ushort*)(s.szXmlLookAhead+s.iLengthScan)) == 0x003E/*>*/)
    					{
    						s.iLengthScan+= 1;
    					}
                        else
    					{
    						s.ScanEndOfEndTag();
    					}
    				}
    			}
    			s.iLevelStack--;
    			
    			s.ScanWhitespacesMaxOne();
    			s.iLevelStack++;
    			s.aTagStack[s.iLevelStack] = "SW-SERVICE-REFS";
    			s.EnsureCharsLookAhead(17);
    			if( 
    						*((ushort*)(s.szXmlLookAhead+s.iLengthScan)) ==0x003C/*<*/ &&
    						*((ushort*)(s.szXmlLookAhead+s.iLengthScan+2)) ==0x0057/*W*/ &&
    						(
    							(*((long*)(s.szXmlLookAhead+s.iLengthScan+1)) == 0x0053002D00570053/*SW-S*/) && 
    						(*((long*)(s.szXmlLookAhead+s.iLengthScan+5)) == 0x0049005600520045/*ERVI*/) && 
    						(*((long*)(s.szXmlLookAhead+s.iLengthScan+9)) == 0x0052002D00450043/*CE-R*/) && 
    						(*((uint*)(s.szXmlLookAhead+s.iLengthScan+13)) == 0x00460045/*EF*/ &&
    						*((ushort*)(s.szXmlLookAhead+s.iLengthScan+15)) == 0x0053/*S*/) )	&& s.EnsureCharsScan(16))
    			{
    				s.iLengthScan+= 16;
    				bool bIsSW_SERVICE_REFS;
    				result.m_SW_SERVICE_REFS = SW_SERVICE_REFSType.bv(s , out bIsSW_SERVICE_REFS);
    				if( bIsSW_SERVICE_REFS )
    				{
    					s.EnsureCharsLookAhead(18);
    					if (*((uint*)(s.szXmlLookAhead+s.iLengthScan)) != 0x002F003C /*</*/ ||
    						*((long*)(s.szXmlLookAhead+s.iLengthScan+2)) != 0x0053002D00570053 || 
    						*((long*)(s.szXmlLookAhead+s.iLengthScan+6)) != 0x0049005600520045 || 
    						*((long*)(s.szXmlLookAhead+s.iLengthScan+10)) != 0x0052002D00450043 || 
    						*((uint*)(s.szXmlLookAhead+s.iLengthScan+14)) != 0x00460045 || 
    						*((ushort*)(s.szXmlLookAhead+s.iLengthScan+16)) != 0x0053)
    					{
    						s.ScanEndTag("SW-SERVICE-REFS");
    					}
    					s.iLengthScan+= 17;
                        if (*((ushort*)(s.szXmlLookAhead+s.iLengthScan)) == 0x003E/*>*/)
    					{
    						s.iLengthScan+= 1;
    					}
                        else
    					{
    						s.ScanEndOfEndTag();
    					}
    				}
    			}
    			s.iLevelStack--;
    			
    			s.ScanWhitespacesMaxOne();
    		}
    		else
    		{
    			s.ScanWhitespacesMaxOne();
    		}
    		return result;
    	}
    }
    
}
