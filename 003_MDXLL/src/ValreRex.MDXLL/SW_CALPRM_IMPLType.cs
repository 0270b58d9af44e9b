using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CALPRM_IMPLType;
namespace ValreRex.MDXLL
{
using ValreRex.Xml.Helper;
/// <summary>Class representing the <c>SW-CALPRM-IMPL</c> element</summary>
public class SW_CALPRM_IMPLType
{
	protected string m_S;
	protected string m_SI;
	protected string m_T;
	protected string m_VIEW;
	protected SW_CALPRM_PROTOTYPE_REFType m_SW_CALPRM_PROTOTYPE_REF;
	protected SW_DATA_DEF_PROPSType m_SW_DATA_DEF_PROPS;
	protected SW_DATA_DEF_PROPS_SYSCONDSType m_SW_DATA_DEF_PROPS_SYSCONDS;
	protected SW_CALPRM_IMPLSType m_SW_CALPRM_IMPLS;

	/// <summary>Property for the element <c>S</c> of type <c>xs:string</c>(V) in namespace <c>http://autosar.org/schema/r4.0</c></summary>
	public string S
	{
		get { return m_S; }
		set { m_S = value; }
	}

	/// <summary>Property for the element <c>SI</c> of type <c>xs:string</c>(V) in namespace <c>http://autosar.org/schema/r4.0</c></summary>
	public string SI
	{
		get { return m_SI; }
		set { m_SI = value; }
	}

	/// <summary>Property for the element <c>T</c> of type <c>xs:string</c>(V) in namespace <c>http://autosar.org/schema/r4.0</c></summary>
	public string T
	{
		get { return m_T; }
		set { m_T = value; }
	}

	/// <summary>Property for the element <c>VIEW</c> of type <c>xs:string</c>(V) in namespace <c>http://autosar.org/schema/r4.0</c></summary>
	public string VIEW
	{
		get { return m_VIEW; }
		set { m_VIEW = value; }
	}

	/// <summary>Property for the element <c>SW-CALPRM-PROTOTYPE-REF</c> of type <c>SW_CALPRM_PROTOTYPE_REFType</c>(V) in namespace <c>http://autosar.org/schema/r4.0</c></summary>
	public SW_CALPRM_PROTOTYPE_REFType SW_CALPRM_PROTOTYPE_REF
	{
		get { return m_SW_CALPRM_PROTOTYPE_REF; }
		set { m_SW_CALPRM_PROTOTYPE_REF = value; }
	}

	/// <summary>Property for the element <c>SW-DATA-DEF-PROPS</c> of type <c>SW_DATA_DEF_PROPSType</c>(V) in namespace <c>http://autosar.org/schema/r4.0</c></summary>
	public SW_DATA_DEF_PROPSType SW_DATA_DEF_PROPS
	{
		get { return m_SW_DATA_DEF_PROPS; }
		set { m_SW_DATA_DEF_PROPS = value; }
	}

	/// <summary>Property for the element <c>SW-DATA-DEF-PROPS-SYSCONDS</c> of type <c>SW_DATA_DEF_PROPS_SYSCONDSType</c>(V) in namespace <c>http://autosar.org/schema/r4.0</c></summary>
	public SW_DATA_DEF_PROPS_SYSCONDSType SW_DATA_DEF_PROPS_SYSCONDS
	{
		get { return m_SW_DATA_DEF_PROPS_SYSCONDS; }
		set { m_SW_DATA_DEF_PROPS_SYSCONDS = value; }
	}

	/// <summary>Property for the element <c>SW-CALPRM-IMPLS</c> of type <c>SW_CALPRM_IMPLSType</c>(V) in namespace <c>http://autosar.org/schema/r4.0</c></summary>
	public SW_CALPRM_IMPLSType SW_CALPRM_IMPLS
	{
		get { return m_SW_CALPRM_IMPLS; }
		set { m_SW_CALPRM_IMPLS = value; }
	}

	/// <summary>Convert this element to XML</summary>
	/// <param name="sbXml">XML output stream</param>
	/// <param name="sTag">Name of the root tag to use</param>
	/// <exception cref="System.ApplicationException">If there is an error writing the XML-file</exception>
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		mv(sbXml, sTag);
		sbXml.Append('\r','\n');
	}

	// Internal function, name mangled. Do not use. 
	internal void mv(XmlStreamWriter sbXml, string sTag)
	{
		int nBuffer =	5 + sTag.Length + 
			5 + (m_S == null ? 0 : m_S.Length * 8) + 
			6 + (m_SI == null ? 0 : m_SI.Length * 8) + 
			5 + (m_T == null ? 0 : m_T.Length * 8) + 
			8 + (m_VIEW == null ? 0 : m_VIEW.Length * 8);
		sbXml.Check((uint)nBuffer);
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.Encode(m_S);
			sbXml.Append('"');
		}
		if (m_SI != null)
		{
			sbXml.Append(" SI=\"");
			sbXml.Encode(m_SI);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.Encode(m_T);
			sbXml.Append('"');
		}
		if (m_VIEW != null)
		{
			sbXml.Append(" VIEW=\"");
			sbXml.Encode(m_VIEW);
			sbXml.Append('"');
		}
		sbXml.Append('>','\r','\n');
		if (m_SW_CALPRM_PROTOTYPE_REF != null)
		{
			m_SW_CALPRM_PROTOTYPE_REF.ToXml(sbXml, "SW-CALPRM-PROTOTYPE-REF");
		}
		if (m_SW_DATA_DEF_PROPS != null)
		{
			m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS");
		}
		if (m_SW_DATA_DEF_PROPS_SYSCONDS != null)
		{
			m_SW_DATA_DEF_PROPS_SYSCONDS.ToXml(sbXml, "SW-DATA-DEF-PROPS-SYSCONDS");
		}
		if (m_SW_CALPRM_IMPLS != null)
		{
			m_SW_CALPRM_IMPLS.ToXml(sbXml, "SW-CALPRM-IMPLS");
		}
		sbXml.AppendEndTag(sTag);
	}

	/// <summary>
	/// Convert a string representing an MDF-file into a 
	/// corresponding object</summary>
	/// <param name="sXml">A string containing the XML-tree</param>
	/// <returns>An object representing the XML-tree</returns>
	/// <exception cref="ValreRex.Xml.Helper.XmlScanException">If there is an error interpreting the XML-tree in sXml</exception>
	public static SW_CALPRM_IMPLType FromXml(string sXml)
	{
		using (XmlScanner xmlSubstScan = new XmlScanner(sXml, "SW-CALPRM-IMPLType", false))
		{
			bool bDummy;
			return mw(xmlSubstScan, out bDummy);
		}
	}

	// Internal function, name mangled. Do not use. 
	internal static unsafe SW_CALPRM_IMPLType mw(XmlScanner xmlSubstScan, out bool bScanEndTag)
	{
		SW_CALPRM_IMPLType me = new SW_CALPRM_IMPLType();
		bool bSfound = false;
		bool bSIfound = false;
		bool bTfound = false;
		bool bVIEWfound = false;
		while (true)
		{
			xmlSubstScan.Trim();
			xmlSubstScan.Check(5);
			xmlSubstScan.Member = "S";
			if (IsText(xmlSubstScan, "S="))
			{
				xmlSubstScan.CurPos += 2;
				if (bSfound) throw new XmlScanException(Error.DuplicateElement, "S", xmlSubstScan.XmlOriginal);
				me.m_S = xmlSubstScan.GetChars();
				bSfound = true;
				continue;
			}
			xmlSubstScan.Member = "SI";
			if (IsText(xmlSubstScan, "SI="))
			{
				xmlSubstScan.CurPos += 3;
				if (bSIfound) throw new XmlScanException(Error.DuplicateElement, "SI", xmlSubstScan.XmlOriginal);
				me.m_SI = xmlSubstScan.GetChars();
				bSIfound = true;
				continue;
			}
			xmlSubstScan.Member = "T";
			if (IsText(xmlSubstScan, "T="))
			{
				xmlSubstScan.CurPos += 2;
				if (bTfound) throw new XmlScanException(Error.DuplicateElement, "T", xmlSubstScan.XmlOriginal);
				me.m_T = xmlSubstScan.GetChars();
				bTfound = true;
				continue;
			}
			xmlSubstScan.Member = "VIEW";
			if (IsText(xmlSubstScan, "VIEW="))
			{
				xmlSubstScan.CurPos += 5;
				if (bVIEWfound) throw new XmlScanException(Error.DuplicateElement, "VIEW", xmlSubstScan.XmlOriginal);
				me.m_VIEW = xmlSubstScan.GetChars();
				bVIEWfound = true;
				continue;
			}
			if (xmlSubstScan.Chars[xmlSubstScan.CurPos + 0] == (uint)62UL || xmlSubstScan.Chars[xmlSubstScan.CurPos + 0] == (uint)47UL && xmlSubstScan.Chars[xmlSubstScan.CurPos + 1] == (uint)62UL) break;
			xmlSubstScan.ErrorLastTag();
		}

		xmlSubstScan.Member = null;
		bScanEndTag = true;
		if (xmlSubstScan.Chars[xmlSubstScan.CurPos + 0] == (uint)62UL)
		{
			xmlSubstScan.CurPos++;
		}
		else
		bScanEndTag = xmlSubstScan.EndTag();
		if (bScanEndTag)
		{
			xmlSubstScan.Trim();
			xmlSubstScan.LevelPush("SW-CALPRM-PROTOTYPE-REF");
			xmlSubstScan.Check(25);
			if (IsText(xmlSubstScan, "<SW-CALPRM-PROTOTYPE-REF") && xmlSubstScan.IsSelected(24u))
			{
				xmlSubstScan.CurPos += 24;
				bool bEndScanned;
				me.m_SW_CALPRM_PROTOTYPE_REF = SW_CALPRM_PROTOTYPE_REFType.nc(xmlSubstScan, out bEndScanned);
				if (bEndScanned)
				{
					xmlSubstScan.Check(26);
					if (!IsText(xmlSubstScan, "</SW-CALPRM-PROTOTYPE-REF")) xmlSubstScan.ErrorTag("SW-CALPRM-PROTOTYPE-REF");
					xmlSubstScan.CurPos += 25;
					if (xmlSubstScan.Chars[xmlSubstScan.CurPos + 0] == (uint)62UL)
					{
						xmlSubstScan.CurPos++;
					}
					else
					xmlSubstScan.ErrorTag();
				}
			}
			else
			throw new XmlScanException(Error.MissingElement, "SW-CALPRM-PROTOTYPE-REF", xmlSubstScan.XmlOriginal);
			xmlSubstScan.LevelPop();
			xmlSubstScan.Trim();
			xmlSubstScan.LevelPush("SW-DATA-DEF-PROPS");
			xmlSubstScan.Check(19);
			if (IsText(xmlSubstScan, "<SW-DATA-DEF-PROPS") && xmlSubstScan.IsSelected(18u))
			{
				xmlSubstScan.CurPos += 18;
				bool bEndScanned;
				me.m_SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPSType.hn(xmlSubstScan, out bEndScanned);
				if (bEndScanned)
				{
					xmlSubstScan.Check(20);
					if (!IsText(xmlSubstScan, "</SW-DATA-DEF-PROPS")) xmlSubstScan.ErrorTag("SW-DATA-DEF-PROPS");
					xmlSubstScan.CurPos += 19;
					if (xmlSubstScan.Chars[xmlSubstScan.CurPos + 0] == (uint)62UL)
					{
						xmlSubstScan.CurPos++;
					}
					else
					xmlSubstScan.ErrorTag();
				}
			}
			xmlSubstScan.LevelPop();
			xmlSubstScan.Trim();
			xmlSubstScan.LevelPush("SW-DATA-DEF-PROPS-SYSCONDS");
			xmlSubstScan.Check(28);
			if (IsText(xmlSubstScan, "<SW-DATA-DEF-PROPS-SYSCONDS") && xmlSubstScan.IsSelected(27u))
			{
				xmlSubstScan.CurPos += 27;
				bool bEndScanned;
				me.m_SW_DATA_DEF_PROPS_SYSCONDS = SW_DATA_DEF_PROPS_SYSCONDSType.qa(xmlSubstScan, out bEndScanned);
				if (bEndScanned)
				{
					xmlSubstScan.Check(29);
					if (!IsText(xmlSubstScan, "</SW-DATA-DEF-PROPS-SYSCONDS")) xmlSubstScan.ErrorTag("SW-DATA-DEF-PROPS-SYSCONDS");
					xmlSubstScan.CurPos += 28;
					if (xmlSubstScan.Chars[xmlSubstScan.CurPos + 0] == (uint)62UL)
					{
						xmlSubstScan.CurPos++;
					}
					else
					xmlSubstScan.ErrorTag();
				}
			}
			xmlSubstScan.LevelPop();
			xmlSubstScan.Trim();
			xmlSubstScan.LevelPush("SW-CALPRM-IMPLS");
			xmlSubstScan.Check(17);
			if (IsText(xmlSubstScan, "<SW-CALPRM-IMPLS") && xmlSubstScan.IsSelected(16u))
			{
				xmlSubstScan.CurPos += 16;
				bool bEndScanned;
				me.m_SW_CALPRM_IMPLS = SW_CALPRM_IMPLSType.my(xmlSubstScan, out bEndScanned);
				if (bEndScanned)
				{
					xmlSubstScan.Check(18);
					if (!IsText(xmlSubstScan, "</SW-CALPRM-IMPLS")) xmlSubstScan.ErrorTag("SW-CALPRM-IMPLS");
					xmlSubstScan.CurPos += 17;
					if (xmlSubstScan.Chars[xmlSubstScan.CurPos + 0] == (uint)62UL)
					{
						xmlSubstScan.CurPos++;
					}
					else
					xmlSubstScan.ErrorTag();
				}
			}
			xmlSubstScan.LevelPop();
			xmlSubstScan.Trim();
		}
		else
		xmlSubstScan.Trim();
		return me;
	}

	// Compares the characters at the current scan position with sText
	private static unsafe bool IsText(XmlScanner xmlSubstScan, string sText)
	{
		for (int i = 0; i < sText.Length; i++)
		{
			if (xmlSubstScan.Chars[xmlSubstScan.CurPos + (uint)i] != sText[i]) return false;
		}
		return true;
	}
} // class SW_CALPRM_IMPLType
} // namespace ValreRex.MDXLL
