using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERNAL_CONSTRSType;
namespace ValreRex.MDXLL{
using ValreRex.Xml.Helper;

public class INTERNAL_CONSTRSType
{
#region Private data

	protected string m_S;
	protected string m_SI;
	protected string m_T;
	protected string m_VIEW;

	protected LOWER_LIMITType m_LOWER_LIMIT;
	protected UPPER_LIMITType m_UPPER_LIMIT;
	protected SCALE_CONSTRSType m_SCALE_CONSTRS;

#endregion

#region Object Model

	public string S
	{
		get { return m_S; }
		set { m_S = value; }
	}
	public string SI
	{
		get { return m_SI; }
		set { m_SI = value; }
	}
	public string T
	{
		get { return m_T; }
		set { m_T = value; }
	}
	public string VIEW
	{
		get { return m_VIEW; }
		set { m_VIEW = value; }
	}

	public LOWER_LIMITType LOWER_LIMIT
	{
		get { return m_LOWER_LIMIT; }
		set { m_LOWER_LIMIT = value; }
	}
	public UPPER_LIMITType UPPER_LIMIT
	{
		get { return m_UPPER_LIMIT; }
		set { m_UPPER_LIMIT = value; }
	}
	public SCALE_CONSTRSType SCALE_CONSTRS
	{
		get { return m_SCALE_CONSTRS; }
		set { m_SCALE_CONSTRS = value; }
	}


#endregion

#region Xml generation

	/// <summary>
	/// Generates the object's xml serialization using the tag name passed in.
	/// </summary> 
	/// <param name="sbXml">String builder where to add the xml.</param> 
	/// <param name="sTag">XML tag name, without brackets.</param> 
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		  XmlContext.Check();
		  ToXmlInner(sbXml , sTag);
		  sbXml.Append('\r', '\n');
	}

	internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
	{
		int iLenEstimate = 5 + sTag.Length //< + 'tag' name
										 + 5 + (m_S == null ? 0 :  m_S.Length * 8)
										 + 6 + (m_SI == null ? 0 :  m_SI.Length * 8)
										 + 5 + (m_T == null ? 0 :  m_T.Length * 8)
										 + 8 + (m_VIEW == null ? 0 :  m_VIEW.Length * 8);

		sbXml.CheckLen((uint)iLenEstimate);
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendEsc(m_S);
			sbXml.Append('"');
		}
		if (m_SI != null)
		{
			sbXml.Append(" SI=\"");
			sbXml.AppendEsc(m_SI);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEsc(m_T);
			sbXml.Append('"');
		}
		if (m_VIEW != null)
		{
			sbXml.Append(" VIEW=\"");
			sbXml.AppendEsc(m_VIEW);
			sbXml.Append('"');
		}
		sbXml.Append('>', '\r', '\n');

		if (m_LOWER_LIMIT != null)
		{
			m_LOWER_LIMIT.ToXml(sbXml, "LOWER-LIMIT");
		}
		if (m_UPPER_LIMIT != null)
		{
			m_UPPER_LIMIT.ToXml(sbXml, "UPPER-LIMIT");
		}
		if (m_SCALE_CONSTRS != null)
		{
			m_SCALE_CONSTRS.ToXml(sbXml, "SCALE-CONSTRS");
		}
		sbXml.AppendEnd(sTag);
	}

#endregion
#region Xml parsing

	/// <summary>
	/// Generates the object form its xml serialization.
	/// </summary> 
	/// <param name="sXml">String with the xml representation.</param> 
	public static INTERNAL_CONSTRSType FromXml(string sXml)
	{
		XmlContext.Check();
		using (XmlScan s = new XmlScan(sXml, "INTERNAL-CONSTRSType", false))
		{
			return FromXmlInner(s, out bool b);
		}
	}

	/// <summary>
	/// General deserialization method used by every other method.
	/// </summary> 
	/// <param name="s">Data structure that manages the xml string being parsed.</param> 
	/// <param name="bScanEndTag">false if the data to parse doesn't have a end tag.</param> 
	internal static INTERNAL_CONSTRSType FromXmlInner(XmlScan s, out bool bScanEndTag)
	{
		INTERNAL_CONSTRSType o = new INTERNAL_CONSTRSType();

		bool bS = false;
		bool bSI = false;
		bool bT = false;
		bool bVIEW = false;

		for(;;)
		{
			s.SkipWhiteSpace();
			s.CheckLeft(5);

			s.saAttrName = "S";
			if (s.IsAt("S="))
			{
				s.m_iPos+=2;
				if (bS) throw new XmlScanException(Error.DuplicateAttr, "S", s.sXml);
				o.m_S = s.GetAttrValue();
				bS = true;
			}
			else
			{
				s.saAttrName = "SI";
				if (s.IsAt("SI="))
				{
					s.m_iPos+=3;
					if (bSI) throw new XmlScanException(Error.DuplicateAttr, "SI", s.sXml);
					o.m_SI = s.GetAttrValue();
					bSI = true;
				}
				else
				{
					s.saAttrName = "T";
					if (s.IsAt("T="))
					{
						s.m_iPos+=2;
						if (bT) throw new XmlScanException(Error.DuplicateAttr, "T", s.sXml);
						o.m_T = s.GetAttrValue();
						bT = true;
					}
					else
					{
						s.saAttrName = "VIEW";
						if (s.IsAt("VIEW="))
						{
							s.m_iPos+=5;
							if (bVIEW) throw new XmlScanException(Error.DuplicateAttr, "VIEW", s.sXml);
							o.m_VIEW = s.GetAttrValue();
							bVIEW = true;
						}
						else
						{
							if (s.IsAt(">") || s.IsAt("/>"))
							{
								break;
							}
							else
							{
								s.ScanUnknownAttr();
							}
						}
					}
				}
			}
		}

		s.saAttrName = null;
		bScanEndTag = true;
		if (s.IsAt(">"))
		{
			s.m_iPos+=1;
		}
		else
		{
			bScanEndTag = s.GotEmptyTag();
		}

		if (bScanEndTag)
		{
			s.SkipWhiteSpace();
			s.m_iCurTag++;
			s.m_aaTagNames[s.m_iCurTag] = "LOWER-LIMIT";
			s.CheckLeft(13);
			if (s.IsAt("<LOWER-LIMIT") && s.CanHandle(12))
			{
				s.m_iPos+=12;
				bool b2;
				o.m_LOWER_LIMIT = LOWER_LIMITType.FromXmlInner(s, out b2);
				if (b2)
				{
					s.CheckLeft(14);
					if (!s.IsAt("</LOWER-LIMIT"))
					{
						s.ScanExpectedEndTag("LOWER-LIMIT");
					}
					s.m_iPos+=13;
					if (s.IsAt(">"))
					{
						s.m_iPos+=1;
					}
					else
					{
						s.SkipToEndOfTag();
					}
				}
			}
			s.m_iCurTag--;
			s.SkipWhiteSpace();
			s.m_iCurTag++;
			s.m_aaTagNames[s.m_iCurTag] = "UPPER-LIMIT";
			s.CheckLeft(13);
			if (s.IsAt("<UPPER-LIMIT") && s.CanHandle(12))
			{
				s.m_iPos+=12;
				bool b2;
				o.m_UPPER_LIMIT = UPPER_LIMITType.FromXmlInner(s, out b2);
				if (b2)
				{
					s.CheckLeft(14);
					if (!s.IsAt("</UPPER-LIMIT"))
					{
						s.ScanExpectedEndTag("UPPER-LIMIT");
					}
					s.m_iPos+=13;
					if (s.IsAt(">"))
					{
						s.m_iPos+=1;
					}
					else
					{
						s.SkipToEndOfTag();
					}
				}
			}
			s.m_iCurTag--;
			s.SkipWhiteSpace();
			s.m_iCurTag++;
			s.m_aaTagNames[s.m_iCurTag] = "SCALE-CONSTRS";
			s.CheckLeft(15);
			if (s.IsAt("<SCALE-CONSTRS") && s.CanHandle(14))
			{
				s.m_iPos+=14;
				bool b2;
				o.m_SCALE_CONSTRS = SCALE_CONSTRSType.FromXmlInner(s, out b2);
				if (b2)
				{
					s.CheckLeft(16);
					if (!s.IsAt("</SCALE-CONSTRS"))
					{
						s.ScanExpectedEndTag("SCALE-CONSTRS");
					}
					s.m_iPos+=15;
					if (s.IsAt(">"))
					{
						s.m_iPos+=1;
					}
					else
					{
						s.SkipToEndOfTag();
					}
				}
			}
			s.m_iCurTag--;
		}
		s.SkipWhiteSpace();

		return o;
	}
#endregion

} // class INTERNAL_CONSTRSType

} // namespace ValreRex.MDXLL
