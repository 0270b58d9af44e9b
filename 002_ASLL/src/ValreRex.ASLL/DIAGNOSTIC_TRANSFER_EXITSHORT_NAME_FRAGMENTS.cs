/*
 * Holds a list of SHORT-NAME-FRAGMENT children and moves it to and from XML. ToXml2 writes the
 * open tag, each non-null fragment and the end tag. FromXml2 takes no attributes. It pushes the
 * child tag name on the scanner's tag stack, reads fragments while the next tag is exactly
 * "<SHORT-NAME-FRAGMENT", checks each fragment's end tag and then pops the stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TRANSFER_EXITSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_TRANSFER_EXITSHORT_NAME_FRAGMENTS
	{
		#region instance variables

		/// <summary>
		/// Stays null until the first fragment is parsed; with null or an empty list, ToXml2 writes
		/// just the open and end tags.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		#endregion

		#region properties

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

		#endregion

		#region additional methods

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXml2(sbXml,sTag);

			sbXml.Write ('\r','\n');
		}

		internal void ToXml2(XmlStreamWriter sbXml, string sTag)
		{
			// Covers '<', the tag, '>' and CRLF plus one; for example, "SHORT-NAME-FRAGMENTS" (20
			// characters) reserves 25, while fragments reserve their own space.
			int nLength = 5 + sTag.Length;
			sbXml.Reserve((uint)nLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT oFragment in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped and not written.
					if (oFragment != null)
						oFragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static DIAGNOSTIC_TRANSFER_EXITSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlScanner oScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml2(oScanner, out bScanEndTag);
			}
		}

		internal static unsafe DIAGNOSTIC_TRANSFER_EXITSHORT_NAME_FRAGMENTS FromXml2(XmlScanner oScanner, out bool bScanEndTag)
		{
			DIAGNOSTIC_TRANSFER_EXITSHORT_NAME_FRAGMENTS oResult = new DIAGNOSTIC_TRANSFER_EXITSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (oScanner.Buffer[oScanner.Position] == '>')
				oScanner.Position++;
			else
				bScanEndTag = oScanner.ScanTagClose();

			if (bScanEndTag)
			{
				// Depth and TagStack must be restored, and the Depth-- below does that after the
				// loop.
				oScanner.Depth++;
				oScanner.TagStack[oScanner.Depth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					oScanner.SkipWhitespace();
					oScanner.Reserve(21);
					// IsNameEnd(20) makes sure the name ends right after "FRAGMENT", so a longer
					// tag such as "<SHORT-NAME-FRAGMENTS" ends the loop instead of being read as a
					// fragment.
					if (!Matches(oScanner.Buffer + oScanner.Position, "<SHORT-NAME-FRAGMENT") || !oScanner.IsNameEnd(20u))
						break;

					oScanner.Position += 20u;
					if (oResult.m_SHORT_NAME_FRAGMENT == null)
						oResult.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

					bool bFragmentEndTag;
					oResult.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml2(oScanner, out bFragmentEndTag));
					// A self-closing fragment has no end tag, so the end tag is checked only when
					// FromXml2 reports one.
					if (bFragmentEndTag)
					{
						// Twenty-two characters cover "</SHORT-NAME-FRAGMENT" (21) and the
						// character after it, which is checked for '>'.
						oScanner.Reserve(22);
						if (!Matches(oScanner.Buffer + oScanner.Position, "</SHORT-NAME-FRAGMENT"))
							oScanner.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");

						oScanner.Position += 21u;
						// Anything between the name and '>' is skipped by SkipToTagClose.
						if (oScanner.Buffer[oScanner.Position] == '>')
							oScanner.Position++;
						else
							oScanner.SkipToTagClose();
					}
				}
				// Releases spare list capacity once parsing is done; with no fragments the list
				// stays null.
				if (oResult.m_SHORT_NAME_FRAGMENT != null)
					oResult.m_SHORT_NAME_FRAGMENT.TrimExcess();

				oScanner.Depth--;
				oScanner.SkipWhitespace();
			}
			else
			{
				oScanner.SkipWhitespace();
			}
			return oResult;
		}

		/// <summary>
		/// Has the same unchecked compare as the other class's Matches, so the caller must reserve
		/// enough characters before calling.
		/// </summary>
		private static unsafe bool Matches(char* pText, string sValue)
		{
			for (int i = 0; i < sValue.Length; i++)
			{
				if (pText[i] != sValue[i])
					return false;
			}
			return true;
		}

		#endregion

	} // End of class DIAGNOSTIC_TRANSFER_EXITSHORT_NAME_FRAGMENTS
} // End of namespace ValreRex.ASLL
