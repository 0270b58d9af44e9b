/*
 * Reads and writes one reference element that has a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and optional text content. The writer emits
 * the opening tag, an xsi:type attribute when the expected type name differs, each attribute that
 * is present, the text and the closing tag. The reader loops over attributes at the scanner's
 * position and matches each name against fixed character codes. It throws XmlScanException on a
 * repeated attribute or a missing DEST, then reads the text. ToXml and FromXml are the public
 * entry points; each hands off to an internal method that works on the writer or scanner passed
 * in.
 */
using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_DEFINITION_REF;
using System;
namespace ValreRex.ASLL
{
	public partial class BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_DEFINITION_REF : ARRefBase
	{
		/// <summary>
		/// Required on read: ReadXml throws when no DEST attribute is found.
		/// </summary>
		protected BINARY_MANIFEST_RESOURCE_DEFINITION__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Holds the element's text; stays null when there is no body to scan.
		/// </summary>
		protected string m_Value;

		public BINARY_MANIFEST_RESOURCE_DEFINITION__SUBTYPES_ENUM DEST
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

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Adds fixed constants to eight per character of each attribute that is present. For
			// sTag "RESOURCE-DEFINITION-REF" (23 characters) with every string null the result is
			// 184; an S of 3 characters adds 24, giving 208.
			int nLength = sTag.Length + 5 + 8 + 35 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 55 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is written only when the caller's expected type name is not
			// this class's element name.
			if (sType != "BINARY-MANIFEST-REQUIRE-RESOURCERESOURCE-DEFINITION-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BINARY-MANIFEST-REQUIRE-RESOURCERESOURCE-DEFINITION-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// DEST is always written, but its text from c.e.dc appears only when the enum's
			// integer value is below 1; any other value leaves the quotes empty.
			if ((int)m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.dc[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is written only when it is non-null. Its value goes through
			// __n3a49d911419a67196df561c9, while fixed markup goes through
			// __n34ba19e9bfdbd1b774bd8080.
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
			// A null value gives an element with nothing between its tags.
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_DEFINITION_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is disposed after ReadXml returns, and the end-tag flag is not used.
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "RESOURCE-DEFINITION-REF", false))
			{
				bool bScanEndTag;
				return ReadXml(scanner, out bScanEndTag);
			}
		}

		internal unsafe static BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_DEFINITION_REF ReadXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
		{
			BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_DEFINITION_REF binaryManifestRequireResourceresourceDefinitionRef = new BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_DEFINITION_REF();
			// One flag per attribute catches repeats, and for DEST also catches a missing
			// attribute.
			bool bDest = false;
			bool bS = false;
			bool bT = false;
			bool bBase = false;
			bool bBlueprintValue = false;
			bool bIndex = false;
			while (true)
			{
				scanner.__n5e747b5623309ecb8547ce49();
				// 16 is the largest number of characters that any attribute test below reads and
				// skips, which is the BLUEPRINT-VALUE case.
				scanner.__n25847212264bcb4a2fbc2383(16u);
				// The name under test is stored on the scanner before each check and cleared to
				// null after the loop.
				scanner.__n24ab43d3dfc57203cd8291af = "DEST";
				// Matches five units with an 8-byte load at offset 0 and a 2-byte unit at offset
				// 4: the name plus the character after it. The separate test at offset 1 turns
				// away most other names early, and the cursor then skips those 5 units.
				if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 69 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked(scanner.__nfbf985a0b409cfd823ca7453 * 2ul))) - 23644254530502724L | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2ul))) - 61)) == 0L)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bDest)
					{
						// A second DEST throws error code 29 with the attribute name and
						// scanner.__nc56c8504fd170a4b9af90909.
						throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "DEST", scanner.__nc56c8504fd170a4b9af90909);
					}
					// __n94e3eb4631c0de35e1c1c7c6 receives the same c.e.dc that the writer
					// indexes, and its result is cast to the enum.
					binaryManifestRequireResourceresourceDefinitionRef.m_DEST = (BINARY_MANIFEST_RESOURCE_DEFINITION__SUBTYPES_ENUM)scanner.__n94e3eb4631c0de35e1c1c7c6(c.e.dc);
					bDest = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "S";
				// One 4-byte load covers two units, so S and T each advance by 2; their two
				// constants differ by one.
				if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked(scanner.__nfbf985a0b409cfd823ca7453 * 2ul))) == 3997779)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "S", scanner.__nc56c8504fd170a4b9af90909);
					}
					binaryManifestRequireResourceresourceDefinitionRef.m_S = scanner.__n895a7a184db74916e849a5ff();
					bS = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked(scanner.__nfbf985a0b409cfd823ca7453 * 2ul))) == 3997780)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "T", scanner.__nc56c8504fd170a4b9af90909);
					}
					binaryManifestRequireResourceresourceDefinitionRef.m_T = scanner.__n895a7a184db74916e849a5ff();
					bT = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "BASE";
				// Same shape as the DEST test: five units are matched and the cursor advances by
				// 5.
				if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 65 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked(scanner.__nfbf985a0b409cfd823ca7453 * 2ul))) - 19422129879580738L | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2ul))) - 61)) == 0L)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bBase)
					{
						throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "BASE", scanner.__nc56c8504fd170a4b9af90909);
					}
					binaryManifestRequireResourceresourceDefinitionRef.m_BASE = scanner.__n895a7a184db74916e849a5ff();
					bBase = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// Four 8-byte loads at offsets 0, 4, 8 and 12 cover 16 units, which are skipped in
				// one step.
				if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 76 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked(scanner.__nfbf985a0b409cfd823ca7453 * 2ul))) - 19422138470236226L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2ul))) - 21955361721417808L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 8) * 2ul))) - 18296242856329300L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 12) * 2ul))) - 17170269937664076L) == 0L)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 16u;
					if (bBlueprintValue)
					{
						throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "BLUEPRINT-VALUE", scanner.__nc56c8504fd170a4b9af90909);
					}
					binaryManifestRequireResourceresourceDefinitionRef.m_BLUEPRINT_VALUE = scanner.__n895a7a184db74916e849a5ff();
					bBlueprintValue = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "INDEX";
				// An 8-byte load and a 4-byte load at offset 4 cover six units.
				if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 78 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked(scanner.__nfbf985a0b409cfd823ca7453 * 2ul))) - 19422065455923273L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2ul))) - 3997784u)) == 0L)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 6u;
					if (bIndex)
					{
						throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "INDEX", scanner.__nc56c8504fd170a4b9af90909);
					}
					binaryManifestRequireResourceresourceDefinitionRef.m_INDEX = scanner.__n895a7a184db74916e849a5ff();
					bIndex = true;
					continue;
				}
				// The loop ends at either of two fixed patterns: one code on its own, or a
				// different code followed by that same code.
				if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked(scanner.__nfbf985a0b409cfd823ca7453 * 2ul))) == 62 || (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked(scanner.__nfbf985a0b409cfd823ca7453 * 2ul))) == 47 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 62))
				{
					break;
				}
				// Any other text at the cursor goes to __n81a45d805e05f83160c284ff, and the
				// attribute tests run again.
				scanner.__n81a45d805e05f83160c284ff();
			}
			scanner.__n24ab43d3dfc57203cd8291af = null;
			// DEST is checked only after every attribute has been read; if it is missing, the
			// method throws error code 8 with the element name.
			if (!bDest)
			{
				throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)8, "BINARY-MANIFEST-REQUIRE-RESOURCERESOURCE-DEFINITION-REF", scanner.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// Same end check as the list readers: step past one fixed code, or else let
			// __nfe493f531edc16447b242354 decide whether a body follows.
			if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked(scanner.__nfbf985a0b409cfd823ca7453 * 2ul))) == 62)
			{
				scanner.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = scanner.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string sText = scanner.__n07a82d4871b7af9b64a27f37();
				// The text is two scanner reads joined in this order; Value stays null when no
				// body was scanned.
				binaryManifestRequireResourceresourceDefinitionRef.m_Value = sText + scanner.__n2b556f842dd784d15915e97c();
				scanner.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				scanner.__n5e747b5623309ecb8547ce49();
			}
			return binaryManifestRequireResourceresourceDefinitionRef;
		}
	}
}
