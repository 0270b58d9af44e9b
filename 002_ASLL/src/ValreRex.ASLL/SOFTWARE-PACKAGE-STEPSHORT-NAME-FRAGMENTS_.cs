/*
 * Holds a list of SHORT-NAME-FRAGMENT children and converts it to and from XML the same way the
 * PRE-ACTIVATE-REFS container does. ToXml_ writes each non-null item inside this element. FromXml_
 * reads consecutive SHORT-NAME-FRAGMENT elements through SHORT_NAME_FRAGMENT.FromXml_ and matches
 * each one's end tag.
 */
using ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGE_STEPSHORT_NAME_FRAGMENTS_;
namespace ValreRex.ASLL
{
	public partial class SOFTWARE_PACKAGE_STEPSHORT_NAME_FRAGMENTS
	{
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ToXml_(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int l = 5 + sTag.Length;
			sbXml.AllocateForWrite((uint)l);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// A null list writes an empty element with only the start and end tags, and null items
			// are skipped.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var item in m_SHORT_NAME_FRAGMENT)
				{
					if (item != null)
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.EndElement(sTag);
		}
		public static SOFTWARE_PACKAGE_STEPSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool xxx;
				return FromXml_(s, out xxx);
			}
		}
		internal static unsafe SOFTWARE_PACKAGE_STEPSHORT_NAME_FRAGMENTS FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
            SOFTWARE_PACKAGE_STEPSHORT_NAME_FRAGMENTS __z = new SOFTWARE_PACKAGE_STEPSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (*(ushort*)(s.lpBuf + s.i) == '>')
				++s.i;
			else
				bScanEndTag = s.ScanTagEnd();
			if (bScanEndTag)
			{
				++s.iElementLevel;
				s.elementNameStack[s.iElementLevel] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
                    s.SkipWhiteSpace();
					s.AllocateForRead(21);
					// Any element other than a SHORT-NAME-FRAGMENT start tag ends the loop and is
					// left for the caller. On a match, s.i += 20 skips '<' and the 19-character
					// name.
					if (*(ushort*)(s.lpBuf + s.i) != '<' || *(ushort*)(s.lpBuf + s.i + 1) != 'S' || ((*(long*)(s.lpBuf + s.i + 1) ^ 0x0052004F00480053L) | (*(long*)(s.lpBuf + s.i + 5) ^ 0x0041004E002D0054L) | (*(long*)(s.lpBuf + s.i + 9) ^ 0x0046002D0045004DL) | (*(long*)(s.lpBuf + s.i + 13) ^ 0x004D004700410052L) | (((uint)*(int*)(s.lpBuf + s.i + 17) ^ 0x004E0045) | (ushort)(*(ushort*)(s.lpBuf + s.i + 19) ^ 'T'))) != 0 || !s.IsSEQ(20))
                        break;
                    s.i += 20;
					// The list is created lazily, so without children the property stays null
					// rather than holding an empty list.
					if (__z.m_SHORT_NAME_FRAGMENT == null)
						__z.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					bool xxx;
					__z.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_(s, out xxx));
					// True means the child had content, so its end tag must be consumed here. A
					// failed direct comparison defers to ScanEndTag, and s.i += 21 skips '</' and
					// the name.
					if (xxx)
					{
						s.AllocateForRead(22);
						if (((uint)*(int*)(s.lpBuf + s.i) ^ 0x002F003C | (*(long*)(s.lpBuf + s.i + 2) ^ 0x0052004F00480053L) | (*(long*)(s.lpBuf + s.i + 6) ^ 0x0041004E002D0054L) | (*(long*)(s.lpBuf + s.i + 10) ^ 0x0046002D0045004DL) | (*(long*)(s.lpBuf + s.i + 14) ^ 0x004D004700410052L) | (((uint)*(int*)(s.lpBuf + s.i + 18) ^ 0x004E0045) | (ushort)(*(ushort*)(s.lpBuf + s.i + 20) ^ 'T'))) != 0)
							s.ScanEndTag("SHORT-NAME-FRAGMENT");
						s.i += 21;
						if (*(ushort*)(s.lpBuf + s.i) == '>')
							++s.i;
						else
							s.ScanTagEnd_();
					}
				}
				if (__z.m_SHORT_NAME_FRAGMENT != null)
					__z.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Pops the level pushed before the loop so the scanner's element stack matches the
				// enclosing element again.
				--s.iElementLevel;
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();
			return __z;
		}

	}
}
