/*
 * Serializes and parses an XML reference element that has a required DEST enum attribute and whose
 * text content is kept in Value. ToXml and FromXml are the public entry points. Each calls
 * LicenseCheck.Verify first and then hands off to InternalToXml or FromStream. InternalToXml
 * reserves writer space and writes the start tag with DEST, then whichever of S, T, BASE,
 * BLUEPRINT-VALUE and INDEX are non-null, then the text and the end tag. FromStream reads the
 * attributes in any order, rejects duplicates and a missing DEST, and uses its out flag to tell
 * the caller whether the end tag is still to be consumed.
 */
using ValreRex.Xml.Dialects.File_IDSM_MODULE_INSTANTIATIONNETWORK_INTERFACE_REF;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class IDSM_MODULE_INSTANTIATIONNETWORK_INTERFACE_REF : ARRefBase // IDSM_MODULE_INSTANTIATION-NETWORK-INTERFACE-REF
	{
		/// <summary>
		/// DEST is held as an enum. FromStream maps the attribute text through the same dictionary
		/// that InternalToXml indexes when it writes.
		/// </summary>
		protected PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// FromStream sets this only when bScanEndTag stays true. A self-closed element leaves it
		/// null.
		/// </summary>
		protected string m_Value;
		public PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION__SUBTYPES_ENUM DEST{ get{ return m_DEST; } set{ m_DEST=value; } }
		public string Value{ get{ return m_Value; } set{ m_Value=value; } }
		/// <summary>
		/// A CRLF is appended after InternalToXml writes the element, so consecutive ToXml calls
		/// put each element on its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
            LicenseCheck.Verify();
			InternalToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			//-- compute memory for all fixed-size elements
			int nAllocBytes=5+sTag.Length+8+47+5+(m_S!=null? m_S.Length*8: 0)+5+(m_T!=null? m_T.Length*8: 0)+8+(m_BASE!=null? m_BASE.Length*8: 0)+19+(m_BLUEPRINT_VALUE!=null? m_BLUEPRINT_VALUE.Length*8: 0)+9+(m_INDEX!=null? m_INDEX.Length*8: 0)+46+12;
			sbXml.AllocateBytes((uint)nAllocBytes);
			// xsi:type is written only when sType, the type name the caller expects, differs from
			// this element's own name. Passing the element's own name yields just the tag and
			// DEST.
			sbXml.Append('<');sbXml.Append(sTag);if(sType!="IDSM-MODULE-INSTANTIATIONNETWORK-INTERFACE-REF") sbXml.Append(" xsi:type=\"IDSM-MODULE-INSTANTIATIONNETWORK-INTERFACE-REF\"");sbXml.Append(" DEST=\"");if((int)m_DEST<1) sbXml.AppendRaw(XmlDictionaries.DICT_ENUM_PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION__SUBTYPES[(int)m_DEST]);sbXml.Append('"');
			if(m_S!=null) {sbXml.Append(" S=\"");sbXml.AddString(m_S);sbXml.Append('"');}
			if(m_T!=null) {sbXml.Append(" T=\"");sbXml.AddString(m_T);sbXml.Append('"');}
			if(m_BASE!=null) {sbXml.Append(" BASE=\"");sbXml.AddString(m_BASE);sbXml.Append('"');}
			if(m_BLUEPRINT_VALUE!=null) {sbXml.Append(" BLUEPRINT-VALUE=\"");sbXml.AddString(m_BLUEPRINT_VALUE);sbXml.Append('"');}
			if(m_INDEX!=null) {sbXml.Append(" INDEX=\"");sbXml.AddString(m_INDEX);sbXml.Append('"');}
			// A null Value still produces '>' and the end tag, so the element is never written
			// self-closing.
			sbXml.Append('>');if(m_Value!=null) sbXml.AddString(m_Value);
			sbXml.AppendEndTag(sTag);
		}
		public static IDSM_MODULE_INSTANTIATIONNETWORK_INTERFACE_REF FromXml(string sXml)
		{
            LicenseCheck.Verify();
			// The scanner is disposed when parsing ends. The end-tag flag returned by FromStream
			// is not used here.
			using(global::Native.XmlStreamScanner xs=new global::Native.XmlStreamScanner(sXml, "NETWORK-INTERFACE-REF", false))
			{
				bool bScanEndTag;
				return FromStream(xs, out bScanEndTag);
			}
		}
		internal unsafe static IDSM_MODULE_INSTANTIATIONNETWORK_INTERFACE_REF FromStream(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			IDSM_MODULE_INSTANTIATIONNETWORK_INTERFACE_REF xObj=new IDSM_MODULE_INSTANTIATIONNETWORK_INTERFACE_REF();
			bool bDEST=false;
			bool bS=false;
			bool bT=false;
			bool bBASE=false;
			bool bBLUEPRINT_VALUE=false;
			bool bINDEX=false;
			// Each pass consumes one attribute. The nested else chain tries the known names in a
			// fixed order, and m_ATTRIBUTE is set to the name under test before each check.
			for(;;)
			{
				s.ScanWhiteSpace();
				s.AllocateBytes(16); // ensure that even with trailing zero in prioi binary blob size checks against leftliving data are succesfull
				s.m_ATTRIBUTE="DEST";
				// The single-character test at offset 1 runs first, so the wider reads happen only
				// when it matches. On a match, m_n skips past the name and '=' before the value is
				// scanned. A second DEST throws AttributeOccuredMoreThanOnce.
				if(*(ushort*)(s.m_szBuf+s.m_n+1)=='E' && *(long*)(s.m_szBuf+s.m_n)==23644254530502724L && *(ushort*)(s.m_szBuf+s.m_n+4)=='=') { s.m_n+=5; if(bDEST) throw new XmlScanException(Error.AttributeOccuredMoreThanOnce,"DEST",s.PracticalLine); xObj.m_DEST=(PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION__SUBTYPES_ENUM)s.ScanEnum(XmlDictionaries.DICT_ENUM_PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION__SUBTYPES); bDEST=true;}
				else { s.m_ATTRIBUTE="S";
				if(*(uint*)(s.m_szBuf+s.m_n)==3997779u) { s.m_n+=2; if(bS) throw new XmlScanException(Error.AttributeOccuredMoreThanOnce,"S",s.PracticalLine); xObj.m_S=s.ScanString(); bS=true;}
				else { s.m_ATTRIBUTE="T";
				if(*(uint*)(s.m_szBuf+s.m_n)==3997780u) { s.m_n+=2; if(bT) throw new XmlScanException(Error.AttributeOccuredMoreThanOnce,"T",s.PracticalLine); xObj.m_T=s.ScanString(); bT=true;}
				else { s.m_ATTRIBUTE="BASE";
				if(*(ushort*)(s.m_szBuf+s.m_n+1)=='A' && *(long*)(s.m_szBuf+s.m_n)==19422129879580738L && *(ushort*)(s.m_szBuf+s.m_n+4)=='=') { s.m_n+=5; if(bBASE) throw new XmlScanException(Error.AttributeOccuredMoreThanOnce,"BASE",s.PracticalLine); xObj.m_BASE=s.ScanString(); bBASE=true;}
				else { s.m_ATTRIBUTE="BLUEPRINT-VALUE";
				if(*(ushort*)(s.m_szBuf+s.m_n+1)=='L' && *(long*)(s.m_szBuf+s.m_n)==19422138470236226L && *(long*)(s.m_szBuf+s.m_n+4)==21955361721417808L && *(long*)(s.m_szBuf+s.m_n+8)==18296242856329300L && *(long*)(s.m_szBuf+s.m_n+12)==17170269937664076L) { s.m_n+=16; if(bBLUEPRINT_VALUE) throw new XmlScanException(Error.AttributeOccuredMoreThanOnce,"BLUEPRINT-VALUE",s.PracticalLine); xObj.m_BLUEPRINT_VALUE=s.ScanString(); bBLUEPRINT_VALUE=true;}
				else { s.m_ATTRIBUTE="INDEX";
				if(*(ushort*)(s.m_szBuf+s.m_n+1)=='N' && *(long*)(s.m_szBuf+s.m_n)==19422065455923273L && *(uint*)(s.m_szBuf+s.m_n+4)==3997784u /* X= */) { s.m_n+=6; if(bINDEX) throw new XmlScanException(Error.AttributeOccuredMoreThanOnce,"INDEX",s.PracticalLine); xObj.m_INDEX=s.ScanString(); bINDEX=true;}
				else { if(*(ushort*)(s.m_szBuf+s.m_n)=='>' || *(ushort*)(s.m_szBuf+s.m_n)=='/' && *(ushort*)(s.m_szBuf+s.m_n+1)=='>') break; //-- end of current tag
				s.HandleUnknownAttribute(); };};};};};};
			}
			s.m_ATTRIBUTE=null;
			// DEST is the only required attribute. S, T, BASE, BLUEPRINT-VALUE and INDEX stay null
			// when absent.
			if(!bDEST) throw new XmlScanException(Error.MandatoryAttributeMissing,"IDSM-MODULE-INSTANTIATIONNETWORK-INTERFACE-REF",s.PracticalLine); // mandatory
			bScanEndTag=true; // default
			// A plain '>' means content follows. Otherwise s_ScanTagEndStringForRef decides
			// whether content and an end tag are still to come.
			if(*(ushort*)(s.m_szBuf+s.m_n)=='>') s.m_n++; else bScanEndTag=s.s_ScanTagEndStringForRef();
			if(bScanEndTag)
			{
				// Value joins the results of the start and end scans of the text. The closing tag
				// itself is left for the caller, which sees bScanEndTag as true.
				string sTmpString=s.s_ScanValueStart();
				xObj.m_Value=sTmpString+s.s_ScanValueEnd();
				s.ScanWhiteSpace();
			} else s.ScanWhiteSpace();
			return xObj;
		}
		public IDSM_MODULE_INSTANTIATIONNETWORK_INTERFACE_REF()
		{
		}
	}
}
