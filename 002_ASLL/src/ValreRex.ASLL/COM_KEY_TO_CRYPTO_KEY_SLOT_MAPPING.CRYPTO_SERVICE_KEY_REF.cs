/*
 * Writes and reads one XML element that holds a required DEST enum attribute, the optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and optional text content. ToXml and FromXml both
 * call CreateMergedUSHORTCache before doing any work, then hand off to WriteXml or ScanXml.
 * ScanXml reads attributes in a loop until it reaches '>' or '/>'. A repeated known attribute
 * makes it throw, and unknown attributes are skipped. After the loop it checks that DEST was
 * present and then reads any text content.
 */
using ScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING_CRYPTO_SERVICE_KEY_REF;
using ValreRex.Xml.Helper;
using XmlScanException = ValreRex.Xml.Helper.XmlScanException;

namespace ValreRex.ASLL
{
	public partial class COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_SERVICE_KEY_REF : ARRefBase
	{
		/// <summary>
		/// DEST is written from the EnumStrings table, and a parsed element must have it.
		/// </summary>
		protected CRYPTO_SERVICE_KEY__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// The element's text content. When it is null, nothing is written between the tags.
		/// </summary>
		protected string m_Value;

		public CRYPTO_SERVICE_KEY__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ushort_zero_terminated.CreateMergedUSHORTCache();
			WriteXml(sbXml, sTag, sType);
			// Only ToXml adds the CRLF after the end tag. A direct call to WriteXml leaves it out.
			sbXml.Add('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Upper bound reserved before any writing: fixed counts for punctuation and attribute
			// names, plus eight per character of each non-null optional string. For example, with
			// tag "X" and every optional string null, n = 5+1+8+18+5+5+8+19+9+56+12 = 146.
			int n = 5 + sTag.Length + 8 + 18 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 56 + 12;
			sbXml.RequireBufferCheck((uint)n);
			sbXml.Add('<');
			sbXml.Add(sTag);

			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type name.
			if (sType != "COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-SERVICE-KEY-REF")
			{
				sbXml.Add(" xsi:type=\"COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-SERVICE-KEY-REF\"");
			}

			sbXml.Add(" DEST=\"");
			// The enum text is written only for integer values below 1. Any other value leaves the
			// attribute as DEST="".
			if ((int)m_DEST < 1)
			{
				sbXml.AddValue(EnumStrings.CRYPTO_SERVICE_KEY__SUBTYPES_ENUM[(int)m_DEST]);
			}

			sbXml.Add('\"');

			// Each optional attribute is written, escaped, only when its string is non-null.
			if (m_S != null) { sbXml.Add(" S=\""); sbXml.AddEscaped(m_S); sbXml.Add('"'); }
			if (m_T != null) { sbXml.Add(" T=\""); sbXml.AddEscaped(m_T); sbXml.Add('"'); }
			if (m_BASE != null) { sbXml.Add(" BASE=\""); sbXml.AddEscaped(m_BASE); sbXml.Add('"'); }
			if (m_BLUEPRINT_VALUE != null) { sbXml.Add(" BLUEPRINT-VALUE=\""); sbXml.AddEscaped(m_BLUEPRINT_VALUE); sbXml.Add('"'); }
			if (m_INDEX != null) { sbXml.Add(" INDEX=\""); sbXml.AddEscaped(m_INDEX); sbXml.Add('"'); }

			sbXml.Add('>');

			if (m_Value != null)
			{
				sbXml.AddEscaped(m_Value);
			}

			sbXml.AddEndTag(sTag);
		}

		public static COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_SERVICE_KEY_REF FromXml(string sXml)
		{
			ushort_zero_terminated.CreateMergedUSHORTCache();
			// The scanner is created for a root named CRYPTO-SERVICE-KEY-REF and is disposed once
			// parsing returns.
			using (ScanState s = new ScanState(sXml, "CRYPTO-SERVICE-KEY-REF", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		internal unsafe static COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_SERVICE_KEY_REF ScanXml(ScanState s, out bool bScanEndTag)
		{
			COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_SERVICE_KEY_REF r = new COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_SERVICE_KEY_REF();

			// These flags make a second occurrence of an attribute throw xsiea_repeated. After the
			// loop they also show whether DEST was missing.
			bool bScan_DEST = false;
			bool bScan_S = false;
			bool bScan_T = false;
			bool bScan_BASE = false;
			bool bScan_BLUEPRINT_VALUE = false;
			bool bScan_INDEX = false;

			while (true)
			{
				#region skip whitespaces

				s.scan_white_spaces();

				#endregion
				// The widest test, for BLUEPRINT-VALUE, reads characters pos through pos+15, so 16
				// characters must be available.
				s.RequireBufferCheck(16);
				s.currentAttribute = "DEST";

				// DEST
				if
				(
					*(ushort*)(s.chars + (s.pos + 1)) == 69 &&
					(
						*(long*)(s.chars + s.pos) == 23644254530502724 &&
						*(ushort*)(s.chars + (s.pos + 4)) == 61
					)
				)
				{
					// Moves past all five compared characters, so ScanEnum starts at the value
					// itself.
					s.pos += 5;
					if (bScan_DEST) { throw new XmlScanException(Error.xsiea_repeated, "DEST", s.lineNumber); }
					// ScanEnum is given the EnumStrings table, and its integer result is cast to
					// the enum.
					r.m_DEST = (CRYPTO_SERVICE_KEY__SUBTYPES_ENUM)s.ScanEnum(EnumStrings.CRYPTO_SERVICE_KEY__SUBTYPES_ENUM);
					bScan_DEST = true;
				}
				else
				{
					s.currentAttribute = "S";

					if (*(uint*)(s.chars + s.pos) == 3997779)
					{
						s.pos += 2;
						if (bScan_S) { throw new XmlScanException(Error.xsiea_repeated, "S", s.lineNumber); }
						r.m_S = s.ScanAttributeValue();
						bScan_S = true;
					}
					else
					{
						s.currentAttribute = "T";

						if (*(uint*)(s.chars + s.pos) == 3997780)
						{
							s.pos += 2;
							if (bScan_T) { throw new XmlScanException(Error.xsiea_repeated, "T", s.lineNumber); }
							r.m_T = s.ScanAttributeValue();
							bScan_T = true;
						}
						else
						{
							s.currentAttribute = "BASE";

							if
							(
								*(ushort*)(s.chars + (s.pos + 1)) == 65 &&
								(
									*(long*)(s.chars + s.pos) == 19422129879580738 &&
									*(ushort*)(s.chars + (s.pos + 4)) == 61
								)
							)
							{
								s.pos += 5;
								if (bScan_BASE) { throw new XmlScanException(Error.xsiea_repeated, "BASE", s.lineNumber); }
								r.m_BASE = s.ScanAttributeValue();
								bScan_BASE = true;
							}
							else
							{
								s.currentAttribute = "BLUEPRINT-VALUE";

								if
								(
									*(ushort*)(s.chars + (s.pos + 1)) == 76 &&
									(
										*(long*)(s.chars + s.pos) == 19422138470236226 &&
										*(long*)(s.chars + (s.pos + 4)) == 21955361721417808 &&
										*(long*)(s.chars + (s.pos + 8)) == 18296242856329300 &&
										*(long*)(s.chars + (s.pos + 12)) == 17170269937664076
									)
								)
								{
									s.pos += 16;
									if (bScan_BLUEPRINT_VALUE) { throw new XmlScanException(Error.xsiea_repeated, "BLUEPRINT-VALUE", s.lineNumber); }
									r.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
									bScan_BLUEPRINT_VALUE = true;
								}
								else
								{
									s.currentAttribute = "INDEX";

									if
									(
										*(ushort*)(s.chars + (s.pos + 1)) == 78 &&
										(
											*(long*)(s.chars + s.pos) == 19422065455923273 &&
											*(uint*)(s.chars + (s.pos + 4)) == 3997784
										)
									)
									{
										s.pos += 6;
										if (bScan_INDEX) { throw new XmlScanException(Error.xsiea_repeated, "INDEX", s.lineNumber); }
										r.m_INDEX = s.ScanAttributeValue();
										bScan_INDEX = true;
									}
									else
									{
										// A '>' or a '/>' ends the attribute list. Any other
										// unmatched attribute goes to SkipAttribute, so unknown
										// attributes are ignored rather than rejected.
										if
										(
											*(ushort*)(s.chars + s.pos) == 62 ||
											(*(ushort*)(s.chars + s.pos) == 47 && *(ushort*)(s.chars + (s.pos + 1)) == 62)
										)
										{
											break;
										}

										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}

			s.currentAttribute = null; // il valore "null" significa che non siamo all'interno di un attributo

			#region check attributes

			// DEST is the only required attribute. Without it, parsing throws xsiea_required with
			// the element's type name.
			if (!bScan_DEST) { throw new XmlScanException(Error.xsiea_required, "COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-SERVICE-KEY-REF", s.lineNumber); }

			#endregion

			bScanEndTag = true;
			// A '>' here means content follows. Otherwise ScanStartTagEndWithText decides whether
			// text content is read.
			if (s.chars[s.pos] == '>') { s.pos++; } else { bScanEndTag = s.ScanStartTagEndWithText(); }

			if (bScanEndTag)
			{
				// The text returned by RestoreBack goes in front of the rest of the scanned text
				// to form Value.
				string r2 = s.RestoreBack();
				r.m_Value = r2 + s.ScanTextContent();
				#region skip whitespaces

				s.scan_white_spaces();

				#endregion
				}
			else
			{
				#region skip whitespaces

				s.scan_white_spaces();

				#endregion
				}

			return r;
		}
	}
}
