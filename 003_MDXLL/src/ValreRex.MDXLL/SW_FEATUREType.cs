using ValreRex.Xml.Dialects.File_SW_FEATUREType;
using System.Xml;
using ValreRex.Xml;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
namespace ValreRex.MDXLL
{
	public class SW_FEATUREType
	{
		protected string m_F_ID_CLASS = "SW-FEATURE";
		
		protected string m_F_NAMESPACE = "BASE-TYPE CHAPTER COMPU-METHOD DATA-CONSTR DEF-ITEM FIGURE FORMULA PHYSICAL-DIMENSION PRM SDG STD STRUCTURED-REQ SW-ADDR-METHOD SW-AXIS-TYPE SW-CALPRM SW-CALPRM-PROTOTYPE SW-CLASS SW-CLASS-ATTR-IMPL SW-CLASS-INSTANCE SW-CLASS-PROTOTYPE SW-CODE-SYNTAX SW-FEATURE-INTERFACE SW-FEATURE-VARIANT SW-GENERIC-AXIS-PARAM-TYPE SW-RECORD-LAYOUT SW-SERVICE SW-SERVICE-ARG SW-SERVICE-PROTOTYPE SW-SERVICE-RETURN SW-SYSTEMCONST SW-TEMPLATE SW-VARIABLE SW-VARIABLE-PROTOTYPE SYNOPSIS TABLE TOPIC TRACEABLE-TEXT UNIT UNIT-GROUP XDOC XFILE XREF-TARGET";
		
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
		
		protected SW_SYSCONDType m_SW_SYSCOND;
		
		protected SW_FEATURE_VARIANTType m_SW_FEATURE_VARIANT;
		
		protected SW_DATA_DICTIONARY_SPECType m_SW_DATA_DICTIONARY_SPEC;
		
		protected SW_FEATURE_DECOMPOSITIONType m_SW_FEATURE_DECOMPOSITION;
		
		protected SW_FEATURE_VARIANT_OFType m_SW_FEATURE_VARIANT_OF;
		
		protected SW_FEATURE_OWNED_ELEMENT_SETSType m_SW_FEATURE_OWNED_ELEMENT_SETS;
		
		protected SW_FEATURE_INTERFACESType m_SW_FEATURE_INTERFACES;
		
		public string F_ID_CLASS
		{
			get
			{
				return this.m_F_ID_CLASS;
			}
			set
			{
				this.m_F_ID_CLASS = value;
			}
		}
		
		public string F_NAMESPACE
		{
			get
			{
				return this.m_F_NAMESPACE;
			}
			set
			{
				this.m_F_NAMESPACE = value;
			}
		}
		
		public string ID
		{
			get
			{
				return this.m_ID;
			}
			set
			{
				this.m_ID = value;
			}
		}
		
		public string S
		{
			get
			{
				return this.m_S;
			}
			set
			{
				this.m_S = value;
			}
		}
		
		public string SI
		{
			get
			{
				return this.m_SI;
			}
			set
			{
				this.m_SI = value;
			}
		}
		
		public string T
		{
			get
			{
				return this.m_T;
			}
			set
			{
				this.m_T = value;
			}
		}
		
		public string VIEW
		{
			get
			{
				return this.m_VIEW;
			}
			set
			{
				this.m_VIEW = value;
			}
		}
		
		public SHORT_NAMEType SHORT_NAME
		{
			get
			{
				return this.m_SHORT_NAME;
			}
			set
			{
				this.m_SHORT_NAME = value;
			}
		}
		
		public LONG_NAMEType LONG_NAME
		{
			get
			{
				return this.m_LONG_NAME;
			}
			set
			{
				this.m_LONG_NAME = value;
			}
		}
		
		public DESCType DESC
		{
			get
			{
				return this.m_DESC;
			}
			set
			{
				this.m_DESC = value;
			}
		}
		
		public CATEGORYType CATEGORY
		{
			get
			{
				return this.m_CATEGORY;
			}
			set
			{
				this.m_CATEGORY = value;
			}
		}
		
		public ADMIN_DATAType ADMIN_DATA
		{
			get
			{
				return this.m_ADMIN_DATA;
			}
			set
			{
				this.m_ADMIN_DATA = value;
			}
		}
		
		public SW_SYSCONDType SW_SYSCOND
		{
			get
			{
				return this.m_SW_SYSCOND;
			}
			set
			{
				this.m_SW_SYSCOND = value;
			}
		}
		
		public SW_FEATURE_VARIANTType SW_FEATURE_VARIANT
		{
			get
			{
				return this.m_SW_FEATURE_VARIANT;
			}
			set
			{
				this.m_SW_FEATURE_VARIANT = value;
			}
		}
		
		public SW_DATA_DICTIONARY_SPECType SW_DATA_DICTIONARY_SPEC
		{
			get
			{
				return this.m_SW_DATA_DICTIONARY_SPEC;
			}
			set
			{
				this.m_SW_DATA_DICTIONARY_SPEC = value;
			}
		}
		
		public SW_FEATURE_DECOMPOSITIONType SW_FEATURE_DECOMPOSITION
		{
			get
			{
				return this.m_SW_FEATURE_DECOMPOSITION;
			}
			set
			{
				this.m_SW_FEATURE_DECOMPOSITION = value;
			}
		}
		
		public SW_FEATURE_VARIANT_OFType SW_FEATURE_VARIANT_OF
		{
			get
			{
				return this.m_SW_FEATURE_VARIANT_OF;
			}
			set
			{
				this.m_SW_FEATURE_VARIANT_OF = value;
			}
		}
		
		public SW_FEATURE_OWNED_ELEMENT_SETSType SW_FEATURE_OWNED_ELEMENT_SETS
		{
			get
			{
				return this.m_SW_FEATURE_OWNED_ELEMENT_SETS;
			}
			set
			{
				this.m_SW_FEATURE_OWNED_ELEMENT_SETS = value;
			}
		}
		
		public SW_FEATURE_INTERFACESType SW_FEATURE_INTERFACES
		{
			get
			{
				return this.m_SW_FEATURE_INTERFACES;
			}
			set
			{
				this.m_SW_FEATURE_INTERFACES = value;
			}
		}

		public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			b.e.wx.__n27e57941036901c1dd22e0d4();
			this.WriteElement(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void WriteElement(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int a;
			a = 5 + sTag.Length + 14 + ((this.m_F_ID_CLASS != null) ? (this.m_F_ID_CLASS.Length * 8) : 0) + 15 + ((this.m_F_NAMESPACE != null) ? (this.m_F_NAMESPACE.Length * 8) : 0) + 6 + ((this.m_ID != null) ? (this.m_ID.Length * 8) : 0) + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 6 + ((this.m_SI != null) ? (this.m_SI.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_VIEW != null) ? (this.m_VIEW.Length * 8) : 0);
			sbXml.__n25847212264bcb4a2fbc2383((uint)a);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if ((this.m_F_ID_CLASS != null))
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" F-ID-CLASS=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_F_ID_CLASS);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if ((this.m_F_NAMESPACE != null))
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" F-NAMESPACE=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_F_NAMESPACE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if ((this.m_ID != null))
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" ID=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_ID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if ((this.m_S != null))
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if ((this.m_SI != null))
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" SI=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_SI);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if ((this.m_T != null))
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if ((this.m_VIEW != null))
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" VIEW=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_VIEW);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if ((this.m_SHORT_NAME != null))
			{
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
			}
			if ((this.m_LONG_NAME != null))
			{
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
			}
			if ((this.m_DESC != null))
			{
				this.m_DESC.ToXml(sbXml, "DESC");
			}
			if ((this.m_CATEGORY != null))
			{
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY");
			}
			if ((this.m_ADMIN_DATA != null))
			{
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
			}
			if ((this.m_SW_SYSCOND != null))
			{
				this.m_SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND");
			}
			if ((this.m_SW_FEATURE_VARIANT != null))
			{
				this.m_SW_FEATURE_VARIANT.ToXml(sbXml, "SW-FEATURE-VARIANT");
			}
			if ((this.m_SW_DATA_DICTIONARY_SPEC != null))
			{
				this.m_SW_DATA_DICTIONARY_SPEC.ToXml(sbXml, "SW-DATA-DICTIONARY-SPEC");
			}
			if ((this.m_SW_FEATURE_DECOMPOSITION != null))
			{
				this.m_SW_FEATURE_DECOMPOSITION.ToXml(sbXml, "SW-FEATURE-DECOMPOSITION");
			}
			if ((this.m_SW_FEATURE_VARIANT_OF != null))
			{
				this.m_SW_FEATURE_VARIANT_OF.ToXml(sbXml, "SW-FEATURE-VARIANT-OF");
			}
			if ((this.m_SW_FEATURE_OWNED_ELEMENT_SETS != null))
			{
				this.m_SW_FEATURE_OWNED_ELEMENT_SETS.ToXml(sbXml, "SW-FEATURE-OWNED-ELEMENT-SETS");
			}
			if ((this.m_SW_FEATURE_INTERFACES != null))
			{
				this.m_SW_FEATURE_INTERFACES.ToXml(sbXml, "SW-FEATURE-INTERFACES");
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		
		public static SW_FEATUREType FromXml(string sXml)
		{
			b.e.wx.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner xmlScanner = new global::Native.XmlStreamScanner(sXml, "SW-FEATUREType", false))
			{
				bool bScanEndTag;
				return SW_FEATUREType.ScanElement(xmlScanner, out bScanEndTag);
			}
		}

		private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, uint offset)
		{
			return *(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
		}

		private static unsafe uint UIntAt(global::Native.XmlStreamScanner s, uint offset)
		{
			return *(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
		}

		private static unsafe long LongAt(global::Native.XmlStreamScanner s, uint offset)
		{
			return *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
		}

		internal static SW_FEATUREType ScanElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SW_FEATUREType this_ = new SW_FEATUREType();
			bool _F_ID_CLASSFound = false;
			bool _F_NAMESPACEFound = false;
			bool _IDFound = false;
			bool _SFound = false;
			bool _SIFound = false;
			bool _TFound = false;
			bool _VIEWFound = false;
			{
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(12);
					s.__n24ab43d3dfc57203cd8291af = "F-ID-CLASS";
					if (CharAt(s, 2u) == 73 && (LongAt(s, 0u) - 19140611951886406L | LongAt(s, 4u) - 18296199908098093L | (long)(ulong)(UIntAt(s, 8u) - 5439571u) | (long)(ulong)(uint)(CharAt(s, 10u) - 61)) == 0L)
					{
						s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 11;
						if (_F_ID_CLASSFound) {
							throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.SeveralAttribute, "F-ID-CLASS", s.__nc56c8504fd170a4b9af90909);
						}
						this_.m_F_ID_CLASS = s.__n895a7a184db74916e849a5ff();
						_F_ID_CLASSFound = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "F-NAMESPACE";
						if (CharAt(s, 2u) == 78 && (LongAt(s, 0u) - 18296208496590918L | LongAt(s, 4u) - 22518354623660109L | LongAt(s, 8u) - 17170269936484417L) == 0L)
						{
							s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 12;
							if (_F_NAMESPACEFound) {
								throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.SeveralAttribute, "F-NAMESPACE", s.__nc56c8504fd170a4b9af90909);
							}
							this_.m_F_NAMESPACE = s.__n895a7a184db74916e849a5ff();
							_F_NAMESPACEFound = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "ID";
							if (UIntAt(s, 0u) == 4456521u && CharAt(s, 2u) == 61)
							{
								s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 3;
								if (_IDFound) {
									throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.SeveralAttribute, "ID", s.__nc56c8504fd170a4b9af90909);
								}
								this_.m_ID = s.__n895a7a184db74916e849a5ff();
								_IDFound = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "S";
								if (UIntAt(s, 0u) == 3997779u)
								{
									s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 2;
									if (_SFound) {
										throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.SeveralAttribute, "S", s.__nc56c8504fd170a4b9af90909);
									}
									this_.m_S = s.__n895a7a184db74916e849a5ff();
									_SFound = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "SI";
									if (UIntAt(s, 0u) == 4784211u && CharAt(s, 2u) == 61)
									{
										s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 3;
										if (_SIFound) {
											throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.SeveralAttribute, "SI", s.__nc56c8504fd170a4b9af90909);
										}
										this_.m_SI = s.__n895a7a184db74916e849a5ff();
										_SIFound = true;
									}
									else
									{
										s.__n24ab43d3dfc57203cd8291af = "T";
										if (UIntAt(s, 0u) == 3997780u)
										{
											s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 2;
											if (_TFound) {
												throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.SeveralAttribute, "T", s.__nc56c8504fd170a4b9af90909);
											}
											this_.m_T = s.__n895a7a184db74916e849a5ff();
											_TFound = true;
										}
										else
										{
											s.__n24ab43d3dfc57203cd8291af = "VIEW";
											if (CharAt(s, 2u) == 69 && (LongAt(s, 0u) - 24488619331354710L | (long)(ulong)(uint)(CharAt(s, 4u) - 61)) == 0L)
											{
												s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 5;
												if (_VIEWFound) {
													throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.SeveralAttribute, "VIEW", s.__nc56c8504fd170a4b9af90909);
												}
												this_.m_VIEW = s.__n895a7a184db74916e849a5ff();
												_VIEWFound = true;
											}
											else
											{
												if (CharAt(s, 0u) == 62 || (CharAt(s, 0u) == 47 && CharAt(s, 1u) == 62)) {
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
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			if (CharAt(s, 0u) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag) {
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				s.__n25847212264bcb4a2fbc2383(12);
				if (CharAt(s, 0u) == 60 && CharAt(s, 4u) == 82 && (LongAt(s, 1u) - 23081287397408851L | LongAt(s, 5u) - 18296208496590932L | (long)(ulong)(UIntAt(s, 9u) - 4522061u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 11;
					bool bScanEndTag1;
					this_.m_SHORT_NAME = SHORT_NAMEType.ScanElement(s, out bScanEndTag1);
					if (bScanEndTag1) {
						s.__n25847212264bcb4a2fbc2383(13);
						if (((long)(ulong)(UIntAt(s, 0u) - 3080252u) | LongAt(s, 2u) - 23081287397408851L | LongAt(s, 6u) - 18296208496590932L | (long)(ulong)(UIntAt(s, 10u) - 4522061u)) != 0L) {
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 12;
						if (CharAt(s, 0u) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				else
				{
					throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MissingRequiredChild, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
				s.__n25847212264bcb4a2fbc2383(11);
				if (CharAt(s, 0u) == 60 && CharAt(s, 4u) == 71 && (LongAt(s, 1u) - 19985058359083084L | LongAt(s, 5u) - 21673852384706605L | (long)(ulong)(uint)(CharAt(s, 9u) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10u))
				{
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 10;
					bool bScanEndTag2;
					this_.m_LONG_NAME = LONG_NAMEType.ScanElement(s, out bScanEndTag2);
					if (bScanEndTag2) {
						s.__n25847212264bcb4a2fbc2383(12);
						if (((long)(ulong)(UIntAt(s, 0u) - 3080252u) | LongAt(s, 2u) - 19985058359083084L | LongAt(s, 6u) - 21673852384706605L | (long)(ulong)(uint)(CharAt(s, 10u) - 69)) != 0L) {
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 11;
						if (CharAt(s, 0u) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
				s.__n25847212264bcb4a2fbc2383(6);
				if (CharAt(s, 0u) == 60 && CharAt(s, 4u) == 67 && LongAt(s, 1u) - 18859179926421572L == 0L && s.__nc8d19c0233e2ff22d8e08c18(5u))
				{
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 5;
					bool bScanEndTag3;
					this_.m_DESC = DESCType.ScanElement(s, out bScanEndTag3);
					if (bScanEndTag3) {
						s.__n25847212264bcb4a2fbc2383(7);
						if (((long)(ulong)(UIntAt(s, 0u) - 3080252u) | LongAt(s, 2u) - 18859179926421572L) != 0L) {
							s.__ne0e72642323c3b9944a1ee93("DESC");
						}
						s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 6;
						if (CharAt(s, 0u) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
				s.__n25847212264bcb4a2fbc2383(10);
				if (CharAt(s, 0u) == 60 && CharAt(s, 4u) == 69 && (LongAt(s, 1u) - 19422134174548035L | LongAt(s, 5u) - 25051625119744071L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u))
				{
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 9;
					bool bScanEndTag4;
					this_.m_CATEGORY = CATEGORYType.ScanElement(s, out bScanEndTag4);
					if (bScanEndTag4) {
						s.__n25847212264bcb4a2fbc2383(11);
						if (((long)(ulong)(UIntAt(s, 0u) - 3080252u) | LongAt(s, 2u) - 19422134174548035L | LongAt(s, 6u) - 25051625119744071L) != 0L) {
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 10;
						if (CharAt(s, 0u) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				s.__n25847212264bcb4a2fbc2383(12);
				if (CharAt(s, 0u) == 60 && CharAt(s, 4u) == 73 && (LongAt(s, 1u) - 20548004016816193L | LongAt(s, 5u) - 18296165546917966L | (long)(ulong)(UIntAt(s, 9u) - 4259924u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 11;
					bool bScanEndTag5;
					this_.m_ADMIN_DATA = ADMIN_DATAType.ScanElement(s, out bScanEndTag5);
					if (bScanEndTag5) {
						s.__n25847212264bcb4a2fbc2383(13);
						if (((long)(ulong)(UIntAt(s, 0u) - 3080252u) | LongAt(s, 2u) - 20548004016816193L | LongAt(s, 6u) - 18296165546917966L | (long)(ulong)(UIntAt(s, 10u) - 4259924u)) != 0L) {
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 12;
						if (CharAt(s, 0u) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-SYSCOND";
				s.__n25847212264bcb4a2fbc2383(12);
				if (CharAt(s, 0u) == 60 && CharAt(s, 4u) == 83 && (LongAt(s, 1u) - 23362616346214483L | LongAt(s, 5u) - 22236810928390233L | (long)(ulong)(UIntAt(s, 9u) - 4456526u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 11;
					bool bScanEndTag6;
					this_.m_SW_SYSCOND = SW_SYSCONDType.ScanElement(s, out bScanEndTag6);
					if (bScanEndTag6) {
						s.__n25847212264bcb4a2fbc2383(13);
						if (((long)(ulong)(UIntAt(s, 0u) - 3080252u) | LongAt(s, 2u) - 23362616346214483L | LongAt(s, 6u) - 22236810928390233L | (long)(ulong)(UIntAt(s, 10u) - 4456526u)) != 0L) {
							s.__ne0e72642323c3b9944a1ee93("SW-SYSCOND");
						}
						s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 12;
						if (CharAt(s, 0u) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-FEATURE-VARIANT";
				s.__n25847212264bcb4a2fbc2383(20);
				if (CharAt(s, 0u) == 60 && CharAt(s, 4u) == 70 && (LongAt(s, 1u) - 19703441648975955L | LongAt(s, 5u) - 23925733801918533L | LongAt(s, 9u) - 24207041275166802L | LongAt(s, 13u) - 18296187024179265L | (long)(ulong)(UIntAt(s, 17u) - 5505102u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(19u))
				{
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 19;
					bool bScanEndTag7;
					this_.m_SW_FEATURE_VARIANT = SW_FEATURE_VARIANTType.ScanElement(s, out bScanEndTag7);
					if (bScanEndTag7) {
						s.__n25847212264bcb4a2fbc2383(21);
						if (((long)(ulong)(UIntAt(s, 0u) - 3080252u) | LongAt(s, 2u) - 19703441648975955L | LongAt(s, 6u) - 23925733801918533L | LongAt(s, 10u) - 24207041275166802L | LongAt(s, 14u) - 18296187024179265L | (long)(ulong)(UIntAt(s, 18u) - 5505102u)) != 0L) {
							s.__ne0e72642323c3b9944a1ee93("SW-FEATURE-VARIANT");
						}
						s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 20;
						if (CharAt(s, 0u) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-DATA-DICTIONARY-SPEC";
				s.__n25847212264bcb4a2fbc2383(25);
				if (CharAt(s, 0u) == 60 && CharAt(s, 4u) == 68 && (LongAt(s, 1u) - 19140491695554643L | LongAt(s, 5u) - 12666653130358849L | LongAt(s, 9u) - 23644185811288132L | LongAt(s, 13u) - 18296208498819145L | LongAt(s, 17u) - 23362616346345554L | (long)(ulong)(UIntAt(s, 21u) - 4522064u) | (long)(ulong)(uint)(CharAt(s, 23u) - 67)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(24u))
				{
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 24;
					bool bScanEndTag8;
					this_.m_SW_DATA_DICTIONARY_SPEC = SW_DATA_DICTIONARY_SPECType.ScanElement(s, out bScanEndTag8);
					if (bScanEndTag8) {
						s.__n25847212264bcb4a2fbc2383(26);
						if (((long)(ulong)(UIntAt(s, 0u) - 3080252u) | LongAt(s, 2u) - 19140491695554643L | LongAt(s, 6u) - 12666653130358849L | LongAt(s, 10u) - 23644185811288132L | LongAt(s, 14u) - 18296208498819145L | LongAt(s, 18u) - 23362616346345554L | (long)(ulong)(UIntAt(s, 22u) - 4522064u) | (long)(ulong)(uint)(CharAt(s, 24u) - 67)) != 0L) {
							s.__ne0e72642323c3b9944a1ee93("SW-DATA-DICTIONARY-SPEC");
						}
						s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 25;
						if (CharAt(s, 0u) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-FEATURE-DECOMPOSITION";
				s.__n25847212264bcb4a2fbc2383(26);
				if (CharAt(s, 0u) == 60 && CharAt(s, 4u) == 70 && (LongAt(s, 1u) - 19703441648975955L | LongAt(s, 5u) - 23925733801918533L | LongAt(s, 9u) - 19140491694374994L | LongAt(s, 13u) - 21673912513527877L | LongAt(s, 17u) - 20548029787340880L | LongAt(s, 21u) - 21955387490631764L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(25u))
				{
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 25;
					bool bScanEndTag9;
					this_.m_SW_FEATURE_DECOMPOSITION = SW_FEATURE_DECOMPOSITIONType.ScanElement(s, out bScanEndTag9);
					if (bScanEndTag9) {
						s.__n25847212264bcb4a2fbc2383(27);
						if (((long)(ulong)(UIntAt(s, 0u) - 3080252u) | LongAt(s, 2u) - 19703441648975955L | LongAt(s, 6u) - 23925733801918533L | LongAt(s, 10u) - 19140491694374994L | LongAt(s, 14u) - 21673912513527877L | LongAt(s, 18u) - 20548029787340880L | LongAt(s, 22u) - 21955387490631764L) != 0L) {
							s.__ne0e72642323c3b9944a1ee93("SW-FEATURE-DECOMPOSITION");
						}
						s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 26;
						if (CharAt(s, 0u) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-FEATURE-VARIANT-OF";
				s.__n25847212264bcb4a2fbc2383(23);
				if (CharAt(s, 0u) == 60 && CharAt(s, 4u) == 70 && (LongAt(s, 1u) - 19703441648975955L | LongAt(s, 5u) - 23925733801918533L | LongAt(s, 9u) - 24207041275166802L | LongAt(s, 13u) - 18296187024179265L | LongAt(s, 17u) - 22236716439175246L | (long)(ulong)(uint)(CharAt(s, 21u) - 70)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(22u))
				{
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 22;
					bool bScanEndTag10;
					this_.m_SW_FEATURE_VARIANT_OF = SW_FEATURE_VARIANT_OFType.ScanElement(s, out bScanEndTag10);
					if (bScanEndTag10) {
						s.__n25847212264bcb4a2fbc2383(24);
						if (((long)(ulong)(UIntAt(s, 0u) - 3080252u) | LongAt(s, 2u) - 19703441648975955L | LongAt(s, 6u) - 23925733801918533L | LongAt(s, 10u) - 24207041275166802L | LongAt(s, 14u) - 18296187024179265L | LongAt(s, 18u) - 22236716439175246L | (long)(ulong)(uint)(CharAt(s, 22u) - 70)) != 0L) {
							s.__ne0e72642323c3b9944a1ee93("SW-FEATURE-VARIANT-OF");
						}
						s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 23;
						if (CharAt(s, 0u) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-FEATURE-OWNED-ELEMENT-SETS";
				s.__n25847212264bcb4a2fbc2383(31);
				if (CharAt(s, 0u) == 60 && CharAt(s, 4u) == 70 && (LongAt(s, 1u) - 19703441648975955L | LongAt(s, 5u) - 23925733801918533L | LongAt(s, 9u) - 22236716438192210L | LongAt(s, 13u) - 19140594774179927L | LongAt(s, 17u) - 19422099815071789L | LongAt(s, 21u) - 23644233055666253L | LongAt(s, 25u) - 23644194401878061L | (long)(ulong)(uint)(CharAt(s, 29u) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(30u))
				{
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 30;
					bool bScanEndTag11;
					this_.m_SW_FEATURE_OWNED_ELEMENT_SETS = SW_FEATURE_OWNED_ELEMENT_SETSType.ScanElement(s, out bScanEndTag11);
					if (bScanEndTag11) {
						s.__n25847212264bcb4a2fbc2383(32);
						if (((long)(ulong)(UIntAt(s, 0u) - 3080252u) | LongAt(s, 2u) - 19703441648975955L | LongAt(s, 6u) - 23925733801918533L | LongAt(s, 10u) - 22236716438192210L | LongAt(s, 14u) - 19140594774179927L | LongAt(s, 18u) - 19422099815071789L | LongAt(s, 22u) - 23644233055666253L | LongAt(s, 26u) - 23644194401878061L | (long)(ulong)(uint)(CharAt(s, 30u) - 83)) != 0L) {
							s.__ne0e72642323c3b9944a1ee93("SW-FEATURE-OWNED-ELEMENT-SETS");
						}
						s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 31;
						if (CharAt(s, 0u) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-FEATURE-INTERFACES";
				s.__n25847212264bcb4a2fbc2383(23);
				if (CharAt(s, 0u) == 60 && CharAt(s, 4u) == 70 && (LongAt(s, 1u) - 19703441648975955L | LongAt(s, 5u) - 23925733801918533L | LongAt(s, 9u) - 20547866577928274L | LongAt(s, 13u) - 23081244448522318L | LongAt(s, 17u) - 19422061160104006L | (long)(ulong)(uint)(CharAt(s, 21u) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(22u))
				{
					s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 22;
					bool bScanEndTag12;
					this_.m_SW_FEATURE_INTERFACES = SW_FEATURE_INTERFACESType.ScanElement(s, out bScanEndTag12);
					if (bScanEndTag12) {
						s.__n25847212264bcb4a2fbc2383(24);
						if (((long)(ulong)(UIntAt(s, 0u) - 3080252u) | LongAt(s, 2u) - 19703441648975955L | LongAt(s, 6u) - 23925733801918533L | LongAt(s, 10u) - 20547866577928274L | LongAt(s, 14u) - 23081244448522318L | LongAt(s, 18u) - 19422061160104006L | (long)(ulong)(uint)(CharAt(s, 22u) - 83)) != 0L) {
							s.__ne0e72642323c3b9944a1ee93("SW-FEATURE-INTERFACES");
						}
						s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 23;
						if (CharAt(s, 0u) == 62)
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
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return this_;
		}
	}
}
