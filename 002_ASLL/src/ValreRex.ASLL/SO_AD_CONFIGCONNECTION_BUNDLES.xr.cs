/*
 * Serializes and parses the SOCKET_CONNECTION_BUNDLE entries held in m_SOCKET_CONNECTION_BUNDLE as
 * an XML section of SOCKET-CONNECTION-BUNDLE elements. ToXml adds CR LF after ToXmlSection's
 * output. The string FromXml disposes its scanner once the scanner-based FromXml has consumed the
 * section and its children.
 */
using ValreRex.Xml.Dialects.File_SO_AD_CONFIGCONNECTION_BUNDLES_xr;
namespace ValreRex.ASLL { public class SO_AD_CONFIGCONNECTION_BUNDLES {
protected System.Collections.Generic.List<SOCKET_CONNECTION_BUNDLE> m_SOCKET_CONNECTION_BUNDLE;
public System.Collections.Generic.List<SOCKET_CONNECTION_BUNDLE> SOCKET_CONNECTION_BUNDLE {
	get { return m_SOCKET_CONNECTION_BUNDLE; }
	set { m_SOCKET_CONNECTION_BUNDLE = value; }
}

public SO_AD_CONFIGCONNECTION_BUNDLES() {
}

/* *******************************************
   XMLR_SERIALIZE *(_XRSECTION_SOCKET_CONNECTION_BUNDLE) */
public void ToXml(
	ValreRex.Xml.Helper.XmlStreamWriter sbXml
	, string sTag
	) {
	ToXmlSection(sbXml, sTag);

	sbXml.Append('\r', '\n');
} // end XmlU_SerializeIt_SOCKET_CONNECTION_BUNDLE

/* *******************************************
   XMLR_PRIVATESERIALIZER *(_XRSECTION_SOCKET_CONNECTION_BUNDLE) */
internal void ToXmlSection(
	ValreRex.Xml.Helper.XmlStreamWriter sbXml
	, string sTag
	) {
	// This reservation covers only the start-tag line, at tag length plus 5; for example, a
	// 24-character tag reserves 29.
	int iXmlSize = 5 + sTag.Length;
	sbXml.EnsureCapacity((uint)iXmlSize);
	sbXml.Append('<');
	sbXml.Append(sTag);
	sbXml.Append('>', '\r', '\n');

	if(m_SOCKET_CONNECTION_BUNDLE != null) {
		foreach(ValreRex.ASLL.SOCKET_CONNECTION_BUNDLE __xmlv in m_SOCKET_CONNECTION_BUNDLE) {
			if(__xmlv != null) {
				// The element name is passed twice to each entry's ToXml, and null entries produce
				// nothing.
				__xmlv.ToXml(sbXml, "SOCKET-CONNECTION-BUNDLE", "SOCKET-CONNECTION-BUNDLE");
			}
		}
	}

	sbXml.AppendEndTag(sTag);
	return;
} // end XmlU_SerializeIt_SOCKET_CONNECTION_BUNDLE


/* *******************************************
   XMLR_DESERIALIZE *(_XRSECTION_SOCKET_CONNECTION_BUNDLE) */
public static SO_AD_CONFIGCONNECTION_BUNDLES FromXml(
	string sXml
	) {
	SO_AD_CONFIGCONNECTION_BUNDLES objRetval;
	// The returned bScanEndTag is not used here.
	using(global::Native.XmlStreamScanner fr = new global::Native.XmlStreamScanner(sXml, "CONNECTION-BUNDLES", false)) {
		bool bScanEndTag;
		objRetval = FromXml(fr, out bScanEndTag);
	}
return objRetval;
} // end XmlR_DeSerializeSOCKET_CONNECTION_BUNDLE
internal static unsafe SO_AD_CONFIGCONNECTION_BUNDLES FromXml(
global::Native.XmlStreamScanner fr,
out bool bScanEndTag
) {
	SO_AD_CONFIGCONNECTION_BUNDLES objRetval = new SO_AD_CONFIGCONNECTION_BUNDLES();
	bScanEndTag = true;

	if(fr.pChars[fr.uPos] == '>') { fr.uPos++; }
	else { bScanEndTag = fr.FromXmlSeekParameterEnd(); }

	if(bScanEndTag) {
		// The child tag name is pushed onto the scanner's tag stack for the duration of the loop
		// and popped afterwards, which restores the parent's level.
		fr.iStackPos++;
		fr.asStackTags[fr.iStackPos] = "SOCKET-CONNECTION-BUNDLE";
for(;;) {
	fr.MinimumPositionCache();
	fr.EnsureCapacity(26);

	if(!(
	new string(fr.pChars, (int)fr.uPos, 25) == "<SOCKET-CONNECTION-BUNDLE" &&
	fr._IsNotNCNChar(25u) ))
	{ break; }

	fr.uPos += 25u;

	if(objRetval.m_SOCKET_CONNECTION_BUNDLE == null) {
		objRetval.m_SOCKET_CONNECTION_BUNDLE = new System.Collections.Generic.List<ValreRex.ASLL.SOCKET_CONNECTION_BUNDLE>();
	} // level 1 seek
	objRetval.m_SOCKET_CONNECTION_BUNDLE.Add(ValreRex.ASLL.SOCKET_CONNECTION_BUNDLE.FromXml(fr, out bool __sectionNext));

	// When the child reports that its content was scanned, its closing tag must follow: the 26
	// characters "</SOCKET-CONNECTION-BUNDLE" and then '>'. Each mismatch is reported through the
	// scanner's raise methods, and the 27 reserved characters cover both.
	if(__sectionNext) {
		fr.EnsureCapacity(27);

		if(!(
		new string(fr.pChars, (int)fr.uPos, 26) == "</SOCKET-CONNECTION-BUNDLE" ))
		{ fr.FromXmlRaiseException("SOCKET-CONNECTION-BUNDLE"); }

		fr.uPos += 26u;

		if(fr.pChars[fr.uPos] == '>') { fr.uPos++; }
		else { fr.FromXmlRaiseInvalidToken(); }
	}

} // for
// Releases spare list capacity after the last child has been added.
if(objRetval.m_SOCKET_CONNECTION_BUNDLE != null) {
	objRetval.m_SOCKET_CONNECTION_BUNDLE.TrimExcess();
} // level 1 seek end
		fr.iStackPos--;
		fr.MinimumPositionCache();
	}
	else {
		fr.MinimumPositionCache();
	}

	return objRetval;
} // end XmlR_DeSerializeSOCKET_CONNECTION_BUNDLE
}
} // ns
