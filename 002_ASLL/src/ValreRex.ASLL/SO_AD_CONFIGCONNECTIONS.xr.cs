/*
 * Writes and reads a list of SOCKET_CONNECTION entries as one XML section of SOCKET-CONNECTION
 * child elements. Writing emits the start tag, each non-null entry and the end tag. Reading wraps
 * a string in a scanner and loops over consecutive child elements, passing each one to
 * SOCKET_CONNECTION.FromXml.
 */
using ValreRex.Xml.Dialects.File_SO_AD_CONFIGCONNECTIONS_xr;
namespace ValreRex.ASLL { public class SO_AD_CONFIGCONNECTIONS {
protected System.Collections.Generic.List<SOCKET_CONNECTION> m_SOCKET_CONNECTION;
public System.Collections.Generic.List<SOCKET_CONNECTION> SOCKET_CONNECTION {
	get { return m_SOCKET_CONNECTION; }
	set { m_SOCKET_CONNECTION = value; }
}

public SO_AD_CONFIGCONNECTIONS() {
}

/* *******************************************
   XMLR_SERIALIZE *(_XRSECTION_SOCKET_CONNECTION) */
public void ToXml(
	ValreRex.Xml.Helper.XmlStreamWriter sbXml
	, string sTag
	) {
	ToXmlSection(sbXml, sTag);

	sbXml.Append('\r', '\n');
} // end XmlU_SerializeIt_SOCKET_CONNECTION

/* *******************************************
   XMLR_PRIVATESERIALIZER *(_XRSECTION_SOCKET_CONNECTION) */
internal void ToXmlSection(
	ValreRex.Xml.Helper.XmlStreamWriter sbXml
	, string sTag
	) {
	// The characters '<', the tag, '>' and CR LF need the tag length plus 4; one more is reserved,
	// so an 11-character tag reserves 16.
	int iXmlSize = 5 + sTag.Length;
	sbXml.EnsureCapacity((uint)iXmlSize);
	sbXml.Append('<');
	sbXml.Append(sTag);
	sbXml.Append('>', '\r', '\n');

	// A null list and null entries are skipped, which leaves an empty section between the tags.
	if(m_SOCKET_CONNECTION != null) {
		foreach(ValreRex.ASLL.SOCKET_CONNECTION __xmlv in m_SOCKET_CONNECTION) {
			if(__xmlv != null) {
				__xmlv.ToXml(sbXml, "SOCKET-CONNECTION", "SOCKET-CONNECTION");
			}
		}
	}

	sbXml.AppendEndTag(sTag);
	return;
} // end XmlU_SerializeIt_SOCKET_CONNECTION


/* *******************************************
   XMLR_DESERIALIZE *(_XRSECTION_SOCKET_CONNECTION) */
public static SO_AD_CONFIGCONNECTIONS FromXml(
	string sXml
	) {
	SO_AD_CONFIGCONNECTIONS objRetval;
	using(global::Native.XmlStreamScanner fr = new global::Native.XmlStreamScanner(sXml, "CONNECTIONS", false)) {
		bool bScanEndTag;
		objRetval = FromXml(fr, out bScanEndTag);
	}
return objRetval;
} // end XmlR_DeSerializeSOCKET_CONNECTION
internal static unsafe SO_AD_CONFIGCONNECTIONS FromXml(
global::Native.XmlStreamScanner fr,
out bool bScanEndTag
) {
	SO_AD_CONFIGCONNECTIONS objRetval = new SO_AD_CONFIGCONNECTIONS();
	bScanEndTag = true;

	// The scanner sits just past the section's tag name. A bare '>' keeps bScanEndTag true;
	// otherwise FromXmlSeekParameterEnd decides. Its result tells the caller whether a closing tag
	// must be matched afterwards.
	if(fr.pChars[fr.uPos] == '>') { fr.uPos++; }
	else { bScanEndTag = fr.FromXmlSeekParameterEnd(); }

	if(bScanEndTag) {
		fr.iStackPos++;
		fr.asStackTags[fr.iStackPos] = "SOCKET-CONNECTION";
for(;;) {
	fr.MinimumPositionCache();
	fr.EnsureCapacity(19);

	// A match needs the 18 characters of "<SOCKET-CONNECTION" plus a passing _IsNotNCNChar test on
	// the character after them, which is why 19 are reserved. Any other text ends the loop.
	if(!(
	new string(fr.pChars, (int)fr.uPos, 18) == "<SOCKET-CONNECTION" &&
	fr._IsNotNCNChar(18u) ))
	{ break; }

	fr.uPos += 18u;

	// The list is only created when the first child is found, so a section with no children reads
	// back as a null list, not an empty one.
	if(objRetval.m_SOCKET_CONNECTION == null) {
		objRetval.m_SOCKET_CONNECTION = new System.Collections.Generic.List<ValreRex.ASLL.SOCKET_CONNECTION>();
	} // level 1 seek
	objRetval.m_SOCKET_CONNECTION.Add(ValreRex.ASLL.SOCKET_CONNECTION.FromXml(fr, out bool __sectionNext));

	if(__sectionNext) {
		fr.EnsureCapacity(20);

		if(!(
		new string(fr.pChars, (int)fr.uPos, 19) == "</SOCKET-CONNECTION" ))
		{ fr.FromXmlRaiseException("SOCKET-CONNECTION"); }

		fr.uPos += 19u;

		if(fr.pChars[fr.uPos] == '>') { fr.uPos++; }
		else { fr.FromXmlRaiseInvalidToken(); }
	}

} // for
if(objRetval.m_SOCKET_CONNECTION != null) {
	objRetval.m_SOCKET_CONNECTION.TrimExcess();
} // level 1 seek end
		fr.iStackPos--;
		fr.MinimumPositionCache();
	}
	else {
		fr.MinimumPositionCache();
	}

	return objRetval;
} // end XmlR_DeSerializeSOCKET_CONNECTION
}
} // ns
