/*
 * Writes a reference element to XML and parses it back: a required DEST enumeration attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml hands the
 * work to base_ToXml, which reserves buffer space, writes the start tag with its attributes, then
 * the text and the closing tag. FromXml opens a scanner on the string and passes it to kwd. kwd
 * reads attributes in any order by comparing raw characters at the scanner cursor, rejects
 * repeats, requires DEST, and then reads the element's text into Value.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURED_I_PDUAUTHENTICATION_PROPS_REF;
using System.Diagnostics.Contracts;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class SECURED_I_PDUAUTHENTICATION_PROPS_REF : ARRefBase
	{
		protected	SECURE_COMMUNICATION_AUTHENTICATION_PROPS__SUBTYPES_ENUM m_DEST;
		protected	string m_Value;
		public	SECURE_COMMUNICATION_AUTHENTICATION_PROPS__SUBTYPES_ENUM DEST
		{
			get {
				return m_DEST;
			}
			set {
				m_DEST = value;
			}
		}
		public	string Value
		{
			get {
				return m_Value;
			}
			set {
				m_Value = value;
			}
		}
		/// <summary>
		/// sTag and sType must be non-null; the element is followed by one line break.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
		{
			Contract.Requires(sTag != null);
			Contract.Requires(sType != null);
			base_ToXml(sbXml, sTag, sType);
			sbXml.WriteRawLineBreak();
		}
		
		internal void base_ToXml( XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves 8 units per character of each present attribute value, on top of fixed
			// markup sizes; m_Value is not counted. Example: with sTag "AUTHENTICATION-PROPS-REF"
			// (24 characters) and all optional attributes null, the total is 149 + 24 = 173.
			int nSize = 5 + sTag.Length + 8 + 41 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 37 + 12;
			sbXml.EnsureCapacity((uint)nSize);
			sbXml.WriteRawC('<');
			sbXml.WriteRaw(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// class's own XML type name.
			if (sType != "SECURED-I-PDUAUTHENTICATION-PROPS-REF")
			{
				sbXml.WriteRaw(" xsi:type=\"SECURED-I-PDUAUTHENTICATION-PROPS-REF\"");
			}
			sbXml.WriteRaw(" DEST=\"");
			// A name is looked up and written only for enum values below 1; for any other value
			// DEST is written as an empty attribute.
			if ((int)m_DEST < 1)
			{
				sbXml.WriteRawName(EnumNames.g_aszSECURE_COMMUNICATION_AUTHENTICATION_PROPS__SUBTYPES[(int)m_DEST]);
			}
			sbXml.WriteRawC('"');
			if (m_S != null)
			{
				sbXml.WriteRaw(" S=\"");
				sbXml.WriteRawString(m_S);
				sbXml.WriteRawC('"');
			}
			if (m_T != null)
			{
				sbXml.WriteRaw(" T=\"");
				sbXml.WriteRawString(m_T);
				sbXml.WriteRawC('"');
			}
			if (m_BASE != null)
			{
				sbXml.WriteRaw(" BASE=\"");
				sbXml.WriteRawString(m_BASE);
				sbXml.WriteRawC('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.WriteRaw(" BLUEPRINT-VALUE=\"");
				sbXml.WriteRawString(m_BLUEPRINT_VALUE);
				sbXml.WriteRawC('"');
			}
			if (m_INDEX != null)
			{
				sbXml.WriteRaw(" INDEX=\"");
				sbXml.WriteRawString(m_INDEX);
				sbXml.WriteRawC('"');
			}
			sbXml.WriteRawC('>');
			// A null Value writes no text between the start and closing tag.
			if (m_Value != null)
			{
				sbXml.WriteRawString(m_Value);
			}
			sbXml.WriteClosingTagOpt(sTag);
		}
		
		/// <summary>
		/// The scanner is disposed when parsing ends, and the end-tag flag from kwd is discarded.
		/// </summary>
		public static new SECURED_I_PDUAUTHENTICATION_PROPS_REF FromXml(string sXml)
		{
			Contract.Requires(sXml != null);
			using (XmlStreamScanner xmlScan = new XmlStreamScanner(sXml, "AUTHENTICATION-PROPS-REF", false))
			{
				bool bScanEndTag;
				return kwd(xmlScan, out bScanEndTag);
			}
		}
		
		internal static unsafe SECURED_I_PDUAUTHENTICATION_PROPS_REF kwd( XmlStreamScanner s, out bool bScanEndTag)
		{
			Contract.Ensures((s.Error != Error.NoError) == (Contract.Result<SECURED_I_PDUAUTHENTICATION_PROPS_REF>() == null));
			SECURED_I_PDUAUTHENTICATION_PROPS_REF obj = new SECURED_I_PDUAUTHENTICATION_PROPS_REF();
			// These flags record which attributes have been read, so that a repeated attribute
			// throws DuplicateElement and a missing DEST can be detected once the tag ends.
			bool bSetDEST = false;
			bool bSetS = false;
			bool bSetT = false;
			bool bSetBASE = false;
			bool bSetBLUEPRINT_VALUE = false;
			bool bSetINDEX = false;
			while (true)
			{
				s.SkipWhitespace();
				// Guarantees 16 readable characters at the cursor, which the widest comparison
				// (the BLUEPRINT-VALUE branch, reading up to offset 15) needs before any pointer
				// read.
				s.EnsureLength(15+1);
				s.loc = "DEST";
				// A single character is checked first as a cheap filter. Then several characters
				// are read at once and subtracted from packed constants, and the differences are
				// ORed together, so the result is zero only when every character matches.
				if ((*((ushort*)(s.pszIn + s.index + 1)) == 'E') && ((((*((long*)(s.pszIn + s.index + 0)) - 23644254530502724L) | (*((ushort*)(s.pszIn + s.index + 4)) - 61u)) == 0)))
				{
					// Advances past the four-character name and the one character that follows it,
					// so the value scan starts at the opening quote.
					s.index += (uint)(0 + 5);
					if (bSetDEST)
					{
						throw new XmlScanException(Error.DuplicateElement, "DEST", s.CurrentTagName);
					}
					// The DEST value is parsed as an index into the same name table that
					// base_ToXml writes from.
					obj.m_DEST = (ValreRex.ASLL.SECURE_COMMUNICATION_AUTHENTICATION_PROPS__SUBTYPES_ENUM)s.ScanZeroTerminatedStringIndex(EnumNames.g_aszSECURE_COMMUNICATION_AUTHENTICATION_PROPS__SUBTYPES);
					bSetDEST = true;
				}
				else
				{
					s.loc = "S";
					if (*((uint*)(s.pszIn + s.index)) == 3997779u)
					{
						// Skips the one-character name and the character after it.
						s.index += (uint)(0 + 2);
						if (bSetS)
						{
							throw new XmlScanException(Error.DuplicateElement, "S", s.CurrentTagName);
						}
						obj.m_S = s.ScanAttribString();

						bSetS = true;
					}
					else
					{
						s.loc = "T";
						if (*((uint*)(s.pszIn + s.index)) == 3997780u)
						{
							s.index += (uint)(0 + 2);
							if (bSetT)
							{
								throw new XmlScanException(Error.DuplicateElement, "T", s.CurrentTagName);
							}
							obj.m_T = s.ScanAttribString();

							bSetT = true;
						}
						else
						{
							s.loc = "BASE";
							if ((*((ushort*)(s.pszIn + s.index + 1)) == 'A') && ((((*((long*)(s.pszIn + s.index + 0)) - 19422129879580738L) | (*((ushort*)(s.pszIn + s.index + 4)) - 61u)) == 0)))
							{
								s.index += (uint)(0 + 5);
								if (bSetBASE)
								{
									throw new XmlScanException(Error.DuplicateElement, "BASE", s.CurrentTagName);
								}
								obj.m_BASE = s.ScanAttribString();

								bSetBASE = true;
							}
							else
							{
								s.loc = "BLUEPRINT-VALUE";
								if ((*((ushort*)(s.pszIn + s.index + 1)) == 'L') && ((((*((long*)(s.pszIn + s.index + 0)) - 19422138470236226L) | (*((long*)(s.pszIn + s.index + 4)) - 21955361721417808L) | (*((long*)(s.pszIn + s.index + 8)) - 18296242856329300L) | (*((long*)(s.pszIn + s.index + 12)) - 17170269937664076L)) == 0)))
								{
									// Skips the 15-character name and the character after it.
									s.index += (uint)(0 + 16);
									if (bSetBLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.DuplicateElement, "BLUEPRINT-VALUE", s.CurrentTagName);
									}
									obj.m_BLUEPRINT_VALUE = s.ScanAttribString();

									bSetBLUEPRINT_VALUE = true;
								}
								else
								{
									s.loc = "INDEX";
									if ((*((ushort*)(s.pszIn + s.index + 1)) == 'N') && ((((*((long*)(s.pszIn + s.index + 0)) - 19422065455923273L) | (*((uint*)(s.pszIn + s.index + 4)) - 3997784u)) == 0)))
									{
										s.index += (uint)(0 + 6);
										if (bSetINDEX)
										{
											throw new XmlScanException(Error.DuplicateElement, "INDEX", s.CurrentTagName);
										}
										obj.m_INDEX = s.ScanAttribString();

										bSetINDEX = true;
									}
									else
									{
										// Either '>' or '/>' ends the attribute list; anything
										// else is handed to ScanUnexpectedAttribute and the loop
										// keeps scanning.
										if ((*((ushort*)(s.pszIn + s.index)) == '>') || ((*((ushort*)(s.pszIn + s.index)) == '/') && (*((ushort*)(s.pszIn + s.index + 1)) == '>')))
										{
											break;
										}
										s.ScanUnexpectedAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.loc = null;
			// DEST is required, so an element without it throws RequiredAttributeMissing instead
			// of returning an object.
			if (!bSetDEST)
			{
				throw new XmlScanException(Error.RequiredAttributeMissing, "SECURED-I-PDUAUTHENTICATION-PROPS-REF", s.CurrentTagName);
			}
			bScanEndTag = true;
			// A '>' (character 62) means content follows. Otherwise ScanClosingTagSingleCharOpt
			// decides, and its result is reported to the caller as bScanEndTag.
			if (s.pszIn[s.index] == 62)
			{
				s.index++;
			}
			else
			{
				bScanEndTag = s.ScanClosingTagSingleCharOpt();
			}
			if (bScanEndTag)
			{
				// Value is the raw text up to the next tag, joined with the result of
				// XmlDecodePlainVerifiedLengthNormName. A self-closing element leaves Value null.
				string __sPart__ = s.ScanStringUntilTag();
				obj.m_Value = __sPart__ + s.XmlDecodePlainVerifiedLengthNormName();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return obj;
		}
	} // class SECURED_I_PDUAUTHENTICATION_PROPS_REF
} // namespace ValreRex.ASLL
