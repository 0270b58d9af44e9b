using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UDP_NM_NODENM_IF_ECU_REF;
using System.Linq;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class UDP_NM_NODENM_IF_ECU_REF : ARRefBase
    {
        protected NM_ECU__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public NM_ECU__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{

#if !INLINE_TOXML
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();

#endif
		ToXmlEx(sbXml, sTag, sType);
		sbXml.Append("\r\n");

	}
	internal void ToXmlEx(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iLengthEstimate;

			iLengthEstimate = 2 + 3 + sTag.Length + 8 + 6 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 24 + 12;

			sbXml.Reserve((uint)iLengthEstimate);
			
			sbXml.Append('<');
			sbXml.Append(sTag);

		if (sType != "UDP-NM-NODENM-IF-ECU-REF")
		{
			sbXml.Append(" xsi:type=\"UDP-NM-NODENM-IF-ECU-REF\"");
		}


			// // Attributes

			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
				sbXml.Append(XmlHelper.s_NM_ECU__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Append('"');
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			 sbXml.AppendXmlEncoded(m_S); 
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			 sbXml.AppendXmlEncoded(m_T); 
			sbXml.Append('"');
		}
		if (m_BASE != null)
		{
			sbXml.Append(" BASE=\"");
			 sbXml.AppendXmlEncoded(m_BASE); 
			sbXml.Append('"');
		}
		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			 sbXml.AppendXmlEncoded(m_BLUEPRINT_VALUE); 
			sbXml.Append('"');
		}
		if (m_INDEX != null)
		{
			sbXml.Append(" INDEX=\"");
			 sbXml.AppendXmlEncoded(m_INDEX); 
			sbXml.Append('"');
		}

                    sbXml.Append('>');



			if (m_Value != null)
				sbXml.AppendXmlEncoded(m_Value);

			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}

	    public static UDP_NM_NODENM_IF_ECU_REF FromXml(string sXml)
	    {
#if !INLINE_TOXML
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
#endif
		using (XmlParser px = new XmlParser(sXml, "NM-IF-ECU-REF", false))
		{
			bool bScanEndTag;
			return FromXmlEx(px, out bScanEndTag);
		}
	}
	internal unsafe static UDP_NM_NODENM_IF_ECU_REF FromXmlEx(XmlParser p, out bool bScanEndTag)
		{
			UDP_NM_NODENM_IF_ECU_REF xItem = new UDP_NM_NODENM_IF_ECU_REF();

			bool bDestFound = false;
			bool bSFound = false;
			bool bTFound = false;
			bool bBaseFound = false;
			bool bBlueprintValueFound = false;
			bool bIndexFound = false;

			while (true)
			{
				p.SkipBlanks();

				p.Reserve(16);
				p.sRememberAttribute = "DEST";
				if
				(p.s[p.iNext + 0] == 68 &&
				 p.s[p.iNext + 1] == 69 &&
				 p.s[p.iNext + 2] == 83 &&
				 p.s[p.iNext + 3] == 84 &&
				 p.s[p.iNext + 4] == 61
				)
				{
					p.iNext += 5;
	
					if (bDestFound)
						throw new XmlScanException(ValreRex.Xml.Helper.Error.eDupAttr, "DEST", p.iNext);							
					
					xItem.m_DEST = (NM_ECU__SUBTYPES_ENUM)p.GetAmongEx(XmlHelper.s_NM_ECU__SUBTYPES_ENUM);
					bDestFound = true;
				}
				else
				{
					p.sRememberAttribute = "S";
				if
				(p.s[p.iNext + 0] == 83 &&
				 p.s[p.iNext + 1] == 61
				)
				{
					p.iNext += 2;
	
					if (bSFound)
						throw new XmlScanException(ValreRex.Xml.Helper.Error.eDupAttr, "S", p.iNext);							
					
					xItem.m_S = p.GetTextToQuot();
					bSFound = true;
				}
				else
				{
					p.sRememberAttribute = "T";
				if
				(p.s[p.iNext + 0] == 84 &&
				 p.s[p.iNext + 1] == 61
				)
				{
					p.iNext += 2;
	
					if (bTFound)
						throw new XmlScanException(ValreRex.Xml.Helper.Error.eDupAttr, "T", p.iNext);							
					
					xItem.m_T = p.GetTextToQuot();
					bTFound = true;
				}
				else
				{
					p.sRememberAttribute = "BASE";
				if
				(p.s[p.iNext + 0] == 66 &&
				 p.s[p.iNext + 1] == 65 &&
				 p.s[p.iNext + 2] == 83 &&
				 p.s[p.iNext + 3] == 69 &&
				 p.s[p.iNext + 4] == 61
				)
				{
					p.iNext += 5;
	
					if (bBaseFound)
						throw new XmlScanException(ValreRex.Xml.Helper.Error.eDupAttr, "BASE", p.iNext);							
					
					xItem.m_BASE = p.GetTextToQuot();
					bBaseFound = true;
				}
				else
				{
					p.sRememberAttribute = "BLUEPRINT-VALUE";
				if
				(p.s[p.iNext + 0] == 66 &&
				 p.s[p.iNext + 1] == 76 &&
				 p.s[p.iNext + 2] == 85 &&
				 p.s[p.iNext + 3] == 69 &&
				 p.s[p.iNext + 4] == 80 &&
				 p.s[p.iNext + 5] == 82 &&
				 p.s[p.iNext + 6] == 73 &&
				 p.s[p.iNext + 7] == 78 &&
				 p.s[p.iNext + 8] == 84 &&
				 p.s[p.iNext + 9] == 45 &&
				 p.s[p.iNext + 10] == 86 &&
				 p.s[p.iNext + 11] == 65 &&
				 p.s[p.iNext + 12] == 76 &&
				 p.s[p.iNext + 13] == 85 &&
				 p.s[p.iNext + 14] == 69 &&
				 p.s[p.iNext + 15] == 61
				)
				{
					p.iNext += 16;
	
					if (bBlueprintValueFound)
						throw new XmlScanException(ValreRex.Xml.Helper.Error.eDupAttr, "BLUEPRINT-VALUE", p.iNext);							
					
					xItem.m_BLUEPRINT_VALUE = p.GetTextToQuot();
					bBlueprintValueFound = true;
				}
				else
				{
					p.sRememberAttribute = "INDEX";
				if
				(p.s[p.iNext + 0] == 73 &&
				 p.s[p.iNext + 1] == 78 &&
				 p.s[p.iNext + 2] == 68 &&
				 p.s[p.iNext + 3] == 69 &&
				 p.s[p.iNext + 4] == 88 &&
				 p.s[p.iNext + 5] == 61
				)
				{
					p.iNext += 6;
	
					if (bIndexFound)
						throw new XmlScanException(ValreRex.Xml.Helper.Error.eDupAttr, "INDEX", p.iNext);							
					
					xItem.m_INDEX = p.GetTextToQuot();
					bIndexFound = true;
				}
				else
				{
					if ( p.s[p.iNext + 0] == 62 || p.s[p.iNext + 0] == '/' && p.s[p.iNext + 1] == '>' )
						break;

					p.DoNotFullyUnderstand();
				}
				}
				}
				}
				}
				}
			}

			p.sRememberAttribute = null;

			if (!bDestFound)
				throw new XmlScanException(ValreRex.Xml.Helper.Error.eAttrMissing, "UDP-NM-NODENM-IF-ECU-REF", p.iNext);

			bScanEndTag = true;

			if (p.s[p.iNext] == '>')
			{
				p.iNext++;
			}
			else
				bScanEndTag = p.ScanTagEnd();

			if (bScanEndTag)
			{
				var s = p.GetStringBetweenEntity();
				
				xItem.m_Value = s + p.GetStringBetweenEntityUntilEndToken();

				p.SkipBlanks();
			}
			else
				p.SkipBlanks();

			return xItem;
		}

	}

    public partial class UDP_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF : ARRefBase
    {
        protected NM_PDU__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public NM_PDU__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{

#if !INLINE_TOXML
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();

#endif
		ToXmlEx(sbXml, sTag, sType);
		sbXml.Append("\r\n");

	}
	internal void ToXmlEx(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iLengthEstimate;

			iLengthEstimate = 2 + 3 + sTag.Length + 8 + 6 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 38 + 12;

			sbXml.Reserve((uint)iLengthEstimate);
			
			sbXml.Append('<');
			sbXml.Append(sTag);

		if (sType != "UDP-NM-NODERX-NM-PDU-REFSRX-NM-PDU-REF")
		{
			sbXml.Append(" xsi:type=\"UDP-NM-NODERX-NM-PDU-REFSRX-NM-PDU-REF\"");
		}


			// // Attributes

			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
				sbXml.Append(XmlHelper.s_NM_PDU__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Append('"');
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			 sbXml.AppendXmlEncoded(m_S); 
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			 sbXml.AppendXmlEncoded(m_T); 
			sbXml.Append('"');
		}
		if (m_BASE != null)
		{
			sbXml.Append(" BASE=\"");
			 sbXml.AppendXmlEncoded(m_BASE); 
			sbXml.Append('"');
		}
		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			 sbXml.AppendXmlEncoded(m_BLUEPRINT_VALUE); 
			sbXml.Append('"');
		}
		if (m_INDEX != null)
		{
			sbXml.Append(" INDEX=\"");
			 sbXml.AppendXmlEncoded(m_INDEX); 
			sbXml.Append('"');
		}

                    sbXml.Append('>');



			if (m_Value != null)
				sbXml.AppendXmlEncoded(m_Value);

			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}

	    public static UDP_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF FromXml(string sXml)
	    {
#if !INLINE_TOXML
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
#endif
		using (XmlParser px = new XmlParser(sXml, "RX-NM-PDU-REF", false))
		{
			bool bScanEndTag;
			return FromXmlEx(px, out bScanEndTag);
		}
	}
	internal unsafe static UDP_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF FromXmlEx(XmlParser p, out bool bScanEndTag)
		{
			UDP_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF xItem = new UDP_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF();

			bool bDestFound = false;
			bool bSFound = false;
			bool bTFound = false;
			bool bBaseFound = false;
			bool bBlueprintValueFound = false;
			bool bIndexFound = false;

			while (true)
			{
				p.SkipBlanks();

				p.Reserve(16);
				p.sRememberAttribute = "DEST";
				if
				(p.s[p.iNext + 0] == 68 &&
				 p.s[p.iNext + 1] == 69 &&
				 p.s[p.iNext + 2] == 83 &&
				 p.s[p.iNext + 3] == 84 &&
				 p.s[p.iNext + 4] == 61
				)
				{
					p.iNext += 5;
	
					if (bDestFound)
						throw new XmlScanException(ValreRex.Xml.Helper.Error.eDupAttr, "DEST", p.iNext);							
					
					xItem.m_DEST = (NM_PDU__SUBTYPES_ENUM)p.GetAmongEx(XmlHelper.s_NM_PDU__SUBTYPES_ENUM);
					bDestFound = true;
				}
				else
				{
					p.sRememberAttribute = "S";
				if
				(p.s[p.iNext + 0] == 83 &&
				 p.s[p.iNext + 1] == 61
				)
				{
					p.iNext += 2;
	
					if (bSFound)
						throw new XmlScanException(ValreRex.Xml.Helper.Error.eDupAttr, "S", p.iNext);							
					
					xItem.m_S = p.GetTextToQuot();
					bSFound = true;
				}
				else
				{
					p.sRememberAttribute = "T";
				if
				(p.s[p.iNext + 0] == 84 &&
				 p.s[p.iNext + 1] == 61
				)
				{
					p.iNext += 2;
	
					if (bTFound)
						throw new XmlScanException(ValreRex.Xml.Helper.Error.eDupAttr, "T", p.iNext);							
					
					xItem.m_T = p.GetTextToQuot();
					bTFound = true;
				}
				else
				{
					p.sRememberAttribute = "BASE";
				if
				(p.s[p.iNext + 0] == 66 &&
				 p.s[p.iNext + 1] == 65 &&
				 p.s[p.iNext + 2] == 83 &&
				 p.s[p.iNext + 3] == 69 &&
				 p.s[p.iNext + 4] == 61
				)
				{
					p.iNext += 5;
	
					if (bBaseFound)
						throw new XmlScanException(ValreRex.Xml.Helper.Error.eDupAttr, "BASE", p.iNext);							
					
					xItem.m_BASE = p.GetTextToQuot();
					bBaseFound = true;
				}
				else
				{
					p.sRememberAttribute = "BLUEPRINT-VALUE";
				if
				(p.s[p.iNext + 0] == 66 &&
				 p.s[p.iNext + 1] == 76 &&
				 p.s[p.iNext + 2] == 85 &&
				 p.s[p.iNext + 3] == 69 &&
				 p.s[p.iNext + 4] == 80 &&
				 p.s[p.iNext + 5] == 82 &&
				 p.s[p.iNext + 6] == 73 &&
				 p.s[p.iNext + 7] == 78 &&
				 p.s[p.iNext + 8] == 84 &&
				 p.s[p.iNext + 9] == 45 &&
				 p.s[p.iNext + 10] == 86 &&
				 p.s[p.iNext + 11] == 65 &&
				 p.s[p.iNext + 12] == 76 &&
				 p.s[p.iNext + 13] == 85 &&
				 p.s[p.iNext + 14] == 69 &&
				 p.s[p.iNext + 15] == 61
				)
				{
					p.iNext += 16;
	
					if (bBlueprintValueFound)
						throw new XmlScanException(ValreRex.Xml.Helper.Error.eDupAttr, "BLUEPRINT-VALUE", p.iNext);							
					
					xItem.m_BLUEPRINT_VALUE = p.GetTextToQuot();
					bBlueprintValueFound = true;
				}
				else
				{
					p.sRememberAttribute = "INDEX";
				if
				(p.s[p.iNext + 0] == 73 &&
				 p.s[p.iNext + 1] == 78 &&
				 p.s[p.iNext + 2] == 68 &&
				 p.s[p.iNext + 3] == 69 &&
				 p.s[p.iNext + 4] == 88 &&
				 p.s[p.iNext + 5] == 61
				)
				{
					p.iNext += 6;
	
					if (bIndexFound)
						throw new XmlScanException(ValreRex.Xml.Helper.Error.eDupAttr, "INDEX", p.iNext);							
					
					xItem.m_INDEX = p.GetTextToQuot();
					bIndexFound = true;
				}
				else
				{
					if ( p.s[p.iNext + 0] == 62 || p.s[p.iNext + 0] == '/' && p.s[p.iNext + 1] == '>' )
						break;

					p.DoNotFullyUnderstand();
				}
				}
				}
				}
				}
				}
			}

			p.sRememberAttribute = null;

			if (!bDestFound)
				throw new XmlScanException(ValreRex.Xml.Helper.Error.eAttrMissing, "UDP-NM-NODERX-NM-PDU-REFSRX-NM-PDU-REF", p.iNext);

			bScanEndTag = true;

			if (p.s[p.iNext] == '>')
			{
				p.iNext++;
			}
			else
				bScanEndTag = p.ScanTagEnd();

			if (bScanEndTag)
			{
				var s = p.GetStringBetweenEntity();
				
				xItem.m_Value = s + p.GetStringBetweenEntityUntilEndToken();

				p.SkipBlanks();
			}
			else
				p.SkipBlanks();

			return xItem;
		}

	}
}
