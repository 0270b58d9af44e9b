/*
 * Writes and reads one reference element: its text goes in Value, its DEST enum attribute is
 * required, and its optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes use string fields
 * inherited from the base class. ToXml delegates to ToXml2 and then ends the line. FromXml puts a
 * scanner over a whole string and hands it to FromXml2. FromXml2 expects the scanner to be just
 * past the element name, reads the attributes and then the text up to the end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TRANSFER_EXITACCESS_PERMISSION_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_TRANSFER_EXITACCESS_PERMISSION_REF : ARRefBase
	{
		#region instance variables

		/// <summary>
		/// Required on input: FromXml2 throws MissingAttribute when the element has no DEST
		/// attribute.
		/// </summary>
		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Stays null when the parsed element is self-closing, and then no text is written between
		/// the tags.
		/// </summary>
		protected string m_Value;

		#endregion

		#region properties

		public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

		public string Value { get => m_Value; set => m_Value = value; }

		#endregion

		#region additional methods

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXml2(sbXml,sTag,sType);

			sbXml.Write ('\r','\n');
		}

		internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Space to reserve: fixed overhead plus eight per character of each optional attribute
			// that is set; for example, tag "REF" with only S = "ab" gives
			// 5+3+8+28+5+16+5+8+19+9+45+12 = 163.
			int nLength = 5 + sTag.Length + 8 + 28
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ 45 + 12;
			sbXml.Reserve((uint)nLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this element's own type.
			if (sType != "DIAGNOSTIC-TRANSFER-EXITACCESS-PERMISSION-REF")
				sbXml.Write(" xsi:type=\"DIAGNOSTIC-TRANSFER-EXITACCESS-PERMISSION-REF\"");

			sbXml.Write(" DEST=\"");
			if ((int)m_DEST < 1)
				sbXml.WriteRaw(EnumNames.DiagnosticAccessPermissionSubtypes[(int)m_DEST]);
			sbXml.Write('"');

			// Each optional attribute is written, escaped, only when its field is non-null, so an
			// empty string still produces an empty attribute.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// Text is escaped like the attribute values, and with null Value the element is
			// written as an open and end tag with nothing between.
			if (m_Value != null)
				sbXml.WriteEscaped(m_Value);
			sbXml.WriteEndTag(sTag);
		}

		public static DIAGNOSTIC_TRANSFER_EXITACCESS_PERMISSION_REF FromXml(string sXml)
		{
			using (XmlScanner oScanner = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
			{
				bool bScanEndTag;
				return FromXml2(oScanner, out bScanEndTag);
			}
		}

		internal static unsafe DIAGNOSTIC_TRANSFER_EXITACCESS_PERMISSION_REF FromXml2(XmlScanner oScanner, out bool bScanEndTag)
		{
			DIAGNOSTIC_TRANSFER_EXITACCESS_PERMISSION_REF oResult = new DIAGNOSTIC_TRANSFER_EXITACCESS_PERMISSION_REF();
			bool bHasDEST = false;
			bool bHasS = false;
			bool bHasT = false;
			bool bHasBASE = false;
			bool bHasBLUEPRINT_VALUE = false;
			bool bHasINDEX = false;

			// Each pass consumes one attribute: a known name is read into its field, an unknown
			// one is skipped, and the loop stops at '>' or "/>".
			while (true)
			{
				oScanner.SkipWhitespace();
				// Sixteen characters cover the longest prefix tested, "BLUEPRINT-VALUE=", so
				// Matches can read that far without running out of buffer.
				oScanner.Reserve(16);

				oScanner.CurrentAttribute = "DEST";
				if (Matches(oScanner.Buffer + oScanner.Position, "DEST="))
				{
					oScanner.Position += 5u;
					// The duplicate check comes after the name is consumed, so a second DEST fails
					// even though its value was never read.
					if (bHasDEST)
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", oScanner.Location);
					oResult.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)oScanner.ReadEnum(EnumNames.DiagnosticAccessPermissionSubtypes);
					bHasDEST = true;
					continue;
				}

				oScanner.CurrentAttribute = "S";
				if (Matches(oScanner.Buffer + oScanner.Position, "S="))
				{
					oScanner.Position += 2u;
					if (bHasS)
						throw new XmlScanException(Error.DuplicateAttribute, "S", oScanner.Location);
					oResult.m_S = oScanner.ReadAttributeValue();
					bHasS = true;
					continue;
				}

				oScanner.CurrentAttribute = "T";
				if (Matches(oScanner.Buffer + oScanner.Position, "T="))
				{
					oScanner.Position += 2u;
					if (bHasT)
						throw new XmlScanException(Error.DuplicateAttribute, "T", oScanner.Location);
					oResult.m_T = oScanner.ReadAttributeValue();
					bHasT = true;
					continue;
				}

				oScanner.CurrentAttribute = "BASE";
				if (Matches(oScanner.Buffer + oScanner.Position, "BASE="))
				{
					oScanner.Position += 5u;
					if (bHasBASE)
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", oScanner.Location);
					oResult.m_BASE = oScanner.ReadAttributeValue();
					bHasBASE = true;
					continue;
				}

				oScanner.CurrentAttribute = "BLUEPRINT-VALUE";
				if (Matches(oScanner.Buffer + oScanner.Position, "BLUEPRINT-VALUE="))
				{
					oScanner.Position += 16u;
					if (bHasBLUEPRINT_VALUE)
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", oScanner.Location);
					oResult.m_BLUEPRINT_VALUE = oScanner.ReadAttributeValue();
					bHasBLUEPRINT_VALUE = true;
					continue;
				}

				oScanner.CurrentAttribute = "INDEX";
				if (Matches(oScanner.Buffer + oScanner.Position, "INDEX="))
				{
					oScanner.Position += 6u;
					if (bHasINDEX)
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", oScanner.Location);
					oResult.m_INDEX = oScanner.ReadAttributeValue();
					bHasINDEX = true;
					continue;
				}

				if (oScanner.Buffer[oScanner.Position] == '>' || Matches(oScanner.Buffer + oScanner.Position, "/>"))
					break;

				// Attributes this class does not know are skipped rather than rejected.
				oScanner.SkipAttribute();
			}
			// Clears the attribute name that was last tried, because the loop leaves it set to
			// "INDEX".
			oScanner.CurrentAttribute = null;

			// This check runs only after every attribute has been read, so DEST may appear in any
			// position.
			if (!bHasDEST)
				throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-TRANSFER-EXITACCESS-PERMISSION-REF", oScanner.Location);

			bScanEndTag = true;
			// '>' means content follows and is consumed here. For any other close,
			// ScanTextTagClose decides whether an end tag still has to be scanned.
			if (oScanner.Buffer[oScanner.Position] == '>')
				oScanner.Position++;
			else
				bScanEndTag = oScanner.ScanTextTagClose();

			if (bScanEndTag)
			{
				string sText = oScanner.ReadText();
				// Joins the text read first with whatever ReadTextToEndTag returns, so Value holds
				// the whole content up to the end tag.
				oResult.m_Value = string.Concat(sText, oScanner.ReadTextToEndTag());
				oScanner.SkipWhitespace();
			}
			else
			{
				oScanner.SkipWhitespace();
			}
			return oResult;
		}

		/// <summary>
		/// Compares raw characters without checking bounds, so the caller must first reserve at
		/// least as many characters as sValue holds.
		/// </summary>
		private static unsafe bool Matches(char* pText, string sValue)
		{
			for (int i = 0; i < sValue.Length; i++)
			{
				if (pText[i] != sValue[i])
					return false;
			}
			return true;
		}

		#endregion

	} // End of class DIAGNOSTIC_TRANSFER_EXITACCESS_PERMISSION_REF
} // End of namespace ValreRex.ASLL
