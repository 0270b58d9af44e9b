using ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUP_AXISType;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using RI=ValreRex.Xml.Helper;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
public class SW_RECORD_LAYOUT_GROUP_AXISType {
    
    protected string m_S;
    
    protected string m_SI;
    
    protected string m_T;
    
    protected string m_VIEW;
    
    protected string m_Value;

    public string S {
            get { return m_S; }
            set {m_S = value;}
    }

    public string SI {
            get { return m_SI; }
            set {m_SI = value;}
    }

    public string T {
            get { return m_T; }
            set {m_T = value;}
    }

    public string VIEW {
            get { return m_VIEW; }
            set {m_VIEW = value;}
    }

    public string Value {
            get { return m_Value; }
            set {m_Value = value;}
    }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlElement(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

    internal void ToXmlElement(XmlStreamWriter sbXml, string sTag)
    {
			int count = 5 + sTag.Length + 5 + (this.m_S != null?(this.m_S.Length*8):0)+6 + (this.m_SI != null?(this.m_SI.Length*8):0)+5 + (this.m_T != null?(this.m_T.Length*8):0)+8 + (this.m_VIEW != null?(this.m_VIEW.Length*8):0);
			sbXml.CheckSize((uint)count);
		sbXml.Write('<');
		sbXml.Write(sTag);
			if (this.m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscape(this.m_S);
				sbXml.Write('"');
			}
			if (this.m_SI != null)
			{
				sbXml.Write(" SI=\"");
				sbXml.WriteEscape(this.m_SI);
				sbXml.Write('"');
			}
			if (this.m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscape(this.m_T);
				sbXml.Write('"');
			}
			if (this.m_VIEW != null)
			{
				sbXml.Write(" VIEW=\"");
				sbXml.WriteEscape(this.m_VIEW);
				sbXml.Write('"');
			}

		sbXml.Write('>');
			if (this.m_Value != null)
			{
				sbXml.WriteEscape(this.m_Value);
			}
		sbXml.WriteEndTag(sTag);
    }

	public static  SW_RECORD_LAYOUT_GROUP_AXISType FromXml(string sXml)
	{
		using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SW-RECORD-LAYOUT-GROUP-AXISType", false))
			return FromXml(scanner, out bool bScanEndTag);
	}

	internal static  SW_RECORD_LAYOUT_GROUP_AXISType FromXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
	{
		bool  bS=false;
		bool  bSI=false;
		bool  bT=false;
		bool  bVIEW=false;
		SW_RECORD_LAYOUT_GROUP_AXISType obj = new SW_RECORD_LAYOUT_GROUP_AXISType();

		for (;;)
		{
			scanner.SkipWhitespaces();
			scanner.CheckSize(5);
			scanner.m_Tag = "S";
			if (scanner.ScanString("S="))
			{
				if (bS)
				{
					throw new XmlScanException(Error.RepeatedSingle, "S", scanner.m_Xml);
				}
				bS=true;
				obj.m_S = scanner.ParseAttribute();
			}
			else
			{
				scanner.m_Tag = "SI";
				if (scanner.ScanString("SI="))
				{
					if (bSI)
					{
						throw new XmlScanException(Error.RepeatedSingle, "SI", scanner.m_Xml);
					}
					bSI=true;
					obj.m_SI = scanner.ParseAttribute();
				}
				else
				{
					scanner.m_Tag = "T";
					if (scanner.ScanString("T="))
					{
						if (bT)
						{
							throw new XmlScanException(Error.RepeatedSingle, "T", scanner.m_Xml);
						}
						bT=true;
						obj.m_T = scanner.ParseAttribute();
					}
					else
					{
						scanner.m_Tag = "VIEW";
						if (scanner.ScanString("VIEW="))
						{
							if (bVIEW)
							{
								throw new XmlScanException(Error.RepeatedSingle, "VIEW", scanner.m_Xml);
							}
							bVIEW=true;
							obj.m_VIEW = scanner.ParseAttribute();
						}
						else if (scanner.PeekByte((byte)'>') || (scanner.PeekString("/>")))
						{
							break;
						}
						else
						{
							scanner.SkipUnknown();
						}
					}
				}
			}
		}
		scanner.m_Tag = null;
		bScanEndTag = true;
		if (!scanner.ScanByte((byte)'>'))
		{
			bScanEndTag = scanner.ScanEndTag();
		}
		if (bScanEndTag)
		{
			string valErr = scanner.ParseCharacters();
			obj.m_Value = valErr + scanner.GetChars();
			scanner.SkipWhitespaces();
		}
		else
		{
			scanner.SkipWhitespaces();
		}
		return obj;
	}
}
}
