/*
 * Maps one XML element, with a mandatory DEST attribute, the optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes, and text content, to and from an object. ToXml and FeedXmlData write the
 * element into an XmlStreamWriter. The FromXml overloads read it back from an XmlStreamScanner.
 * The public FromXml builds the scanner and hands it to the internal overload, which scans
 * attributes first and then the content.
 */
using ValreRex.Xml.Dialects.File_CALIBRATION_PARAMETER_VALUEINITIALIZED_PARAMETER_REF;
using Mc = ValreRex.Xml;
namespace ValreRex.ASLL
{
	public partial class CALIBRATION_PARAMETER_VALUEINITIALIZED_PARAMETER_REF : ARRefBase
	{
		public FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		/// <summary>
		/// Enum value of the mandatory DEST attribute; FromXml throws MANDATORY_ATTRIBUTE_MISSING
		/// when it is absent.
		/// </summary>
		protected FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUM m_DEST;

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		/// <summary>
		/// Element text content; stays null when the parsed element has no separate end tag.
		/// </summary>
		protected string m_Value;

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			FeedXmlData(sbXml, sTag, sType);
			// Only ToXml adds the CRLF, so callers of FeedXmlData can place the element without a
			// line break.
			sbXml.Append('\r', '\n');
		}
		internal void FeedXmlData(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room before writing: fixed overhead plus 8 per character of each non-null
			// optional string. For example, tag "REF" with all optionals null gives
			// 5+3+8+24+5+5+8+19+9+52+12 = 150.
			int iLen = 5 + sTag.Length + 8 + 24 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 52 + 12;
			sbXml.CheckArrayBound((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller expects a type other than
			// this one.
			if (sType != "CALIBRATION-PARAMETER-VALUEINITIALIZED-PARAMETER-REF")
				sbXml.Append(" xsi:type=\"CALIBRATION-PARAMETER-VALUEINITIALIZED-PARAMETER-REF\"");
			sbXml.Append(" DEST=\"");
			if ((int)(FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUM)m_DEST <= 0)
				sbXml.Esc(EnumStringTables.FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUM_Strings[(int)(FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUM)m_DEST]);
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Escape(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Escape(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.Escape(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.Escape(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.Escape(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value still yields an empty element with an end tag rather than a
			// self-closing one.
			if (m_Value != null) sbXml.Escape(m_Value);
			sbXml.EndTag(sTag);
		}
		public static CALIBRATION_PARAMETER_VALUEINITIALIZED_PARAMETER_REF FromXml(string sXml)
		{global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "INITIALIZED-PARAMETER-REF", false))
			{
				bool b;
				// The end-tag flag is not needed by this top-level caller and is discarded; the
				// using block disposes the scanner.
				return FromXml(s, out b);
			}
		}
		/// <summary>
		/// Reads attributes in any order, each at most once; a repeat throws
		/// ATTRIBUTE_ALREADY_EXISTS. The loop stops at '&gt;' or '/&gt;'.
		/// </summary>
		internal static unsafe CALIBRATION_PARAMETER_VALUEINITIALIZED_PARAMETER_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			CALIBRATION_PARAMETER_VALUEINITIALIZED_PARAMETER_REF o = new CALIBRATION_PARAMETER_VALUEINITIALIZED_PARAMETER_REF();
			bool bDESTDone = false;
			bool bSDone = false;
			bool bTDone = false;
			bool bBASEDone = false;
			bool bBLUEPRINT_VALUEDone = false;
			bool bINDEXDone = false;
			for (; ; )
			{
				s.SkipWhiteSpace();
				// The longest test below reads 16 characters from p (four 8-byte longs), so 16
				// characters must be available in the buffer.
				s.CheckArrayBound(16);
				char* p = (char*)s.m_Buf + s.m_iWorkOfs;
				// CurrentFieldName is set before each test so the scanner holds the name being
				// tried, and it is cleared once the attribute loop ends.
				s.CurrentFieldName = "DEST";
				if (p[1] == (char)'E' && ((*(long*)p - 23644254530502724L |
					(long)(uint)(p[4] - 61)) == 0L))
				{
					// The cursor advances by the number of characters the matched test covered,
					// leaving it positioned for the value scan.
					s.m_iWorkOfs += 5;
					if (bDESTDone)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_EXISTS, "DEST", s.sError);
					o.m_DEST = (FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUM)s.InEnum(EnumStringTables.FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUM_Strings);
					bDESTDone = true;
				}
				else
				{
					s.CurrentFieldName = "S";
					if (*(uint*)p == 3997779u)
					{
						s.m_iWorkOfs += 2;
						if (bSDone)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_EXISTS, "S", s.sError);
						o.m_S = s.ScanAttributeAndUTF8Decode();
						bSDone = true;
					}
					else
					{
						s.CurrentFieldName = "T";
						if (*(uint*)p == 3997780u)
						{
							s.m_iWorkOfs += 2;
							if (bTDone)
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_EXISTS, "T", s.sError);
							o.m_T = s.ScanAttributeAndUTF8Decode();
							bTDone = true;
						}
						else
						{
							s.CurrentFieldName = "BASE";
							if (p[1] == (char)'A' && ((*(long*)p - 19422129879580738L |
								(long)(uint)(p[4] - 61)) == 0L))
							{
								s.m_iWorkOfs += 5;
								if (bBASEDone)
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_EXISTS, "BASE", s.sError);
								o.m_BASE = s.ScanAttributeAndUTF8Decode();
								bBASEDone = true;
							}
							else
							{
								s.CurrentFieldName = "BLUEPRINT-VALUE";
								if (p[1] == (char)'L' && ((*(long*)p - 19422138470236226L |
									*(long*)(p + 4) - 21955361721417808L |
										*(long*)(p + 8) - 18296242856329300L |
										*(long*)(p + 12) - 17170269937664076L) == 0L))
								{
									s.m_iWorkOfs += 16;
									if (bBLUEPRINT_VALUEDone)
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_EXISTS, "BLUEPRINT-VALUE", s.sError);
									o.m_BLUEPRINT_VALUE = s.ScanAttributeAndUTF8Decode();
									bBLUEPRINT_VALUEDone = true;
								}
								else
								{
									s.CurrentFieldName = "INDEX";
									if (p[1] == (char)'N' && ((*(long*)p - 19422065455923273L |
										(long)(*(uint*)(p + 4) - 3997784u)) == 0L))
									{
										s.m_iWorkOfs += 6;
										if (bINDEXDone)
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_EXISTS, "INDEX", s.sError);
										o.m_INDEX = s.ScanAttributeAndUTF8Decode();
										bINDEXDone = true;
									}
									else
									{
										if (*p == '>' ||
											*p == '/' && p[1] == '>') break;
										// Attributes that match no test are skipped, not rejected.
										s.ScanAttributeAndDiscard();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentFieldName = null;
			if (!bDESTDone)
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MANDATORY_ATTRIBUTE_MISSING, "CALIBRATION-PARAMETER-VALUEINITIALIZED-PARAMETER-REF", s.sError);
			bScanEndTag = true;
			// Plain '>' means content and an end tag follow; otherwise ScanTagScanner decides
			// whether an end tag must still be scanned.
			if (*((char*)s.m_Buf + s.m_iWorkOfs) == '>')
				s.m_iWorkOfs++;
			else
				bScanEndTag = s.ScanTagScanner();
			if (bScanEndTag)
			{
				string sFirstChunk;
				sFirstChunk = s.ScanTagAttributeAndContentChunk();
				// The content is assembled from a first chunk plus the remaining chunk, and the
				// result is stored as Value.
				o.m_Value = sFirstChunk + s.ScanTagContentChunk();
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return o;
		}
	}
}
