/*
 * Serializes and parses a container element that holds a list of hardware element references.
 * ToXml and WriteXml write an opening tag, then each non-null child through the child's own ToXml,
 * then close with __n6d83278b37037cb5896dce68. FromXml wraps the text in a Native.XmlStreamScanner
 * and passes it to ReadXml. ReadXml finds each child opening tag by comparing the scanner buffer
 * with fixed constants. It hands each match to the child's ReadXml, so both classes move the same
 * scanner position forward.
 */
using ValreRex.Xml.Dialects.File_ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS;
namespace ValreRex.ASLL
{
	public partial class ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS 
	{
		// HARDWARE-ELEMENT-REF
 		protected System.Collections.Generic.List<ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF> m_HARDWARE_ELEMENT_REF;
		/// <summary>
		/// Stays null until at least one child is parsed or assigned. WriteXml and ReadXml both
		/// treat null as an empty list.
		/// </summary>
		public System.Collections.Generic.List<ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF> HARDWARE_ELEMENT_REF
		{ 
			get { return m_HARDWARE_ELEMENT_REF; }
			set { m_HARDWARE_ELEMENT_REF = value; }
		}
		

		/// <summary>
		/// Public entry point: calls d.h.oop.__n27e57941036901c1dd22e0d4 first, writes the element,
		/// then appends CR LF after the closing call.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.WriteXml(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}


		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// iLen counts only the opening tag line: five plus the tag length, so the 21-character
			// tag HARDWARE-ELEMENT-REFS gives 26. It is passed on before any text is written.
			int iLen = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_HARDWARE_ELEMENT_REF != null)
			{
				foreach (var item in m_HARDWARE_ELEMENT_REF)
				{
					// Null entries are skipped rather than written as empty elements. The type
					// name passed as sType equals the child's own, so the child writes no xsi:type
					// attribute.
					if (item != null)
					item.ToXml(sbXml, "HARDWARE-ELEMENT-REF", "ECU-ABSTRACTION-SW-COMPONENT-TYPEHARDWARE-ELEMENT-REFSHARDWARE-ELEMENT-REF");
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}


		public static ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner even when ReadXml throws. The bScanEndTag
			// result is not returned to the caller.
			using(var s = new global::Native.XmlStreamScanner(sXml, "HARDWARE-ELEMENT-REFS", false))
			{
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
			}
		}

		unsafe internal static ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS items = new ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS();
			bScanEndTag = true;
			// If the current buffer element equals 62, one position is consumed and children are
			// expected. Otherwise __nb20b79d72fb45f4d02c9b038 decides bScanEndTag, and a false
			// result leaves the list null.
			if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
			{
				++s.__nfbf985a0b409cfd823ca7453;
			}
			else
			{
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// Pushes the expected child tag name: the index is raised here and lowered after
				// the loop, so the caller's slot is restored on a normal return.
				++s.__n422bc3492ff34cb974613531;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "HARDWARE-ELEMENT-REF";
				for (;;)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(22);
					// The loop ends at the first position that does not match the fixed child-tag
					// constants, or where __nc8d19c0233e2ff22d8e08c18(21u) is false, so any other
					// content ends the list.
					if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != 60
						|| s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != 72
						|| ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 19140650607902792L)
						| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 19422125584613463L)
						| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 19422099815071789L)
						| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)) - 23644233055666253L)
						| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17)) - 19703544727863341L)) != 0L
						|| !s.__nc8d19c0233e2ff22d8e08c18(21u)) break;
					// After a match, 21 positions are consumed. The list is created lazily, so an
					// element with no children keeps it null.
					s.__nfbf985a0b409cfd823ca7453 += 21;
					if (items.m_HARDWARE_ELEMENT_REF == null)
						items.m_HARDWARE_ELEMENT_REF = new System.Collections.Generic.List<ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF>();
					bool bScanEndTag0;
					items.m_HARDWARE_ELEMENT_REF.Add(ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF.ReadXml(s, out bScanEndTag0));
					// When the child reports an end tag, that tag must match a 22-position
					// constant pattern, one more than the opening match. Otherwise
					// __ne0e72642323c3b9944a1ee93 is called with the tag name.
					if (bScanEndTag0)
					{
						s.__n25847212264bcb4a2fbc2383(23);
						if (((long)(ulong)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252u)
							| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 19140650607902792L
							| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 19422125584613463L
							| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 19422099815071789L
							| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)) - 23644233055666253L
							| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18)) - 19703544727863341L) != 0L)
							s.__ne0e72642323c3b9944a1ee93("HARDWARE-ELEMENT-REF");
						s.__nfbf985a0b409cfd823ca7453 += 22;
						if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
						{
							++s.__nfbf985a0b409cfd823ca7453;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// TrimExcess releases unused list capacity once the count is final.
				if (items.m_HARDWARE_ELEMENT_REF != null)
					items.m_HARDWARE_ELEMENT_REF.TrimExcess();
				--s.__n422bc3492ff34cb974613531;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return items;
		}
	}
}
