/*
 * Reads and writes one XML element for a reference that carries an enum DEST attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX text attributes, and optional element text held in Value.
 * ToXml and ToXmlInter build the start tag, the encoded attributes, the text and the end tag in
 * that order. FromXml wraps a string in a scanner and hands it to FromXmlInter, which walks the
 * attributes with raw pointer reads into the scanner's text, then reads any content. The scanner's
 * m_Handle is the shared cursor that every scan step advances.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGPROCESS_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGPROCESS_REF : ARRefBase
	{
		#region Class members

		protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;
		public PROCESS_DESIGN__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

		protected string m_Value;
		public string Value { get => m_Value; set => m_Value = value; }

		#endregion

		#region Serialization

		/// <summary>
		/// Writes the element through ToXmlInter and then ends it with a line break, so callers
		/// that nest elements can use ToXmlInter when they need no break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ERROR_TRACER.Check();
			ToXmlInter(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInter(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room up front: fixed counts for tag punctuation and attribute names, plus
			// eight characters for each character of a present optional string, which leaves room
			// for entity encoding.
			var length =
				5 + sTag.Length +
				8 + 14 +
				5 + (m_S != null ? m_S.Length * 8 : 0) +
				5 + (m_T != null ? m_T.Length * 8 : 0) +
				8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
				19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
				9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
				53 + 12;
			sbXml.Set4GBCapacity((uint)length);
			sbXml.Append('<')
				.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "DIAGNOSTIC-MEMORY-DESTINATION-PORT-MAPPINGPROCESS-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-MEMORY-DESTINATION-PORT-MAPPINGPROCESS-REF\"");
			}

			sbXml.Append(" DEST=\"");
			// Text from the enum table is written only for enum values below 1; for any other
			// value the DEST attribute is written with empty quotes.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendText(CC.PROCESS_DESIGN__SUBTYPES_ENUM_Texts[(int)m_DEST]);
			}

			sbXml.Append('"');

			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncodeXml(m_S);
				sbXml.Append('"');
			}

			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncodeXml(m_T);
				sbXml.Append('"');
			}

			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEncodeXml(m_BASE);
				sbXml.Append('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEncodeXml(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}

			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEncodeXml(m_INDEX);
				sbXml.Append('"');
			}

			sbXml.Append('>');

			if (m_Value != null)
			{
				sbXml.AppendEncodeXml(m_Value);
			}

			sbXml.AppendEndTag(sTag);
		}

		public static DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGPROCESS_REF FromXml(string sXml)
		{
			ERROR_TRACER.Check();
			// The using block disposes the scanner even when parsing throws; the end-tag flag from
			// FromXmlInter is not needed here and is discarded.
			using (var xmlScan = new XmlScan(sXml, "PROCESS-REF", false))
			{
				return FromXmlInter(xmlScan, out _);
			}
		}

		internal unsafe static DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGPROCESS_REF FromXmlInter(XmlScan xmlScan, out bool bScanEndTag)
		{
			var inst = new DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGPROCESS_REF();

			{
				// b01 to b06 record which of DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX have been
				// read, so a repeated attribute throws AttributeAlreadyScanned.
				var b01 = false;
				var b02 = false;
				var b03 = false;
				var b04 = false;
				var b05 = false;
				var b06 = false;

				char* p_S = (char*)xmlScan.m_TextFixed;

				for (; ; )
				{
					xmlScan.SkipWhiteSpace();
					// Called with 16 before each round of checks, which matches the widest read
					// below, where four 64-bit reads cover 16 characters.
					xmlScan.Set4GBCapacity(16);

					// attributes
					xmlScan.m_CurrentAttributeName = "DEST";
					// Compares the characters at the cursor against the attribute name in a few
					// wide integer reads rather than one character at a time; on a match, m_Handle
					// moves past exactly the characters compared.
					if (*(ushort*)(p_S + (xmlScan.m_Handle + 1)) == 69 && ((*(long*)(p_S + xmlScan.m_Handle) - 0x0054005300450044L) | (long)(uint)(*(ushort*)(p_S + (xmlScan.m_Handle + 4)) - 61)) == 0L)
					{
						xmlScan.m_Handle += 5;
						if (b01)
						{
							throw new XmlScanException(Error.AttributeAlreadyScanned, "DEST", xmlScan.m_Text);
						}

						// The index that ScanToken returns in the enum text table is cast directly
						// to the enum.
						inst.m_DEST = (PROCESS_DESIGN__SUBTYPES_ENUM)xmlScan.ScanToken(CC.PROCESS_DESIGN__SUBTYPES_ENUM_Texts);
						b01 = true;
					}
					else
					{
						xmlScan.m_CurrentAttributeName = "S";
						if (*(uint*)(p_S + xmlScan.m_Handle) == 0x003D0053u)
						{
							xmlScan.m_Handle += 2;
							if (b02)
							{
								throw new XmlScanException(Error.AttributeAlreadyScanned, "S", xmlScan.m_Text);
							}

							inst.m_S = xmlScan.ScanText();
							b02 = true;
						}
						else
						{
							xmlScan.m_CurrentAttributeName = "T";
							if (*(uint*)(p_S + xmlScan.m_Handle) == 0x003D0054u)
							{
								xmlScan.m_Handle += 2;
								if (b03)
								{
									throw new XmlScanException(Error.AttributeAlreadyScanned, "T", xmlScan.m_Text);
								}

								inst.m_T = xmlScan.ScanText();
								b03 = true;
							}
							else
							{
								xmlScan.m_CurrentAttributeName = "BASE";
								if (*(ushort*)(p_S + (xmlScan.m_Handle + 1)) == 65 && ((*(long*)(p_S + xmlScan.m_Handle) - 0x0045005300410042L) | (long)(uint)(*(ushort*)(p_S + (xmlScan.m_Handle + 4)) - 61)) == 0L)
								{
									xmlScan.m_Handle += 5;
									if (b04)
									{
										throw new XmlScanException(Error.AttributeAlreadyScanned, "BASE", xmlScan.m_Text);
									}

									inst.m_BASE = xmlScan.ScanText();
									b04 = true;
								}
								else
								{
									xmlScan.m_CurrentAttributeName = "BLUEPRINT-VALUE";
									if (*(ushort*)(p_S + (xmlScan.m_Handle + 1)) == 76 && ((*(long*)(p_S + xmlScan.m_Handle) - 0x00450055004C0042L) | (*(long*)(p_S + (xmlScan.m_Handle + 4)) - 0x004E004900520050L) | (*(long*)(p_S + (xmlScan.m_Handle + 8)) - 0x00410056002D0054L) | (*(long*)(p_S + (xmlScan.m_Handle + 12)) - 0x003D00450055004CL)) == 0L)
									{
										xmlScan.m_Handle += 16;
										if (b05)
										{
											throw new XmlScanException(Error.AttributeAlreadyScanned, "BLUEPRINT-VALUE", xmlScan.m_Text);
										}

										inst.m_BLUEPRINT_VALUE = xmlScan.ScanText();
										b05 = true;
									}
									else
									{
										xmlScan.m_CurrentAttributeName = "INDEX";
										if (*(ushort*)(p_S + (xmlScan.m_Handle + 1)) == 78 && ((*(long*)(p_S + xmlScan.m_Handle) - 0x00450044004E0049L) | (long)(*(uint*)(p_S + (xmlScan.m_Handle + 4)) - 0x003D0058u)) == 0L)
										{
											xmlScan.m_Handle += 6;
											if (b06)
											{
												throw new XmlScanException(Error.AttributeAlreadyScanned, "INDEX", xmlScan.m_Text);
											}

											inst.m_INDEX = xmlScan.ScanText();
											b06 = true;
										}
										else
										{
											// When no known name matches, the loop stops if the
											// cursor is at the end of the start tag, plain or
											// self-closing; otherwise the unknown attribute is
											// skipped and scanning goes on.
											if (*(ushort*)(p_S + xmlScan.m_Handle) == 62 ||
												(*(ushort*)(p_S + xmlScan.m_Handle) == 47 && *(ushort*)(p_S + (xmlScan.m_Handle + 1)) == 62))
											{
												break;
											}

											xmlScan.ScanUnknownName();
										}
									}
								}
							}
						}
					}
				}

				// The name is cleared so later errors are not reported against the last attribute
				// tried.
				xmlScan.m_CurrentAttributeName = null;

				// mandatory attribute check
				if (!b01)
				{
					throw new XmlScanException(Error.AttributeMissing, "DIAGNOSTIC-MEMORY-DESTINATION-PORT-MAPPINGPROCESS-REF", xmlScan.m_Text);
				}
			}

			bScanEndTag = true;
			// A plain closing bracket means content follows, so the cursor steps past it.
			// Otherwise BackCheckEnd decides whether there is content and an end tag to scan.
			if (*(ushort*)((char*)xmlScan.m_TextFixed + xmlScan.m_Handle) == 62)
			{
				xmlScan.m_Handle++;
			}
			else
			{
				bScanEndTag = xmlScan.BackCheckEnd();
			}

			if (bScanEndTag)
			{
				var s = xmlScan.ScanContent();
				// Value is the scanned content joined with whatever Rest returns, so the remaining
				// text is stored as well.
				inst.m_Value = s + xmlScan.Rest();
				xmlScan.SkipWhiteSpace();
			}
			else
			{
				xmlScan.SkipWhiteSpace();
			}

			return inst;
		}

		#endregion
	}
}
