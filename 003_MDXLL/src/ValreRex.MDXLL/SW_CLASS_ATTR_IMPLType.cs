using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CLASS_ATTR_IMPLType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	/// <summary>
	/// A class describing the implementation of non-parameterizable attributes of classes 
	/// that cannot be derived from the data type definition of the respective class.<br/>
	/// </summary>
	public class SW_CLASS_ATTR_IMPLType
	{
		protected string m_F_ID_CLASS = @"SW-CLASS-ATTR-IMPL";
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
		protected SW_DATA_DEF_PROPSType m_SW_DATA_DEF_PROPS;
		protected SW_DATA_DEF_PROPS_SYSCONDSType m_SW_DATA_DEF_PROPS_SYSCONDS;
		protected SW_VARIABLE_IMPLSType m_SW_VARIABLE_IMPLS;
		protected SW_SERVICE_IMPLSType m_SW_SERVICE_IMPLS;
		protected SW_CALPRM_IMPLSType m_SW_CALPRM_IMPLS;
		protected SW_CLASS_IMPLSType m_SW_CLASS_IMPLS;

		public string F_ID_CLASS
		{
			get{return m_F_ID_CLASS;}
			set{m_F_ID_CLASS = value;}
		}

		public string ID
		{
			get{return m_ID;}
			set{m_ID = value;}
		}

		public string S
		{
			get{return m_S;}
			set{m_S = value;}
		}

		public string SI
		{
			get{return m_SI;}
			set{m_SI = value;}
		}

		public string T
		{
			get{return m_T;}
			set{m_T = value;}
		}

		public string VIEW
		{
			get{return m_VIEW;}
			set{m_VIEW = value;}
		}

		/// <summary>
		/// A short name for identifying an element
		/// </summary>
		public SHORT_NAMEType SHORT_NAME
		{
			get{return m_SHORT_NAME;}
			set{m_SHORT_NAME = value;}
		}

		/// <summary>
		/// A structure that allows a long name to be tagged with the language in which the name is written.<br/>
		/// </summary>
		public LONG_NAMEType LONG_NAME
		{
			get{return m_LONG_NAME;}
			set{m_LONG_NAME = value;}
		}

		/// <summary>
		/// A description that describes the element in detail.
		/// </summary>
		public DESCType DESC
		{
			get{return m_DESC;}
			set{m_DESC = value;}
		}

		/// <summary>
		/// The category of the element.
		/// </summary>
		public CATEGORYType CATEGORY
		{
			get{return m_CATEGORY;}
			set{m_CATEGORY = value;}
		}

		/// <summary>
		/// A definition of the administrative information related to an element.
		/// </summary>
		public ADMIN_DATAType ADMIN_DATA
		{
			get{return m_ADMIN_DATA;}
			set{m_ADMIN_DATA = value;}
		}

		/// <summary>
		/// A definition of the properties of the software component that are directly depending on the data type being used.
		/// </summary>
		public SW_DATA_DEF_PROPSType SW_DATA_DEF_PROPS
		{
			get{return m_SW_DATA_DEF_PROPS;}
			set{m_SW_DATA_DEF_PROPS = value;}
		}

		/// <summary>
		/// A definition of some of the element SW-DATA-DEF-PROPS apparent from system constants instead of logical or mathematical constants.
		/// </summary>
		public SW_DATA_DEF_PROPS_SYSCONDSType SW_DATA_DEF_PROPS_SYSCONDS
		{
			get{return m_SW_DATA_DEF_PROPS_SYSCONDS;}
			set{m_SW_DATA_DEF_PROPS_SYSCONDS = value;}
		}

		/// <summary>
		/// A definition of the implementation of one or more VARIABLE-DATA-PROTOTYPEs.
		/// </summary>
		public SW_VARIABLE_IMPLSType SW_VARIABLE_IMPLS
		{
			get{return m_SW_VARIABLE_IMPLS;}
			set{m_SW_VARIABLE_IMPLS = value;}
		}

		/// <summary>
		/// A definition of the local implementation of one or more SERVICE-DATA-PROTOTYPEs.
		/// </summary>
		public SW_SERVICE_IMPLSType SW_SERVICE_IMPLS
		{
			get{return m_SW_SERVICE_IMPLS;}
			set{m_SW_SERVICE_IMPLS = value;}
		}

		/// <summary>
		/// A definition of the implementation of one or more CALPRM-DATA-PROTOYPEs.
		/// </summary>
		public SW_CALPRM_IMPLSType SW_CALPRM_IMPLS
		{
			get{return m_SW_CALPRM_IMPLS;}
			set{m_SW_CALPRM_IMPLS = value;}
		}

		/// <summary>
		/// A definition of the implementation of the class attributes of an implementation specific class attribute element.
		/// </summary>
		public SW_CLASS_IMPLSType SW_CLASS_IMPLS
		{
			get{return m_SW_CLASS_IMPLS;}
			set{m_SW_CLASS_IMPLS = value;}
		}


		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LicenseCheck.Verify();
			ToXmlFormatted(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		// formatted text scheme method is not thread safe!
		internal void ToXmlFormatted(XmlStreamWriter sbXml, string sTag)
		{
			// use attribute list from SW-CLASS-ATTR-IMPL

			int iAppend = 5 + sTag.Length + 14 +
				(m_F_ID_CLASS != null ? m_F_ID_CLASS.Length * 8 : 0) + 6 +
				(m_ID != null ? m_ID.Length * 8 : 0) + 5 +
				(m_S != null ? m_S.Length * 8 : 0) + 6 +
				(m_SI != null ? m_SI.Length * 8 : 0) + 5 +
				(m_T != null ? m_T.Length * 8 : 0) + 8 +
				(m_VIEW != null ? m_VIEW.Length * 8 : 0);
			sbXml.Grow((uint)iAppend);

			sbXml.Write('<');
			sbXml.Write(sTag);

			if(m_F_ID_CLASS != null)
			{
				sbXml.Write(" F-ID-CLASS=\"");
				sbXml.WriteEscaped(m_F_ID_CLASS);
				sbXml.Write('"');
			}

			if(m_ID != null)
			{
				sbXml.Write(" ID=\"");
				sbXml.WriteEscaped(m_ID);
				sbXml.Write('"');
			}

			if(m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}

			if(m_SI != null)
			{
				sbXml.Write(" SI=\"");
				sbXml.WriteEscaped(m_SI);
				sbXml.Write('"');
			}

			if(m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}

			if(m_VIEW != null)
			{
				sbXml.Write(" VIEW=\"");
				sbXml.WriteEscaped(m_VIEW);
				sbXml.Write('"');
			}

			sbXml.Write('>', '\r', '\n');

			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, @"SHORT-NAME");
			}

			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, @"LONG-NAME");
			}

			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, @"DESC");
			}

			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, @"CATEGORY");
			}

			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA");
			}

			if (m_SW_DATA_DEF_PROPS != null)
			{
				m_SW_DATA_DEF_PROPS.ToXml(sbXml, @"SW-DATA-DEF-PROPS");
			}

			if (m_SW_DATA_DEF_PROPS_SYSCONDS != null)
			{
				m_SW_DATA_DEF_PROPS_SYSCONDS.ToXml(sbXml, @"SW-DATA-DEF-PROPS-SYSCONDS");
			}

			if (m_SW_VARIABLE_IMPLS != null)
			{
				m_SW_VARIABLE_IMPLS.ToXml(sbXml, @"SW-VARIABLE-IMPLS");
			}

			if (m_SW_SERVICE_IMPLS != null)
			{
				m_SW_SERVICE_IMPLS.ToXml(sbXml, @"SW-SERVICE-IMPLS");
			}

			if (m_SW_CALPRM_IMPLS != null)
			{
				m_SW_CALPRM_IMPLS.ToXml(sbXml, @"SW-CALPRM-IMPLS");
			}

			if (m_SW_CLASS_IMPLS != null)
			{
				m_SW_CLASS_IMPLS.ToXml(sbXml, @"SW-CLASS-IMPLS");
			}

			sbXml.WriteEndTag(sTag);
		}


		public static SW_CLASS_ATTR_IMPLType FromXml(string sXml)
		{
			LicenseCheck.Verify();
			using (XmlScanner scanner = new XmlScanner(sXml, @"SW-CLASS-ATTR-IMPLType", false))
			{
				return FromXml(scanner, out bool bScanEndTag);
			}
		}

		internal static unsafe SW_CLASS_ATTR_IMPLType FromXml(XmlScanner scanner, out bool bScanEndTag)
		{
			SW_CLASS_ATTR_IMPLType self = new SW_CLASS_ATTR_IMPLType();

			bool F_ID_CLASS = false;
			bool ID = false;
			bool S = false;
			bool SI = false;
			bool T = false;
			bool VIEW = false;

			while (true)
			{
				scanner.SkipWhiteSpace();
				scanner.GrowBuffer(11);

				// analyze attributes

				scanner._masTag = "F-ID-CLASS";
				if
				(
					((*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == 'F') &&
					((*(long*)((byte*)scanner._lpcString + (scanner._iChar * 2))     - 19140611951886406) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 4) * 2)) - 18296199908098093) |
					 ((long)(ulong)(*(uint*)((byte*)scanner._lpcString + ((scanner._iChar + 8) * 2)) - 5439571) |
					  (long)(ulong)(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 10) * 2)) - '='))) == 0)
				)
				{
					scanner._iChar += 11;

					if (F_ID_CLASS) throw new XmlScanException(Error.SecondElementOccurrence, "F-ID-CLASS", scanner._iLine);

					self.m_F_ID_CLASS = scanner.ReadXmlValue();
					F_ID_CLASS = true;

					continue;
				}

				scanner._masTag = "ID";
				if
				(
					(*(uint*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == 4456521u) &&
					(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 2) * 2)) == '=')
				)
				{
					scanner._iChar += 3;

					if (ID) throw new XmlScanException(Error.SecondElementOccurrence, "ID", scanner._iLine);

					self.m_ID = scanner.ReadXmlValue();
					ID = true;

					continue;
				}

				scanner._masTag = "S";
				if (*(uint*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == 3997779u)
				{
					scanner._iChar += 2;

					if (S) throw new XmlScanException(Error.SecondElementOccurrence, "S", scanner._iLine);

					self.m_S = scanner.ReadXmlValue();
					S = true;

					continue;
				}

				scanner._masTag = "SI";
				if
				(
					(*(uint*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == 4784211u) &&
					(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 2) * 2)) == '=')
				)
				{
					scanner._iChar += 3;

					if (SI) throw new XmlScanException(Error.SecondElementOccurrence, "SI", scanner._iLine);

					self.m_SI = scanner.ReadXmlValue();
					SI = true;

					continue;
				}

				scanner._masTag = "T";
				if (*(uint*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == 3997780u)
				{
					scanner._iChar += 2;

					if (T) throw new XmlScanException(Error.SecondElementOccurrence, "T", scanner._iLine);

					self.m_T = scanner.ReadXmlValue();
					T = true;

					continue;
				}

				scanner._masTag = "VIEW";
				if
				(
					(*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == 'V') &&
					((*(long*)((byte*)scanner._lpcString + (scanner._iChar * 2))     - 24488619331354710) |
					 ((long)(ulong)(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 4) * 2)) - '='))) == 0
				)
				{
					scanner._iChar += 5;

					if (VIEW) throw new XmlScanException(Error.SecondElementOccurrence, "VIEW", scanner._iLine);

					self.m_VIEW = scanner.ReadXmlValue();
					VIEW = true;

					continue;
				}

				if
				(
					(*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '>') ||
					((*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '/') &&
					(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 1) * 2)) == '>'))
				)
				{
					break;
				}

				scanner.UnknownAttributeException();
			}

			scanner._masTag = null;

			bScanEndTag = true;

			// start tag. Get next char.
			if (*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '>')
			{
				scanner._iChar++; //skip

			}
			else
			{
				// empty tag - read to end of tag
				bScanEndTag = scanner.IsEndOfEmptyTag();
			}

			if (bScanEndTag)
			{
				scanner.SkipWhiteSpace();
				scanner._iTagDepth++;
				scanner._masTagStack[scanner._iTagDepth] = @"SHORT-NAME";
				scanner.GrowBuffer(12);

				if
				(
					((*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '<') &&
					(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 4) * 2)) == 'R') &&
					((*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 1) * 2))     - 23081287397408851) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 5) * 2)) - 18296208496590932) |
					 ((long)(ulong)(*(uint*)((byte*)scanner._lpcString + ((scanner._iChar + 9) * 2)) - 4522061))) == 0) &&
					(scanner.IsBufferLength(11u) == true)
				)
				{
					scanner._iChar += 11;

					bool scanEndTag;
					self.m_SHORT_NAME = SHORT_NAMEType.FromXml(scanner, out scanEndTag);

					if (scanEndTag == true)
					{
						scanner.GrowBuffer(13);

						if
						(
							((long)(ulong)(*(uint*)((byte*)scanner._lpcString + (scanner._iChar * 2)) - 3080252) |
							*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 2) * 2)) - 23081287397408851 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 6) * 2)) - 18296208496590932 |
							((long)(ulong)(*(uint*)((byte*)scanner._lpcString + ((scanner._iChar + 10) * 2)) - 4522061))) != 0
						)
						{
							scanner.TagMismatchException("SHORT-NAME");
						}

						scanner._iChar += 12;

						if (*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '>')
						{
							scanner._iChar++; //skip
						}
						else
						{
							scanner.MissingEndBracketException();
						}
					}
				}
				else
				{
					throw new XmlScanException(Error.NotFound, @"SHORT-NAME", scanner._iLine);
				}

				scanner._iTagDepth--;
				scanner.SkipWhiteSpace();
				scanner._iTagDepth++;
				scanner._masTagStack[scanner._iTagDepth] = @"LONG-NAME";
				scanner.GrowBuffer(11);

				if
				(
					((*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '<') && 
					(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 4) * 2)) == 'G') &&
					((*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 1) * 2))     - 19985058359083084) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 5) * 2)) - 21673852384706605) |
					 ((long)(ulong)(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 9) * 2)) - 'E'))) == 0) &&
					(scanner.IsBufferLength(10u) == true)
				)
				{
					scanner._iChar += 10;

					bool scanEndTag;
					self.m_LONG_NAME = LONG_NAMEType.FromXml(scanner, out scanEndTag);

					if (scanEndTag == true)
					{
						scanner.GrowBuffer(12);

						if
						(
							((long)(ulong)(*(uint*)((byte*)scanner._lpcString + (scanner._iChar * 2)) - 3080252) |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 2) * 2)) - 19985058359083084 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 6) * 2)) - 21673852384706605 |
							((long)(ulong)(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 10) * 2)) - 'E'))) != 0
						)
						{
							scanner.TagMismatchException("LONG-NAME");
						}

						scanner._iChar += 11;

						if (*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '>')
						{
							scanner._iChar++; //skip
						}
						else
						{
							scanner.MissingEndBracketException();
						}
					}
				}
				scanner._iTagDepth--;
				scanner.SkipWhiteSpace();
				scanner._iTagDepth++;
				scanner._masTagStack[scanner._iTagDepth] = @"DESC";
				scanner.GrowBuffer(6);

				if
				(
					((*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '<') && 
					(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 4) * 2)) == 'C') &&
					(*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 1) * 2)) - 18859179926421572) == 0) &&
					(scanner.IsBufferLength(5u) == true)
				)
				{
					scanner._iChar += 5;

					bool scanEndTag;
					self.m_DESC = DESCType.FromXml(scanner, out scanEndTag);

					if (scanEndTag == true)
					{
						scanner.GrowBuffer(7);

						if(((long)(ulong)(*(uint*)((byte*)scanner._lpcString + (scanner._iChar * 2)) - 3080252) | *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 2) * 2)) - 18859179926421572) != 0)
						{
							scanner.TagMismatchException("DESC");
						}

						scanner._iChar += 6;

						if (*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '>')
						{
							scanner._iChar++; //skip
						}
						else
						{
							scanner.MissingEndBracketException();
						}
					}
				}
				scanner._iTagDepth--;
				scanner.SkipWhiteSpace();
				scanner._iTagDepth++;
				scanner._masTagStack[scanner._iTagDepth] = @"CATEGORY";
				scanner.GrowBuffer(10);

				if
				(
					((*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '<') && 
					(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 4) * 2)) == 'E') &&
					((*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 1) * 2))     - 19422134174548035) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 5) * 2)) - 25051625119744071)) == 0) &&
					(scanner.IsBufferLength(9u) == true)
				)
				{
					scanner._iChar += 9;

					bool scanEndTag;
					self.m_CATEGORY = CATEGORYType.FromXml(scanner, out scanEndTag);

					if (scanEndTag == true)
					{
						scanner.GrowBuffer(11);

						if
						(
							((long)(ulong)(*(uint*)((byte*)scanner._lpcString + (scanner._iChar * 2)) - 3080252) |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 2) * 2)) - 19422134174548035 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 6) * 2)) - 25051625119744071) != 0
						)
						{
							scanner.TagMismatchException("CATEGORY");
						}

						scanner._iChar += 10;

						if (*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '>')
						{
							scanner._iChar++; //skip
						}
						else
						{
							scanner.MissingEndBracketException();
						}
					}
				}
				scanner._iTagDepth--;
				scanner.SkipWhiteSpace();
				scanner._iTagDepth++;
				scanner._masTagStack[scanner._iTagDepth] = @"ADMIN-DATA";
				scanner.GrowBuffer(12);

				if
				(
					((*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '<') && 
					(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 4) * 2)) == 'I') &&
					((*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 1) * 2))     - 20548004016816193) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 5) * 2)) - 18296165546917966) |
					((long)(ulong)(*(uint*)((byte*)scanner._lpcString + ((scanner._iChar + 9) * 2)) - 4259924)))== 0) &&
					(scanner.IsBufferLength(11u) == true)
				)
				{
					scanner._iChar += 11;

					bool scanEndTag;
					self.m_ADMIN_DATA = ADMIN_DATAType.FromXml(scanner, out scanEndTag);

					if (scanEndTag == true)
					{
						scanner.GrowBuffer(13);

						if
						(
							((long)(ulong)(*(uint*)((byte*)scanner._lpcString + (scanner._iChar * 2)) - 3080252) |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 2) * 2)) - 20548004016816193 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 6) * 2)) - 18296165546917966 |
							((long)(ulong)(*(uint*)((byte*)scanner._lpcString + ((scanner._iChar + 10) * 2)) - 4259924))) != 0
						)
						{
							scanner.TagMismatchException("ADMIN-DATA");
						}

						scanner._iChar += 12;

						if (*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '>')
						{
							scanner._iChar++; //skip
						}
						else
						{
							scanner.MissingEndBracketException();
						}
					}
				}
				scanner._iTagDepth--;
				scanner.SkipWhiteSpace();
				scanner._iTagDepth++;
				scanner._masTagStack[scanner._iTagDepth] = @"SW-DATA-DEF-PROPS";
				scanner.GrowBuffer(19);

				if
				(
					((*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '<') && 
					(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 4) * 2)) == 'D') &&
					((*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 1) * 2))     - 19140491695554643) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 5) * 2)) - 12666653130358849) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 9) * 2)) - 12666674604212292) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 13) * 2)) - 22518337444642896) |
					((long)(ulong)(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 17) * 2)) - 'S'))) == 0) &&
					(scanner.IsBufferLength(18u) == true)
				)
				{
					scanner._iChar += 18;

					bool scanEndTag;
					self.m_SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPSType.FromXml(scanner, out scanEndTag);

					if (scanEndTag == true)
					{
						scanner.GrowBuffer(20);

						if
						(
							((long)(ulong)(*(uint*)((byte*)scanner._lpcString + (scanner._iChar * 2)) - 3080252) |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 2) * 2)) - 19140491695554643 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 6) * 2)) - 12666653130358849 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 10) * 2)) - 12666674604212292 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 14) * 2)) - 22518337444642896 |
							((long)(ulong)(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 18) * 2)) - 'S'))) != 0
						)
						{
							scanner.TagMismatchException("SW-DATA-DEF-PROPS");
						}

						scanner._iChar += 19;

						if (*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '>')
						{
							scanner._iChar++; //skip
						}
						else
						{
							scanner.MissingEndBracketException();
						}
					}
				}
				scanner._iTagDepth--;
				scanner.SkipWhiteSpace();
				scanner._iTagDepth++;
				scanner._masTagStack[scanner._iTagDepth] = @"SW-DATA-DEF-PROPS-SYSCONDS";
				scanner.GrowBuffer(28);

				if
				(
					((*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '<') && 
					(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 4) * 2)) == 'D') &&
					((*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 1) * 2))     - 19140491695554643) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 5) * 2)) - 12666653130358849) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 9) * 2)) - 12666674604212292) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 13) * 2)) - 22518337444642896) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 17) * 2)) - 25051629412483155) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 21) * 2)) - 21955387490238547) |
					((long)(ulong)(*(uint*)((byte*)scanner._lpcString + ((scanner._iChar + 25) * 2)) - 5439556))) == 0) &&
					(scanner.IsBufferLength(27u) == true)
				)
				{
					scanner._iChar += 27;

					bool scanEndTag;
					self.m_SW_DATA_DEF_PROPS_SYSCONDS = SW_DATA_DEF_PROPS_SYSCONDSType.FromXml(scanner, out scanEndTag);

					if (scanEndTag == true)
					{
						scanner.GrowBuffer(29);

						if
						(
							((long)(ulong)(*(uint*)((byte*)scanner._lpcString + (scanner._iChar * 2)) - 3080252) |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 2) * 2)) - 19140491695554643 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 6) * 2)) - 12666653130358849 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 10) * 2)) - 12666674604212292 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 14) * 2)) - 22518337444642896 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 18) * 2)) - 25051629412483155 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 22) * 2)) - 21955387490238547 |
							((long)(ulong)(*(uint*)((byte*)scanner._lpcString + ((scanner._iChar + 26) * 2)) - 5439556))) != 0
						)
						{
							scanner.TagMismatchException("SW-DATA-DEF-PROPS-SYSCONDS");
						}

						scanner._iChar += 28;

						if (*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '>')
						{
							scanner._iChar++; //skip
						}
						else
						{
							scanner.MissingEndBracketException();
						}
					}
				}
				scanner._iTagDepth--;
				scanner.SkipWhiteSpace();
				scanner._iTagDepth++;
				scanner._masTagStack[scanner._iTagDepth] = @"SW-VARIABLE-IMPLS";
				scanner.GrowBuffer(19);

				if
				(
					((*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '<') && 
					(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 4) * 2)) == 'V') &&
					((*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 1) * 2))     - 24207041276346451) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 5) * 2)) - 18296187024179265) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 9) * 2)) - 12666670309703746) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 13) * 2)) - 21392441832439881) |
					((long)(ulong)(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 17) * 2)) - 'S'))) == 0) &&
					(scanner.IsBufferLength(18u) == true)
				)
				{
					scanner._iChar += 18;

					bool scanEndTag;
					self.m_SW_VARIABLE_IMPLS = SW_VARIABLE_IMPLSType.FromXml(scanner, out scanEndTag);

					if (scanEndTag == true)
					{
						scanner.GrowBuffer(20);

						if
						(
							((long)(ulong)(*(uint*)((byte*)scanner._lpcString + (scanner._iChar * 2)) - 3080252) |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 2) * 2)) - 24207041276346451 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 6) * 2)) - 18296187024179265 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 10) * 2)) - 12666670309703746 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 14) * 2)) - 21392441832439881 |
							((long)(ulong)(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 18) * 2)) - 'S'))) != 0
						)
						{
							scanner.TagMismatchException("SW-VARIABLE-IMPLS");
						}

						scanner._iChar += 19;

						if (*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '>')
						{
							scanner._iChar++; //skip
						}
						else
						{
							scanner.MissingEndBracketException();
						}
					}
				}
				scanner._iTagDepth--;
				scanner.SkipWhiteSpace();
				scanner._iTagDepth++;
				scanner._masTagStack[scanner._iTagDepth] = @"SW-SERVICE-IMPLS";
				scanner.GrowBuffer(18);

				if
				(
					((*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '<') && 
					(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 4) * 2)) == 'S') &&
					((*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 1) * 2))     - 23362616346214483) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 5) * 2)) - 20548042672439365) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 9) * 2)) - 20547866577928259) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 13) * 2)) - 23362749489741901)) == 0) &&
					(scanner.IsBufferLength(17u) == true)
				)
				{
					scanner._iChar += 17;

					bool scanEndTag;
					self.m_SW_SERVICE_IMPLS = SW_SERVICE_IMPLSType.FromXml(scanner, out scanEndTag);

					if (scanEndTag == true)
					{
						scanner.GrowBuffer(19);

						if
						(
							((long)(ulong)(*(uint*)((byte*)scanner._lpcString + (scanner._iChar * 2)) - 3080252) |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 2) * 2)) - 23362616346214483 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 6) * 2)) - 20548042672439365 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 10) * 2)) - 20547866577928259 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 14) * 2)) - 23362749489741901) != 0
						)
						{
							scanner.TagMismatchException("SW-SERVICE-IMPLS");
						}

						scanner._iChar += 18;

						if (*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '>')
						{
							scanner._iChar++; //skip
						}
						else
						{
							scanner.MissingEndBracketException();
						}
					}
				}
				scanner._iTagDepth--;
				scanner.SkipWhiteSpace();
				scanner._iTagDepth++;
				scanner._masTagStack[scanner._iTagDepth] = @"SW-CALPRM-IMPLS";
				scanner.GrowBuffer(17);

				if
				(
					((*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '<') && 
					(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 4) * 2)) == 'C') &&
					((*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 1) * 2))     - 18859016718843987) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 5) * 2)) - 23081291692638273) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 9) * 2)) - 21673886742282317) |
					 ((long)(ulong)(*(uint*)((byte*)scanner._lpcString + ((scanner._iChar + 13) * 2)) - 4980816)) |
					((long)(ulong)(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 15) * 2)) - 'S'))) == 0) &&
					(scanner.IsBufferLength(16u) == true)
				)
				{
					scanner._iChar += 16;

					bool scanEndTag;
					self.m_SW_CALPRM_IMPLS = SW_CALPRM_IMPLSType.FromXml(scanner, out scanEndTag);

					if (scanEndTag == true)
					{
						scanner.GrowBuffer(18);

						if
						(
							((long)(ulong)(*(uint*)((byte*)scanner._lpcString + (scanner._iChar * 2)) - 3080252) |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 2) * 2)) - 18859016718843987 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 6) * 2)) - 23081291692638273 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 10) * 2)) - 21673886742282317 |
							 ((long)(ulong)(*(uint*)((byte*)scanner._lpcString + ((scanner._iChar + 14) * 2)) - 4980816)) |
							((long)(ulong)(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 16) * 2)) - 'S'))) != 0
						)
						{
							scanner.TagMismatchException("SW-CALPRM-IMPLS");
						}

						scanner._iChar += 17;

						if (*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '>')
						{
							scanner._iChar++; //skip
						}
						else
						{
							scanner.MissingEndBracketException();
						}
					}
				}
				scanner._iTagDepth--;
				scanner.SkipWhiteSpace();
				scanner._iTagDepth++;
				scanner._masTagStack[scanner._iTagDepth] = @"SW-CLASS-IMPLS";
				scanner.GrowBuffer(16);

				if
				(
					((*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '<') && 
					(*(ushort*)((byte*)scanner._lpcString + ((scanner._iChar + 4) * 2)) == 'C') &&
					((*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 1) * 2))     - 18859016718843987) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 5) * 2)) - 23362779553529932) |
					 (*(long*)((byte*)scanner._lpcString + ((scanner._iChar + 9) * 2)) - 22518328854118445) |
					((long)(ulong)(*(uint*)((byte*)scanner._lpcString + ((scanner._iChar + 13) * 2)) - 5439564))) == 0) &&
					(scanner.IsBufferLength(15u) == true)
				)
				{
					scanner._iChar += 15;

					bool scanEndTag;
					self.m_SW_CLASS_IMPLS = SW_CLASS_IMPLSType.FromXml(scanner, out scanEndTag);

					if (scanEndTag == true)
					{
						scanner.GrowBuffer(17);

						if
						(
							((long)(ulong)(*(uint*)((byte*)scanner._lpcString + (scanner._iChar * 2)) - 3080252) |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 2) * 2)) - 18859016718843987 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 6) * 2)) - 23362779553529932 |
							 *(long*)((byte*)scanner._lpcString + ((scanner._iChar + 10) * 2)) - 22518328854118445 |
							((long)(ulong)(*(uint*)((byte*)scanner._lpcString + ((scanner._iChar + 14) * 2)) - 5439564))) != 0
						)
						{
							scanner.TagMismatchException("SW-CLASS-IMPLS");
						}

						scanner._iChar += 16;

						if (*(ushort*)((byte*)scanner._lpcString + (scanner._iChar * 2)) == '>')
						{
							scanner._iChar++; //skip
						}
						else
						{
							scanner.MissingEndBracketException();
						}
					}
				}
				scanner._iTagDepth--;
				scanner.SkipWhiteSpace();
			}

			else // tag already scanned
			{
				scanner.SkipWhiteSpace();
			}

			return self;
		}

	}
}
