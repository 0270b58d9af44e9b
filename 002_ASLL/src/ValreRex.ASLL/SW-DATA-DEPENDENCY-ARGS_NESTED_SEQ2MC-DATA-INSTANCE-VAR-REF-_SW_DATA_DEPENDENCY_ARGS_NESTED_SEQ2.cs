/*
 * Reads and writes one reference element carrying a required DEST attribute, the optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ScanXml loops over attributes in
 * any order, rejecting duplicates and skipping unknown ones, until it reaches '>' or '/>', then
 * reads the text unless the tag was empty. WriteXml sizes the buffer first, then writes the start
 * tag with its attributes, the escaped text and the end tag; FromXml wraps ScanXml with a scanner
 * built from a string.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2MC_DATA_INSTANCE_VAR_REF__SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2;
namespace ValreRex.ASLL
{
	using System;
	using System.Xml.XPath;
	using ValreRex.Xml.Helper;

	public partial class SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2MC_DATA_INSTANCE_VAR_REF : ARRefBase
	{
		protected MC_DATA_INSTANCE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public MC_DATA_INSTANCE__SUBTYPES_ENUM DEST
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

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			this.WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate reserves 8 per character of each attribute value plus fixed overhead;
			// with a 10-character tag and all optional attributes null it comes to
			// 5+10+8+16+5+5+8+19+9+59+12 = 156.
			int nLength = 5 + sTag.Length + 8 + 16 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 59 + 12;
			sbXml.EnsureCapacity((uint)nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from this one, so a
			// plain element of this type carries no type attribute.
			if (sType != "SW-DATA-DEPENDENCY-ARGS_NESTED_SEQ2MC-DATA-INSTANCE-VAR-REF")
			{
				sbXml.Append(" xsi:type=\"SW-DATA-DEPENDENCY-ARGS_NESTED_SEQ2MC-DATA-INSTANCE-VAR-REF\"");
			}

			sbXml.Append(" DEST=\"");
			// Only values below 1 are looked up in the table; any other DEST value leaves the
			// attribute as an empty pair of quotes.
			if ((int)this.m_DEST < 1)
			{
				sbXml.AppendName(MC_DATA_INSTANCE__SUBTYPES_ENUM_TABLE.mp_table[(int)this.m_DEST]);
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

			sbXml.Append('>');
			// A null Value gives an element with no text between its start and end tags.
			if (this.m_Value != null)
			{
				sbXml.AppendEscaped(this.m_Value);
			}

			sbXml.AppendEndTag(sTag);
		}

		public static SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2MC_DATA_INSTANCE_VAR_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is disposed when the using block ends; the end-tag flag is discarded,
			// since nothing outside this call consumes it.
			using (XmlScan XmlScan = new XmlScan(sXml, "MC-DATA-INSTANCE-VAR-REF", false))
			{
				return SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2MC_DATA_INSTANCE_VAR_REF.ScanXml(XmlScan, out var _);
			}
		}

		internal static unsafe SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2MC_DATA_INSTANCE_VAR_REF ScanXml(XmlScan s, out bool bScanEndTag)
		{
			SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2MC_DATA_INSTANCE_VAR_REF dw_data_dependency_args_nested_seq2mc_data_instance_var_refRef = new SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2MC_DATA_INSTANCE_VAR_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			char* c;
			while (true)
			{
				s.SkipWhitespace();
				// Sixteen characters cover the longest comparison below, so every pointer read in
				// this pass stays inside available data.
				s.EnsureAvailable(16);
				c = (char*)s.Buffer + s.Pos;
				s.CurrentAttribute = "DEST";
				// The single-character test on c[1] rejects most names cheaply before the wider
				// packed comparison runs; CurrentAttribute is set before each check and cleared
				// after the loop.
				if (c[1] == 'E' && (*(long*)c - 23644254530502724L | (long)(c[4] - 61)) == 0L)
				{
					s.Pos += 5u;
					// Pos has already moved past the name, so a repeated attribute throws with the
					// location just after it.
					if (bDEST)
					{
						throw new XmlScanException(Error.AttributeDoubled, "DEST", s.Location);
					}

					dw_data_dependency_args_nested_seq2mc_data_instance_var_refRef.m_DEST = (MC_DATA_INSTANCE__SUBTYPES_ENUM)s.ReadEnumValue(MC_DATA_INSTANCE__SUBTYPES_ENUM_TABLE.mp_table);
					bDEST = true;
					continue;
				}

				s.CurrentAttribute = "S";
				if (*(uint*)c == 3997779u)
				{
					s.Pos += 2u;
					if (bS)
					{
						throw new XmlScanException(Error.AttributeDoubled, "S", s.Location);
					}

					dw_data_dependency_args_nested_seq2mc_data_instance_var_refRef.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}

				s.CurrentAttribute = "T";
				if (*(uint*)c == 3997780u)
				{
					s.Pos += 2u;
					if (bT)
					{
						throw new XmlScanException(Error.AttributeDoubled, "T", s.Location);
					}

					dw_data_dependency_args_nested_seq2mc_data_instance_var_refRef.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}

				s.CurrentAttribute = "BASE";
				if (c[1] == 'A' && (*(long*)c - 19422129879580738L | (long)(c[4] - 61)) == 0L)
				{
					s.Pos += 5u;
					if (bBASE)
					{
						throw new XmlScanException(Error.AttributeDoubled, "BASE", s.Location);
					}

					dw_data_dependency_args_nested_seq2mc_data_instance_var_refRef.m_BASE = s.ReadAttributeValue();
					bBASE = true;
					continue;
				}

				s.CurrentAttribute = "BLUEPRINT-VALUE";
				if (c[1] == 'L' && (*(long*)c - 19422138470236226L | *(long*)(c + 4) - 21955361721417808L | *(long*)(c + 8) - 18296242856329300L | *(long*)(c + 12) - 17170269937664076L) == 0L)
				{
					s.Pos += 16u;
					if (bBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.AttributeDoubled, "BLUEPRINT-VALUE", s.Location);
					}

					dw_data_dependency_args_nested_seq2mc_data_instance_var_refRef.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					bBLUEPRINT_VALUE = true;
					continue;
				}

				s.CurrentAttribute = "INDEX";
				if (c[1] == 'N' && (*(long*)c - 19422065455923273L | (long)*(uint*)(c + 4) - 3997784L) == 0L)
				{
					s.Pos += 6u;
					if (bINDEX)
					{
						throw new XmlScanException(Error.AttributeDoubled, "INDEX", s.Location);
					}

					dw_data_dependency_args_nested_seq2mc_data_instance_var_refRef.m_INDEX = s.ReadAttributeValue();
					bINDEX = true;
					continue;
				}

				// Only a tag close ends the loop; anything else not matched above is treated as an
				// unknown attribute.
				if (c[0] == '>' || (c[0] == '/' && c[1] == '>'))
				{
					break;
				}

				// Unknown attributes are skipped rather than rejected, and the loop goes on to the
				// next one.
				s.SkipAttribute();
			}

			s.CurrentAttribute = null;
			// DEST is checked only after all attributes are read, so it may appear anywhere among
			// them.
			if (!bDEST)
			{
				throw new XmlScanException(Error.RequiredAttributeMissed, "SW-DATA-DEPENDENCY-ARGS_NESTED_SEQ2MC-DATA-INSTANCE-VAR-REF", s.Location);
			}

			bScanEndTag = true;
			// For '>' text content follows and bScanEndTag stays true; for '/>' ScanEmptyTagEnd
			// decides whether a closing tag is still expected.
			if (c[0] == '>')
			{
				s.Pos++;
			}
			else
			{
				bScanEndTag = s.ScanEmptyTagEnd();
			}

			// The text is read in two parts and joined into Value; when no content follows, Value
			// stays null.
			if (bScanEndTag)
			{
				string sText = s.ReadText();
				dw_data_dependency_args_nested_seq2mc_data_instance_var_refRef.m_Value = sText + s.ReadTextEnd();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}

			return dw_data_dependency_args_nested_seq2mc_data_instance_var_refRef;
		}
	}
}
