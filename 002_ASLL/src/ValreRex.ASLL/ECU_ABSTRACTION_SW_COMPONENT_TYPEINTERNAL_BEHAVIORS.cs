/*
 * Serializes and parses a container holding a list of SWC_INTERNAL_BEHAVIOR children, laid out
 * like the hardware element reference container. WriteXml writes the opening tag, then each
 * non-null child through its ToXml with tag and type both SWC-INTERNAL-BEHAVIOR, then the closing
 * call. ReadXml matches each child opening tag against fixed constants over 22 positions and
 * passes the shared scanner to SWC_INTERNAL_BEHAVIOR.mhz. When mhz reports one, it checks the
 * child's end tag over 23 positions.
 */
using ValreRex.Xml.Dialects.File_ECU_ABSTRACTION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS;
namespace ValreRex.ASLL
{
	public partial class ECU_ABSTRACTION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS 
	{
		// SWC-INTERNAL-BEHAVIOR
 		protected System.Collections.Generic.List<SWC_INTERNAL_BEHAVIOR> m_SWC_INTERNAL_BEHAVIOR;
		/// <summary>
		/// Null when no child was read or assigned. Both the writer and the reader accept null.
		/// </summary>
		public System.Collections.Generic.List<SWC_INTERNAL_BEHAVIOR> SWC_INTERNAL_BEHAVIOR
		{ 
			get { return m_SWC_INTERNAL_BEHAVIOR; }
			set { m_SWC_INTERNAL_BEHAVIOR = value; }
		}
		

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.WriteXml(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}


		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// For the tag INTERNAL-BEHAVIORS (18 characters), iLen is 5 + 18 = 23. Only the
			// opening tag line is counted here.
			int iLen = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_SWC_INTERNAL_BEHAVIOR != null)
			{
				foreach (var item in m_SWC_INTERNAL_BEHAVIOR)
				{
					// Null entries in the list are skipped without writing anything.
					if (item != null)
					item.ToXml(sbXml, "SWC-INTERNAL-BEHAVIOR", "SWC-INTERNAL-BEHAVIOR");
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}


		public static ECU_ABSTRACTION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// INTERNAL-BEHAVIORS is the root name given to the scanner. The using block disposes
			// it on success or on exception.
			using(var s = new global::Native.XmlStreamScanner(sXml, "INTERNAL-BEHAVIORS", false))
			{
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
			}
		}

		unsafe internal static ECU_ABSTRACTION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ECU_ABSTRACTION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS items = new ECU_ABSTRACTION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS();
			bScanEndTag = true;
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
				// Pushes SWC-INTERNAL-BEHAVIOR as the expected child tag. The index is lowered
				// after the loop, so the caller's level is restored.
				++s.__n422bc3492ff34cb974613531;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SWC-INTERNAL-BEHAVIOR";
				for (;;)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(23);
					// Besides the long comparisons, this check compares the single element at
					// offset 21 with 82, covering 22 positions. It also requires
					// __nc8d19c0233e2ff22d8e08c18(22u) to be true, and any mismatch ends the child
					// list.
					if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != 60
						|| s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != 83
						|| ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 12666661720490067L)
						| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 19422134175400009L)
						| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 21392377407995986L)
						| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)) - 20266494680236077L)
						| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17)) - 22236836698390593L)
						| (long)(ulong)(uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 21] - 82)) != 0L
						|| !s.__nc8d19c0233e2ff22d8e08c18(22u)) break;
					// The list is allocated on the first matched child, so a container with no
					// children keeps it null.
					s.__nfbf985a0b409cfd823ca7453 += 22;
					if (items.m_SWC_INTERNAL_BEHAVIOR == null)
						items.m_SWC_INTERNAL_BEHAVIOR = new System.Collections.Generic.List<SWC_INTERNAL_BEHAVIOR>();
					bool bScanEndTag0;
					// mhz receives the shared scanner and sets bScanEndTag0, which decides whether
					// an end tag is checked here.
					items.m_SWC_INTERNAL_BEHAVIOR.Add(ValreRex.ASLL.SWC_INTERNAL_BEHAVIOR.mhz(s, out bScanEndTag0));
					if (bScanEndTag0)
					{
						s.__n25847212264bcb4a2fbc2383(24);
						// The end-tag check spans 23 positions and calls
						// __ne0e72642323c3b9944a1ee93 with the tag name on a mismatch. Those 23
						// positions are then consumed either way.
						if (((long)(ulong)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252u)
							| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 12666661720490067L
							| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 19422134175400009L
							| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 21392377407995986L
							| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)) - 20266494680236077L
							| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18)) - 22236836698390593L
							| (long)(ulong)(uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 22] - 82)) != 0L)
							s.__ne0e72642323c3b9944a1ee93("SWC-INTERNAL-BEHAVIOR");
						s.__nfbf985a0b409cfd823ca7453 += 23;
						// After the end tag, a 62 is consumed directly. Otherwise
						// __nf4a8642634f5dd9ed1159f35 is called.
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
				// Capacity is trimmed to the final count before the tag level is popped.
				if (items.m_SWC_INTERNAL_BEHAVIOR != null)
					items.m_SWC_INTERNAL_BEHAVIOR.TrimExcess();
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
