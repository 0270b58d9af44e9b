/*
 * Reads and writes one XML element whose DEST attribute is required and whose S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes are optional, with optional text content. ToXmlWorker
 * reserves an estimated buffer size, then writes the start tag, the attributes, the encoded text
 * and the close tag. FromXmlWorker walks the attributes one at a time with a scanner cursor (Idx),
 * stores each recognised one, skips unknown ones and then reads the element's text. DEST and the
 * text live in this partial class; the other attribute fields come from the base class.
 */
using XmlScanWorker = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_AXIS_CONTUNIT_REF;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SW_AXIS_CONTUNIT_REF : ARRefBase
	{
		protected UNIT__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public UNIT__SUBTYPES_ENUM DEST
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
			ToXmlWorker(sbXml, sTag, sType);
			// The line break follows the closed element only when it is written through ToXml;
			// ToXmlWorker alone emits no trailing newline.
			sbXml.WriteChar('\r', '\n');
		}

		internal void ToXmlWorker(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is an upper-bound size estimate: fixed markup widths plus 8 bytes per character
			// of each non-null attribute string. m_Value is not counted. For example, with all
			// optional fields null and an 8-character sTag, the sum is 5+8+8+4+5+5+8+19+9+20+12 =
			// 103.
			int num = 5 + sTag.Length + 8 + 4 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 20 + 12;
			sbXml.GarantizeSpace((uint)num);
			sbXml.WriteChar('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is emitted only when the caller's expected type name differs
			// from this class's element type.
			if (sType != "SW-AXIS-CONTUNIT-REF")
			{
				sbXml.Append(" xsi:type=\"SW-AXIS-CONTUNIT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only enum values below 1 are looked up in the name table. Any other value writes an
			// empty DEST attribute.
			if ((int)m_DEST < 1)
			{
				sbXml.Append(UNIT__SUBTYPES.ptrValues[(int)m_DEST]);
			}
			sbXml.WriteChar('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncoded(m_S);
				sbXml.WriteChar('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncoded(m_T);
				sbXml.WriteChar('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEncoded(m_BASE);
				sbXml.WriteChar('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEncoded(m_BLUEPRINT_VALUE);
				sbXml.WriteChar('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEncoded(m_INDEX);
				sbXml.WriteChar('"');
			}
			sbXml.WriteChar('>');
			if (m_Value != null)
			{
				sbXml.AppendEncoded(m_Value);
			}
			sbXml.Close(sTag);
		}

		public static SW_AXIS_CONTUNIT_REF FromXml(string sXml)
		{
			using (XmlScanWorker s = new XmlScanWorker(sXml, "UNIT-REF", false))
			{
				return FromXmlWorker(s, out var _);
			}
		}

		internal static unsafe SW_AXIS_CONTUNIT_REF FromXmlWorker(XmlScanWorker s, out bool bScanEndTag)
		{
			SW_AXIS_CONTUNIT_REF sW_AXIS_CONTUNIT_REF = new SW_AXIS_CONTUNIT_REF();
			// flag through flag6 track DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX in that order.
			// They detect repeated attributes and let the code check afterwards that DEST was
			// present.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			while (true)
			{
				s.ScanAttributes();
				s.GarantizeBytes(16u);
				s.m_sScanTag = "DEST";
				// It compares the bytes at Idx against packed constants in one test. A match moves
				// Idx past the matched bytes, so the next step reads the attribute value.
				if (s.PtrUnsafe[s.Idx + 1u] == 69 && ((*(long*)(s.PtrUnsafe + (int)s.Idx) - 23644254530502724L) | ((long)s.PtrUnsafe[s.Idx + 4u] - 61L)) == 0L)
				{
					s.Idx += 5u;
					if (flag)
					{
						throw new XmlScanException(Error.AttribRepeated, "DEST", s.m_pSource);
					}
					// DEST is read as an index into the same name table that ToXmlWorker uses for
					// writing, so both directions share one mapping.
					sW_AXIS_CONTUNIT_REF.m_DEST = (UNIT__SUBTYPES_ENUM)s.ScanCharsWorker(UNIT__SUBTYPES.ptrValues);
					flag = true;
				}
				else
				{
					s.m_sScanTag = "S";
					if (*(uint*)(s.PtrUnsafe + (int)s.Idx) == 3997779)
					{
						s.Idx += 2u;
						if (flag2)
						{
							throw new XmlScanException(Error.AttribRepeated, "S", s.m_pSource);
						}
						sW_AXIS_CONTUNIT_REF.m_S = s.ScanQuotedStr();
						flag2 = true;
					}
					else
					{
						s.m_sScanTag = "T";
						if (*(uint*)(s.PtrUnsafe + (int)s.Idx) == 3997780)
						{
							s.Idx += 2u;
							if (flag3)
							{
								throw new XmlScanException(Error.AttribRepeated, "T", s.m_pSource);
							}
							sW_AXIS_CONTUNIT_REF.m_T = s.ScanQuotedStr();
							flag3 = true;
						}
						else
						{
							s.m_sScanTag = "BASE";
							if (s.PtrUnsafe[s.Idx + 1u] == 65 && ((*(long*)(s.PtrUnsafe + (int)s.Idx) - 19422129879580738L) | ((long)s.PtrUnsafe[s.Idx + 4u] - 61L)) == 0L)
							{
								s.Idx += 5u;
								if (flag4)
								{
									throw new XmlScanException(Error.AttribRepeated, "BASE", s.m_pSource);
								}
								sW_AXIS_CONTUNIT_REF.m_BASE = s.ScanQuotedStr();
								flag4 = true;
							}
							else
							{
								s.m_sScanTag = "BLUEPRINT-VALUE";
								if (s.PtrUnsafe[s.Idx + 1u] == 76 && ((*(long*)(s.PtrUnsafe + (int)s.Idx) - 19422138470236226L) | (*(long*)(s.PtrUnsafe + s.Idx + 4u) - 21955361721417808L) | (*(long*)(s.PtrUnsafe + s.Idx + 8u) - 18296242856329300L) | (*(long*)(s.PtrUnsafe + s.Idx + 12u) - 17170269937664076L)) == 0L)
								{
									s.Idx += 16u;
									if (flag5)
									{
										throw new XmlScanException(Error.AttribRepeated, "BLUEPRINT-VALUE", s.m_pSource);
									}
									sW_AXIS_CONTUNIT_REF.m_BLUEPRINT_VALUE = s.ScanQuotedStr();
									flag5 = true;
								}
								else
								{
									s.m_sScanTag = "INDEX";
									if (s.PtrUnsafe[s.Idx + 1u] == 78 && ((*(long*)(s.PtrUnsafe + (int)s.Idx) - 19422065455923273L) | ((long)*(uint*)(s.PtrUnsafe + s.Idx + 4u) - 3997784L)) == 0L)
									{
										s.Idx += 6u;
										if (flag6)
										{
											throw new XmlScanException(Error.AttribRepeated, "INDEX", s.m_pSource);
										}
										sW_AXIS_CONTUNIT_REF.m_INDEX = s.ScanQuotedStr();
										flag6 = true;
									}
									else
									{
										// When no known attribute matches, the scanner skips the
										// attribute unless the cursor is at the end of the start
										// tag. That end is either a single terminating byte or a
										// two-byte self-closing form, and in that case the loop
										// ends.
										if (!(s.PtrUnsafe[s.Idx] == 62 || (s.PtrUnsafe[s.Idx] == 47 && s.PtrUnsafe[s.Idx + 1u] == 62)))
										{
											s.ScanPastAttr();
											continue;
										}
										break;
									}
								}
							}
						}
					}
				}
			}
			s.m_sScanTag = null;
			// DEST is mandatory, so the element is rejected even when all other attributes parsed.
			if (!flag)
			{
				throw new XmlScanException(Error.TagNotFound, "SW-AXIS-CONTUNIT-REF", s.m_pSource);
			}
			bScanEndTag = true;
			// A plain end-of-start-tag byte means content follows, so the cursor is advanced and
			// bScanEndTag stays true. Otherwise ScanPastEOT decides whether there is content to
			// read.
			if (s.PtrUnsafe[s.Idx] == 62)
			{
				s.Idx++;
			}
			else
			{
				bScanEndTag = s.ScanPastEOT();
			}
			if (bScanEndTag)
			{
				string text = s.Value();
				// Text is taken only when content follows. It joins what Value returns with what
				// ScanCloseTag returns, so m_Value stays null for a self-closed element.
				sW_AXIS_CONTUNIT_REF.m_Value = text + s.ScanCloseTag();
				s.ScanAttributes();
			}
			else
			{
				s.ScanAttributes();
			}
			return sW_AXIS_CONTUNIT_REF;
		}
	}
}
