/*
 * Writes and parses three XML element types: two list containers and a certificate reference that
 * carries attributes and a text value. For writing, each public ToXml calls its inner method to
 * emit the open tag, the content and the close call through an XmlStreamWriter, then appends CR
 * LF; the containers call ToXml on each non-null item. For parsing, FromXml wraps the string in a
 * scanner and passes it to FromXmlScanner, which reads the scanner's UTF-16 buffer by pointer at
 * its position field and advances that field. Container parsers pass the same scanner to each
 * item's FromXmlScanner in turn, so each item must leave the position just past itself before the
 * next child test runs.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IP_SEC_RULESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class IP_SEC_RULESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the parser meets the first child, so a parsed element with no children
		/// leaves it null, and ToXmlInner then writes only the open and close tags.
		/// </summary>
		protected global::System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public global::System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		/// <summary>
		/// Calls d.h.oop.__n27e57941036901c1dd22e0d4 first, as every public entry point here does,
		/// then appends CR LF after the element that ToXmlInner writes.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			ToXmlInner(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			// Adds 5 fixed characters to the tag length; for example, the tag SHORT-NAME-FRAGMENTS
			// (20 chars) gives 25. Child content is not counted here.
			int iCapacity = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)(iCapacity));
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				// Null entries are skipped, so a list holding nulls is written with fewer children
				// than it has entries.
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					if (item != null)
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// The scanner is built for the root tag with false and is disposed by the using block even
		/// if parsing throws; the end-tag flag from FromXmlScanner is discarded.
		/// </summary>
		public static IP_SEC_RULESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false))
				return FromXmlScanner(scanner, out bool bScanEndTag);
		}

		/// <summary>
		/// Expects the scanner position just after the element name, because callers advance past
		/// '&lt;' and the name first. bScanEndTag tells the caller whether a closing tag still has
		/// to be consumed.
		/// </summary>
		internal unsafe static IP_SEC_RULESHORT_NAME_FRAGMENTS FromXmlScanner(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			const string sTagSHORT_NAME_FRAGMENT = "SHORT-NAME-FRAGMENT";
			IP_SEC_RULESHORT_NAME_FRAGMENTS result = new IP_SEC_RULESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Reads the UTF-16 char at base pointer plus position times 2. A plain '>' is consumed
			// and the flag stays true; anything else is handed to __nb20b79d72fb45f4d02c9b038,
			// whose result becomes the flag.
			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == (ushort)'>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else {
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// The counter is raised and the child tag name is stored at the new index; the
				// decrement after the loop must stay paired with this increment.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = sTagSHORT_NAME_FRAGMENT;
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21);
					// Loop exit test. The char at the position must be '<', and the single char at
					// offset 1 is checked first so the wide reads run only when it matches. The
					// following chars are then compared with packed UTF-16 constants by OR-ing
					// XORs, which gives zero only if every read matches, and
					// __nc8d19c0233e2ff22d8e08c18(20u) must also return true. Any failure ends the
					// child list without consuming input.
					if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) != (ushort)'<'
						|| (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul)) != (ushort)'S'
							|| ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul)) ^ 0x0052004F00480053L)
								| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2ul)) ^ 0x0041004E002D0054L)
								| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2ul)) ^ 0x0046002D0045004DL)
								| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2ul)) ^ 0x004D004700410052L)
								| (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17) * 2ul)) ^ 0x004E0045u)
								| (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 19) * 2ul)) ^ (ushort)'T')) != 0L
								|| !s.__nc8d19c0233e2ff22d8e08c18(20u))
						)
						break;
					// 20 = '<' plus the 19 characters of sTagSHORT_NAME_FRAGMENT, which leaves the
					// position just after the name, as the item parser expects.
					s.__nfbf985a0b409cfd823ca7453 += 20u;
					if (result.m_SHORT_NAME_FRAGMENT == null)
						result.m_SHORT_NAME_FRAGMENT = new global::System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					// The item parser advances the shared scanner, and its flag says whether the
					// closing tag must be consumed here.
					result.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlScanner(s, out bool bItemEndTag));
					if (bItemEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(22);
						// Compares "</" plus the tag against packed constants. On a mismatch,
						// __ne0e72642323c3b9944a1ee93 is called with the expected tag name.
						if (((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) ^ 0x002F003Cu)
								| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2ul)) ^ 0x0052004F00480053L)
								| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2ul)) ^ 0x0041004E002D0054L)
								| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2ul)) ^ 0x0046002D0045004DL)
								| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2ul)) ^ 0x004D004700410052L)
								| (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18) * 2ul)) ^ 0x004E0045u)
								| (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 20) * 2ul)) ^ (ushort)'T')) != 0L)
							s.__ne0e72642323c3b9944a1ee93(sTagSHORT_NAME_FRAGMENT);
						// 21 = "</" plus the 19 name characters.
						s.__nfbf985a0b409cfd823ca7453 += 21u;
						// After the closing name, '>' is consumed directly; anything else goes to
						// __nf4a8642634f5dd9ed1159f35.
						if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == (ushort)'>')
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else {
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// Drops spare list capacity once all children have been read.
				if (result.m_SHORT_NAME_FRAGMENT != null)
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Restores the counter raised before the loop, then calls
				// __n5e747b5623309ecb8547ce49, as the other exit path also does.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else {
				// With the flag false, the counter and the slot array are left untouched and the
				// list stays null.
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	} // End of class IP_SEC_RULESHORT_NAME_FRAGMENTS
	/// <summary>
	/// Certificate reference element with a required DEST attribute, optional S, T, BASE,
	/// BLUEPRINT-VALUE and INDEX attributes from fields inherited from ARRefBase, and a text value.
	/// </summary>
	public class IP_SEC_RULELOCAL_CERTIFICATE_REFSLOCAL_CERTIFICATE_REF : ARRefBase
	{
		/// <summary>
		/// Required on parse: FromXmlScanner throws MissingAttribute when DEST is absent.
		/// </summary>
		protected CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM m_DEST;
		public CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM DEST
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

		/// <summary>
		/// Element text. The parser sets it only when the element has content, and ToXml writes it
		/// only when it is non-null.
		/// </summary>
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

		/// <summary>
		/// Overrides the ARRefBase member and appends CR LF after the element.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Adds fixed counts to 8 per character of each non-null optional attribute. For
			// example, the tag LOCAL-CERTIFICATE-REF (21 chars) with all five optional attributes
			// null gives 5+21+8+26+5+5+8+19+9+54+12 = 172. m_Value is not counted.
			int iCapacity = 5 + sTag.Length + 8 + 26 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 54 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)(iCapacity));
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the caller's type differs from this class's type name.
			// The list container passes exactly that name, so its items never carry the attribute.
			if (sType != "IP-SEC-RULELOCAL-CERTIFICATE-REFSLOCAL-CERTIFICATE-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"");
				sbXml.__n34ba19e9bfdbd1b774bd8080("IP-SEC-RULELOCAL-CERTIFICATE-REFSLOCAL-CERTIFICATE-REF");
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// The DEST attribute is always written, but its value is written only when the enum's
			// integer is below 1; any other value leaves DEST="" empty.
			if ((int)m_DEST < 1)
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.fo[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Optional attributes appear only when non-null, in the fixed order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX; an empty string still produces the attribute.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null)
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// The root tag given to the scanner is the element name LOCAL-CERTIFICATE-REF, not the
		/// type name used for xsi:type.
		/// </summary>
		public static IP_SEC_RULELOCAL_CERTIFICATE_REFSLOCAL_CERTIFICATE_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "LOCAL-CERTIFICATE-REF", false))
				return FromXmlScanner(scanner, out bool bScanEndTag);
		}

		/// <summary>
		/// Expects the position just after the element name. It reads the attributes in any order,
		/// then the end of the open tag, then optional text.
		/// </summary>
		internal unsafe static IP_SEC_RULELOCAL_CERTIFICATE_REFSLOCAL_CERTIFICATE_REF FromXmlScanner(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			const string sAttrDEST = "DEST";
			const string sAttrS = "S";
			const string sAttrT = "T";
			const string sAttrBASE = "BASE";
			const string sAttrBLUEPRINT_VALUE = "BLUEPRINT-VALUE";
			const string sAttrINDEX = "INDEX";
			IP_SEC_RULELOCAL_CERTIFICATE_REFSLOCAL_CERTIFICATE_REF result = new IP_SEC_RULELOCAL_CERTIFICATE_REFSLOCAL_CERTIFICATE_REF();
			// One flag per attribute, so a repeat throws DuplicateElement with that attribute's
			// name.
			bool bHasDEST = false, bHasS = false, bHasT = false, bHasBASE = false, bHasBLUEPRINT_VALUE = false, bHasINDEX = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				// Set to the name of each attribute just before its test, and cleared to null
				// after the loop.
				s.__n24ab43d3dfc57203cd8291af = sAttrDEST;
				// The name and its following '=' are matched together, so a longer name that
				// shares the prefix fails at offset 4. The single char at offset 1 is tested first
				// so the wide reads run only when it matches.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul)) == (ushort)'E'
					&& ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) ^ 0x0054005300450044L)
						| (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2ul)) ^ (ushort)'=')) == 0
					)
				{
					// 5 = the four characters of sAttrDEST plus '='; the value read starts at the
					// new position.
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bHasDEST)
						throw new XmlScanException(Error.DuplicateElement, sAttrDEST, s.__nc56c8504fd170a4b9af90909);
					result.m_DEST = (CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.fo);
					bHasDEST = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = sAttrS;
				// Two chars are compared in one 32-bit read, and the position then advances 2: the
				// one character of sAttrS and the char after it.
				if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x003D0053u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bHasS)
						throw new XmlScanException(Error.DuplicateElement, sAttrS, s.__nc56c8504fd170a4b9af90909);
					result.m_S = s.__n895a7a184db74916e849a5ff();
					bHasS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = sAttrT;
				if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 0x003D0054u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bHasT)
						throw new XmlScanException(Error.DuplicateElement, sAttrT, s.__nc56c8504fd170a4b9af90909);
					result.m_T = s.__n895a7a184db74916e849a5ff();
					bHasT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = sAttrBASE;
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul)) == (ushort)'A'
					&& ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) ^ 0x0045005300410042L)
						| (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2ul)) ^ (ushort)'=')) == 0
					)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					// Same duplicate rule as DEST; the advance of 5 above is the four characters
					// of sAttrBASE plus '='.
					if (bHasBASE)
						throw new XmlScanException(Error.DuplicateElement, sAttrBASE, s.__nc56c8504fd170a4b9af90909);
					result.m_BASE = s.__n895a7a184db74916e849a5ff();
					bHasBASE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = sAttrBLUEPRINT_VALUE;
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul)) == (ushort)'L'
					&& ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) ^ 0x00450055004C0042L)
						| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2ul)) ^ 0x004E004900520050L)
						| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 8) * 2ul)) ^ 0x00410056002D0054L)
						| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12) * 2ul)) ^ 0x003D00450055004CL))
						== 0
					)
				{
					// 16 = the 15 characters of sAttrBLUEPRINT_VALUE plus '='.
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					if (bHasBLUEPRINT_VALUE)
						throw new XmlScanException(Error.DuplicateElement, sAttrBLUEPRINT_VALUE, s.__nc56c8504fd170a4b9af90909);
					result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					bHasBLUEPRINT_VALUE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = sAttrINDEX;
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul)) == (ushort)'N'
					&& ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) ^ 0x00450044004E0049L)
						| (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2ul)) ^ 0x003D0058u)) == 0
					)
				{
					// 6 = the five characters of sAttrINDEX plus '='.
					s.__nfbf985a0b409cfd823ca7453 += 6u;
					if (bHasINDEX)
						throw new XmlScanException(Error.DuplicateElement, sAttrINDEX, s.__nc56c8504fd170a4b9af90909);
					result.m_INDEX = s.__n895a7a184db74916e849a5ff();
					bHasINDEX = true;
					continue;
				}
				// The loop stops at '>' or "/>" without consuming it. Any other text goes to
				// __n81a45d805e05f83160c284ff, and the loop then retries every attribute test.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == (ushort)'>'
					|| (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == (ushort)'/'
						&& *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul)) == (ushort)'>')
					)
					break;
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is checked only after all attributes are read, and the error carries the
			// class's type string rather than the attribute name.
			if (!bHasDEST)
				throw new XmlScanException(Error.MissingAttribute, "IP-SEC-RULELOCAL-CERTIFICATE-REFSLOCAL-CERTIFICATE-REF", s.__nc56c8504fd170a4b9af90909);
			bScanEndTag = true;
			// '>' is consumed and the flag stays true; otherwise __nfe493f531edc16447b242354
			// decides the flag.
			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == (ushort)'>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else {
				bScanEndTag = s.__nfe493f531edc16447b242354();
			} // endif
			if (bScanEndTag)
			{
				string sText = s.__n07a82d4871b7af9b64a27f37();
				// string.Concat treats a null part as empty, so m_Value is non-null here even if
				// both reads return null.
				result.m_Value = string.Concat(sText, s.__n2b556f842dd784d15915e97c());
				s.__n5e747b5623309ecb8547ce49();
			}
			else {
				// Without content, m_Value stays null, so ToXml writes nothing between the open
				// and close tags.
				s.__n5e747b5623309ecb8547ce49();
			} // endif
			return result;
		}
	} // End of class IP_SEC_RULELOCAL_CERTIFICATE_REFSLOCAL_CERTIFICATE_REF
	public partial class IP_SEC_RULELOCAL_CERTIFICATE_REFS
	{
		/// <summary>
		/// Null until the first child is parsed; ToXmlInner skips the item loop when it is null.
		/// </summary>
		protected global::System.Collections.Generic.List<IP_SEC_RULELOCAL_CERTIFICATE_REFSLOCAL_CERTIFICATE_REF> m_LOCAL_CERTIFICATE_REF;
		public global::System.Collections.Generic.List<IP_SEC_RULELOCAL_CERTIFICATE_REFSLOCAL_CERTIFICATE_REF> LOCAL_CERTIFICATE_REF
		{
			get
			{
				return m_LOCAL_CERTIFICATE_REF;
			}
			set
			{
				m_LOCAL_CERTIFICATE_REF = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			ToXmlInner(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Same shape as the SHORT-NAME-FRAGMENTS container: open tag with CR LF, each non-null
		/// item, then the close call.
		/// </summary>
		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			int iCapacity = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)(iCapacity));
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_LOCAL_CERTIFICATE_REF != null)
			{
				foreach (IP_SEC_RULELOCAL_CERTIFICATE_REFSLOCAL_CERTIFICATE_REF item in m_LOCAL_CERTIFICATE_REF)
				{
					// Passes the class's own type name as sType, so each item is written without
					// xsi:type.
					if (item != null)
						item.ToXml(sbXml, "LOCAL-CERTIFICATE-REF", "IP-SEC-RULELOCAL-CERTIFICATE-REFSLOCAL-CERTIFICATE-REF");
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static IP_SEC_RULELOCAL_CERTIFICATE_REFS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "LOCAL-CERTIFICATE-REFS", false))
				return FromXmlScanner(scanner, out bool bScanEndTag);
		}

		/// <summary>
		/// Same parse sequence as the other container; only the child name and the lengths derived
		/// from it differ.
		/// </summary>
		internal unsafe static IP_SEC_RULELOCAL_CERTIFICATE_REFS FromXmlScanner(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			const string sTagLOCAL_CERTIFICATE_REF = "LOCAL-CERTIFICATE-REF";
			IP_SEC_RULELOCAL_CERTIFICATE_REFS result = new IP_SEC_RULELOCAL_CERTIFICATE_REFS();
			bScanEndTag = true;
			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == (ushort)'>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else {
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = sTagLOCAL_CERTIFICATE_REF;
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(23);
					// Child test for a 21-character name: the reads reach 22 chars past the
					// position, and __nc8d19c0233e2ff22d8e08c18(22u) must hold.
					if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) != (ushort)'<'
						|| (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul)) != (ushort)'L'
							|| ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul)) ^ 0x00410043004F004CL)
								| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2ul)) ^ 0x00450043002D004CL)
								| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2ul)) ^ 0x0046004900540052L)
								| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2ul)) ^ 0x0054004100430049L)
								| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17) * 2ul)) ^ 0x00450052002D0045L)
								| (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 21) * 2ul)) ^ (ushort)'F')) != 0L
								|| !s.__nc8d19c0233e2ff22d8e08c18(22u))
						)
						break;
					// 22 = '<' plus the 21 characters of sTagLOCAL_CERTIFICATE_REF.
					s.__nfbf985a0b409cfd823ca7453 += 22u;
					if (result.m_LOCAL_CERTIFICATE_REF == null)
						result.m_LOCAL_CERTIFICATE_REF = new global::System.Collections.Generic.List<IP_SEC_RULELOCAL_CERTIFICATE_REFSLOCAL_CERTIFICATE_REF>();
					// Each child goes through the attribute parser, which throws when DEST is
					// missing, so one such child stops the whole list.
					result.m_LOCAL_CERTIFICATE_REF.Add(global::ValreRex.ASLL.IP_SEC_RULELOCAL_CERTIFICATE_REFSLOCAL_CERTIFICATE_REF.FromXmlScanner(s, out bool bItemEndTag));
					if (bItemEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(24);
						if (((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) ^ 0x002F003Cu)
								| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2ul)) ^ 0x00410043004F004CL)
								| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2ul)) ^ 0x00450043002D004CL)
								| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2ul)) ^ 0x0046004900540052L)
								| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2ul)) ^ 0x0054004100430049L)
								| (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18) * 2ul)) ^ 0x00450052002D0045L)
								| (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 22) * 2ul)) ^ (ushort)'F')) != 0L)
							s.__ne0e72642323c3b9944a1ee93(sTagLOCAL_CERTIFICATE_REF);
						// 23 = "</" plus the 21 name characters; the '>' test below is written in
						// reverse order from the other container but has the same effect.
						s.__nfbf985a0b409cfd823ca7453 += 23u;
						if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) != (ushort)'>')
							s.__nf4a8642634f5dd9ed1159f35();
						else
							s.__nfbf985a0b409cfd823ca7453++;
					}
				}
				if (result.m_LOCAL_CERTIFICATE_REF != null)
					result.m_LOCAL_CERTIFICATE_REF.TrimExcess();
				// Balances the increment made before the loop.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else {
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	} // End of class IP_SEC_RULELOCAL_CERTIFICATE_REFS
}
