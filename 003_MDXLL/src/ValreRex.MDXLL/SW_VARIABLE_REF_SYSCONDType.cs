using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VARIABLE_REF_SYSCONDType;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
public class SW_VARIABLE_REF_SYSCONDType
{
	protected string m_S;
	protected string m_SI;
	protected string m_T;
	protected string m_VIEW;
	protected object m_Choice;
	protected SW_SYSCONDType m_SW_SYSCOND;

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

	public System.Object Choice
	{
	    get
	    {
	        return m_Choice;
	    }
	    set
	    {
	        m_Choice = value;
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

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		XmlRuntime.Check();
		AppendXml(sbXml,sTag);
		sbXml.Append('\r', '\n');
		return;
	}

	internal void AppendXml(XmlStreamWriter sbXml, string sTag)
	{
		int iSize = 5;
		iSize += sTag.Length;
		iSize += 5;
		iSize += ((m_S!=null) ? 8*m_S.Length : 0);
		iSize += 6;
		iSize += ((m_SI!=null) ? 8*m_SI.Length : 0);
		iSize += 5;
		iSize += ((m_T!=null) ? 8*m_T.Length : 0);
		iSize += 8;
		iSize += ((m_VIEW!=null) ? 8*m_VIEW.Length : 0);
		sbXml.SetLength((uint)iSize);
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (m_S!=null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendEscaped(m_S);
			sbXml.Append('\"');
		}
		if (m_SI!=null)
		{
			sbXml.Append(" SI=\"");
			sbXml.AppendEscaped(m_SI);
			sbXml.Append('\"');
		}
		if (m_T!=null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped(m_T);
			sbXml.Append('\"');
		}
		if (m_VIEW!=null)
		{
			sbXml.Append(" VIEW=\"");
			sbXml.AppendEscaped(m_VIEW);
			sbXml.Append('\"');
		}
		sbXml.Append('>', '\r', '\n');
		SW_VARIABLE_REFType variableRef = m_Choice as SW_VARIABLE_REFType;
		if (variableRef!=null)
		{
			variableRef.ToXml(sbXml, "SW-VARIABLE-REF");
		}
		SW_VARIABLE_AEREFType variableAeRef = m_Choice as SW_VARIABLE_AEREFType;
		if (variableAeRef!=null)
		{
			variableAeRef.ToXml(sbXml, "SW-VARIABLE-AEREF");
		}
		if (m_SW_SYSCOND!=null)
		{
			m_SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND");
		}
		sbXml.AppendEndTag(sTag);
		return;
	}

	public static SW_VARIABLE_REF_SYSCONDType FromXml(string sXml)
	{
		XmlRuntime.Check();
		using (XmlScanner sc = new XmlScanner(sXml, "SW-VARIABLE-REF-SYSCONDType", false))
		{
		    bool bScanEndTag;
		    return ScanXml(sc, out bScanEndTag);
		}
	}

	internal static unsafe SW_VARIABLE_REF_SYSCONDType ScanXml(XmlScanner sc, out bool bScanEndTag)
	{
		SW_VARIABLE_REF_SYSCONDType result = new SW_VARIABLE_REF_SYSCONDType();
		bool bHasS = false;
		bool bHasSI = false;
		bool bHasT = false;
		bool bHasVIEW = false;
		while (true)
		{
			sc.SkipWhitespace();
			sc.Should(5);
			sc.CurrentName = "S";
			if (*(UInt32*)(sc.Buffer+sc.Position) == 0x3D0053u) // S=
			{
				sc.Position += 2u;
				if ( bHasS )
			    {
			        throw new XmlScanException(Error.ATTRIBUTE_OCCURS_MULTIPLE_TIMES, "S", sc.Location);
			    }
				result.m_S = sc.ReadAttributeValue();
				bHasS = true;
			}
			else
			{
				sc.CurrentName = "SI";
				if (*(UInt32*)(sc.Buffer+sc.Position) == 0x490053u &&
				    *(UInt16*)(sc.Buffer+sc.Position+2u) == 0x3D) // SI=
				{
					sc.Position += 3u;
					if ( bHasSI )
				    {
				        throw new XmlScanException(Error.ATTRIBUTE_OCCURS_MULTIPLE_TIMES, "SI", sc.Location);
				    }
					result.m_SI = sc.ReadAttributeValue();
					bHasSI = true;
				}
				else
				{
					sc.CurrentName = "T";
					if (*(UInt32*)(sc.Buffer+sc.Position) == 0x3D0054u) // T=
					{
						sc.Position += 2u;
						if ( bHasT )
					    {
					        throw new XmlScanException(Error.ATTRIBUTE_OCCURS_MULTIPLE_TIMES, "T", sc.Location);
					    }
						result.m_T = sc.ReadAttributeValue();
						bHasT = true;
					}
					else
					{
						sc.CurrentName = "VIEW";
						if (*(UInt16*)(sc.Buffer+sc.Position) == 0x56u &&
						    ((*(Int64*)(sc.Buffer+sc.Position) - 0x0057004500490056L) |
						     (UInt32)(*(UInt16*)(sc.Buffer+sc.Position+4) - 0x3Du)) == 0) // VIEW=
						{
							sc.Position += 5u;
							if ( bHasVIEW )
						    {
						        throw new XmlScanException(Error.ATTRIBUTE_OCCURS_MULTIPLE_TIMES, "VIEW", sc.Location);
						    }
							result.m_VIEW = sc.ReadAttributeValue();
							bHasVIEW = true;
						}
						else
						{
							if (*(UInt16*)(sc.Buffer+sc.Position) == 62u ||
							    (*(UInt16*)(sc.Buffer+sc.Position) == 47u && *(UInt16*)(sc.Buffer+sc.Position+1) == 62u)) // "/>"
							{
							    break; // End of element start tag
							}
							sc.SkipAttribute();
						} // End if (not/else)
					} // End if (not/else)
				} // End if (not/else)
			} // End if (not/else)
		} // End while (loop)
		sc.CurrentName = null;
		bScanEndTag = true;
		if (*(UInt16*)(sc.Buffer+sc.Position) == 62u)
		{
			sc.Position+=1;
		}
		else
		{
			bScanEndTag = sc.EndStartTag();
		}
		if (bScanEndTag)
		{
			sc.SkipWhitespace();
			object choice = null;
			sc.Depth++;
			sc.ElementStack[sc.Depth] = "SW-VARIABLE-REF";
			sc.Should(17);
			if (*(UInt16*)(sc.Buffer+sc.Position) == 60 && // <SW-VARIABLE-REF
			    *(UInt16*)(sc.Buffer+sc.Position+4) == 0x56u &&
			    ((*(Int64*)(sc.Buffer+sc.Position+1) - 0x0056002D00570053L) |
			     (*(Int64*)(sc.Buffer+sc.Position+5) - 0x0041004900520041L) |
			     (*(Int64*)(sc.Buffer+sc.Position+9) - 0x002D0045004C0042L) |
			     (*(UInt32*)(sc.Buffer+sc.Position+13) - 0x450052u) |
			     (UInt32)(*(UInt16*)(sc.Buffer+sc.Position+15) - 0x46u)) == 0 && sc.Test(16)) // "SW-VARIABLE-REF"
			{
			    sc.Position += 16u;
				if ( choice!=null )
			    {
			        throw new XmlScanException(Error.ELEMENT_OCCURS_MULTIPLE_TIMES, "SW-VARIABLE-REF", sc.Location);
			    }
			    choice = SW_VARIABLE_REFType.ScanXml(sc, out bool bParentScan);
				if (bParentScan)
				{
					sc.Should(18);
					if ( ((*(UInt32*)(sc.Buffer+sc.Position) - 0x2F003Cu)|
					      (*(Int64*)(sc.Buffer+sc.Position+2) - 0x0056002D00570053L)|
					      (*(Int64*)(sc.Buffer+sc.Position+6) - 0x0041004900520041L)|
					      (*(Int64*)(sc.Buffer+sc.Position+10) - 0x002D0045004C0042L)|
					      (*(UInt32*)(sc.Buffer+sc.Position+14) - 0x450052u)|
					      (UInt32)(*(UInt16*)(sc.Buffer+sc.Position+16) - 0x46u)) != 0 ) // </SW-VARIABLE-REF
				    {
				        sc.FailEndTag("SW-VARIABLE-REF");
				    }
				    sc.Position += 17u;
				    if (*(UInt16*)(sc.Buffer+sc.Position) == 62u)
					{
					    sc.Position+=1;
					}
					else
					{
					    sc.FailTagClose();
					} // End if (not/else)
				} // End if (member <SW-VARIABLE-REF> scanned fully - end tag present)
			} // End if
			sc.Depth--;
			sc.Depth++;
			sc.ElementStack[sc.Depth] = "SW-VARIABLE-AEREF";
			sc.Should(19);
			if (*(UInt16*)(sc.Buffer+sc.Position) == 60 && // <SW-VARIABLE-AEREF
			    *(UInt16*)(sc.Buffer+sc.Position+4) == 0x56u &&
			    ((*(Int64*)(sc.Buffer+sc.Position+1) - 0x0056002D00570053L) |
			     (*(Int64*)(sc.Buffer+sc.Position+5) - 0x0041004900520041L) |
			     (*(Int64*)(sc.Buffer+sc.Position+9) - 0x002D0045004C0042L) |
			     (*(Int64*)(sc.Buffer+sc.Position+13) - 0x0045005200450041L) |
			     (UInt32)(*(UInt16*)(sc.Buffer+sc.Position+17) - 0x46u)) == 0 && sc.Test(18)) // "SW-VARIABLE-AEREF"
			{
			    sc.Position += 18u;
				if ( choice!=null )
			    {
			        throw new XmlScanException(Error.ELEMENT_OCCURS_MULTIPLE_TIMES, "SW-VARIABLE-AEREF", sc.Location);
			    }
			    choice = SW_VARIABLE_AEREFType.ScanXml(sc, out bool bParentScan);
				if (bParentScan)
				{
					sc.Should(20);
					if ( ((*(UInt32*)(sc.Buffer+sc.Position) - 0x2F003Cu)|
					      (*(Int64*)(sc.Buffer+sc.Position+2) - 0x0056002D00570053L)|
					      (*(Int64*)(sc.Buffer+sc.Position+6) - 0x0041004900520041L)|
					      (*(Int64*)(sc.Buffer+sc.Position+10) - 0x002D0045004C0042L)|
					      (*(Int64*)(sc.Buffer+sc.Position+14) - 0x0045005200450041L)|
					      (UInt32)(*(UInt16*)(sc.Buffer+sc.Position+18) - 0x46u)) != 0 ) // </SW-VARIABLE-AEREF
				    {
				        sc.FailEndTag("SW-VARIABLE-AEREF");
				    }
				    sc.Position += 19u;
				    if (*(UInt16*)(sc.Buffer+sc.Position) == 62u)
					{
					    sc.Position+=1;
					}
					else
					{
					    sc.FailTagClose();
					} // End if (not/else)
				} // End if (member <SW-VARIABLE-AEREF> scanned fully - end tag present)
			} // End if
			sc.Depth--;
			if ( choice == null )
		    {
		        throw new XmlScanException(Error.NO_CHOICE_ELEMENT, "SW-VARIABLE-REF-SYSCONDType", sc.Location);
		    }
			result.m_Choice = choice;
			sc.SkipWhitespace();
			sc.Depth++;
			sc.ElementStack[sc.Depth] = "SW-SYSCOND";
			sc.Should(12);
			if (*(UInt16*)(sc.Buffer+sc.Position) == 60 && // <SW-SYSCOND
			    *(UInt16*)(sc.Buffer+sc.Position+4) == 0x53u &&
			    ((*(Int64*)(sc.Buffer+sc.Position+1) - 0x0053002D00570053L) |
			     (*(Int64*)(sc.Buffer+sc.Position+5) - 0x004F004300530059L) |
			     (*(UInt32*)(sc.Buffer+sc.Position+9) - 0x44004Eu)) == 0 && sc.Test(11)) // "SW-SYSCOND"
			{
			    sc.Position += 11u;
				result.m_SW_SYSCOND = SW_SYSCONDType.ScanXml(sc, out bool bParentScan);
				if (bParentScan)
				{
					sc.Should(13);
					if ( ((*(UInt32*)(sc.Buffer+sc.Position) - 0x2F003Cu)|
					      (*(Int64*)(sc.Buffer+sc.Position+2) - 0x0053002D00570053L)|
					      (*(Int64*)(sc.Buffer+sc.Position+6) - 0x004F004300530059L)|
					      (*(UInt32*)(sc.Buffer+sc.Position+10) - 0x44004Eu)) != 0 ) // </SW-SYSCOND
				    {
				        sc.FailEndTag("SW-SYSCOND");
				    }
				    sc.Position += 12u;
				    if (*(UInt16*)(sc.Buffer+sc.Position) == 62u)
					{
					    sc.Position+=1;
					}
					else
					{
					    sc.FailTagClose();
					} // End if (not/else)
				} // End if (member <SW-SYSCOND> scanned fully - end tag present)
			} // End if
			sc.Depth--;
			sc.SkipWhitespace();
		}
		else
		{
			sc.SkipWhitespace();
		}
		return result;
	}

}
}
