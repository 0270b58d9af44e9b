/*
 * Writes and parses a container element that holds a list of SHORT-NAME-FRAGMENT children.
 * WriteElement writes the start tag and a CRLF, passes each non-null list entry to its own ToXml,
 * then writes the end tag. Read closes the start tag, then keeps matching a child start tag in the
 * raw buffer and hands the scanner to SHORT_NAME_FRAGMENT.Read. When that child reports content,
 * Read checks the matching end tag, and the first token that is not a child start tag ends the
 * loop.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UNITSHORT_NAME_FRAGMENTS;
using System;
using System.Xml;
namespace ValreRex.ASLL
{
	public partial class UNITSHORT_NAME_FRAGMENTS
	{

		/// <summary>
		/// Stays null until Read meets the first child, so an element with no children leaves it
		/// null; WriteElement treats null as an empty list.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT{ get{ return m_SHORT_NAME_FRAGMENT; } set{ m_SHORT_NAME_FRAGMENT = value; } }

	#region API

		public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			
			WriteElement(sbXml, sTag);
			
			sbXml.Write('\r', '\n');
		}

		internal void WriteElement(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Only the start tag is reserved here; for a tag 'X' this is 5 + 1 = 6.
			var l = 
				  5 + sTag.Length
				;
			sbXml.Ensure((uint)l);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT != null) { foreach(var v in m_SHORT_NAME_FRAGMENT) { if(v != null) v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" ); } }
			sbXml.WriteEndTag(sTag);
		}

		public static UNITSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(var r = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
			{ 
				return Read(r, out var bScanEndTag); 
			}
		}

		internal static unsafe UNITSHORT_NAME_FRAGMENTS Read(XmlScan s, out bool bScanEndTag)
		{
			const ulong bLe16_SHOR = 0x0052004F00480053UL;
			const ulong bLe16_T_NA = 0x0041004E002D0054UL;
			const ulong bLe16_ME_F = 0x0046002D0045004DUL;
			const ulong bLe16_RAGM = 0x004D004700410052UL;
			const uint bLe16_EN = 0x004E0045U;
			const uint bLe16_EndOpen = 0x002F003CU;
			var o = new UNITSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			
			if(s.Buffer[s.Position] == '>') 
			{ 
				s.Position += 1; 
			}
			else bScanEndTag = s.CloseStartTag();
			if(bScanEndTag)
			{
				// Depth is raised for the child loop and lowered again after it, with the child
				// name stored at the new level.
				s.Depth += 1;
				s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENT";
				for(;;)
				{
					s.SkipWhitespace();

					// 21 chars cover '<SHORT-NAME-FRAGMENT' (20 chars) plus the char at index 20
					// that IsTagNameEnd checks, so a longer tag name starting the same way does
					// not match.
					s.Ensure(21);
					char* p = s.Buffer + s.Position;
					if(p[0] != '<' || p[1] != 'S' || *(ulong*)(p + 1) != bLe16_SHOR || *(ulong*)(p + 5) != bLe16_T_NA || *(ulong*)(p + 9) != bLe16_ME_F || *(ulong*)(p + 13) != bLe16_RAGM || *(uint*)(p + 17) != bLe16_EN || p[19] != 'T' || !s.IsTagNameEnd(20)) 
					{ 
						break; 
					}
					s.Position += 20;
					if(o.m_SHORT_NAME_FRAGMENT == null) { o.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>(); }
					bool b;
					// The child's Read starts just past the name; b false means there is no end
					// tag to match, so the next child is tried at once.
					o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Read(s, out b)); if(b == false) { continue; }
					{
						// 22 chars cover '</SHORT-NAME-FRAGMENT' (21 chars) and the next char,
						// which must be '>' or is left to ExpectTagClose.
						s.Ensure(22);
						p = s.Buffer + s.Position;
						if(*(uint*)p != bLe16_EndOpen || *(ulong*)(p + 2) != bLe16_SHOR || *(ulong*)(p + 6) != bLe16_T_NA || *(ulong*)(p + 10) != bLe16_ME_F || *(ulong*)(p + 14) != bLe16_RAGM || *(uint*)(p + 18) != bLe16_EN || p[20] != 'T') { s.UnexpectedEndTag("SHORT-NAME-FRAGMENT"); }
					}
					s.Position += 21;
					if(s.Buffer[s.Position] == '>') 
					{ 
						s.Position += 1; 
					}
					else { s.ExpectTagClose(); }
				}
				
				// Drops the list's spare capacity once the child count is final.
				if(o.m_SHORT_NAME_FRAGMENT != null) o.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.Depth -= 1;

				s.SkipWhitespace();

				return o;
			}
			else s.SkipWhitespace();
			return o;
		}
		#endregion
	}
}
