/*
 * Serializes a reference to an AR element to XML and reads it back. The element has an enum DEST
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml
 * writes through ToXmlInternal and ends the line; FromXml wraps a string in a scanner and hands it
 * to FromXmlInternal, which also accepts a scanner already inside a larger document. DEST is
 * written as the BUILDUP.Exports.AR_ELEMENT__SUBTYPES entry at the enum's integer value and read
 * back by scanning against that same table.
 */
using ScannerBridge = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds the destination kind and element text to the attributes inherited from ARRefBase.
	/// </summary>
	public class SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF : ARRefBase
	{
#region Attributes
		/// <summary>
		/// Mandatory on read: FromXmlInternal throws if the DEST attribute is absent.
		/// </summary>
		protected AR_ELEMENT__SUBTYPES_ENUM m_DEST;

		public AR_ELEMENT__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

#endregion


#region Elements
		/// <summary>
		/// Element text; null writes an empty body, and on read it is set only when bScanEndTag
		/// comes out true.
		/// </summary>
		protected string m_Value;

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

#endregion


#region Serialization
		/// <summary>
		/// Appends CRLF after the closing tag, which ToXmlInternal does not, so callers wanting
		/// only the element can call ToXmlInternal directly.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room in one step: fixed counts plus eight units per character of each
			// non-null string, so S of "ab" adds 16.
			uint num = (uint)(5 + sTag.Length + 8 + 71 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 65 + 12);
			sbXml.Ensure(num);
			sbXml.Append((char)60);
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the type the caller expects differs from
			// this element's own type name.
			if (sType != "SOFTWARE-CLUSTERCONTAINED-AR-ELEMENT-REFSCONTAINED-AR-ELEMENT-REF")
			{
				sbXml.Append(" xsi:type=\"SOFTWARE-CLUSTERCONTAINED-AR-ELEMENT-REFSCONTAINED-AR-ELEMENT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Enum values of 473 or more are not looked up, so DEST is then written as an empty
			// quoted value instead of indexing the table.
			if ((int)m_DEST < 473)
			{
				sbXml.AppendLiteral(BUILDUP.Exports.AR_ELEMENT__SUBTYPES[(int)m_DEST]);
			}
			sbXml.Append((char)34);
			// Optional attributes are written only when non-null, and each value goes through
			// AppendSafe.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendSafe(m_S);
				sbXml.Append((char)34);
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendSafe(m_T);
				sbXml.Append((char)34);
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendSafe(m_BASE);
				sbXml.Append((char)34);
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendSafe(m_BLUEPRINT_VALUE);
				sbXml.Append((char)34);
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendSafe(m_INDEX);
				sbXml.Append((char)34);
			}
			sbXml.Append((char)62);
			if (m_Value != null)
			{
				sbXml.AppendSafe(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The discarded out flag means the caller of FromXml never learns whether end text was
			// scanned.
			using (ScannerBridge s = new ScannerBridge(sXml, "CONTAINED-AR-ELEMENT-REF", false))
			{
				return FromXmlInternal(s, out bool _);
			}
		}

		internal static unsafe SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF FromXmlInternal(ScannerBridge s, out bool bScanEndTag)
		{
			SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF sOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF = new SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF();
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			// Each pass matches one attribute and continues; the loop ends only at '>' or '/>'.
			while (true)
			{
				s.ExtendAttributes();
				s.Ensure(16);
				s.MakeStrRef = "DEST";
				// Compares raw bytes at the cursor against a packed constant for the name just set
				// in MakeStrRef; on a match the cursor moves past those bytes before the value is
				// scanned.
				if (s.p[s._p + 1] == 69 && ((Unsafe.DwordAt(s.p, s._p) - 23644254530502724L) | (uint)(Unsafe.ShortAt(s.p, s._p + 4) - 61)) == 0L)
				{
					s._p += 5u;
					// A repeated attribute throws rather than overwriting the first value.
					if (flag)
					{
						throw new XmlScanException(Error.IllegalDuplicateAttribute, "DEST", s.StrTag);
					}
					sOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF.m_DEST = (AR_ELEMENT__SUBTYPES_ENUM)s.Scan(BUILDUP.Exports.AR_ELEMENT__SUBTYPES);
					flag = true;
					continue;
				}
				s.MakeStrRef = "S";
				if (Unsafe.UintAt(s.p, s._p) == 3997779)
				{
					s._p += 2u;
					if (flag2)
					{
						throw new XmlScanException(Error.IllegalDuplicateAttribute, "S", s.StrTag);
					}
					sOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF.m_S = s.ScanStr();
					flag2 = true;
					continue;
				}
				s.MakeStrRef = "T";
				if (Unsafe.UintAt(s.p, s._p) == 3997780)
				{
					s._p += 2u;
					if (flag3)
					{
						throw new XmlScanException(Error.IllegalDuplicateAttribute, "T", s.StrTag);
					}
					sOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF.m_T = s.ScanStr();
					flag3 = true;
					continue;
				}
				s.MakeStrRef = "BASE";
				if (s.p[s._p + 1] == 65 && ((Unsafe.DwordAt(s.p, s._p) - 19422129879580738L) | (uint)(Unsafe.ShortAt(s.p, s._p + 4) - 61)) == 0L)
				{
					s._p += 5u;
					if (flag4)
					{
						throw new XmlScanException(Error.IllegalDuplicateAttribute, "BASE", s.StrTag);
					}
					sOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF.m_BASE = s.ScanStr();
					flag4 = true;
					continue;
				}
				s.MakeStrRef = "BLUEPRINT-VALUE";
				if (s.p[s._p + 1] == 76 && ((Unsafe.DwordAt(s.p, s._p) - 19422138470236226L) | (Unsafe.DwordAt(s.p, s._p + 4) - 21955361721417808L) | (Unsafe.DwordAt(s.p, s._p + 8) - 18296242856329300L) | (Unsafe.DwordAt(s.p, s._p + 12) - 17170269937664076L)) == 0L)
				{
					s._p += 16u;
					if (flag5)
					{
						throw new XmlScanException(Error.IllegalDuplicateAttribute, "BLUEPRINT-VALUE", s.StrTag);
					}
					sOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF.m_BLUEPRINT_VALUE = s.ScanStr();
					flag5 = true;
					continue;
				}
				s.MakeStrRef = "INDEX";
				if (s.p[s._p + 1] == 78 && ((Unsafe.DwordAt(s.p, s._p) - 19422065455923273L) | (uint)(Unsafe.UintAt(s.p, s._p + 4) - 3997784)) == 0L)
				{
					s._p += 6u;
					if (flag6)
					{
						throw new XmlScanException(Error.IllegalDuplicateAttribute, "INDEX", s.StrTag);
					}
					sOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF.m_INDEX = s.ScanStr();
					flag6 = true;
					continue;
				}
				// Any other attribute is skipped by Ignore, so unknown attributes do not stop
				// parsing.
				if (s.p[s._p] != '>' && (s.p[s._p] != '/' || s.p[s._p + 1] != '>'))
				{
					s.Ignore();
					continue;
				}
				break;
			}
			s.MakeStrRef = null;
			// S, T, BASE, BLUEPRINT-VALUE and INDEX may all be missing, but a missing DEST throws.
			if (!flag)
			{
				throw new XmlScanException(Error.MissingMandatoryAttribute, "SOFTWARE-CLUSTERCONTAINED-AR-ELEMENT-REFSCONTAINED-AR-ELEMENT-REF", s.StrTag);
			}
			// A plain '>' is consumed and text is read; otherwise ParseAttrEndText decides whether
			// text follows.
			bScanEndTag = true;
			if (s.p[s._p] == '>')
			{
				s._p++;
			}
			else
			{
				bScanEndTag = s.ParseAttrEndText();
			}
			if (bScanEndTag)
			{
				string sLastText = s.GetLastText();
				// Joins text the scanner has already consumed with the rest read by Scan0Str to
				// form the value.
				sOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF.m_Value = sLastText + s.Scan0Str();
				s.ExtendAttributes();
			}
			else
			{
				s.ExtendAttributes();
			}
			return sOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF;
		}

#endregion
}
}
