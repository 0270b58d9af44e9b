using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_AXIS_TYPE_REFType;
using ValreRex.Xml.Helper;


namespace ValreRex.MDXLL
{
	/// <summary>
	/// Complex type referring to REDEFINITIONs of SW-AXIS-TYPEs.
	/// </summary>
	public class SW_AXIS_TYPE_REFType
	{
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			var bCanDump = __XmlHelper.GlobalInit(false);
			ToXmlImpl(sbXml, sTag);
			sbXml.Append(XmlCharValues.CRLF);
		}

		internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag)
		{
			int iLenReservation = 5 + sTag.Length + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 8 + 12 + 14 + (m_F_ID_CLASS != null ? m_F_ID_CLASS.Length * 8 : 0) + 10 + (m_ID_REF != null ? m_ID_REF.Length * 8 : 0) + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
			sbXml.SecureCapacity((uint)iLenReservation);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.Append(XmlHelper.EncodeAsXmlValue(m_BASE));
				sbXml.Append('"');
			}
			if (m_DESTSpecified)
			{
				sbXml.Append(" DEST=\"");
				if ((int)m_DEST < 1)
				{
					sbXml.Append(EnumNames.DEST[(int)m_DEST]);
				}
				sbXml.Append('"');
			}
			if (m_F_ID_CLASS != null)
			{
				sbXml.Append(" F-ID-CLASS=\"");
				sbXml.Append(XmlHelper.EncodeAsXmlValue(m_F_ID_CLASS));
				sbXml.Append('"');
			}
			if (m_ID_REF != null)
			{
				sbXml.Append(" ID-REF=\"");
				sbXml.Append(XmlHelper.EncodeAsXmlValue(m_ID_REF));
				sbXml.Append('"');
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Append(XmlHelper.EncodeAsXmlValue(m_S));
				sbXml.Append('"');
			}
			if (m_SI != null)
			{
				sbXml.Append(" SI=\"");
				sbXml.Append(XmlHelper.EncodeAsXmlValue(m_SI));
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Append(XmlHelper.EncodeAsXmlValue(m_T));
				sbXml.Append('"');
			}
			if (m_VIEW != null)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.Append(XmlHelper.EncodeAsXmlValue(m_VIEW));
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.Append(XmlHelper.EncodeAsXmlValue(m_Value));
			}
			sbXml.Append(XmlCharValues.LESS_THAN_SIGN_SOLIDUS_CHARACTERS);
			sbXml.Append(sTag);
			sbXml.Append('>');
		}

		public static SW_AXIS_TYPE_REFType FromXml(string sXml)
		{
			var bCanDump = __XmlHelper.GlobalInit(false);
			using (var xmlScanner = new XmlScanner(sXml, "SW-AXIS-TYPE-REFType", false))
			{
				bool bFoundEndTag;
				return FromXmlImpl(xmlScanner, out bFoundEndTag);
			}
		}

		/// <summary>
		/// Checks whether the characters at the given position start with the given token.
		/// </summary>
		private static unsafe bool MatchesToken(char* pc, string sToken)
		{
			for (int i = 0; i < sToken.Length; i++)
			{
				if (pc[i] != sToken[i])
				{
					return false;
				}
			}
			return true;
		}

		internal static unsafe SW_AXIS_TYPE_REFType FromXmlImpl(XmlScanner xmlScanner, out bool bScanEndTag)
		{
			SW_AXIS_TYPE_REFType oNew = new SW_AXIS_TYPE_REFType();
			bool b_BASE = false;
			bool b_DEST = false;
			bool b_F_ID_CLASS = false;
			bool bID_REF = false;
			bool bS = false;
			bool b_SI = false;
			bool b_T = false;
			bool b_VIEW = false;
			char* pc;

			for (; ; )
			{
				xmlScanner.ScanStartElement();
				xmlScanner.PreloadChars(11);
				pc = (char*)((byte*)xmlScanner.ap + xmlScanner.iNext * 2);
				xmlScanner.sTok = "BASE";
				if (MatchesToken(pc, "BASE="))
				{
					xmlScanner.iNext += 5;
					if (b_BASE)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", xmlScanner.sXml);
					}
					oNew.m_BASE = xmlScanner.ScanAttributeValue_P();
					b_BASE = true;
				}
				else
				{
					xmlScanner.sTok = "DEST";
					if (MatchesToken(pc, "DEST="))
					{
						xmlScanner.iNext += 5;
						if (b_DEST)
						{
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", xmlScanner.sXml);
						}
						oNew.m_DEST = (DEST)xmlScanner.ScanEnumeratedAttributeValue(EnumNames.DEST);
						oNew.m_DESTSpecified = true;
						b_DEST = true;
					}
					else
					{
						xmlScanner.sTok = "F-ID-CLASS";
						if (MatchesToken(pc, "F-ID-CLASS="))
						{
							xmlScanner.iNext += 11;
							if (b_F_ID_CLASS)
							{
								throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "F-ID-CLASS", xmlScanner.sXml);
							}
							oNew.m_F_ID_CLASS = xmlScanner.ScanAttributeValue_P();
							b_F_ID_CLASS = true;
						}
						else
						{
							xmlScanner.sTok = "ID-REF";
							if (MatchesToken(pc, "ID-REF="))
							{
								xmlScanner.iNext += 7;
								if (bID_REF)
								{
									throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "ID-REF", xmlScanner.sXml);
								}
								oNew.m_ID_REF = xmlScanner.ScanAttributeValue_P();
								bID_REF = true;
							}
							else
							{
								xmlScanner.sTok = "S";
								if (MatchesToken(pc, "S="))
								{
									xmlScanner.iNext += 2;
									if (bS)
									{
										throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", xmlScanner.sXml);
									}
									oNew.m_S = xmlScanner.ScanAttributeValue_P();
									bS = true;
								}
								else
								{
									xmlScanner.sTok = "SI";
									if (MatchesToken(pc, "SI="))
									{
										xmlScanner.iNext += 3;
										if (b_SI)
										{
											throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "SI", xmlScanner.sXml);
										}
										oNew.m_SI = xmlScanner.ScanAttributeValue_P();
										b_SI = true;
									}
									else
									{
										xmlScanner.sTok = "T";
										if (MatchesToken(pc, "T="))
										{
											xmlScanner.iNext += 2;
											if (b_T)
											{
												throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", xmlScanner.sXml);
											}
											oNew.m_T = xmlScanner.ScanAttributeValue_P();
											b_T = true;
										}
										else
										{
											xmlScanner.sTok = "VIEW";
											if (MatchesToken(pc, "VIEW="))
											{
												xmlScanner.iNext += 5;
												if (b_VIEW)
												{
													throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "VIEW", xmlScanner.sXml);
												}
												oNew.m_VIEW = xmlScanner.ScanAttributeValue_P();
												b_VIEW = true;
											}
											else
											{
												if (pc[0] == '>' || (pc[0] == '/' && pc[1] == '>'))
												{
													break;
												}
												xmlScanner.ScanUnknownAttributeOrElement();
											}
										}
									}
								}
							}
						}
					}
				}
			}
			xmlScanner.sTok = null;
			bScanEndTag = true;
			if (pc[0] == '>')
			{
				xmlScanner.iNext++;
			}
			else
			{
				bScanEndTag = xmlScanner.ScanTagEndOpt();
			}
			if (bScanEndTag)
			{
				string text = xmlScanner.PreloadUninterpretedText();
				oNew.m_Value = string.Concat(text, xmlScanner.ScanUninterpretedText());
				xmlScanner.ScanStartElement();
			}
			else
			{
				xmlScanner.ScanStartElement();
			}
			return oNew;
		}

		protected string m_BASE;
		/// <summary>
		/// Gets or sets BASE.
		/// </summary>
		public string BASE
		{ 
			get { return m_BASE; }
			set { m_BASE = value; }
		}

		protected DEST m_DEST;
		protected bool m_DESTSpecified;
		/// <summary>
		/// Gets or sets DEST.
		/// </summary>
		public DEST DEST
		{ 
			get { return m_DEST; }
			set { m_DEST = value; m_DESTSpecified = true; }
		}

		public bool DESTSpecified
		{ 
			get { return m_DESTSpecified; }
			set { m_DESTSpecified = value; }
		}

		protected string m_F_ID_CLASS = "SW-AXIS-TYPE";
		/// <summary>
		/// Gets or sets F-ID-CLASS.
		/// </summary>
		public string F_ID_CLASS
		{ 
			get { return m_F_ID_CLASS; }
			set { m_F_ID_CLASS = value; }
		}

		protected string m_ID_REF;
		/// <summary>
		/// Gets or sets ID-REF.
		/// </summary>
		public string ID_REF
		{ 
			get { return m_ID_REF; }
			set { m_ID_REF = value; }
		}

		protected string m_S;
		/// <summary>
		/// Gets or sets S.
		/// </summary>
		public string S
		{ 
			get { return m_S; }
			set { m_S = value; }
		}

		protected string m_SI;
		/// <summary>
		/// Gets or sets SI.
		/// </summary>
		public string SI
		{ 
			get { return m_SI; }
			set { m_SI = value; }
		}

		protected string m_T;
		/// <summary>
		/// Gets or sets T.
		/// </summary>
		public string T
		{ 
			get { return m_T; }
			set { m_T = value; }
		}

		protected string m_VIEW;
		/// <summary>
		/// Gets or sets VIEW.
		/// </summary>
		public string VIEW
		{ 
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}

		protected string m_Value;
		/// <summary>
		/// Gets or sets Value.
		/// </summary>
		public string Value
		{ 
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
