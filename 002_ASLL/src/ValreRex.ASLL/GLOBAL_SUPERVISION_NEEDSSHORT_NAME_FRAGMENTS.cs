/*
 * Writes and reads an XML element whose content is a list of SHORT-NAME-FRAGMENT children. ToXml
 * writes a start tag, then each non-null child through the child's own ToXml, then a close tag.
 * FromXml wraps a string in an XmlStreamScanner and passes it to the internal overload. That
 * overload finishes the opening tag, matches each child start tag in turn, hands the child to
 * SHORT_NAME_FRAGMENT.FromXml, and then checks the child's close tag. Every nested parser moves
 * the same scanner position, depth and tag stack forward.
 */
using ValreRex.Xml.Dialects.File_GLOBAL_SUPERVISION_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using System.Xml;

namespace ValreRex.ASLL
{
	public class GLOBAL_SUPERVISION_NEEDSSHORT_NAME_FRAGMENTS
	{

		

		/// <summary>
		/// When parsed, this stays null until the first child is matched, so an element with no
		/// children has a null list rather than an empty one.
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

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			AppendXml(sbXml, sTag);
			// ToXml adds a CR LF after the element; nested output goes through AppendXml instead.
			sbXml.Append('\r', '\n');
		}

		internal void AppendXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Start tag
			int iLength = 5 + sTag.Length;
			// Reserves buffer room for the tag name and its surrounding characters before the
			// appends below.
			sbXml.EnsureAvailableSpace((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var item in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries produce no element.
					if (item != null)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
					}
				}
				
			}
			// Close Tag
			sbXml.AppendCloseTag(sTag);
		}

		public static GLOBAL_SUPERVISION_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner pStringSearch = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bParseOk;
				return FromXml(pStringSearch, out bParseOk);
			}
		}

		internal static GLOBAL_SUPERVISION_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner pStringSearch, out bool bScanEndTag)
		{
			GLOBAL_SUPERVISION_NEEDSSHORT_NAME_FRAGMENTS _GLOBAL_SUPERVISION_NEEDSSHORT_NAME_FRAGMENTS = new GLOBAL_SUPERVISION_NEEDSSHORT_NAME_FRAGMENTS();

			
			// Stays true when the opening tag closes with '>' right here; otherwise the result of
			// FindEndOfTag decides whether child content is scanned.
			bScanEndTag = true;

			unsafe
			{
				char* ptr;

				// >
				ptr = pStringSearch.m_pStart + pStringSearch.m_iPos;

				if (*(ptr) == '>')
				{
					pStringSearch.m_iPos += 1;
				}
				else
				{
					bScanEndTag = pStringSearch.FindEndOfTag();
				}
				// >

				if (bScanEndTag)
				{
					bool bParseOk;
					// Level
					pStringSearch.m_iDeep += 1;
					// The depth increment and this tag entry are undone after the loop.
					pStringSearch.m_aTag[pStringSearch.m_iDeep] = "SHORT-NAME-FRAGMENT";
					
					while (true)
					{
						// Salto spazi
						pStringSearch.SkipSpace();

						// Ci deve essere almeno <SHORT-NAME-FRAGMENT...
						pStringSearch.EnsureAvailableSpace(21);
						// <SHORT-NAME-FRAGMENT
						ptr = pStringSearch.m_pStart + pStringSearch.m_iPos;

						// "<SHORT-NAME-FRAGMENT"
						if (!(*(ptr) == '<' && *(ptr+1)=='S'
							&& (*((long*)(ptr + 1))^0x0052004F00480053L
							| *((long*)(ptr + 5))^0x0041004E002D0054L
							| *((long*)(ptr + 9))^0x0046002D0045004DL
							| *((long*)(ptr + 13))^0x004D004700410052L
							| *((uint*)(ptr + 17))^0x004E0045u |
							*(ptr + 19)^'T') == 0
							&& pStringSearch.IsTagNameEnd(20)))
						{
							// Each XOR is zero only when its chunk of characters matches, so the
							// OR is zero only on a full match. Any other content, including the
							// parent's close tag, ends the loop.
							break;
						}

						// Skips '<' and the 19-character name, so the child parser starts at its
						// attributes or '>'.
						pStringSearch.m_iPos += 20;

						if (_GLOBAL_SUPERVISION_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
						{
							_GLOBAL_SUPERVISION_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						// The child is added even when bParseOk comes back false.
						_GLOBAL_SUPERVISION_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(pStringSearch, out bParseOk));
						if(bParseOk)
						{
							// 22 characters cover '</', the 19-character name and '>'.
							pStringSearch.EnsureAvailableSpace(22);

							ptr = pStringSearch.m_pStart + pStringSearch.m_iPos;

							// "</SHORT-NAME-FRAGMENT"
							if ((*(uint*)(ptr)^ 0x002F003Cu
								| *((long*)(ptr + 2))^0x0052004F00480053L
								| *((long*)(ptr + 6))^0x0041004E002D0054L
								| *((long*)(ptr + 10))^0x0046002D0045004DL
								| *((long*)(ptr + 14))^0x004D004700410052L
								| *((uint*)(ptr + 18))^0x004E0045u |
								*(ptr + 20)^'T') != 0)
							{
								// After the error is reported, the position still advances past
								// the expected close-tag text.
								pStringSearch.ErrorMessage("SHORT-NAME-FRAGMENT");
							}
							// /SHORT-NAME-FRAGMENT
							pStringSearch.m_iPos += 21;
						
							// >
							ptr = pStringSearch.m_pStart + pStringSearch.m_iPos;

							if (*(ptr) == '>')
							{
								pStringSearch.m_iPos += 1;
							}
							else
							{
				
								// Handles anything between the close-tag name and its '>'.
								pStringSearch.ensureCloseTagEndScan();
							}
						}
					}



					// Capacity take
					if (_GLOBAL_SUPERVISION_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
					{
						// Drops spare list capacity once the last child has been added.
						_GLOBAL_SUPERVISION_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
					}
				


					// Level
					pStringSearch.m_iDeep -= 1;
					// Salto spazi
					pStringSearch.SkipSpace();

				}
				else
				{
					// Salto spazi
					pStringSearch.SkipSpace();
				}
			}
			// The result is never null; only its list may be null.
			return _GLOBAL_SUPERVISION_NEEDSSHORT_NAME_FRAGMENTS;
		}
		// FromXml

		
	}
}
