/*
 * Writes and parses an XML element that holds a list of SHORT-NAME-FRAGMENT children. ToXml writes
 * the start tag, each non-null child through the child's own ToXml, then the end tag and a line
 * break. FromXml wraps a string in a scanner, and FromXmlScanner reads child start tags in a loop,
 * handing each child's body to SHORT_NAME_FRAGMENT.FromXmlScanner. The list stays null when no
 * child is read, and a null list writes an empty element.
 */
using ValreRex.Xml.Dialects.File_ACL_OBJECT_SETSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class ACL_OBJECT_SETSHORT_NAME_FRAGMENTS
	{
		protected	List<SHORT_NAME_FRAGMENT>	m_SHORT_NAME_FRAGMENT;
		public	List<SHORT_NAME_FRAGMENT>	SHORT_NAME_FRAGMENT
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
	
		public	void	ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			DevT.LOCDBG.md3Stack.push();
			doXmlWrite(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
	
		internal void	doXmlWrite(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the tag plus the '<', '>' and CR LF appended next; a 19-character
			// tag reserves 24.
			int	iLen = 5 + (int)sTag.Length;
			sbXml.EnsureLength( (uint)iLen );
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT tmpSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					if (tmpSHORT_NAME_FRAGMENT != null)
					{
						tmpSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.EndTag(sTag);
		}
	
		public	static	ACL_OBJECT_SETSHORT_NAME_FRAGMENTS	FromXml(string sXml)
		{
			DevT.LOCDBG.md3Stack.push();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return	FromXmlScanner(s, out bScanEndTag);
			}
		}
	
		internal	static	unsafe	ACL_OBJECT_SETSHORT_NAME_FRAGMENTS	FromXmlScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ACL_OBJECT_SETSHORT_NAME_FRAGMENTS	newInst = new ACL_OBJECT_SETSHORT_NAME_FRAGMENTS();
			// A '>' right after the tag name means a plain start tag, so children follow;
			// otherwise scNotBlankChk's result decides whether children are scanned.
			if (s.m_xml[s.m_si] == '>')
			{
				s.m_si++;
				bScanEndTag = true;
				// no attribute/tag
			}
			else
			{
				bScanEndTag = s.scNotBlankChk();
			}
			if (bScanEndTag)
			{
				// Pushes the child tag name onto the scanner's tag stack; it is popped after the
				// loop.
				s.m_iTag++;
				s.m_arrTag[s.m_iTag] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.scSkipBlank();
					// The test below reads up to offset 20: '<', the 19-character name, then the
					// character checked by CompChr2p.
					s.EnsureLength( 21 );
					// Each pointer read compares four UTF-16 characters at once, and OR-ing the
					// differences gives zero only if every character matches.
					if (
						(s.m_xml[s.m_si] == '<' && s.m_xml[s.m_si + 1] == 'S')
						&& (
							((*(long*)&(s.m_xml[s.m_si + 1]) - 0x0052004F00480053L)		// 'SHOR'
							| (*(long*)&(s.m_xml[s.m_si + 5]) - 0x0041004E002D0054L)		// 'T-NA'
							| (*(long*)&(s.m_xml[s.m_si + 9]) - 0x0046002D0045004DL)		// 'ME-F'
							| (*(long*)&(s.m_xml[s.m_si + 13]) - 0x004D004700410052L)		// 'RAGM'
							| (*(uint*)&(s.m_xml[s.m_si + 17]) - 0x004E0045U)				// 'EN'
							| (uint)(s.m_xml[s.m_si + 19] - 'T'))
							== 0L
						)
						&& s.CompChr2p(20u))
					{
						// Moves past '<' and the name, onto whatever follows the name.
						s.m_si += 20;
						if (newInst.m_SHORT_NAME_FRAGMENT == null)
						{
							newInst.m_SHORT_NAME_FRAGMENT = new	List<SHORT_NAME_FRAGMENT>();
						}
						bool	bScanEnd;
						newInst.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlScanner(s, out bScanEnd));
						// Only when the child reports it needs one is a closing tag read here.
						if (bScanEnd)
						{
							s.EnsureLength( 22 );
							// Checks 21 characters, '</' plus the name; a mismatch goes to
							// scTagNGse.
							if (
								((*(uint*)&(s.m_xml[s.m_si]) - 0x002F003CU)		// '</'
								| (*(long*)&(s.m_xml[s.m_si + 2]) - 0x0052004F00480053L)
								| (*(long*)&(s.m_xml[s.m_si + 6]) - 0x0041004E002D0054L)
								| (*(long*)&(s.m_xml[s.m_si + 10]) - 0x0046002D0045004DL)
								| (*(long*)&(s.m_xml[s.m_si + 14]) - 0x004D004700410052L)
								| (*(uint*)&(s.m_xml[s.m_si + 18]) - 0x004E0045U)
								| (uint)(s.m_xml[s.m_si + 20] - 'T'))
								!= 0L
							)
							{
								s.scTagNGse("SHORT-NAME-FRAGMENT");
							}
							s.m_si += 21;
							if (s.m_xml[s.m_si] == '>')
							{
								s.m_si++;
							}
							else
							{
								s.scEndOfTagDecl();
							}
						}
					}
					else
					{
						// Any other token ends the list and is left for the caller.
						break;
					}
				}
				if (newInst.m_SHORT_NAME_FRAGMENT != null)
				{
					newInst.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.m_iTag--;
				s.scSkipBlank();
			}
			else
			{
				s.scSkipBlank();
			}
			return	newInst;
		}
	}
}
