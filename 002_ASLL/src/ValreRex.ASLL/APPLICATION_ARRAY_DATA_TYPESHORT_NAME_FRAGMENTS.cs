using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ARRAY_DATA_TYPESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class APPLICATION_ARRAY_DATA_TYPESHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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

		#region Methods 

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.ToXmlInternal(sbXml, sTag);
			sbXml.Append((char)13, (char)10);
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Emit all xml-data into one C# string of the best possible size.
			uint nZeroStringLength = (uint)(5 + sTag.Length);
			sbXml.Flush(nZeroStringLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', (char)13, (char)10);
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT loop_item in this.m_SHORT_NAME_FRAGMENT)
				{
					if (loop_item != null)
					{
						loop_item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static APPLICATION_ARRAY_DATA_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			bool bScanEndTag;

			using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXmlInternal(s, out bScanEndTag);
			}
		}

		internal static unsafe APPLICATION_ARRAY_DATA_TYPESHORT_NAME_FRAGMENTS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
		{
			bool bLocalSearchMatch;

			// Variables
			APPLICATION_ARRAY_DATA_TYPESHORT_NAME_FRAGMENTS xValue = new APPLICATION_ARRAY_DATA_TYPESHORT_NAME_FRAGMENTS();
			bScanEndTag = true; // Default return value "must scan for end tag".

			// Optional scan for whitespace after the tag name "SHORT-NAME-FRAGMENTS".
			if (s.PCHAR[s.CH_POS] == '>') // character '>'
				s.CH_POS += 1;
			else
				bScanEndTag = s.ScanTagClose();

			if (bScanEndTag)
			{
				s.TAG_STACK_POS++;
				s.TAG_STACK[s.TAG_STACK_POS] = "SHORT-NAME-FRAGMENT";

				// Tag "SHORT-NAME-FRAGMENTS" not empty. Process until ending tag "</" name ">", checking the name.
				while (true)
				{
					s.Flush();

					// Try to read one more tag directly.
					s.AssertMemory(21);
					if (*(UInt16*)((byte*)s.PCHAR + s.CH_POS * 2) == 60 // character '<' at position 0
						&& *(UInt16*)((byte*)s.PCHAR + (s.CH_POS + 1) * 2) == 83 // character 'S' at position 1
						&& (*(Int64*)((byte*)s.PCHAR + (s.CH_POS + 1) * 2) - 23081287397408851L | *(Int64*)((byte*)s.PCHAR + (s.CH_POS + 5) * 2) - 18296208496590932L | *(Int64*)((byte*)s.PCHAR + (s.CH_POS + 9) * 2) - 19703441647796301L | *(Int64*)((byte*)s.PCHAR + (s.CH_POS + 13) * 2) - 21673878153658450L | (long)*(UInt32*)((byte*)s.PCHAR + (s.CH_POS + 17) * 2) - 5111877 | (long)*(UInt16*)((byte*)s.PCHAR + (s.CH_POS + 19) * 2) - 84) == 0
						// Tag name of length 20 equals "SHORT-NAME-FRAGMENT".
						&& s.ScanTagWsCharsWsEndOptional(20))
						{
							s.CH_POS += 20;

							if (xValue.m_SHORT_NAME_FRAGMENT == null) xValue.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
							xValue.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bLocalSearchMatch)); // May call "<SHORT-NAME-FRAGMENT>...</SHORT-NAME-FRAGMENT>".
							if (bLocalSearchMatch)
							{
								// Tag matched, now it must be closed.
								s.AssertMemory(22);
								if ((*(UInt32*)((byte*)s.PCHAR + s.CH_POS * 2) - 3080252 | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 2) * 2) - 23081287397408851L | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 6) * 2) - 18296208496590932L | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 10) * 2) - 19703441647796301L | (long)*(UInt64*)((byte*)s.PCHAR + (s.CH_POS + 14) * 2) - 21673878153658450L | (long)*(UInt32*)((byte*)s.PCHAR + (s.CH_POS + 18) * 2) - 5111877 | (long)*(UInt16*)((byte*)s.PCHAR + (s.CH_POS + 20) * 2) - 84) != 0) s.Error("SHORT-NAME-FRAGMENT"); // Otherwise this error would occur later having an unknown reason.
								s.CH_POS += 21;

								// Scan for whitespace until ending tag ">".
								if (s.PCHAR[s.CH_POS] == '>') // character '>'
									s.CH_POS += 1; // Scan until after the character.
								else s.Fail(); // Expecting character '>'.
							}
						}
					else
						break;

				} // End of repetitive elements.

				if (xValue.m_SHORT_NAME_FRAGMENT != null) xValue.m_SHORT_NAME_FRAGMENT.TrimExcess(); // Reduce memory usage.
				s.TAG_STACK_POS--;
				s.Flush();

			} // Optional read of ending tag like "</SHORT-NAME-FRAGMENTS>" 
			else s.Flush();

			return xValue;
		}

		#endregion Methods 

	} // End of class.
}
