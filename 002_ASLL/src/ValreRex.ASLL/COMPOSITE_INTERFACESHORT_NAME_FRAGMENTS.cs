/*
 * Holds the list of SHORT-NAME-FRAGMENT children of a wrapper element and converts it to and from
 * XML. ToXml writes the wrapper tag with no attributes, then each non-null list entry, then the
 * end tag. FromXml reads zero or more consecutive SHORT-NAME-FRAGMENT elements into the list,
 * creates the list only when the first one is found, and leaves the scanner past the last one.
 * Both public entry points call VToolbox.INSTANCE.require() first.
 */
using ValreRex.Xml.Dialects.File_COMPOSITE_INTERFACESHORT_NAME_FRAGMENTS;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace ValreRex.ASLL
{
	public class COMPOSITE_INTERFACESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// SHORT-NAME-FRAGMENT
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

		/// <summary>
		/// SHORT-NAME-FRAGMENT
		/// </summary>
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

		/// <summary>
		/// Writes the XMLData Stream of ValreRex.ASLL.COMPOSITE_INTERFACESHORT_NAME_FRAGMENTS
		/// </summary>
		/// <param name="sbXml">Return XMLString</param>
		/// <param name="sTag"><![CDATA[XML Tag]]></param>
		public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void __ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Only the wrapper tag is sized, since it has no attributes; for
			// "SHORT-NAME-FRAGMENTS" (20 characters) the hint is 25.
			int offset =
				5 + sTag.Length+ 
				0;
			sbXml.CapacityNextChunk((uint)offset);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list writes an empty wrapper, and null entries are skipped. Reading the
			// output back therefore yields only the non-null items, or a null list when there were
			// none.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENT_item in m_SHORT_NAME_FRAGMENT)
				{
					if(SHORT_NAME_FRAGMENT_item!=null)
					{
						SHORT_NAME_FRAGMENT_item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Reads the XMLData Stream of ValreRex.ASLL.COMPOSITE_INTERFACESHORT_NAME_FRAGMENTS
		/// </summary>
		/// <param name="sXml">XML from stream reader</param>
		public static COMPOSITE_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner's root name is fixed to SHORT-NAME-FRAGMENTS, whereas ToXml writes
			// whatever sTag the caller passes.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXml(s, out _);
			}
		}

		/// <summary>
		/// There is no attribute loop: either the current character closes the start tag or
		/// ReadTag0 decides whether content follows.
		/// </summary>
		unsafe internal static COMPOSITE_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			COMPOSITE_INTERFACESHORT_NAME_FRAGMENTS _this = new COMPOSITE_INTERFACESHORT_NAME_FRAGMENTS();
		
			if (bScanEndTag = (*(ushort*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) == 0x3E))
			{
				s.iIdxCurChar++;
			}
			else
			{
				bScanEndTag = s.ReadTag0();
			}
		
			if(bScanEndTag)
			{
				// The end-tag name is pushed once for the whole loop because every iteration looks
				// for the same element.
				s.iTagStackTop++;
				s.sETName[s.iTagStackTop] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					s.__SkipWSCmntPiS();
					s.ReadNT(21);
					// Any mismatch, such as an end tag or a different element, ends the loop
					// without consuming input. '<SHORT-NAME-FRAGMENT' is 20 characters, hence the
					// skip of 20; after the initial checks it is compared as four longs, a uint
					// and a ushort.
					if(*(ushort*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) != 0x3C
					|| *(ushort*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 1)) != 0x53
					|| (   *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 1)) ^ 0x0052004F00480053L
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 5)) ^ 0x0041004E002D0054L
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 9)) ^ 0x0046002D0045004DL
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 13)) ^ 0x004D004700410052L
						| *(uint*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 17)) ^ 0x4E0045
						| *(ushort*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 19)) ^ 0x54
						) != 0 || !s.CheckEndTagAhead(20)) break;
					s.iIdxCurChar += 20;
					// Because the list is created lazily, a wrapper with no fragments leaves
					// SHORT_NAME_FRAGMENT null rather than empty.
					if(_this.m_SHORT_NAME_FRAGMENT == null)
					{
						_this.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					_this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool __tagName));
					// When the item had content, its end tag '</SHORT-NAME-FRAGMENT' (21
					// characters) is checked and skipped before the next iteration.
					if(__tagName)
					{
						s.ReadNT(22);
						if(( *(uint*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) ^ 0x2F003C
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 2)) ^ 0x0052004F00480053L
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 6)) ^ 0x0041004E002D0054L
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 10)) ^ 0x0046002D0045004DL
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 14)) ^ 0x004D004700410052L
						| *(uint*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 18)) ^ 0x4E0045
						| *(ushort*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 20)) ^ 0x54
						) != 0) 
						{
							s.ReportCErrorUnexpectedETag("SHORT-NAME-FRAGMENT");
						}
						s.iIdxCurChar += 21;
						if(*(ushort*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) == 0x3E)
						{
							s.iIdxCurChar++;
						}
						else
						{
							s.ReadNonSpace();
						}
					}
				}
				if(_this.m_SHORT_NAME_FRAGMENT!=null)
				{
					// Drops the spare capacity left by growth during Add, since nothing more is
					// added after parsing.
					_this.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.iTagStackTop--;
				s.__SkipWSCmntPiS();
			}
			else
			{
				// Self-closed or empty wrapper: the list stays null.
				s.__SkipWSCmntPiS();
			}
			return _this;
		}
	}
}
