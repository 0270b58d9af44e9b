/*
 * Turns an aggregation-condition reference into an XML element and reads one back from XML. The
 * DEST attribute is held as an enum whose text comes from
 * EnumStrings.AggregationTailoringSubtypes, S, T, BASE, BLUEPRINT-VALUE and INDEX are optional
 * string attributes, and Value is the element's text content. ToXml writes through ToXmlUnsafe and
 * appends CRLF. FromXml opens a scanner over the string and hands it to FromXmlInternal, which
 * fills a new instance.
 */
using ValreRex.Xml.Dialects.File_AGGREGATION_CONDITIONAGGREGATION_REF;
namespace ValreRex.ASLL
{
	public partial class AGGREGATION_CONDITIONAGGREGATION_REF : ARRefBase
	{
		/// <summary>
		/// Required when reading: FromXmlInternal throws E_ATTR_MISSING if no DEST attribute was
		/// seen.
		/// </summary>
		protected AGGREGATION_TAILORING__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text; null writes an empty body.
		/// </summary>
		protected string m_Value;

		public AGGREGATION_TAILORING__SUBTYPES_ENUM DEST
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

		#region xml serialization
		public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			LockGuard.EnterLockless();
			ToXmlUnsafe(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
	
		internal void ToXmlUnsafe(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed markup lengths plus eight per character of each non-null
			// attribute. With a one-character tag and every string null, the sum is
			// 5+1+8+21+5+5+8+19+9+36+12 = 129.
			int num = 5 + sTag.Length + 8
				+ 21 // DEST
				+ 5 + (m_S == null ? 0 : (m_S.Length * 8))
				+ 5 + (m_T == null ? 0 : (m_T.Length * 8))
				+ 8 + (m_BASE == null ? 0 : (m_BASE.Length * 8))
				+ 19 + (m_BLUEPRINT_VALUE == null ? 0 : (m_BLUEPRINT_VALUE.Length * 8))
				+ 9 + (m_INDEX == null ? 0 : (m_INDEX.Length * 8))
				+ 36 + 12
				;
			sbXml.__allocate((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);

			// The xsi:type attribute is emitted only when the caller's expected type differs from
			// this element's own type.
			if (sType != "AGGREGATION-CONDITIONAGGREGATION-REF")
			{
				sbXml.Append(" xsi:type=\"AGGREGATION-CONDITIONAGGREGATION-REF\"");
			}

			sbXml.Append(" DEST=\"");
			// The enum text is written only when DEST's integer value is below 1; otherwise the
			// DEST attribute is written empty.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(EnumStrings.AggregationTailoringSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');

			// Each optional attribute is written only when non-null, and its value is escaped.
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

			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		#endregion

		#region xml deserialization
		static public AGGREGATION_CONDITIONAGGREGATION_REF FromXml(string sXml)
		{
			AGGREGATION_CONDITIONAGGREGATION_REF ret;
			LockGuard.EnterLockless();
			// The scanner is disposed when the using block ends, and the end-tag flag from
			// FromXmlInternal is not used here.
			using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "AGGREGATION-REF", false))
			{
				bool bScanToNextStartTag;
				ret = FromXmlInternal(sr, out bScanToNextStartTag);
			}
			return ret;
		}

		static unsafe internal AGGREGATION_CONDITIONAGGREGATION_REF FromXmlInternal(global::Native.XmlStreamScanner sr, out bool bScanEndTag)
		{
			AGGREGATION_CONDITIONAGGREGATION_REF ret = new AGGREGATION_CONDITIONAGGREGATION_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			// Loops over attributes until '>' or '/>'. Each branch tests one character first and
			// then whole blocks of characters as wide integers, moves past the name and '=', and
			// returns to the loop top.
			while (true)
			{
				sr.ScanEmpty();
				// The longest match reads sixteen characters from __pos0, so at least that many
				// must remain before any comparison.
				sr.__assert_remain(16);
				sr.__compare_attr = "DEST";
				if (((sr.__pstr[sr.__pos0 + 1] == 'E') && ((*(long*)&sr.__pstr[sr.__pos0]) == ((long)0x0054005300450044L)) && ((&sr.__pstr[sr.__pos0])[4] == '=')))
				{
					sr.__pos0 += 5;

					// Each attribute may appear once; a repeat throws E_DUP naming the attribute.
					if (bDEST)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.E_DUP, "DEST", sr.__sXml);
					}
					ret.m_DEST = (AGGREGATION_TAILORING__SUBTYPES_ENUM)sr.GetEnumLikeAttribute(EnumStrings.AggregationTailoringSubtypes);
					bDEST = true;
					continue;
				}
				// S and T are one-character names, so one 32-bit read covers the name and '='.
				sr.__compare_attr = "S";
				if (((*(uint*)&sr.__pstr[sr.__pos0]) == ((uint)0x003D0053)))
				{
					sr.__pos0 += 2;

					if (bS)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.E_DUP, "S", sr.__sXml);
					}
					ret.m_S = sr.GetCDATAAttribute();
					bS = true;
					continue;
				}
				sr.__compare_attr = "T";
				if (((*(uint*)&sr.__pstr[sr.__pos0]) == ((uint)0x003D0054)))
				{
					sr.__pos0 += 2;

					if (bT)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.E_DUP, "T", sr.__sXml);
					}
					ret.m_T = sr.GetCDATAAttribute();
					bT = true;
					continue;
				}
				sr.__compare_attr = "BASE";
				if (((sr.__pstr[sr.__pos0 + 1] == 'A') && ((*(long*)&sr.__pstr[sr.__pos0]) == ((long)0x0045005300410042L)) && ((&sr.__pstr[sr.__pos0])[4] == '=')))
				{
					sr.__pos0 += 5;

					if (bBASE)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.E_DUP, "BASE", sr.__sXml);
					}
					ret.m_BASE = sr.GetCDATAAttribute();
					bBASE = true;
					continue;
				}
				sr.__compare_attr = "BLUEPRINT-VALUE";
				if (((sr.__pstr[sr.__pos0 + 1] == 'L') && ((*(long*)&sr.__pstr[sr.__pos0]) == ((long)0x00450055004C0042L)) && ((*(long*)&sr.__pstr[sr.__pos0 + 4]) == ((long)0x004E004900520050L)) && ((*(long*)&sr.__pstr[sr.__pos0 + 8]) == ((long)0x00410056002D0054L)) && ((*(long*)&sr.__pstr[sr.__pos0 + 12]) == ((long)0x003D00450055004CL))))
				{
					sr.__pos0 += 16;

					if (bBLUEPRINT_VALUE)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.E_DUP, "BLUEPRINT-VALUE", sr.__sXml);
					}
					ret.m_BLUEPRINT_VALUE = sr.GetCDATAAttribute();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				sr.__compare_attr = "INDEX";
				if (((sr.__pstr[sr.__pos0 + 1] == 'N') && ((*(long*)&sr.__pstr[sr.__pos0]) == ((long)0x00450044004E0049L)) && ((*(uint*)&sr.__pstr[sr.__pos0 + 4]) == ((uint)0x003D0058))))
				{
					sr.__pos0 += 6;

					if (bINDEX)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.E_DUP, "INDEX", sr.__sXml);
					}
					ret.m_INDEX = sr.GetCDATAAttribute();
					bINDEX = true;
					continue;
				}
				// Anything that is neither a known name nor the end of the start tag is skipped by
				// SkipUnknownAttributeName.
				if ((sr.__pstr[sr.__pos0] == '>') || ((sr.__pstr[sr.__pos0] == '/') && (sr.__pstr[sr.__pos0 + 1] == '>')))
					break;

				sr.SkipUnknownAttributeName();
			}
			// Clears the attribute name set for the comparisons now that the attribute loop is
			// done.
			sr.__compare_attr = null;
			if (!bDEST)
				throw new Xml.Helper.XmlScanException(Xml.Helper.Error.E_ATTR_MISSING, "AGGREGATION-CONDITIONAGGREGATION-REF", sr.__sXml);
			// The flag starts true, so a plain '>' is consumed and text plus end tag are read.
			// Otherwise IsSelfClosed decides whether that reading happens.
			bScanEndTag = true;
			if (sr.__pstr[sr.__pos0] == '>')
			{
				sr.__pos0++;
			}
			else
			{
				bScanEndTag = sr.IsSelfClosed();
			}

			if (bScanEndTag)
			{
				string sr__m_V = sr.GetCDATAValue();
				// Value is the text read by GetCDATAValue joined with whatever ScanEndTagFollowing
				// returns.
				ret.m_Value = sr__m_V + sr.ScanEndTagFollowing();
				sr.ScanEmpty();
			}
			else
			{
				sr.ScanEmpty();
			}
			return ret;
		}
		#endregion
	} // class AGGREGATION_CONDITIONAGGREGATION_REF
} // namespace
