/*
 * Converts one XML reference element to an object and back: the DEST enum, the element text held
 * in Value, and the optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes. ToXml writes
 * through _ToXml, which reserves writer space from a size estimate and then emits the tag, the
 * attributes and the escaped text. FromXml opens a scanner on a string and passes it to ReadFrom.
 * ReadFrom matches attributes in any order by comparing raw buffer chars, rejects repeats,
 * requires DEST and then reads the text content.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF : ARRefBase
	{
		/// <summary>
		/// Backing field for DEST; until it is set or read, it holds the enum value 0.
		/// </summary>
		protected SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG__SUBTYPES_ENUM m_DEST;

		public SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG__SUBTYPES_ENUM DEST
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

		/// <summary>
		/// Element text; while it is null, nothing is written between the start and end tags.
		/// </summary>
		protected string m_Value;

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
		/// Writes the element via _ToXml and then adds a CR LF line break, which _ToXml does not
		/// write itself.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			this._ToXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate from fixed counts plus eight times the length of each non-null
			// optional string. For example, a 10-char tag with all optional strings null gives
			// 227.
			int num = 5 + sTag.Length + 8 + 42 + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_BASE == null) ? 0 : (m_BASE.Length * 8)) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) + 9 + ((m_INDEX == null) ? 0 : (m_INDEX.Length * 8)) + 104 + 12;
			sbXml.Reserve((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type name.
			if (sType != "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONALSOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF")
			{
				sbXml.Write(" xsi:type=\"SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONALSOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF\"");
			}
			sbXml.Write(" DEST=\"");
			// Only values below 1 are looked up in the name table; any other value leaves the DEST
			// attribute empty.
			if ((int)m_DEST < 1)
			{
				sbXml.WriteToken(EnumTables.SomeipSdServerEventGroupTimingConfigSubtypes.Names[(int)m_DEST]);
			}
			sbXml.Write('"');
			// Each optional attribute is written only when it is non-null, in a fixed order, with
			// its value escaped.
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
			if (m_Value != null)
			{
				sbXml.WriteEscaped(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone element string. The end-tag flag from ReadFrom is discarded, and the
		/// using block disposes the scanner whether ReadFrom returns or throws.
		/// </summary>
		public static SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF", false))
			{
				bool bScanEndTag;
				return SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF.ReadFrom(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Builds the object from the scanner's current position. The out flag tells the caller
		/// whether element content was read after the start tag closed.
		/// </summary>
		internal unsafe static SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF ReadFrom(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF result = new SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF();
			// These flags record which attributes were seen, so a repeat throws BlockDuplicate and
			// a missing DEST is caught after the loop.
			bool foundDest = false;
			bool foundS = false;
			bool foundT = false;
			bool foundBase = false;
			bool foundBlueprintValue = false;
			bool foundIndex = false;
			for (;;)
			{
				s.SkipWhitespace();
				// The longest comparison below reads 16 chars from the position, so that many are
				// reserved before any test.
				s.Reserve(16U);
				s.CurrentAttribute = "DEST";
				// Each test compares UTF-16 chars at the position with fixed constants in one
				// expression; the subtract-and-OR form yields zero only when every part matches.
				// On a match, the position moves past the compared chars before the value is read.
				if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1U) * 2UL)) == 69 && (*(long*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 23644254530502724L | (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 4U) * 2UL)) - 61)) == 0L)
				{
					s.Position += 5U;
					if (foundDest)
					{
						throw new XmlScanException(Error.BlockDuplicate, "DEST", s.Location);
					}
					// The value is matched against the same name table that _ToXml uses for
					// writing.
					result.m_DEST = (SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG__SUBTYPES_ENUM)s.ReadEnumValue(EnumTables.SomeipSdServerEventGroupTimingConfigSubtypes.Names);
					foundDest = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == 3997779U)
					{
						s.Position += 2U;
						if (foundS)
						{
							throw new XmlScanException(Error.BlockDuplicate, "S", s.Location);
						}
						result.m_S = s.ReadAttributeValue();
						foundS = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == 3997780U)
						{
							s.Position += 2U;
							if (foundT)
							{
								throw new XmlScanException(Error.BlockDuplicate, "T", s.Location);
							}
							result.m_T = s.ReadAttributeValue();
							foundT = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1U) * 2UL)) == 65 && (*(long*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 19422129879580738L | (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 4U) * 2UL)) - 61)) == 0L)
							{
								s.Position += 5U;
								if (foundBase)
								{
									throw new XmlScanException(Error.BlockDuplicate, "BASE", s.Location);
								}
								result.m_BASE = s.ReadAttributeValue();
								foundBase = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1U) * 2UL)) == 76 && (*(long*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 19422138470236226L | *(long*)((nint)s.Buffer + (nint)((s.Position + 4U) * 2UL)) - 21955361721417808L | *(long*)((nint)s.Buffer + (nint)((s.Position + 8U) * 2UL)) - 18296242856329300L | *(long*)((nint)s.Buffer + (nint)((s.Position + 12U) * 2UL)) - 17170269937664076L) == 0L)
								{
									s.Position += 16U;
									if (foundBlueprintValue)
									{
										throw new XmlScanException(Error.BlockDuplicate, "BLUEPRINT-VALUE", s.Location);
									}
									result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									foundBlueprintValue = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1U) * 2UL)) == 78 && (*(long*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 19422065455923273L | (long)(ulong)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 4U) * 2UL)) - 3997784U)) == 0L)
									{
										s.Position += 6U;
										if (foundIndex)
										{
											throw new XmlScanException(Error.BlockDuplicate, "INDEX", s.Location);
										}
										result.m_INDEX = s.ReadAttributeValue();
										foundIndex = true;
									}
									else
									{
										// When no known attribute matches, the loop ends at either
										// of two closing char patterns. Otherwise the unknown
										// attribute is skipped, so the next pass starts at the
										// following attribute.
										if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == 62 || (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == 47 && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1U) * 2UL)) == 62))
										{
											break;
										}
										s.SkipUnknownAttribute();
									}
								}
							}
						}
					}
				}
			}
			// CurrentAttribute is cleared once the attribute scan is finished.
			s.CurrentAttribute = null;
			// DEST is the only required attribute; the other five may be absent and then stay
			// null.
			if (!foundDest)
			{
				throw new XmlScanException(Error.TagConstraint, "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONALSOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF", s.Location);
			}
			bScanEndTag = true;
			// This single-char form is consumed directly and leaves bScanEndTag true. Any other
			// form goes to ScanTagClose, whose result decides whether text is read.
			if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == 62)
			{
				s.Position += 1U;
			}
			else
			{
				bScanEndTag = s.ScanTagClose();
			}
			if (bScanEndTag)
			{
				string str = s.ReadText();
				// Value joins ReadText and ReadRemainingText. When no content is read, Value stays
				// null.
				result.m_Value = str + s.ReadRemainingText();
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
