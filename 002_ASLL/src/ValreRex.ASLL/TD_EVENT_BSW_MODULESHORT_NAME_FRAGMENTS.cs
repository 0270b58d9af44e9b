/*
 * Reads and writes a container element whose only content is a list of SHORT-NAME-FRAGMENT
 * children. ToXml emits the start tag, then each non-null child through its own ToXml, then the
 * end tag. FromXml wraps a string in a scanner, and FromXmlWithEndTag reads children one after
 * another until the next element is not a fragment. The list stays null when no child is found.
 */
using XmlFeedProc = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_BSW_MODULESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
#pragma warning disable CS1591
	using System;
	using ValreRex.Xml.Helper;


	public partial class TD_EVENT_BSW_MODULESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// On output, a null list and an empty list both give no child elements between the tags,
		/// and null entries inside the list are skipped.
		/// </summary>
		protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlWithEndTag(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		internal void ToXmlWithEndTag(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the start tag: the tag name plus '<', '>', CR and LF.
			Int32 RequiredSize = 5 + sTag.Length;
			sbXml.EnsureAppendableBufferSize((UInt32)RequiredSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT value in this.m_SHORT_NAME_FRAGMENT)
				{
					if (value != null)
					{
						value.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.AppendEntireOrCorrespondingEndTag(sTag);
		}

		public static ValreRex.ASLL.TD_EVENT_BSW_MODULESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlFeedProc InputSeq = new XmlFeedProc(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				Boolean bScanEndTag;
				return FromXmlWithEndTag(InputSeq, out bScanEndTag);
			}
		}

		internal static unsafe ValreRex.ASLL.TD_EVENT_BSW_MODULESHORT_NAME_FRAGMENTS FromXmlWithEndTag(XmlFeedProc s, out Boolean bScanEndTag)
		{
			ValreRex.ASLL.TD_EVENT_BSW_MODULESHORT_NAME_FRAGMENTS Output = new ValreRex.ASLL.TD_EVENT_BSW_MODULESHORT_NAME_FRAGMENTS();
			// A plain '>' means children follow; otherwise ScanTagEndAndGoToTheOneAfter reports
			// whether the tag has a body.
			bScanEndTag = true;
			if (s.Ptr4Scan[s.posInBuf] == '>')
			{
				s.posInBuf++;
			}
			else
			{
				bScanEndTag = s.ScanTagEndAndGoToTheOneAfter();
			}

			if (bScanEndTag)
			{
				// Pushes the child name onto the scanner's error-tag stack. The decrement after
				// the loop pops it, so the two must stay paired.
				s.saErrorTags[++s.nDepthOfErrorTags] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.PassAllOtherXMLTags();
					// The start-tag test reads 20 characters and IsEndOfTagName checks the 21st,
					// so 21 are made readable first.
					s.EnsureReadableBufferSize(21);
					// Leaves the loop as soon as the next element is not a fragment start tag
					// whose name ends right after the compared characters.
					if (s.Ptr4Scan[s.posInBuf + 0] != '<' || s.Ptr4Scan[s.posInBuf + 1] != 'S' || (*(Int64*)(s.Ptr4Scan + s.posInBuf + 1) - 23081287397408851L | *(Int64*)(s.Ptr4Scan + s.posInBuf + 5) - 18296208496590932L | *(Int64*)(s.Ptr4Scan + s.posInBuf + 9) - 19703441647796301L | *(Int64*)(s.Ptr4Scan + s.posInBuf + 13) - 21673878153658450L | (Int64)(*(UInt32*)(s.Ptr4Scan + s.posInBuf + 17) - 5111877U) | (Int64)(s.Ptr4Scan[s.posInBuf + 19] - 'T')) != 0L || !s.IsEndOfTagName(20))
					{
						break;
					}

					s.posInBuf += 20;
					// The list is created only when the first fragment is found, so a container
					// with no fragments parses to a null list.
					if (Output.m_SHORT_NAME_FRAGMENT == null)
					{
						Output.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}

					Boolean bSignificantProgressMade;
					Output.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlWithEndTag(s, out bSignificantProgressMade));
					// When the child had a body, its closing tag must follow. A mismatch in the 21
					// compared characters calls ErrorClosingTagMissed, and a missing '>' after
					// them calls ExitScanWithClosingTagMissed.
					if (bSignificantProgressMade)
					{
						s.EnsureReadableBufferSize(22);
						if (((Int64)(*(UInt32*)(s.Ptr4Scan + s.posInBuf) - 3080252U) | *(Int64*)(s.Ptr4Scan + s.posInBuf + 2) - 23081287397408851L | *(Int64*)(s.Ptr4Scan + s.posInBuf + 6) - 18296208496590932L | *(Int64*)(s.Ptr4Scan + s.posInBuf + 10) - 19703441647796301L | *(Int64*)(s.Ptr4Scan + s.posInBuf + 14) - 21673878153658450L | (Int64)(*(UInt32*)(s.Ptr4Scan + s.posInBuf + 18) - 5111877U) | (Int64)(s.Ptr4Scan[s.posInBuf + 20] - 'T')) != 0L)
						{
							s.ErrorClosingTagMissed("SHORT-NAME-FRAGMENT");
						}

						s.posInBuf += 21;
						if (s.Ptr4Scan[s.posInBuf] == '>')
						{
							s.posInBuf++;
						}
						else
						{
							s.ExitScanWithClosingTagMissed();
						}
					}
				}

				if (Output.m_SHORT_NAME_FRAGMENT != null)
				{
					// Releases unused list capacity once all fragments are read.
					Output.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				s.nDepthOfErrorTags--;
				s.PassAllOtherXMLTags();
			}
			else
			{
				s.PassAllOtherXMLTags();
			}

			return Output;
		}

	}

#pragma warning restore CS1591

}
