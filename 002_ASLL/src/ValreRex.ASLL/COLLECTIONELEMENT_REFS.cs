/*
 * Reads and writes a list of COLLECTIONELEMENT_REFSELEMENT_REF entries as XML. ToXml writes an
 * opening tag, hands each non-null entry to that entry's own ToXml under the child tag
 * ELEMENT-REF, then makes the closing call. FromXml opens a scanner on a string, and cgd walks the
 * consecutive child elements. It hands each child to COLLECTIONELEMENT_REFSELEMENT_REF.cgb and
 * checks that child's end tag whenever cgb reports that one follows.
 */
using ValreRex.Xml.Dialects.File_COLLECTIONELEMENT_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class COLLECTIONELEMENT_REFS
	{
		/// <summary>
		/// Null both for a collection that was never filled and for one parsed with no children.
		/// The writer treats null like an empty list.
		/// </summary>
		protected List<COLLECTIONELEMENT_REFSELEMENT_REF> m_ELEMENT_REF;

			
		public List<COLLECTIONELEMENT_REFSELEMENT_REF> ELEMENT_REF
		{
			get { return m_ELEMENT_REF; }
			set { m_ELEMENT_REF = value; }
		}
		
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		WriteXmlContent(sbXml, sTag);
			// Appends a CR LF pair after the element. WriteXmlContent does not add one, so a
			// direct caller of it gets no trailing break.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
		{
		// The count is 5 plus the tag length, for example 17 for the tag ELEMENT-REFS. It depends
		// only on the tag, not on how many children follow.
		var nCount = 5;
		  nCount += sTag.Length;

		  sbXml.__n25847212264bcb4a2fbc2383((uint)nCount);
		  sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		  sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		  sbXml.__n34ba19e9bfdbd1b774bd8080('>');
		  sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		  if (m_ELEMENT_REF != null)
		  {
			for (int i = 0; i < m_ELEMENT_REF.Count; i++)
			{
			  COLLECTIONELEMENT_REFSELEMENT_REF o =m_ELEMENT_REF[i];
			  if (o == null)
			  {
				continue;
			  }

			  // Every child is written with the type name COLLECTIONELEMENT-REFSELEMENT-REF, so
			  // the child's own type test never adds an xsi:type attribute.
			  o.ToXml(sbXml, "ELEMENT-REF", "COLLECTIONELEMENT-REFSELEMENT-REF");
			}
		  }
		  sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

			
		public static COLLECTIONELEMENT_REFS FromXml(string sXml)
		{
		d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner when cgd returns or throws. The end-tag flag is
			// not needed here and is discarded.
			using (var cScanner = new global::Native.XmlStreamScanner(sXml, "ELEMENT-REFS", false))
			{
				bool bEndTag;
				return cgd(cScanner, out bEndTag);
			}
		}
		
		internal static unsafe COLLECTIONELEMENT_REFS cgd(global::Native.XmlStreamScanner  s,out bool bScanEndTag)
		{
			 COLLECTIONELEMENT_REFS o = new COLLECTIONELEMENT_REFS();
			bScanEndTag= true;
			// The scanner position is a character index. Multiplying it by 2 gives the byte offset
			// from the buffer start, because a char is two bytes.
			char* p = (char*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * 2);
			// A single matching character is consumed directly, and the element then has content.
			// Otherwise the scanner method decides whether there is content to scan.
			if (p[0] == 62) {
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else {
				bScanEndTag =s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag) {
				// Stores the expected child name in the slot at the incremented index. The
				// decrement after the loop keeps the counter balanced.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ELEMENT-REF";
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(13);
					p = (char*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * 2);
					// start tag "<ELEMENT-REF"
					if (p[0] != 60 || p[1] != 69 || (*(long*)(p + 1) - 21673869564444741 | *(long*)(p + 5) - 12666734734344261 | (long)(*(uint*)(p + 9) - 4522066u) | (long)(uint)(p[11] - 70)) != 0 || !s.__nc8d19c0233e2ff22d8e08c18(12)) {
						// Reached when the next text is not the 12-character start tag
						// "<ELEMENT-REF" or when the scanner check on those 12 characters fails.
						// Either case ends the list.
						break;
					}

					s.__nfbf985a0b409cfd823ca7453 += 12;
			   
					// The list is created only when a first child is found, so a collection
					// without ELEMENT-REF children keeps a null list.
					if (o.m_ELEMENT_REF == null)
					{
						o.m_ELEMENT_REF = new List<COLLECTIONELEMENT_REFSELEMENT_REF>();
					}
					bool bChildEndTag;
					o.m_ELEMENT_REF.Add(COLLECTIONELEMENT_REFSELEMENT_REF.cgb(s,out bChildEndTag));
					// False when cgb found no content to scan, so no end tag is expected.
					if (bChildEndTag) {
						s.__n25847212264bcb4a2fbc2383(14);
						p = (char*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * 2);
						// end tag "</ELEMENT-REF"
						if (((long)(*(uint*)p - 3080252u) | *(long*)(p + 2) - 21673869564444741 | *(long*)(p + 6) - 12666734734344261 | (long)(*(uint*)(p + 10) - 4522066u) | (long)(uint)(p[12] - 70)) != 0)
						{
							// A mismatched end tag is reported to the scanner with the expected
							// name.
							s.__ne0e72642323c3b9944a1ee93("ELEMENT-REF");
						
						}
						// 13 is the length of "</ELEMENT-REF". The character after it is tested on
						// its own.
						s.__nfbf985a0b409cfd823ca7453 += 13;
						p = (char*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * 2);
						if (p[0] == 62) {
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else {
						
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				if (o.m_ELEMENT_REF != null)
				{
					// Drops unused capacity once no more children will be added.
					o.m_ELEMENT_REF.TrimExcess();
				}

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else {
				s.__n5e747b5623309ecb8547ce49();
			}
			return o;
		}

	}
}
