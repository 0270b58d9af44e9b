/*
 * Serializes and parses one reference element with a required enumerated DEST attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml runs the
 * internal writer and then ends the line. FromXml opens a scanner over a string and hands it to
 * ecz, which matches attribute names by comparing packed characters read through unsafe pointers.
 * A parent parser that has already consumed the element name can also call ecz, which reports
 * through bScanEndTag whether element content was scanned.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF;
using ValreRex.Xml.Helper;
using __C = ValreRex.ASLL.c.e;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF : ARRefBase
	{
		protected DIAGNOSTIC_EVENT__SUBTYPES_ENUM m_DEST;

		public DIAGNOSTIC_EVENT__SUBTYPES_ENUM DEST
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

		protected string m_Value;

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
			// The internal writer emits no line break; this public entry adds CRLF after the end
			// tag.
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed characters for the markup plus eight per character of each
			// non-null attribute. With sTag "DIAGNOSTIC-EVENT-REF" (20 chars) and every optional
			// attribute null, it is 149 + 20 = 169.
			int xmlLength =
				5 + sTag.Length + 8 + 16 + 5 +
				(m_S == null ? 0 : m_S.Length * 8) + 5 +
				(m_T == null ? 0 : m_T.Length * 8) + 8 +
				(m_BASE == null ? 0 : m_BASE.Length * 8) + 19 +
				(m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 +
				(m_INDEX == null ? 0 : m_INDEX.Length * 8) + 62 +
				12;
			sbXml.EnsureCapacity((uint)xmlLength);

			sbXml.Append('<');
			sbXml.Append(sTag);

			// xsi:type is added only when the caller's expected type differs from this element's
			// own type name.
			if (sType != "DIAGNOSTIC-EVENT-TO-SECURITY-EVENT-MAPPINGDIAGNOSTIC-EVENT-REF")
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-TO-SECURITY-EVENT-MAPPINGDIAGNOSTIC-EVENT-REF\"");

			sbXml.Append(" DEST=\"");
			// The name is looked up in __C.jc only when the integer value is below 1; any other
			// value leaves DEST empty between its quotes.
			if((int)m_DEST < 1)
				sbXml.AppendValue(__C.jc[(int)m_DEST]);
			sbXml.Append('"');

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
				sbXml.AppendEscaped(m_Value);

			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone string whose root is DIAGNOSTIC-EVENT-REF; the using block disposes
		/// the scanner even when parsing throws, and the end-tag flag is dropped.
		/// </summary>
		public static DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (var scanner = new XmlScanner(sXml, "DIAGNOSTIC-EVENT-REF", false))
			{
				DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF r =
					ecz(scanner, out bool bScanEndTag_
					);

				return r;
			}
		}

		/// <summary>
		/// Expects s.p just past the element name inside the start tag. It loops over attributes,
		/// fills the new object, enforces DEST, then reads text content when the tag is not
		/// self-closing, and leaves s.p after the trailing whitespace.
		/// </summary>
		internal static unsafe DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF ecz(XmlScanner s, out bool bScanEndTag)
		{
			var xml = new DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF();

			// Scanning start tag
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;

			while (true)
			{
				// Scanning attributes
				s.SkipWsc();
				// Sixteen chars is the widest window any test below reads: the BLUEPRINT-VALUE
				// test reads a long at s.p + 12, which covers chars 12 to 15.
				s.MinBufferLength(16);
				s.xac = "DEST";
				// The single-char check rejects most names cheaply; the OR of the differences is
				// zero only when the whole name and the following '=' all match.
				if (*(ushort*)&s.c[s.p + 1] == 69 &&	// "E":69,'E'
					(*(long*)&s.c[s.p] - 23644254530502724 | // "DEST":68,'D',69,'E',83,'S',84,'T',
					*(ushort*)&s.c[s.p + 4] - 61) == 0 && // '=':61
					true)
				{
					// Scanning value of string type
					s.p += 5;

					// The check comes after the name match, so a second DEST throws
					// DUPLICATE_ATTRIBUTE instead of overwriting the first.
					if (bDEST)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.cPends);

					// scanning value of enumerated list type
					xml.m_DEST = (DIAGNOSTIC_EVENT__SUBTYPES_ENUM)s.cvsEnum(__C.jc);
					bDEST = true;
					continue;


				}

				s.xac = "S";
				if (*(uint*)&s.c[s.p] == 3997779)	//	"S":83,'S',61,'='	
				{
					// Scanning value of string type
					s.p += 2;

					if (bS)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.cPends);

					xml.m_S = s.cvsStr();
					bS = true;
					continue;


				}

				s.xac = "T";
				if (*(uint*)&s.c[s.p] == 3997780)	//	"T":84,'T',61,'='	
				{
					// Scanning value of string type
					s.p += 2;

					if (bT)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.cPends);

					xml.m_T = s.cvsStr();
					bT = true;
					continue;


				}

				s.xac = "BASE";
				if (*(ushort*)&s.c[s.p + 1] == 65 &&	// "A":65,'A'
					(*(long*)&s.c[s.p] - 19422129879580738 | // "BASE":66,'B',65,'A',83,'S',69,'E',
					*(ushort*)&s.c[s.p + 4] - 61) == 0 && // '=':61
					true)
				{
					// Scanning value of string type
					s.p += 5;

					if (bBASE)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.cPends);

					xml.m_BASE = s.cvsStr();
					bBASE = true;
					continue;


				}

				s.xac = "BLUEPRINT-VALUE";
				if (*(ushort*)&s.c[s.p + 1] == 76 &&	// "L":76,'L'
					(*(long*)&s.c[s.p] - 19422138470236226 | // "BLUEPRINT-VALUE":66,'B',76,'L',85,'U',
					*(long*)&s.c[s.p + 4] - 21955361721417808 | // 69,'E',80,'P',82,'R',73,'I',
					*(long*)&s.c[s.p + 8] - 18296242856329300 | // 78,'N',84,'T',45,'-',86,'V',
					*(long*)&s.c[s.p + 12] - 17170269937664076) == 0 && // 65,'A',76,'L',85,'U',69,'E'
					true)
				{
					// Scanning value of string type
					s.p += 16;

					if (bBLUEPRINT_VALUE)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.cPends);

					xml.m_BLUEPRINT_VALUE = s.cvsStr();
					bBLUEPRINT_VALUE = true;
					continue;


				}

				s.xac = "INDEX";
				if (*(ushort*)&s.c[s.p + 1] == 78 &&	// "N":78,'N'
					(*(long*)&s.c[s.p] - 19422065455923273 | // "INDEX":73,'I',78,'N',68,'D',69,'E',
					*(uint*)&s.c[s.p + 4] - 3997784) == 0 && // 88,'X',61,'='
					true)
				{
					// Scanning value of string type
					s.p += 6;

					if (bINDEX)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.cPends);

					xml.m_INDEX = s.cvsStr();
					bINDEX = true;
					continue;


				}

				// Only '>' or "/>" ends the loop; anything not matched above goes to
				// s.IgnoreNsaLoop, and scanning resumes.
				if (s.c[s.p] == '>' ||	// ">":62,'>'
					(s.c[s.p] == '/' && s.c[s.p + 1] == '>')
					)
					break;

				s.IgnoreNsaLoop();
			}

			s.xac = null;

			// Mandatory attribute check
			if (!bDEST)
				throw new XmlScanException(Error.MISSING_REQUIRED_ATTRIBUTE, "DIAGNOSTIC-EVENT-TO-SECURITY-EVENT-MAPPINGDIAGNOSTIC-EVENT-REF", s.cPends);

			// Scanning end of start tag
			bScanEndTag = true;
			// The loop stops only at '>' or "/>", so the else branch is the self-closing case,
			// where IsScanEndTag sets the flag.
			if (s.c[s.p] == '>') s.p++; // '>':62,'>'
			else bScanEndTag = s.IsScanEndTag();


			// The text value is the string from cvsValueStr joined with whatever cvsValueTagAppend
			// returns; when no content is scanned, m_Value stays null.
			if (bScanEndTag)
			{
				// Scanning the value of string type
				string __Value_s__ = s.cvsValueStr();

				// Concatenate string
				xml.m_Value = __Value_s__ + s.cvsValueTagAppend();

				// Scanning close tag
				s.SkipWsc();
			}
			else
				s.SkipWsc();


			return xml;
		}
	}
}
