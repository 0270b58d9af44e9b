/*
 * Reads and writes one XML element that carries a required enum attribute DEST, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text body held in Value. The writer
 * pre-sizes the buffer, then emits the start tag with only the attributes whose fields are
 * non-null, then the escaped text and the end tag. FromXml wraps the string in a scanner and
 * passes it to __FromXml. __FromXml loops over the attributes until the start tag closes, throws
 * on a repeated or missing DEST, and reads the body only when the tag is not self-closed.
 */
using XmlSpanScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REF : ARRefBase
	{
		#region Properties
		public CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		#endregion

		#region Protected Fields
		protected CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		#endregion

		#region ToXml Methods
		/// <summary>
		/// Serializes the object into XML.
		/// </summary>
		/// <param name="sbXml">Reference to the <see cref="XmlStreamWriter"/> Object.</param>
		/// <param name="sTag">XML identification tag name for XSD type.</param>
		/// <param name="sType">XML type name for XSD type.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Specification.RegisterRead();
			__ToXml(sbXml, sTag, sType);
			sbXml.Put('\r', '\n');
		}

		/// <summary>
		/// Writes the same element as ToXml, but without the trailing CRLF.
		/// </summary>
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Pre-sizes the writer with a rough length: fixed parts plus 8 per character of each
			// non-null attribute string. With tag "AUTHENTICATION-REF" (18 chars) and every
			// optional string null, this is 5+18+8+24+5+5+8+19+9+47+12 = 160. m_Value is not
			// counted.
			int iCapacity = 5 + sTag.Length + 8 + 24 + 5 + (m_S != null ? m_S.Length * 8: 0) + 5 + (m_T != null ? m_T.Length * 8: 0) + 8 + (m_BASE != null ? m_BASE.Length * 8: 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8: 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8: 0) + 47 + 12;
			sbXml.Ensure((uint)iCapacity);
			sbXml.Put('<');
			sbXml.Put(sTag);
			// The xsi:type attribute is written only when the caller's sType differs from this
			// type's own name.
			if (sType != "SEC-OC-CRYPTO-SERVICE-MAPPINGAUTHENTICATION-REF") sbXml.Put(" xsi:type=\"SEC-OC-CRYPTO-SERVICE-MAPPINGAUTHENTICATION-REF\"");
			sbXml.Put(" DEST=\"");
			if ((int)m_DEST < 1) sbXml.PutChars(EnumsEnums.m_acCRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Put('"');
			// A null field leaves its attribute out entirely. An empty string still writes the
			// attribute with an empty value. The same holds for T, BASE, BLUEPRINT-VALUE and INDEX
			// below.
			if (m_S != null)
			{
				sbXml.Put(" S=\"");
				sbXml.PutEscaped(m_S);
				sbXml.Put('"');
			}
			if (m_T != null)
			{
				sbXml.Put(" T=\"");
				sbXml.PutEscaped(m_T);
				sbXml.Put('"');
			}
			if (m_BASE != null)
			{
				sbXml.Put(" BASE=\"");
				sbXml.PutEscaped(m_BASE);
				sbXml.Put('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Put(" BLUEPRINT-VALUE=\"");
				sbXml.PutEscaped(m_BLUEPRINT_VALUE);
				sbXml.Put('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Put(" INDEX=\"");
				sbXml.PutEscaped(m_INDEX);
				sbXml.Put('"');
			}
			sbXml.Put('>');
			// A null Value writes an empty body between the start and end tags.
			if (m_Value != null)
			{
				sbXml.PutEscaped(m_Value);
			}
			sbXml.PutEnd(sTag);
		}
		#endregion

		#region FromXml Methods
		/// <summary>
		/// Creates an object from its corresponding XML string.
		/// </summary>
		/// <param name="sXml">String containing compatible XML definition.</param>
		/// <returns>Instance of SEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REF.</returns>
		/// <exception cref="XmlScanException">Invalid XML.</exception>
		public static SEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REF FromXml(string sXml)
		{
			Specification.RegisterRead();
			// The scanner is disposed when the using block ends. The bScanEndTag result is not
			// needed at top level and is dropped.
			using (XmlSpanScanner xOS = new XmlSpanScanner(sXml, "AUTHENTICATION-REF", false))
			{
				bool bScanEndTag;
				return __FromXml(xOS, out bScanEndTag);
			}
		}

		#pragma warning disable 164
		/// <summary>
		/// Expects the scanner cursor in the attribute area of the start tag. It returns with the
		/// cursor past the element and any trailing whitespace. bScanEndTag goes back to the
		/// caller, and when it is true this method has already read the body.
		/// </summary>
		internal static unsafe SEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REF __FromXml(XmlSpanScanner xOS, out bool bScanEndTag)
		{
			SEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REF xSEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REFResult = new SEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REF();
			bool bDESTFound = false;
			bool bSFound = false;
			bool bTFound = false;
			bool bBASEFound = false;
			bool bBLUEPRINT_VALUEFound = false;
			bool bINDEXFound = false;
			// Each pass consumes one attribute, or leaves the loop when the start tag closes. The
			// order of attributes in the input does not matter.
			while (true)
			{
				xOS.ScanWhitespace();
				// The longest comparison below reads UTF-16 units 0 through 15 past the cursor, so
				// at least 16 must be available.
				xOS.Ensure(16);
				// Records which attribute is being tried. It is cleared to null once the loop
				// ends.
				xOS.m_sElementContext = "DEST";
				// Checks one character first, then compares the packed units at the cursor with
				// constants in a single XOR/OR test. On a match, the cursor skips the 5 matched
				// units.
				if (((ushort*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset + 1] == 69 && ((*((long*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset)) ^ 23644254530502724L) | ((ushort*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset + 4] ^ 61) == 0)
				{
					xOS.m_iTagSpanStartOffset += 5;
					// A second DEST in the same tag is rejected. Each attribute branch below does
					// the same.
					if (bDESTFound) throw new XmlScanException(Error.ElementInvalid, "DEST", xOS.m_iTagSpanStart);
					// The name table passed to ScanEnum is the same one the writer indexes.
					xSEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REFResult.m_DEST = (CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM)xOS.ScanEnum(EnumsEnums.m_acCRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM);
					bDESTFound = true;
				}
				else
				{
					xOS.m_sElementContext = "S";
					if (((uint*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset] == 3997779U)
					{
						xOS.m_iTagSpanStartOffset += 2;
						if (bSFound) throw new XmlScanException(Error.ElementInvalid, "S", xOS.m_iTagSpanStart);
						xSEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REFResult.m_S = xOS.__ScanAttrPCDATA();
						bSFound = true;
					}
					else
					{
						xOS.m_sElementContext = "T";
						if (((uint*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset] == 3997780U)
						{
							xOS.m_iTagSpanStartOffset += 2;
							if (bTFound) throw new XmlScanException(Error.ElementInvalid, "T", xOS.m_iTagSpanStart);
							xSEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REFResult.m_T = xOS.__ScanAttrPCDATA();
							bTFound = true;
						}
						else
						{
							xOS.m_sElementContext = "BASE";
							if (((ushort*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset + 1] == 65 && ((*((long*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset)) ^ 19422129879580738L) | ((ushort*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset + 4] ^ 61) == 0)
							{
								xOS.m_iTagSpanStartOffset += 5;
								if (bBASEFound) throw new XmlScanException(Error.ElementInvalid, "BASE", xOS.m_iTagSpanStart);
								xSEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REFResult.m_BASE = xOS.__ScanAttrPCDATA();
								bBASEFound = true;
							}
							else
							{
								xOS.m_sElementContext = "BLUEPRINT-VALUE";
								if (((ushort*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset + 1] == 76 && ((*((long*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset)) ^ 19422138470236226L) | (*((long*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset + 4)) ^ 21955361721417808L) | (*((long*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset + 8)) ^ 18296242856329300L) | (*((long*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset + 12)) ^ 17170269937664076L)) == 0)
								{
									xOS.m_iTagSpanStartOffset += 16;
									if (bBLUEPRINT_VALUEFound) throw new XmlScanException(Error.ElementInvalid, "BLUEPRINT-VALUE", xOS.m_iTagSpanStart);
									xSEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REFResult.m_BLUEPRINT_VALUE = xOS.__ScanAttrPCDATA();
									bBLUEPRINT_VALUEFound = true;
								}
								else
								{
									xOS.m_sElementContext = "INDEX";
									if (((ushort*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset + 1] == 78 && ((*((long*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset)) ^ 19422065455923273L) | (*((uint*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset + 4)) ^ 3997784U)) == 0)
									{
										xOS.m_iTagSpanStartOffset += 6;
										if (bINDEXFound) throw new XmlScanException(Error.ElementInvalid, "INDEX", xOS.m_iTagSpanStart);
										xSEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REFResult.m_INDEX = xOS.__ScanAttrPCDATA();
										bINDEXFound = true;
									}
									else
									{
										// Leaves the loop when the cursor is at either of the two
										// tag-closing forms tested here. Any other unmatched text
										// goes to ScanAttrFail.
										if (((ushort*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset] == 62 || (((ushort*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset] == 47 && ((ushort*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset + 1] == 62)) break;
										xOS.ScanAttrFail();
									}
								}
							}
						}
					}
				}
			}
			xOS.m_sElementContext = null;
			// DEST is the only required attribute.
			if (!bDESTFound) throw new XmlScanException(Error.ElementMissing, "SEC-OC-CRYPTO-SERVICE-MAPPINGAUTHENTICATION-REF", xOS.m_iTagSpanStart);
			bScanEndTag = true;
			// With the single-character close, the cursor steps over it and the body is read.
			// Otherwise ScanTagEndValue decides whether a body follows.
			if (((ushort*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset] == 62) xOS.m_iTagSpanStartOffset++;
			else bScanEndTag = xOS.ScanTagEndValue();
			if (bScanEndTag)
			{
				string sPrefix = xOS.ScanPCData();
				// Concatenating two strings in C# never gives null, so Value is non-null whenever
				// a body is read. After a self-closed tag it stays null.
				xSEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REFResult.m_Value = sPrefix + xOS.ScanPCDataTillEndTag();
				xOS.ScanWhitespace();
			}
			else xOS.ScanWhitespace();
			return xSEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REFResult;
		}
		#pragma warning restore 164
		#endregion
	}
}
