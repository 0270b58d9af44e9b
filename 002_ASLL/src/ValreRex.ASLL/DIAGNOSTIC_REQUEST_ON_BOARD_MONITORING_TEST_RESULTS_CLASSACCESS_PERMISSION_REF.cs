using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSACCESS_PERMISSION_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSACCESS_PERMISSION_REF : ARRefBase
	{
		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
		public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		protected string m_Value;
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml( XmlStreamWriter	sbXml, string sTag, string sType	)
		{
#if NO_XMLCHECK
#else
			XmlXsdSchemaTest._checkAllDeserializers();
#endif
			ToXmlA	(	sbXml, sTag, sType	);
			sbXml.Append((char)13,(char)10);
		}
		internal void ToXmlA( XmlStreamWriter	sbXml, string sTag, string sType	)
		{
			int	iLen = 5 + sTag.Length + 8 + 28 + 5 + (m_S == null ? 0 : m_S.Length *8) + 5 + (m_T == null ? 0 : m_T.Length *8) + 8 + (m_BASE == null ? 0 : m_BASE.Length *8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length *8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length *8) + 78 + 12;
			sbXml.Preallocate((uint)iLen);

			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASSACCESS-PERMISSION-REF")
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASSACCESS-PERMISSION-REF\"");
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
				sbXml.AppendUnescaped(DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_Helper.Strings[(int)m_DEST]);
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AddWithExtendedXmlEscape(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AddWithExtendedXmlEscape(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AddWithExtendedXmlEscape(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AddWithExtendedXmlEscape(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AddWithExtendedXmlEscape(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
				sbXml.AddWithExtendedXmlEscape(m_Value);

			sbXml.Append('<','/');
			sbXml.Append(sTag);
			sbXml.Append('>');
		}

		public new static DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSACCESS_PERMISSION_REF FromXml( string sXml	)
		{
#if NO_XMLCHECK
#else
			XmlXsdSchemaTest._checkAllDeserializers();
#endif
			using(XmlParser p = new XmlParser(sXml, "ACCESS-PERMISSION-REF", false))
			{
				bool bScanEndTag;
				return _FromXml(p, out bScanEndTag);
			}
		}
		internal unsafe static new DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSACCESS_PERMISSION_REF _FromXml( XmlParser s, out bool bScanEndTag	)
		{
			#region Local Variables
			#region Constructor
			DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSACCESS_PERMISSION_REF _ASLL_FRAGMENT = new DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSACCESS_PERMISSION_REF();
			#endregion

			bool	b_DEST = false;
			bool	b_S = false;
			bool	b_T = false;
			bool	b_BASE = false;
			bool	b_BLUEPRINT_VALUE = false;
			bool	b_INDEX = false;
			#endregion

			#region Attribute Scanning
			while (true)
			{
				s.SkipWhiteSpace();
				s.RequireLength(16);
				// Read DEST attribute:
				s.m_CurrentAttribute = "DEST";
				if (*(s.m_cpString + s.m_iString+1) == 'E'
					&& *(long*)(s.m_cpString + s.m_iString) == 23644254530502724
					&& *(s.m_cpString + s.m_iString+4) == '=')
				{
					s.m_iString += 5;
					if (b_DEST)
						throw new XmlScanException(Error.DuplicateAttribute,"DEST",s.m_iPosition);
					_ASLL_FRAGMENT.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ScanEnum(DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_Helper.Strings);
					b_DEST = true;
				}
				else
				{
					// Read S attribute:
					s.m_CurrentAttribute = "S";
					if (*(uint*)(s.m_cpString + s.m_iString) == 3997779)
					{
						s.m_iString += 2;
						if (b_S)
							throw new XmlScanException(Error.DuplicateAttribute,"S",s.m_iPosition);
						_ASLL_FRAGMENT.m_S = s.GetXSD_SHORT_NAME();
						b_S = true;
					}
					else
					{
						// Read T attribute:
						s.m_CurrentAttribute = "T";
						if (*(uint*)(s.m_cpString + s.m_iString) == 3997780)
						{
							s.m_iString += 2;
							if (b_T)
								throw new XmlScanException(Error.DuplicateAttribute,"T",s.m_iPosition);
							_ASLL_FRAGMENT.m_T = s.GetXSD_SHORT_NAME();
							b_T = true;
						}
						else
						{
							// Read BASE attribute:
							s.m_CurrentAttribute = "BASE";
							if (*(s.m_cpString + s.m_iString+1) == 'A'
								&& *(long*)(s.m_cpString + s.m_iString) == 19422129879580738
								&& *(s.m_cpString + s.m_iString+4) == '=')
							{
								s.m_iString += 5;
								if (b_BASE)
									throw new XmlScanException(Error.DuplicateAttribute,"BASE",s.m_iPosition);
								_ASLL_FRAGMENT.m_BASE = s.GetXSD_SHORT_NAME();
								b_BASE = true;
							}
							else
							{
								// Read BLUEPRINT_VALUE attribute:
								s.m_CurrentAttribute = "BLUEPRINT-VALUE";
								if (*(s.m_cpString + s.m_iString+1) == 'L'
									&& *(long*)(s.m_cpString + s.m_iString) == 19422138470236226
									&& *(long*)(s.m_cpString + s.m_iString+4) == 21955361721417808
									&& *(long*)(s.m_cpString + s.m_iString+8) == 18296242856329300
									&& *(long*)(s.m_cpString + s.m_iString+12) == 17170269937664076)
								{
									s.m_iString += 16;
									if (b_BLUEPRINT_VALUE)
										throw new XmlScanException(Error.DuplicateAttribute,"BLUEPRINT-VALUE",s.m_iPosition);
									_ASLL_FRAGMENT.m_BLUEPRINT_VALUE = s.GetXSD_SHORT_NAME();
									b_BLUEPRINT_VALUE = true;
								}
								else
								{
									// Read INDEX attribute:
									s.m_CurrentAttribute = "INDEX";
									if (*(s.m_cpString + s.m_iString+1) == 'N'
										&& *(long*)(s.m_cpString + s.m_iString) == 19422065455923273
										&& *(uint*)(s.m_cpString + s.m_iString+4) == 3997784)
									{
										s.m_iString += 6;
										if (b_INDEX)
											throw new XmlScanException(Error.DuplicateAttribute,"INDEX",s.m_iPosition);
										_ASLL_FRAGMENT.m_INDEX = s.GetXSD_SHORT_NAME();
										b_INDEX = true;
									}
									else
									{
										// End of attribute list
										if (*(s.m_cpString + s.m_iString) == '>'
											|| (*(s.m_cpString + s.m_iString) == '/' && *(s.m_cpString + s.m_iString+1) == '>'))
											break;
										// Scan Unknown attribute (not present here):
										s.m_SkipUnknownAttr();
									}
								}
							}
						}
					}
				}
			}
			s.m_CurrentAttribute = null;
			#endregion


			if (!b_DEST)
				throw new XmlScanException(Error.MissingAttribute,"DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASSACCESS-PERMISSION-REF",s.m_iPosition);
			#region Scan EndTag or Nested Element(s)
			bScanEndTag = true;
			if (*((ushort*)s.m_cpString+s.m_iString) == '>')
				s.m_iString++;
			else	// Empty element
				bScanEndTag = s.m_bScanEmptyElementEnd();
			if (bScanEndTag)
			{
				string s_;
				s_ = s.ScanString();
				_ASLL_FRAGMENT.m_Value = s_ + s.ScanContent();
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();
			#endregion

			return _ASLL_FRAGMENT;
		}
	}
}
