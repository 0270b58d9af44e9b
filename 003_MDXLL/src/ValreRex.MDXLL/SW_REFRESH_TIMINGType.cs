using ValreRex.Xml.Dialects.File_SW_REFRESH_TIMINGType;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
	#line 42 "SW-REFRESH-TIMINGType.xsd"
	public class SW_REFRESH_TIMINGType
	{
		#line default
			protected string m_S;
			protected string m_SI;
			protected string m_T;
			protected string m_VIEW;
			protected CSE_CODEType m_CSE_CODE;
			protected CSE_CODE_FACTORType m_CSE_CODE_FACTOR;
		#line 45 "SW-REFRESH-TIMINGType.xsd"
		public string S
		{
			get
			{	return m_S;	}
			set
			{	m_S = value;	}
		}

		public string SI
		{
			get
			{	return m_SI;	}
			set
			{	m_SI = value;	}
		}

		public string T
		{
			get
			{	return m_T;	}
			set
			{	m_T = value;	}
		}

		public string VIEW
		{
			get
			{	return m_VIEW;	}
			set
			{	m_VIEW = value;	}
		}

		public CSE_CODEType CSE_CODE
		{
			get
			{	return m_CSE_CODE;	}
			set
			{	m_CSE_CODE = value;	}
		}

		public CSE_CODE_FACTORType CSE_CODE_FACTOR
		{
			get
			{	return m_CSE_CODE_FACTOR;	}
			set
			{	m_CSE_CODE_FACTOR = value;	}
		}
		#region Xml
			// ToXml
			public void ToXml(XmlStreamWriter sbXml, string sTag)
			{	Initializer.EnsureInitialized();
				WriteXml(sbXml, sTag);
				sbXml.Append('\r', '\n');
			}

			// WriteXml
			internal void WriteXml(XmlStreamWriter sbXml, string sTag)
			{	//Calc NumberOfChars
				int NumberOfChars = 5 + sTag.Length + 5 + (m_S==null ? 0 : m_S.Length * 8) + 6 + (m_SI==null ? 0 : m_SI.Length * 8) + 5 + (m_T==null ? 0 : m_T.Length * 8) + 8 + (m_VIEW==null ? 0 : m_VIEW.Length * 8);

				sbXml.AllocateChars((uint)NumberOfChars);
				sbXml.Append('<');
				sbXml.Append(sTag);
				if(m_S!=null)
				{	sbXml.Append(" S=\"");
					sbXml.AppendEscaped(m_S);
				sbXml.Append('"');}
				if(m_SI!=null)
				{	sbXml.Append(" SI=\"");
					sbXml.AppendEscaped(m_SI);
				sbXml.Append('"');}
				if(m_T!=null)
				{	sbXml.Append(" T=\"");
					sbXml.AppendEscaped(m_T);
				sbXml.Append('"');}
				if(m_VIEW!=null)
				{	sbXml.Append(" VIEW=\"");
					sbXml.AppendEscaped(m_VIEW);
				sbXml.Append('"');}
				sbXml.Append('>', '\r', '\n');
				if(m_CSE_CODE!=null)	m_CSE_CODE.ToXml(sbXml, "CSE-CODE");
				if(m_CSE_CODE_FACTOR!=null)	m_CSE_CODE_FACTOR.ToXml(sbXml, "CSE-CODE-FACTOR");
				sbXml.EndTag(sTag);
			}


			// FromXml
			public static SW_REFRESH_TIMINGType FromXml(string sXml)
			{	Initializer.EnsureInitialized();
				using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-REFRESH-TIMINGType", false))
					return ReadXml(s, out bool bScanEndTag);
			}

			// FromXml_SW_REFRESH_TIMINGType
			internal static unsafe SW_REFRESH_TIMINGType ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) 
			{
				SW_REFRESH_TIMINGType _Value = new SW_REFRESH_TIMINGType();
				bool flag_S = false;
				bool flag_SI = false;
				bool flag_T = false;
				bool flag_VIEW = false;

				for(;;)
				{	s.SkipWhiteSpace();	s.SetScanTextStateMin(5);
					s._TagName = "S";
					if(*(uint*)&s.XmlChars[s.Offset +0] == 3997779) //S
					{	s.Offset += 2;
						if(flag_S) throw new XmlScanException(Error.AttrOccursMultiple, s._TagName, s.m_Tag);
						_Value.m_S = s.m_ReadValue();	flag_S = true;
					}
				else
					{	s._TagName = "SI";
						if(*(uint*)&s.XmlChars[s.Offset +0] == 4784211 && *(ushort*)&s.XmlChars[s.Offset +2] == 61) //SI
						{	s.Offset += 3;
							if(flag_SI) throw new XmlScanException(Error.AttrOccursMultiple, s._TagName, s.m_Tag);
							_Value.m_SI = s.m_ReadValue();	flag_SI = true;
						}
					else
						{	s._TagName = "T";
							if(*(uint*)&s.XmlChars[s.Offset +0] == 3997780) //T
							{	s.Offset += 2;
								if(flag_T) throw new XmlScanException(Error.AttrOccursMultiple, s._TagName, s.m_Tag);
								_Value.m_T = s.m_ReadValue();	flag_T = true;
							}
						else
							{	s._TagName = "VIEW";
								if(*(ushort*)&s.XmlChars[s.Offset +0] == 86 && (*(long*)&s.XmlChars[s.Offset +0] - 24488619331354710 | *(ushort*)&s.XmlChars[s.Offset +4] - 61) == 0) //VIEW
								{	s.Offset += 5;
									if(flag_VIEW) throw new XmlScanException(Error.AttrOccursMultiple, s._TagName, s.m_Tag);
									_Value.m_VIEW = s.m_ReadValue();	flag_VIEW = true;
								}
							else
								{	if(		*(ushort*)&s.XmlChars[s.Offset +0] == (char)('>') ||
											(*(ushort*)&s.XmlChars[s.Offset +0] == (char)('/') && *(ushort*)&s.XmlChars[s.Offset +1] == (char)('>')))
									break;
									else s.ScanAttrUnknown();
								}
							}
						}
					}
				}
				s._TagName = null;

				bScanEndTag = true;
				if(*(ushort*)&s.XmlChars[s.Offset +0] == (char)('>')) s.Offset ++;
				else bScanEndTag = s.ScanEndTag();
				if(bScanEndTag)
				{	s.SkipWhiteSpace();
					s.Level ++;
					s.TagNames[s.Level] = "CSE-CODE";	s.SetScanTextStateMin(10);
					if(*(ushort*)&s.XmlChars[s.Offset +0] == (char)('<') && *(ushort*)&s.XmlChars[s.Offset +1] == (char)('C') && (*(long*)&s.XmlChars[s.Offset +1] - 12666670310162499 | *(long*)&s.XmlChars[s.Offset +5] - 19422065455988803) == 0 &&  s.IsEqual(1 + 8)) //CSE-CODE
					{	s.Offset += 1 + 8;
						_Value.m_CSE_CODE = CSE_CODEType.ReadXml(s, out bool bCSE_CODE_OK);
						if(bCSE_CODE_OK)
						{	s.SetScanTextStateMin(11);
							if((*(uint*)&s.XmlChars[s.Offset +0] - 3080252 | *(long*)&s.XmlChars[s.Offset +2] - 12666670310162499 | *(long*)&s.XmlChars[s.Offset +6] - 19422065455988803) != 0) s.ThrowEndTagNotFound("CSE-CODE");
							s.Offset += 2 + 8;
							if(*(ushort*)&s.XmlChars[s.Offset +0] == (char)('>')) s.Offset ++;
							else s.ScanEndTagError();
						}
				}
				else throw new XmlScanException(Error.MissingElement, "CSE-CODE", s.m_Tag);
				s.Level --;
				s.SkipWhiteSpace();
				s.Level ++;
				s.TagNames[s.Level] = "CSE-CODE-FACTOR";	s.SetScanTextStateMin(17);
				if(*(ushort*)&s.XmlChars[s.Offset +0] == (char)('<') && *(ushort*)&s.XmlChars[s.Offset +1] == (char)('C') && (*(long*)&s.XmlChars[s.Offset +1] - 12666670310162499 | *(long*)&s.XmlChars[s.Offset +5] - 19422065455988803 | *(long*)&s.XmlChars[s.Offset +9] - 18859102617075757 | *(uint*)&s.XmlChars[s.Offset +13] - 5177428 | *(ushort*)&s.XmlChars[s.Offset +15] - 82) == 0 && s.IsEqual(1 + 15)) //CSE-CODE-FACTOR
				{	s.Offset += 1 + 15;
					_Value.m_CSE_CODE_FACTOR = CSE_CODE_FACTORType.ReadXml(s, out bool bCSE_CODE_FACTOR_OK);
					if(bCSE_CODE_FACTOR_OK)
					{	s.SetScanTextStateMin(18);
						if((*(uint*)&s.XmlChars[s.Offset +0] - 3080252 | *(long*)&s.XmlChars[s.Offset +2] - 12666670310162499 | *(long*)&s.XmlChars[s.Offset +6] - 19422065455988803 | *(long*)&s.XmlChars[s.Offset +10] - 18859102617075757 | *(uint*)&s.XmlChars[s.Offset +14] - 5177428 | *(ushort*)&s.XmlChars[s.Offset +16] - 82) != 0) s.ThrowEndTagNotFound("CSE-CODE-FACTOR");
						s.Offset += 2 + 15;
						if(*(ushort*)&s.XmlChars[s.Offset +0] == (char)('>')) s.Offset ++;
						else s.ScanEndTagError();
					}
				}
				else throw new XmlScanException(Error.MissingElement, "CSE-CODE-FACTOR", s.m_Tag);
				s.Level --;
				s.SkipWhiteSpace();	}
			else s.SkipWhiteSpace();
			return _Value;
			}	// FromXml_SW_REFRESH_TIMINGType
		#endregion	// Xml
	}
}
