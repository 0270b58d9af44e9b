/*
 * Holds a list of SHORT_NAME_FRAGMENT children under one wrapper element and converts that list to
 * and from XML. ToXml writes the wrapper start tag and a line break, passes each non-null fragment
 * to its own ToXml, and closes the wrapper. FromXml collects consecutive child elements through
 * SHORT_NAME_FRAGMENT.FromXml until some other content appears. While the children are read, the
 * scanner's iDepth is raised and the child name is recorded in aElementNames, and iDepth is
 * lowered again afterwards.
 */
using XmlLoad = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL 
{
	//CLASS
	public class BSW_INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS 
    {
		//FIELDS
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		//END OF FIELDS

		//PROPERTIES
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT 
        {
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		//END OF PROPERTIES

		//METHODS
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LibraryGuard.Verify();
			ToXmlInternal(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		//END OF METHODS

		//INTERNAL METHODS
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// The count covers only the tag framing, not the children. For example, the tag
			// "SHORT-NAME-FRAGMENTS" has 20 characters, giving 25.
			int nSize = 5 + sTag.Length;

            sbXml.__n25847212264bcb4a2fbc2383((uint)nSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			// A null list produces a wrapper that holds only the line break. Null entries in the
			// list are skipped.
			if (m_SHORT_NAME_FRAGMENT != null) 
            {

				foreach (SHORT_NAME_FRAGMENT oFragment in m_SHORT_NAME_FRAGMENT)
					if (oFragment != null)
						oFragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");

			}

            sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		//END OF INTERNAL METHODS

		//STATIC METHODS
		public static BSW_INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			LibraryGuard.Verify();

			bool bScanEndTag;

            using (XmlLoad s = new XmlLoad(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(s, out bScanEndTag);
            }
		}

		internal static unsafe BSW_INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS FromXml(XmlLoad s, out bool bScanEndTag)
		{
			BSW_INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS oObj = new BSW_INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS();
			
			bool bChildScanEndTag;

			bScanEndTag = true;
			// A bare '>' is consumed and content follows. Otherwise the scanner call decides, and
			// when it returns false no children are read.
			if (*(char*)(s.iXml + (s.iCursor << 1)) != '>') 
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			else s.iCursor++;

			if (bScanEndTag)
			{

				// The child element name is recorded at the new depth, and iDepth is restored
				// after the loop.
				s.iDepth++;

				s.aElementNames[s.iDepth] = "SHORT-NAME-FRAGMENT";

				while (true)
				{

					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21);

					// The start of the next child tag is matched by wide reads and then checked by
					// the extra scanner call. Any mismatch ends the loop.
					if (*(char*)(s.iXml + (s.iCursor << 1)) == '<' && *(char*)(s.iXml + ((s.iCursor + 1) << 1)) == 'S' && (*(long*)(s.iXml + ((s.iCursor + 1) << 1)) - 23081287397408851L | *(long*)(s.iXml + ((s.iCursor + 5) << 1)) - 18296208496590932L | *(long*)(s.iXml + ((s.iCursor + 9) << 1)) - 19703441647796301L | *(long*)(s.iXml + ((s.iCursor + 13) << 1)) - 21673878153658450L | *(int*)(s.iXml + ((s.iCursor + 17) << 1)) - 5111877 | *(short*)(s.iXml + ((s.iCursor + 19) << 1)) - 84) == 0 && s.__nc8d19c0233e2ff22d8e08c18(20))
					{

						// 20 = one '<' plus the 19 characters of SHORT-NAME-FRAGMENT.
						s.iCursor += 20;

						// The list is created only when the first child is found, so a wrapper
						// with no children leaves the property null.
						if (oObj.m_SHORT_NAME_FRAGMENT == null)
							oObj.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
						oObj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bChildScanEndTag));
						// The closing tag is checked only when the child reported that it had
						// content.
						if (bChildScanEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(22);

							// A nonzero result means the closing tag does not match, and the child
							// name is passed to the scanner call.
							if ((*(int*)(s.iXml + (s.iCursor << 1)) - 3080252 | *(long*)(s.iXml + ((s.iCursor + 2) << 1)) - 23081287397408851L | *(long*)(s.iXml + ((s.iCursor + 6) << 1)) - 18296208496590932L | *(long*)(s.iXml + ((s.iCursor + 10) << 1)) - 19703441647796301L | *(long*)(s.iXml + ((s.iCursor + 14) << 1)) - 21673878153658450L | *(int*)(s.iXml + ((s.iCursor + 18) << 1)) - 5111877L | *(short*)(s.iXml + ((s.iCursor + 20) << 1)) - 84) != 0)
								s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");

							// 21 = "</" plus the 19-character name.
							s.iCursor += 21;

							if (*(char*)(s.iXml + (s.iCursor << 1)) == '>')
								s.iCursor++;
							else s.__nf4a8642634f5dd9ed1159f35();

						}

					}
					else break;

				}

				// Releases spare list capacity once all children have been read.
				if (oObj.m_SHORT_NAME_FRAGMENT != null)
					oObj.m_SHORT_NAME_FRAGMENT.TrimExcess();

				s.iDepth--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
				s.__n5e747b5623309ecb8547ce49();

			return oObj;
		}
		//END OF STATIC METHODS

	}
	//END OF CLASS

}
