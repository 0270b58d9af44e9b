/*
 * Holds a list of PRE-ACTIVATE-REF children and converts it to and from XML. ToXml_ writes each
 * non-null item between this element's start and end tags. FromXml_ parses consecutive
 * PRE-ACTIVATE-REF elements through the child's FromXml_ and matches each child's end tag itself.
 */
using ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFS_;
namespace ValreRex.ASLL
{
	public partial class SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFS
	{
        protected System.Collections.Generic.List<SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFSPRE_ACTIVATE_REF> m_PRE_ACTIVATE_REF;
        public System.Collections.Generic.List<SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFSPRE_ACTIVATE_REF> PRE_ACTIVATE_REF { get { return m_PRE_ACTIVATE_REF; } set { m_PRE_ACTIVATE_REF = value; } }
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ToXml_(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the start tag only, because each child reserves its own space when
			// it is written.
			int l = 5 + sTag.Length;
			sbXml.AllocateForWrite((uint)l);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_PRE_ACTIVATE_REF != null)
			{
				foreach (var item in m_PRE_ACTIVATE_REF)
				{
					if (item != null)
						item.ToXml(sbXml, "PRE-ACTIVATE-REF", "SOFTWARE-PACKAGE-STEPPRE-ACTIVATE-REFSPRE-ACTIVATE-REF");
				}
			}
			sbXml.EndElement(sTag);
		}
		public static SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFS FromXml(string sXml)
		{
			using (var s = new global::Native.XmlStreamScanner(sXml, "PRE-ACTIVATE-REFS", false))
			{
				bool xxx;
				return FromXml_(s, out xxx);
			}
		}
		internal static unsafe SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFS FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
            SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFS __z = new SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFS();
			bScanEndTag = true;
			if (*(ushort*)(s.lpBuf + s.i) == '>')
				++s.i;
			else
				bScanEndTag = s.ScanTagEnd();
			if (bScanEndTag)
			{
				// The child name is pushed on the scanner's element stack for the loop and popped
				// after it.
				++s.iElementLevel;
				s.elementNameStack[s.iElementLevel] = "PRE-ACTIVATE-REF";
				while (true)
				{
                    s.SkipWhiteSpace();
					s.AllocateForRead(18);
					// The loop stops at the first thing that is not a PRE-ACTIVATE-REF start tag
					// and leaves it for the caller. On a match, s.i += 17 skips '<' and the
					// 16-character name.
					if (*(ushort*)(s.lpBuf + s.i) != '<' || *(ushort*)(s.lpBuf + s.i + 1) != 'P' || ((*(long*)(s.lpBuf + s.i + 1) ^ 0x002D004500520050L) | (*(long*)(s.lpBuf + s.i + 5) ^ 0x0049005400430041L) | (*(long*)(s.lpBuf + s.i + 9) ^ 0x0045005400410056L) | (*(long*)(s.lpBuf + s.i + 13) ^ 0x004600450052002DL)) != 0 || !s.IsSEQ(17))
                        break;
                    s.i += 17;
					// The list is created on the first child, so an element with no children
					// leaves it null.
					if (__z.m_PRE_ACTIVATE_REF == null)
						__z.m_PRE_ACTIVATE_REF = new System.Collections.Generic.List<SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFSPRE_ACTIVATE_REF>();
					bool xxx;
					__z.m_PRE_ACTIVATE_REF.Add(SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFSPRE_ACTIVATE_REF.FromXml_(s, out xxx));
					if (xxx)
					{
						s.AllocateForRead(19);
						// When the child had content, its end tag is compared directly and passed
						// to ScanEndTag only on a mismatch. s.i += 18 skips '</' and the name.
						if (((uint)*(int*)(s.lpBuf + s.i) ^ 0x002F003C | (*(long*)(s.lpBuf + s.i + 2) ^ 0x002D004500520050L) | (*(long*)(s.lpBuf + s.i + 6) ^ 0x0049005400430041L) | (*(long*)(s.lpBuf + s.i + 10) ^ 0x0045005400410056L) | (*(long*)(s.lpBuf + s.i + 14) ^ 0x004600450052002DL)) != 0)
							s.ScanEndTag("PRE-ACTIVATE-REF");
						s.i += 18;
						if (*(ushort*)(s.lpBuf + s.i) == '>')
							++s.i;
						else
							s.ScanTagEnd_();
					}
				}
				// TrimExcess drops unused list capacity after the last child.
				if (__z.m_PRE_ACTIVATE_REF != null)
					__z.m_PRE_ACTIVATE_REF.TrimExcess();
				--s.iElementLevel;
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();
			return __z;
		}

	}
}
