/*
 * Writes and reads a SHORT-NAME-FRAGMENTS container holding a list of SHORT-NAME-FRAGMENT
 * children. Writing emits the start tag, each non-null child through the child's own ToXml, then
 * the end tag. Parsing reads children in order until the next tag is not a SHORT-NAME-FRAGMENT
 * start tag. It checks each child's closing tag itself whenever the child's FromXmlInternal
 * reports one, and leaves the container's own closing tag to its caller.
 */
using XmlParse = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGShortNameFragments;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public unsafe partial class SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Stays null after parsing when no child is present. On writing, a null list produces an
        /// empty container.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
            ASLLHandler.CheckTree();
		ToXmlInternal(sbXml, sTag);
		sbXml.Write((char)13, (char)10);
	}

	internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
	{
		// Only the start tag is counted here. Each child sets its own count when it writes itself.
		int iContentLen = 5+sTag.Length + 0;
		sbXml.SetCharCount((uint)iContentLen);
		sbXml.Write((char)60);
		sbXml.Write(sTag);
		sbXml.Write((char)62, (char)13, (char)10);

                if (m_SHORT_NAME_FRAGMENT != null)
                {
                    foreach (SHORT_NAME_FRAGMENT v in m_SHORT_NAME_FRAGMENT)
                    {
                        // Null entries in the list are skipped rather than written as empty
                        // elements.
                        if (v != null)
                        {
                            v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                        }
                    }
                }
                    


		sbXml.WriteEndTag(sTag);
	}

	public static SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
	{
            ASLLHandler.CheckTree();
		// bScanEndTag is not used because this call is the outermost one.
		using(XmlParse xp = new XmlParse(sXml, "SHORT-NAME-FRAGMENTS", false))
		{
			bool bScanEndTag;
			return FromXmlInternal(xp, out bScanEndTag);
		}
	}

	internal static SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS FromXmlInternal(XmlParse xp, out bool bScanEndTag)
	{
		SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS obj = new SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS();

		// The container has no attributes, so parsing goes straight to the '>' that ends the start
		// tag.
		bScanEndTag = true;
		if(xp.m_arch[xp.m_pos] != '>')
		{
			bScanEndTag = xp.ScanWhitespaceEq('>');
		}
		else
			++xp.m_pos;
		if(bScanEndTag)
		{
                // Raises the nesting level and records the expected child tag name for it. The
                // level is lowered again once the loop ends, so the two steps must stay paired.
                ++xp.m_level;
                xp.m_ende[xp.m_level] = "SHORT-NAME-FRAGMENT";
			for(;;)
			{
                        xp.ScanWs();
				// Ensures 21 characters are available: "<SHORT-NAME-FRAGMENT" is 20, and
				// NoNameChar looks at offset 20.
				xp.Need(21);
				// Any other tag ends the loop, which is the normal exit when the container's
				// closing tag is reached.
				if(xp.m_arch[xp.m_pos] != '<' || xp.m_arch[xp.m_pos+1] != 'S' || xp.m_arch[xp.m_pos+2] != 'H' || xp.m_arch[xp.m_pos+3] != 'O' || xp.m_arch[xp.m_pos+4] != 'R' || xp.m_arch[xp.m_pos+5] != 'T' || xp.m_arch[xp.m_pos+6] != '-' || xp.m_arch[xp.m_pos+7] != 'N' || xp.m_arch[xp.m_pos+8] != 'A' || xp.m_arch[xp.m_pos+9] != 'M' || xp.m_arch[xp.m_pos+10] != 'E' || xp.m_arch[xp.m_pos+11] != '-' || xp.m_arch[xp.m_pos+12] != 'F' || xp.m_arch[xp.m_pos+13] != 'R' || xp.m_arch[xp.m_pos+14] != 'A' || xp.m_arch[xp.m_pos+15] != 'G' || xp.m_arch[xp.m_pos+16] != 'M' || xp.m_arch[xp.m_pos+17] != 'E' || xp.m_arch[xp.m_pos+18] != 'N' || xp.m_arch[xp.m_pos+19] != 'T' || !xp.NoNameChar(20))
					break;

				// Steps past "<SHORT-NAME-FRAGMENT" so the child parser starts at its attributes.
				xp.m_pos += 20;

				if(obj.m_SHORT_NAME_FRAGMENT == null)
					obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();

				bool bInTreeScanEndTag;
				obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(xp, out bInTreeScanEndTag));
				// The child leaves its own closing tag unread, so it is checked here. A mismatch
				// goes to ScanEndTagError.
				if(bInTreeScanEndTag)
				{
					// 22 covers "</SHORT-NAME-FRAGMENT" (21 chars) plus the '>' tested after it.
					xp.Need(22);
					if(xp.m_arch[xp.m_pos] != '<'
                        || xp.m_arch[xp.m_pos+1] != '/'
						|| xp.m_arch[xp.m_pos+2] != 'S'
						|| xp.m_arch[xp.m_pos+3] != 'H'
						|| xp.m_arch[xp.m_pos+4] != 'O'
						|| xp.m_arch[xp.m_pos+5] != 'R'
						|| xp.m_arch[xp.m_pos+6] != 'T'
						|| xp.m_arch[xp.m_pos+7] != '-'
						|| xp.m_arch[xp.m_pos+8] != 'N'
						|| xp.m_arch[xp.m_pos+9] != 'A'
						|| xp.m_arch[xp.m_pos+10] != 'M'
						|| xp.m_arch[xp.m_pos+11] != 'E'
						|| xp.m_arch[xp.m_pos+12] != '-'
						|| xp.m_arch[xp.m_pos+13] != 'F'
						|| xp.m_arch[xp.m_pos+14] != 'R'
						|| xp.m_arch[xp.m_pos+15] != 'A'
						|| xp.m_arch[xp.m_pos+16] != 'G'
						|| xp.m_arch[xp.m_pos+17] != 'M'
						|| xp.m_arch[xp.m_pos+18] != 'E'
						|| xp.m_arch[xp.m_pos+19] != 'N'
						|| xp.m_arch[xp.m_pos+20] != 'T')
						xp.ScanEndTagError("SHORT-NAME-FRAGMENT");
					// Skips the 21-character closing name, then takes '>' directly or via
					// ScanWhitespaceEq.
					xp.m_pos += 21;
					if(xp.m_arch[xp.m_pos] == '>')
						++xp.m_pos;
					else
						xp.ScanWhitespaceEq('>');
				}
			}
			// Parsing is finished, so spare list capacity is released.
			if(obj.m_SHORT_NAME_FRAGMENT != null)
				obj.m_SHORT_NAME_FRAGMENT.TrimExcess();

                --xp.m_level;

                xp.ScanWs();
            }
            else
            {
                xp.ScanWs();
            }

		return obj;
	}
    }
}
