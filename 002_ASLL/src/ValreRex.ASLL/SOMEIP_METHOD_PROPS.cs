/*
 * Serializes and parses one XML element that carries optional S and T attributes and then an
 * optional COLLECTION-PROPS child followed by an optional METHOD-REF child. ToXml writes the start
 * tag through XmlStreamWriter and hands each present child to that child's own ToXml. FromXml
 * wraps a string in a Native.XmlStreamScanner and passes it to FromXml_Int, which walks the
 * attributes and then calls each child's FromXml_Int on the same scanner. The scanner's index,
 * depth and current-item fields are shared state that each nested call advances. Children are only
 * recognized in the written order.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_METHOD_PROPS;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region SOMEIP_METHOD_PROPS

	public partial class SOMEIP_METHOD_PROPS : ARObjectBase
	{
		protected SOMEIP_COLLECTION_PROPS m_COLLECTION_PROPS;
		public SOMEIP_COLLECTION_PROPS COLLECTION_PROPS { get { return (m_COLLECTION_PROPS); } set { m_COLLECTION_PROPS = value; } }

		protected SOMEIP_METHOD_PROPSMETHOD_REF m_METHOD_REF;
		public SOMEIP_METHOD_PROPSMETHOD_REF METHOD_REF { get { return (m_METHOD_REF); } set { m_METHOD_REF = value; } }


		public override unsafe void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.Verify();

			ToXml_Int(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}


		internal void ToXml_Int(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room for the start tag in one call, allowing 8 characters for each
			// attribute character; with a 10-character tag and no S or T this gives
			// 5+10+5+0+5+0+19+12 = 56.
			int nRatLen = 5 + sTag.Length + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 19 + 12;

			sbXml.EnsureMemoryAvailable((uint)nRatLen);
			sbXml.Append('<');
			sbXml.Append(sTag);

			// The xsi:type attribute is only written when the caller's expected type differs from
			// this element's own type.
			if (sType != "SOMEIP-METHOD-PROPS")
				sbXml.Append(" xsi:type=\"SOMEIP-METHOD-PROPS\"");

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


			// Children start on their own lines, and each child's ToXml ends with CRLF before the
			// end tag.
			sbXml.Append('>', '\r', '\n');

			if (null != m_COLLECTION_PROPS)
				m_COLLECTION_PROPS.ToXml(sbXml, "COLLECTION-PROPS", "SOMEIP-COLLECTION-PROPS");

			if (null != m_METHOD_REF)
				m_METHOD_REF.ToXml(sbXml, "METHOD-REF", "SOMEIP-METHOD-PROPSMETHOD-REF");

			// XmlSave END TAG
			sbXml.AppendEndTag(sTag);
		}


		public static unsafe SOMEIP_METHOD_PROPS FromXml(string sXml)
		{
			d.h.oop.Verify();

			using (global::Native.XmlStreamScanner Scan = new global::Native.XmlStreamScanner(sXml, "SOMEIP-METHOD-PROPS", false))
			{
				// The end-tag flag is not needed at the top level and is discarded.
				return (FromXml_Int(Scan, out bool bScanEndTag));
			}
		}


		internal static unsafe SOMEIP_METHOD_PROPS FromXml_Int(global::Native.XmlStreamScanner Scan, out bool bScanEndTag)
		{
			SOMEIP_METHOD_PROPS DataXml = new SOMEIP_METHOD_PROPS();

			bool bS = false;
			bool bT = false;

			// Attributes may come in any order; the loop ends at '>' or '/>', unknown attributes
			// are passed over by SkipItem, and a repeated S or T throws DuplicateTagRead.
			while (true)
			{
				Scan.ScanLeadingBlanks();

				// Guarantees the two characters read by the packed comparisons below are in the
				// buffer.
				Scan.EnsureMemoryAvailable(2);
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

				if (*(Scan.chScanBuffer + Scan.nScanIndex) == '>' || *(Scan.chScanBuffer + Scan.nScanIndex) == '/' && *(Scan.chScanBuffer + Scan.nScanIndex + 1) == '>')
				{
					break;
				}

				Scan.SkipItem();
			}

			Scan.szScanningItem = null;

			// A plain '>' means content follows; otherwise SkipUntilTagClose decides whether any
			// content is scanned.
			bScanEndTag = true;
			if (*(Scan.chScanBuffer + Scan.nScanIndex) == '>')
				Scan.nScanIndex++;

			else bScanEndTag = Scan.SkipUntilTagClose();

			// Without content both children stay null.
			if (bScanEndTag)
			{
				Scan.ScanLeadingBlanks();

				{
					// Depth goes up with the child's name recorded and comes back down after the
					// child, whether or not it was present.
					Scan.nScanningDepth++;
					Scan.szScanningCurrent[Scan.nScanningDepth] = "COLLECTION-PROPS";
					Scan.EnsureMemoryAvailable(18);
					// A child is taken only if '<' and the packed name comparison match and enough
					// data remains; otherwise the index is left unchanged and the next child is
					// tried.
					if (*(Scan.chScanBuffer + Scan.nScanIndex) == '<' && *(Scan.chScanBuffer + Scan.nScanIndex + 1) == 'C' && (*(long*)(Scan.chScanBuffer + Scan.nScanIndex + 1) - 21392424652701763L | *(long*)(Scan.chScanBuffer + Scan.nScanIndex + 5) - 20548034081521733L | *(long*)(Scan.chScanBuffer + Scan.nScanIndex + 9) - 22518191415492687L | *(long*)(Scan.chScanBuffer + Scan.nScanIndex + 13) - 23362766669545554L) == 0L && Scan.HasMoreData(17U))
					{
						Scan.nScanIndex += 17;

						DataXml.m_COLLECTION_PROPS = SOMEIP_COLLECTION_PROPS.FromXml_Int(Scan, out bool bCOLLECTION_PROPSRead);

						// When the child had content, its closing tag must follow; ScanTagExit
						// handles a mismatch, then the closing name and its '>' (or any text up to
						// the tag end) are skipped.
						if (bCOLLECTION_PROPSRead)
						{
							Scan.EnsureMemoryAvailable(19);
							if (((long)(*(uint*)(Scan.chScanBuffer + Scan.nScanIndex) - 3080252u) | *(long*)(Scan.chScanBuffer + Scan.nScanIndex + 2) - 21392424652701763L | *(long*)(Scan.chScanBuffer + Scan.nScanIndex + 6) - 20548034081521733L | *(long*)(Scan.chScanBuffer + Scan.nScanIndex + 10) - 22518191415492687L | *(long*)(Scan.chScanBuffer + Scan.nScanIndex + 14) - 23362766669545554L) != 0L)
								Scan.ScanTagExit("COLLECTION-PROPS");

							Scan.nScanIndex += 18;

							if (*(Scan.chScanBuffer + Scan.nScanIndex) == '>')
								Scan.nScanIndex++;

							else Scan.ScanUntilTagEnd();
						}
					}
					Scan.nScanningDepth--; Scan.ScanLeadingBlanks();
				}


				{
					Scan.nScanningDepth++;
					Scan.szScanningCurrent[Scan.nScanningDepth] = "METHOD-REF";
					Scan.EnsureMemoryAvailable(12);
					// Same test as for COLLECTION-PROPS, with a shorter name and an 11-character
					// skip.
					if (*(Scan.chScanBuffer + Scan.nScanIndex) == '<' && *(Scan.chScanBuffer + Scan.nScanIndex + 1) == 'M' && (*(long*)(Scan.chScanBuffer + Scan.nScanIndex + 1) - 20266559104942157L | *(long*)(Scan.chScanBuffer + Scan.nScanIndex + 5) - 23081141368258639L | (long)(*(uint*)(Scan.chScanBuffer + Scan.nScanIndex + 9) - 4587589u)) == 0L && Scan.HasMoreData(11U))
					{
						Scan.nScanIndex += 11;

						DataXml.m_METHOD_REF = SOMEIP_METHOD_PROPSMETHOD_REF.FromXml_Int(Scan, out bool bMETHOD_REFRead);

						if (bMETHOD_REFRead)
						{
							Scan.EnsureMemoryAvailable(13);
							if (((long)(*(uint*)(Scan.chScanBuffer + Scan.nScanIndex) - 3080252u) | *(long*)(Scan.chScanBuffer + Scan.nScanIndex + 2) - 20266559104942157L | *(long*)(Scan.chScanBuffer + Scan.nScanIndex + 6) - 23081141368258639L | (long)(*(uint*)(Scan.chScanBuffer + Scan.nScanIndex + 10) - 4587589u)) != 0L)
								Scan.ScanTagExit("METHOD-REF");

							Scan.nScanIndex += 12;

							if (*(Scan.chScanBuffer + Scan.nScanIndex) == '>')
								Scan.nScanIndex++;

							else Scan.ScanUntilTagEnd();
						}
					}
					Scan.nScanningDepth--; Scan.ScanLeadingBlanks();
				}

			}
			else Scan.ScanLeadingBlanks();

			// The object returns with whichever attributes and children were found, the rest left
			// null.
			return (DataXml);
		}
	}

	#endregion // SOMEIP_METHOD_PROPS
}
