/*
 * Same XML round trip as the key reference, but for the queue subtype enum and its table
 * Util.__CRYPTO_SERVICE_QUEUE__SUBTYPES_ENUMs. __ToXmlInner writes DEST, then each non-null
 * attribute in a fixed order, then Value and the end tag. _FromXml accepts attributes in any order
 * and passes unknown ones to ScanAttributes. It throws if an attribute is repeated or DEST is
 * missing, then sets Value from the element's text when the scanner finds content.
 */
using ValreRex.Xml.Dialects.File_SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF;
namespace ValreRex.ASLL
{
	public partial class SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF : ARRefBase
	{
		protected CRYPTO_SERVICE_QUEUE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text. It is written escaped by __ToXmlInner and stays null after parsing an
		/// element that ScanSingleEndTag reports as having no content.
		/// </summary>
		protected string m_Value;
		public CRYPTO_SERVICE_QUEUE__SUBTYPES_ENUM DEST
		{
			set
			{
				m_DEST = value;
			}
			get
			{
				return m_DEST;
			}
		}
		public string Value
		{
			set
			{
				m_Value = value;
			}
			get
			{
				return m_Value;
			}
		}
		/// <summary>
		/// Delegates to __ToXmlInner and then appends a CR LF pair, so each element written this
		/// way ends its own line.
		/// </summary>
		public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();

			__ToXmlInner(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void __ToXmlInner(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity passed to Reserve: fixed counts for the tag and attribute names plus 8 per
			// character of each non-null attribute. With sTag "CRYPTO-SERVICE-QUEUE-REF" (24
			// characters) and no optional attributes, this is 144 + 24 = 168.
			int num = 5 + sTag.Length + 8 + 20 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 53 + 12;
			sbXml.Reserve((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is skipped when the caller passes this exact type name as
			// sType; any other string, including null, adds it.
			if (sType != "SEC-OC-CRYPTO-SERVICE-MAPPINGCRYPTO-SERVICE-QUEUE-REF")
			{
				sbXml.Append(" xsi:type=\"SEC-OC-CRYPTO-SERVICE-MAPPINGCRYPTO-SERVICE-QUEUE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Values of 1 or more are not looked up, so DEST is written as an empty quoted string.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(Util.__CRYPTO_SERVICE_QUEUE__SUBTYPES_ENUMs[(int)m_DEST]);
			}
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscape(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscape(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscape(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscape(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscape(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscape(m_Value);
			}
			sbXml.EndTag(sTag);
		}

		public static SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();

			// The scanner is disposed when _FromXml finishes or throws; bScanEndTag is not used by
			// this caller.
			using (global::Native.XmlStreamScanner inputScan = new global::Native.XmlStreamScanner(sXml, "CRYPTO-SERVICE-QUEUE-REF", false))
			{
				bool bScanEndTag;
				return _FromXml(inputScan, out bScanEndTag);
			}
		}

		internal static SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF _FromXml(global::Native.XmlStreamScanner inputScan, out bool bScanEndTag)
		{
			SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF _SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF = new SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF();
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			// Each of flag to flag6 marks one attribute as seen. The matching branch throws
			// Double_Attribute_Value if its flag is already set, before scanning the value.
			bool flag6 = false;
			while (true)
			{
				inputScan.SkipWhiteSpaces();
				// Requests 16 units ahead, enough for the longest match below, which reads 16
				// units from the cursor.
				inputScan.Need(16u);
				// Current_Tag is set to each attribute name before its test, and reset to null
				// once the loop breaks.
				inputScan.Current_Tag = "DEST";
				unsafe
				{
					ushort* cursor = (ushort*)((nint)inputScan.Current + (nint)(inputScan.Pos * 2ul));
					if (cursor[1] == 69 && *(long*)cursor == 23644254530502724L && cursor[4] == 0x3D)
					{
						inputScan.Pos += 5u;
						if (flag)
						{
							throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Double_Attribute_Value, "DEST", inputScan.Xml);
						}
						// ScanEnum resolves the quoted value against the same table that
						// __ToXmlInner indexes, and the integer it returns is cast to the enum.
						_SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF.m_DEST = (CRYPTO_SERVICE_QUEUE__SUBTYPES_ENUM)inputScan.ScanEnum(Util.__CRYPTO_SERVICE_QUEUE__SUBTYPES_ENUMs);
						flag = true;
					}
					else
					{
						inputScan.Current_Tag = "S";
						if (*(uint*)cursor == 3997779u)
						{
							inputScan.Pos += 2u;
							if (flag2)
							{
								throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Double_Attribute_Value, "S", inputScan.Xml);
							}
							_SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF.m_S = inputScan.ScanQuotedString();
							flag2 = true;
						}
						else
						{
							inputScan.Current_Tag = "T";
							if (*(uint*)cursor == 3997780u)
							{
								inputScan.Pos += 2u;
								if (flag3)
								{
									throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Double_Attribute_Value, "T", inputScan.Xml);
								}
								_SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF.m_T = inputScan.ScanQuotedString();
								flag3 = true;
							}
							else
							{
								inputScan.Current_Tag = "BASE";
								if (cursor[1] == 65 && *(long*)cursor == 19422129879580738L && cursor[4] == 0x3D)
								{
									inputScan.Pos += 5u;
									if (flag4)
									{
										throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Double_Attribute_Value, "BASE", inputScan.Xml);
									}
									_SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF.m_BASE = inputScan.ScanQuotedString();
									flag4 = true;
								}
								else
								{
									inputScan.Current_Tag = "BLUEPRINT-VALUE";
									if (cursor[1] == 76 && *(long*)cursor == 19422138470236226L && *(long*)(cursor + 4) == 21955361721417808L && *(long*)(cursor + 8) == 18296242856329300L && *(long*)(cursor + 12) == 17170269937664076L)
									{
										inputScan.Pos += 16u;
										if (flag5)
										{
											throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Double_Attribute_Value, "BLUEPRINT-VALUE", inputScan.Xml);
										}
										_SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF.m_BLUEPRINT_VALUE = inputScan.ScanQuotedString();
										flag5 = true;
									}
									else
									{
										inputScan.Current_Tag = "INDEX";
										if (cursor[1] == 78 && *(long*)cursor == 19422065455923273L && *(uint*)(cursor + 4) == 3997784u)
										{
											inputScan.Pos += 6u;
											if (flag6)
											{
												throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Double_Attribute_Value, "INDEX", inputScan.Xml);
											}
											_SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF.m_INDEX = inputScan.ScanQuotedString();
											flag6 = true;
										}
										else
										{
											// The loop exits only through these two tests. Every
											// matched or unknown attribute moves the scanner
											// forward and repeats the loop.
											if (cursor[0] == 62)
											{
												break;
											}
											if (cursor[0] == 47 && cursor[1] == 62)
											{
												break;
											}
											inputScan.ScanAttributes();
										}
									}
								}
							}
						}
					}
				}
			}
			inputScan.Current_Tag = null;
			// A missing DEST throws Missing_Attribute naming the element type. Absent optional
			// attributes stay null.
			if (!flag)
			{
				throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Missing_Attribute, "SEC-OC-CRYPTO-SERVICE-MAPPINGCRYPTO-SERVICE-QUEUE-REF", inputScan.Xml);
			}
			// Defaults to true. It is replaced by ScanSingleEndTag's answer only when the unit at
			// the cursor fails the one-unit test.
			bScanEndTag = true;
			unsafe
			{
				if (*(ushort*)((nint)inputScan.Current + (nint)(inputScan.Pos * 2ul)) == 62)
				{
					inputScan.Pos++;
				}
				else
				{
					bScanEndTag = inputScan.ScanSingleEndTag();
				}
				if (bScanEndTag)
				{
					// m_Value is the concatenation of the text before the end tag and the string
					// content the scanner returns after it.
					string str = inputScan.ScanUpToEndTag();
					_SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF.m_Value = string.Concat(str, inputScan.ScanXmlStringContent());
					inputScan.SkipWhiteSpaces();
				}
				else
				{
					inputScan.SkipWhiteSpaces();
				}
				// Whitespace after the element has been skipped on both paths before the object is
				// returned.
				return _SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF;
			}
		}
	}
}
