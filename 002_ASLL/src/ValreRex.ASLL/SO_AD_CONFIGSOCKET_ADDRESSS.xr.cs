/*
 * Maps the SOCKET_ADDRESS list to an XML section of SOCKET-ADDRESS elements and back. Output runs
 * through ToXmlSection, which frames the entries' own ToXml output with this section's start and
 * end tags. Input runs through the scanner-based FromXml, which also reports through bScanEndTag
 * whether its caller must consume the closing tag.
 */
using ValreRex.Xml.Dialects.File_SO_AD_CONFIGSOCKET_ADDRESSS_xr;
namespace ValreRex.ASLL { public class SO_AD_CONFIGSOCKET_ADDRESSS {
protected System.Collections.Generic.List<SOCKET_ADDRESS> m_SOCKET_ADDRESS;
public System.Collections.Generic.List<SOCKET_ADDRESS> SOCKET_ADDRESS {
	get { return m_SOCKET_ADDRESS; }
	set { m_SOCKET_ADDRESS = value; }
}

public SO_AD_CONFIGSOCKET_ADDRESSS() {
}

/* *******************************************
   XMLR_SERIALIZE *(_XRSECTION_SOCKET_ADDRESS) */
public void ToXml(
	ValreRex.Xml.Helper.XmlStreamWriter sbXml
	, string sTag
	) {
	ToXmlSection(sbXml, sTag);

	sbXml.Append('\r', '\n');
} // end XmlU_SerializeIt_SOCKET_ADDRESS

/* *******************************************
   XMLR_PRIVATESERIALIZER *(_XRSECTION_SOCKET_ADDRESS) */
internal void ToXmlSection(
	ValreRex.Xml.Helper.XmlStreamWriter sbXml
	, string sTag
	) {
	// A 15-character tag reserves 20.
	int iXmlSize = 5 + sTag.Length;
	sbXml.EnsureCapacity((uint)iXmlSize);
	sbXml.Append('<');
	sbXml.Append(sTag);
	sbXml.Append('>', '\r', '\n');

	// Nothing is written between the tags when the list is null or holds only nulls.
	if(m_SOCKET_ADDRESS != null) {
		foreach(ValreRex.ASLL.SOCKET_ADDRESS __xmlv in m_SOCKET_ADDRESS) {
			if(__xmlv != null) {
				__xmlv.ToXml(sbXml, "SOCKET-ADDRESS", "SOCKET-ADDRESS");
			}
		}
	}

	sbXml.AppendEndTag(sTag);
	return;
} // end XmlU_SerializeIt_SOCKET_ADDRESS


/* *******************************************
   XMLR_DESERIALIZE *(_XRSECTION_SOCKET_ADDRESS) */
public static SO_AD_CONFIGSOCKET_ADDRESSS FromXml(
	string sXml
	) {
	SO_AD_CONFIGSOCKET_ADDRESSS objRetval;
	// The scanner is disposed before the parsed object is returned.
	using(global::Native.XmlStreamScanner fr = new global::Native.XmlStreamScanner(sXml, "SOCKET-ADDRESSS", false)) {
		bool bScanEndTag;
		objRetval = FromXml(fr, out bScanEndTag);
	}
return objRetval;
} // end XmlR_DeSerializeSOCKET_ADDRESS
internal static unsafe SO_AD_CONFIGSOCKET_ADDRESSS FromXml(
global::Native.XmlStreamScanner fr,
out bool bScanEndTag
) {
	SO_AD_CONFIGSOCKET_ADDRESSS objRetval = new SO_AD_CONFIGSOCKET_ADDRESSS();
	bScanEndTag = true;

	if(fr.pChars[fr.uPos] == '>') { fr.uPos++; }
	else { bScanEndTag = fr.FromXmlSeekParameterEnd(); }

	if(bScanEndTag) {
		fr.iStackPos++;
		fr.asStackTags[fr.iStackPos] = "SOCKET-ADDRESS";
// Each pass reads one SOCKET-ADDRESS element. The loop stops at the first text that is not
// "<SOCKET-ADDRESS" followed by a character passing _IsNotNCNChar(15u).
for(;;) {
	fr.MinimumPositionCache();
	fr.EnsureCapacity(16);

	if(!(
	new string(fr.pChars, (int)fr.uPos, 15) == "<SOCKET-ADDRESS" &&
	fr._IsNotNCNChar(15u) ))
	{ break; }

	fr.uPos += 15u;

	if(objRetval.m_SOCKET_ADDRESS == null) {
		objRetval.m_SOCKET_ADDRESS = new System.Collections.Generic.List<ValreRex.ASLL.SOCKET_ADDRESS>();
	} // level 1 seek
	objRetval.m_SOCKET_ADDRESS.Add(ValreRex.ASLL.SOCKET_ADDRESS.FromXml(fr, out bool __sectionNext));

	// A false __sectionNext means no closing tag is matched here; a true value requires exactly
	// "</SOCKET-ADDRESS" followed by '>'.
	if(__sectionNext) {
		fr.EnsureCapacity(17);

		if(!(
		new string(fr.pChars, (int)fr.uPos, 16) == "</SOCKET-ADDRESS" ))
		{ fr.FromXmlRaiseException("SOCKET-ADDRESS"); }

		fr.uPos += 16u;

		if(fr.pChars[fr.uPos] == '>') { fr.uPos++; }
		else { fr.FromXmlRaiseInvalidToken(); }
	}

} // for
// TrimExcess only runs when at least one element was read.
if(objRetval.m_SOCKET_ADDRESS != null) {
	objRetval.m_SOCKET_ADDRESS.TrimExcess();
} // level 1 seek end
		fr.iStackPos--;
		fr.MinimumPositionCache();
	}
	else {
		fr.MinimumPositionCache();
	}

	return objRetval;
} // end XmlR_DeSerializeSOCKET_ADDRESS
}
} // ns
