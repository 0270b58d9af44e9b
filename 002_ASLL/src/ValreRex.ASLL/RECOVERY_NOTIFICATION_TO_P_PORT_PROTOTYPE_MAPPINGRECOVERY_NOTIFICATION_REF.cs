/*
 * Converts one reference element between its object form and XML text. ToXml hands the work to
 * XmlWriter_1, which writes the required DEST attribute, any non-null optional attributes, the
 * text value and the end tag. FromXml opens a scanner over a string and passes it to FromScanner.
 * FromScanner reads attributes in any order until none match, requires DEST, then reads the
 * element text into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGRECOVERY_NOTIFICATION_REF;
using System.Linq;
using System.Resources;

using ValreRex.Xml.Helper;




namespace ValreRex.ASLL
{
	public partial class RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGRECOVERY_NOTIFICATION_REF : ARRefBase
	{
		/// <summary>
		/// Written through the Rules table by XmlWriter_1 and set by FromScanner with
		/// ScanRuleWithNothing, so both directions use the same table.
		/// </summary>
		protected RECOVERY_NOTIFICATION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text. It stays null when FromScanner finds no content, and XmlWriter_1 then
		/// writes nothing between the start and end tags.
		/// </summary>
		protected string m_Value;

		public RECOVERY_NOTIFICATION__SUBTYPES_ENUM DEST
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
			#region Guard
			RuntimeGuard.Check();
			#endregion
			#region Writer
			XmlWriter_1(sbXml, sTag, sType);
			// A carriage return and line feed follow each element written through ToXml;
			// XmlWriter_1 called on its own does not add them.
			sbXml.Append("\r\n");
			#endregion
		}

		internal void XmlWriter_1(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves an estimated buffer size before writing. For example, with a 10-character
			// tag and every optional attribute null, the total is 5+10+8+21+5+5+8+19+9+74+12 =
			// 176. Each non-null attribute adds eight units per character.
			sbXml.ReserveEncode((uint)
				(
				5 + sTag.Length
				+ 8 + 21 + 5
				+ (m_S != null ? m_S.Length * 8 : 0)
				+ 5
				+ (m_T != null ? m_T.Length * 8 : 0)
				+ 8
				+ (m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 19
				+ (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9
				+ (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ 74 + 12
				));
			#region Constructor: XmlStreamWriter
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own name.
			if (sType != "RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPINGRECOVERY-NOTIFICATION-REF")
			{
				sbXml.Append(" xsi:type=\"RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPINGRECOVERY-NOTIFICATION-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only enum values below 1 are written through the Rules table. For a value of 1, the
			// output is DEST="" with nothing between the quotes.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRule(RECOVERY_NOTIFICATION__SUBTYPES_ENUMMapTo.Rules[(int)m_DEST]);
			}
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEx(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEx(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEx(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEx(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEx(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEx(m_Value);
			}
			#endregion
			sbXml.AppendEndTag(sTag);
		}

		static public RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGRECOVERY_NOTIFICATION_REF FromXml(string sXml)
		{
			#region Guard
			RuntimeGuard.Check();
			#endregion
			#region Reader and Constructor
			// The scanner is disposed when the using block ends. The end-tag flag from FromScanner
			// is not used here.
			using (XmlScanner __s = new XmlScanner(sXml, "RECOVERY-NOTIFICATION-REF", false))
			{
				bool __bScanEndTag;
				return FromScanner(__s, out __bScanEndTag);
			}
			#endregion
		}

		internal static unsafe RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGRECOVERY_NOTIFICATION_REF FromScanner(XmlScanner __s, out bool __bScanEndTag)
		{
			#region Constructor: XmlScanner
			RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGRECOVERY_NOTIFICATION_REF objResult = new RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGRECOVERY_NOTIFICATION_REF();
			bool __bScan_DEST = false;
			bool __bScan_S = false;
			bool __bScan_T = false;
			bool __bScan_BASE = false;
			bool __bScan_BLUEPRINT_VALUE = false;
			bool __bScan_INDEX = false;
			while (true)
			{
				__s.SkipSpace();
				// Called before the byte comparisons below, which read ahead from lpBuf at the
				// current position.
				__s.Reserve(16);
				__s.AttrName = "DEST";
				if (__s.lpBuf[__s.len + 1] == 69 && ((*(long*)(__s.lpBuf+__s.len) - 23644254530502724L)
				 | (__s.lpBuf[__s.len + 4] - 61)) == 0)
				{
					// Each match moves len past the attribute name plus one more byte. Here that
					// is 4+1 = 5; it is 2 for S and T, 5 for BASE, 16 for BLUEPRINT-VALUE and 6
					// for INDEX.
					__s.len += 5;
					// A second occurrence of the same attribute throws DuplicatedAttr with the
					// current row.
					if (__bScan_DEST)
					{
						throw (new XmlScanException(Error.DuplicatedAttr, "DEST", __s.uRow));
					}
					objResult.m_DEST = (RECOVERY_NOTIFICATION__SUBTYPES_ENUM)__s.ScanRuleWithNothing(RECOVERY_NOTIFICATION__SUBTYPES_ENUMMapTo.Rules);
					__bScan_DEST = true;
				}
				else
				{
				__s.AttrName = "S";
				if (__s.lpBuf[__s.len] == 83 && ((*(int*)(__s.lpBuf+__s.len)) == 3997779))
				{
					__s.len += 2;
					if (__bScan_S)
					{
						throw (new XmlScanException(Error.DuplicatedAttr, "S", __s.uRow));
					}
					objResult.m_S = __s.ScanText_260();
					__bScan_S = true;
				}
				else
				{
				__s.AttrName = "T";
				if (__s.lpBuf[__s.len] == 84 && ((*(int*)(__s.lpBuf+__s.len)) == 3997780))
				{
					__s.len += 2;
					if (__bScan_T)
					{
						throw (new XmlScanException(Error.DuplicatedAttr, "T", __s.uRow));
					}
					objResult.m_T = __s.ScanText_260();
					__bScan_T = true;
				}
				else
				{
				__s.AttrName = "BASE";
				if (__s.lpBuf[__s.len + 1] == 65 && ((*(long*)(__s.lpBuf+__s.len) - 19422129879580738)
				 | (__s.lpBuf[__s.len + 4] - 61)) == 0)
				{
					__s.len += 5;
					if (__bScan_BASE)
					{
						throw (new XmlScanException(Error.DuplicatedAttr, "BASE", __s.uRow));
					}
					objResult.m_BASE = __s.ScanText_260();
					__bScan_BASE = true;
				}
				else
				{
				__s.AttrName = "BLUEPRINT-VALUE";
				if (__s.lpBuf[__s.len + 1] == 76 && ((*(long*)(__s.lpBuf+__s.len) - 19422138470236226)
				 | (*(long*)(__s.lpBuf+__s.len+4) - 21955361721417808)
				 | (*(long*)(__s.lpBuf+__s.len+8) - 18296242856329300)
				 | (*(long*)(__s.lpBuf+__s.len+12) - 17170269937664076)) == 0)
				{
					__s.len += 16;
					if (__bScan_BLUEPRINT_VALUE)
					{
						throw (new XmlScanException(Error.DuplicatedAttr, "BLUEPRINT-VALUE", __s.uRow));
					}
					objResult.m_BLUEPRINT_VALUE = __s.ScanText_260();
					__bScan_BLUEPRINT_VALUE = true;
				}
				else
				{
				__s.AttrName = "INDEX";
				if (__s.lpBuf[__s.len + 1] == 78 && ((*(long*)(__s.lpBuf+__s.len) - 19422065455923273)
				 | (*(int*)(__s.lpBuf+__s.len+4) - 3997784)) == 0)
				{
					__s.len += 6;
					if (__bScan_INDEX)
					{
						throw (new XmlScanException(Error.DuplicatedAttr, "INDEX", __s.uRow));
					}
					objResult.m_INDEX = __s.ScanText_260();
					__bScan_INDEX = true;
				}
				else
				{
					// When no known name matches, these byte tests end the loop. Otherwise
					// SkipUnknownAttr steps over the attribute and scanning continues.
					if (__s.lpBuf[__s.len] == 62 
					 || (__s.lpBuf[__s.len] == 47 && (__s.lpBuf[__s.len + 1] == 62 )))
					{
						break;
					}
					__s.SkipUnknownAttr();
				}
				}
				}
				}
				}
				}
			}
			__s.AttrName = null;
			// DEST is the only required attribute. If it is missing, MustAttr is thrown after all
			// attributes have been read.
			if(!__bScan_DEST)
			{
				throw (new XmlScanException(Error.MustAttr, "RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPINGRECOVERY-NOTIFICATION-REF", __s.uRow));
			}

			// The out flag is true after consuming one byte here. Otherwise it takes the result of
			// SkipToNextTag, and it decides whether element text is read.
			__bScanEndTag = true;
			if (__s.lpBuf[__s.len] == 62)
			{
				__s.len++;
			}
			else
			{
				__bScanEndTag = __s.SkipToNextTag();
			}
			if (__bScanEndTag)
			{
				string __s3 = __s.ScanBinary();
				// Value is built by joining the result of ScanBinary with the result of
				// ScanText_3. When no text is read, Value keeps its null default.
				objResult.m_Value = __s3 + __s.ScanText_3();
			__s.SkipSpace();
			}
			else
			{
			__s.SkipSpace();
			}

			return objResult;
			#endregion
		}
	}
}
