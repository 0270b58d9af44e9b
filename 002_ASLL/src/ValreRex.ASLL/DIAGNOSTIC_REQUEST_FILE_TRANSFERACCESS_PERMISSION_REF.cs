/*
 * Holds one reference element: a required DEST enumeration attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and a text body. WriteXml emits the whole element
 * on the writer, and ToXml wraps it with a trailing line break. FromXml puts a string into a
 * scanner and hands it to ParseXml, which takes the attributes in any order and then the body
 * text. ParseXml throws when DEST is absent or when any known attribute appears twice.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_FILE_TRANSFERACCESS_PERMISSION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/* DIAGNOSTIC-REQUEST-FILE-TRANSFERACCESS-PERMISSION-REF => ValreRex.ASLL.DIAGNOSTIC_REQUEST_FILE_TRANSFERACCESS_PERMISSION_REF */
	public partial class DIAGNOSTIC_REQUEST_FILE_TRANSFERACCESS_PERMISSION_REF : ARRefBase
	{
		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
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
			LicenseCheck.Verify();

			WriteXml(sbXml, sTag, sType);
			// WriteXml writes no line break of its own, so the CRLF that follows the closing tag
			// comes only from ToXml.
			sbXml.Append("\r\n");
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The size estimate is passed to Reserve before appending; each non-null string
			// attribute adds eight times its length, and a null one adds nothing.
			int iLen = 5 + sTag.Length + 8 + 28 + 5 + (m_S!=null? m_S.Length*8 : 0) + 5 + (m_T!=null? m_T.Length*8 : 0) + 8
				+ (m_BASE!=null? m_BASE.Length*8 : 0) + 19 + (m_BLUEPRINT_VALUE!=null? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (m_INDEX!=null?
					m_INDEX.Length*8 : 0) + 53 + 12;

			sbXml.Reserve((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's type name differs from this
			// element's own name.
			if (sType!="DIAGNOSTIC-REQUEST-FILE-TRANSFERACCESS-PERMISSION-REF")
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-FILE-TRANSFERACCESS-PERMISSION-REF\"");
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
				sbXml.AppendAscii(EnumTables.DiagnosticAccessPermissionSubtypes[(int)m_DEST]);
			sbXml.Append("\"");
			// Optional attributes are written only when non-null, in the fixed order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX, and their values go through NormalizedAppend.
			if (m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.NormalizedAppend(m_S);
				sbXml.Append("\"");
			}
			if (m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.NormalizedAppend(m_T);
				sbXml.Append("\"");
			}
			if (m_BASE!=null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.NormalizedAppend(m_BASE);
				sbXml.Append("\"");
			}
			if (m_BLUEPRINT_VALUE!=null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.NormalizedAppend(m_BLUEPRINT_VALUE);
				sbXml.Append("\"");
			}
			if (m_INDEX!=null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.NormalizedAppend(m_INDEX);
				sbXml.Append("\"");
			}
			sbXml.Append(">");
			// A null Value still produces an open tag followed by a close tag, never a
			// self-closing tag.
			if (m_Value!=null)
				sbXml.NormalizedAppend(m_Value);
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}

		public static DIAGNOSTIC_REQUEST_FILE_TRANSFERACCESS_PERMISSION_REF FromXml(string sXml)
		{
			LicenseCheck.Verify();

			// The scanner is disposed when ParseXml returns, and the end-tag flag it reports is
			// discarded.
			using (XmlScanStream s = new XmlScanStream(sXml, "ACCESS-PERMISSION-REF", false))
			{
				bool bScanEndTag;
				return ParseXml(s, out bScanEndTag);
			}
		}

		internal static unsafe DIAGNOSTIC_REQUEST_FILE_TRANSFERACCESS_PERMISSION_REF ParseXml(XmlScanStream s, out bool bScanEndTag)
		{
			var o = new DIAGNOSTIC_REQUEST_FILE_TRANSFERACCESS_PERMISSION_REF();

			// Each attribute has one flag: a repeated attribute throws
			// AttributeOccursListItemMoreThanOnce, and bDEST is checked after the loop because
			// DEST is mandatory.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while (true)
			{
				// Each pass consumes at most one attribute, after Reserve has buffered enough
				// characters for the wide reads below.
				s.SkipWhitespace();
				s.Reserve(16);
				s.sAttr = "DEST";
				// Each test reads the buffer at the current index as a 64- or 32-bit word and XORs
				// it with a constant, so a zero result means those characters match; the
				// single-character check comes first as a cheap reject.
				if (s.pCopy[s.iCopyIndex+1]==('E') && (*(long*)(s.pCopy+s.iCopyIndex) ^ 23644254530502724L)==
					0 && ((uint)s.pCopy[s.iCopyIndex+4]^(61u))==0)
				{
					s.iCopyIndex += 5;
					if (bDEST)
						throw new XmlScanException(Error.AttributeOccursListItemMoreThanOnce, "DEST", s.iCopyLineOffset);

					// The value is looked up in the same table that WriteXml uses for output, and
					// the result is cast to the enum.
					o.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ScanEnumAttribute(EnumTables.DiagnosticAccessPermissionSubtypes);
					bDEST = true;
					continue;
				} /* DEST */
				// These always-true blocks only chain the tests; a later test runs only when the
				// earlier ones failed, because every match ends in continue.
				if (true)
				{
					s.sAttr  = "S";
					if ((*(uint*)(s.pCopy+s.iCopyIndex) ^ 3997779u)==0)
					{
						s.iCopyIndex += 2;
						if (bS)
							throw new XmlScanException(Error.AttributeOccursListItemMoreThanOnce, "S", s.iCopyLineOffset);

						o.m_S = s.ScanAttributeValue();
						bS = true;
						continue;
					} /* S */
					if (true)
					{
						s.sAttr  = "T";
						if ((*(uint*)(s.pCopy+s.iCopyIndex) ^ 3997780u)==0)
						{
							s.iCopyIndex += 2;
							if (bT)
								throw new XmlScanException(Error.AttributeOccursListItemMoreThanOnce, "T", s.iCopyLineOffset);

							o.m_T = s.ScanAttributeValue();
							bT = true;
							continue;
						} /* T */
						if (true)
						{
							s.sAttr  = "BASE";
							if (s.pCopy[s.iCopyIndex+1]==('A') && (*(long*)(s.pCopy+s.iCopyIndex) ^ 19422129879580738L)==
								0 && ((uint)s.pCopy[s.iCopyIndex+4]^(61u))==0)
							{
								s.iCopyIndex += 5;
								if (bBASE)
									throw new XmlScanException(Error.AttributeOccursListItemMoreThanOnce, "BASE", s.iCopyLineOffset);

								o.m_BASE = s.ScanAttributeValue();
								bBASE = true;
								continue;
							} /* BASE */
							if (true)
							{
								s.sAttr  = "BLUEPRINT-VALUE";
								if (s.pCopy[s.iCopyIndex+1]==('L') && (*(long*)(s.pCopy+s.iCopyIndex) ^ 19422138470236226L)==0 && (*(long*)(s.pCopy+s.iCopyIndex+4) ^ 21955361721417808L)==
									0 && (*(long*)(s.pCopy+s.iCopyIndex+8) ^ 18296242856329300L)==0 && (*(long*)(s.pCopy+s.iCopyIndex+12) ^ 17170269937664076L)==
									0)
								{
									s.iCopyIndex += 16;
									if (bBLUEPRINT_VALUE)
										throw new XmlScanException(Error.AttributeOccursListItemMoreThanOnce, "BLUEPRINT-VALUE", s.iCopyLineOffset);

									o.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
									bBLUEPRINT_VALUE = true;
									continue;
								} /* BLUEPRINT-VALUE */
								if (true)
								{
									s.sAttr  = "INDEX";
									if (s.pCopy[s.iCopyIndex+1]==('N') && (*(long*)(s.pCopy+s.iCopyIndex) ^ 19422065455923273L)==0 && (*(uint*)(s.pCopy+s.iCopyIndex+4) ^ (3997784u))==0)
									{
										s.iCopyIndex += 6;
										if (bINDEX)
											throw new XmlScanException(Error.AttributeOccursListItemMoreThanOnce, "INDEX", s.iCopyLineOffset);

										o.m_INDEX = s.ScanAttributeValue();
										bINDEX = true;
										continue;
									} /* INDEX */
									// The loop stops at '>' or '/>' and leaves the index on that
									// character; any other unmatched attribute is skipped, not
									// rejected.
									if (s.pCopy[s.iCopyIndex]=='>' || s.pCopy[s.iCopyIndex]=='/' && s.pCopy[s.iCopyIndex+1]=='>') break;
									s.SkipUnknownAttribute();
								}
							}
						}
					}
				}
			}
			s.sAttr = null;
			// The error for a missing DEST names the element type, not the attribute.
			if (!bDEST)
				throw new XmlScanException(Error.MandatoryAttributeMissing, "DIAGNOSTIC-REQUEST-FILE-TRANSFERACCESS-PERMISSION-REF", s.iCopyLineOffset);
			bScanEndTag = true;
			// A plain '>' is consumed directly; otherwise ScanStartTagCloseForText decides, and a
			// false result leaves Value null.
			if (s.pCopy[s.iCopyIndex]==('>'))
				s.iCopyIndex++;
			else
				bScanEndTag = s.ScanStartTagCloseForText();
			if (bScanEndTag)
			{
				string s1 = s.ScanText();
				// The body is the text from ScanText joined with the text from ScanRemainingText.
				o.m_Value = s1 + s.ScanRemainingText();
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return o;
		}
	} /* DIAGNOSTIC_REQUEST_FILE_TRANSFERACCESS_PERMISSION_REF */
} /* ValreRex.ASLL */
