/*
 * Parses and serializes a container element whose content is a list of
 * PRECONFIGURED-CONFIGURATION-REF reference children. _FromXml reads child start tags one after
 * another, lets the reference class parse each child's attributes and value, and checks each
 * child's end tag before it looks for the next one. _ToXml writes each non-null item under the
 * child tag name. It passes the reference type name as sType, so items written this way get no
 * xsi:type attribute from that class. The public ToXml and FromXml wrap the internal methods for
 * top-level use.
 */
using ParseContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable SA1313
#pragma warning disable SA1625
#pragma warning disable SA1633

namespace ValreRex.ASLL
{
	public class BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFS
	{
		/// <summary>
		/// Null until the first child is read. _ToXml skips both a null list and null items.
		/// </summary>
		protected List<BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFSPRECONFIGURED_CONFIGURATION_REF> m_PRECONFIGURED_CONFIGURATION_REF;

		public List<BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFSPRECONFIGURED_CONFIGURATION_REF> PRECONFIGURED_CONFIGURATION_REF
		{
			set { m_PRECONFIGURED_CONFIGURATION_REF = value; }
			get { return m_PRECONFIGURED_CONFIGURATION_REF; }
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
			if (m_PRECONFIGURED_CONFIGURATION_REF != null) foreach (var aS in m_PRECONFIGURED_CONFIGURATION_REF) if (aS != null) aS.ToXml(sbXml, "PRECONFIGURED-CONFIGURATION-REF", "BSW-IMPLEMENTATIONPRECONFIGURED-CONFIGURATION-REFSPRECONFIGURED-CONFIGURATION-REF");
			sbXml.WriteEndTag(sTag);
		}

		public static BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (var s = new ParseContext(sXml, "PRECONFIGURED-CONFIGURATION-REFS", false))
				return _FromXml(s, out _);
		}

		internal unsafe static BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFS _FromXml(ParseContext s, out bool bScanEndTag)
		{
			var P = new BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFS();
			// Read start tag   
			bScanEndTag = true;
			// bScanEndTag tells the caller whether an end tag still has to be matched, the same
			// way bChildEndTag is used in the loop below. When it is false, no children are read.
			if (s.p[s.i] == '>')
				s.i++;
			else
				bScanEndTag = s._FindClosingAngle();
			if (bScanEndTag)
			{ // Desecend XML hierarchy
				s.j++;
				s.a[s.j] = "PRECONFIGURED-CONFIGURATION-REF";
				for (; ; )
				{
					s.SkipWhiteSpace();
					s.Length(33);
					// PRECONFIGURED-CONFIGURATION-REF has 31 characters, so the compare runs from
					// offset 1 to offset 31: seven 4-character longs, one 2-character uint and one
					// last char. s.i += 32 then steps past '<' and the name. The leading
					// single-character tests are short-circuited, so the wide reads happen only
					// when those tests pass.
					if (*(ushort*)(s.p + s.i + 0) != 60 || // '<'
						*(ushort*)(s.p + s.i + 1) != 80 || // 'P'
						(
							(*(long*)(s.p + s.i + 1) ^ 0x0043004500520050L/* 'PREC' */) |
							(*(long*)(s.p + s.i + 5) ^ 0x00490046004E004FL/* 'ONFI' */) |
							(*(long*)(s.p + s.i + 9) ^ 0x0045005200550047L/* 'GURE' */) |
							(*(long*)(s.p + s.i + 13) ^ 0x004F0043002D0044L/* 'D-CO' */) |
							(*(long*)(s.p + s.i + 17) ^ 0x004700490046004EL/* 'NFIG' */) |
							(*(long*)(s.p + s.i + 21) ^ 0x0054004100520055L/* 'URAT' */) |
							(*(long*)(s.p + s.i + 25) ^ 0x002D004E004F0049L/* 'ION-' */) |
							(*(uint*)(s.p + s.i + 29) ^ 0x00450052u) | // 'RE'
							(*(ushort*)(s.p + s.i + 31) ^ 0x0046)) != 0 || // 'F'
							!s._PrepareFastFind(32)) break;
					s.i += 32;
					if (P.m_PRECONFIGURED_CONFIGURATION_REF == null) P.m_PRECONFIGURED_CONFIGURATION_REF = new List<BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFSPRECONFIGURED_CONFIGURATION_REF>();
					P.m_PRECONFIGURED_CONFIGURATION_REF.Add(BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFSPRECONFIGURED_CONFIGURATION_REF._FromXml(s, out bool bChildEndTag));
					if (bChildEndTag)
					{
						// Read end tag
						s.Length(34);
						// The check covers '<' at offset 0 through the last name character at
						// offset 32, so s.i += 33 lands on the character after the name.
						if (((*(uint*)(s.p + s.i + 0) ^ 0x002F003Cu) | // '</'
							(*(long*)(s.p + s.i + 2) ^ 0x0043004500520050L) | // 'PREC'
							(*(long*)(s.p + s.i + 6) ^ 0x00490046004E004FL) | // 'ONFI'
							(*(long*)(s.p + s.i + 10) ^ 0x0045005200550047L) | // 'GURE'
							(*(long*)(s.p + s.i + 14) ^ 0x004F0043002D0044L) | // 'D-CO'
							(*(long*)(s.p + s.i + 18) ^ 0x004700490046004EL) | // 'NFIG'
							(*(long*)(s.p + s.i + 22) ^ 0x0054004100520055L) | // 'URAT'
							(*(long*)(s.p + s.i + 26) ^ 0x002D004E004F0049L) | // 'ION-'
							(*(uint*)(s.p + s.i + 30) ^ 0x00450052u) |  // 'RE'
							(*(ushort*)(s.p + s.i + 32) ^ 0x0046)) != 0) // 'F'
							s._XmlEndTagError("PRECONFIGURED-CONFIGURATION-REF");
						s.i += 33;
						if (*(ushort*)(s.p + s.i + 0) == 62)
							s.i++;
						else
							s._ScanEndTag();
					}
				}
				// Runs once, after the first non-matching element, so the capacity matches the
				// number of children read.
				if (P.m_PRECONFIGURED_CONFIGURATION_REF != null) P.m_PRECONFIGURED_CONFIGURATION_REF.TrimExcess();
				s.j--;                      // Unarm continue 
				s.SkipWhiteSpace();         // Consume white space
			}
			else
				s.SkipWhiteSpace();         // Consume white space

			return P;
		}
	}
}
