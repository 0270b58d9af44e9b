/*
 * Converts a reference element to and from XML: a required DEST enumeration attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml wraps ToXmlInternal,
 * which sizes the writer's buffer and then writes the start tag, its attributes in a fixed order,
 * the text and the end tag. FromXml(string) opens a parser over the string and passes it to the
 * internal FromXml, which reads attributes in any order, rejects duplicates and a missing DEST,
 * and then reads the element text into Value. The string attributes come from ARRefBase, because
 * this class declares only m_DEST and m_Value.
 */
using FastXmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_FIELD_GRANTSERVICE_DEPLOYMENT_REF;
namespace ValreRex.ASLL
{
	public class COM_FIELD_GRANTSERVICE_DEPLOYMENT_REF : ARRefBase
	{
		/// <summary>
		/// Required on read: FromXml throws MissingProperty when no DEST attribute was seen.
		/// </summary>
		protected SERVICE_FIELD_DEPLOYMENT__SUBTYPES_ENUM m_DEST;

		public SERVICE_FIELD_DEPLOYMENT__SUBTYPES_ENUM DEST
		{
			get {	return m_DEST; }
			set { m_DEST = value; }
		}
		/// <summary>
		/// Stays null when the element is self-closing, and ToXmlInternal then writes nothing
		/// between the tags.
		/// </summary>
		protected string m_Value;

		public string Value
		{
			get {	return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			DevTools.Trace.oop();
			// The trailing CR LF is added only here, so ToXmlInternal can be called for an element
			// without a line break after it.
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Scan('\r', '\n');
		}

		internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate adds fixed amounts to eight per character of each present string
			// attribute; for example, with sTag "REF" and every optional attribute null it is
			// 5+3+8+29+5+5+8+19+9+37+12 = 140.
			int iLength = 5 +
				sTag.Length +
				8 +
				29 +
				5 +
				((null == m_S) ? 0 : m_S.Length * 8) +
				5 +
				((null == m_T) ? 0 : m_T.Length * 8) +
				8 +
				((null == m_BASE) ? 0 : m_BASE.Length * 8) +
				19 +
				((null == m_BLUEPRINT_VALUE) ? 0 : m_BLUEPRINT_VALUE.Length * 8) +
				9 +
				((null == m_INDEX) ? 0 : m_INDEX.Length * 8) +
				37 +
				12 +
				0;
			sbXml.BufferSize((uint)iLength); // Предотвращает многократное увеличение размера буфера
			sbXml.Scan('<');
			sbXml.Scan(sTag);
			// The xsi:type attribute is written only when the caller expects a different type name
			// than this class's own.
			if (sType != "COM-FIELD-GRANTSERVICE-DEPLOYMENT-REF")
			{
				sbXml.Scan(" xsi:type=\"COM-FIELD-GRANTSERVICE-DEPLOYMENT-REF\"");
			}

			sbXml.Scan(" DEST=\"");
			// DEST is always written, but for enum values of 4 or more it is written as an empty
			// attribute.
			if ((int)m_DEST < 4)
				sbXml.ScanRef(ENUM.InstanceListField_deployment[(int)m_DEST]);

			sbXml.Scan('\"');
			// Each optional attribute is written only when its field is non-null, so a null field
			// and an absent attribute read back the same way.
			if (null != m_S)
			{
				sbXml.Scan(" S=\"");
				sbXml.ScanText(m_S);
				sbXml.Scan('\"');
			}

			if (null != m_T)
			{
				sbXml.Scan(" T=\"");
				sbXml.ScanText(m_T);
				sbXml.Scan('\"');
			}

			if (null != m_BASE)
			{
				sbXml.Scan(" BASE=\"");
				sbXml.ScanText(m_BASE);
				sbXml.Scan('\"');
			}

			if (null != m_BLUEPRINT_VALUE)
			{
				sbXml.Scan(" BLUEPRINT-VALUE=\"");
				sbXml.ScanText(m_BLUEPRINT_VALUE);
				sbXml.Scan('\"');
			}

			if (null != m_INDEX)
			{
				sbXml.Scan(" INDEX=\"");
				sbXml.ScanText(m_INDEX);
				sbXml.Scan('\"');
			}

			sbXml.Scan('>');
			if (null != m_Value)
			{
				sbXml.ScanText(m_Value);
			}

			sbXml.ScanEndTag(sTag);
		}

		public static COM_FIELD_GRANTSERVICE_DEPLOYMENT_REF FromXml(string sXml)
		{
			DevTools.Trace.oop();
			// The parser is disposed by the using block after the single element has been read.
			using (FastXmlParser p = new FastXmlParser(sXml, "SERVICE-DEPLOYMENT-REF", false))
			{
				bool bScanEndTag;
				return FromXml(p, out bScanEndTag);
			}
		}

		internal static unsafe COM_FIELD_GRANTSERVICE_DEPLOYMENT_REF FromXml(FastXmlParser parser, out bool bScanEndTag)
		{
			COM_FIELD_GRANTSERVICE_DEPLOYMENT_REF result = new COM_FIELD_GRANTSERVICE_DEPLOYMENT_REF();

			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			do
			{
				parser.ScanDiscardRef();

				// A buffer of 16 characters covers the longest name test below,
				// "BLUEPRINT-VALUE=", which reads up to p+15.
				parser.BufferSize(16);

				// Before each name test, the name being tried is stored in m_sThrow; it is reset
				// to null once the loop ends.
				parser.m_sThrow = "DEST";
				// Every test includes the '=', so BASE and BLUEPRINT-VALUE, or a longer name
				// starting with S or T, cannot be mistaken for one another.
				if (
					parser.buf[parser.p + 0] == 'D' &&
					parser.buf[parser.p + 1] == 'E' &&
					parser.buf[parser.p + 2] == 'S' &&
					parser.buf[parser.p + 3] == 'T' &&
					parser.buf[parser.p + 4] == '=')
				{
					parser.p += 5;

					// A repeated attribute throws DuplicateProperty instead of overwriting the
					// value read first.
					if (bDEST)
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateProperty, "DEST", parser.m_sXml);

					result.m_DEST = (SERVICE_FIELD_DEPLOYMENT__SUBTYPES_ENUM)parser.ScanEnumEx(ENUM.InstanceListField_deployment);

					bDEST = true;
				}
				else
				{
					parser.m_sThrow = "S";
					if (
						parser.buf[parser.p + 0] == 'S' &&
						parser.buf[parser.p + 1] == '=')
					{
						parser.p += 2;

						if (bS)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateProperty, "S", parser.m_sXml);

						result.m_S = parser.ScanPChar1Str();

						bS = true;
					}
					else
					{
						parser.m_sThrow = "T";
						if (
							parser.buf[parser.p + 0] == 'T' &&
							parser.buf[parser.p + 1] == '=')
						{
							parser.p += 2;

							if (bT)
								throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateProperty, "T", parser.m_sXml);

							result.m_T = parser.ScanPChar1Str();

							bT = true;
						}
						else
						{
							parser.m_sThrow = "BASE";
							if (
								parser.buf[parser.p + 0] == 'B' &&
								parser.buf[parser.p + 1] == 'A' &&
								parser.buf[parser.p + 2] == 'S' &&
								parser.buf[parser.p + 3] == 'E' &&
								parser.buf[parser.p + 4] == '=')
							{
								parser.p += 5;

								if (bBASE)
									throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateProperty, "BASE", parser.m_sXml);

								result.m_BASE = parser.ScanPChar1Str();

								bBASE = true;
							}
							else
							{
								parser.m_sThrow = "BLUEPRINT-VALUE";
								if (
									parser.buf[parser.p + 0] == 'B' &&
									parser.buf[parser.p + 1] == 'L' &&
									parser.buf[parser.p + 2] == 'U' &&
									parser.buf[parser.p + 3] == 'E' &&
									parser.buf[parser.p + 4] == 'P' &&
									parser.buf[parser.p + 5] == 'R' &&
									parser.buf[parser.p + 6] == 'I' &&
									parser.buf[parser.p + 7] == 'N' &&
									parser.buf[parser.p + 8] == 'T' &&
									parser.buf[parser.p + 9] == '-' &&
									parser.buf[parser.p + 10] == 'V' &&
									parser.buf[parser.p + 11] == 'A' &&
									parser.buf[parser.p + 12] == 'L' &&
									parser.buf[parser.p + 13] == 'U' &&
									parser.buf[parser.p + 14] == 'E' &&
									parser.buf[parser.p + 15] == '=')
								{
									parser.p += 16;

									if (bBLUEPRINT_VALUE)
										throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateProperty, "BLUEPRINT-VALUE", parser.m_sXml);

									result.m_BLUEPRINT_VALUE = parser.ScanPChar1Str();

									bBLUEPRINT_VALUE = true;
								}
								else
								{
									parser.m_sThrow = "INDEX";
									if (
										parser.buf[parser.p + 0] == 'I' &&
										parser.buf[parser.p + 1] == 'N' &&
										parser.buf[parser.p + 2] == 'D' &&
										parser.buf[parser.p + 3] == 'E' &&
										parser.buf[parser.p + 4] == 'X' &&
										parser.buf[parser.p + 5] == '=')
									{
										parser.p += 6;

										if (bINDEX)
											throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateProperty, "INDEX", parser.m_sXml);

										result.m_INDEX = parser.ScanPChar1Str();

										bINDEX = true;
									}
									else if (
										parser.buf[parser.p] == '>' ||
										parser.buf[parser.p + 0] == '/' && parser.buf[parser.p + 1] == '>')
									{
										break;
									}
									else
									{
										// An unrecognised name is handed to ScanEndObject, and the
										// loop then tries the names again.
										parser.ScanEndObject();
									}
								}
							}
						}
					}
				}
			}
			while (true);

			parser.m_sThrow = null;

			if (!bDEST)
			{
				throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MissingProperty, "COM-FIELD-GRANTSERVICE-DEPLOYMENT-REF", parser.m_sXml);
			}

			bScanEndTag = true;
			// A plain '>' means content follows; otherwise ScanEndTagOrSlashEndTag decides whether
			// there is content to read.
			if (parser.buf[parser.p + 0] == '>')
			{
				parser.p += 1;
			}
			else
			{
				bScanEndTag = parser.ScanEndTagOrSlashEndTag();
			}

			if (bScanEndTag)
			{
				// The text is built from the part up to the next start tag plus whatever
				// ScanPCharStr1 returns.
				string slTmp0 = parser.ScanStringTillStartTag();
				result.m_Value = slTmp0 + parser.ScanPCharStr1();
				parser.ScanDiscardRef();
			}
			else
			{
				parser.ScanDiscardRef();
			}


			return result;
		}
	}
}
