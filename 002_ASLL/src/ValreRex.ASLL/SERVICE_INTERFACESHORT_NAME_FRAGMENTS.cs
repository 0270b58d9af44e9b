using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACESHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SERVICE_INTERFACESHORT_NAME_FRAGMENTS
	{
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		// Produces Xml based on content of this object.
		public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
			ApiGuard.Enter();

			ToXmlCore(sbXml, sTag);
			sbXml.Add('\r', '\n');
		}

		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
		{
			// Calculate max length of tag.
			int nMaxTagLength = 5 + sTag.Length;
			// Enlarge buffer if needed
			sbXml.EnlargeBuffer((uint)nMaxTagLength);

			// Add name of this tag to xml.
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
			// Add SHORT-NAME-FRAGMENT tag.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(var s in m_SHORT_NAME_FRAGMENT)
				{
					if (s != null)
					{
						s.ToXml(sbXml, @"SHORT-NAME-FRAGMENT", @"SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AddEndTag(sTag);
		}

		// Parses XML buffer and initializes a new instance of the <see cref="SERVICE_INTERFACESHORT_NAME_FRAGMENTS"/> class.
		// Call this method only for start tags.
		public static SERVICE_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			ApiGuard.Enter();

			// Create a function scan auxiliary object.
			using (var s = new XmlScan(sXml, @"SHORT-NAME-FRAGMENTS", false))
			{
				return FromXmlCore(s, out bool bFullyClosed);
			}
		}

		internal static unsafe SERVICE_INTERFACESHORT_NAME_FRAGMENTS FromXmlCore(XmlScan s, out bool bScanEndTag)
		{
			// Initialize object.
			var obj = new SERVICE_INTERFACESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			// Check if the start tag is closed.
			if (s.Ptr[s.I] == '>')
			{
				// Continue scanning for child tags.
				s.I++;
			}
			else
			{
				// Scan end of start tag.
				bScanEndTag = s.SkipBlanksAfter();
			}
			// Scan content if requested.
			if (bScanEndTag)
			{
				// Set tag context in exception handler.
				s.TagLevel++;
				s.TagStack[s.TagLevel] = "SHORT-NAME-FRAGMENT";

				// Repeat until a termination point has been reached.
				for (; ; )
				{
					// Skip leading blanks
					// All loops continue at this point scanning the first tag.
					s.SkipBlanks();
					s.EnlargeBuffer(21);

					// Check if next tag matches with tag constant.
					if ((s.Ptr[s.I] == '<') && (s.Ptr[s.I + 1] == 'S') && (*((long*)(s.Ptr + s.I + 1)) == 23081287397408851L) && (*((long*)(s.Ptr + s.I + 5)) == 18296208496590932L) && (*((long*)(s.Ptr + s.I + 9)) == 19703441647796301L) && (*((long*)(s.Ptr + s.I + 13)) == 21673878153658450L) && ((*((uint*)(s.Ptr + s.I + 17)) == 5111877) && (*((ushort*)(s.Ptr + s.I + 19)) == 84))
						&& s.InTag(20))
					{
						// Consume start tag string for the next repetition.
						s.I += 20;

						// Allocate memory for object list if not already allocated.
						if (obj.m_SHORT_NAME_FRAGMENT == null)
							obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();

						// Call FromXmlCore function to parse content of tag.
						var o = ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlCore(s, out bool b);
						obj.m_SHORT_NAME_FRAGMENT.Add(o);
						if (b)
						{
							// Check end tag.
							s.EnlargeBuffer(22);
							if (!((*((uint*)(s.Ptr + s.I)) == 3080252) && (*((long*)(s.Ptr + s.I + 2)) == 23081287397408851L) && (*((long*)(s.Ptr + s.I + 6)) == 18296208496590932L) && (*((long*)(s.Ptr + s.I + 10)) == 19703441647796301L) && (*((long*)(s.Ptr + s.I + 14)) == 21673878153658450L) && (*((uint*)(s.Ptr + s.I + 18)) == 5111877) && (*((ushort*)(s.Ptr + s.I + 20)) == 84)))
								s.ScanEndTagError(@"SHORT-NAME-FRAGMENT");
							s.I += 21;

							// Parse ending section of tag. Eat trailing blanks and call endtag handler.
							if (s.Ptr[s.I] == '>')
							{
								s.I++;
							}
							else
							{
								s.ParseClosingTag();
							}
						}
					}
					// Break termination point.
					else
					{
						break;
					}
				}
				// Free content memory.
				if (obj.m_SHORT_NAME_FRAGMENT != null)
					obj.m_SHORT_NAME_FRAGMENT.TrimExcess();

				// Clear tag context in exception handler.
				s.TagLevel--;
				// Skip trailing blanks.
				s.SkipBlanks();
			}
			else
			{
				// Skip trailing blanks.
				s.SkipBlanks();
			}
			// Return parsed object.
			return obj;
		}
	}
}
