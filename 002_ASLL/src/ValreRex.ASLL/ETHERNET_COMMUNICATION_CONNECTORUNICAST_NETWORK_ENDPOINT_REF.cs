/*
 * Writes and reads one XML reference element that has a required DEST attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml writes the start tag, the
 * attributes and the text through an XmlStreamWriter, then a CR LF line break. FromXml opens a
 * scanner over a string and passes it to ghs. ghs reads the attributes in any order into a new
 * instance, rejects repeated attributes and a missing DEST, then reads the text into Value. The
 * optional attribute strings are fields inherited from ARRefBase; DEST and Value are declared
 * here.
 */
using ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONNECTORUNICAST_NETWORK_ENDPOINT_REF;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class ETHERNET_COMMUNICATION_CONNECTORUNICAST_NETWORK_ENDPOINT_REF : ARRefBase
	{
		/// <summary>
		/// Required when parsing: ghs throws if the DEST attribute never appears.
		/// </summary>
		protected NETWORK_ENDPOINT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text content: written between the tags only when it is non-null, and filled by
		/// ghs from the scanned text.
		/// </summary>
		protected string m_Value;
		public NETWORK_ENDPOINT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }
		/// <summary>Save object to XML stream.</summary>
		/// <param name="sbXml"><b>XmlStreamWriter</b>. Destination XML stream.</param>
		/// <param name="sTag"><b>String</b>. Tag.</param>
		/// <param name="sType"><b>String</b>. Name of type in XML schema (overrides default ones).</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The static ARObject call runs before any output is produced, and FromXml makes the
			// same call before it parses.
			ARObject.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimated output size: fixed counts for the tag and attribute syntax plus 8 per
			// character of each non-null optional string. For example, sTag "REF" with every
			// optional string null gives 5+3+8+16+5+5+8+19+9+60+12 = 150. Adding a two-character
			// m_S raises it to 166.
			int __size = 5 + sTag.Length + 8 + 16 + 5 + (null != m_S ? m_S.Length * 8 : 0)
				+ 5 + (null != m_T ? m_T.Length * 8 : 0)
				+ 8 + (null != m_BASE ? m_BASE.Length * 8 : 0)
				+ 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0)
				+ 60 + 12;
			// The size estimate is handed to the writer before anything is written.
			sbXml.__n25847212264bcb4a2fbc2383((uint)__size);

			// DEST is always emitted. Its value text is written only when the enum's integer is
			// below 1, and is taken from c.e.bs at that index.
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is added whenever the caller's sType differs from this schema type name,
			// null included.
			if(sType != "ETHERNET-COMMUNICATION-CONNECTORUNICAST-NETWORK-ENDPOINT-REF")
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ETHERNET-COMMUNICATION-CONNECTORUNICAST-NETWORK-ENDPOINT-REF\"");
			{ sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\""); if((int)m_DEST < 1) sbXml.__nb34cdb7d35bdf9c33b336216((string)c.e.bs[(int)m_DEST]); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			// Each optional attribute is written only when its string is non-null, in a fixed
			// order regardless of the order in which it was read.
			if(null != m_S)
			{ sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if(null != m_T)
			{ sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if(null != m_BASE)
			{ sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\""); sbXml.__n3a49d911419a67196df561c9(m_BASE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if(null != m_BLUEPRINT_VALUE)
			{ sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\""); sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if(null != m_INDEX)
			{ sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\""); sbXml.__n3a49d911419a67196df561c9(m_INDEX); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// When m_Value is null, the element is still written with separate start and end tags
			// and no content.
			if(null != m_Value)
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		#region "FromXml"
		/// <summary>Load object from XML.</summary>
		/// <param name="sXml"><b>String</b>. XML string.</param>
		/// <returns><b>ETHERNET_COMMUNICATION_CONNECTORUNICAST_NETWORK_ENDPOINT_REF</b>. Loaded object.</returns>
		public static ETHERNET_COMMUNICATION_CONNECTORUNICAST_NETWORK_ENDPOINT_REF FromXml(string sXml)
		{
			ARObject.__n27e57941036901c1dd22e0d4();
			// The scanner is created for the element name UNICAST-NETWORK-ENDPOINT-REF and is
			// disposed when ghs returns or throws. The end-tag flag ghs produces is discarded
			// here.
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "UNICAST-NETWORK-ENDPOINT-REF", false))
				{ bool bScanEndTag; return ghs(s, out bScanEndTag); }
		}
		internal static unsafe ETHERNET_COMMUNICATION_CONNECTORUNICAST_NETWORK_ENDPOINT_REF ghs(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ETHERNET_COMMUNICATION_CONNECTORUNICAST_NETWORK_ENDPOINT_REF t = new ETHERNET_COMMUNICATION_CONNECTORUNICAST_NETWORK_ENDPOINT_REF();
			// One flag per attribute, so a second occurrence throws Error.EXISTS instead of
			// overwriting the first.
			bool __bDEST = false;
			bool __bS = false;
			bool __bT = false;
			bool __bBASE = false;
			bool __bBLUEPRINT_VALUE = false;
			bool __bINDEX = false;
			while(true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				// The attribute name is stored on the scanner before each test and cleared after
				// the loop.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The match first tests one character against a constant as a quick filter. It
				// then ORs the differences of wider reads against constants, so a single zero test
				// confirms the whole name and the '='. On a match, the position moves past that
				// text.
				if(0x45 == s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] && (0 == ((*(Int64*)((s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453) - (Int64)0x0054005300450044L) | (0x3D - (uint)*(UInt16*)((s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 + 4))))) {  s.__nfbf985a0b409cfd823ca7453 += 5; if(__bDEST) throw new XmlScanException(Error.EXISTS, "DEST", s.__nc56c8504fd170a4b9af90909); t.m_DEST = (NETWORK_ENDPOINT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.bs); __bDEST = true; continue;}
				s.__n24ab43d3dfc57203cd8291af = "S";
				// Single-letter names compare one 32-bit read, which covers the letter and the
				// following character.
				if(0x003D0053 == *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) {  s.__nfbf985a0b409cfd823ca7453 += 2; if(__bS) throw new XmlScanException(Error.EXISTS, "S", s.__nc56c8504fd170a4b9af90909); t.m_S = s.__n895a7a184db74916e849a5ff(); __bS = true; continue;}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if(0x003D0054 == *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) {  s.__nfbf985a0b409cfd823ca7453 += 2; if(__bT) throw new XmlScanException(Error.EXISTS, "T", s.__nc56c8504fd170a4b9af90909); t.m_T = s.__n895a7a184db74916e849a5ff(); __bT = true; continue;}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if(0x41 == s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] && (0 == ((*(Int64*)((s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453) - (Int64)0x0045005300410042L) | (0x3D - (uint)*(UInt16*)((s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 + 4))))) {  s.__nfbf985a0b409cfd823ca7453 += 5; if(__bBASE) throw new XmlScanException(Error.EXISTS, "BASE", s.__nc56c8504fd170a4b9af90909); t.m_BASE = s.__n895a7a184db74916e849a5ff(); __bBASE = true; continue;}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// The longest name needs four overlapping 64-bit reads, at offsets 0, 4, 8 and 12,
				// before the position advances by 16.
				if(0x4C == s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] && (0 == ((*(Int64*)((s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453) - (Int64)0x00450055004C0042L) | (*(Int64*)((s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 + 4) - (Int64)0x004E004900520050L) | (*(Int64*)((s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 + 8) - (Int64)0x00410056002D0054L) | (*(Int64*)((s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 + 12) - (Int64)0x003D00450055004CL)))) {  s.__nfbf985a0b409cfd823ca7453 += 16; if(__bBLUEPRINT_VALUE) throw new XmlScanException(Error.EXISTS, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909); t.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff(); __bBLUEPRINT_VALUE = true; continue;}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				if(0x4E == s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] && (0 == ((*(Int64*)((s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453) - (Int64)0x00450044004E0049L) | (0x003D0058u - *(UInt32*)((s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 + 4))))) {  s.__nfbf985a0b409cfd823ca7453 += 6; if(__bINDEX) throw new XmlScanException(Error.EXISTS, "INDEX", s.__nc56c8504fd170a4b9af90909); t.m_INDEX = s.__n895a7a184db74916e849a5ff(); __bINDEX = true; continue;}
				// The loop ends only at '>' or "/>". Any other text goes to the scanner call
				// below, and the loop continues.
				if('>' == s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] || ('/' == s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] && '>' == s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1]))
					break;
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// The exception reports the element type name, not the attribute name.
			if(!__bDEST) throw new XmlScanException(Error.MISSING_ATTRIBUTE, "ETHERNET-COMMUNICATION-CONNECTORUNICAST-NETWORK-ENDPOINT-REF", s.__nc56c8504fd170a4b9af90909);
			bScanEndTag = true;
			// A plain '>' means content follows, so the flag stays true. Otherwise the scanner
			// call decides the flag, which handles the "/>" form.
			if('>' == s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) {  s.__nfbf985a0b409cfd823ca7453++; }
			else bScanEndTag = s.__nfe493f531edc16447b242354();
			if(bScanEndTag)
			{
				string __st = s.__n07a82d4871b7af9b64a27f37();
				// Value is the concatenation of the results of two consecutive scanner calls.
				t.m_Value = __st + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
				s.__n5e747b5623309ecb8547ce49();
			// Both branches make the same scanner call before the instance is returned.
			return t;
		}
		#endregion "FromXml"
		/// <summary>
		/// Parameterless constructor used by ghs. All fields start at their defaults until
		/// attributes are read.
		/// </summary>
		public ETHERNET_COMMUNICATION_CONNECTORUNICAST_NETWORK_ENDPOINT_REF() {}
	}
}
