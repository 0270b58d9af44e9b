/*
 * Reads and writes a reference element whose text content is the reference value. Its required
 * DEST attribute holds an I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM value, and it may also carry S, T,
 * BASE, BLUEPRINT-VALUE and INDEX. WriteXmlCore always writes DEST, writes the other attributes
 * only when they are non-null, and then writes the escaped Value and the end tag. FromXml scans a
 * string whose root is DYNAMIC-PNC-MAPPING-PDU-GROUP-REF. Scan accepts the attributes in any
 * order, requires DEST, and then reads the text, leaving the element's own end tag to the caller.
 */
using ValreRex.Xml.Dialects.File_PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF;
namespace ValreRex.ASLL
{

	public partial class PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF : ARRefBase
	{
		protected I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM m_DEST;
		
		protected string m_Value;
		
		public I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}
		
		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}
		
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Instance.Check();
			this.WriteXmlCore(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		internal void WriteXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimate of the start tag and attribute bytes, counting 8 per attribute character.
			// For the tag DYNAMIC-PNC-MAPPING-PDU-GROUP-REF (33 characters) with no optional
			// attributes it comes to 202. The text in Value is not counted.
			int capacity = 5 + sTag.Length + 8 + 20 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 78 + 12;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "PNC-MAPPINGDYNAMIC-PNC-MAPPING-PDU-GROUP-REFSDYNAMIC-PNC-MAPPING-PDU-GROUP-REF")
			{
				sbXml.Append(" xsi:type=\"PNC-MAPPINGDYNAMIC-PNC-MAPPING-PDU-GROUP-REFSDYNAMIC-PNC-MAPPING-PDU-GROUP-REF\"");
			}
			// DEST is written on every call, even when no name follows. Only numeric values below
			// 1 are looked up in EnumNames.Tables.SignalPduGroupSubtypes; any other value leaves
			// the quotes empty.
			sbXml.Append(" DEST=\"");
			if ((int)this.m_DEST < 1)
			{
				sbXml.AppendName(EnumNames.Tables.SignalPduGroupSubtypes[(int)this.m_DEST]);
			}
			sbXml.Append('"');
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(this.m_BASE);
				sbXml.Append('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(this.m_INDEX);
				sbXml.Append('"');
			}
			// Value follows '>' directly with no line break, so no whitespace is added around the
			// text. A null Value gives an empty element body.
			sbXml.Append('>');
			if (this.m_Value != null)
			{
				sbXml.AppendEscaped(this.m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		
		/// <summary>
		/// The root name given to the scanner is the element tag, not the longer xsi:type name that
		/// WriteXmlCore may write. The end-tag flag returned by Scan is not used.
		/// </summary>
		public static PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF FromXml(string sXml)
		{
			RuntimeGuard.Instance.Check();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DYNAMIC-PNC-MAPPING-PDU-GROUP-REF", false))
			{
				bool bScanEndTag;
				return PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF.Scan(s, out bScanEndTag);
			}
		}
		
		internal unsafe static PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF result = new PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF();
			// There is one flag per attribute, and a second occurrence of any attribute throws
			// DuplicateAttribute. hasDest also drives the required-attribute check after the loop.
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			for (;;)
			{
				s.SkipWhitespace();
				// 16 characters cover the longest name tested, BLUEPRINT-VALUE= (15 characters
				// plus '='). Each test includes the '=', so a longer attribute name that shares
				// the prefix does not match.
				s.EnsureAvailable(16);
				s.CurrentAttribute = "DEST";
				if (*(char*)((byte*)s.Buffer + (s.Position + 1U) * 2uL) == 'E' && *(char*)((byte*)s.Buffer + s.Position * 2uL) == 'D' && *(char*)((byte*)s.Buffer + (s.Position + 2U) * 2uL) == 'S' && *(char*)((byte*)s.Buffer + (s.Position + 3U) * 2uL) == 'T' && *(char*)((byte*)s.Buffer + (s.Position + 4U) * 2uL) == '=')
				{
					s.Position += 5U;
					if (hasDest)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.Location);
					}
					result.m_DEST = (I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM)s.ReadEnumValue(EnumNames.Tables.SignalPduGroupSubtypes);
					hasDest = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					// S and T are each tested with a single 32-bit read of two characters; on a
					// match the cursor moves past both.
					if (*(int*)((byte*)s.Buffer + s.Position * 2uL) == 3997779)
					{
						s.Position += 2U;
						if (hasS)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location);
						}
						result.m_S = s.ReadAttributeValue();
						hasS = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						if (*(int*)((byte*)s.Buffer + s.Position * 2uL) == 3997780)
						{
							s.Position += 2U;
							if (hasT)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location);
							}
							result.m_T = s.ReadAttributeValue();
							hasT = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							if (*(char*)((byte*)s.Buffer + (s.Position + 1U) * 2uL) == 'A' && *(char*)((byte*)s.Buffer + s.Position * 2uL) == 'B' && *(char*)((byte*)s.Buffer + (s.Position + 2U) * 2uL) == 'S' && *(char*)((byte*)s.Buffer + (s.Position + 3U) * 2uL) == 'E' && *(char*)((byte*)s.Buffer + (s.Position + 4U) * 2uL) == '=')
							{
								s.Position += 5U;
								if (hasBase)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.Location);
								}
								result.m_BASE = s.ReadAttributeValue();
								hasBase = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								if (*(char*)((byte*)s.Buffer + (s.Position + 1U) * 2uL) == 'L' && *(char*)((byte*)s.Buffer + s.Position * 2uL) == 'B' && *(char*)((byte*)s.Buffer + (s.Position + 2U) * 2uL) == 'U' && *(char*)((byte*)s.Buffer + (s.Position + 3U) * 2uL) == 'E' && *(char*)((byte*)s.Buffer + (s.Position + 4U) * 2uL) == 'P' && *(char*)((byte*)s.Buffer + (s.Position + 5U) * 2uL) == 'R' && *(char*)((byte*)s.Buffer + (s.Position + 6U) * 2uL) == 'I' && *(char*)((byte*)s.Buffer + (s.Position + 7U) * 2uL) == 'N' && *(char*)((byte*)s.Buffer + (s.Position + 8U) * 2uL) == 'T' && *(char*)((byte*)s.Buffer + (s.Position + 9U) * 2uL) == '-' && *(char*)((byte*)s.Buffer + (s.Position + 10U) * 2uL) == 'V' && *(char*)((byte*)s.Buffer + (s.Position + 11U) * 2uL) == 'A' && *(char*)((byte*)s.Buffer + (s.Position + 12U) * 2uL) == 'L' && *(char*)((byte*)s.Buffer + (s.Position + 13U) * 2uL) == 'U' && *(char*)((byte*)s.Buffer + (s.Position + 14U) * 2uL) == 'E' && *(char*)((byte*)s.Buffer + (s.Position + 15U) * 2uL) == '=')
								{
									s.Position += 16U;
									if (hasBlueprintValue)
									{
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
									}
									result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									hasBlueprintValue = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									if (*(char*)((byte*)s.Buffer + (s.Position + 1U) * 2uL) == 'N' && *(char*)((byte*)s.Buffer + s.Position * 2uL) == 'I' && *(char*)((byte*)s.Buffer + (s.Position + 2U) * 2uL) == 'D' && *(char*)((byte*)s.Buffer + (s.Position + 3U) * 2uL) == 'E' && *(char*)((byte*)s.Buffer + (s.Position + 4U) * 2uL) == 'X' && *(char*)((byte*)s.Buffer + (s.Position + 5U) * 2uL) == '=')
									{
										s.Position += 6U;
										if (hasIndex)
										{
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.Location);
										}
										result.m_INDEX = s.ReadAttributeValue();
										hasIndex = true;
									}
									else
									{
										// The loop ends only at '>' or '/>'. Any other
										// unrecognised attribute goes to SkipAttribute.
										if (*(char*)((byte*)s.Buffer + s.Position * 2uL) == '>' || (*(char*)((byte*)s.Buffer + s.Position * 2uL) == '/' && *(char*)((byte*)s.Buffer + (s.Position + 1U) * 2uL) == '>'))
										{
											break;
										}
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute = null;
			// DEST is mandatory: without it the scan throws MissingAttribute. The exception is
			// given this type's XML type name, not the attribute name.
			if (!hasDest)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "PNC-MAPPINGDYNAMIC-PNC-MAPPING-PDU-GROUP-REFSDYNAMIC-PNC-MAPPING-PDU-GROUP-REF", s.Location);
			}
			bScanEndTag = true;
			if (*(char*)((byte*)s.Buffer + s.Position * 2uL) == '>')
			{
				s.Position += 1U;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			// When the element has content, Value is ReadText followed by ReadTextRest, joined. A
			// self-closed element leaves Value null rather than empty.
			if (bScanEndTag)
			{
				string text = s.ReadText();
				result.m_Value = text + s.ReadTextRest();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}

}
