/*
 * Writes and parses a container element whose only content is a list of child reference entries.
 * ToXml calls WriteContent, which opens the tag, passes each non-null child to the child type's
 * ToXml with a fixed tag and type name, and closes the tag. FromXml wraps a string in a scanner
 * and calls ReadElement. ReadElement reads the scanner's buffer directly, matching a fixed 35-unit
 * opening sequence for each child and passing each match to the child's ReadElement, which shares
 * the same scanner and position.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS
	{
		/// <summary>
		/// Stays null until a child is read or the property is set; WriteContent skips children
		/// when it is null, so null and an empty list give the same output.
		/// </summary>
		protected List<DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF> m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF;
		public List<DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF> SEC_OC_COM_PROPS_FOR_MULTICAST_REF
		{
			get
			{
				return m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF;
			}
			set
			{
				m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF = value;
			}
		}
		/// <summary>
		/// WriteContent emits a line ending only after the opening tag, so the trailing pair
		/// written here follows the closing tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			WriteContent(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		/// <summary>
		/// The size passed first is 5 plus the tag length, so a 35-character tag gives 40.
		/// </summary>
		internal void WriteContent(XmlStreamWriter sbXml, string sTag)
		{
			int size = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)size);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF != null)
			{
				foreach (DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF item in m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF)
				{
					// The type name passed equals the child writer's own fixed name, so children
					// get no extra type attribute; null entries are skipped.
					item?.ToXml(sbXml, "SEC-OC-COM-PROPS-FOR-MULTICAST-REF", "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSEC-OC-COM-PROPS-FOR-MULTICAST-REFSSEC-OC-COM-PROPS-FOR-MULTICAST-REF");
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// The end-tag flag from ReadElement is discarded, and the scanner is disposed once the
		/// result is returned.
		/// </summary>
		public static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS", false))
			{
				bool scanEndTag;
				return ReadElement(scanner, out scanEndTag);
			}
		}
		/// <summary>
		/// The buffer is read as 16-bit units at byte offset position times 2, so position 10 reads
		/// bytes 20 and 21. Callers use a true flag to go on matching a closing sequence, as this
		/// method does for each child.
		/// </summary>
		internal unsafe static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS ReadElement(__n6045912dfca806d1449910ff scanner, out bool scanEndTag)
		{
			DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS result = new DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS();
			scanEndTag = true;
			// On the fixed code the position steps past it and the flag stays true; otherwise
			// __nb20b79d72fb45f4d02c9b038 sets the flag.
			if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
			{
				scanner.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				scanEndTag = scanner.__nb20b79d72fb45f4d02c9b038();
			}
			if (scanEndTag)
			{
				// The counter is raised and the child tag name stored at the new index before the
				// loop, and lowered after it.
				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SEC-OC-COM-PROPS-FOR-MULTICAST-REF";
				while (true)
				{
					scanner.__n5e747b5623309ecb8547ce49();
					scanner.__n25847212264bcb4a2fbc2383(36);
					// The match spans 35 units: two single-unit tests, eight 4-unit reads and one
					// 2-unit read. Each read minus its constant is ORed, so the total is zero only
					// if every part matches exactly; any difference, or a false
					// __nc8d19c0233e2ff22d8e08c18(35u), ends the loop.
					if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) != 60 || *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) != 83 || (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 12666661719310419L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 18859016717533263L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 22518191415427151L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 23362766669545554L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 23081287397277741L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 21u) * 2ul)) - 21392463307276333L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 25u) * 2ul)) - 18296161253785684L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 29u) * 2ul)) - 23081141369307219L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 33u) * 2ul)) - 4587589u)) != 0L || !scanner.__nc8d19c0233e2ff22d8e08c18(35u))
					{
						break;
					}
					scanner.__nfbf985a0b409cfd823ca7453 += 35u;
					// Created lazily, so an element with no matching child leaves the property
					// null.
					if (result.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF == null)
					{
						result.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF = new List<DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF>();
					}
					bool childScanEndTag;
					result.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF.Add(DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF.ReadElement(scanner, out childScanEndTag));
					// A false child flag skips the closing check and the loop goes to the next
					// candidate.
					if (childScanEndTag)
					{
						scanner.__n25847212264bcb4a2fbc2383(37);
						// This 36-unit test uses the same OR of differences: a 2-unit read, the
						// opening match's eight constants shifted one unit later, and a final
						// 2-unit read. A mismatch calls __ne0e72642323c3b9944a1ee93 with the child
						// tag name; if that returns, the position moves 36 units.
						if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 12666661719310419L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 18859016717533263L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 22518191415427151L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 23362766669545554L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 23081287397277741L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 22u) * 2ul)) - 21392463307276333L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 26u) * 2ul)) - 18296161253785684L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 30u) * 2ul)) - 23081141369307219L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 34u) * 2ul)) - 4587589u)) != 0L)
						{
							scanner.__ne0e72642323c3b9944a1ee93("SEC-OC-COM-PROPS-FOR-MULTICAST-REF");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 36u;
						// Same fixed-code test as at the start: step one unit, or defer to
						// __nf4a8642634f5dd9ed1159f35.
						if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				if (result.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF != null)
				{
					result.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF.TrimExcess();
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				scanner.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
		public DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS()
		{
		}
	}
}
