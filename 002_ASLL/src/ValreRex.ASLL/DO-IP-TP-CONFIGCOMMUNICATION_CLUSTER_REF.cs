/*
 * Maps a reference element that has a required DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml_0 writes the start tag, an
 * xsi:type when the caller expects another type, each non-null attribute, the value and the end
 * tag. FromXml_9 starts just after the tag name and reads attributes in any order until '>' or
 * '/>'. It rejects repeats and a missing DEST, then reads the text content when the scanner
 * reports that content follows. The end tag is left for the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_TP_CONFIGCOMMUNICATION_CLUSTER_REF;
using ValreRex.Xml;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
	public partial class DO_IP_TP_CONFIGCOMMUNICATION_CLUSTER_REF : ARRefBase
	{
		/// <summary>
		/// Index into SQ.COMMUNICATION_CLUSTER__SUBTYPES_ENUM, the table that supplies the DEST
		/// text for both writing and parsing.
		/// </summary>
		protected COMMUNICATION_CLUSTER__SUBTYPES_ENUM  m_DEST;
		/// <summary>
		/// Element text; stays null when parsing finds that the start tag has no content.
		/// </summary>
		protected string m_Value;

		public COMMUNICATION_CLUSTER__SUBTYPES_ENUM  DEST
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
			ToXml_0(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXml_0(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The room needed is summed from fixed counts for the tag, the xsi:type and the
			// attribute names, plus eight chars for each char of every non-null S, T, BASE,
			// BLUEPRINT-VALUE and INDEX value.
			int iSizeNeeded = 3 + 2 + sTag.Length + 8 + 21 + 3 + 2 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 3 + 2 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 6 + 2 + ((m_BASE == null) ? 0 : (m_BASE.Length * 8)) + 17 + 2 + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) + 7 + 2 + ((m_INDEX == null) ? 0 : (m_INDEX.Length * 8)) + 40 + 12;

			sbXml.Ensure((uint)iSizeNeeded);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the expected type name passed in differs
			// from this element's own type name.
			if (sType != "DO-IP-TP-CONFIGCOMMUNICATION-CLUSTER-REF")
			{
				sbXml.Append(" xsi:type=\"DO-IP-TP-CONFIGCOMMUNICATION-CLUSTER-REF\"");;
			}

			sbXml.Append(" DEST=\"");
			// An enum value at or beyond the table's length writes DEST="" instead of a name.
			if ((int)m_DEST < SQ.COMMUNICATION_CLUSTER__SUBTYPES_ENUM.Length)
			{
				sbXml.Append(SQ.COMMUNICATION_CLUSTER__SUBTYPES_ENUM[ (int) m_DEST]);
			}
			sbXml.Append('"');

			// Optional attributes are written only when non-null, always in this fixed order,
			// whatever order they were parsed in.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlSigned(m_S);
				sbXml.Append('"');
			}

			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlSigned(m_T);
				sbXml.Append('"');
			}

			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendXmlSigned(m_BASE);
				sbXml.Append('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendXmlSigned(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}

			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendXmlSigned(m_INDEX);
				sbXml.Append('"');
			}

			sbXml.Append('>');

			// A null value leaves nothing between the start and end tags.
			if (m_Value != null)
			{
				sbXml.AppendXmlSigned(m_Value);
			}

			sbXml.AppendEndTag(sTag);
		}


		public static DO_IP_TP_CONFIGCOMMUNICATION_CLUSTER_REF FromXml(string sXml)
		{
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "COMMUNICATION-CLUSTER-REF", false))
			{
				bool bScanEndTag;

				// The out flag is dropped, so the closing tag is not read or checked on this path.
				DO_IP_TP_CONFIGCOMMUNICATION_CLUSTER_REF objFromXml = FromXml_9(xmlScanner, out bScanEndTag);

				return objFromXml;
			}
			
		}


		internal static unsafe DO_IP_TP_CONFIGCOMMUNICATION_CLUSTER_REF FromXml_9(XmlScanner xml_s, out bool bScanEndTag)
		{
			DO_IP_TP_CONFIGCOMMUNICATION_CLUSTER_REF obj = new DO_IP_TP_CONFIGCOMMUNICATION_CLUSTER_REF();

			// There is one flag per attribute; each catches a repeat inside the loop, and b_DEST
			// also reveals a missing DEST after it.
			bool b_DEST = false;
			bool b_S = false;
			bool b_T = false;
			bool b_BASE = false;
			bool b_BLUEPRINT_VALUE = false;
			bool b_INDEX = false;

			while (true)
			{
				xml_s.WhiteSpace();
				// 16 chars cover the longest test below, BLUEPRINT-VALUE=.
				xml_s.EnsureScan(16);
				// m_pszAttName is set to the name being tried before each test and is cleared
				// after the loop.
				xml_s.m_pszAttName = "DEST";

				// The second char is checked alone first, then DEST as one four-char block, then
				// '=' at offset 4; on a match the 5 chars of DEST= are skipped.
				if ((*(ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan+1) == 'E') &&
					(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan  ) == ('D' + ((ulong)'E' << 16) + ((ulong)'S' << 32) + ((ulong)'T' << 48))) &&
					(*(ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan+4) == '='))
				{
					xml_s.m_iCharScan += 5;

					if (b_DEST)
					{
						// A repeated attribute throws XmlElementHasMultiple with the scanner's
						// column.
						throw new XmlScanException(Error.XmlElementHasMultiple, "DEST", xml_s.m_icColumn);
					}
					else
					{
						// ScanEnumTxt gets the same SQ table that ToXml_0 writes from, so DEST
						// names round-trip through one list.
						obj.m_DEST = (COMMUNICATION_CLUSTER__SUBTYPES_ENUM) xml_s.ScanEnumTxt(SQ.COMMUNICATION_CLUSTER__SUBTYPES_ENUM);

						b_DEST = true;
					}
				}
				else
				{
					xml_s.m_pszAttName = "S";

					// S= and T= are two chars each, so each is compared as one uint.
					if (*(uint  *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan  ) == ('S' + ((uint) '=' << 16)))
					{
						xml_s.m_iCharScan += 2;

						if (b_S)
						{
							throw new XmlScanException(Error.XmlElementHasMultiple, "S", xml_s.m_icColumn);
						}
						else
						{
							obj.m_S = xml_s.ScanQuotedString();

							b_S = true;
						}
					}
					else
					{
						xml_s.m_pszAttName = "T";

						if (*(uint  *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan  ) == ('T' + ((uint) '=' << 16)))
						{
							xml_s.m_iCharScan += 2;

							if (b_T)
							{
								throw new XmlScanException(Error.XmlElementHasMultiple, "T", xml_s.m_icColumn);
							}
							else
							{
								obj.m_T = xml_s.ScanQuotedString();

								b_T = true;
							}
						}
						else
						{
							xml_s.m_pszAttName = "BASE";

							if ((*(ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan+1) == 'A') &&
								(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan  ) == ('B' + ((ulong)'A' << 16) + ((ulong)'S' << 32) + ((ulong)'E' << 48))) &&
								(*(ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan+4) == '='))
							{
								xml_s.m_iCharScan += 5;

								if (b_BASE)
								{
									throw new XmlScanException(Error.XmlElementHasMultiple, "BASE", xml_s.m_icColumn);
								}
								else
								{
									obj.m_BASE = xml_s.ScanQuotedString();

									b_BASE = true;
								}
							}
							else
							{
								xml_s.m_pszAttName = "BLUEPRINT-VALUE";

								// Four ulong blocks match the 16 chars of BLUEPRINT-VALUE=, with
								// '=' as the last char of the fourth block.
								if ((*(ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan+1) == 'L') &&
									(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan  ) == ('B' + ((ulong)'L' << 16) + ((ulong)'U' << 32) + ((ulong)'E' << 48))) &&
									(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan+4) == 'P' + ((ulong)'R' << 16) + ((ulong)'I' << 32) + ((ulong)'N' << 48)) &&
									(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan+8) == 'T' + ((ulong)'-' << 16) + ((ulong)'V' << 32) + ((ulong)'A' << 48)) &&
									(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan+12) == 'L' + ((ulong)'U' << 16) + ((ulong)'E' << 32) + ((ulong)'=' << 48)))
								{
									xml_s.m_iCharScan += 16;

									if (b_BLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.XmlElementHasMultiple, "BLUEPRINT-VALUE", xml_s.m_icColumn);
									}
									else
									{
										obj.m_BLUEPRINT_VALUE = xml_s.ScanQuotedString();

										b_BLUEPRINT_VALUE = true;
									}
								}
								else
								{
									xml_s.m_pszAttName = "INDEX";

									// INDEX= is matched as the four chars INDE followed by X= as
									// one uint, 6 chars in all.
									if ((*(ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan+1) == 'N') &&
										(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan  ) == ('I' + ((ulong)'N' << 16) + ((ulong)'D' << 32) + ((ulong)'E' << 48))) &&
										(*(uint  *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan+4) == ('X' + ((uint)'=' << 16))))
									{
										xml_s.m_iCharScan += 6;

										if (b_INDEX)
										{
											throw new XmlScanException(Error.XmlElementHasMultiple, "INDEX", xml_s.m_icColumn);
										}
										else
										{
											obj.m_INDEX = xml_s.ScanQuotedString();

											b_INDEX = true;
										}
									}
									else if ((*(ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan) == '>') ||
										(*(ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan) == '/' && *(ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan+1) == '>'))
									{
										break;
									}
									else
									{
										xml_s.UnknownAttribute();
									}
								}
							}
						}
					}
				}
			}

			xml_s.m_pszAttName = null;

			// DEST is required; without it, parsing stops with XmlElementMissing naming the
			// element type.
			if (!b_DEST)
			{
				throw new XmlScanException(Error.XmlElementMissing, "DO-IP-TP-CONFIGCOMMUNICATION-CLUSTER-REF", xml_s.m_icColumn);
			}

			bScanEndTag = true;

			// A '>' is skipped directly. Otherwise, for example at '/>', ScanEndOfAttributes
			// decides whether content follows, and a false result leaves Value null.
			if(*((ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan)) == '>')
			{
				xml_s.m_iCharScan++;
			}
			else
			{
				bScanEndTag = xml_s.ScanEndOfAttributes();
			}

			if (bScanEndTag)
			{
				string s1 = xml_s.CourtesyString();
				// The value is the CourtesyString result followed by the scanned content text.
				obj.m_Value    = string.Concat(s1, xml_s.ScanContentString());

				xml_s.WhiteSpace();
			}
			else
			{
				xml_s.WhiteSpace();
			}

			return obj;
		}
	}
}
