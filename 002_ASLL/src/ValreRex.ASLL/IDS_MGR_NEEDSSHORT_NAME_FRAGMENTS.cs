/*
 * Converts a list of SHORT_NAME_FRAGMENT items to and from XML. ToXml writes an opening tag, each
 * non-null item and a closing tag, while FromXml wraps a string in a FastReader and passes it to
 * FromXmlFast. FromXmlFast reads child elements in a loop, hands each one to
 * SHORT_NAME_FRAGMENT.FromXmlFast, and pushes then pops the reader's BreadCrumb entry around that
 * loop. The public methods run the license check first; the Fast variants do not.
 */
using FastReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDS_MGR_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

//----
//IDS_MGR_NEEDSSHORT_NAME_FRAGMENTS
namespace ValreRex.ASLL
{
	public partial class IDS_MGR_NEEDSSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// May be null: writing then emits no children, and parsing creates it only on the first
		/// child, so an empty element leaves it null.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ValreRex.Toolbox.DevTools.LicenseChecker.CheckLicenseOrQuit();
			this.ToXmlFast(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlFast(XmlStreamWriter sbXml, string sTag)
		{
			// Covers '<', '>', CR and LF plus one spare; for the tag "ABC" it reserves 8.
			int size = 5 + sTag.Length; // "<XXX>\r\n"
			sbXml.Preallocate((uint)size);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// append every object in the list
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT _oSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					if (_oSHORT_NAME_FRAGMENT != null)
					{
						_oSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendClosingTag(sTag);
		}
		public static IDS_MGR_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			ValreRex.Toolbox.DevTools.LicenseChecker.CheckLicenseOrQuit();
			using (FastReader fsSrc = new FastReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool scanEndTag;
				return FromXmlFast(fsSrc, out scanEndTag);
			}
		}
		unsafe internal static IDS_MGR_NEEDSSHORT_NAME_FRAGMENTS FromXmlFast(FastReader fsSrc, out bool bScanEndTag)
		{
			IDS_MGR_NEEDSSHORT_NAME_FRAGMENTS oFileOut = new IDS_MGR_NEEDSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// If the '>' is not found, no children are parsed and an empty object is returned.
			if (((char*)fsSrc.pParseBuffer)[fsSrc.ct] == '>') fsSrc.ct++; else bScanEndTag = fsSrc.ScanChar('>');
			if (bScanEndTag)
			{
				fsSrc.BreadCrumb1++;
				fsSrc.BreadCrumb2[fsSrc.BreadCrumb1] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					fsSrc.AddWhiteSpace();
					// Buffers enough characters for the fixed-width compare below.
					fsSrc.Reserve(21);
					// Each subtraction is zero only when that block equals its constant, so the OR
					// is zero only when every block matches.
					if (fsSrc.pParseBuffer[fsSrc.ct] == '<' && fsSrc.pParseBuffer[fsSrc.ct + 1] == 'S' &&
						(
							(((ulong*)(&fsSrc.pParseBuffer[fsSrc.ct + 1 + 0]))[0] - 23081287397408851u) |
							(((ulong*)(&fsSrc.pParseBuffer[fsSrc.ct + 1 + 4]))[0] - 18296208496590932u) |
							(((ulong*)(&fsSrc.pParseBuffer[fsSrc.ct + 1 + 8]))[0] - 19703441647796301u) |
							(((ulong*)(&fsSrc.pParseBuffer[fsSrc.ct + 1 + 12]))[0] - 21673878153658450u) |
							(((uint*)(&fsSrc.pParseBuffer[fsSrc.ct + 1 + 16]))[0] - 5111877u) |
							((uint)(fsSrc.pParseBuffer[fsSrc.ct + 1 + 18] - 84))
						) == 0 && fsSrc.CanSeekAhead(20))
					{
						fsSrc.ct += 20;
						if (oFileOut.m_SHORT_NAME_FRAGMENT == null) oFileOut.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool ok;
						// The item is added even when ok is false, but its closing tag is then
						// left unread.
						oFileOut.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlFast(fsSrc, out ok));
						if (ok)
						{
							fsSrc.Reserve(22);
							// A mismatch here falls back to SyncClosingTag, and the reader still
							// advances 21 characters.
							if (((((uint*)(&fsSrc.pParseBuffer[fsSrc.ct + 0]))[0] - 3080252u) |
								(((ulong*)(&fsSrc.pParseBuffer[fsSrc.ct + 2]))[0] - 23081287397408851u) |
								(((ulong*)(&fsSrc.pParseBuffer[fsSrc.ct + 6]))[0] - 18296208496590932u) |
								(((ulong*)(&fsSrc.pParseBuffer[fsSrc.ct + 10]))[0] - 19703441647796301u) |
								(((ulong*)(&fsSrc.pParseBuffer[fsSrc.ct + 14]))[0] - 21673878153658450u) |
								(((uint*)(&fsSrc.pParseBuffer[fsSrc.ct + 18]))[0] - 5111877u) |
								((uint)(fsSrc.pParseBuffer[fsSrc.ct + 20] - 84))
							) != 0) fsSrc.SyncClosingTag("SHORT-NAME-FRAGMENT");
							fsSrc.ct += 21;
							if (fsSrc.pParseBuffer[fsSrc.ct] == '>') fsSrc.ct++; else fsSrc.SyncGreaterThan();
						}
						continue;
					}
					// Any element that does not match ends the list.
					break;
				}
				if (oFileOut.m_SHORT_NAME_FRAGMENT != null) oFileOut.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Pops the entry pushed before the loop.
				fsSrc.BreadCrumb1--;
				fsSrc.AddWhiteSpace();
			}
			else fsSrc.AddWhiteSpace();
			return oFileOut;
		}
	}
}
