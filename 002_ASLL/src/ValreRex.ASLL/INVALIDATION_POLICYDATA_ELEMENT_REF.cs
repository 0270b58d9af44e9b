/*
 * Reads and writes a reference element whose text content is the reference value. The start tag
 * carries DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX. The invalidation policy uses ToXml and
 * ScanXml for its DATA-ELEMENT-REF child, and FromXml parses one on its own. DEST is the only
 * attribute the parser requires.
 */
using XmlSourceStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INVALIDATION_POLICYDATA_ELEMENT_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	///<summary>
	///<para>
	///This kind of DataElement limits the data access to the sub element
	///given at "value".
	///</para>
	///<para>
	///The element to which to listen is specified in the base data element
	///of ImplementationDataElementMapping
	///</para>
	/// </summary>
    public class INVALIDATION_POLICYDATA_ELEMENT_REF: ARRefBase
    {
		protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST=value;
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
				m_Value=value;
			}
		}



        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Run();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserved capacity is fixed overhead plus 8 units per character of each present
			// string attribute. With tag DATA-ELEMENT-REF (16 characters) and all of them null it
			// is 5+16+8+23+5+5+8+19+9+35+12 = 145.
			int num = 5 + sTag.Length + 8 + 23 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 35 + 12;
			sbXml.Reserve((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "INVALIDATION-POLICYDATA-ELEMENT-REF")
			{
				sbXml.Append(" xsi:type=\"INVALIDATION-POLICYDATA-ELEMENT-REF\"");
			}
			// DEST is written unconditionally because ScanXml throws MissingAttribute without it.
			// Its text comes from the Names table, indexed by the enum value.
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.Unchecked_Append(VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM_String.Names[(int)m_DEST]);
			}
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			// No line break follows the start tag here, since the escaped value is the element's
			// text content.
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		public new static INVALIDATION_POLICYDATA_ELEMENT_REF FromXml(string sXml)
		{
			RuntimeCheck.Run();
			using (XmlSourceStream xmlSourceStream = new XmlSourceStream(sXml, "DATA-ELEMENT-REF", false))
			{
				bool bScanEndTag;
				return ScanXml(xmlSourceStream, out bScanEndTag);
			}
		}

		private static unsafe ushort CharAt(XmlSourceStream s, uint offset)
		{
			return *(ushort*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
		}

		private static unsafe uint UIntAt(XmlSourceStream s, uint offset)
		{
			return *(uint*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
		}

		private static unsafe long LongAt(XmlSourceStream s, uint offset)
		{
			return *(long*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
		}

		internal static INVALIDATION_POLICYDATA_ELEMENT_REF ScanXml(XmlSourceStream s, out bool bScanEndTag)
		{
			INVALIDATION_POLICYDATA_ELEMENT_REF result = new INVALIDATION_POLICYDATA_ELEMENT_REF();
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			while (true)
			{
				s.SkipWhitespace();
				// 16 characters are needed because the longest test, for BLUEPRINT-VALUE, reads
				// through offset 15 (LongAt at 12 covers 12 to 15).
				s.EnsureAvailable(16);
				s.CurrentAttribute="DEST";
				// Each test checks one character first, then the full window. On a match Position
				// moves past the name plus one character (DEST 4+1 = 5, BLUEPRINT-VALUE 15+1 = 16,
				// INDEX 5+1 = 6) before the value is read.
				if (CharAt(s, 1u)==69 && (LongAt(s, 0u) - 23644254530502724L | CharAt(s, 4u) - 61)==0L)
				{
					s.Position += 5u;
					if (hasDest)
					{
						throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.Location);
					}
					// The value is matched against the same Names table WriteXml uses, and the
					// returned number is cast to the enum.
					result.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumValue(VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM_String.Names);
					hasDest = true;
				}
				else
				{
					s.CurrentAttribute="S";
					if (UIntAt(s, 0u)==3997779u)
					{
						s.Position += 2u;
						if (hasS)
						{
							throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.Location);
						}
						result.m_S = s.ReadAttributeValue();
						hasS = true;
					}
					else
					{
						s.CurrentAttribute="T";
						if (UIntAt(s, 0u)==3997780u)
						{
							s.Position += 2u;
							if (hasT)
							{
								throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.Location);
							}
							result.m_T = s.ReadAttributeValue();
							hasT = true;
						}
						else
						{
							s.CurrentAttribute="BASE";
							if (CharAt(s, 1u)==65 && (LongAt(s, 0u) - 19422129879580738L | CharAt(s, 4u) - 61)==0L)
							{
								s.Position += 5u;
								if (hasBase)
								{
									throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.Location);
								}
								// BASE, BLUEPRINT-VALUE and INDEX go into fields that are not
								// declared in this class. WriteXml writes them back out.
								result.m_BASE = s.ReadAttributeValue();
								hasBase = true;
							}
							else
							{
								s.CurrentAttribute="BLUEPRINT-VALUE";
								if (CharAt(s, 1u)==76 && (LongAt(s, 0u) - 19422138470236226L | LongAt(s, 4u) - 21955361721417808L | LongAt(s, 8u) - 18296242856329300L | LongAt(s, 12u) - 17170269937664076L)==0L)
								{
									s.Position += 16u;
									if (hasBlueprintValue)
									{
										throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.Location);
									}
									result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									hasBlueprintValue = true;
								}
								else
								{
									s.CurrentAttribute="INDEX";
									if (CharAt(s, 1u)==78 && (LongAt(s, 0u) - 19422065455923273L | UIntAt(s, 4u) - 3997784u)==0L)
									{
										s.Position += 6u;
										if (hasIndex)
										{
											throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.Location);
										}
										result.m_INDEX = s.ReadAttributeValue();
										hasIndex = true;
									}
									else
									{
										if (CharAt(s, 0u)==62 || (CharAt(s, 0u)==47 && CharAt(s, 1u)==62))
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
			s.CurrentAttribute = null;
			// This check runs after the whole attribute loop, so DEST may appear anywhere in the
			// tag. If it is absent, MissingAttribute is thrown naming this type.
			if (!hasDest)
			{
				throw new XmlScanException(Error.MissingAttribute, "INVALIDATION-POLICYDATA-ELEMENT-REF", s.Location);
			}
			bScanEndTag = true;
			if (CharAt(s, 0u)== 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadTagClose();
			}
			// Text is read only when the element has content, and the two reads are joined to form
			// Value. A self-closed element leaves Value null. The end tag is left for the caller;
			// the parent checks it right after this returns.
			if (bScanEndTag)
			{
				string text = s.ReadText();
				result.m_Value = text + s.ReadRemainingText();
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
