/*
 * Reads and writes a single PID-REF element, which has a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes kept in inherited fields, and text content
 * kept in Value. ToXmlInner writes the attributes in that fixed order and escapes every string.
 * Scan accepts the attributes in any order, rejects duplicates, skips unknown ones, and then reads
 * the text. The PID-REFS scanner calls Scan after consuming "<PID-REF", and it consumes the
 * closing tag itself when Scan sets bScanEndTag to true.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFSPID_REF;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFSPID_REF : ARRefBase
	{
		/// <summary>
		/// Required on input, because Scan throws when no DEST attribute is present; the writer
		/// always emits a DEST attribute.
		/// </summary>
		protected DIAGNOSTIC_PARAMETER_IDENTIFIER__SUBTYPES_ENUM m_DEST;
		public DIAGNOSTIC_PARAMETER_IDENTIFIER__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		
		/// <summary>
		/// Text between the start and end tags; a null value leaves the element empty on output.
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Profiler.Enter();
			ToXmlInner(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserve computed before the appends: a fixed allowance for '<', the tag, xsi:type
			// and each attribute name, plus a per-character allowance for every non-null string
			// attribute.
			int uiLenNeeded = 5 + sTag.Length  /* <SName */ + 8 + 31 /* xsi:type */ + 5 + (m_S == null ? 0 : m_S.Length * 8 /*size of char*/) + 5 + (m_T == null ? 0 : m_T.Length * 8 /*size of char*/) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8 /*size of char*/) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8 /*size of char*/) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8 /*size of char*/) + 49 + 12;
			sbXml.Ensure((uint)uiLenNeeded);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The parent passes this class's own type name, so xsi:type appears only when a caller
			// expects a different type.
			if (sType != "DIAGNOSTIC-POWERTRAIN-FREEZE-FRAMEPID-REFSPID-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-POWERTRAIN-FREEZE-FRAMEPID-REFSPID-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < (int)(DIAGNOSTIC_PARAMETER_IDENTIFIER__SUBTYPES_ENUM)1)
			{
				sbXml.AppendRaw(DIAGNOSTIC_PARAMETER_IDENTIFIER__SUBTYPES_ENUM_MAP.As[(int)m_DEST]);
			}
			sbXml.Append('\"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFSPID_REF FromXml(string sXml)
		{
			Profiler.Enter();
			using (XmlScanner s = new XmlScanner(sXml, "PID-REF", false))
			{
				bool bDummy;
				return Scan(s, out bDummy);
			}
		}
		
		internal static unsafe DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFSPID_REF Scan(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFSPID_REF _this_ = new DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFSPID_REF();
		
			bool b__m_DEST_ = false;
			bool b__m_S_ = false;
			bool b__m_T_ = false;
			bool b__m_BASE_ = false;
			bool b__m_BLUEPRINT_VALUE_ = false;
			bool b__m_INDEX_ = false;
			
			while (true)
			{
				s.ScanForNextTag();
				// Buffers enough chars for the widest comparison below: "BLUEPRINT-VALUE=" is 16
				// chars, and the test reads up to Start+15.
				s.Ensure(16 /* "DEST=\"0\" >X</any>" */);
				// Each test sets Token to the name being tried and matches the name plus '=' as
				// packed char blocks. A single-char test at Start+1 runs before the wider reads.
				s.Token = "DEST";
				if (s.Base[s.Start + 1] == 'E' && ((*(long*)&s.Base[s.Start + 0] ^ (((long)'T' << 48) | ((long)'S' << 32) | ((long)'E' << 16) | 'D')) | (long)(s.Base[s.Start + 4] ^ '=')) == 0)
				{
					s.Start += (4 + 1);
					// A repeated attribute throws DuplicateAttribute; the same pattern holds for
					// every attribute below.
					if (b__m_DEST_)
					{
						throw new XmlScanException(Error.DuplicateAttribute_XSSXX, "DEST", s.Location);
					}
					// DEST is parsed with ScanEnum against the same map the writer uses; the
					// string attributes are read with ScanLit.
					_this_.m_DEST = (DIAGNOSTIC_PARAMETER_IDENTIFIER__SUBTYPES_ENUM)s.ScanEnum(DIAGNOSTIC_PARAMETER_IDENTIFIER__SUBTYPES_ENUM_MAP.As);
					b__m_DEST_ = true;
					continue;
				}
				s.Token = "S";
				if (*(uint*)&s.Base[s.Start + 0] == (uint)(('=' << 16) | 'S'))
				{
					s.Start += (2);
					if (b__m_S_)
					{
						throw new XmlScanException(Error.DuplicateAttribute_XSSXX, "S", s.Location);
					}
					_this_.m_S = s.ScanLit();
					b__m_S_ = true;
					continue;
				}
				s.Token = "T";
				if (*(uint*)&s.Base[s.Start + 0] == (uint)(('=' << 16) | 'T'))
				{
					s.Start += (2);
					if (b__m_T_)
					{
						throw new XmlScanException(Error.DuplicateAttribute_XSSXX, "T", s.Location);
					}
					_this_.m_T = s.ScanLit();
					b__m_T_ = true;
					continue;
				}
				s.Token = "BASE";
				if (s.Base[s.Start + 1] == 'A' && ((*(long*)&s.Base[s.Start + 0] ^ (((long)'E' << 48) | ((long)'S' << 32) | ((long)'A' << 16) | 'B')) | (long)(s.Base[s.Start + 4] ^ '=')) == 0)
				{
					s.Start += (4 + 1);
					if (b__m_BASE_)
					{
						throw new XmlScanException(Error.DuplicateAttribute_XSSXX, "BASE", s.Location);
					}
					_this_.m_BASE = s.ScanLit();
					b__m_BASE_ = true;
					continue;
				}
				s.Token = "BLUEPRINT-VALUE";
				if (s.Base[s.Start + 1] == 'L' && ((*(long*)&s.Base[s.Start + 0] ^ (((long)'E' << 48) | ((long)'U' << 32) | ((long)'L' << 16) | 'B')) | (*(long*)&s.Base[s.Start + 4] ^ (((long)'N' << 48) | ((long)'I' << 32) | ((long)'R' << 16) | 'P')) | (*(long*)&s.Base[s.Start + 8] ^ (((long)'A' << 48) | ((long)'V' << 32) | ((long)'-' << 16) | 'T')) | (*(long*)&s.Base[s.Start + 12] ^ (((long)'=' << 48) | ((long)'E' << 32) | ((long)'U' << 16) | 'L'))) == 0)
				{
					// Skips all 16 chars of "BLUEPRINT-VALUE=" so ScanLit starts at the quoted
					// value.
					s.Start += (16);
					if (b__m_BLUEPRINT_VALUE_)
					{
						throw new XmlScanException(Error.DuplicateAttribute_XSSXX, "BLUEPRINT-VALUE", s.Location);
					}
					_this_.m_BLUEPRINT_VALUE = s.ScanLit();
					b__m_BLUEPRINT_VALUE_ = true;
					continue;
				}
				s.Token = "INDEX";
				if (s.Base[s.Start + 1] == 'N' && ((*(long*)&s.Base[s.Start + 0] ^ (((long)'E' << 48) | ((long)'D' << 32) | ((long)'N' << 16) | 'I')) | (*(uint*)&s.Base[s.Start + 4] ^ (uint)(('=' << 16) | 'X'))) == 0)
				{
					// "INDEX=" is 6 chars: the long matches four of them and the uint matches the
					// last two.
					s.Start += (4 + 2);
					if (b__m_INDEX_)
					{
						throw new XmlScanException(Error.DuplicateAttribute_XSSXX, "INDEX", s.Location);
					}
					_this_.m_INDEX = s.ScanLit();
					b__m_INDEX_ = true;
					continue;
				}
				// '>' or "/>" ends the attribute list; any other unrecognised text is skipped as
				// an unknown attribute so the loop can go on.
				if (s.Base[s.Start + 0] == '>' || (s.Base[s.Start + 0] == '/' && s.Base[s.Start + 1] == '>'))
				{
					break;
				}
				s.SkipAttribute();
			}
			s.Token = null;
			
			// The check runs only after every attribute has been read, so DEST may appear anywhere
			// in the list.
			if (!b__m_DEST_)
			{
				throw new XmlScanException(Error.MissingReqAttribute_XSS, "DIAGNOSTIC-POWERTRAIN-FREEZE-FRAMEPID-REFSPID-REF", s.Location);
			}
			bScanEndTag = true;
			// '>' means text content follows; otherwise ScanNextEndTag decides whether there is
			// content and a closing tag left for the caller.
			if (s.Base[s.Start + 0] == '>')
			{
				s.Start += 1;
			}
			else
			{
				bScanEndTag = s.ScanNextEndTag();
			}
			if (bScanEndTag)
			{
				{
					// The text is read up to the closing tag, which is left unread. Joining
					// ScanUntilEndTag's result with FlushString's gives Value, and the
					// concatenation is never null.
					string v = s.ScanUntilEndTag();
					_this_.m_Value = v + s.FlushString();
					s.ScanForNextTag();
				}
			}
			else
			{
				// No content: the scanner advances to the next tag, and Value stays null.
				s.ScanForNextTag();
			}
			return _this_;
		}
	}
}
