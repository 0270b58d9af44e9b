/*
 * Converts one reference element between an object and XML text in both directions, with a
 * required DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and the
 * element's text content. ToXml writes the start tag, the attributes that are set, the text and
 * the end tag, followed by a CR LF pair. FromXml walks the start tag one attribute at a time and
 * matches each name by comparing raw characters. It rejects a repeated attribute or a missing
 * DEST, then reads the element text into Value.
 */
using ValreRex.Xml.Dialects.File_INIT_EVENTSTART_ON_EVENT_REF;
using System.Xml.XPath;
using ValreRex.Xml.Helper;
using static ValreRex.ASLL.__ne1bf3cb5cc3d292e69c859c8;

namespace ValreRex.ASLL
{
	public partial class INIT_EVENTSTART_ON_EVENT_REF : ARRefBase
	{
		/// <summary>
		/// Set from DEST while parsing; on output its integer value picks the entry of c.e.cs to
		/// write.
		/// </summary>
		protected RUNNABLE_ENTITY__SUBTYPES_ENUM
			m_DEST;
		/// <summary>
		/// Element text: written between the start and end tags by ToXml and assembled from two
		/// scanner results by FromXml.
		/// </summary>
		protected string
			m_Value;
		public RUNNABLE_ENTITY__SUBTYPES_ENUM
			DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string
			Value { get { return m_Value; } set { m_Value = value; } }
		/// <summary>
		/// Calls VToolbox.INSTANCE.require() before writing anything; the CR LF is appended after
		/// the element.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Adds fixed counts to eight per character of each non-null attribute string, and
			// nothing for a null one. The constants add up to 114, so a 10-character tag with
			// every optional attribute null gives 124, and a 3-character S raises that to 148.
			int nCapacity =
				  5 + sTag.Length + 8 + 15 + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_BASE ? m_BASE.Length * 8 : 0) + 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0) + 28 + 12
				;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own name.
			if (sType != "INIT-EVENTSTART-ON-EVENT-REF")
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"INIT-EVENTSTART-ON-EVENT-REF\"");
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only an enum value below 1 indexes c.e.cs; for any other value the attribute is
			// written as an empty DEST="".
			if ((int)m_DEST < 1)
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.cs[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Optional attributes are skipped entirely when null, so a null field and a missing
			// attribute both read back as null.
			if (m_S != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BASE != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_INDEX != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null) {
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// The scanner is disposed when the using block ends, and the end-tag flag from the
		/// overload is discarded.
		/// </summary>
		public static INIT_EVENTSTART_ON_EVENT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "START-ON-EVENT-REF", false)) {
				bool
					bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// The pointer reads below reach up to 16 characters past the current position.
		/// </summary>
		internal static unsafe INIT_EVENTSTART_ON_EVENT_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			const char
				c0 = ((char)0);
			INIT_EVENTSTART_ON_EVENT_REF
				_INIT_EVENTSTART_ON_EVENT_REF = new INIT_EVENTSTART_ON_EVENT_REF();
			// One flag per attribute records whether it has already been seen in this start tag.
			bool
				bDEST = false,
				bS = false,
				bT = false,
				bBASE = false,
				bBLUEPRINT_VALUE = false,
				bINDEX = false;
			// Each pass handles one attribute or ends the tag; continue restarts the pass after a
			// match.
			for (; ; ) {
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16+c0-c0);
				// The name is stored before each test so that a duplicate error names the
				// attribute, and it is cleared after the loop.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The single-character test rejects most other names cheaply. The 8-byte read
				// compares four UTF-16 characters at once, and the OR of the differences is zero
				// only when every part matches, including '=' at offset 4.
				if (	s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 'E' &&
					(
						(*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 23644254530502724) |
						(	s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4]-((uint)'=')
						)
					) == 0
				) {
					// Skips the four-letter name and its '='.
					s.__nfbf985a0b409cfd823ca7453 += 5;
					// A second DEST in the same tag throws instead of overwriting the first value.
					if (bDEST)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_VALUE, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					_INIT_EVENTSTART_ON_EVENT_REF.
						m_DEST = (RUNNABLE_ENTITY__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(c.e.cs);
					bDEST = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				// One 4-byte read compares both characters: 'S' in the low half and '=' in the
				// high half. This keeps longer names that begin with S from matching.
				if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == (((uint)'=' << 16) | 'S')) {
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bS)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_VALUE, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					_INIT_EVENTSTART_ON_EVENT_REF.
						m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == (((uint)'=' << 16) | 'T')) {
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bT)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_VALUE, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					_INIT_EVENTSTART_ON_EVENT_REF.
						m_T = s.__n895a7a184db74916e849a5ff();
					bT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if (	s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 'A' &&
					(
						(*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 19422129879580738) |
						(	s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4]-((uint)'=')
						)
					) == 0
				) {
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (bBASE)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_VALUE, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					_INIT_EVENTSTART_ON_EVENT_REF.
						m_BASE = s.__n895a7a184db74916e849a5ff();
					bBASE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// Four overlapping 8-byte reads at offsets 0, 4, 8 and 12 cover 16 characters, the
				// 15-letter name plus '='.
				if (	s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 'L' &&
					(
						(*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 19422138470236226) |
						(*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4]) - 21955361721417808) |
						(*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+8]) - 18296242856329300) |
						(*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+12]) - 17170269937664076)
					) == 0
				) {
					s.__nfbf985a0b409cfd823ca7453 += 16;
					if (bBLUEPRINT_VALUE)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_VALUE, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					_INIT_EVENTSTART_ON_EVENT_REF.
						m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				// An 8-byte read covers the first four characters, and a 4-byte read checks 'X'
				// followed by '=' at offsets 4 and 5, for 6 characters in all.
				if (	s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 'N' &&
					(
						(*(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 19422065455923273) |
						(	*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4])-(((uint)'=' << 16) | 'X')
						)
					) == 0
				) {
					s.__nfbf985a0b409cfd823ca7453 += 6;
					if (bINDEX)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_VALUE, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					_INIT_EVENTSTART_ON_EVENT_REF.
						m_INDEX = s.__n895a7a184db74916e849a5ff();
					bINDEX = true;
					continue;
				}
				// Either '>' or "/>" ends the attribute list.
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>' || (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == '>')) {
					break;
				}
				// Reached when no known name matched and the tag has not ended.
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only required attribute; the error names the element, not the attribute.
			if (!bDEST)
				throw new XmlScanException(Error.ATTRIBUTE_VALUE_REQUIRED, "INIT-EVENTSTART-ON-EVENT-REF", s.__nc56c8504fd170a4b9af90909);
			// After '>' the scanner steps past it and the flag stays true; after "/>" the flag
			// takes the result of __nfe493f531edc16447b242354.
			bScanEndTag = true;
			if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
				++s.__nfbf985a0b409cfd823ca7453;
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();
			// Value is assigned only in this branch, so it stays null otherwise.
			if (bScanEndTag) {
				string
					sTag = s.__n07a82d4871b7af9b64a27f37();
				_INIT_EVENTSTART_ON_EVENT_REF.
					m_Value = sTag + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else {
				s.__n5e747b5623309ecb8547ce49();
			}
			return _INIT_EVENTSTART_ON_EVENT_REF;
		}
	}
}
