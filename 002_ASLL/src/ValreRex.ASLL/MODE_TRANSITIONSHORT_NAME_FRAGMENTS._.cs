/*
 * Converts a wrapper element that holds only a list of SHORT-NAME-FRAGMENT children between XML
 * and objects. ToXml writes the start tag, each non-null entry through SHORT_NAME_FRAGMENT.ToXml,
 * and then the end tag. FromXml skips any attributes, then reads consecutive SHORT-NAME-FRAGMENT
 * children until a different tag appears. The list is created only when the first child is found.
 * A null list and an empty list both write an element with no children, which reads back as null.
 */
using ValreRex.Xml.Dialects.File_MODE_TRANSITIONSHORT_NAME_FRAGMENTS__;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class MODE_TRANSITIONSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value;}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
            ToXmlCore(sbXml, sTag);
			sbXml.WriteByte((byte)13);
			sbXml.WriteByte((byte)10);
		}
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
		{
			// Only the start tag is budgeted: 5 plus the tag length, for example 25 for
			// SHORT-NAME-FRAGMENTS (20 characters). Children are not counted here.
			int __siz = 5 + sTag.Length;
			sbXml.FastPrepare((uint)__siz);
			sbXml.WriteByte((byte)'<');
			sbXml.WriteString(sTag);

			sbXml.WriteString(">\r\n");

			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(var i1 in m_SHORT_NAME_FRAGMENT)
				{
            		// Null entries are skipped, so a list containing nulls reads back shorter.
            		if (i1 != null)
					{
						i1.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}


			sbXml.WriteEndElement(sTag);
		}

		public static MODE_TRANSITIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		internal unsafe static MODE_TRANSITIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			MODE_TRANSITIONSHORT_NAME_FRAGMENTS obj = new MODE_TRANSITIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// ScanendElementSkipAttributes passes over any wrapper attributes; when it returns
			// false, no children are read and the list stays null.
			if (*(ushort*)(s.m_pInBuf + s.m_iInputIdx) == '>') s.m_iInputIdx++;
			else bScanEndTag = s.ScanendElementSkipAttributes();
			
			if (bScanEndTag)
			{
				s.m_iElemDepth++;
				s.m_sXmlSection[s.m_iElemDepth] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					s.ScanstartTag();
					s.Scan(21);
					// The loop stops at the first tag that fails the packed-constant comparison or
					// ScanstartOf, so children must be consecutive.
					if (*(ushort*)(s.m_pInBuf + s.m_iInputIdx) != '<' || *(ushort*)(s.m_pInBuf + s.m_iInputIdx+1) != 'S' || (
						*(long*)(s.m_pInBuf + s.m_iInputIdx + 1) ^ 23081287397408851L | 
						*(long*)(s.m_pInBuf + s.m_iInputIdx + 5) ^ 18296208496590932L | 
						*(long*)(s.m_pInBuf + s.m_iInputIdx + 9) ^ 19703441647796301L | 
						*(long*)(s.m_pInBuf + s.m_iInputIdx + 13) ^ 21673878153658450L | 
						*(uint*)(s.m_pInBuf + s.m_iInputIdx + 17) ^ 5111877U | 
						*(ushort*)(s.m_pInBuf + s.m_iInputIdx + 19) ^ 84) != 0 || !s.ScanstartOf(20)) {
						break;
					}
					s.m_iInputIdx += 20;
					
					// Creating the list here keeps the property null when no child is present.
					if (obj.m_SHORT_NAME_FRAGMENT == null)
					{
						obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bm_SHORT_NAME_FRAGMENT;
					obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bm_SHORT_NAME_FRAGMENT));
					if (bm_SHORT_NAME_FRAGMENT)
					{
						s.Scan(22);
						// For a child with content, a mismatched closing tag goes to ScanendOf
						// before the index moves past the end tag.
						if ((*(uint*)(s.m_pInBuf + s.m_iInputIdx) ^ 3080252U | 
							*((long*)(s.m_pInBuf + s.m_iInputIdx + 2)) ^ 23081287397408851L | 
							*((long*)(s.m_pInBuf + s.m_iInputIdx + 6)) ^ 18296208496590932L | 
							*((long*)(s.m_pInBuf + s.m_iInputIdx + 10)) ^ 19703441647796301L | 
							*((long*)(s.m_pInBuf + s.m_iInputIdx + 14)) ^ 21673878153658450L | 
							*(uint*)(s.m_pInBuf + s.m_iInputIdx + 18) ^ 5111877U | 
							*(ushort*)(s.m_pInBuf + s.m_iInputIdx + 20) ^ 84) != 0) { s.ScanendOf("SHORT-NAME-FRAGMENT"); }
						s.m_iInputIdx += 21;
						if (*(ushort*)(s.m_pInBuf + s.m_iInputIdx) == '>') s.m_iInputIdx++;
						else s.ScanendElement(false);
					}
				}
				
				if (obj.m_SHORT_NAME_FRAGMENT != null)
				{
						// TrimExcess releases unused list capacity once all children have been
						// read.
						obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				
				// Pops the section pushed before the loop, then moves to the next start tag for
				// the caller.
				s.m_iElemDepth--;

				s.ScanstartTag();
			}
			else
			{
				s.ScanstartTag();
			}
			return obj;
		}

		public MODE_TRANSITIONSHORT_NAME_FRAGMENTS()
		{
		}
	}
}
