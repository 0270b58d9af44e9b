/*
 * Parses and serializes a container element whose only content is a list of BSW-DEBUG-INFO
 * children. FromXml opens a scanner and calls _FromXml, which reads child start tags one after
 * another, hands each child to BSW_DEBUG_INFO._FromXml and then matches that child's end tag
 * itself. ToXml writes the start tag, each non-null child and the end tag, followed by a CRLF.
 */
using ParseContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONDEBUG_INFOS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable SA1313
#pragma warning disable SA1625
#pragma warning disable SA1633

namespace ValreRex.ASLL
{
	public class BSW_IMPLEMENTATIONDEBUG_INFOS
	{
		/// <summary>
		/// Stays null until the first child is parsed, so a container with no children reads back
		/// as null rather than as an empty list.
		/// </summary>
		protected List<BSW_DEBUG_INFO> m_BSW_DEBUG_INFO;

		public List<BSW_DEBUG_INFO> BSW_DEBUG_INFO
		{
			set { m_BSW_DEBUG_INFO = value; }
			get { return m_BSW_DEBUG_INFO; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			_ToXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void _ToXml(XmlStreamWriter sbXml, string sTag)
		{
			int nLen = 5 + sTag.Length;
			sbXml.Length((uint)nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_BSW_DEBUG_INFO != null) foreach (var aS in m_BSW_DEBUG_INFO) if (aS != null) aS.ToXml(sbXml, "BSW-DEBUG-INFO", "BSW-DEBUG-INFO");
			sbXml.WriteEndTag(sTag);
		}

		public static BSW_IMPLEMENTATIONDEBUG_INFOS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (var s = new ParseContext(sXml, "DEBUG-INFOS", false))
				return _FromXml(s, out _);
		}

		internal unsafe static BSW_IMPLEMENTATIONDEBUG_INFOS _FromXml(ParseContext s, out bool bScanEndTag)
		{
			var P = new BSW_IMPLEMENTATIONDEBUG_INFOS();
			// Read start tag   
			bScanEndTag = true;
			if (s.p[s.i] == '>')
				s.i++;
			else
				bScanEndTag = s._FindClosingAngle();
			if (bScanEndTag)
			{ // Desecend XML hierarchy
				s.j++;
				s.a[s.j] = "BSW-DEBUG-INFO";
				for (; ; )
				{
					s.SkipWhiteSpace();
					s.Length(16);
					// Each 64-bit read compares four 16-bit characters, and the XORs are ORed so
					// that the test is zero only when every chunk matches. The '<' and the
					// 14-character name end at offset 14, which is why s.i += 15 follows. Any
					// other element ends the loop.
					if (*(ushort*)(s.p + s.i + 0) != 60 || // '<'
						*(ushort*)(s.p + s.i + 1) != 66 || // 'B'
						(
							(*(long*)(s.p + s.i + 1) ^ 0x002D005700530042L/* 'BSW-' */) |
							(*(long*)(s.p + s.i + 5) ^ 0x0055004200450044L/* 'DEBU' */) |
							(*(long*)(s.p + s.i + 9) ^ 0x004E0049002D0047L/* 'G-IN' */) |
							(*(uint*)(s.p + s.i + 13) ^ 0x004F0046u/* 'FO' */)) != 0 ||
						!s._PrepareFastFind(15)) break;
					s.i += 15;
					if (P.m_BSW_DEBUG_INFO == null) P.m_BSW_DEBUG_INFO = new List<BSW_DEBUG_INFO>();
					P.m_BSW_DEBUG_INFO.Add(ValreRex.ASLL.BSW_DEBUG_INFO._FromXml(s, out bool bChildEndTag));
					if (bChildEndTag)
					{
						// Read end tag
						s.Length(17);
						// The end tag must be '</' plus the same name, 16 characters in all. A '>'
						// right after it is consumed directly; otherwise _ScanEndTag reads on.
						if (((*(uint*)(s.p + s.i + 0) ^ 0x002F003Cu) | // '</'
							(*(long*)(s.p + s.i + 2) ^ 0x002D005700530042L) | // 'BSW-'
							(*(long*)(s.p + s.i + 6) ^ 0x0055004200450044L) | // 'DEBU'
							(*(long*)(s.p + s.i + 10) ^ 0x004E0049002D0047L) | // 'G-IN'
							(*(uint*)(s.p + s.i + 14) ^ 0x004F0046u)) != 0) // 'FO'
							s._XmlEndTagError("BSW-DEBUG-INFO");
						s.i += 16;
						if (*(ushort*)(s.p + s.i + 0) == 62)
							s.i++;
						else
							s._ScanEndTag();
					}
				}
				if (P.m_BSW_DEBUG_INFO != null) P.m_BSW_DEBUG_INFO.TrimExcess();
				s.j--;                      // Unarm continue 
				s.SkipWhiteSpace();         // Consume white space
			}
			else
				s.SkipWhiteSpace();         // Consume white space

			return P;
		}
	}
}
