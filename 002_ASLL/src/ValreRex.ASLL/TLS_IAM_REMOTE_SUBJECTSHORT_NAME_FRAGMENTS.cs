/*
 * Writes and reads a container element whose only data is a list of SHORT-NAME-FRAGMENT children.
 * The writer emits the start tag and CRLF, then each non-null child, then the end tag. The parser
 * pushes the child tag name onto the scanner's tag stack and matches child start tags repeatedly.
 * It hands each child to SHORT_NAME_FRAGMENT's parser and consumes that child's closing tag itself
 * when the child reports content, then pops the stack.
 */
using XmlTextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public	partial class	TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// The list stays null until the parser meets the first child. Both a null list and an
		/// empty list serialize as just the start and end tags.
		/// </summary>
		protected	List<SHORT_NAME_FRAGMENT>	m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
				sbXml_TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTSToXml(sbXml,sTag);
				sbXml.Write('\r', '\n');
            }
		}

		internal void	sbXml_TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTSToXml(XmlStreamWriter sbXml, string sTag)
        {
			// The reserved capacity covers only the start tag, not the children or the closing
			// tag.
			int	_iLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)_iLength);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>','\r', '\n');

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries in the list are skipped without writing anything.
					if (obj != null) obj.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.Write("</", sTag, '>');
		}

		public	static	TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
			unsafe
            {
				using (XmlTextScanner scanner = new XmlTextScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				{ return sbXml_TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS_FromXml(scanner,out bool c_inner_scanEnd); }
			}
        }
#pragma warning disable CS0219 // Variable ist zugewiesen, der Wert wird jedoch niemals verwendet.
		internal static	unsafe TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS	sbXml_TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS_FromXml(XmlTextScanner pS, out bool bScanEndTag)
		{
			TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS	X = new TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// If the start tag does not end at byte 62, M_scan_short_endTag decides. False means
			// an empty element, and the list then stays null.
			if( pS.aUChar[pS.iPosition] == 62 ) { pS.iPosition++; }
			else { bScanEndTag = pS.M_scan_short_endTag(); }
			// END FullTag
			if ( bScanEndTag == true)
			{
				// This push must be balanced by the decrement after the loop, or the scanner's tag
				// stack is left one level too deep.
				pS.iTagSP++;
				pS.aTagStack[pS.iTagSP] = "SHORT-NAME-FRAGMENT";

				for(;;)
				{
					// tag SHORT-NAME-FRAGMENT
					pS.M_scan_tmsg_recurring();
					pS.EnsureSpan(21);
					// Only a raw byte match followed by M_is_tagEnd(20) counts as another child,
					// so a longer tag name sharing the prefix is not taken. Any other input ends
					// the list.
					if((*(ushort*) &(pS.aUChar[pS.iPosition]) == (ushort) 60) && (*(ulong*) &(pS.aUChar[pS.iPosition + 1]) == (ulong)23081287397408851) && (*(ulong*) &(pS.aUChar[pS.iPosition + 5]) == (ulong)18296208496590932) && (*(ulong*) &(pS.aUChar[pS.iPosition + 9]) == (ulong)19703441647796301) && (*(ulong*) &(pS.aUChar[pS.iPosition + 13]) == (ulong)21673878153658450) && (*(uint*) &(pS.aUChar[pS.iPosition + 17]) == (uint) 5111877) && (*(ushort*) &(pS.aUChar[pS.iPosition + 19]) == (ushort) 84) && pS.M_is_tagEnd(20)){ pS.iPosition+=20; }
					else break;
					if (X.m_SHORT_NAME_FRAGMENT == null)
					{
						X.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					X.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.sbXml_SHORT_NAME_FRAGMENT_FromXml(pS, out bool c_inner_scanEnd));
					// When the child parser reports content, this loop must consume the child's
					// closing tag before looking for the next sibling.
					if (c_inner_scanEnd == true)
					{
						// END FullTag
						pS.EnsureSpan(22);
						// If the fixed closing-tag bytes differ, M_scan_fullTag is given the
						// expected tag name. The cursor then skips 21 bytes, followed by either
						// byte 62 or whatever M_scanEndTag reads.
						if((*(uint*) &(pS.aUChar[pS.iPosition]) != (uint) 3080252) || (*(ulong*) &(pS.aUChar[pS.iPosition + 2]) != (ulong)23081287397408851) || (*(ulong*) &(pS.aUChar[pS.iPosition + 6]) != (ulong)18296208496590932) || (*(ulong*) &(pS.aUChar[pS.iPosition + 10]) != (ulong)19703441647796301) || (*(ulong*) &(pS.aUChar[pS.iPosition + 14]) != (ulong)21673878153658450) || (*(uint*) &(pS.aUChar[pS.iPosition + 18]) != (uint) 5111877) || (*(ushort*) &(pS.aUChar[pS.iPosition + 20]) != (ushort) 84)) pS.M_scan_fullTag("SHORT-NAME-FRAGMENT");
						pS.iPosition+=21;
						if( pS.aUChar[pS.iPosition] == 62 ) { pS.iPosition++; }
						else { pS.M_scanEndTag(); }
					}
					// END FullTag array
				}
				// Drops the spare list capacity once every child is read.
				if (X.m_SHORT_NAME_FRAGMENT != null) X.m_SHORT_NAME_FRAGMENT.TrimExcess();
				pS.iTagSP--;
				// tag SHORT-NAME-FRAGMENT
				pS.M_scan_tmsg_recurring();
			}
			else
				pS.M_scan_tmsg_recurring();
			// END FullTag

			return X;
		}
#pragma warning restore CS0219 // Variable ist zugewiesen, der Wert wird jedoch niemals verwendet.
	}
}
