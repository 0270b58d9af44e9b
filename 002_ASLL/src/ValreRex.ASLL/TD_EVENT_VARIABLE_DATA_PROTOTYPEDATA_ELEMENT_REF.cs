/*
 * Converts one reference element to and from XML text. mx writes the start tag with the required
 * DEST attribute taken from a name table. It then writes whichever of S, T, BASE, BLUEPRINT-VALUE
 * and INDEX are non-null, followed by the escaped Value and the end tag. FromXml wraps a string in
 * a scanner and passes it to mxg. mxg reads the attributes in any order, rejects repeats and
 * requires DEST, then reads the element body into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_VARIABLE_DATA_PROTOTYPEDATA_ELEMENT_REF;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TD_EVENT_VARIABLE_DATA_PROTOTYPEDATA_ELEMENT_REF : ARRefBase
	{
		/// <summary>
		/// Index into Consts.g_VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM; DEST is the only attribute
		/// mxg insists on.
		/// </summary>
		protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

		public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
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
		/// Element text; mxg sets it only when bScanEndTag comes back true, otherwise it stays
		/// null.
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

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Debug.Assert(true);
			mx(sbXml, sTag, sType);
			// The CRLF after the end tag is added only here; mx itself ends right after the end
			// tag.
			sbXml.AppendRawChar('\r', '\n');
		}

		internal void mx(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity hint reserved before any writing: a fixed overhead per attribute plus eight
			// per char of each non-null optional string. With sTag "DATA-ELEMENT-REF" (16 chars)
			// and no optional strings: 21 + 31 + 5 + 5 + 8 + 19 + 9 + 60 = 158.
			int iCap = ((5 + sTag.Length)
				+ (8 + 23)
				+ (5 + ((m_S != null) ? m_S.Length * 8 : 0))
				+ (5 + ((m_T != null) ? m_T.Length * 8 : 0))
				+ (8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0))
				+ (19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0))
				+ (9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0))
				+ (48 + 12));

			sbXml.AppendCapacity((uint)iCap);
			sbXml.AppendChar('<');
			sbXml.Append(sTag);
			// xsi:type is emitted only when the caller's expected type name differs from this
			// element's own.
			if(sType != "TD-EVENT-VARIABLE-DATA-PROTOTYPEDATA-ELEMENT-REF") sbXml.Append(" xsi:type=\"TD-EVENT-VARIABLE-DATA-PROTOTYPEDATA-ELEMENT-REF\"");


			sbXml.Append(" DEST=\"");
			// Only values below 1 are looked up in the name table; a value of 1 or more leaves
			// DEST="" empty.
			if((int)m_DEST < 1)
			{
				sbXml.AppendIdentifier(Consts.g_VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.AppendChar('"');
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.AppendChar('"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.AppendChar('"');
			}
			if(m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.AppendChar('"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.AppendChar('"');
			}
			if(m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.AppendChar('"');
			}
			sbXml.AppendChar('>');

			// A null Value gives an element with nothing between its tags.
			if(m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static TD_EVENT_VARIABLE_DATA_PROTOTYPEDATA_ELEMENT_REF FromXml(string sXml)
		{
			Debug.Assert(true);
			// The using block disposes the scanner even when mxg throws; the end-tag flag is
			// discarded.
			using(XmlScanner s = new XmlScanner(sXml, "DATA-ELEMENT-REF", false))
			{

				return mxg(s, out _);
			}
		}

		/// <summary>
		/// XmlScanner version
		/// </summary>
		internal unsafe static TD_EVENT_VARIABLE_DATA_PROTOTYPEDATA_ELEMENT_REF mxg(XmlScanner s, out bool bScanEndTag)
		{
			TD_EVENT_VARIABLE_DATA_PROTOTYPEDATA_ELEMENT_REF o = new TD_EVENT_VARIABLE_DATA_PROTOTYPEDATA_ELEMENT_REF();
			// One flag per attribute, so a second occurrence of the same name throws
			// DuplicateAttribut; bFoundMandatory tracks DEST.
			bool bFoundMandatory = false;
			bool bFound_S = false;
			bool bFound_T = false;
			bool bFound_BASE = false;
			bool bFound_BLUEPRINT_VALUE = false;
			bool bFound_INDEX = false;
			// Each pass consumes one attribute, so order in the input does not matter. Names are
			// tried as DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. Any other name is skipped with
			// SkipAttribut, and the loop ends at '>' or '/>'.
			for(;;)
			{
				s.SkipWhiteSpace();
				s.SkipRegion(16);
				// Context__Member holds the name currently being tested and is reset to null once
				// the loop ends.
				s.Context__Member = "DEST";
				// A one-char test at offset 1 turns away most names before the wide read. The ORed
				// differences are zero only when every compared part matches, including the '='
				// after the name.
				if(s.p[(int)(s.i + 1)] == 'E' && (((*(long*)&s.p[(int)(s.i + 0)]) - 23644254530502724L | (long)(uint)(s.p[(int)(s.i + 4)] - '=')) == 0))
				{
					// ~"DEST=\"".Length == 06
					s.i += 5;
					if(bFoundMandatory) throw new XmlScanException(Error.DuplicateAttribut, "DEST", s.Position);
					// ScanIdentifierIndex maps the quoted name to its position in the same table
					// mx writes from.
					o.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ScanIdentifierIndex(Consts.g_VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM);
					bFoundMandatory = true;
				}
				else

				{
					s.Context__Member = "S";
					// Two chars are read as one 32-bit value, 'S' in the low half and '=' in the
					// high half.
					if(*(uint*)&s.p[(int)(s.i + 0)] == 'S' + (uint)('=' << 16))
					{
						s.i += 2;
						if(bFound_S) throw new XmlScanException(Error.DuplicateAttribut, "S", s.Position);
						o.m_S = s.ScanStringValue();
						bFound_S = true;

					}
					else

					{
						s.Context__Member = "T";
						if(*(uint*)&s.p[(int)(s.i + 0)] == 'T' + (uint)('=' << 16))
						{
							s.i += 2;
							if(bFound_T) throw new XmlScanException(Error.DuplicateAttribut, "T", s.Position);
							o.m_T = s.ScanStringValue();
							bFound_T = true;

						}
						else

						{
							s.Context__Member = "BASE";
							if(s.p[(int)(s.i + 1)] == 'A' && (((*(long*)&s.p[(int)(s.i + 0)]) - 19422129879580738L | (long)(uint)(s.p[(int)(s.i + 4)] - '=')) == 0))
							{
								// ~"BASE=\"".Length == 06
								s.i += 5;
								if(bFound_BASE) throw new XmlScanException(Error.DuplicateAttribut, "BASE", s.Position);
								o.m_BASE = s.ScanStringValue();
								bFound_BASE = true;
							}
							else

							{
								s.Context__Member = "BLUEPRINT-VALUE";
								// Four 64-bit reads at offsets 0, 4, 8 and 12 cover the sixteen
								// chars up to and including '='.
								if(s.p[(int)(s.i + 1)] == 'L' && (((*(long*)&s.p[(int)(s.i + 0)]) - 19422138470236226L | (*(long*)&s.p[(int)(s.i + 4)]) - 21955361721417808L | (*(long*)&s.p[(int)(s.i + 8)]) - 18296242856329300L | (*(long*)&s.p[(int)(s.i + 12)]) - 17170269937664076L) == 0))
								{
									// ~"BLUEPRINT-VALUE=\"".Length == 17
									s.i += 16;
									if(bFound_BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribut, "BLUEPRINT-VALUE", s.Position);
									o.m_BLUEPRINT_VALUE = s.ScanStringValue();
									bFound_BLUEPRINT_VALUE = true;
								}
								else

								{
									s.Context__Member = "INDEX";
									// The first four chars are read as one 64-bit word and the
									// remaining 'X' and '=' as one 32-bit value.
									if(s.p[(int)(s.i + 1)] == 'N' && (((*(long*)&s.p[(int)(s.i + 0)]) - 19422065455923273L | (long)(*(uint*)&s.p[(int)(s.i + 4)] - ('X' + (uint)('=' << 16)))) == 0))
									{
										// ~"INDEX=\"".Length == 07
										s.i += 6;
										if(bFound_INDEX) throw new XmlScanException(Error.DuplicateAttribut, "INDEX", s.Position);
										o.m_INDEX = s.ScanStringValue();
										bFound_INDEX = true;

									}
									else

									{
										// A lone '/' does not stop the loop; it must be followed
										// by '>'.
										if(s.p[(int)(s.i + 0)] == '>' || s.p[(int)(s.i + 0)] == '/' && s.p[(int)(s.i + 1)] == '>')
										{
											break;
										}
										s.SkipAttribut();
									}
								}
							}
						}
					}
				}
			}

			s.Context__Member = null;
			// A missing DEST is only detected after all attributes are read, and the error names
			// the element type.
			if(!bFoundMandatory)
			{
				throw new XmlScanException(Error.MissingAttribut, "TD-EVENT-VARIABLE-DATA-PROTOTYPEDATA-ELEMENT-REF", s.Position);
			}
			bScanEndTag = true;
			// A plain '>' means a body follows; any other char is handed to ScanEndOfTag to
			// decide.
			if(s.p[(int)(s.i + 0)] == '>')
			{
				s.i += 1;
			}
			else
			{
				bScanEndTag = (s.ScanEndOfTag());
			}

			if(bScanEndTag)
			{
				string sValuePart = s.ScanContent();
				// Value is the scanned content followed by the string ScanEndTag returns.
				o.m_Value = sValuePart + s.ScanEndTag();
				s.SkipWhiteSpace(); // boost the outer parser
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return o;
		}
	}
}
