/*
 * Handles the reference element whose required DEST attribute names a diagnostic service instance
 * subtype. It has the same optional base-class attributes and text content as the process
 * reference. Writing goes from ToXml to ToXmlX, which reserves space, writes the tag, writes
 * xsi:type only when needed, then DEST, the optional attributes and the escaped text. Parsing from
 * a string wraps the text in a scanner. The scanner overload then fills a new instance attribute
 * by attribute, requires DEST, and reads the content when the tag is not closed with '/>'.
 */
using XmlScanBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_SW_MAPPINGSERVICE_INSTANCE_REF;
using System;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public class DIAGNOSTIC_SERVICE_SW_MAPPINGSERVICE_INSTANCE_REF : ARRefBase
	{
		/// <summary>
		/// Indexes XmlKeys.DIAGNOSTIC_SERVICE_INSTANCE__SUBTYPES_ENUM in both directions.
		/// </summary>
		protected DIAGNOSTIC_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public DIAGNOSTIC_SERVICE_INSTANCE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			DEBUG.TRACE();
			this.ToXmlX(sbXml,sTag,sType);
			// The line break goes after the closing tag, which ToXmlX does not add itself.
			sbXml.Str('\r','\n');
		}

		internal void ToXmlX(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// For example, with the tag SERVICE-INSTANCE-REF (20 characters) and no optional
			// strings, the estimate is 5+20+8+56+5+5+8+19+9+49+12 = 196. A 3-character S would add
			// 24 more.
			int lXml = 5 + sTag.Length + 8 + 56 + 5 + (m_S == null ? 0 : m_S.Length*8) + 5 + (m_T == null ? 0 : m_T.Length*8) + 8 + (m_BASE == null ? 0 : m_BASE.Length*8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length*8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length*8) + 49 + 12;
			sbXml.Req((uint)lXml);
			sbXml.Str('<');
			sbXml.Str(sTag);
			if (sType != "DIAGNOSTIC-SERVICE-SW-MAPPINGSERVICE-INSTANCE-REF")
			{
				sbXml.Str(" xsi:type=\"DIAGNOSTIC-SERVICE-SW-MAPPINGSERVICE-INSTANCE-REF\"");
			}
			sbXml.Str(" DEST=\"");
			// An out-of-range DEST still writes the attribute, but leaves its value empty.
			if ((int)m_DEST < XmlKeys.DIAGNOSTIC_SERVICE_INSTANCE__SUBTYPES_ENUM.Length)
			{
				sbXml.StrKey(XmlKeys.DIAGNOSTIC_SERVICE_INSTANCE__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Str('\"');
			// Each optional attribute is written only when its base-class field is non-null, and
			// its value is escaped.
			if (m_S != null)
			{
				sbXml.Str(" S=\"");
				sbXml.StrEsc(m_S);
				sbXml.Str('\"');
			}
			if (m_T != null)
			{
				sbXml.Str(" T=\"");
				sbXml.StrEsc(m_T);
				sbXml.Str('\"');
			}
			if (m_BASE != null)
			{
				sbXml.Str(" BASE=\"");
				sbXml.StrEsc(m_BASE);
				sbXml.Str('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Str(" BLUEPRINT-VALUE=\"");
				sbXml.StrEsc(m_BLUEPRINT_VALUE);
				sbXml.Str('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.Str(" INDEX=\"");
				sbXml.StrEsc(m_INDEX);
				sbXml.Str('\"');
			}
			sbXml.Str('>');
			if (m_Value != null)
			{
				sbXml.StrEsc(m_Value);
			}

			sbXml.EndTag(sTag);
		}

		public static DIAGNOSTIC_SERVICE_SW_MAPPINGSERVICE_INSTANCE_REF FromXml(string sXml)
		{
			DEBUG.TRACE();
			// The string overload owns the scanner it creates and disposes it once parsing
			// returns.
			using (XmlScanBuffer sxml = new XmlScanBuffer(sXml,"SERVICE-INSTANCE-REF",false))
			{
				bool bScanEndTag;
				return FromXml(sxml, out bScanEndTag);
			}
		}
		internal static unsafe DIAGNOSTIC_SERVICE_SW_MAPPINGSERVICE_INSTANCE_REF FromXml(XmlScanBuffer s, out bool bScanEndTag)
		{
			DIAGNOSTIC_SERVICE_SW_MAPPINGSERVICE_INSTANCE_REF _ = new DIAGNOSTIC_SERVICE_SW_MAPPINGSERVICE_INSTANCE_REF();

			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			for (;;)
			{
				s.SkipWs();
				// Sixteen characters must be available because the BLUEPRINT-VALUE test reads that
				// many at once.
				s.Req(16);
				s.m_strAttr = "DEST";
				if (s.Mem[s.Pos+1] == 'E' && ((*(ulong*)(s.Mem+s.Pos) - 0x0054005300450044ul) | (uint)(s.Mem[s.Pos+4] - '=')) == 0)
				{
					s.Pos += 5;
					if (bDEST)
					{
						throw new XmlScanException(Error.MULTIPLE_ATTRIBUTES,"DEST",s.Position);
					}
					_.m_DEST = (DIAGNOSTIC_SERVICE_INSTANCE__SUBTYPES_ENUM)s.Enum(XmlKeys.DIAGNOSTIC_SERVICE_INSTANCE__SUBTYPES_ENUM);
					bDEST = true;
					continue;
				}
				s.m_strAttr = "S";
				// A single 32-bit read covers two characters, so Pos advances by two on a match.
				if (*(uint*)(s.Mem+s.Pos) == 0x003D0053u)
				{
					s.Pos += 2;
					if (bS)
					{
						throw new XmlScanException(Error.MULTIPLE_ATTRIBUTES,"S",s.Position);
					}
					_.m_S = s.Str();
					bS = true;
					continue;
				}
				s.m_strAttr = "T";
				if (*(uint*)(s.Mem+s.Pos) == 0x003D0054u)
				{
					s.Pos += 2;
					if (bT)
					{
						throw new XmlScanException(Error.MULTIPLE_ATTRIBUTES,"T",s.Position);
					}
					_.m_T = s.Str();
					bT = true;
					continue;
				}
				s.m_strAttr = "BASE";
				// The second character is tested first. This avoids the wide read for most names
				// that differ.
				if (s.Mem[s.Pos+1] == 'A' && ((*(ulong*)(s.Mem+s.Pos) - 0x0045005300410042ul) | (uint)(s.Mem[s.Pos+4] - '=')) == 0)
				{
					s.Pos += 5;
					if (bBASE)
					{
						throw new XmlScanException(Error.MULTIPLE_ATTRIBUTES,"BASE",s.Position);
					}
					_.m_BASE = s.Str();
					bBASE = true;
					continue;
				}
				s.m_strAttr = "BLUEPRINT-VALUE";
				if (s.Mem[s.Pos+1] == 'L' && ((*(ulong*)(s.Mem+s.Pos) - 0x00450055004C0042ul) | (*(ulong*)(s.Mem+s.Pos+4) - 0x004E004900520050ul) | (*(ulong*)(s.Mem+s.Pos+8) - 0x00410056002D0054ul) | (*(ulong*)(s.Mem+s.Pos+12) - 0x003D00450055004Cul)) == 0)
				{
					s.Pos += 16;
					if (bBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.MULTIPLE_ATTRIBUTES,"BLUEPRINT-VALUE",s.Position);
					}
					_.m_BLUEPRINT_VALUE = s.Str();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.m_strAttr = "INDEX";
				// One 64-bit read and one 32-bit read together cover six characters, which matches
				// the advance of six.
				if (s.Mem[s.Pos+1] == 'N' && ((*(ulong*)(s.Mem+s.Pos) - 0x00450044004E0049ul) | (*(uint*)(s.Mem+s.Pos+4) - 0x003D0058u)) == 0)
				{
					s.Pos += 6;
					if (bINDEX)
					{
						throw new XmlScanException(Error.MULTIPLE_ATTRIBUTES,"INDEX",s.Position);
					}
					_.m_INDEX = s.Str();
					bINDEX = true;
					continue;
				}
				else if (s.Mem[s.Pos] == '>' || s.Mem[s.Pos] == '/' && s.Mem[s.Pos+1] == '>')
				{
					// The loop stops at '>' or '/>' and leaves Pos on that character for the
					// checks after the loop.
					break;
				}
				// Unrecognised attributes are consumed so that the loop can move on to the next
				// name.
				s.SkipAttribute();
			}
			// m_strAttr is set before each test and cleared here, once the attribute loop ends.
			s.m_strAttr = null;
			// A missing DEST is reported under this element's type name.
			if (!bDEST) throw new XmlScanException(Error.TAG_READ_FAILED,"DIAGNOSTIC-SERVICE-SW-MAPPINGSERVICE-INSTANCE-REF",s.Position);
			bScanEndTag = true;

			// After '>', Pos steps past it, and the text between the tags becomes Value.
			if (s.Mem[s.Pos] == '>')
			{
				s.Pos++;
			}
			else
			{
				// For '/>', whether text is read depends on what ScanEndTag returns.
				bScanEndTag = s.ScanEndTag();
			}

			if (bScanEndTag)
			{
				string sText = s.ScanStr();
				// Value is built from two parts, ScanStr's text followed by ScanEndText's.
				_.m_Value = sText + s.ScanEndText();
				s.SkipWs();
			}
			else
			{
				s.SkipWs();
			}
			// Trailing whitespace has already been skipped on both paths, so the caller resumes at
			// the next token.
			return _;
		}
	}
}
