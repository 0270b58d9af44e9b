/*
 * Serializes and parses a wrapper element that holds a list of SHORT_NAME_FRAGMENT children, using
 * a streaming writer and a pointer-based scanner. WriteXml writes the start tag under the caller's
 * name, then each non-null child under a fixed child tag, then the end tag. ToXml adds a line
 * break after that. FromXml opens a scanner over a string and passes it to ReadXml. ReadXml loops
 * over child elements, hands each one to SHORT_NAME_FRAGMENT.ReadXml and then checks its closing
 * tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_do_ip_logic_target_address_propsshort_name_fragments;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a child is read or the list is assigned, and the writer skips it when
        /// it is null.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        #region Properties

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }
        }
        #endregion


        #region Methods

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
			this.WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
			// Reserves 5 characters plus the tag length, for example 25 for a 20-character tag.
			int iLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)(iLength));

			sbXml.Append('<');
            sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			// Null entries are skipped, so a list of three with one null writes two children.
			if (this.m_SHORT_NAME_FRAGMENT != null)
				foreach (SHORT_NAME_FRAGMENT o_ in this.m_SHORT_NAME_FRAGMENT)
					if (o_ != null)
					{
						o_.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
			sbXml.AppendEndTag(sTag);
        }

        public static DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
			using (XmlStreamReader s = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS.ReadXml(s, out bScanEndTag);
			}
        }

		internal static unsafe DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS = new DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			// A '>' at the current position ends the start tag at once. Otherwise
			// bScanToEndOfStartTag decides, and when it returns false no children are read and the
			// list stays null.
			if (s.sData[s.iPos] == '>')
				++s.iPos;
			else
				bScanEndTag = s.bScanToEndOfStartTag();

			if (bScanEndTag)
			{
				// Raising the depth lets rgPropertyType record the expected child name for this
				// level, and it is lowered again after the loop.
				++s.iElementDepth;
				s.rgPropertyType[s.iElementDepth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.ScanToNextElement();
					s.EnsureCapacity(21);
					// Each subtraction is zero only when its chunk matches the fixed characters
					// packed into the constant, so the ORed result is zero only if all chunks
					// match. The loop stops at the first mismatch, or when bCanScan refuses the 20
					// characters.
					if (s.sData[s.iPos + 0] != '<' || s.sData[s.iPos + 1] != 'S' || (*(long*)(s.sData + s.iPos + 1) - 0x0052004F00480053L | *(long*)(s.sData + s.iPos + 5) - 0x0041004E002D0054L | *(long*)(s.sData + s.iPos + 9) - 0x0046002D0045004DL | *(long*)(s.sData + s.iPos + 13) - 0x004D004700410052L | ((long)(ulong)(*(uint*)(s.sData + s.iPos + 17)) - 5111877) | (long)(ulong)(*(UInt16*)(s.sData + s.iPos + 19)) - 84) != 0 || !s.bCanScan((uint)20))
						break;

					s.iPos += 20;

					if (DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
						DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

					DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bool bScanEndTag_));
					// When the child reader reports bScanEndTag_, the child's closing tag still
					// has to be matched here.
					if (bScanEndTag_)
					{
						s.EnsureCapacity(22);
						// The same packed comparison, shifted one position for the closing tag;
						// here a mismatch throws instead of ending the loop.
						if ((((long)(ulong)(*(uint*)(s.sData + s.iPos)) - 3080252u) | *(long*)(s.sData + s.iPos + 2) - 0x0052004F00480053L | *(long*)(s.sData + s.iPos + 6) - 0x0041004E002D0054L | *(long*)(s.sData + s.iPos + 10) - 0x0046002D0045004DL | *(long*)(s.sData + s.iPos + 14) - 0x004D004700410052L | ((long)(ulong)(*(uint*)(s.sData + s.iPos + 18)) - 5111877) | (long)(ulong)(*(UInt16*)(s.sData + s.iPos + 20)) - 84) != 0)
							s.ThrowExcpectedEndTag("SHORT-NAME-FRAGMENT");

						s.iPos += 21;
						if (s.sData[s.iPos] == '>')
							++s.iPos;
						else
							s.ThrowExpectedEndOfStartTag();
					}
				}
				// Shrinks the list's capacity to its count once no more children can be added.
				if (DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
					DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();

				--s.iElementDepth;
				s.ScanToNextElement();
			}
			else
				s.ScanToNextElement();
			return DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS;
		}

		#endregion
	}
}
