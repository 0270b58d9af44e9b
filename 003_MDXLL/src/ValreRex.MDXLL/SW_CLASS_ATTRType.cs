using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CLASS_ATTRType;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class SW_CLASS_ATTRType {
		protected string m_S;
		public string S
		{
			get { return m_S; }
			set { m_S = value; }
		}

		protected string m_SI;
		public string SI
		{
			get { return m_SI; }
			set { m_SI = value; }
		}

		protected string m_T;
		public string T
		{
			get { return m_T; }
			set { m_T = value; }
		}

		protected string m_VIEW;
		public string VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}

		protected SW_VARIABLE_PROTOTYPESType m_SW_VARIABLE_PROTOTYPES;
		public SW_VARIABLE_PROTOTYPESType SW_VARIABLE_PROTOTYPES
		{
			get { return m_SW_VARIABLE_PROTOTYPES; }
			set { m_SW_VARIABLE_PROTOTYPES = value; }
		}

		protected SW_CALPRM_PROTOTYPESType m_SW_CALPRM_PROTOTYPES;
		public SW_CALPRM_PROTOTYPESType SW_CALPRM_PROTOTYPES
		{
			get { return m_SW_CALPRM_PROTOTYPES; }
			set { m_SW_CALPRM_PROTOTYPES = value; }
		}

		protected SW_SERVICE_PROTOTYPESType m_SW_SERVICE_PROTOTYPES;
		public SW_SERVICE_PROTOTYPESType SW_SERVICE_PROTOTYPES
		{
			get { return m_SW_SERVICE_PROTOTYPES; }
			set { m_SW_SERVICE_PROTOTYPES = value; }
		}

		protected SW_CLASS_PROTOTYPESType m_SW_CLASS_PROTOTYPES;
		public SW_CLASS_PROTOTYPESType SW_CLASS_PROTOTYPES
		{
			get { return m_SW_CLASS_PROTOTYPES; }
			set { m_SW_CLASS_PROTOTYPES = value; }
		}


		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInternal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			int iRemainingLength =
				 5 + sTag.Length   //    <tag
				+ 5 + ((m_S != null) ? (m_S.Length*8) : 0)   //     S="{0,1000}"
				+ 6 + ((m_SI != null) ? (m_SI.Length*8) : 0)   //     SI="{0,1000}"
				+ 5 + ((m_T != null) ? (m_T.Length*8) : 0)   //     T="{0,1000}"
				+ 8 + ((m_VIEW != null) ? (m_VIEW.Length*8) : 0)   //     VIEW="{0,1000}"
				;
			sbXml.EnsureBuffer((uint)iRemainingLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEncoded(m_S);
				sbXml.Write((char)34);
			}
			if (m_SI != null)
			{
				sbXml.Write(" SI=\"");
				sbXml.WriteEncoded(m_SI);
				sbXml.Write((char)34);
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEncoded(m_T);
				sbXml.Write((char)34);
			}
			if (m_VIEW != null)
			{
				sbXml.Write(" VIEW=\"");
				sbXml.WriteEncoded(m_VIEW);
				sbXml.Write((char)34);
			}
			sbXml.Write('>', '\r', '\n');
			if (m_SW_VARIABLE_PROTOTYPES != null)
			{
				m_SW_VARIABLE_PROTOTYPES.ToXml(sbXml, "SW-VARIABLE-PROTOTYPES");
			}
			if (m_SW_CALPRM_PROTOTYPES != null)
			{
				m_SW_CALPRM_PROTOTYPES.ToXml(sbXml, "SW-CALPRM-PROTOTYPES");
			}
			if (m_SW_SERVICE_PROTOTYPES != null)
			{
				m_SW_SERVICE_PROTOTYPES.ToXml(sbXml, "SW-SERVICE-PROTOTYPES");
			}
			if (m_SW_CLASS_PROTOTYPES != null)
			{
				m_SW_CLASS_PROTOTYPES.ToXml(sbXml, "SW-CLASS-PROTOTYPES");
			}
			sbXml.WriteEndTag(sTag);
		}


		public static SW_CLASS_ATTRType FromXml(string sXml)
		{
			SW_CLASS_ATTRType me;
			bool bScanEndTag;
			using(XmlScanner s = new XmlScanner(sXml, "SW-CLASS-ATTRType", false))
			{
				me = FromXmlInternal(s, out bScanEndTag);
			}
			return me;
		}

		internal static unsafe SW_CLASS_ATTRType FromXmlInternal(XmlScanner s, out bool bScanEndTag)
		{
			SW_CLASS_ATTRType me = new SW_CLASS_ATTRType();
			bool bNotS = true;
			bool bNotSI = true;
			bool bNotT = true;
			bool bNotVIEW = true;
			while(true)
			{
				s.EnsureBuffer();
				s.EnsureBuffer(5);
				s.TagName = "S";
				if (*(uint *)(s.Buffer + s.Position) == 3997779) // S=
				{
					s.Position += 2;
					if (!bNotS)
					{
						throw new XmlScanException(Error.UnknownTag, "S", s.CurrentLocation);
					}
					me.m_S = s.ScanString();
					bNotS = false;
				}
				else
				{
					s.TagName = "SI";
					if (*(uint *)(s.Buffer + s.Position) == 4784211 // SI
						&& *(char *)(s.Buffer + s.Position + 2) == 61)  //=
					{
						s.Position += 3;
						if (!bNotSI)
						{
							throw new XmlScanException(Error.UnknownTag, "SI", s.CurrentLocation);
						}
						me.m_SI = s.ScanString();
						bNotSI = false;
					}
					else
					{
						s.TagName = "T";
						if (*(uint *)(s.Buffer + s.Position) == 3997780) // T=
						{
							s.Position += 2;
							if (!bNotT)
							{
								throw new XmlScanException(Error.UnknownTag, "T", s.CurrentLocation);
							}
							me.m_T = s.ScanString();
							bNotT = false;
						}
						else
						{
							s.TagName = "VIEW";
							if (*(char *)(s.Buffer + s.Position) == 86 // V
								&& (*(long *)(s.Buffer + s.Position) - 24488619331354710L //VIEW
								   | (*(char *)(s.Buffer + s.Position + 4)) - 61)  //=
								== 0)
							{
								s.Position += 5;
								if (!bNotVIEW)
								{
									throw new XmlScanException(Error.UnknownTag, "VIEW", s.CurrentLocation);
								}
								me.m_VIEW = s.ScanString();
								bNotVIEW = false;
							}
							else
							{
								if (*(char *)(s.Buffer + s.Position) == 62 // >
									|| *(char *)(s.Buffer + s.Position) == 47 // /
									&& *(char *)(s.Buffer + s.Position + 1) == 62) // >
								{
									break;
								}
								s.ScanUnknownAttribute();
							}
						}
					}
				}
			}
			s.TagName = null;
			bScanEndTag = true;
			if (*(char *)(s.Buffer + s.Position) == 62)  //>
			{
				++s.Position;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if (bScanEndTag)
			{
				s.EnsureBuffer();
				++s.TagDepth;
				s.TagNames[s.TagDepth] = "SW-VARIABLE-PROTOTYPES";
				s.EnsureBuffer(24);
				if (*(char *)(s.Buffer + s.Position) == 60 // <
					&& *(char *)(s.Buffer + s.Position + 7) == 73 // I
					&& (*(long *)(s.Buffer + s.Position + 1) - 24207041276346451L
					   | *(long *)(s.Buffer + s.Position + 5) - 18296187024179265L
					   | *(long *)(s.Buffer + s.Position + 9) - 12666670309703746L
					   | *(long *)(s.Buffer + s.Position + 13) - 23644237351485520L
					   | *(long *)(s.Buffer + s.Position + 17) - 22518380394446927L
					   | *(uint *)(s.Buffer + s.Position + 21) - 5439557U)
					== 0)
				{
					if (s.ProcessEnd(23))
					{
						s.Position += 23;
						bool bScanEndTagSW_VARIABLE_PROTOTYPES;
						me.m_SW_VARIABLE_PROTOTYPES = SW_VARIABLE_PROTOTYPESType.FromXmlInternal(s, out bScanEndTagSW_VARIABLE_PROTOTYPES);
						if (bScanEndTagSW_VARIABLE_PROTOTYPES)
						{
							s.EnsureBuffer(25);
							if ((*(uint *)(s.Buffer + s.Position) - 3080252U // </
								   | *(long *)(s.Buffer + s.Position + 2) - 24207041276346451L
								   | *(long *)(s.Buffer + s.Position + 6) - 18296187024179265L
								   | *(long *)(s.Buffer + s.Position + 10) - 12666670309703746L
								   | *(long *)(s.Buffer + s.Position + 14) - 23644237351485520L
								   | *(long *)(s.Buffer + s.Position + 18) - 22518380394446927L
								   | *(uint *)(s.Buffer + s.Position + 22) - 5439557U)
								!= 0)
							{
								s.UnknownEnd("SW-VARIABLE-PROTOTYPES");
							}
							s.Position += 24;
							if (*(char *)(s.Buffer + s.Position) == 62) // >
							{
								++s.Position;
							}
							else
							{
								s.ScanTagEnd();
							}
						}
					}
				}
				--s.TagDepth;
				s.EnsureBuffer();
				++s.TagDepth;
				s.TagNames[s.TagDepth] = "SW-CALPRM-PROTOTYPES";
				s.EnsureBuffer(22);
				if (*(char *)(s.Buffer + s.Position) == 60 // <
					&& *(char *)(s.Buffer + s.Position + 7) == 80 // P
					&& (*(long *)(s.Buffer + s.Position + 1) - 18859016718843987L
					   | *(long *)(s.Buffer + s.Position + 5) - 23081291692638273L
					   | *(long *)(s.Buffer + s.Position + 9) - 23081291690606669L
					   | *(long *)(s.Buffer + s.Position + 13) - 23644237351616591L
					   | *(long *)(s.Buffer + s.Position + 17) - 23362719424970841L)
					== 0)
				{
					if (s.ProcessEnd(21))
					{
						s.Position += 21;
						bool bScanEndTagSW_CALPRM_PROTOTYPES;
						me.m_SW_CALPRM_PROTOTYPES = SW_CALPRM_PROTOTYPESType.FromXmlInternal(s, out bScanEndTagSW_CALPRM_PROTOTYPES);
						if (bScanEndTagSW_CALPRM_PROTOTYPES)
						{
							s.EnsureBuffer(23);
							if ((*(uint *)(s.Buffer + s.Position) - 3080252U // </
								   | *(long *)(s.Buffer + s.Position + 2) - 18859016718843987L
								   | *(long *)(s.Buffer + s.Position + 6) - 23081291692638273L
								   | *(long *)(s.Buffer + s.Position + 10) - 23081291690606669L
								   | *(long *)(s.Buffer + s.Position + 14) - 23644237351616591L
								   | *(long *)(s.Buffer + s.Position + 18) - 23362719424970841L)
								!= 0)
							{
								s.UnknownEnd("SW-CALPRM-PROTOTYPES");
							}
							s.Position += 22;
							if (*(char *)(s.Buffer + s.Position) == 62) // >
							{
								++s.Position;
							}
							else
							{
								s.ScanTagEnd();
							}
						}
					}
				}
				--s.TagDepth;
				s.EnsureBuffer();
				++s.TagDepth;
				s.TagNames[s.TagDepth] = "SW-SERVICE-PROTOTYPES";
				s.EnsureBuffer(23);
				if (*(char *)(s.Buffer + s.Position) == 60 // <
					&& *(char *)(s.Buffer + s.Position + 7) == 86 // V
					&& (*(long *)(s.Buffer + s.Position + 1) - 23362616346214483L
					   | *(long *)(s.Buffer + s.Position + 5) - 20548042672439365L
					   | *(long *)(s.Buffer + s.Position + 9) - 22518191414902851L
					   | *(long *)(s.Buffer + s.Position + 13) - 22236883942572114L
					   | *(long *)(s.Buffer + s.Position + 17) - 19422116996251732L
					   | (*(char *)(s.Buffer + s.Position + 21)) - 83)
					== 0)
				{
					if (s.ProcessEnd(22))
					{
						s.Position += 22;
						bool bScanEndTagSW_SERVICE_PROTOTYPES;
						me.m_SW_SERVICE_PROTOTYPES = SW_SERVICE_PROTOTYPESType.FromXmlInternal(s, out bScanEndTagSW_SERVICE_PROTOTYPES);
						if (bScanEndTagSW_SERVICE_PROTOTYPES)
						{
							s.EnsureBuffer(24);
							if ((*(uint *)(s.Buffer + s.Position) - 3080252U // </
								   | *(long *)(s.Buffer + s.Position + 2) - 23362616346214483L
								   | *(long *)(s.Buffer + s.Position + 6) - 20548042672439365L
								   | *(long *)(s.Buffer + s.Position + 10) - 22518191414902851L
								   | *(long *)(s.Buffer + s.Position + 14) - 22236883942572114L
								   | *(long *)(s.Buffer + s.Position + 18) - 19422116996251732L
								   | (*(char *)(s.Buffer + s.Position + 22)) - 83)
								!= 0)
							{
								s.UnknownEnd("SW-SERVICE-PROTOTYPES");
							}
							s.Position += 23;
							if (*(char *)(s.Buffer + s.Position) == 62) // >
							{
								++s.Position;
							}
							else
							{
								s.ScanTagEnd();
							}
						}
					}
				}
				--s.TagDepth;
				s.EnsureBuffer();
				++s.TagDepth;
				s.TagNames[s.TagDepth] = "SW-CLASS-PROTOTYPES";
				s.EnsureBuffer(21);
				if (*(char *)(s.Buffer + s.Position) == 60 // <
					&& *(char *)(s.Buffer + s.Position + 7) == 83 // S
					&& (*(long *)(s.Buffer + s.Position + 1) - 18859016718843987L
					   | *(long *)(s.Buffer + s.Position + 5) - 23362779553529932L
					   | *(long *)(s.Buffer + s.Position + 9) - 22236875352703021L
					   | *(long *)(s.Buffer + s.Position + 13) - 25051633709678676L
					   | (*(uint *)(s.Buffer + s.Position + 17)) - 4522064U
					   | (*(char *)(s.Buffer + s.Position + 19)) - 83)
					== 0)
				{
					if (s.ProcessEnd(20))
					{
						s.Position += 20;
						bool bScanEndTagSW_CLASS_PROTOTYPES;
						me.m_SW_CLASS_PROTOTYPES = SW_CLASS_PROTOTYPESType.FromXmlInternal(s, out bScanEndTagSW_CLASS_PROTOTYPES);
						if (bScanEndTagSW_CLASS_PROTOTYPES)
						{
							s.EnsureBuffer(22);
							if ((*(uint *)(s.Buffer + s.Position) - 3080252U // </
								   | *(long *)(s.Buffer + s.Position + 2) - 18859016718843987L
								   | *(long *)(s.Buffer + s.Position + 6) - 23362779553529932L
								   | *(long *)(s.Buffer + s.Position + 10) - 22236875352703021L
								   | *(long *)(s.Buffer + s.Position + 14) - 25051633709678676L
								   | (*(uint *)(s.Buffer + s.Position + 18)) - 4522064U
								   | (*(char *)(s.Buffer + s.Position + 20)) - 83)
								!= 0)
							{
								s.UnknownEnd("SW-CLASS-PROTOTYPES");
							}
							s.Position += 21;
							if (*(char *)(s.Buffer + s.Position) == 62) // >
							{
								++s.Position;
							}
							else
							{
								s.ScanTagEnd();
							}
						}
					}
				}
				--s.TagDepth;
				s.EnsureBuffer();
			}
			else
			{
				s.EnsureBuffer();
			}
			return me;
		}
	}
}
