/*
 * Reads and writes one reference element that carries a mandatory DEST enum attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml runs a
 * sanity check, lets ToXmlINTERNAL write the element, then adds a newline. FromXml wraps the input
 * string in a scanner and hands it to FromXmlClass. FromXmlClass loops over the attributes,
 * rejects repeated ones, requires DEST, and then reads the text content into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ENDPOINTTLS_CRYPTO_MAPPING_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// TLS_CRYPTO_MAPPING_REF
	/// </summary>
	public class APPLICATION_ENDPOINTTLS_CRYPTO_MAPPING_REF : ARRefBase
	{
		/// <summary>
		/// 'DEST' <see cref="TLS_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM"/>
		/// </summary>
		protected TLS_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// FromXmlClass throws MANDATORY_ELEMENT_NOT_FOUND_WHEN_SCANNING when the DEST attribute is
		/// absent, so a parsed instance always has it set.
		/// </summary>
		public TLS_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

		/// <summary>
		/// 'TLS-CRYPTO-SERVICE-MAPPING' TLS-CRYPTO-SERVICE-MAPPING
		/// </summary>
		protected string m_Value;
		/// <summary>
		/// When parsing, trailing spaces after the text are kept in this value; it stays null when
		/// the end-tag scan reports false.
		/// </summary>
		public string Value { get => m_Value; set => m_Value = value; }

		/// <summary>
		/// This sub version does not allow for a overriding xml tag. It is intended to be used within this library
		/// For regular poco libraries use ToXml(...) which provides a tag override and a version which takes the parent object as known xml tag.
		/// </summary>
		/// <param name="sbXml">xml stream writer</param>
		/// <param name="sTag">xml tag</param>
		/// <param name="sType">derived type else current object type</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			SanityCheck.OnErrorThrowException(this, true);
			
			// ToXmlINTERNAL writes no trailing newline, so this public path adds one after the
			// element.
			ToXmlINTERNAL(sbXml, sTag, sType);
			sbXml.WriteNewLine();
		}

		internal void ToXmlINTERNAL(XmlStreamWriter sbXml, string sTag, string sType)
		{
			const string sXmlTagClass = "APPLICATION-ENDPOINTTLS-CRYPTO-MAPPING-REF";

			// Upper bound on output size: each optional string counts as its length times the
			// longest escape, since every character might become an entity, and the constants
			// cover names, quotes and brackets. With sTag "X", no optional strings and Value null:
			// 1+3+50+8+46+4+17 = 129.
			uint iMaxLength = (uint)(
				  	1
				+ 2 + sTag.Length
				+ 8 + sXmlTagClass.Length
				+ /*m_DEST*/ 8
				+ 5 + ((m_S != null) ? m_S.Length*StringEscapeExtensions.LONGEST_ESCAPE_LENGTH : 0)
				+ 5 + ((m_T != null) ? m_T.Length*StringEscapeExtensions.LONGEST_ESCAPE_LENGTH : 0)
				+ 8 + ((m_BASE != null) ? m_BASE.Length*StringEscapeExtensions.LONGEST_ESCAPE_LENGTH : 0)
				+ 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length*StringEscapeExtensions.LONGEST_ESCAPE_LENGTH : 0)
				+ 9 + ((m_INDEX != null) ? m_INDEX.Length*StringEscapeExtensions.LONGEST_ESCAPE_LENGTH : 0)
				+ 2 + 2 + ((m_Value != null) ? m_Value.Length*StringEscapeExtensions.LONGEST_ESCAPE_LENGTH : 0)
				+ 8 + 6 + 2 + sTag.Length
			);
			// Reserving the bound first lets every write below go into space that was already set
			// aside.
			sbXml.Reserve(iMaxLength);

			sbXml.Write('<');
			sbXml.Write(sTag);

			/* Write the xml tag if the type requires it - e.g. Which was overwritten with a derived type */
			if(sType != sXmlTagClass) sbXml.Write(@" xsi:type=""APPLICATION-ENDPOINTTLS-CRYPTO-MAPPING-REF""");

			sbXml.Write(@" DEST=""");
			if(m_DEST <(TLS_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM)1) sbXml.Write( TLS_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM__NameExtension.Name(m_DEST));
			sbXml.Write( '"');

			// Each optional attribute is written only when it is non-null, with its value escaped
			// through WriteWithEntitys.
			if (m_S != null)
			{
				sbXml.Write(@" S=""");
				sbXml.WriteWithEntitys(m_S);
				sbXml.Write('"');
			}

			if (m_T != null)
			{
				sbXml.Write(@" T=""");
				sbXml.WriteWithEntitys(m_T);
				sbXml.Write('"');
			}

			if (m_BASE != null)
			{
				sbXml.Write(@" BASE=""");
				sbXml.WriteWithEntitys(m_BASE);
				sbXml.Write('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(@" BLUEPRINT-VALUE=""");
				sbXml.WriteWithEntitys(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}

			if (m_INDEX != null)
			{
				sbXml.Write(@" INDEX=""");
				sbXml.WriteWithEntitys(m_INDEX);
				sbXml.Write('"');
			}

			sbXml.Write('>');
			if (m_Value != null) sbXml.WriteWithEntitys(m_Value);

			// The closing tag reuses sTag, so it matches the opening tag even when the caller
			// overrides the tag.
			sbXml.WriteXmlClosingTag(sTag);
		}

		public static APPLICATION_ENDPOINTTLS_CRYPTO_MAPPING_REF FromXml(string sXml)
		{
			// There is no instance yet, so the sanity check gets null.
			SanityCheck.OnErrorThrowException(null, true);

			// The using block disposes the scanner after the parsed object has been returned.
			using (var s = new XmlScanner(sXml, "TLS-CRYPTO-MAPPING-REF", false))
			{
				return FromXmlClass(s, out var bScannedCompletely);
			}
		}

		unsafe internal static APPLICATION_ENDPOINTTLS_CRYPTO_MAPPING_REF FromXmlClass(XmlScanner s, out bool bScanEndTag)
		{
			var poco = new APPLICATION_ENDPOINTTLS_CRYPTO_MAPPING_REF();

			// One flag per attribute; a second occurrence of any attribute throws
			// MULTIPLE_OCCURENCE_FOUND_FOR_SINGLE_OCCURING_ELEMENT.
			bool _bFound_m_DEST = false;
			bool _bFound_m_S = false;
			bool _bFound_m_T = false;
			bool _bFound_m_BASE = false;
			bool _bFound_m_BLUEPRINT_VALUE = false;
			bool _bFound_m_INDEX = false;

			while (true)
			{
				s.SkipWhiteSpace();
				// Makes input available ahead of pos for the wide reads below, the longest of
				// which advances pos by 16.
				s.Require2BytesPlus(16);

				// sStateMachine names the attribute being tried and is cleared to null once the
				// loop ends.
				s.sStateMachine = "DEST";
				// A single-character test runs first, then several characters are compared at once
				// as a long; OR-ing the differences gives zero only when all of them match.
				if (s._pUtf16toUtf8[s.pos+1] == 'E' && ((*(long*)(s._pUtf16toUtf8+s.pos) - 0x54005300450044) | (s._pUtf16toUtf8[s.pos+4] - 61)) == 0)
				{
					s.pos +=5;

					if (_bFound_m_DEST) throw new XmlScanException(Error.MULTIPLE_OCCURENCE_FOUND_FOR_SINGLE_OCCURING_ELEMENT, "DEST", s.SourceXml);
					// AcceptFlagAttribute looks the attribute text up in the Names table and
					// returns the matching enum value.
					poco.m_DEST = (TLS_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM)s.AcceptFlagAttribute(TLS_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM__NameExtension.Names);
					_bFound_m_DEST = true;
				}
				else
				{
					s.sStateMachine = "S";
					if (*(uint*)(s._pUtf16toUtf8+s.pos) == 0x003D0053 /*'S='*/)
					{
						s.pos +=2;

						if (_bFound_m_S) throw new XmlScanException(Error.MULTIPLE_OCCURENCE_FOUND_FOR_SINGLE_OCCURING_ELEMENT, "S", s.SourceXml);
						poco.m_S = s.AcceptStringAttrib();
						_bFound_m_S = true;
					}
					else
					{
						s.sStateMachine = "T";
						if (*(uint*)(s._pUtf16toUtf8+s.pos) == 0x003D0054 /*'T='*/)
						{
							s.pos +=2;

							if (_bFound_m_T) throw new XmlScanException(Error.MULTIPLE_OCCURENCE_FOUND_FOR_SINGLE_OCCURING_ELEMENT, "T", s.SourceXml);
							poco.m_T = s.AcceptStringAttrib();
							_bFound_m_T = true;
						}
						else
						{
							s.sStateMachine = "BASE";
							if (s._pUtf16toUtf8[s.pos+1] == 'A' && ((*(long*)(s._pUtf16toUtf8+s.pos) - 0x45005300410042) | (s._pUtf16toUtf8[s.pos+4] - 61)) == 0)
							{
								s.pos +=5;

								if (_bFound_m_BASE) throw new XmlScanException(Error.MULTIPLE_OCCURENCE_FOUND_FOR_SINGLE_OCCURING_ELEMENT, "BASE", s.SourceXml);
								poco.m_BASE = s.AcceptStringAttrib();
								_bFound_m_BASE = true;
							}
							else
							{
								s.sStateMachine = "BLUEPRINT-VALUE";
								if (s._pUtf16toUtf8[s.pos+1] == 'L' && ((*(long*)(s._pUtf16toUtf8+s.pos) - 0x450055004C0042) | (*(long*)(s._pUtf16toUtf8+s.pos+4) - 0x4E004900520050) | (*(long*)(s._pUtf16toUtf8+s.pos+8) - 0x410056002D0054) | (*(long*)(s._pUtf16toUtf8+s.pos+12) - 0x3D00450055004C)) == 0)
								{
									s.pos +=16;

									if (_bFound_m_BLUEPRINT_VALUE) throw new XmlScanException(Error.MULTIPLE_OCCURENCE_FOUND_FOR_SINGLE_OCCURING_ELEMENT, "BLUEPRINT-VALUE", s.SourceXml);
									poco.m_BLUEPRINT_VALUE = s.AcceptStringAttrib();
									_bFound_m_BLUEPRINT_VALUE = true;
								}
								else
								{
									s.sStateMachine = "INDEX";
									if (s._pUtf16toUtf8[s.pos+1] == 'N' && ((*(long*)(s._pUtf16toUtf8+s.pos) - 0x450044004E0049) | (*(uint*)(s._pUtf16toUtf8+s.pos+4) - 0x003D0058u)) == 0)
									{
										s.pos +=6;

										if (_bFound_m_INDEX) throw new XmlScanException(Error.MULTIPLE_OCCURENCE_FOUND_FOR_SINGLE_OCCURING_ELEMENT, "INDEX", s.SourceXml);
										poco.m_INDEX = s.AcceptStringAttrib();
										_bFound_m_INDEX = true;
									}
									else
									{
										// The loop stops at '>' or '/>'; any other unknown
										// attribute is skipped and scanning continues.
										if (s._pUtf16toUtf8[s.pos] == '>' || (s._pUtf16toUtf8[s.pos] == '/' && s._pUtf16toUtf8[s.pos+1] == '>'))
											//Found a regular text end tag
											break;
										else s.SkipIOwnTheResponsibility();
									}
								}
							}
						}							
					}
				}
			}
			s.sStateMachine = null;

			if (!_bFound_m_DEST) throw new XmlScanException(Error.MANDATORY_ELEMENT_NOT_FOUND_WHEN_SCANNING, "APPLICATION-ENDPOINTTLS-CRYPTO-MAPPING-REF", s.SourceXml);

			bScanEndTag = true;
			// A plain '>' is consumed here; otherwise SkipSingleElementEndTag decides whether text
			// follows.
			if (s._pUtf16toUtf8[s.pos] == '>') s.pos++;
			else bScanEndTag = s.SkipSingleElementEndTag();

			if (bScanEndTag)
			{
				var sText = s.GetXmlTextLevelRepresentation();

				//Accept trailing spaces
				var sSpaces = s.SkipSpaces();

				// The text and its trailing spaces are joined so that the spaces are kept in
				// Value.
				poco.m_Value = sText + sSpaces;
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}

			return poco;
		}
	}
}
