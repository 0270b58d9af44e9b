/*
 * Writes and reads an XML element whose only content is a list of SHORT-NAME-FRAGMENT child
 * elements. ToXml writes the start tag, each non-null fragment through the fragment's own ToXml,
 * then the end tag and a CRLF. FromXml opens a scanner on the string and hands it to
 * Chain_FromXmlA, which reads fragments one after another until the next element is not a
 * SHORT-NAME-FRAGMENT start tag. The list field stays null when no fragment is read, and writing
 * treats null as empty.
 */
using ValreRex.Xml.Dialects.File_J_1939_CONTROLLER_APPLICATIONSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
	public partial class J_1939_CONTROLLER_APPLICATIONSHORT_NAME_FRAGMENTS
	{
		#region Attributes

		#endregion

		#region Tags

				protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
				public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
				{
					get { return m_SHORT_NAME_FRAGMENT; }
					set { m_SHORT_NAME_FRAGMENT = value; }
				}


		#endregion

		#region ToXml

		#pragma warning disable CA2201
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
            EntryPointGuard.VerifyEntryPoint();
			Chain_ToXmlA(sbXml, sTag);
			sbXml.AddChainEx('\r', '\n');
		}
		#pragma warning restore CA2201
		internal void Chain_ToXmlA(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the brackets around the tag name, e.g. "SHORT-NAME-FRAGMENTS" (20
			// chars) gives 25.
			int iSize = 5/*<></>***/ + sTag.Length;
			sbXml.m_EnsureCapacity((uint)iSize);
			sbXml.AddChainEx('<');
			sbXml.AddChainEx(sTag);
			sbXml.AddChainEx('>', '\r', '\n');
						if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT subSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so the written XML holds fewer fragments than the
					// list.
					if (subSHORT_NAME_FRAGMENT != null)
						subSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}


			sbXml.AddChainEndTag(sTag);
		}
		#endregion

		#region FromXml

		public static J_1939_CONTROLLER_APPLICATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
            EntryPointGuard.VerifyEntryPoint();
			using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				return Chain_FromXmlA(reader, out _);
		}

		internal static unsafe J_1939_CONTROLLER_APPLICATIONSHORT_NAME_FRAGMENTS Chain_FromXmlA(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			J_1939_CONTROLLER_APPLICATIONSHORT_NAME_FRAGMENTS sc = new J_1939_CONTROLLER_APPLICATIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A plain '>' closes the start tag; otherwise the scanner steps past the rest of the
			// tag, and a false result means no children are read.
			if (s.xml[s.it] == '>')
			{
				s.it++;
			}
			else
				bScanEndTag = s.MoveToCharAfter_SPACE_TAB_CR_LF_EQUAL_GT();
			if (bScanEndTag)
			{
				s.m_iTagDepth++;
				s.m_TagStack[s.m_iTagDepth] = "SHORT-NAME-FRAGMENT";
				do
				{
					s.GotoFirstNonBlank();
					// 21 chars are '<' plus the 19-char name plus the one char that
					// IsTagNameEndAt(20) inspects.
					s.m_EnsureLeft(21);
					// The name-end check stops a longer name such as "<SHORT-NAME-FRAGMENTS" from
					// matching; any other element ends the loop.
					if (!(s.xml[s.it] == '<'
						&& s.xml[s.it+1] == 'S'
						&& s.xml[s.it+2] == 'H'
						&& s.xml[s.it+3] == 'O'
						&& s.xml[s.it+4] == 'R'
						&& s.xml[s.it+5] == 'T'
						&& s.xml[s.it+6] == '-'
						&& s.xml[s.it+7] == 'N'
						&& s.xml[s.it+8] == 'A'
						&& s.xml[s.it+9] == 'M'
						&& s.xml[s.it+10] == 'E'
						&& s.xml[s.it+11] == '-'
						&& s.xml[s.it+12] == 'F'
						&& s.xml[s.it+13] == 'R'
						&& s.xml[s.it+14] == 'A'
						&& s.xml[s.it+15] == 'G'
						&& s.xml[s.it+16] == 'M'
						&& s.xml[s.it+17] == 'E'
						&& s.xml[s.it+18] == 'N'
						&& s.xml[s.it+19] == 'T'
						&& s.IsTagNameEndAt(20u)))
						break;
					// Leaves the scanner just after the name so the fragment parser reads its
					// attributes or '>'.
					s.it += 20;
					// Created on first match only, so zero fragments leave the field null.
					if (sc.m_SHORT_NAME_FRAGMENT == null)
					{
						sc.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}
					bool bPostlayoutScanEndTag;
					sc.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Chain_FromXmlA(s, out bPostlayoutScanEndTag));
					if (bPostlayoutScanEndTag)
					{
						// 22 chars are "</" plus the 19-char name plus '>'.
						s.m_EnsureLeft(22);
						if (!(s.xml[s.it] == '<'
							&& s.xml[s.it+1] == '/'
							&& s.xml[s.it+2] == 'S'
							&& s.xml[s.it+3] == 'H'
							&& s.xml[s.it+4] == 'O'
							&& s.xml[s.it+5] == 'R'
							&& s.xml[s.it+6] == 'T'
							&& s.xml[s.it+7] == '-'
							&& s.xml[s.it+8] == 'N'
							&& s.xml[s.it+9] == 'A'
							&& s.xml[s.it+10] == 'M'
							&& s.xml[s.it+11] == 'E'
							&& s.xml[s.it+12] == '-'
							&& s.xml[s.it+13] == 'F'
							&& s.xml[s.it+14] == 'R'
							&& s.xml[s.it+15] == 'A'
							&& s.xml[s.it+16] == 'G'
							&& s.xml[s.it+17] == 'M'
							&& s.xml[s.it+18] == 'E'
							&& s.xml[s.it+19] == 'N'
							&& s.xml[s.it+20] == 'T'))
							s.Chain_SkipToAfter("SHORT-NAME-FRAGMENT");
						// Steps past "</" and the name (2 + 19), then the closing '>' is required.
						s.it += 21;
						if (s.xml[s.it] == '>')
						{
							s.it++;
						}
						else
							s.ThrowExceptionBeforeCurPosition();
					}
				}
				while (true);
				if (sc.m_SHORT_NAME_FRAGMENT != null)
				{
					sc.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Undoes the depth increment made before the loop.
				s.m_iTagDepth--;
				s.GotoFirstNonBlank();
			}
			else
				s.GotoFirstNonBlank();
			return sc;
		}
		#endregion
	}
}
