using ValreRex.Xml.Dialects.File_IDSM_INSTANCE_REF_CONDITIONALIDSM_INSTANCE_REF;
namespace ValreRex.ASLL
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

	[GeneratedCodeAttribute("xsd", "4.8.3761.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[SoapTypeAttribute("IDSM-INSTANCE-REF-CONDITIONALIDSM-INSTANCE-REF", "")]
	[XmlTypeAttribute("IDSM-INSTANCE-REF-CONDITIONALIDSM-INSTANCE-REF")]
	public class IDSM_INSTANCE_REF_CONDITIONALIDSM_INSTANCE_REF : ARRefBase
	{
		[XmlAttributeAttribute()]
		protected IDSM_INSTANCE__SUBTYPES_ENUM m_DEST;
		
		[XmlIgnoreAttribute()]
		public IDSM_INSTANCE__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}
		
		[XmlTextAttribute()]
		protected string m_Value;

		[XmlIgnoreAttribute()]
		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int nAlloc = 5 + sTag.Length + 8 + 13 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 46 + 12;
			sbXml.__n25847212264bcb4a2fbc2383(((uint)nAlloc));
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if (sType != "IDSM-INSTANCE-REF-CONDITIONALIDSM-INSTANCE-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"IDSM-INSTANCE-REF-CONDITIONALIDSM-INSTANCE-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			if (((int)m_DEST < 1))
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.op[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static IDSM_INSTANCE_REF_CONDITIONALIDSM_INSTANCE_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (XmlScanner scanner = new XmlScanner(sXml, "IDSM-INSTANCE-REF", false))
			{
				bool bDummy;
				return hng(scanner, out bDummy);
			}
		}

		private static unsafe char* Cursor(XmlScanner s)
		{
			return (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
		}

		internal static unsafe IDSM_INSTANCE_REF_CONDITIONALIDSM_INSTANCE_REF hng(XmlScanner s, out bool bScanEndTag)
		{
			IDSM_INSTANCE_REF_CONDITIONALIDSM_INSTANCE_REF o = new IDSM_INSTANCE_REF_CONDITIONALIDSM_INSTANCE_REF();
			bool bDest = false;
			bool bS = false;
			bool bT = false;
			bool bBase = false;
			bool bBlueprintValue = false;
			bool bIndex = false;
			var destNames = c.e.op;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				char* c = Cursor(s);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				if (c[1] == 'E' && ((*(long*)c - 23644254530502724L) | (long)(uint)(c[4] - '=')) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bDest)
					{
						throw new XmlScanException(Error.DupElem, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					o.m_DEST = (IDSM_INSTANCE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(destNames);
					bDest = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					if (*(uint*)c == 3997779u)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bS)
						{
							throw new XmlScanException(Error.DupElem, "S", s.__nc56c8504fd170a4b9af90909);
						}
						o.m_S = s.__n895a7a184db74916e849a5ff();
						bS = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*(uint*)c == 3997780u)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2u;
							if (bT)
							{
								throw new XmlScanException(Error.DupElem, "T", s.__nc56c8504fd170a4b9af90909);
							}
							o.m_T = s.__n895a7a184db74916e849a5ff();
							bT = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (c[1] == 'A' && ((*(long*)c - 19422129879580738L) | (long)(uint)(c[4] - '=')) == 0L)
							{
								s.__nfbf985a0b409cfd823ca7453 += 5u;
								if (bBase)
								{
									throw new XmlScanException(Error.DupElem, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								o.m_BASE = s.__n895a7a184db74916e849a5ff();
								bBase = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								if (c[1] == 'L' && ((*(long*)c - 19422138470236226L) | (*(long*)(c + 4) - 21955361721417808L) 
									| (*(long*)(c + 8) - 18296242856329300L) | (*(long*)(c + 12) - 17170269937664076L)) == 0L)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16u;
									if (bBlueprintValue)
									{
										throw new XmlScanException(Error.DupElem, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									bBlueprintValue = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (c[1] == 'N' && ((*(long*)c - 19422065455923273L) | (long)(*(uint*)(c + 4) - 3997784u)) == 0L)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6u;
										if (bIndex)
										{
											throw new XmlScanException(Error.DupElem, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										o.m_INDEX = s.__n895a7a184db74916e849a5ff();
										bIndex = true;
									}
									else
									{
										if (c[0] == '>' || (c[0] == '/' && c[1] == '>'))
										{
											break;
										}
										s.__n81a45d805e05f83160c284ff();
									}
								}
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			if ((!bDest))
			{
				throw new XmlScanException(Error.MissingAttr, "IDSM-INSTANCE-REF-CONDITIONALIDSM-INSTANCE-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			if (*Cursor(s) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string sText = s.__n07a82d4871b7af9b64a27f37();
				o.m_Value = (sText + s.__n2b556f842dd784d15915e97c());
				s.__n5e747b5623309ecb8547ce49();
			}
			else
				s.__n5e747b5623309ecb8547ce49();
			return o;
		}
	}

	[GeneratedCodeAttribute("xsd", "4.8.3761.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[SoapTypeAttribute("IDSM-INSTANCE-REF-CONDITIONAL", "")]
	[XmlTypeAttribute("IDSM-INSTANCE-REF-CONDITIONAL")]
	public partial class IDSM_INSTANCE_REF_CONDITIONAL : ARObjectBase
	{

		[XmlElementAttribute("IDSM-INSTANCE-REF")]
		protected IDSM_INSTANCE_REF_CONDITIONALIDSM_INSTANCE_REF m_IDSM_INSTANCE_REF;
		

		[XmlIgnoreAttribute()]
		public IDSM_INSTANCE_REF_CONDITIONALIDSM_INSTANCE_REF IDSM_INSTANCE_REF
		{
			get
			{
				return this.m_IDSM_INSTANCE_REF;
			}
			set
			{
				this.m_IDSM_INSTANCE_REF = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("VARIATION-POINT")]
		protected VARIATION_POINT m_VARIATION_POINT;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return this.m_VARIATION_POINT;
			}
			set
			{
				this.m_VARIATION_POINT = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int nAlloc = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 29 + 12;
			sbXml.__n25847212264bcb4a2fbc2383(((uint)nAlloc));
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if (sType != "IDSM-INSTANCE-REF-CONDITIONAL")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"IDSM-INSTANCE-REF-CONDITIONAL\"");
			}
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_IDSM_INSTANCE_REF != null)
			{
				m_IDSM_INSTANCE_REF.ToXml(sbXml, "IDSM-INSTANCE-REF", "IDSM-INSTANCE-REF-CONDITIONALIDSM-INSTANCE-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static IDSM_INSTANCE_REF_CONDITIONAL FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (XmlScanner scanner = new XmlScanner(sXml, "IDSM-INSTANCE-REF-CONDITIONAL", false))
			{
				bool bDummy;
				return hnh(scanner, out bDummy);
			}
		}

		private static unsafe char* Cursor(XmlScanner s)
		{
			return (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
		}

		internal static unsafe IDSM_INSTANCE_REF_CONDITIONAL hnh(XmlScanner s, out bool bScanEndTag)
		{
			IDSM_INSTANCE_REF_CONDITIONAL o = new IDSM_INSTANCE_REF_CONDITIONAL();
			bool bS = false;
			bool bT = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(2);
				char* c = Cursor(s);
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (*(uint*)c == 3997779u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bS)
					{
						throw new XmlScanException(Error.DupElem, "S", s.__nc56c8504fd170a4b9af90909);
					}
					o.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					if (*(uint*)c == 3997780u)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bT)
						{
							throw new XmlScanException(Error.DupElem, "T", s.__nc56c8504fd170a4b9af90909);
						}
						o.m_T = s.__n895a7a184db74916e849a5ff();
						bT = true;
					}
					else
					{
						if (c[0] == '>' || (c[0] == '/' && c[1] == '>'))
						{
							break;
						}
						s.__n81a45d805e05f83160c284ff();
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			if (*Cursor(s) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IDSM-INSTANCE-REF";
				s.__n25847212264bcb4a2fbc2383(19);
				char* c = Cursor(s);
				if (c[0] == '<' && c[1] == 'I' && ((*(long*)(c + 1) - 21673929693462601L) | (*(long*)(c + 5) - 23362758079217709L) 
					| (*(long*)(c + 9) - 18859158451322964L) | (*(long*)(c + 13) - 19422125583302725L) 
					| (long)(uint)(c[17] - 'F')) == 0L && s.__nc8d19c0233e2ff22d8e08c18(18u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 18u;
					bool bRefEndTag;
					o.m_IDSM_INSTANCE_REF = IDSM_INSTANCE_REF_CONDITIONALIDSM_INSTANCE_REF.hng(s, out bRefEndTag);
					if (bRefEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(20);
						c = Cursor(s);
						if (((long)(*(uint*)c - 3080252u) | (*(long*)(c + 2) - 21673929693462601L) | (*(long*)(c + 6) - 23362758079217709L) 
							| (*(long*)(c + 10) - 18859158451322964L) | (*(long*)(c + 14) - 19422125583302725L) 
							| (long)(uint)(c[18] - 'F')) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("IDSM-INSTANCE-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 19u;
						if (*Cursor(s) == '>')
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				s.__n25847212264bcb4a2fbc2383(17);
				c = Cursor(s);
				if (c[0] == '<' && c[1] == 'V' && ((*(long*)(c + 1) - 20548025491456086L) | (*(long*)(c + 5) - 22236836698259521L) 
					| (*(long*)(c + 9) - 22236866760474702L) | (long)(*(uint*)(c + 13) - 5111881u) 
					| (long)(uint)(c[15] - 'T')) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					bool bVariationPointEndTag;
					o.m_VARIATION_POINT = VARIATION_POINT.afy(s, out bVariationPointEndTag);
					if (bVariationPointEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						c = Cursor(s);
						if (((long)(*(uint*)c - 3080252u) | (*(long*)(c + 2) - 20548025491456086L) | (*(long*)(c + 6) - 22236836698259521L) 
							| (*(long*)(c + 10) - 22236866760474702L) | (long)(*(uint*)(c + 14) - 5111881u) 
							| (long)(uint)(c[16] - 'T')) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 17u;
						if (*Cursor(s) == '>')
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
				s.__n5e747b5623309ecb8547ce49();
			return o;
		}
	}
}
