/*
 * Maps one reference element between an object and XML text. DEST is an enum that is always
 * written and must be present when reading; S, T, BASE, BLUEPRINT-VALUE and INDEX are optional
 * string attributes, and Value is the element's text. ToXml and WriteXml build the tag into an
 * XmlStreamWriter. FromXml and FromXmlScanner read attributes in any order, then the text. The
 * element's own end tag is left for the caller, and the out flag tells the caller whether one
 * follows.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PASS_THROUGH_SW_CONNECTORMAPPING_REF;
using System.Linq;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class PASS_THROUGH_SW_CONNECTORMAPPING_REF : ARRefBase
	{
		/// <summary>
		/// Written as an index into EnumStrings.PortInterfaceMappingSubtypes and parsed back from
		/// that same table.
		/// </summary>
		protected PORT_INTERFACE_MAPPING__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content of the element; it stays null when the element is self-closing.
		/// </summary>
		protected string m_Value;
		public PORT_INTERFACE_MAPPING__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}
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

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The integrity check runs before every public entry point, here and in FromXml.
			IntegrityCheck.Run();
			WriteXml(sbXml, sTag, sType);
			// Unlike WriteXml, which nested writers can call directly, the public entry ends the
			// element with CRLF.
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate allows 8 chars per char of each attribute string, for escaping. For
			// example, a one-char tag with no strings gives 148, and a 10-char S adds 80 to make
			// 228.
			int nEstimatedLength = 5 + sTag.Length + 8 + 40 + 5 + ((m_S != null) ? (m_S.Length << 3) : (0)) + 5 + ((m_T != null) ? (m_T.Length << 3) : (0)) + 8 + ((m_BASE != null) ? (m_BASE.Length << 3) : (0)) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length << 3) : (0)) + 9 + ((m_INDEX != null) ? (m_INDEX.Length << 3) : (0)) + 36 + 12;
			sbXml.Reserve((uint)nEstimatedLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the expected type differs, so a reader can
			// tell which class to create.
			if (sType != "PASS-THROUGH-SW-CONNECTORMAPPING-REF")
			{
				sbXml.Append(" xsi:type=\"PASS-THROUGH-SW-CONNECTORMAPPING-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only indices below 5 are looked up, so any higher value writes an empty DEST.
			if ((int)m_DEST < 5)
			{
				sbXml.AppendName(EnumStrings.PortInterfaceMappingSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			if (null != m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			} //null != m_S
			if (null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			} //null != m_T
			if (null != m_BASE)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			} //null != m_BASE
			if (null != m_BLUEPRINT_VALUE)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			} //null != m_BLUEPRINT_VALUE
			if (null != m_INDEX)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			} //null != m_INDEX
			sbXml.Append('>');
			if (null != m_Value)
			{
				sbXml.AppendEscaped(m_Value);
			} //m_Value
			sbXml.AppendEndTag(sTag);
		}

		public new static ValreRex.ASLL.PASS_THROUGH_SW_CONNECTORMAPPING_REF FromXml(string sXml)
		{
			IntegrityCheck.Run();
			// The scanner is disposed after one element, so FromXml reads only a single reference
			// from the string.
			using (XmlScanner s = new XmlScanner(sXml, "MAPPING-REF", false))
			{
				bool bScanEndTag;
				return (FromXmlScanner(s, out bScanEndTag));
			}
		}

		internal unsafe static ValreRex.ASLL.PASS_THROUGH_SW_CONNECTORMAPPING_REF FromXmlScanner(XmlScanner s, out bool bScanEndTag)
		{
			ValreRex.ASLL.PASS_THROUGH_SW_CONNECTORMAPPING_REF _m_0 = new ValreRex.ASLL.PASS_THROUGH_SW_CONNECTORMAPPING_REF();
			bool bScannedDEST = false;
			bool bScannedS = false;
			bool bScannedT = false;
			bool bScannedBASE = false;
			bool bScannedBlueprintValue = false;
			bool bScannedINDEX = false;
			while (true)
			{
				s.SkipWhitespace();
				// The longest probe below, for BLUEPRINT-VALUE=, reads 16 chars at p.
				s.Reserve(16);
				char* p = s.m_pXML2 + s.m_nPosXML2;
				// The attribute name is set before each probe so that an exception raised here
				// names the attribute being tried.
				s.m_sErrorTagAttrIn = "DEST";
				// "DEST="
				if (p[1] == 'E' && ((*(long*)p - 0x0054005300450044L) | (long)(uint)(p[4] - '=')) == 0L)
				{
					s.m_nPosXML2 += 5;
					// A repeated attribute throws rather than overwriting the earlier value.
					if (bScannedDEST)
					{
						throw new XmlScanException(Error.AttrDuplicate, "DEST", s.m_sErrorTagIn);
					}
					_m_0.m_DEST = (PORT_INTERFACE_MAPPING__SUBTYPES_ENUM)s.ScanEnumAttribute(EnumStrings.PortInterfaceMappingSubtypes);
					bScannedDEST = true;
				}
				else
				{
					s.m_sErrorTagAttrIn = "S";
					// "S="
					if (*(uint*)p == 0x003D0053U)
					{
						s.m_nPosXML2 += 2;
						if (bScannedS)
						{
							throw new XmlScanException(Error.AttrDuplicate, "S", s.m_sErrorTagIn);
						}
						_m_0.m_S = s.ScanAttributeValue();
						bScannedS = true;
					}
					else
					{
						s.m_sErrorTagAttrIn = "T";
						// "T="
						if (*(uint*)p == 0x003D0054U)
						{
							s.m_nPosXML2 += 2;
							if (bScannedT)
							{
								throw new XmlScanException(Error.AttrDuplicate, "T", s.m_sErrorTagIn);
							}
							_m_0.m_T = s.ScanAttributeValue();
							bScannedT = true;
						}
						else
						{
							s.m_sErrorTagAttrIn = "BASE";
							// "BASE="
							if (p[1] == 'A' && ((*(long*)p - 0x0045005300410042L) | (long)(uint)(p[4] - '=')) == 0L)
							{
								s.m_nPosXML2 += 5;
								if (bScannedBASE)
								{
									throw new XmlScanException(Error.AttrDuplicate, "BASE", s.m_sErrorTagIn);
								}
								_m_0.m_BASE = s.ScanAttributeValue();
								bScannedBASE = true;
							}
							else
							{
								s.m_sErrorTagAttrIn = "BLUEPRINT-VALUE";
								// "BLUEPRINT-VALUE="
								if (p[1] == 'L' && ((*(long*)p - 0x00450055004C0042L)
									| (*(long*)(p + 4) - 0x004E004900520050L)
									| (*(long*)(p + 8) - 0x00410056002D0054L)
									| (*(long*)(p + 12) - 0x003D00450055004CL)) == 0L)
								{
									s.m_nPosXML2 += 16;
									if (bScannedBlueprintValue)
									{
										throw new XmlScanException(Error.AttrDuplicate, "BLUEPRINT-VALUE", s.m_sErrorTagIn);
									}
									_m_0.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
									bScannedBlueprintValue = true;
								}
								else
								{
									s.m_sErrorTagAttrIn = "INDEX";
									// "INDEX="
									if (p[1] == 'N' && ((*(long*)p - 0x00450044004E0049L) | (long)(*(uint*)(p + 4) - 0x003D0058U)) == 0L)
									{
										s.m_nPosXML2 += 6;
										if (bScannedINDEX)
										{
											throw new XmlScanException(Error.AttrDuplicate, "INDEX", s.m_sErrorTagIn);
										}
										_m_0.m_INDEX = s.ScanAttributeValue();
										bScannedINDEX = true;
									}
									else
									{
										// The loop leaves only at '>' or '/>'. Any other attribute
										// name is skipped, so unknown attributes are tolerated.
										if (s.m_pXML2[s.m_nPosXML2] == '>' || ((s.m_pXML2[s.m_nPosXML2] == '/') && s.m_pXML2[s.m_nPosXML2 + 1] == '>'))
										{
											break;
										}
										s.SkipUnknownAttribute();
									} //if INDEX
								} //if BLUEPRINT-VALUE
							} //if BASE
						} //if T
					} //if S
				} //if DEST
			} //while
			// The attribute name is cleared so that later errors are not tied to the last probe.
			s.m_sErrorTagAttrIn = null;
			// DEST is the one mandatory attribute. S, T, BASE, BLUEPRINT-VALUE and INDEX may all
			// be absent.
			if (!bScannedDEST)
			{
				throw new XmlScanException(Error.MandatoryAttrMissing, "PASS-THROUGH-SW-CONNECTORMAPPING-REF", s.m_sErrorTagIn);
			}
			// bScanEndTag is true for a plain '>'. Otherwise ScanStartTagEnd decides, and when it
			// returns false no text is read and Value stays null.
			bScanEndTag = true;
			if (s.m_pXML2[s.m_nPosXML2] == '>')
			{
				s.m_nPosXML2++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			} //EndTag
			if (bScanEndTag)
			{
				string sText = s.ScanTextContent();
				// Value is the first text run joined with whatever text follows up to the end tag.
				// The caller then consumes the end tag itself.
				_m_0.m_Value = sText + s.ScanTextToEndTag();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			} //if bScanEndTag
			return (_m_0);
		}

	}//end of: class PASS_THROUGH_SW_CONNECTORMAPPING_REF

} //#namespace ValreRex.ASLL
