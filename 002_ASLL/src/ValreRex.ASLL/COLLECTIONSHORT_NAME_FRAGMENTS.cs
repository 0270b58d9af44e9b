/*
 * Reads and writes a list of SHORT_NAME_FRAGMENT entries as XML, in the same shape as the
 * ELEMENT-REF collection. WriteXmlContent writes the opening tag, each non-null fragment under
 * SHORT-NAME-FRAGMENT, and then the closing call. FromXml opens a scanner on a string, and cga
 * reads consecutive SHORT-NAME-FRAGMENT children through SHORT_NAME_FRAGMENT.aef. It stops when
 * the next text is not such a start tag, and it checks each child's end tag when aef reports that
 * one follows.
 */
using ValreRex.Xml.Dialects.File_COLLECTIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class COLLECTIONSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null when no fragment is added or parsed. WriteXmlContent then writes only the
		/// opening tag and the closing call.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

			
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		WriteXmlContent(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
		{
		// For the tag SHORT-NAME-FRAGMENTS (20 characters), the count is 25.
		var nCount = 5;
		  nCount += sTag.Length;

		  sbXml.__n25847212264bcb4a2fbc2383((uint)nCount);
		  sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		  sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		  sbXml.__n34ba19e9bfdbd1b774bd8080('>');
		  sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		  if (m_SHORT_NAME_FRAGMENT != null)
		  {
			for (int i = 0; i < m_SHORT_NAME_FRAGMENT.Count; i++)
			{
			  SHORT_NAME_FRAGMENT o =m_SHORT_NAME_FRAGMENT[i];
			  // Null entries are skipped rather than written as empty elements.
			  if (o == null)
			  {
				continue;
			  }

			  // The tag and the type name are the same string here.
			  o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			}
		  }
		  sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

			
		public static COLLECTIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
		d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner once cga returns or throws. The end-tag flag is
			// discarded.
			using (var cScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bEndTag;
				return cga(cScanner, out bEndTag);
			}
		}
		
		internal static unsafe COLLECTIONSHORT_NAME_FRAGMENTS cga(global::Native.XmlStreamScanner  s,out bool bScanEndTag)
		{
			 COLLECTIONSHORT_NAME_FRAGMENTS o = new COLLECTIONSHORT_NAME_FRAGMENTS();
			bScanEndTag= true;
			// The scanner position counts characters, so it is doubled to get the byte offset of
			// the current character.
			char* p = (char*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * 2);
			if (p[0] == 62) {
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else {
				bScanEndTag =s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag) {
				// Paired with the decrement after the loop. The slot at the new index holds the
				// expected child name while the children are read.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21);
					p = (char*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * 2);
					// start tag "<SHORT-NAME-FRAGMENT"
					if (p[0] != 60 || p[1] != 83 || (*(long*)(p + 1) - 23081287397408851 | *(long*)(p + 5) - 18296208496590932 | *(long*)(p + 9) - 19703441647796301 | *(long*)(p + 13) - 21673878153658450 |
						(long)(*(uint*)(p + 17) - 5111877u) | (long)(uint)(p[19] - 84)) != 0 || !s.__nc8d19c0233e2ff22d8e08c18(20)) {
						// Ends the list at the first text that is not the 20-character start tag
						// "<SHORT-NAME-FRAGMENT", or when the scanner check on those 20 characters
						// fails.
						break;
					}

					s.__nfbf985a0b409cfd823ca7453 += 20;
			   
					if (o.m_SHORT_NAME_FRAGMENT == null)
					{
						o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bChildEndTag;
					// Fully qualified because, inside this class, SHORT_NAME_FRAGMENT on its own
					// names the list property rather than the type.
					o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s,out bChildEndTag));
					if (bChildEndTag) {
						s.__n25847212264bcb4a2fbc2383(22);
						p = (char*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * 2);
						// end tag "</SHORT-NAME-FRAGMENT"
						if (((long)(*(uint*)p - 3080252u) | *(long*)(p + 2) - 23081287397408851 | *(long*)(p + 6) - 18296208496590932 | *(long*)(p + 10) - 19703441647796301 | *(long*)(p + 14) - 21673878153658450 | (long)(*(uint*)(p + 18) - 5111877u) | (long)(uint)(p[20] - 84)) != 0)
						{
							// A mismatched end tag is reported to the scanner with the expected
							// name.
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						
						}
						// Skips the 21 characters of "</SHORT-NAME-FRAGMENT". The next character
						// is tested on its own.
						s.__nfbf985a0b409cfd823ca7453 += 21;
						p = (char*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * 2);
						if (p[0] == 62) {
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else {
						
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				if (o.m_SHORT_NAME_FRAGMENT != null)
				{
					// Trims unused capacity once the list is complete.
					o.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else {
				// An element with no content skips the child loop, so the list stays null.
				s.__n5e747b5623309ecb8547ce49();
			}
			return o;
		}

	}
}
