/*
 * Holds a reference whose DEST enum attribute and text content are written out as an XML element
 * and read back from one. ToXml checks the toolbox requirement, and WriteXml reserves buffer
 * capacity and emits the start tag. The start tag carries DEST and any non-null S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, followed by the raw text and the end tag. FromXml wraps
 * the string in a scanner and hands it to Parse. Parse reads attributes in any order, rejects a
 * repeated one, skips unknown ones, requires DEST and then reads the content into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_TIMING_EVENTSTARTS_ON_EVENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BSW_TIMING_EVENTSTARTS_ON_EVENT_REF : ARRefBase
	{
		/// <summary>
		/// Written as the DEST attribute; only values below 4 are looked up in the enum table, and
		/// any other value is written as an empty DEST="".
		/// </summary>
		protected BSW_MODULE_ENTITY__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Raw element text; null gives an empty body, and Parse sets it only when the start tag is
		/// followed by content and an end tag.
		/// </summary>
		protected string m_Value;

		public BSW_MODULE_ENTITY__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		/// <summary>
		/// Unlike WriteXml, this ends the element with a CR LF line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the output size before writing. The fixed counts cover the tag brackets,
			// the xsi:type text and the attribute names and quotes, and eight characters are
			// reserved for each character of every present attribute value.
			int iSize = 5 + sTag.Length;
			iSize += 8;
			iSize += 22;
			iSize += 5 + ((m_S != null) ? (m_S.Length * 8) : 0);
			iSize += 5 + ((m_T != null) ? (m_T.Length * 8) : 0);
			iSize += 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0);
			iSize += 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0);
			iSize += 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0);
			iSize += 35;
			iSize += 12;
			sbXml.AdvanceCapacity((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's expected type differs, so an
			// element whose declared type already matches carries none.
			if (sType != "BSW-TIMING-EVENTSTARTS-ON-EVENT-REF")
			{
				sbXml.Append(" xsi:type=\"BSW-TIMING-EVENTSTARTS-ON-EVENT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Guards the table lookup so that an enum value of 4 or more is never used as an
			// index.
			if ((int)m_DEST < 4)
			{
				sbXml.AppendEnumValue(EnumTables.BswModuleEntitySubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAsIs(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAsIs(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendAsIs(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendAsIs(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendAsIs(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value leaves the body empty before the end tag.
			if (m_Value != null)
			{
				sbXml.AppendAsIs(m_Value);
			}
			sbXml.AppendEnd(sTag);
		}

		public static BSW_TIMING_EVENTSTARTS_ON_EVENT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is disposed once Parse returns; the end-tag flag is not used here.
			using (XmlScanner xs = new XmlScanner(sXml, "STARTS-ON-EVENT-REF", false))
			{
				bool bScanEndTag;
				return Parse(xs, out bScanEndTag);
			}
		}

		internal unsafe static BSW_TIMING_EVENTSTARTS_ON_EVENT_REF Parse(XmlScanner xs, out bool bScanEndTag)
		{
			BSW_TIMING_EVENTSTARTS_ON_EVENT_REF result = new BSW_TIMING_EVENTSTARTS_ON_EVENT_REF();
			bool bInscan_0 = false;
			bool bInscan_1 = false;
			bool bInscan_2 = false;
			bool bInscan_3 = false;
			bool bInscan_4 = false;
			bool bInscan_5 = false;
			// Each pass skips whitespace and reserves lookahead with AssureFree before the
			// fixed-width comparisons. It then sets sLeafName to the attribute being tried, so
			// that scanner errors can name it.
			while (true)
			{
				xs.SkipWhitespace();
				xs.AssureFree(16);
				xs.sLeafName = "DEST";
				// The differences from the packed constants are OR-ed together, so the result is
				// zero only on an exact match; the cursor then moves past the matched characters,
				// here 5.
				if (xs.sXp[xs.p + 1] == 'E' && ((xs.ConstLong(xs.p + 0) - 23644254530502724L) | (long)(xs.sXp[xs.p + 4] - 61)) == 0L)
				{
					xs.p += 5;
					if (bInscan_0)
					{
						// A repeated attribute throws rather than overwriting the first value;
						// every attribute below follows the same rule.
						throw new XmlScanException(Error.INSCANE_ALREADY_ASSIGNED, "DEST", xs.sSection);
					}
					result.m_DEST = (BSW_MODULE_ENTITY__SUBTYPES_ENUM)xs.ScanEnum(EnumTables.BswModuleEntitySubtypes);
					bInscan_0 = true;
				}
				else
				{
					xs.sLeafName = "S";
					if (xs.ConstInt(xs.p + 0) == 3997779)
					{
						xs.p += 2u;
						if (bInscan_1)
						{
							throw new XmlScanException(Error.INSCANE_ALREADY_ASSIGNED, "S", xs.sSection);
						}
						result.m_S = xs.ScanAttributeValue();
						bInscan_1 = true;
					}
					else
					{
						xs.sLeafName = "T";
						if (xs.ConstInt(xs.p + 0) == 3997780)
						{
							xs.p += 2u;
							if (bInscan_2)
							{
								throw new XmlScanException(Error.INSCANE_ALREADY_ASSIGNED, "T", xs.sSection);
							}
							result.m_T = xs.ScanAttributeValue();
							bInscan_2 = true;
						}
						else
						{
							xs.sLeafName = "BASE";
							if (xs.sXp[xs.p + 1] == 'A' && ((xs.ConstLong(xs.p + 0) - 19422129879580738L) | (long)(xs.sXp[xs.p + 4] - 61)) == 0L)
							{
								xs.p += 5;
								if (bInscan_3)
								{
									throw new XmlScanException(Error.INSCANE_ALREADY_ASSIGNED, "BASE", xs.sSection);
								}
								result.m_BASE = xs.ScanAttributeValue();
								bInscan_3 = true;
							}
							else
							{
								xs.sLeafName = "BLUEPRINT-VALUE";
								if (xs.sXp[xs.p + 1] == 'L' && ((xs.ConstLong(xs.p + 0) - 19422138470236226L) | xs.ConstLong(xs.p + 4) - 21955361721417808L | xs.ConstLong(xs.p + 8) - 18296242856329300L | xs.ConstLong(xs.p + 12) - 17170269937664076L) == 0L)
								{
									xs.p += 16;
									if (bInscan_4)
									{
										throw new XmlScanException(Error.INSCANE_ALREADY_ASSIGNED, "BLUEPRINT-VALUE", xs.sSection);
									}
									result.m_BLUEPRINT_VALUE = xs.ScanAttributeValue();
									bInscan_4 = true;
								}
								else
								{
									xs.sLeafName = "INDEX";
									if (xs.sXp[xs.p + 1] == 'N' && ((xs.ConstLong(xs.p + 0) - 19422065455923273L) | (long)(xs.ConstInt(xs.p + 4) - 3997784)) == 0L)
									{
										xs.p += 6;
										if (bInscan_5)
										{
											throw new XmlScanException(Error.INSCANE_ALREADY_ASSIGNED, "INDEX", xs.sSection);
										}
										result.m_INDEX = xs.ScanAttributeValue();
										bInscan_5 = true;
									}
									else
									{
										// Neither a known name nor the end of the start tag
										// matched here, so an unknown attribute is skipped and the
										// loop continues.
										if (xs.sXp[xs.p] == '>' || (xs.sXp[xs.p] == '/' && xs.sXp[xs.p + 1] == '>'))
										{
											break;
										}
										xs.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			xs.sLeafName = null;
			// DEST is the only required attribute; a start tag without it throws even if all the
			// others are present.
			if (!bInscan_0)
			{
				throw new XmlScanException(Error.UNDEFINED, "BSW-TIMING-EVENTSTARTS-ON-EVENT-REF", xs.sSection);
			}
			bScanEndTag = true;
			// A plain '>' means content follows; otherwise ScanTagEnd decides, and a false result
			// leaves Value null.
			if (xs.sXp[xs.p] == '>')
			{
				xs.p++;
			}
			else
			{
				bScanEndTag = xs.ScanTagEnd();
			}
			if (bScanEndTag)
			{
				// Value joins the scanned content with whatever ScanContentEnd returns.
				string sContent = xs.ScanContent();
				result.m_Value = sContent + xs.ScanContentEnd();
				xs.SkipWhitespace();
			}
			else
			{
				xs.SkipWhitespace();
			}
			return result;
		}
	}
}
