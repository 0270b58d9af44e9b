/*
 * Maps an event-mapping data element reference to and from XML through hand-written streaming
 * code. `ToXml` and `WriteXml` emit one element whose attributes come from the `DEST` field and
 * from the optional `S`, `T`, `BASE`, `BLUEPRINT-VALUE` and `INDEX` string fields, followed by the
 * text value. `FromXml` wraps a string in the scanner and hands it to `ReadXml`, which walks the
 * attributes by comparing raw memory at the cursor with fixed constants. `ReadXml` then reads any
 * text content into `Value`.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EVENT_MAPPINGDATA_ELEMENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class EVENT_MAPPINGDATA_ELEMENT_REF : ARRefBase
	{
		protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST { get { return this.m_DEST; } set { this.m_DEST = value; } }
		public string Value { get { return this.m_Value; } set { this.m_Value = value; } }
		/// <summary>
		/// Writes the element and then a CR LF pair, so consecutive elements each start on their
		/// own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			this.WriteXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Pre-sizes the buffer as fixed counts plus 8 per character of each non-null optional
			// field. With `sTag` "DATA-ELEMENT-REF" (16 characters) and every optional field null,
			// the result is 139. `m_Value` adds nothing to it.
			int n = 5 + sTag.Length + 8 + 23 + 5 + (m_S != null ? (int)(m_S.Length * 8) : 0) + 5 + (m_T != null ? (int)(m_T.Length * 8) : 0) + 8 + (m_BASE != null ? (int)(m_BASE.Length * 8) : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (int)(m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (m_INDEX != null ? (int)(m_INDEX.Length * 8) : 0) + 29 + 12;
			sbXml.SetBuffer((uint)n);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The `xsi:type` attribute is added only when the caller expected a different type, so
			// the reader can recover this subtype.
			if (sType != "EVENT-MAPPINGDATA-ELEMENT-REF")
			{
				sbXml.Write(" xsi:type=\"EVENT-MAPPINGDATA-ELEMENT-REF\"");
			}
			{
				sbXml.Write(" DEST=\"");
				// Only enum values below 1 are looked up by name, and values of 1 or more leave
				// `DEST` empty. `DEST` itself is always written.
				if ((int)m_DEST < 1)
				{
					sbXml.WriteXmlTag(EnumStrings.VARIABLE_DATA_PROTOTYPE__SUBTYPES[(int)m_DEST]);
				}
				sbXml.Write('"');
			}
			// Each optional field is written only when it is non-null and is escaped as an
			// attribute value.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteXmlAttribute(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteXmlAttribute(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteXmlAttribute(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteXmlAttribute(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteXmlAttribute(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// The text content goes through the same attribute escaping as the attributes.
			if (m_Value != null)
			{
				sbXml.WriteXmlAttribute(m_Value);
			}
			sbXml.WriteEndTag(sTag);
			return;
		}
		public static EVENT_MAPPINGDATA_ELEMENT_REF FromXml(string sXml)
		{
			// The result of `ReadXml` is returned directly, and its end-tag flag is discarded.
			using (XmlReader g = new XmlReader(
				sXml,
				"DATA-ELEMENT-REF", 
				false))
			{
				bool bScanEndTag;
				return EVENT_MAPPINGDATA_ELEMENT_REF.ReadXml(g, out bScanEndTag);
			}
		}
		/// <summary>
		/// Parses the attributes, failing on duplicates or a missing `DEST`, then reads text
		/// content. `bScanEndTag` tells the caller whether content was read.
		/// </summary>
		internal static unsafe EVENT_MAPPINGDATA_ELEMENT_REF ReadXml(XmlReader g, out bool bScanEndTag)
		{
			EVENT_MAPPINGDATA_ELEMENT_REF m = new EVENT_MAPPINGDATA_ELEMENT_REF();
			// One flag per attribute, so that a second occurrence throws `DuplicateAttributes`
			// instead of silently overwriting the first.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			for (; ; )
			{
				{
					g.SkipWhitespace();
					g.SetBufferLength(16);
					// The attribute being tried is recorded on the scanner before each comparison
					// and cleared once the loop ends.
					g.m_ScanedTagForAttribute = "DEST";
					// A match needs both the single-position check and the XOR-combined word
					// compares to come out zero. The cursor then moves past the matched name, by 5
					// here.
					if (((g.m_CurrentPointer[g.m_Current + 1] == 69)
					 && ((((long)(*(ulong*)(g.m_CurrentPointer + g.m_Current)) ^ 23644254530502724)
					 | (((int)(*(ushort*)(g.m_CurrentPointer + g.m_Current + 4))) ^ 61)) == 0)))
					{
						g.m_Current += 5;
						if (bDEST)
							throw new XmlScanException(Error.DuplicateAttributes, "DEST", g.m_Line);
						m.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)g.ReadEnumAttribute(EnumStrings.VARIABLE_DATA_PROTOTYPE__SUBTYPES);
						bDEST = true;
					}
					else
					{
						g.m_ScanedTagForAttribute = "S";
						if (*(uint*)(g.m_CurrentPointer + g.m_Current) == 3997779)
						{
							g.m_Current += 2;
							if (bS)
								throw new XmlScanException(Error.DuplicateAttributes, "S", g.m_Line);
							m.m_S = g.ReadAttributeValue();
							bS = true;
						}
						else
						{
							g.m_ScanedTagForAttribute = "T";
							if (*(uint*)(g.m_CurrentPointer + g.m_Current) == 3997780)
							{
								g.m_Current += 2;
								if (bT)
									throw new XmlScanException(Error.DuplicateAttributes, "T", g.m_Line);
								m.m_T = g.ReadAttributeValue();
								bT = true;
							}
							else
							{
								g.m_ScanedTagForAttribute = "BASE";
								if (((g.m_CurrentPointer[g.m_Current + 1] == 65)
								 && ((((long)(*(ulong*)(g.m_CurrentPointer + g.m_Current)) ^ 19422129879580738)
								 | (((int)(*(ushort*)(g.m_CurrentPointer + g.m_Current + 4))) ^ 61)) == 0)))
								{
									g.m_Current += 5;
									if (bBASE)
										throw new XmlScanException(Error.DuplicateAttributes, "BASE", g.m_Line);
									m.m_BASE = g.ReadAttributeValue();
									bBASE = true;
								}
								else
								{
									g.m_ScanedTagForAttribute = "BLUEPRINT-VALUE";
									if ((g.m_CurrentPointer[g.m_Current + 1] == 76)
									 && ((((long)(*(ulong*)(g.m_CurrentPointer + g.m_Current)) ^ 19422138470236226)
									 | ((long)(*(ulong*)(g.m_CurrentPointer + g.m_Current + 4)) ^ 21955361721417808)
									 | ((long)(*(ulong*)(g.m_CurrentPointer + g.m_Current + 8)) ^ 18296242856329300)
									 | ((long)(*(ulong*)(g.m_CurrentPointer + g.m_Current + 12)) ^ 17170269937664076)) == 0))
									{
										g.m_Current += 16;
										if (bBLUEPRINT_VALUE)
											throw new XmlScanException(Error.DuplicateAttributes, "BLUEPRINT-VALUE", g.m_Line);
										m.m_BLUEPRINT_VALUE = g.ReadAttributeValue();
										bBLUEPRINT_VALUE = true;
									}
									else
									{
										g.m_ScanedTagForAttribute = "INDEX";
										if ((g.m_CurrentPointer[g.m_Current + 1] == 78)
										 && ((((long)(*(ulong*)(g.m_CurrentPointer + g.m_Current)) ^ 19422065455923273)
										 | ((long)(*(uint*)(g.m_CurrentPointer + g.m_Current + 4)) ^ 3997784)) == 0))
										{
											g.m_Current += 6;
											if (bINDEX)
												throw new XmlScanException(Error.DuplicateAttributes, "INDEX", g.m_Line);
											m.m_INDEX = g.ReadAttributeValue();
											bINDEX = true;
										}
										else
										{
											// When nothing matches and the cursor is at the end of
											// the start tag, the loop ends. Otherwise the unknown
											// attribute is skipped and the loop continues.
											if ((g.m_CurrentPointer[g.m_Current] == 62)
											|| (((g.m_CurrentPointer[g.m_Current] == 47)
											&& (g.m_CurrentPointer[g.m_Current + 1] == 62))))
											{
												break;
											}
											g.SkipUnknownAttribute();
										}
									}
								}
							}
						}
					}
				}
			}
			g.m_ScanedTagForAttribute = null;
			// `DEST` is mandatory, and the error reports the element type rather than the
			// attribute name.
			if (!bDEST)
				throw new XmlScanException(Error.MissingMandatoryAttribute, "EVENT-MAPPINGDATA-ELEMENT-REF", g.m_Line);
			bScanEndTag = true;
			// If the start tag closes here, the closing character is consumed and content follows.
			// Otherwise `FinishSimpleStartTag` decides whether content is read.
			if (g.m_CurrentPointer[g.m_Current] == 62)
			{
				g.m_Current++;
			}
			else
			{
				bScanEndTag = g.FinishSimpleStartTag();
			}
			if (bScanEndTag)
			{
				string sV_ALUE = g.ReadText();
				// `Value` joins the first text run with whatever `ReadRemainingText` returns.
				m.m_Value = string.Concat(sV_ALUE, g.ReadRemainingText());
				g.SkipWhitespace();
			}
			else
			{
				g.SkipWhitespace();
			}
			return m;
		}
	}
}
