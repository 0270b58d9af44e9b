/*
 * Reads and writes the SHORT-NAME-FRAGMENTS wrapper, which holds a list of SHORT-NAME-FRAGMENT
 * elements and has no attributes. ToXml_ writes the wrapper tags and each non-null list entry
 * between them. The scanner-based FromXml collects consecutive SHORT-NAME-FRAGMENT children until
 * another token appears, and creates the list only when at least one child is found. A null or
 * empty list is written as an empty wrapper and read back as a null list.
 */
using ValreRex.Xml.Dialects.File_CAPTIONSHORT_NAME_FRAGMENTS;
using System;
using System.Xml;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Xml.Schema;

namespace ValreRex.ASLL
{
	public class CAPTIONSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null means no fragments were read or set; the writer treats null and empty the same way.
		/// </summary>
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
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlHelperLib.ChkIn();
			ToXml_(sbXml, sTag);
			sbXml.Append("\r\n");
		}
		internal void ToXml_(XmlStreamWriter sbXml, string sTag)
		{
			// Only the tag and its brackets are sized up front; for example, the tag
			// SHORT-NAME-FRAGMENTS (20 chars) gives 25.
			int iCapa = 5 + sTag.Length;
			sbXml.Expand((uint) iCapa);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			//Content
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT A in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they do not survive a round trip.
					if (A != null)
					{
						A.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.NewLineEndTag(sTag);
		}
		public static CAPTIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			XmlHelperLib.ChkIn();
			using (global::Native.XmlStreamScanner pRdr = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScan;
				return FromXml(pRdr, out bScan);
			}
		}
		/// <summary>
		/// Called with the scanner just past the wrapper's tag name, as CAPTION.FromXml does after
		/// matching the start tag.
		/// </summary>
		internal static unsafe CAPTIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner r, out bool bScanEndTag)
		{
			CAPTIONSHORT_NAME_FRAGMENTS SELF = new CAPTIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// read til '>' or '/>'
			if (r.m_pcXml[r.m_i] == '>')
			{
				r.m_i++;
			}
			else
			{
				// FindNextGt decides whether the wrapper has content; if it has none, the result
				// keeps a null list.
				bScanEndTag = r.FindNextGt();
			}
			if (bScanEndTag)
			{
				r.m_iDepth++;
				// The path entry is set once for every child in the loop and popped after the loop
				// ends.
				r.m_sPath[r.m_iDepth] = (new string(new char[] {'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E', '-', 'F', 'R', 'A', 'G', 'M', 'E', 'N', 'T'}));
				while (true)
				{
					r.SwitchToContent();
					//Allow LT
					r.Expand(21);
					// Any token other than a SHORT-NAME-FRAGMENT start tag, including the
					// wrapper's own end tag, breaks the loop without being consumed.
					if ((r.m_pcXml[r.m_i + 0] != 60) || (r.m_pcXml[r.m_i + 1] != 83) ||
						(((*(Int64*)(&r.m_pcXml[r.m_i + 1])) ^ 0x0052004F00480053L) |
						((*(Int64*)(&r.m_pcXml[r.m_i + 5])) ^ 0x0041004E002D0054L) |
						((*(Int64*)(&r.m_pcXml[r.m_i + 9])) ^ 0x0046002D0045004DL) |
						((*(Int64*)(&r.m_pcXml[r.m_i + 13])) ^ 0x004D004700410052L) |
						((*(UInt32*)(&r.m_pcXml[r.m_i + 17])) ^ 0x004E0045U) |
						((*(UInt16*)(&r.m_pcXml[r.m_i + 19])) ^ 0x0054U)) != 0 || !r.ChkBufferLen(20))
					{
						break;
					}
					r.m_i += 20;
					if (SELF.m_SHORT_NAME_FRAGMENT == null)
					{
						SELF.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bScanE;
					// Items are added in document order; for a fragment with content, its end tag
					// is then matched and consumed.
					SELF.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(r, out bScanE));
					if (bScanE)
					{
						r.Expand(22);
						if ((((*(UInt32*)(&r.m_pcXml[r.m_i + 0])) ^ 0x002F003CU) |
							((*(Int64*)(&r.m_pcXml[r.m_i + 2])) ^ 0x0052004F00480053L) |
							((*(Int64*)(&r.m_pcXml[r.m_i + 6])) ^ 0x0041004E002D0054L) |
							((*(Int64*)(&r.m_pcXml[r.m_i + 10])) ^ 0x0046002D0045004DL) |
							((*(Int64*)(&r.m_pcXml[r.m_i + 14])) ^ 0x004D004700410052L) |
							((*(UInt32*)(&r.m_pcXml[r.m_i + 18])) ^ 0x004E0045U) |
							((*(UInt16*)(&r.m_pcXml[r.m_i + 20])) ^ 0x0054U)) != 0)
						{
							r.ThrowETagError("SHORT-NAME-FRAGMENT");
						}
						r.m_i += 21;
						if (r.m_pcXml[r.m_i] == '>')
						{
							r.m_i++;
						}
						else
						{
							r.SkipToGt();
						}
					}
				}
				if (SELF.m_SHORT_NAME_FRAGMENT != null)
				{
					// Drops unused list capacity once no more fragments can be added.
					SELF.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				r.m_iDepth--;
				r.SwitchToContent();
				//Allow LT
			}
			else
			{
				r.SwitchToContent();
				//Allow LT
			}
			return SELF;
		}
	}
}
