using ValreRex.Xml.Dialects.File_SW_SYSTEMCONSTType;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
#pragma warning disable 219
	public class SW_SYSTEMCONSTType
	{
		protected string m_F_ID_CLASS = "SW-SYSTEMCONST";
		protected string m_ID;
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected SHORT_NAMEType m_SHORT_NAME;
		protected LONG_NAMEType m_LONG_NAME;
		protected DESCType m_DESC;
		protected CATEGORYType m_CATEGORY;
		protected ADMIN_DATAType m_ADMIN_DATA;
		protected SW_VALUES_PHYSType m_SW_VALUES_PHYS;
		protected SW_VALUES_CODEDType m_SW_VALUES_CODED;
		protected SW_DATA_DEF_PROPSType m_SW_DATA_DEF_PROPS;
		protected SW_DATA_DEF_PROPS_SYSCONDSType m_SW_DATA_DEF_PROPS_SYSCONDS;

		public SW_SYSTEMCONSTType()
		{
		}

		public string F_ID_CLASS
		{
			get { return m_F_ID_CLASS; }
			set { m_F_ID_CLASS = value; }
		}
		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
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
		public SHORT_NAMEType SHORT_NAME
		{
			get { return m_SHORT_NAME; }
			set { m_SHORT_NAME = value; }
		}
		public LONG_NAMEType LONG_NAME
		{
			get { return m_LONG_NAME; }
			set { m_LONG_NAME = value; }
		}
		public DESCType DESC
		{
			get { return m_DESC; }
			set { m_DESC = value; }
		}
		public CATEGORYType CATEGORY
		{
			get { return m_CATEGORY; }
			set { m_CATEGORY = value; }
		}
		public ADMIN_DATAType ADMIN_DATA
		{
			get { return m_ADMIN_DATA; }
			set { m_ADMIN_DATA = value; }
		}
		public SW_VALUES_PHYSType SW_VALUES_PHYS
		{
			get { return m_SW_VALUES_PHYS; }
			set { m_SW_VALUES_PHYS = value; }
		}
		public SW_VALUES_CODEDType SW_VALUES_CODED
		{
			get { return m_SW_VALUES_CODED; }
			set { m_SW_VALUES_CODED = value; }
		}
		public SW_DATA_DEF_PROPSType SW_DATA_DEF_PROPS
		{
			get { return m_SW_DATA_DEF_PROPS; }
			set { m_SW_DATA_DEF_PROPS = value; }
		}
		public SW_DATA_DEF_PROPS_SYSCONDSType SW_DATA_DEF_PROPS_SYSCONDS
		{
			get { return m_SW_DATA_DEF_PROPS_SYSCONDS; }
			set { m_SW_DATA_DEF_PROPS_SYSCONDS = value; }
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			XmlRuntime.Init();
			ToXml_Chars(sbXml, sTag);
			sbXml.Write('\r','\n');
		}

		internal void ToXml_Chars(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int _len_ = 5 + sTag.Length			
+ 14 + (m_F_ID_CLASS != null ? m_F_ID_CLASS.Length * 8 : 0)
+ 6 + (m_ID != null ? m_ID.Length * 8 : 0)
+ 5 + (m_S != null ? m_S.Length * 8 : 0)
+ 6 + (m_SI != null ? m_SI.Length * 8 : 0)
+ 5 + (m_T != null ? m_T.Length * 8 : 0)
+ 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0)
			;
			sbXml.EnsureCapacity((uint)_len_);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if (m_F_ID_CLASS != null)
			{
				sbXml.Write(" F-ID-CLASS=\"");
				sbXml.WriteEscapeLight(m_F_ID_CLASS);
				sbXml.Write('\"');
			}
			if (m_ID != null)
			{
				sbXml.Write(" ID=\"");
				sbXml.WriteEscapeLight(m_ID);
				sbXml.Write('\"');
			}
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscapeLight(m_S);
				sbXml.Write('\"');
			}
			if (m_SI != null)
			{
				sbXml.Write(" SI=\"");
				sbXml.WriteEscapeLight(m_SI);
				sbXml.Write('\"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscapeLight(m_T);
				sbXml.Write('\"');
			}
			if (m_VIEW != null)
			{
				sbXml.Write(" VIEW=\"");
				sbXml.WriteEscapeLight(m_VIEW);
				sbXml.Write('\"');
			}
			sbXml.Write('>','\r','\n');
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
			if (m_SW_VALUES_PHYS != null)
			{
				m_SW_VALUES_PHYS.ToXml(sbXml, "SW-VALUES-PHYS");
			}
			if (m_SW_VALUES_CODED != null)
			{
				m_SW_VALUES_CODED.ToXml(sbXml, "SW-VALUES-CODED");
			}
			if (m_SW_DATA_DEF_PROPS != null)
			{
				m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS");
			}
			if (m_SW_DATA_DEF_PROPS_SYSCONDS != null)
			{
				m_SW_DATA_DEF_PROPS_SYSCONDS.ToXml(sbXml, "SW-DATA-DEF-PROPS-SYSCONDS");
			}
			sbXml.Write("</");			
			sbXml.Write(sTag);
			sbXml.Write('>');
		}

		public static SW_SYSTEMCONSTType FromXml(string sXml)
		{
			XmlRuntime.Init();
			using(global::Native.XmlStreamScanner scanner=new global::Native.XmlStreamScanner(sXml, "SW-SYSTEMCONSTType", false)){
				bool bScanEndTag;
				return ParseElement(scanner, out bScanEndTag);
			}
		}

		internal static unsafe SW_SYSTEMCONSTType ParseElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SW_SYSTEMCONSTType rv = new SW_SYSTEMCONSTType();
			bool bFIdClassRead = false; // F-ID-CLASS?
			bool bIdRead = false; // @ID?
			bool bSRead = false; // @S?
			bool bSIRead = false; // @SI?
			bool bTRead = false; // @T?
			bool bViewRead = false; // @VIEW?
			for(; ; ) // Boucle sur les attributs, avec instructions spéciales...
			{
				s.SkipWhitespace();
				s.EnsureCapacity(11);
				s.CurrentAttribute = "F-ID-CLASS";
				/* F-ID-CLASS
					F-ID-CLASS (11)*/
				if(((s.Buffer + s.Position)[0] == 'F')&&(((((long)((long*)((s.Buffer + (s.Position))))[0])^19140611951886406L)|(((long)((long*)((s.Buffer + (s.Position + 4u))))[0])^18296199908098093L)|(((long)((uint*)((s.Buffer + (s.Position + 8u))))[0])^5439571u)|(((long)((ushort*)((s.Buffer + (s.Position + 10u))))[0])^'='))==0L))
				{
					s.Position+=11u;
					if(bFIdClassRead){
						throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "F-ID-CLASS", s.Location);
					}
					rv.m_F_ID_CLASS=s.ReadAttributeValue();
					bFIdClassRead=true;
				}else
				{
					/* ID
						ID (3)*/
					s.CurrentAttribute = "ID";
					if((((uint*)(s.Buffer + s.Position))[0]==4456521u)&&((s.Buffer + (s.Position + 2u))[0]=='='))
					{
						s.Position+=3u;
						if(bIdRead){
							throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "ID", s.Location);
						}
						rv.m_ID=s.ReadAttributeValue();
						bIdRead=true;
					}
					else
					{
						/* S
							S (2)*/
						s.CurrentAttribute = "S";
						if(((uint*)(s.Buffer + s.Position))[0]==3997779u)
						{
							s.Position+=2u;
							if(bSRead){
								throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "S", s.Location);
							}
							rv.m_S=s.ReadAttributeValue();
							bSRead=true;
						}
						else
						{
							/* SI
								SI (3)*/
							s.CurrentAttribute = "SI";
							if((((uint*)(s.Buffer + s.Position))[0]==4784211u)&&((s.Buffer + (s.Position + 2u))[0]=='='))
							{
								s.Position+=3u;
								if(bSIRead){
									throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "SI", s.Location);
								}
								rv.m_SI=s.ReadAttributeValue();
								bSIRead=true;
							}
							else
							{
								/* T
									T (2)*/
								s.CurrentAttribute = "T";
								if(((uint*)(s.Buffer + s.Position))[0]==3997780u)
								{
									s.Position+=2u;
									if(bTRead){
										throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "T", s.Location);
									}
									rv.m_T=s.ReadAttributeValue();
									bTRead=true;
								}
								else
								{
									/* VIEW
										VIEW (5)*/
									s.CurrentAttribute = "VIEW";
									if(((s.Buffer + s.Position)[0] == 'V')&&(((((long)((long*)((s.Buffer + (s.Position))))[0])^24488619331354710L)|(((long)((ushort*)((s.Buffer + (s.Position + 4u))))[0])^'='))==0L))
									{
										s.Position+=5u;
										if(bViewRead){
											throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "VIEW", s.Location);
										}
										rv.m_VIEW=s.ReadAttributeValue();
										bViewRead=true;
									}else
									{									
										if(((s.Buffer + s.Position)[0]=='>')||((((s.Buffer + s.Position)[0]=='/')&&((s.Buffer + s.Position)[1]=='>'))))
											break; // Fin des attributs
										else
											s.UnexpectedAttribute(); // Erreur !
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute = null; // plus d'attributs...
			bScanEndTag = true;
			if((s.Buffer + s.Position)[0]=='>')
				s.Position++;
			else
				bScanEndTag = s.ScanEmptyElementEnd();							
			if(bScanEndTag) // Uniquement vrai si lu le '>'
			{   
				s.SkipWhitespace();
				s.Depth++;
				(s.ElementStack)[s.Depth]="SHORT-NAME";
				s.EnsureCapacity(12);
				/* Étiquette enfant
					SHORT-NAME (11)*/
				if(((s.Buffer + s.Position)[0] == '<')&&(((((long)((long*)((s.Buffer + (s.Position + 1u))))[0])^23081287397408851L)|(((long)((long*)((s.Buffer + (s.Position + 5u))))[0])^18296208496590932L)|(((long)((uint*)((s.Buffer + (s.Position + 9u))))[0])^4522061u))==0L)&&(s.IsTagNameEnd(11)))
				{
					s.Position+=11u;
					bool bScanEndTagRawData___;
					rv.m_SHORT_NAME=ValreRex.MDXLL.SHORT_NAMEType.ParseElement(s, out bScanEndTagRawData___);					
					if(bScanEndTagRawData___)
					{
						s.EnsureCapacity(13);
						/* Étiquette enfant
							SHORT-NAME (11)*/
						if((((long)((uint*)(s.Buffer + s.Position))[0]^3080252u)|(((long)((long*)((s.Buffer + (s.Position + 2u))))[0])^23081287397408851L)|(((long)((long*)((s.Buffer + (s.Position + 6u))))[0])^18296208496590932L)|(((long)((uint*)((s.Buffer + (s.Position + 10u))))[0])^4522061u))!=0L)
						{
							s.EndTagMismatch("SHORT-NAME");
						}
						s.Position+=12u;
						if((s.Buffer + s.Position)[0]=='>'){
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				else
				{				
					throw new ValreRex.Xml.Helper.XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location);
				}
				s.Depth--;				
				s.SkipWhitespace();
				s.Depth++;
				(s.ElementStack)[s.Depth]="LONG-NAME";
				s.EnsureCapacity(11);
				/* Étiquette enfant
					LONG-NAME (10)*/
				if(((s.Buffer + s.Position)[0] == '<')&&(((((long)((long*)((s.Buffer + (s.Position + 1u))))[0])^19985058359083084L)|(((long)((long*)((s.Buffer + (s.Position + 5u))))[0])^21673852384706605L)|(((long)((ushort*)((s.Buffer + (s.Position + 9u))))[0])^'E'))==0L)&&(s.IsTagNameEnd(10)))
				{
					s.Position+=10u;
					bool bScanEndTagRawData___;
					rv.m_LONG_NAME=ValreRex.MDXLL.LONG_NAMEType.ParseElement(s, out bScanEndTagRawData___);
					if(bScanEndTagRawData___)
					{
						s.EnsureCapacity(12);
						/* Étiquette enfant
							LONG-NAME (10)*/
						if((((long)((uint*)(s.Buffer + s.Position))[0]^3080252u)|(((long)((long*)((s.Buffer + (s.Position + 2u))))[0])^19985058359083084L)|(((long)((long*)((s.Buffer + (s.Position + 6u))))[0])^21673852384706605L)|(((long)((ushort*)((s.Buffer + (s.Position + 10u))))[0])^'E'))!=0L)
						{
							s.EndTagMismatch("LONG-NAME");
						}
						s.Position+=11u;
						if((s.Buffer + s.Position)[0]=='>'){
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;				
				s.SkipWhitespace();
				s.Depth++;
				(s.ElementStack)[s.Depth]="DESC";
				s.EnsureCapacity(6);
				/* Étiquette enfant
					DESC (5)*/
				if(((s.Buffer + s.Position)[0] == '<')&&(((((long)((long*)((s.Buffer + (s.Position + 1u))))[0])^18859179926421572L))==0L)&&(s.IsTagNameEnd(5)))
				{
					s.Position+=5u;
					bool bScanEndTagRawData___;
					rv.m_DESC=ValreRex.MDXLL.DESCType.ParseElement(s, out bScanEndTagRawData___);
					if(bScanEndTagRawData___)
					{
						s.EnsureCapacity(7);
						/* Étiquette enfant
							DESC (5)*/
						if((((long)((uint*)(s.Buffer + s.Position))[0]^3080252u)|(((long)((long*)((s.Buffer + (s.Position + 2u))))[0])^18859179926421572L))!=0L)
						{
							s.EndTagMismatch("DESC");
						}
						s.Position+=6u;
						if((s.Buffer + s.Position)[0]=='>'){
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;				
				s.SkipWhitespace();
				s.Depth++;
				(s.ElementStack)[s.Depth]="CATEGORY";
				s.EnsureCapacity(10);
				/* Étiquette enfant
					CATEGORY (9)*/
				if(((s.Buffer + s.Position)[0] == '<')&&(((((long)((long*)((s.Buffer + (s.Position + 1u))))[0])^19422134174548035L)|(((long)((long*)((s.Buffer + (s.Position + 5u))))[0])^25051625119744071L))==0L)&&(s.IsTagNameEnd(9)))
				{
					s.Position+=9u;
					bool bScanEndTagRawData___;
					rv.m_CATEGORY=ValreRex.MDXLL.CATEGORYType.ParseElement(s, out bScanEndTagRawData___);
					if(bScanEndTagRawData___)
					{
						s.EnsureCapacity(11);
						/* Étiquette enfant
							CATEGORY (9)*/
						if((((long)((uint*)(s.Buffer + s.Position))[0]^3080252u)|(((long)((long*)((s.Buffer + (s.Position + 2u))))[0])^19422134174548035L)|(((long)((long*)((s.Buffer + (s.Position + 6u))))[0])^25051625119744071L))!=0L)
						{
							s.EndTagMismatch("CATEGORY");
						}
						s.Position+=10u;
						if((s.Buffer + s.Position)[0]=='>'){
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;				
				s.SkipWhitespace();
				s.Depth++;
				(s.ElementStack)[s.Depth]="ADMIN-DATA";
				s.EnsureCapacity(12);
				/* Étiquette enfant
					ADMIN-DATA (11)*/
				if(((s.Buffer + s.Position)[0] == '<')&&(((((long)((long*)((s.Buffer + (s.Position + 1u))))[0])^20548004016816193L)|(((long)((long*)((s.Buffer + (s.Position + 5u))))[0])^18296165546917966L)|(((long)((uint*)((s.Buffer + (s.Position + 9u))))[0])^4259924u))==0L)&&(s.IsTagNameEnd(11)))
				{
					s.Position+=11u;
					bool bScanEndTagRawData___;
					rv.m_ADMIN_DATA=ValreRex.MDXLL.ADMIN_DATAType.ParseElement(s, out bScanEndTagRawData___);
					if(bScanEndTagRawData___)
					{
						s.EnsureCapacity(13);
						/* Étiquette enfant
							ADMIN-DATA (11)*/
						if((((long)((uint*)(s.Buffer + s.Position))[0]^3080252u)|(((long)((long*)((s.Buffer + (s.Position + 2u))))[0])^20548004016816193L)|(((long)((long*)((s.Buffer + (s.Position + 6u))))[0])^18296165546917966L)|(((long)((uint*)((s.Buffer + (s.Position + 10u))))[0])^4259924u))!=0L)
						{
							s.EndTagMismatch("ADMIN-DATA");
						}
						s.Position+=12u;
						if((s.Buffer + s.Position)[0]=='>'){
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;				
				s.SkipWhitespace();
				s.Depth++;
				(s.ElementStack)[s.Depth]="SW-VALUES-PHYS";
				s.EnsureCapacity(16);
				/* Étiquette enfant
					SW-VALUES-PHYS (15)*/
				if(((s.Buffer + s.Position)[0] == '<')&&(((((long)((long*)((s.Buffer + (s.Position + 1u))))[0])^24207041276346451L)|(((long)((long*)((s.Buffer + (s.Position + 5u))))[0])^19422138470236225L)|(((long)((long*)((s.Buffer + (s.Position + 9u))))[0])^20266541923500115L)|(((long)((uint*)((s.Buffer + (s.Position + 13u))))[0])^5439577u))==0L)&&(s.IsTagNameEnd(15)))
				{
					s.Position+=15u;
					bool bScanEndTagRawData___;
					rv.m_SW_VALUES_PHYS=ValreRex.MDXLL.SW_VALUES_PHYSType.ParseElement(s, out bScanEndTagRawData___);
					if(bScanEndTagRawData___)
					{
						s.EnsureCapacity(17);
						/* Étiquette enfant
							SW-VALUES-PHYS (15)*/
						if((((long)((uint*)(s.Buffer + s.Position))[0]^3080252u)|(((long)((long*)((s.Buffer + (s.Position + 2u))))[0])^24207041276346451L)|(((long)((long*)((s.Buffer + (s.Position + 6u))))[0])^19422138470236225L)|(((long)((long*)((s.Buffer + (s.Position + 10u))))[0])^20266541923500115L)|(((long)((uint*)((s.Buffer + (s.Position + 14u))))[0])^5439577u))!=0L)
						{
							s.EndTagMismatch("SW-VALUES-PHYS");
						}
						s.Position+=16u;
						if((s.Buffer + s.Position)[0]=='>'){
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;				
				s.SkipWhitespace();
				s.Depth++;
				(s.ElementStack)[s.Depth]="SW-VALUES-CODED";
				s.EnsureCapacity(17);
				/* Étiquette enfant
					SW-VALUES-CODED (16)*/
				if(((s.Buffer + s.Position)[0] == '<')&&(((((long)((long*)((s.Buffer + (s.Position + 1u))))[0])^24207041276346451L)|(((long)((long*)((s.Buffer + (s.Position + 5u))))[0])^19422138470236225L)|(((long)((long*)((s.Buffer + (s.Position + 9u))))[0])^22236810925899859L)|(((long)((uint*)((s.Buffer + (s.Position + 13u))))[0])^4522052u)|(((long)((ushort*)((s.Buffer + (s.Position + 15u))))[0])^'D'))==0L)&&(s.IsTagNameEnd(16)))
				{
					s.Position+=16u;
					bool bScanEndTagRawData___;
					rv.m_SW_VALUES_CODED=ValreRex.MDXLL.SW_VALUES_CODEDType.ParseElement(s, out bScanEndTagRawData___);
					if(bScanEndTagRawData___)
					{
						s.EnsureCapacity(18);
						/* Étiquette enfant
							SW-VALUES-CODED (16)*/
						if((((long)((uint*)(s.Buffer + s.Position))[0]^3080252u)|(((long)((long*)((s.Buffer + (s.Position + 2u))))[0])^24207041276346451L)|(((long)((long*)((s.Buffer + (s.Position + 6u))))[0])^19422138470236225L)|(((long)((long*)((s.Buffer + (s.Position + 10u))))[0])^22236810925899859L)|(((long)((uint*)((s.Buffer + (s.Position + 14u))))[0])^4522052u)|(((long)((ushort*)((s.Buffer + (s.Position + 16u))))[0])^'D'))!=0L)
						{
							s.EndTagMismatch("SW-VALUES-CODED");
						}
						s.Position+=17u;
						if((s.Buffer + s.Position)[0]=='>'){
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;				
				s.SkipWhitespace();
				s.Depth++;
				(s.ElementStack)[s.Depth]="SW-DATA-DEF-PROPS";
				s.EnsureCapacity(19);
				/* Étiquette enfant
					SW-DATA-DEF-PROPS (18)*/
				if(((s.Buffer + s.Position)[0] == '<')&&(((((long)((long*)((s.Buffer + (s.Position + 1u))))[0])^19140491695554643L)|(((long)((long*)((s.Buffer + (s.Position + 5u))))[0])^12666653130358849L)|(((long)((long*)((s.Buffer + (s.Position + 9u))))[0])^12666674604212292L)|(((long)((long*)((s.Buffer + (s.Position + 13u))))[0])^22518337444642896L)|(((long)((ushort*)((s.Buffer + (s.Position + 17u))))[0])^'S'))==0L)&&(s.IsTagNameEnd(18)))
				{
					s.Position+=18u;
					bool bScanEndTagRawData___;
					rv.m_SW_DATA_DEF_PROPS=ValreRex.MDXLL.SW_DATA_DEF_PROPSType.ParseElement(s, out bScanEndTagRawData___);
					if(bScanEndTagRawData___)
					{
						s.EnsureCapacity(20);
						/* Étiquette enfant
							SW-DATA-DEF-PROPS (18)*/
						if((((long)((uint*)(s.Buffer + s.Position))[0]^3080252u)|(((long)((long*)((s.Buffer + (s.Position + 2u))))[0])^19140491695554643L)|(((long)((long*)((s.Buffer + (s.Position + 6u))))[0])^12666653130358849L)|(((long)((long*)((s.Buffer + (s.Position + 10u))))[0])^12666674604212292L)|(((long)((long*)((s.Buffer + (s.Position + 14u))))[0])^22518337444642896L)|(((long)((ushort*)((s.Buffer + (s.Position + 18u))))[0])^'S'))!=0L)
						{
							s.EndTagMismatch("SW-DATA-DEF-PROPS");
						}
						s.Position+=19u;
						if((s.Buffer + s.Position)[0]=='>'){
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;				
				s.SkipWhitespace();
				s.Depth++;
				(s.ElementStack)[s.Depth]="SW-DATA-DEF-PROPS-SYSCONDS";
				s.EnsureCapacity(28);
				/* Étiquette enfant
					SW-DATA-DEF-PROPS-SYSCONDS (27)*/
				if(((s.Buffer + s.Position)[0] == '<')&&(((((long)((long*)((s.Buffer + (s.Position + 1u))))[0])^19140491695554643L)|(((long)((long*)((s.Buffer + (s.Position + 5u))))[0])^12666653130358849L)|(((long)((long*)((s.Buffer + (s.Position + 9u))))[0])^12666674604212292L)|(((long)((long*)((s.Buffer + (s.Position + 13u))))[0])^22518337444642896L)|(((long)((long*)((s.Buffer + (s.Position + 17u))))[0])^25051629412483155L)|(((long)((long*)((s.Buffer + (s.Position + 21u))))[0])^21955387490238547L)|(((long)((uint*)((s.Buffer + (s.Position + 25u))))[0])^5439556u))==0L)&&(s.IsTagNameEnd(27)))
				{
					s.Position+=27u;
					bool bScanEndTagRawData___;
					rv.m_SW_DATA_DEF_PROPS_SYSCONDS=ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType.ParseElement(s, out bScanEndTagRawData___);
					if(bScanEndTagRawData___)
					{
						s.EnsureCapacity(29);
						/* Étiquette enfant
							SW-DATA-DEF-PROPS-SYSCONDS (27)*/
						if((((long)((uint*)(s.Buffer + s.Position))[0]^3080252u)|(((long)((long*)((s.Buffer + (s.Position + 2u))))[0])^19140491695554643L)|(((long)((long*)((s.Buffer + (s.Position + 6u))))[0])^12666653130358849L)|(((long)((long*)((s.Buffer + (s.Position + 10u))))[0])^12666674604212292L)|(((long)((long*)((s.Buffer + (s.Position + 14u))))[0])^22518337444642896L)|(((long)((long*)((s.Buffer + (s.Position + 18u))))[0])^25051629412483155L)|(((long)((long*)((s.Buffer + (s.Position + 22u))))[0])^21955387490238547L)|(((long)((uint*)((s.Buffer + (s.Position + 26u))))[0])^5439556u))!=0L)
						{
							s.EndTagMismatch("SW-DATA-DEF-PROPS-SYSCONDS");
						}
						s.Position+=28u;
						if((s.Buffer + s.Position)[0]=='>'){
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;				
				s.SkipWhitespace();
			}else
				s.SkipWhitespace();
			return rv;
		}
	}
}
