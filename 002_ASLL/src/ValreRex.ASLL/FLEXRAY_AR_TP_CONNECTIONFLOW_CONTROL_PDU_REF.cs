/*
 * Writes and reads one reference element whose DEST attribute is an N_PDU__SUBTYPES_ENUM value and
 * whose text is a string. ToXml calls ToXml_0 and then adds a line break. ToXml_0 reserves writer
 * space, writes the start tag with DEST and each non-null optional attribute, then the escaped
 * Value and the end tag. FromXml builds a scanner over the input and calls ScanXml. ScanXml fills
 * a new instance from attributes in any order, throws on duplicates or a missing DEST, and then
 * reads the body.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONNECTIONFLOW_CONTROL_PDU_REF;
using System.Linq;
using ValreRex.Xml.Helper;
using ValreRex.ASLL.Helper;
using ValreRex.ASLL;

#pragma warning disable CS1591

namespace ValreRex.ASLL
{
	public partial class FLEXRAY_AR_TP_CONNECTIONFLOW_CONTROL_PDU_REF : ARRefBase
	{
		/// <summary>
		/// Index into _enum.N_PDU__SUBTYPES; only index 0 is below the bound checked in ToXml_0, so
		/// only index 0 produces a name.
		/// </summary>
		protected N_PDU__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Text between the tags; a null value writes an empty body.
		/// </summary>
		protected string m_Value;

		public N_PDU__SUBTYPES_ENUM DEST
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
			Global.Init();
			ToXml_0(sbXml, sTag, sType);
			// Only this public entry point adds the line break after the element.
			sbXml.Append('\r', '\n');
		}

		internal void ToXml_0(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed lengths plus 8 per character of each non-null attribute are reserved up front.
			// With the 20-character tag "FLOW-CONTROL-PDU-REF" and no optional attributes, this is
			// 140.
			int num = 5 + sTag.Length + 8 + 5 + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_BASE == null) ? 0 : (m_BASE.Length * 8)) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) + 9 + ((m_INDEX == null) ? 0 : (m_INDEX.Length * 8)) + 44 + 12;
			sbXml.FlushIfNeeded((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the expected type name differs from this
			// class's own.
			if (sType != "FLEXRAY-AR-TP-CONNECTIONFLOW-CONTROL-PDU-REF")
			{
				sbXml.Append(" xsi:type=\"FLEXRAY-AR-TP-CONNECTIONFLOW-CONTROL-PDU-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Any DEST value of 1 or more is written as DEST="".
			if ((int)m_DEST < 1)
			{
				sbXml.AppendEnum(_enum.N_PDU__SUBTYPES[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Attributes that are null are not written at all.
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

		public static FLEXRAY_AR_TP_CONNECTIONFLOW_CONTROL_PDU_REF FromXml(string sXml)
		{
			Global.Init();
			using (global::Native.XmlStreamScanner xmlScanData = new global::Native.XmlStreamScanner(sXml, "FLOW-CONTROL-PDU-REF", false))
			{
				bool bScanEndTag;
				// The end-tag result is not used for a standalone parse.
				return ScanXml(xmlScanData, out bScanEndTag);
			}
		}

		internal static unsafe FLEXRAY_AR_TP_CONNECTIONFLOW_CONTROL_PDU_REF ScanXml(global::Native.XmlStreamScanner xml, out bool bScanEndTag)
		{
			FLEXRAY_AR_TP_CONNECTIONFLOW_CONTROL_PDU_REF result = new FLEXRAY_AR_TP_CONNECTIONFLOW_CONTROL_PDU_REF();
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			while (true)
			{
				xml.SkipXmlWhiteSpace();
				// Guarantees 16 readable characters, the span covered by the BLUEPRINT-VALUE
				// comparison.
				xml.Need(16u);
				ushort* ps = (ushort*)xml._ps + xml._iOffset;
				// Records which attribute is being tried, so that an error thrown during the read
				// names it.
				xml._IdScanningForErrorPurposes = "DEST";
				// One character is checked first, then a packed comparison; a match consumes five
				// characters.
				if (ps[1] == 'E' && (*(long*)ps - 23644254530502724L | (long)(ps[4] - '=')) == 0L)
				{
					xml._iOffset += 5;
					// A repeated attribute throws MultipleOccurrences instead of overwriting the
					// earlier value.
					if (flag)
					{
						throw new XmlScanException(Error.MultipleOccurrences, "DEST", xml._iLen);
					}
					result.m_DEST = (N_PDU__SUBTYPES_ENUM)xml.ReadEnum(_enum.N_PDU__SUBTYPES);
					flag = true;
				}
				else
				{
					xml._IdScanningForErrorPurposes = "S";
					// The first two characters are compared in one 32-bit read, and a match skips
					// both.
					if (*(uint*)ps == 3997779u)
					{
						xml._iOffset += 2;
						if (flag2)
						{
							throw new XmlScanException(Error.MultipleOccurrences, "S", xml._iLen);
						}
						result.m_S = xml.ReadScannedString();
						flag2 = true;
					}
					else
					{
						xml._IdScanningForErrorPurposes = "T";
						if (*(uint*)ps == 3997780u)
						{
							xml._iOffset += 2;
							if (flag3)
							{
								throw new XmlScanException(Error.MultipleOccurrences, "T", xml._iLen);
							}
							result.m_T = xml.ReadScannedString();
							flag3 = true;
						}
						else
						{
							xml._IdScanningForErrorPurposes = "BASE";
							if (ps[1] == 'A' && (*(long*)ps - 19422129879580738L | (long)(ps[4] - '=')) == 0L)
							{
								xml._iOffset += 5;
								if (flag4)
								{
									throw new XmlScanException(Error.MultipleOccurrences, "BASE", xml._iLen);
								}
								result.m_BASE = xml.ReadScannedString();
								flag4 = true;
							}
							else
							{
								xml._IdScanningForErrorPurposes = "BLUEPRINT-VALUE";
								if (ps[1] == 'L' && (*(long*)ps - 19422138470236226L | *(long*)(ps + 4) - 21955361721417808L | *(long*)(ps + 8) - 18296242856329300L | *(long*)(ps + 12) - 17170269937664076L) == 0L)
								{
									xml._iOffset += 16;
									if (flag5)
									{
										throw new XmlScanException(Error.MultipleOccurrences, "BLUEPRINT-VALUE", xml._iLen);
									}
									result.m_BLUEPRINT_VALUE = xml.ReadScannedString();
									flag5 = true;
								}
								else
								{
									xml._IdScanningForErrorPurposes = "INDEX";
									// Matches six characters: one 64-bit read plus one 32-bit
									// read.
									if (ps[1] == 'N' && (*(long*)ps - 19422065455923273L | (long)(*(uint*)(ps + 4) - 3997784u)) == 0L)
									{
										xml._iOffset += 6;
										if (flag6)
										{
											throw new XmlScanException(Error.MultipleOccurrences, "INDEX", xml._iLen);
										}
										result.m_INDEX = xml.ReadScannedString();
										flag6 = true;
									}
									else if (ps[0] == '>' || (ps[0] == '/' && ps[1] == '>'))
									{
										// Stops at '>' or '/>' without consuming it.
										break;
									}
									else
									{
										// Any other attribute is passed over.
										xml.SkipXmlAttribute();
									}
								}
							}
						}
					}
				}
			}
			// Cleared so that later errors are not attributed to an attribute of this element.
			xml._IdScanningForErrorPurposes = null;
			// A missing DEST throws, even if every other attribute was read.
			if (!flag)
			{
				throw new XmlScanException(Error.MissingAttribute, "FLEXRAY-AR-TP-CONNECTIONFLOW-CONTROL-PDU-REF", xml._iLen);
			}
			bScanEndTag = true;
			// After '>' the body follows directly; otherwise FindEndOfTag reports whether there is
			// an end tag to scan.
			if (*((ushort*)xml._ps + xml._iOffset) == '>')
			{
				xml._iOffset++;
			}
			else
			{
				bScanEndTag = xml.FindEndOfTag();
			}
			if (bScanEndTag)
			{
				string text = xml.GetContent();
				// Joins the scanned content with the text up to the following tag.
				result.m_Value = text + xml.GetStringTillTag();
				xml.SkipXmlWhiteSpace();
			}
			else
			{
				// With no body to read, m_Value stays null.
				xml.SkipXmlWhiteSpace();
			}
			return result;
		}
	}
}
