/*
 * Wraps a list of SHORT_NAME_FRAGMENT children in a container element, writing and parsing them
 * through the same writer and scanner helpers. ToXml writes the start tag, then each non-null
 * child under a fixed tag name, then the end tag. FromXml opens a scanner, and chq reads
 * consecutive children until the bytes at the cursor stop matching a child start tag. The list is
 * created only when the first child is read, so an empty container parses to a null list.
 */
using ValreRex.Xml.Dialects.File_COM_FIELD_GRANT_DESIGNSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;



namespace ValreRex.ASLL
{
	public partial class COM_FIELD_GRANT_DESIGNSHORT_NAME_FRAGMENTS
	{
		#region Properties

		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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

		#endregion Properties

		#region To-XML helper methods

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			chp(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void chp(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// The size figure passed to the writer covers only the start tag. For example, a
			// 20-character tag gives 25.
			int i = 5 + sTag.Length;sbXml.__n25847212264bcb4a2fbc2383((uint)i);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<'); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag); sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			// A null list and null entries are skipped, so an empty list and a null list both
			// produce only the start and end tags.
			if (m_SHORT_NAME_FRAGMENT != null) 
			{ 
				foreach (SHORT_NAME_FRAGMENT e in m_SHORT_NAME_FRAGMENT) 
				{ 
					if (e != null) { e.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); }
				}
			}

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		#endregion To-XML helper methods

		#region From-XML helper methods

		public static COM_FIELD_GRANT_DESIGNSHORT_NAME_FRAGMENTS FromXml(System.String sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return chq(s, out bool _);
			}
		}

		internal static unsafe COM_FIELD_GRANT_DESIGNSHORT_NAME_FRAGMENTS chq(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			COM_FIELD_GRANT_DESIGNSHORT_NAME_FRAGMENTS obj = new COM_FIELD_GRANT_DESIGNSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			// If the start tag ends with the one-byte terminator, it is stepped over and children
			// are read. Otherwise the result of __nb20b79d72fb45f4d02c9b038 decides whether any
			// content is read.
			if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
			{
				s.__nfbf985a0b409cfd823ca7453 += 1;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}

			if (bScanEndTag)
			{
				// Stores the expected child name at a new depth index for the duration of the
				// loop. The decrement after the loop must stay paired with this increment.
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";

				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21);
					
					// A child start is recognized by comparing the cursor bytes to fixed constants
					// and then calling __nc8d19c0233e2ff22d8e08c18 with the matched length 20. The
					// && chain stops at the first mismatch.
					if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 60 && 
						s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 83 && 
						(*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - 23081287397408851L) == 0 && 
						(*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - 18296208496590932L) == 0 && 
						(*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - 19703441647796301L) == 0 && 
						(*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13)) - 21673878153658450L) == 0 && 
						(*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17)) - 5111877) == 0 && 
						(*((short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 19)) - 84) == 0 && s.__nc8d19c0233e2ff22d8e08c18(20))
					{
						s.__nfbf985a0b409cfd823ca7453 += 20;
						
						if (obj.m_SHORT_NAME_FRAGMENT == null)
						{
							obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
						}
						// aef parses one child and reports through bInner whether that child still
						// has an end tag for this loop to consume.
						obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool bInner));
						if (bInner)
						{
							s.__n25847212264bcb4a2fbc2383(22);
							// The end tag is checked against the same constants, shifted by the
							// extra leading bytes. On any difference __ne0e72642323c3b9944a1ee93
							// is called with the child name, and the cursor then still advances 21
							// bytes.
							if (((*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 3080252) | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - 23081287397408851L) | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - 18296208496590932L) | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - 19703441647796301L) | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14)) - 21673878153658450L) | (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18)) - 5111877) | (*((short*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 20)) - 84)) != 0)
							{
								s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
							}

							s.__nfbf985a0b409cfd823ca7453 += 21;
							if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
							{
								s.__nfbf985a0b409cfd823ca7453 += 1;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					else
					{
						// The first content that does not match a child start ends the loop.
						break;
					}
				}
				// Shrinks the list's capacity to its count once no more children can be added.
				if (obj.m_SHORT_NAME_FRAGMENT != null) { obj.m_SHORT_NAME_FRAGMENT.TrimExcess(); }

				// Removes the depth entry added before the loop.
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return obj;
		}

		#endregion From-XML helper methods
	}
}
