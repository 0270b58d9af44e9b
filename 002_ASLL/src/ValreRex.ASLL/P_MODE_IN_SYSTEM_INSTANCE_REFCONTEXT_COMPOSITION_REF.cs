/*
 * Converts an element with a required DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes, and text content between object form and XML. ToXml reserves a size bound,
 * writes DEST and each non-null attribute, then the encoded text and the end tag. FromXml builds a
 * scanner over the string and calls __FromXml0, which loops over the attributes, insists on DEST,
 * then reads the text content into Value. The reader leaves the element's end tag for its caller.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Reference to the Composition WITHIN WHICH the P-Mode is accessed.
	/// 
	/// This is not necessarily the composition where the port is located AND THIS IS WHY
	/// Do not forget the P-MODE-IN-SYSTEM-INSTANCE-REFTARGET_P_PORT_REF
	/// </summary>
	public partial class P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF : ARRefBase
	{
		/// <summary>
		/// Defines to which sub-element of an ARElement a Backreference/Abbreviaterevreference shall point
		/// </summary>
		protected ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		public ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST;}
			set { m_DEST = value; }
		}
		/// <summary>
		/// Holds the element's text content. It is null when the element had no content, and then
		/// nothing is written between the tags.
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get { return m_Value;}
			set { m_Value = value; }
		}
		/// <summary>
		/// Gibt ein ELEMENT ueber Konvertierung aller Membervariablen in das XML-Format aus.
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter</param>
		/// <param name="sTag">Tag des Elements</param>
		/// <param name="sType">Type-Tag des Elements, oder NULL (fuer Polymorphie)</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			#region Precondition-Check
			// The VToolbox requirement check runs before any output, __ToXml0 writes the element,
			// and this wrapper adds the trailing CRLF.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			#endregion
			__ToXml0(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		internal void __ToXml0(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// calculate buffer size: text length * 8 bytes per char
			int cbBuffer =
				5 + sTag.Length
				+ 8 + 29
				+ 5 + (m_S == null ? 0 : m_S.Length * 8)
				+ 5 + (m_T == null ? 0 : m_T.Length * 8)
				+ 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
				+ 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
				+ 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
				+ 52
				+ 12;
			// Each attribute adds fixed overhead plus 8 per character: a 10-character tag with
			// only a 5-character S set gives 5+10+8+29+5+40+5+8+19+9+52+12 = 202.
			sbXml.Reserve((uint)cbBuffer);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if (sType != "P-MODE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF")
			{
				sbXml.Write(" xsi:type=\"P-MODE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF\"");
			}
			// DEST is always written. Its name comes from EnumXml's table, indexed by the enum's
			// integer value, but only for values below 1; any other value yields DEST with an
			// empty value.
			sbXml.Write(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.WriteU(EnumXml.s_aROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Write('"');
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteUEncoded(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteUEncoded(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteUEncoded(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteUEncoded(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteUEncoded(m_INDEX);
				sbXml.Write('"');
			}
			// Unlike the writer of P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF, no line break follows
			// the start tag, so the text content begins directly after it.
			sbXml.Write('>');
			if (m_Value != null)
			{
				sbXml.WriteUEncoded(m_Value);
			}
			sbXml.WriteUE(sTag);
		}
		/// <summary>
		/// Liest ein ELEMENT ueber Konvertierung des XML-Formats in eine neue Instanz.
		/// </summary>
		/// <param name="sXml">XML-Representation</param>
		/// <returns>Neue Instanz</returns>
		public static P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF FromXml(string sXml)
		{
			#region Precondition-Check
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			#endregion
			using (XmlStreamReader s = new XmlStreamReader(sXml, "CONTEXT-COMPOSITION-REF", false))
			{
				bool bScanEndTag0;
				return __FromXml0(s, out bScanEndTag0);
			}
		}
		internal static unsafe P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF __FromXml0(XmlStreamReader s, out bool bScanEndTag)
		{
			P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF o = new P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF();
			// There is one found-flag per attribute, and a repeated attribute throws a duplicate
			// error that names it.
			bool bFoundDEST = false;
			bool bFoundS = false;
			bool bFoundT = false;
			bool bFoundBASE = false;
			bool bFoundBLUEPRINT_VALUE = false;
			bool bFoundINDEX = false;
			while (true)
			{
				s.__SkipWhite();
				s.__Reserve(16);
				s.m_ScanTag = "DEST";
				// Longer attribute names are first tested cheaply at offset 1, then with combined
				// constant comparisons. Each match advances a fixed count, for example 5 for DEST
				// or 16 for BLUEPRINT-VALUE, before the value is scanned.
				if (0 == (s.m_pBuffer[s.m_lPositionBuffer + 1] ^ 69) && 0 == ((*(long*)(s.m_pBuffer + s.m_lPositionBuffer) ^ 23644254530502724L) | (s.m_pBuffer[s.m_lPositionBuffer + 4] ^ 61)))
				{
					s.m_lPositionBuffer += 5;
					if (bFoundDEST)
					{
						throw new XmlScanException(Error.__Duplicate,"DEST",s.m_lPositionError);
					}
					// __ScanEnum is given the same EnumXml table that the writer indexes.
					o.m_DEST = (ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM)s.__ScanEnum(EnumXml.s_aROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM);
					bFoundDEST = true;
				} else {
					s.m_ScanTag = "S";
					if (0 == (*(uint*)(s.m_pBuffer + s.m_lPositionBuffer) ^ 3997779u))
					{
						s.m_lPositionBuffer += 2;
						if (bFoundS)
						{
							throw new XmlScanException(Error.__Duplicate,"S",s.m_lPositionError);
						}
						o.m_S = s.__ScanValue();
						bFoundS = true;
					} else {
						s.m_ScanTag = "T";
						if (0 == (*(uint*)(s.m_pBuffer + s.m_lPositionBuffer) ^ 3997780u))
						{
							s.m_lPositionBuffer += 2;
							if (bFoundT)
							{
								throw new XmlScanException(Error.__Duplicate,"T",s.m_lPositionError);
							}
							o.m_T = s.__ScanValue();
							bFoundT = true;
						} else {
							s.m_ScanTag = "BASE";
							if (0 == (s.m_pBuffer[s.m_lPositionBuffer + 1] ^ 65) && 0 == ((*(long*)(s.m_pBuffer + s.m_lPositionBuffer) ^ 19422129879580738L) | (s.m_pBuffer[s.m_lPositionBuffer + 4] ^ 61)))
							{
								s.m_lPositionBuffer += 5;
								if (bFoundBASE)
								{
									throw new XmlScanException(Error.__Duplicate,"BASE",s.m_lPositionError);
								}
								o.m_BASE = s.__ScanValue();
								bFoundBASE = true;
							} else {
								s.m_ScanTag = "BLUEPRINT-VALUE";
								if (0 == (s.m_pBuffer[s.m_lPositionBuffer + 1] ^ 76) && 0 == ((*(long*)(s.m_pBuffer + s.m_lPositionBuffer) ^ 19422138470236226L) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 4) ^ 21955361721417808L) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 8) ^ 18296242856329300L) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 12) ^ 17170269937664076L)))
								{
									s.m_lPositionBuffer += 16;
									if (bFoundBLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.__Duplicate,"BLUEPRINT-VALUE",s.m_lPositionError);
									}
									o.m_BLUEPRINT_VALUE = s.__ScanValue();
									bFoundBLUEPRINT_VALUE = true;
								} else {
									s.m_ScanTag = "INDEX";
									if (0 == (s.m_pBuffer[s.m_lPositionBuffer + 1] ^ 78) && 0 == ((*(long*)(s.m_pBuffer + s.m_lPositionBuffer) ^ 19422065455923273L) | (*(uint*)(s.m_pBuffer + s.m_lPositionBuffer + 4) ^ 3997784u)))
									{
										s.m_lPositionBuffer += 6;
										if (bFoundINDEX)
										{
											throw new XmlScanException(Error.__Duplicate,"INDEX",s.m_lPositionError);
										}
										o.m_INDEX = s.__ScanValue();
										bFoundINDEX = true;
									} else {
										// A match with either start-tag end constant ends the
										// loop, and unknown attributes are skipped.
										if (0 == (s.m_pBuffer[s.m_lPositionBuffer] ^ 62) || 0 == (s.m_pBuffer[s.m_lPositionBuffer] ^ 47) && 0 == (s.m_pBuffer[s.m_lPositionBuffer + 1] ^ 62))
										{
											break;
										}
										s.__SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.m_ScanTag = null;
			// DEST is the only required attribute. Leaving the loop without it throws a not-found
			// error naming this type, even when other attributes were present.
			if (!bFoundDEST)
			{
				throw new XmlScanException(Error.__TagNotFound,"P-MODE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF",s.m_lPositionError);
			}
			// As in the other reader, one end form consumes a single position and means content
			// follows, while the other case is decided by __HasEmpty.
			bScanEndTag = true;
			if (0 == (s.m_pBuffer[s.m_lPositionBuffer] ^ 62))
			{
				s.m_lPositionBuffer++;
			} else {
				bScanEndTag = s.__HasEmpty();
			}
			if (bScanEndTag)
			{
				string sValue = s.__ParseChardata();
				// Value is the character data before any markup joined with the result of
				// __ScanMixed. With no content, Value stays null rather than becoming empty.
				o.m_Value = sValue + s.__ScanMixed();
				s.__SkipWhite();
			} else {
				s.__SkipWhite();
			}
			// The end tag is left for the caller to consume.
			return o;
		}
	}
}
