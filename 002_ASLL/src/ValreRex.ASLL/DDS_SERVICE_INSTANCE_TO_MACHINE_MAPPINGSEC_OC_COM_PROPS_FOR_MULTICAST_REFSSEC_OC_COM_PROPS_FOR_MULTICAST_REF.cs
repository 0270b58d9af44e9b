/*
 * Writes and parses one child reference entry: an element with a required DEST attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml delegates to
 * __n2db1beb22c24b1d2b270bcc3, which writes the tag, each set attribute and the text. ReadElement
 * tests the scanner buffer for each attribute name in a fixed order until a stop code is reached,
 * then reads the text. The container type calls both methods on its own writer or scanner, so it
 * resumes from the position ReadElement leaves.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF : ARRefBase
	{
		/// <summary>
		/// Written as the DEST attribute on every call; ReadElement throws when it is absent.
		/// </summary>
		protected SEC_OC_SECURE_COM_PROPS__SUBTYPES_ENUM m_DEST;
		public SEC_OC_SECURE_COM_PROPS__SUBTYPES_ENUM DEST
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
		/// On read it stays null when the end-tag flag is false; on write, null puts nothing
		/// between the tags.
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
		/// Writes the element, then a two-character line ending.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate is a fixed 202 plus the tag length plus 8 per character of each
			// non-null optional string: a 34-character tag with no optional attributes gives 236,
			// and a 3-character S raises it to 260.
			int size = 5 + sTag.Length + 8 + 23 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 108 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)size);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The type attribute appears only when the caller's type name differs from this fixed
			// one; the container passes exactly this name.
			if (sType != "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSEC-OC-COM-PROPS-FOR-MULTICAST-REFSSEC-OC-COM-PROPS-FOR-MULTICAST-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSEC-OC-COM-PROPS-FOR-MULTICAST-REFSSEC-OC-COM-PROPS-FOR-MULTICAST-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// The quotes are always written, but text from c.e.hq goes between them only when the
			// enum's integer value is below 1; higher values leave them empty.
			if ((int)m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.hq[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is tested for null only, so an empty string still writes the
			// name and quotes.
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
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			// Closing is done by __n6d83278b37037cb5896dce68 with the tag, even when the value is
			// null.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// The scanner is disposed after the read and the end-tag flag is discarded.
		/// </summary>
		public static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "SEC-OC-COM-PROPS-FOR-MULTICAST-REF", false))
			{
				bool scanEndTag;
				return ReadElement(scanner, out scanEndTag);
			}
		}
		/// <summary>
		/// Each name test compares 16-bit units at the scanner position with fixed constants, and a
		/// match advances the position by exactly the units compared before the value is read. The
		/// has-flags make a repeated name throw XSER_MULTIPLE_ATTRIB rather than overwrite.
		/// </summary>
		internal unsafe static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF ReadElement(__n6045912dfca806d1449910ff scanner, out bool scanEndTag)
		{
			DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF result = new DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF();
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			while (true)
			{
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n25847212264bcb4a2fbc2383(16);
				// __n24ab43d3dfc57203cd8291af is set to each candidate name before its test and
				// reset to null after the loop.
				scanner.__n24ab43d3dfc57203cd8291af = "DEST";
				// The single-unit test at offset 1 runs first and && skips the wider read when it
				// fails; the full test covers a 4-unit read plus the unit at offset 4, which is
				// why the position moves 5.
				if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 69 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 23644254530502724L | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 61)) == 0L)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasDest)
					{
						throw new XmlScanException(Error.XSER_MULTIPLE_ATTRIB, "DEST", scanner.__nc56c8504fd170a4b9af90909);
					}
					// Parsed against the same c.e.hq the writer indexes, then cast straight to the
					// enum.
					result.m_DEST = (SEC_OC_SECURE_COM_PROPS__SUBTYPES_ENUM)scanner.__n94e3eb4631c0de35e1c1c7c6(c.e.hq);
					hasDest = true;
				}
				else
				{
					scanner.__n24ab43d3dfc57203cd8291af = "S";
					// S and T each match as one 2-unit read, hence the step of 2; their continue
					// has the same effect as the DEST branch falling through.
					if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997779u)
					{
						scanner.__nfbf985a0b409cfd823ca7453 += 2u;
						if (hasS)
						{
							throw new XmlScanException(Error.XSER_MULTIPLE_ATTRIB, "S", scanner.__nc56c8504fd170a4b9af90909);
						}
						result.m_S = scanner.__n895a7a184db74916e849a5ff();
						hasS = true;
						continue;
					}
					scanner.__n24ab43d3dfc57203cd8291af = "T";
					if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997780u)
					{
						scanner.__nfbf985a0b409cfd823ca7453 += 2u;
						if (hasT)
						{
							throw new XmlScanException(Error.XSER_MULTIPLE_ATTRIB, "T", scanner.__nc56c8504fd170a4b9af90909);
						}
						result.m_T = scanner.__n895a7a184db74916e849a5ff();
						hasT = true;
						continue;
					}
					scanner.__n24ab43d3dfc57203cd8291af = "BASE";
					if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 65 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422129879580738L | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 61)) == 0L)
					{
						scanner.__nfbf985a0b409cfd823ca7453 += 5u;
						if (hasBase)
						{
							throw new XmlScanException(Error.XSER_MULTIPLE_ATTRIB, "BASE", scanner.__nc56c8504fd170a4b9af90909);
						}
						result.m_BASE = scanner.__n895a7a184db74916e849a5ff();
						hasBase = true;
						continue;
					}
					scanner.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
					// Four 4-unit reads cover 16 units, matching the step of 16.
					if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 76 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422138470236226L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 21955361721417808L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 8u) * 2ul)) - 18296242856329300L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 12u) * 2ul)) - 17170269937664076L) == 0L)
					{
						scanner.__nfbf985a0b409cfd823ca7453 += 16u;
						if (hasBlueprintValue)
						{
							throw new XmlScanException(Error.XSER_MULTIPLE_ATTRIB, "BLUEPRINT-VALUE", scanner.__nc56c8504fd170a4b9af90909);
						}
						result.m_BLUEPRINT_VALUE = scanner.__n895a7a184db74916e849a5ff();
						hasBlueprintValue = true;
						continue;
					}
					scanner.__n24ab43d3dfc57203cd8291af = "INDEX";
					// One 4-unit and one 2-unit read give the step of 6.
					if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 78 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422065455923273L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 3997784u)) == 0L)
					{
						scanner.__nfbf985a0b409cfd823ca7453 += 6u;
						if (hasIndex)
						{
							throw new XmlScanException(Error.XSER_MULTIPLE_ATTRIB, "INDEX", scanner.__nc56c8504fd170a4b9af90909);
						}
						result.m_INDEX = scanner.__n895a7a184db74916e849a5ff();
						hasIndex = true;
						continue;
					}
					// Ends on one fixed unit or a fixed two-unit pair without advancing, so the
					// test below sees the same unit.
					if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62 || (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 47 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 62))
					{
						break;
					}
					// Any other unit goes to __n81a45d805e05f83160c284ff before the tests run
					// again.
					scanner.__n81a45d805e05f83160c284ff();
				}
			}
			scanner.__n24ab43d3dfc57203cd8291af = null;
			// Runs after every attribute is read, so DEST may appear in any position; if it is
			// absent, XSER_ELEMENT_MISSING names this type.
			if (!hasDest)
			{
				throw new XmlScanException(Error.XSER_ELEMENT_MISSING, "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSEC-OC-COM-PROPS-FOR-MULTICAST-REFSSEC-OC-COM-PROPS-FOR-MULTICAST-REF", scanner.__nc56c8504fd170a4b9af90909);
			}
			scanEndTag = true;
			if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
			{
				scanner.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				// Unlike the container, the fallback is __nfe493f531edc16447b242354; after the
				// two-unit pair that ended the loop, this call alone sets the flag.
				scanEndTag = scanner.__nfe493f531edc16447b242354();
			}
			if (scanEndTag)
			{
				string text = scanner.__n07a82d4871b7af9b64a27f37();
				// The text is the first read followed by the second, in that order.
				result.m_Value = text + scanner.__n2b556f842dd784d15915e97c();
				scanner.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// Both branches end with the same scanner call; only the true branch sets the
				// value.
				scanner.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
		public DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF()
		{
		}
	}
}
