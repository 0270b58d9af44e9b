using ValreRex.Xml.Dialects.File_SW_FEATURE_OWNED_ELEMENT_SETSType;
namespace ValreRex.MDXLL
{
	/// <summary>
	///   Represents the T-SW-FEATURE-OWNED-ELEMENT-SETS element in the schema.
	/// </summary>
	public class SW_FEATURE_OWNED_ELEMENT_SETSType
	{
		/// <summary>
		///   Gets or sets the value of the S XML attribute.
		/// </summary>
		/// <value>A System.String value.</value>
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

		protected string m_S;
		/// <summary>
		///   Gets or sets the value of the SI XML attribute.
		/// </summary>
		/// <value>A System.String value.</value>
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

		protected string m_SI;
		/// <summary>
		///   Gets or sets the value of the T XML attribute.
		/// </summary>
		/// <value>A System.String value.</value>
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

		protected string m_T;
		/// <summary>
		///   Gets or sets the value of the VIEW XML attribute.
		/// </summary>
		/// <value>A System.String value.</value>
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

		protected string m_VIEW;

		/// <summary>
		///   Gets or sets the value of the SW-FEATURE-OWNED-ELEMENT-SET XML element.
		/// </summary>
		/// <value>A System.Collections.Generic.List&lt;SW_FEATURE_OWNED_ELEMENT_SETType&gt; value.</value>
		public System.Collections.Generic.List<SW_FEATURE_OWNED_ELEMENT_SETType> SW_FEATURE_OWNED_ELEMENT_SET
		{
			get
			{
				return m_SW_FEATURE_OWNED_ELEMENT_SET;
			}

			set
			{
				m_SW_FEATURE_OWNED_ELEMENT_SET = value;
			}
		}

		protected System.Collections.Generic.List<SW_FEATURE_OWNED_ELEMENT_SETType> m_SW_FEATURE_OWNED_ELEMENT_SET;
		/// <summary>
		///   Serializes the content of this instance into a XmlStreamWriter.
		/// </summary>
		/// <param name="sbXml">A ValreRex.Xml.Helper.XmlStreamWriter instance.</param>
		/// <param name="sTag">Name of the XML element tag.</param>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ValreRex.Xml.Helper.StringHelper.InitAssembly();
			ToXmlData(
								sbXml,
								sTag);
			sbXml.WriteCharCharChar(
								'\r',
								'\n');
		}

		internal void ToXmlData(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int i32_XmlData = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 6 + ((m_SI != null) ? m_SI.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_VIEW != null) ? m_VIEW.Length * 8 : 0);
			sbXml.AddStreamLen((uint) i32_XmlData);
			sbXml.WriteChar('<');
			sbXml.WriteString(sTag);
			if (m_S != null)
			{
				sbXml.WriteString(" S=\"");
				sbXml.WriteXmlString(m_S);
				sbXml.WriteChar('"');
			}

			if (m_SI != null)
			{
				sbXml.WriteString(" SI=\"");
				sbXml.WriteXmlString(m_SI);
				sbXml.WriteChar('"');
			}

			if (m_T != null)
			{
				sbXml.WriteString(" T=\"");
				sbXml.WriteXmlString(m_T);
				sbXml.WriteChar('"');
			}

			if (m_VIEW != null)
			{
				sbXml.WriteString(" VIEW=\"");
				sbXml.WriteXmlString(m_VIEW);
				sbXml.WriteChar('"');
			}

			sbXml.WriteCharCharChar(
								'>',
								'\r',
								'\n');
			if (m_SW_FEATURE_OWNED_ELEMENT_SET != null)
				foreach (SW_FEATURE_OWNED_ELEMENT_SETType t in m_SW_FEATURE_OWNED_ELEMENT_SET)
				{
					if (t != null)
					{
						t.ToXml(
								sbXml,
								"SW-FEATURE-OWNED-ELEMENT-SET");
					}
				}

			sbXml.WriteBuffEnd(sTag);
		}

		/// <summary>
		///   Deserializes the content of this instance from an XML.
		/// </summary>
		/// <param name="sXml">A string containing the XML formatted content of this instance.</param>
		/// <returns>A T-SW-FEATURE-OWNED-ELEMENT-SETS instance.</returns>      
		public static SW_FEATURE_OWNED_ELEMENT_SETSType FromXml(string sXml)
		{
			ValreRex.Xml.Helper.StringHelper.InitAssembly();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(
								sXml,
								"SW-FEATURE-OWNED-ELEMENT-SETSType",
								false))
			{
				bool b_ScanEndTag;
				return FromXmlData(
								s,
								out b_ScanEndTag);
			}
		}

		internal static unsafe SW_FEATURE_OWNED_ELEMENT_SETSType FromXmlData(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SW_FEATURE_OWNED_ELEMENT_SETSType inst = new SW_FEATURE_OWNED_ELEMENT_SETSType();
			bool b_HadS = false;
			bool b_HadSI = false;
			bool b_HadT = false;
			bool b_HadVIEW = false;
			for (;;)
			{
				s.ScanWhiteSpaces();
				s.EnsureBuffered(5);
				s.M_sScanEndTag = "S";
				if (*(uint*) (s.M_rgcBuffer + s.M_ui32PosBuff) == ((uint) 'S' | ((uint) '=' << 16)))
				{
					s.M_ui32PosBuff += 2;
					if (b_HadS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_ELMTDUP,
								"S",
								s.M_ui64Line);
					}

					inst.m_S = s.ScanAttr();
					b_HadS = true;
					continue;
				}

				s.M_sScanEndTag = "SI";
				if (*(uint*) (s.M_rgcBuffer + s.M_ui32PosBuff) == ((uint) 'S' | ((uint) 'I' << 16))
						&& *(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff + 2) == '=')
				{
					s.M_ui32PosBuff += 3;
					if (b_HadSI)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_ELMTDUP,
								"SI",
								s.M_ui64Line);
					}

					inst.m_SI = s.ScanAttr();
					b_HadSI = true;
					continue;
				}

				s.M_sScanEndTag = "T";
				if (*(uint*) (s.M_rgcBuffer + s.M_ui32PosBuff) == ((uint) 'T' | ((uint) '=' << 16)))
				{
					s.M_ui32PosBuff += 2;
					if (b_HadT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_ELMTDUP,
								"T",
								s.M_ui64Line);
					}

					inst.m_T = s.ScanAttr();
					b_HadT = true;
					continue;
				}

				s.M_sScanEndTag = "VIEW";
				if (*(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff) == 'V'
						&& *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff) == ((long) 'V' | ((long) 'I' << 16) | ((long) 'E' << 32) | ((long) 'W' << 48))
						&& *(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff + 4) == '=')
				{
					s.M_ui32PosBuff += 5;
					if (b_HadVIEW)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_ELMTDUP,
								"VIEW",
								s.M_ui64Line);
					}

					inst.m_VIEW = s.ScanAttr();
					b_HadVIEW = true;
					continue;
				}

				if (*(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff) == '>'
						|| (*(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff) == '/' && *(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff + 1) == '>'))
				{
					break;
				}

				s.SkipAttr();
			}

			s.M_sScanEndTag = null;
			bScanEndTag = true;
			if (*(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff) == '>')
			{
				s.M_ui32PosBuff++;
			}
			else
			{
				bScanEndTag = s.ExpectEmptyElement();
			}

			if (bScanEndTag)
			{
				s.M_ui32Level++;
				s.M_sElStack[s.M_ui32Level] = "SW-FEATURE-OWNED-ELEMENT-SET";
				for (;;)
				{
					s.ScanWhiteSpaces();
					s.EnsureBuffered(30);
					if (*(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff) != '<'
							|| *(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff + 1) != 'S'
							|| *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff + 1) != ((long) 'S' | ((long) 'W' << 16) | ((long) '-' << 32) | ((long) 'F' << 48))
							|| *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff + 5) != ((long) 'E' | ((long) 'A' << 16) | ((long) 'T' << 32) | ((long) 'U' << 48))
							|| *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff + 9) != ((long) 'R' | ((long) 'E' << 16) | ((long) '-' << 32) | ((long) 'O' << 48))
							|| *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff + 13) != ((long) 'W' | ((long) 'N' << 16) | ((long) 'E' << 32) | ((long) 'D' << 48))
							|| *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff + 17) != ((long) '-' | ((long) 'E' << 16) | ((long) 'L' << 32) | ((long) 'E' << 48))
							|| *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff + 21) != ((long) 'M' | ((long) 'E' << 16) | ((long) 'N' << 32) | ((long) 'T' << 48))
							|| *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff + 25) != ((long) '-' | ((long) 'S' << 16) | ((long) 'E' << 32) | ((long) 'T' << 48))
							|| !s.EnsureBuffered(29u))
					{
						break;
					}

					s.M_ui32PosBuff += 29;
					if (inst.m_SW_FEATURE_OWNED_ELEMENT_SET == null)
					{
						inst.m_SW_FEATURE_OWNED_ELEMENT_SET = new System.Collections.Generic.List<SW_FEATURE_OWNED_ELEMENT_SETType>();
					}

					bool bScanEndTag0;
					inst.m_SW_FEATURE_OWNED_ELEMENT_SET.Add(SW_FEATURE_OWNED_ELEMENT_SETType.FromXmlData(
								s,
								out bScanEndTag0));
					if (bScanEndTag0)
					{
						s.EnsureBuffered(31);
						if (*(uint*) (s.M_rgcBuffer + s.M_ui32PosBuff) != ((uint) '<' | ((uint) '/' << 16))
								|| *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff + 2) != ((long) 'S' | ((long) 'W' << 16) | ((long) '-' << 32) | ((long) 'F' << 48))
								|| *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff + 6) != ((long) 'E' | ((long) 'A' << 16) | ((long) 'T' << 32) | ((long) 'U' << 48))
								|| *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff + 10) != ((long) 'R' | ((long) 'E' << 16) | ((long) '-' << 32) | ((long) 'O' << 48))
								|| *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff + 14) != ((long) 'W' | ((long) 'N' << 16) | ((long) 'E' << 32) | ((long) 'D' << 48))
								|| *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff + 18) != ((long) '-' | ((long) 'E' << 16) | ((long) 'L' << 32) | ((long) 'E' << 48))
								|| *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff + 22) != ((long) 'M' | ((long) 'E' << 16) | ((long) 'N' << 32) | ((long) 'T' << 48))
								|| *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff + 26) != ((long) '-' | ((long) 'S' << 16) | ((long) 'E' << 32) | ((long) 'T' << 48)))
						{
							s.MatchingEndTagError("SW-FEATURE-OWNED-ELEMENT-SET");
						}

						s.M_ui32PosBuff += 30;
						if (*(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff) == '>')
						{
							s.M_ui32PosBuff++;
						}
						else
						{
							s.ExpectEndTag0();
						}
					}
				}

				if (inst.m_SW_FEATURE_OWNED_ELEMENT_SET != null)
				{
					inst.m_SW_FEATURE_OWNED_ELEMENT_SET.TrimExcess();
				}

				s.M_ui32Level--;
				s.ScanWhiteSpaces();
			}
			else
			{
				s.ScanWhiteSpaces();
			}

			return inst;
		}
		/// <summary>
		///   Initializes a new instance of the <see cref="SW_FEATURE_OWNED_ELEMENT_SETSType" /> class.
		/// </summary>
		public SW_FEATURE_OWNED_ELEMENT_SETSType()
		{}
	}

	public class SW_FEATURE_REFType
	{
		/// <summary>
		///   Gets or sets the value of the BASE XML attribute.
		/// </summary>
		/// <value>A System.String value.</value>
		public string BASE
		{
			get
			{
				return m_BASE;
			}

			set
			{
				m_BASE = value;
			}
		}

		protected string m_BASE;
		/// <summary>
		///   Gets or sets the value of the DEST XML attribute.
		/// </summary>
		/// <value>A DEST value.</value>
		public DEST DEST
		{
			get
			{
				return m_DEST;
			}

			set
			{
				m_DEST = value;
				m_DESTSpecified = true;
			}
		}

		protected DEST m_DEST;
		protected bool m_DESTSpecified;

		/// <summary>
		///   Gets or sets a value indicating whether the <see
		///    cref="DEST" />
		///   property is specified.
		/// </summary>
		/// <value>
		///   <c>true</c>
		///   if the property is specified; otherwise, <c>false</c>.
		/// </value>
		public bool DESTSpecified
		{
			get
			{
				return m_DESTSpecified;
			}

			set
			{
				m_DESTSpecified = value;
			}
		}

		/// <summary>
		///   Gets or sets the value of the F-ID-CLASS XML attribute.
		/// </summary>
		/// <value>A System.String value.</value>
		public string F_ID_CLASS
		{
			get
			{
				return m_F_ID_CLASS;
			}

			set
			{
				m_F_ID_CLASS = value;
			}
		}

		protected string m_F_ID_CLASS = "SW-FEATURE";
		/// <summary>
		///   Gets or sets the value of the ID-REF XML attribute.
		/// </summary>
		/// <value>A System.String value.</value>
		public string ID_REF
		{
			get
			{
				return m_ID_REF;
			}

			set
			{
				m_ID_REF = value;
			}
		}

		protected string m_ID_REF;
		/// <summary>
		///   Gets or sets the value of the S XML attribute.
		/// </summary>
		/// <value>A System.String value.</value>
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

		protected string m_S;
		/// <summary>
		///   Gets or sets the value of the SI XML attribute.
		/// </summary>
		/// <value>A System.String value.</value>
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

		protected string m_SI;
		/// <summary>
		///   Gets or sets the value of the T XML attribute.
		/// </summary>
		/// <value>A System.String value.</value>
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

		protected string m_T;
		/// <summary>
		///   Gets or sets the value of the VIEW XML attribute.
		/// </summary>
		/// <value>A System.String value.</value>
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

		protected string m_VIEW;

		/// <summary>
		///   Gets or sets the value of the text content of the <see cref="SW_FEATURE_REFType" /> XML element.
		/// </summary>
		/// <value>A System.String value.</value>
		/// <remarks>
		///   This property provides access to text content of the class
		///   <see cref="SW_FEATURE_REFType" />
		///   XML element.
		/// </remarks>
		public string Value
		{
			get
			{
				return m_Value;
			}

			set
			{
				m_Value = value;
			}
		}

		protected string m_Value;
		/// <summary>
		///   Serializes the content of this instance into a XmlStreamWriter.
		/// </summary>
		/// <param name="sbXml">A ValreRex.Xml.Helper.XmlStreamWriter instance.</param>
		/// <param name="sTag">Name of the XML element tag.</param>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ValreRex.Xml.Helper.StringHelper.InitAssembly();
			ToXmlData(
								sbXml,
								sTag);
			sbXml.WriteCharCharChar(
								'\r',
								'\n');
		}

		internal void ToXmlData(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int i32_XmlData = 5 + sTag.Length + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 8 + 12 + 14 + ((m_F_ID_CLASS
												!= null) ? m_F_ID_CLASS.Length * 8 : 0) + 10 + ((m_ID_REF != null) ? m_ID_REF.Length * 8 : 0) + 5 + ((m_S != null) ? m_S.Length
									* 8 : 0) + 6 + ((m_SI != null) ? m_SI.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_VIEW != null) ? m_VIEW.Length
												* 8 : 0);
			sbXml.AddStreamLen((uint) i32_XmlData);
			sbXml.WriteChar('<');
			sbXml.WriteString(sTag);
			if (m_BASE != null)
			{
				sbXml.WriteString(" BASE=\"");
				sbXml.WriteXmlString(m_BASE);
				sbXml.WriteChar('"');
			}

			if (m_DESTSpecified)
			{
				sbXml.WriteString(" DEST=\"");
				if ((int) m_DEST < 1)
				{
					sbXml.WriteString(EnumValues.EnumStrings.SwBaseTypeValues[(int) m_DEST]);
				}

				sbXml.WriteChar('"');
			}

			if (m_F_ID_CLASS != null)
			{
				sbXml.WriteString(" F-ID-CLASS=\"");
				sbXml.WriteXmlString(m_F_ID_CLASS);
				sbXml.WriteChar('"');
			}

			if (m_ID_REF != null)
			{
				sbXml.WriteString(" ID-REF=\"");
				sbXml.WriteXmlString(m_ID_REF);
				sbXml.WriteChar('"');
			}

			if (m_S != null)
			{
				sbXml.WriteString(" S=\"");
				sbXml.WriteXmlString(m_S);
				sbXml.WriteChar('"');
			}

			if (m_SI != null)
			{
				sbXml.WriteString(" SI=\"");
				sbXml.WriteXmlString(m_SI);
				sbXml.WriteChar('"');
			}

			if (m_T != null)
			{
				sbXml.WriteString(" T=\"");
				sbXml.WriteXmlString(m_T);
				sbXml.WriteChar('"');
			}

			if (m_VIEW != null)
			{
				sbXml.WriteString(" VIEW=\"");
				sbXml.WriteXmlString(m_VIEW);
				sbXml.WriteChar('"');
			}

			sbXml.WriteChar('>');
			if (m_Value != null)
			{
				sbXml.WriteXmlString(m_Value);
			}

			sbXml.WriteBuffEnd(sTag);
		}

		/// <summary>
		///   Deserializes the content of this instance from an XML.
		/// </summary>
		/// <param name="sXml">A string containing the XML formatted content of this instance.</param>
		/// <returns>A T-SW-FEATURE-REF-Type instance.</returns>      
		public static SW_FEATURE_REFType FromXml(string sXml)
		{
			ValreRex.Xml.Helper.StringHelper.InitAssembly();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(
								sXml,
								"SW-FEATURE-REFType",
								false))
			{
				bool b_ScanEndTag;
				return FromXmlData(
								s,
								out b_ScanEndTag);
			}
		}

		internal static unsafe SW_FEATURE_REFType FromXmlData(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SW_FEATURE_REFType inst = new SW_FEATURE_REFType();
			bool b_HadBASE = false;
			bool b_HadDEST = false;
			bool b_HadF_ID_CLASS = false;
			bool b_HadID_REF = false;
			bool b_HadS = false;
			bool b_HadSI = false;
			bool b_HadT = false;
			bool b_HadVIEW = false;
			for (;;)
			{
				s.ScanWhiteSpaces();
				s.EnsureBuffered(11);
				s.M_sScanEndTag = "BASE";
				if (*(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff) == 'B'
						&& *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff) == ((long) 'B' | ((long) 'A' << 16) | ((long) 'S' << 32) | ((long) 'E' << 48))
						&& *(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff + 4) == '=')
				{
					s.M_ui32PosBuff += 5;
					if (b_HadBASE)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_ELMTDUP,
								"BASE",
								s.M_ui64Line);
					}

					inst.m_BASE = s.ScanAttr();
					b_HadBASE = true;
					continue;
				}

				s.M_sScanEndTag = "DEST";
				if (*(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff) == 'D'
						&& *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff) == ((long) 'D' | ((long) 'E' << 16) | ((long) 'S' << 32) | ((long) 'T' << 48))
						&& *(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff + 4) == '=')
				{
					s.M_ui32PosBuff += 5;
					if (b_HadDEST)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_ELMTDUP,
								"DEST",
								s.M_ui64Line);
					}

					inst.m_DEST = (ValreRex.MDXLL.DEST) (s.ScanEnumAttr(EnumValues.EnumStrings.SwBaseTypeValues));
					inst.m_DESTSpecified = true;
					b_HadDEST = true;
					continue;
				}

				s.M_sScanEndTag = "F-ID-CLASS";
				if (*(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff) == 'F'
						&& *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff) == ((long) 'F' | ((long) '-' << 16) | ((long) 'I' << 32) | ((long) 'D' << 48))
						&& *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff + 4) == ((long) '-' | ((long) 'C' << 16) | ((long) 'L' << 32) | ((long) 'A' << 48))
						&& *(uint*) (s.M_rgcBuffer + s.M_ui32PosBuff + 8) == ((uint) 'S' | ((uint) 'S' << 16))
						&& *(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff + 10) == '=')
				{
					s.M_ui32PosBuff += 11;
					if (b_HadF_ID_CLASS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_ELMTDUP,
								"F-ID-CLASS",
								s.M_ui64Line);
					}

					inst.m_F_ID_CLASS = s.ScanAttr();
					b_HadF_ID_CLASS = true;
					continue;
				}

				s.M_sScanEndTag = "ID-REF";
				if (*(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff) == 'I'
						&& *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff) == ((long) 'I' | ((long) 'D' << 16) | ((long) '-' << 32) | ((long) 'R' << 48))
						&& *(uint*) (s.M_rgcBuffer + s.M_ui32PosBuff + 4) == ((uint) 'E' | ((uint) 'F' << 16))
						&& *(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff + 6) == '=')
				{
					s.M_ui32PosBuff += 7;
					if (b_HadID_REF)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_ELMTDUP,
								"ID-REF",
								s.M_ui64Line);
					}

					inst.m_ID_REF = s.ScanAttr();
					b_HadID_REF = true;
					continue;
				}

				s.M_sScanEndTag = "S";
				if (*(uint*) (s.M_rgcBuffer + s.M_ui32PosBuff) == ((uint) 'S' | ((uint) '=' << 16)))
				{
					s.M_ui32PosBuff += 2;
					if (b_HadS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_ELMTDUP,
								"S",
								s.M_ui64Line);
					}

					inst.m_S = s.ScanAttr();
					b_HadS = true;
					continue;
				}

				s.M_sScanEndTag = "SI";
				if (*(uint*) (s.M_rgcBuffer + s.M_ui32PosBuff) == ((uint) 'S' | ((uint) 'I' << 16))
						&& *(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff + 2) == '=')
				{
					s.M_ui32PosBuff += 3;
					if (b_HadSI)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_ELMTDUP,
								"SI",
								s.M_ui64Line);
					}

					inst.m_SI = s.ScanAttr();
					b_HadSI = true;
					continue;
				}

				s.M_sScanEndTag = "T";
				if (*(uint*) (s.M_rgcBuffer + s.M_ui32PosBuff) == ((uint) 'T' | ((uint) '=' << 16)))
				{
					s.M_ui32PosBuff += 2;
					if (b_HadT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_ELMTDUP,
								"T",
								s.M_ui64Line);
					}

					inst.m_T = s.ScanAttr();
					b_HadT = true;
					continue;
				}

				s.M_sScanEndTag = "VIEW";
				if (*(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff) == 'V'
						&& *(long*) (s.M_rgcBuffer + s.M_ui32PosBuff) == ((long) 'V' | ((long) 'I' << 16) | ((long) 'E' << 32) | ((long) 'W' << 48))
						&& *(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff + 4) == '=')
				{
					s.M_ui32PosBuff += 5;
					if (b_HadVIEW)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E_ELMTDUP,
								"VIEW",
								s.M_ui64Line);
					}

					inst.m_VIEW = s.ScanAttr();
					b_HadVIEW = true;
					continue;
				}

				if (*(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff) == '>'
						|| (*(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff) == '/' && *(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff + 1) == '>'))
				{
					break;
				}

				s.SkipAttr();
			}

			s.M_sScanEndTag = null;
			bScanEndTag = true;
			if (*(ushort*) (s.M_rgcBuffer + s.M_ui32PosBuff) == '>')
			{
				s.M_ui32PosBuff++;
			}
			else
			{
				bScanEndTag = s.ExpectEmptyElement();
			}

			if (bScanEndTag)
			{
				string sTextBody = s.GetString();
				inst.m_Value = sTextBody + s.ScanTextBody();
				s.ScanWhiteSpaces();
			}
			else
			{
				s.ScanWhiteSpaces();
			}

			return inst;
		}

		/// <summary>
		///   Initializes a new instance of the <see cref="SW_FEATURE_REFType" /> class.
		/// </summary>
		public SW_FEATURE_REFType()
		{}
	}
}
