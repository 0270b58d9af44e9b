/*
 * Writes and reads an XML element that holds a list of SHORT_NAME_FRAGMENT children. ToXml writes
 * the opening tag, each non-null child and the closing tag. FromXml wraps the string in a scanner,
 * and FromXmlStart then reads child elements one at a time until the next content is not a
 * matching child start tag. The scanner's position ix and its nesting counter are shared state,
 * and every step of parsing advances them.
 */
using TagScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_ROUTINESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null until the first child is parsed. Serialization skips both a null list and null
		/// entries.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{ 
			get { return m_SHORT_NAME_FRAGMENT;  }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlStart(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		internal void ToXmlStart(XmlStreamWriter sbXml, string sTag)
		{
			// The estimate covers only "<", the tag and ">\r\n", not the children.
			int nEstimatedSize = 5 + sTag.Length; 

			sbXml.EnsureCapacity(nEstimatedSize); 
			sbXml.Append("<"); 
			sbXml.Append(sTag); 
			sbXml.Append(">\r\n"); 
			if (m_SHORT_NAME_FRAGMENT != null) 
			{ 
				foreach (var el1 in m_SHORT_NAME_FRAGMENT) 
				{ 
					if (el1 != null) 
					{ 
						el1.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); 
					} 
				} 
			} 
			// No line break is added here; ToXml appends one afterwards.
			sbXml.Append("</" + sTag + ">"); 
		} 
		
		public static DIAGNOSTIC_ROUTINESHORT_NAME_FRAGMENTS FromXml(string sXml) 
		{ 
			using (TagScanner s = new TagScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) 
			{ 
				bool bScanEndTag; 
				return FromXmlStart(s, out bScanEndTag); 
			} 
		} 
		
		/// <summary>
		/// Expects the scanner to sit just past this element's tag name. When scanTagEnd returns
		/// false, no children are read.
		/// </summary>
		internal static unsafe DIAGNOSTIC_ROUTINESHORT_NAME_FRAGMENTS FromXmlStart(TagScanner s, out bool bScanEndTag) 
		{ 
			DIAGNOSTIC_ROUTINESHORT_NAME_FRAGMENTS a = new DIAGNOSTIC_ROUTINESHORT_NAME_FRAGMENTS(); 

			bScanEndTag = true; 
			if (s.cp[s.ix] == TagScanner.CHAR_GT) 
				++s.ix;
			else
				bScanEndTag = s.scanTagEnd(); 
			if (bScanEndTag)
			{
				s.nNesting++; 
				s.NamespaceStackArray[s.nNesting] = "SHORT-NAME-FRAGMENT";

				while (true) 
				{ 
					s.scanWhiteSpace(); 
					// Makes sure enough characters are buffered for the raw pointer reads that
					// follow.
					s.EnsureMoreChars(21); 
					// Compares the characters after '<' with fixed packed values and checks that
					// the name ends at offset 20. Any mismatch, such as a closing tag, ends the
					// loop.
					if (!(s.cp[s.ix] == TagScanner.CHAR_LT && 
						s.cp[s.ix + 1] == 'S' && 
						!((*(long*)(s.cp + (s.ix + 1)) != 23081287397408851L) || 
						(*(long*)(s.cp + (s.ix + 5)) != 18296208496590932L) || 
						(*(long*)(s.cp + (s.ix + 9)) != 19703441647796301L) || 
						(*(long*)(s.cp + (s.ix + 13)) != 21673878153658450L) || 
						(*(int*)(s.cp + (s.ix + 17)) != 5111877) || 
						(s.cp[s.ix + 19] != 84) || !s.checkTagNameEnd(20))))
						break; 
					s.ix += 20; 
					if (a.m_SHORT_NAME_FRAGMENT == null) 
						a.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); 
					bool bScanEndTag1; 
					a.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlStart(s, out bScanEndTag1)); 
					// When the child reported an end tag, its 21-character closing name is checked
					// and skipped, and then '>' must follow.
					if (bScanEndTag1) 
					{ 
						s.EnsureMoreChars(22); 
						if ((*(int*)(s.cp + s.ix) != 3080252 || 
							(*(long*)(s.cp + (s.ix + 2)) != 23081287397408851L) || 
							(*(long*)(s.cp + (s.ix + 6)) != 18296208496590932L) || 
							(*(long*)(s.cp + (s.ix + 10)) != 19703441647796301L) || 
							(*(long*)(s.cp + (s.ix + 14)) != 21673878153658450L) || 
							(*(int*)(s.cp + (s.ix + 18)) != 5111877) || (s.cp[s.ix + 20] != 84))) 
							s.ScanErrorExpectingEndTag("SHORT-NAME-FRAGMENT"); 
						s.ix += 21; 
						if (s.cp[s.ix] == TagScanner.CHAR_GT) 
							++s.ix; 
						else
							s.ScanErrorExpectingCharWhiteSpace();
					}
				} 
				if (a.m_SHORT_NAME_FRAGMENT != null) 
					a.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Undoes the nesting increment made before the loop.
				s.nNesting--;
				s.scanWhiteSpace(); 
			}
			else
			{
				s.scanWhiteSpace();
			}
			return a;
		} 
	}
}
