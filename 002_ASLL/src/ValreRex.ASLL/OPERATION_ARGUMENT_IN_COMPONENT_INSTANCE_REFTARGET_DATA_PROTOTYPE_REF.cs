/*
 * Maps one reference element to and from XML, with a DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml writes the element through
 * an XmlStreamWriter, and FromXml reads it back with an XmlStreamScanner. The scanner loop fills
 * the fields that the writer later emits, so the attribute set handled on both sides matches.
 */
using ValreRex.Xml.Dialects.File_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF;
#pragma warning disable 1591,618

namespace ValreRex.ASLL
{
	public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF : ARRefBase
	{
		/// <summary>
		/// Required on read: parsing throws LackOfAttribute when the DEST attribute is absent.
		/// </summary>
		protected DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text content; null means nothing is written between the start and end tags.
		/// </summary>
		protected string m_Value;

		public DATA_PROTOTYPE__SUBTYPES_ENUM DEST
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
		/// Checks the version first, then writes the element and a trailing CR LF.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			__stat__.CheckVersion();
			__ToXml__(sbXml, sTag, sType);
			sbXml.Append((char)13, (char)10);
		}

		internal void __ToXml__(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Pre-sizes the buffer: fixed overhead plus eight times each optional string's length.
			// Example: sTag of 10 characters and all strings null gives 5+10+52+5+5+8+19+9+81 =
			// 194; an m_S of 4 characters adds 32.
			uint nSize = (uint)(5 + sTag.Length + (8 + 44) + 5 + ((m_S == null) ? 0 : (m_S.Length << 3)) + 5 + ((m_T == null) ? 0 : (m_T.Length << 3)) + 8 + ((m_BASE == null) ? 0 : (m_BASE.Length << 3)) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length << 3)) + 9 + ((m_INDEX == null) ? 0 : (m_INDEX.Length << 3)) + (69 + 12));
			sbXml.EnsureCapacity(nSize);
			sbXml.Append((char)60);
			sbXml.Append(sTag);
			// The xsi:type attribute is emitted only when the caller's expected type name differs
			// from this class's element type.
			if (sType != "OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF")
			{
				sbXml.Append(" xsi:type=\"OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only values below 11 index the names table; any other value writes an empty DEST="".
			if ((int)m_DEST < 11)
			{
				sbXml.AppendName(__stat__.DATA_PROTOTYPE__SUBTYPES_ENUM_Names[(int)m_DEST]);
			}
			sbXml.Append((char)34);
			// Each optional attribute is written only when non-null, with its value escaped.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append((char)34);
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append((char)34);
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append((char)34);
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append((char)34);
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append((char)34);
			}
			// Closes the start tag with '>' even when m_Value is null, so an empty element is
			// written as a start and end tag pair.
			sbXml.Append((char)62);
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXml(string sXml)
		{
			__stat__.CheckVersion();
			// The scanner is disposed after parsing; the end-tag flag from the parser is
			// discarded.
			using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "TARGET-DATA-PROTOTYPE-REF", false))
			{
				return __FromXml__(scan, out var _);
			}
		}

		internal unsafe static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF __FromXml__(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF result = new OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while (true)
			{
				s.ScanEmpty();
				// Reserves enough input for the longest lookahead below, which reads 16 positions
				// from nPos.
				s.EnsureCapacity(16u);
				s.sCurAttr = "DEST";
				// Each attribute test compares the characters at nPos as packed integers in one
				// branch-free check; on a match nPos moves past the name and '=' before the value
				// is scanned.
				if (*(ushort*)(s.pText + s.nPos + 1) == 69 && ((*(long*)(s.pText + s.nPos) - 23644254530502724L) | (long)(uint)(*(ushort*)(s.pText + s.nPos + 4) - 61)) == 0L)
				{
					s.nPos += 5u;
					// A repeated attribute throws DuplicatedAttr instead of overwriting the
					// earlier value.
					if (bDEST)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttr, "DEST", s.sXml);
					}
					result.m_DEST = (DATA_PROTOTYPE__SUBTYPES_ENUM)s.Scan(__stat__.DATA_PROTOTYPE__SUBTYPES_ENUM_Names);
					bDEST = true;
				}
				else
				{
					s.sCurAttr = "S";
					if (*(uint*)(s.pText + s.nPos) == 3997779)
					{
						s.nPos += 2u;
						if (bS)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttr, "S", s.sXml);
						}
						result.m_S = s.ScanShortName();
						bS = true;
					}
					else
					{
						s.sCurAttr = "T";
						if (*(uint*)(s.pText + s.nPos) == 3997780)
						{
							s.nPos += 2u;
							if (bT)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttr, "T", s.sXml);
							}
							result.m_T = s.ScanShortName();
							bT = true;
						}
						else
						{
							s.sCurAttr = "BASE";
							if (*(ushort*)(s.pText + s.nPos + 1) == 65 && ((*(long*)(s.pText + s.nPos) - 19422129879580738L) | (long)(uint)(*(ushort*)(s.pText + s.nPos + 4) - 61)) == 0L)
							{
								s.nPos += 5u;
								if (bBASE)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttr, "BASE", s.sXml);
								}
								result.m_BASE = s.ScanShortName();
								bBASE = true;
							}
							else
							{
								s.sCurAttr = "BLUEPRINT-VALUE";
								if (*(ushort*)(s.pText + s.nPos + 1) == 76 && (((*(long*)(s.pText + s.nPos) - 19422138470236226L) | (*(long*)(s.pText + s.nPos + 4) - 21955361721417808L) | (*(long*)(s.pText + s.nPos + 8) - 18296242856329300L) | (*(long*)(s.pText + s.nPos + 12) - 17170269937664076L)) == 0L))
								{
									s.nPos += 16u;
									if (bBLUEPRINT_VALUE)
									{
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttr, "BLUEPRINT-VALUE", s.sXml);
									}
									result.m_BLUEPRINT_VALUE = s.ScanShortName();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.sCurAttr = "INDEX";
									if (*(ushort*)(s.pText + s.nPos + 1) == 78 && (((*(long*)(s.pText + s.nPos) - 19422065455923273L) | (long)(*(uint*)(s.pText + s.nPos + 4) - 3997784u)) == 0L))
									{
										s.nPos += 6u;
										if (bINDEX)
										{
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttr, "INDEX", s.sXml);
										}
										result.m_INDEX = s.ScanShortName();
										bINDEX = true;
										continue;
									}
									// The loop ends at '>' or '/>'; anything else that matched no
									// known name is skipped as an unknown attribute.
									if (*(ushort*)(s.pText + s.nPos) == 62 || (*(ushort*)(s.pText + s.nPos) == 47 && *(ushort*)(s.pText + s.nPos + 1) == 62))
									{
										break;
									}
									s.ScanUnknownAttribute();
								}
							}
						}
					}
				}
			}
			s.sCurAttr = null;
			// The presence check runs after all attributes are read, so the order of attributes
			// does not matter.
			if (!bDEST)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.LackOfAttribute, "OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF", s.sXml);
			}
			bScanEndTag = true;
			// At '>' the element has content, so it is consumed and content scanning follows;
			// otherwise FindEndTag decides whether there is content to read.
			if (*(ushort*)(s.pText + s.nPos) == 62)
			{
				s.nPos++;
			}
			else
			{
				bScanEndTag = s.FindEndTag();
			}
			if (bScanEndTag)
			{
				// The expanded string is taken before ScanText and joined in front of the
				// remaining text to form m_Value.
				string sExpanded = s.ExpandString();
				result.m_Value = sExpanded + s.ScanText();
				s.ScanEmpty();
			}
			else
			{
				s.ScanEmpty();
			}
			return result;
		}
	}
}
