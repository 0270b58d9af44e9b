/*
 * Holds a reference element that has an enum DEST attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes and text content, and moves it to and from XML.
 * ToXml and FromXml both call Refs.Enable first and then hand off to ToXmlInternal or ScanFromXml.
 * The scanner walks the start tag attribute by attribute, rejects duplicates and a missing DEST,
 * and then reads the text up to the end tag. The optional string attributes live in fields that
 * this class does not declare.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_I_SIGNALECU_INSTANCE_REF;
using System;
using System.Text;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TD_EVENT_I_SIGNALECU_INSTANCE_REF : ARRefBase
	{
		/// <summary>
		/// Enum index that is written through EnumNames; the default value is 0.
		/// </summary>
		protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content of the element; when it is null, nothing is written between the start and
		/// end tags.
		/// </summary>
		protected string m_Value;

		public ECU_INSTANCE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Writes the element and then a CRLF; ToXmlInternal itself ends right after the end tag.
		/// </summary>
		public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
		{
			Refs.Enable();
			ToXmlInternal (sbXml, sTag, sType);
			sbXml.AppendChar('\r', '\n');
		}

		internal void ToXmlInternal (XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Space estimate: fixed counts for markup plus eight times the length of each present
			// string. For a 16-character tag and a 10-character m_S only, this gives
			// 5+16+8+12+5+80+5+8+19+9+33+12 = 212.
			int nReserved = 5 + sTag.Length
				 + 8 + 12
				 + 5 + (m_S == null ? 0 : m_S.Length * 8)
				 + 5 + (m_T == null ? 0 : m_T.Length * 8)
				 + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
				 + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
				 + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
				 + 33 + 12;
			sbXml.AddReserve ((uint)nReserved);
			sbXml.AppendChar('<');   sbXml.AppendString(sTag); 
			// xsi:type is added only when the caller's expected type name differs from this
			// element's type.
			if (sType != "TD-EVENT-I-SIGNALECU-INSTANCE-REF") sbXml.AppendString(" xsi:type=\"TD-EVENT-I-SIGNALECU-INSTANCE-REF\""); 
			sbXml.AppendString(" DEST=\"");
			// The name is looked up by the enum's integer value and written only when that value
			// is below 1; otherwise DEST is written as an empty string.
			if ((int)m_DEST < 1) sbXml.AppendAsciiString(EnumNames.ECU_INSTANCE__SUBTYPES[(int)m_DEST]);
			 sbXml.AppendChar('"');
			// Each optional attribute is emitted only when its field is non-null, and its value
			// goes through AppendXmlString rather than AppendString.
			if (m_S != null) {sbXml.AppendString(" S=\""); sbXml.AppendXmlString(m_S); sbXml.AppendChar('"');}
			if (m_T != null) {sbXml.AppendString(" T=\""); sbXml.AppendXmlString(m_T); sbXml.AppendChar('"');}
			if (m_BASE != null) {sbXml.AppendString(" BASE=\""); sbXml.AppendXmlString(m_BASE); sbXml.AppendChar('"');}
			if (m_BLUEPRINT_VALUE != null) {sbXml.AppendString(" BLUEPRINT-VALUE=\""); sbXml.AppendXmlString(m_BLUEPRINT_VALUE); sbXml.AppendChar('"');}
			if (m_INDEX != null) {sbXml.AppendString(" INDEX=\""); sbXml.AppendXmlString(m_INDEX); sbXml.AppendChar('"');}
			sbXml.AppendChar('>'); 
			if (m_Value != null) sbXml.AppendXmlString(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// The scanner is disposed on return, and the end-tag flag from ScanFromXml is discarded.
		/// </summary>
		public static TD_EVENT_I_SIGNALECU_INSTANCE_REF FromXml (String sXml)
		{
			Refs.Enable();
			using (XmlScanner scan = new XmlScanner(sXml, "ECU-INSTANCE-REF", false))
			{
				bool bScanEndTag;
				return ScanFromXml(scan, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads attributes starting at the current cursor inside the start tag. The out flag tells
		/// the caller whether the element had a separate end tag that was consumed.
		/// </summary>
		internal static unsafe TD_EVENT_I_SIGNALECU_INSTANCE_REF ScanFromXml (XmlScanner scan, out bool bScanEndTag)
		{
			TD_EVENT_I_SIGNALECU_INSTANCE_REF _res = new TD_EVENT_I_SIGNALECU_INSTANCE_REF();

			bool _DEST_ = false;
			bool _S_ = false;
			bool _T_ = false;
			bool _BASE_ = false;
			bool _BLUEPRINT_VALUE_ = false;
			bool _INDEX_ = false;
			while (true)
			{
				scan.NextChar();
				// The widest comparison below reads 16 characters ahead, so at least that many
				// must be available.
				scan.AddReserve(16);
				// Names the attribute being tested; it stays set on a match while that attribute's
				// value is read.
				scan.m_sCurrentAttribute = "DEST";
				// Compares the characters at the cursor against fixed constants read as wider
				// integers. A cheap ushort test runs first; on a match, the name and '=' (5
				// characters) are skipped.
				if (*(ushort*)(scan.m_pData + scan.m_nIndex + 1) == 69 && (*(long*)(scan.m_pData + scan.m_nIndex) == 23644254530502724L && *(char*)(scan.m_pData + scan.m_nIndex + 4) == '='))
				{
					scan.m_nIndex += 5;
					// Duplicates are detected by the per-attribute flag before the value is read.
					if (_DEST_) throw new XmlScanException(Error.MultipleOccurrence, "DEST", scan.LineNumber);
					_res.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM)scan.GetEnum(EnumNames.ECU_INSTANCE__SUBTYPES);
					_DEST_ = true;
				}
				else
				{
					scan.m_sCurrentAttribute = "S";
					// A single uint read covers two characters, the name and '='.
					if (*(uint*)(scan.m_pData + scan.m_nIndex) == 3997779u)
					{
						scan.m_nIndex += 2;
						if (_S_) throw new XmlScanException(Error.MultipleOccurrence, "S", scan.LineNumber);
						_res.m_S = scan.GetStringValue();
						_S_ = true;
					}
					else
					{
						scan.m_sCurrentAttribute = "T";
						if (*(uint*)(scan.m_pData + scan.m_nIndex) == 3997780u)
						{
							scan.m_nIndex += 2;
							if (_T_) throw new XmlScanException(Error.MultipleOccurrence, "T", scan.LineNumber);
							_res.m_T = scan.GetStringValue();
							_T_ = true;
						}
						else
						{
							scan.m_sCurrentAttribute = "BASE";
							if (*(ushort*)(scan.m_pData + scan.m_nIndex + 1) == 65 && (*(long*)(scan.m_pData + scan.m_nIndex) == 19422129879580738L && *(char*)(scan.m_pData + scan.m_nIndex + 4) == '='))
							{
								scan.m_nIndex += 5;
								if (_BASE_) throw new XmlScanException(Error.MultipleOccurrence, "BASE", scan.LineNumber);
								_res.m_BASE = scan.GetStringValue();
								_BASE_ = true;
							}
							else
							{
								scan.m_sCurrentAttribute = "BLUEPRINT-VALUE";
								// Sixteen characters are matched and skipped here, the longest
								// name in this set.
								if (*(ushort*)(scan.m_pData + scan.m_nIndex + 1) == 76 && (*(long*)(scan.m_pData + scan.m_nIndex) == 19422138470236226L && *(long*)(scan.m_pData + scan.m_nIndex + 4) == 21955361721417808L && *(long*)(scan.m_pData + scan.m_nIndex + 8) == 18296242856329300L && *(long*)(scan.m_pData + scan.m_nIndex + 12) == 17170269937664076L))
								{
									scan.m_nIndex += 16;
									if (_BLUEPRINT_VALUE_) throw new XmlScanException(Error.MultipleOccurrence, "BLUEPRINT-VALUE", scan.LineNumber);
									_res.m_BLUEPRINT_VALUE = scan.GetStringValue();
									_BLUEPRINT_VALUE_ = true;
								}
								else
								{
									scan.m_sCurrentAttribute = "INDEX";
									if (*(ushort*)(scan.m_pData + scan.m_nIndex + 1) == 78 && (*(long*)(scan.m_pData + scan.m_nIndex) == 19422065455923273L && *(uint*)(scan.m_pData + scan.m_nIndex + 4) == 3997784u))
									{
										scan.m_nIndex += 6;
										if (_INDEX_) throw new XmlScanException(Error.MultipleOccurrence, "INDEX", scan.LineNumber);
										_res.m_INDEX = scan.GetStringValue();
										_INDEX_ = true;
									}
									else if (scan.m_pData[scan.m_nIndex] == '>' || (scan.m_pData[scan.m_nIndex] == '/' && scan.m_pData[scan.m_nIndex + 1] == '>')) break;
									else scan.SkipAttribute();
								}
							}
						}
					}
				}
			}
			scan.m_sCurrentAttribute = null;

			// DEST is the only required attribute; the error reports this element's type name.
			if (!_DEST_)
				throw new XmlScanException(Error.NotFound, "TD-EVENT-I-SIGNALECU-INSTANCE-REF", scan.LineNumber);
			// A '>' means content follows; otherwise NextChar2 handles the rest of the tag and
			// decides the flag.
			bScanEndTag = true;
			if (scan.m_pData[scan.m_nIndex] == '>') ++scan.m_nIndex;
			else bScanEndTag = scan.NextChar2();
			if (bScanEndTag)
			{
				// The text is assembled from two scanner reads, GetString followed by
				// GetEndTextString.
				string s1 = scan.GetString();
				_res.m_Value = s1 + scan.GetEndTextString();
				scan.NextChar();
			}
			else scan.NextChar();
			return _res;
		}
	}
}
