/*
 * Serializes and parses a reference element whose text content is held in Value, with a required
 * DEST enum attribute and optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes. ToXml_Int
 * writes the attributes and the escaped text inline and closes the tag. FromXml_Int reads the
 * attributes in any order through the shared scanner, rejects duplicates and a missing DEST, and
 * then takes the text up to the end tag. DEST text is mapped through
 * SomeipEnumNames.MethodDeploymentSubtypes in both directions, so the enum's numeric value is an
 * index into that table.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_METHOD_PROPSMETHOD_REF;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region SOMEIP_METHOD_PROPSMETHOD_REF

	public class SOMEIP_METHOD_PROPSMETHOD_REF : ARRefBase
	{
		protected SOMEIP_METHOD_DEPLOYMENT__SUBTYPES_ENUM m_DEST;
		public SOMEIP_METHOD_DEPLOYMENT__SUBTYPES_ENUM DEST { get { return (m_DEST); } set { m_DEST = value; } }

		protected string m_Value;
		public string Value { get { return (m_Value); } set { m_Value = value; } }


		public override unsafe void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.Verify();

			ToXml_Int(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}


		internal void ToXml_Int(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves space for the start tag, fixed attribute texts and 8 characters per
			// attribute character; a 10-character tag with only a 4-character S gives
			// 5+10+8+24+5+32+5+0+8+0+19+0+9+0+29+12 = 166.
			int nRatLen = 5 + sTag.Length + 8 + 24 + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_BASE ? m_BASE.Length * 8 : 0) + 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0) + 29 + 12;

			sbXml.EnsureMemoryAvailable((uint)nRatLen);
			sbXml.Append('<');
			sbXml.Append(sTag);

			if (sType != "SOMEIP-METHOD-PROPSMETHOD-REF")
				sbXml.Append(" xsi:type=\"SOMEIP-METHOD-PROPSMETHOD-REF\"");

			// DEST is always written, since parsing throws when it is absent.
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
				sbXml.AppendRaw(SomeipEnumNames.MethodDeploymentSubtypes[(int)m_DEST]);

			sbXml.Append('\"');

			if (null != m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}

			if (null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}

			if (null != m_BASE)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('\"');
			}

			if (null != m_BLUEPRINT_VALUE)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}

			if (null != m_INDEX)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('\"');
			}


			// No line break after '>', so the text stays inline with the tags; ToXml adds CRLF
			// after the end tag.
			sbXml.Append('>');

			if (null != m_Value)
				sbXml.AppendEscaped(m_Value);

			// XmlSave END TAG
			sbXml.AppendEndTag(sTag);
		}


		public static unsafe SOMEIP_METHOD_PROPSMETHOD_REF FromXml(string sXml)
		{
			d.h.oop.Verify();

			// The end-tag flag from FromXml_Int is not used here.
			using (global::Native.XmlStreamScanner Scan = new global::Native.XmlStreamScanner(sXml, "METHOD-REF", false))
			{
				return (FromXml_Int(Scan, out bool bScanEndTag));
			}
		}


		internal static unsafe SOMEIP_METHOD_PROPSMETHOD_REF FromXml_Int(global::Native.XmlStreamScanner Scan, out bool bScanEndTag)
		{
			SOMEIP_METHOD_PROPSMETHOD_REF DataXml = new SOMEIP_METHOD_PROPSMETHOD_REF();

			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;

			while (true)
			{
				Scan.ScanLeadingBlanks();

				// Sixteen characters cover the longest comparison below, the BLUEPRINT-VALUE test
				// reading 4 characters at offset 12.
				Scan.EnsureMemoryAvailable(16);
				Scan.szScanningItem = "DEST";
				// A single character at offset 1 is checked first, so the wider packed comparison
				// only runs on a likely match; on success the name and its '=' are skipped.
				if (*(Scan.chScanBuffer + Scan.nScanIndex + 1) == 'E'
						&& (*(long*)(Scan.chScanBuffer + Scan.nScanIndex) - 23644254530502724L | *(Scan.chScanBuffer + Scan.nScanIndex + 4) - '=') == 0)
				{
					Scan.nScanIndex += 5;

					if (bDEST)
						throw new XmlScanException(Error.DuplicateTagRead, "DEST", Scan.nLineCount);

					// ScanEnum returns the position of the scanned text in the names table, cast
					// directly to the enum.
					DataXml.m_DEST = (SOMEIP_METHOD_DEPLOYMENT__SUBTYPES_ENUM)Scan.ScanEnum(SomeipEnumNames.MethodDeploymentSubtypes);
					bDEST = true;
					continue;
				}

				Scan.szScanningItem = "S";
				if (*(uint*)(Scan.chScanBuffer + Scan.nScanIndex) == 3997779u)
				{
					Scan.nScanIndex += 2;

					if (bS)
						throw new XmlScanException(Error.DuplicateTagRead, "S", Scan.nLineCount);

					DataXml.m_S = Scan.ScanString_Int();
					bS = true;
					continue;
				}

				Scan.szScanningItem = "T";
				if (*(uint*)(Scan.chScanBuffer + Scan.nScanIndex) == 3997780u)
				{
					Scan.nScanIndex += 2;

					if (bT)
						throw new XmlScanException(Error.DuplicateTagRead, "T", Scan.nLineCount);

					DataXml.m_T = Scan.ScanString_Int();
					bT = true;
					continue;
				}

				Scan.szScanningItem = "BASE";
				if (*(Scan.chScanBuffer + Scan.nScanIndex + 1) == 'A'
						&& (*(long*)(Scan.chScanBuffer + Scan.nScanIndex) - 19422129879580738L | *(Scan.chScanBuffer + Scan.nScanIndex + 4) - '=') == 0)
				{
					Scan.nScanIndex += 5;

					if (bBASE)
						throw new XmlScanException(Error.DuplicateTagRead, "BASE", Scan.nLineCount);

					DataXml.m_BASE = Scan.ScanString_Int();
					bBASE = true;
					continue;
				}

				Scan.szScanningItem = "BLUEPRINT-VALUE";
				if (*(Scan.chScanBuffer + Scan.nScanIndex + 1) == 'L'
						&& (*(long*)(Scan.chScanBuffer + Scan.nScanIndex) - 19422138470236226L | *(long*)(Scan.chScanBuffer + Scan.nScanIndex + 4) - 21955361721417808L | *(long*)(Scan.chScanBuffer + Scan.nScanIndex + 8) - 18296242856329300L | *(long*)(Scan.chScanBuffer + Scan.nScanIndex + 12) - 17170269937664076L) == 0)
				{
					Scan.nScanIndex += 16;

					if (bBLUEPRINT_VALUE)
						throw new XmlScanException(Error.DuplicateTagRead, "BLUEPRINT-VALUE", Scan.nLineCount);

					DataXml.m_BLUEPRINT_VALUE = Scan.ScanString_Int();
					bBLUEPRINT_VALUE = true;
					continue;
				}

				Scan.szScanningItem = "INDEX";
				if (*(Scan.chScanBuffer + Scan.nScanIndex + 1) == 'N'
						&& (*(long*)(Scan.chScanBuffer + Scan.nScanIndex) - 19422065455923273L | (long)(*(uint*)(Scan.chScanBuffer + Scan.nScanIndex + 4) - 3997784u)) == 0)
				{
					Scan.nScanIndex += 6;

					if (bINDEX)
						throw new XmlScanException(Error.DuplicateTagRead, "INDEX", Scan.nLineCount);

					DataXml.m_INDEX = Scan.ScanString_Int();
					bINDEX = true;
					continue;
				}

				// Ends attribute scanning at '>' or '/>'; anything unrecognized is passed over by
				// SkipItem.
				if (*(Scan.chScanBuffer + Scan.nScanIndex) == '>' || *(Scan.chScanBuffer + Scan.nScanIndex) == '/' && *(Scan.chScanBuffer + Scan.nScanIndex + 1) == '>')
				{
					break;
				}

				Scan.SkipItem();
			}

			Scan.szScanningItem = null;

			// XmlAttribute Missing check
			if (!bDEST)
				throw new XmlScanException(Error.MissingTag, "SOMEIP-METHOD-PROPSMETHOD-REF", Scan.nLineCount);

			bScanEndTag = true;
			if (*(Scan.chScanBuffer + Scan.nScanIndex) == '>')
				Scan.nScanIndex++;

			else bScanEndTag = Scan.SkipUntilTagClose();

			if (bScanEndTag)
			{
				string szTagContent;

				// Value joins the text from ScanTagContent with whatever ScanTagEnd_Int returns
				// while consuming the end tag.
				szTagContent = Scan.ScanTagContent();
				DataXml.m_Value = szTagContent + Scan.ScanTagEnd_Int();

				Scan.ScanLeadingBlanks();
			}
			else Scan.ScanLeadingBlanks();

			// For a self-closing element Value stays null.
			return (DataXml);
		}
	}

	#endregion // SOMEIP_METHOD_PROPSMETHOD_REF


}
