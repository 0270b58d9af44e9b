/*
 * Reads and writes a trace-item reference element whose DEST attribute names a target kind and
 * whose text content is the reference value. Writing reserves a worst-case buffer size, then emits
 * the tag, an xsi:type only when the caller's type name differs, DEST and any non-null optional
 * attributes, then the escaped text. Parsing loops over attributes, matching each by comparing raw
 * characters, rejecting repeats and skipping unknown ones, then requires DEST and reads the
 * element's text. FromXml wraps a string in a scanner and delegates to __InternalFromXml.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_FLOAT_PARAM_DEFRELATED_TRACE_ITEM_REF;
using System;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

using ValreRex.ASLL;
namespace ValreRex.ASLL
{
	public  partial class ECUC_FLOAT_PARAM_DEFRELATED_TRACE_ITEM_REF : ARRefBase
	{
		/// <summary>
		/// Written through Enums.ASDEST; values of 18 or more produce an empty DEST attribute.
		/// </summary>
		protected TRACEABLE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Null when the element has no body, in which case nothing is written between the tags.
		/// </summary>
		protected string m_Value;
		public TRACEABLE__SUBTYPES_ENUM DEST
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
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__InternalToXml(sbXml, sTag, sType);
			sbXml.NewLine();
		}
		internal void __InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each optional string is budgeted at eight output characters per source character
			// plus its attribute text, and DEST at a fixed 33, so a single capacity call precedes
			// all appends.
			int iMaxLength = 5 + sTag.Length + " DEST=\"\"".Length + 33 + 5 + (m_S == null ? 0 : (m_S.Length * 8)) + 5 + (m_T == null ? 0 : (m_T.Length * 8)) + 8 + (m_BASE == null ? 0 : (m_BASE.Length * 8)) + " BLUEPRINT-VALUE=\"\"".Length + (m_BLUEPRINT_VALUE == null ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) + " INDEX=\"\"".Length + (m_INDEX == null ? 0 : (m_INDEX.Length * 8)) + 42 + 12;
			sbXml.EnsureCapacity((uint)iMaxLength);
			sbXml.AppendChar('<');
			sbXml.AppendString(sTag);
			// The xsi:type attribute is emitted only when the element is written under a different
			// declared type name.
			if (sType != "ECUC-FLOAT-PARAM-DEFRELATED-TRACE-ITEM-REF")
				sbXml.AppendString(" xsi:type=\"ECUC-FLOAT-PARAM-DEFRELATED-TRACE-ITEM-REF\"");
			sbXml.AppendString(" DEST=\"");
			if ((int)m_DEST < 18)
				sbXml.AppendUnchecked(Enums.ASDEST[(int)m_DEST]);
			sbXml.AppendChar('"');
			// Optional attributes follow DEST in a fixed order and are omitted when null; their
			// values have quotes escaped.
			if (m_S != null)
			{
				sbXml.AppendString(" S=\"");
				sbXml.AppendEscapedQuotEntity(m_S);
				sbXml.AppendChar('"');
			}
			if (m_T != null)
			{
				sbXml.AppendString(" T=\"");
				sbXml.AppendEscapedQuotEntity(m_T);
				sbXml.AppendChar('"');
			}
			if (m_BASE != null)
			{
				sbXml.AppendString(" BASE=\"");
				sbXml.AppendEscapedQuotEntity(m_BASE);
				sbXml.AppendChar('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.AppendString(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscapedQuotEntity(m_BLUEPRINT_VALUE);
				sbXml.AppendChar('"');
			}
			if (m_INDEX != null)
			{
				sbXml.AppendString(" INDEX=\"");
				sbXml.AppendEscapedQuotEntity(m_INDEX);
				sbXml.AppendChar('"');
			}
			sbXml.AppendChar('>');
			if (m_Value != null)
				sbXml.AppendEscapedQuotEntity(m_Value);
			sbXml.AppendEndTag(sTag);
		}
		public static ECUC_FLOAT_PARAM_DEFRELATED_TRACE_ITEM_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanner s = new XmlScanner(sXml, "RELATED-TRACE-ITEM-REF", false))
				return __InternalFromXml(s, out bool scanEndTag);
		}
		internal static unsafe ECUC_FLOAT_PARAM_DEFRELATED_TRACE_ITEM_REF __InternalFromXml(XmlScanner s, out bool bScanEndTag)
		{
			ECUC_FLOAT_PARAM_DEFRELATED_TRACE_ITEM_REF that = new ECUC_FLOAT_PARAM_DEFRELATED_TRACE_ITEM_REF();
			bool DESTSet = false;
			bool SSet = false;
			bool TSet = false;
			bool BASESet = false;
			bool BLUEPRINT_VALUESet = false;
			bool INDEXSet = false;
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureBuffer(16);
				// CurrentAttribute is set before each test so that an exception reports the
				// attribute being read.
				s.CurrentAttribute = "DEST";
				// The second character is checked first as a cheap filter, then four characters
				// are read as one 64-bit value and the fifth must be '='; on a match Index skips
				// "DEST=" (5 characters).
				if (*(ushort*)(s.Buffer + (s.Index + 1U) * 2) == 'E' && (*(long*)(s.Buffer + s.Index * 2) - 23644254530502724L | (*(ushort*)(s.Buffer + (s.Index + 4U) * 2) - '=')) == 0)
				{
					s.Index += 5;
					// A repeated attribute throws instead of silently overwriting the first value.
					if (DESTSet)
						throw new XmlScanException(Error.AttributeAlreadySetInPreviousVersion, s.CurrentAttribute, s.CurrentEntity);
					// The enumeration is parsed against the same ASDEST table the writer uses, so
					// written and read values map consistently.
					that.m_DEST = (TRACEABLE__SUBTYPES_ENUM)s.ScanEnumeration(Enums.ASDEST);
					DESTSet = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					// Two characters read as one 32-bit value, 'S' low and '=' high, as laid out
					// in memory on a little-endian machine.
					if (*(uint*)(s.Buffer + s.Index * 2) == 'S' + ((uint)'=' << 16))
					{
						s.Index += 2;
						if (SSet)
							throw new XmlScanException(Error.AttributeAlreadySetInPreviousVersion, s.CurrentAttribute, s.CurrentEntity);
						that.m_S = s.ScanCdataString();
						SSet = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						if (*(uint*)(s.Buffer + s.Index * 2) == 'T' + ((uint)'=' << 16))
						{
							s.Index += 2;
							if (TSet)
								throw new XmlScanException(Error.AttributeAlreadySetInPreviousVersion, s.CurrentAttribute, s.CurrentEntity);
							that.m_T = s.ScanCdataString();
							TSet = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							if (*(ushort*)(s.Buffer + (s.Index + 1U) * 2) == 'A' && (*(long*)(s.Buffer + s.Index * 2) - 19422129879580738L | (*(ushort*)(s.Buffer + (s.Index + 4U) * 2) - '=')) == 0)
							{
								s.Index += 5;
								if (BASESet)
									throw new XmlScanException(Error.AttributeAlreadySetInPreviousVersion, s.CurrentAttribute, s.CurrentEntity);
								that.m_BASE = s.ScanCdataString();
								BASESet = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								// The longest match, "BLUEPRINT-VALUE=", spans 16 characters,
								// which is why 16 were buffered above.
								if (*(ushort*)(s.Buffer + (s.Index + 1U) * 2) == 'L' && (*(long*)(s.Buffer + s.Index * 2) - 19422138470236226L | *(long*)(s.Buffer + (s.Index + 4U) * 2) - 21955361721417808L | *(long*)(s.Buffer + (s.Index + 8U) * 2) - 18296242856329300L | *(long*)(s.Buffer + (s.Index + 12U) * 2) - 17170269937664076L) == 0)
								{
									s.Index += 16;
									if (BLUEPRINT_VALUESet)
										throw new XmlScanException(Error.AttributeAlreadySetInPreviousVersion, s.CurrentAttribute, s.CurrentEntity);
									that.m_BLUEPRINT_VALUE = s.ScanCdataString();
									BLUEPRINT_VALUESet = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									if (*(ushort*)(s.Buffer + (s.Index + 1U) * 2) == 'N' && (*(long*)(s.Buffer + s.Index * 2) - 19422065455923273L | (long)(*(uint*)(s.Buffer + (s.Index + 4U) * 2) - ('X' + ((uint)'=' << 16)))) == 0)
									{
										s.Index += 6;
										if (INDEXSet)
											throw new XmlScanException(Error.AttributeAlreadySetInPreviousVersion, s.CurrentAttribute, s.CurrentEntity);
										that.m_INDEX = s.ScanCdataString();
										INDEXSet = true;
									}
									else
									{
										// Anything else is an unknown attribute and is skipped,
										// unless the start tag ends with '>' or "/>", which ends
										// the loop.
										if (*(ushort*)(s.Buffer + s.Index * 2) == '>' || (*(ushort*)(s.Buffer + s.Index * 2) == '/' && *(ushort*)(s.Buffer + (s.Index + 1U) * 2) == '>'))
											break;
										s.SkipUnknownAttributeValue();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute = null;
			// DEST is mandatory; its absence throws, naming this element type.
			if (!DESTSet)
				throw new XmlScanException(Error.MandatoryAttributeNotSet, "ECUC-FLOAT-PARAM-DEFRELATED-TRACE-ITEM-REF", s.CurrentEntity);
			bScanEndTag = true;
			// A '>' means a body follows; otherwise ScanStartTagEnd decides, and false leaves
			// m_Value null.
			if (*(ushort*)(s.Buffer + s.Index * 2) == '>')
				s.Index = s.Index + 1;
			else
				bScanEndTag = s.ScanStartTagEnd();
			if (bScanEndTag)
			{
				// The text is read in two parts, up to a start tag and then escaped data, and
				// joined.
				string tmp = s.ScanChildDataUpToStartTag();
				that.m_Value = tmp + s.ScanEscaped();
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return that;
		}
	}
}
