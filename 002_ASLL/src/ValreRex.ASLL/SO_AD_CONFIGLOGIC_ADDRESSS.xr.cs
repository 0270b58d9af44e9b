/*
 * Holds LOGIC_ADDRESS entries and converts them to and from an XML section whose children are
 * LOGIC-ADDRESS elements. Both writers share one path, with ToXml only appending CR LF after the
 * end tag. The string reader builds a scanner, and the scanner reader walks the children in
 * document order, so list order matches element order.
 */
using ValreRex.Xml.Dialects.File_SO_AD_CONFIGLOGIC_ADDRESSS_xr;
namespace ValreRex.ASLL { public class SO_AD_CONFIGLOGIC_ADDRESSS {
protected System.Collections.Generic.List<LOGIC_ADDRESS> m_LOGIC_ADDRESS;
public System.Collections.Generic.List<LOGIC_ADDRESS> LOGIC_ADDRESS {
	get { return m_LOGIC_ADDRESS; }
	set { m_LOGIC_ADDRESS = value; }
}

public SO_AD_CONFIGLOGIC_ADDRESSS() {
}

/* *******************************************
   XMLR_SERIALIZE *(_XRSECTION_LOGIC_ADDRESS) */
public void ToXml(
	ValreRex.Xml.Helper.XmlStreamWriter sbXml
	, string sTag
	) {
	ToXmlSection(sbXml, sTag);

	sbXml.Append('\r', '\n');
} // end XmlU_SerializeIt_LOGIC_ADDRESS

/* *******************************************
   XMLR_PRIVATESERIALIZER *(_XRSECTION_LOGIC_ADDRESS) */
internal void ToXmlSection(
	ValreRex.Xml.Helper.XmlStreamWriter sbXml
	, string sTag
	) {
	// A 14-character tag reserves 19.
	int iXmlSize = 5 + sTag.Length;
	sbXml.EnsureCapacity((uint)iXmlSize);
	sbXml.Append('<');
	sbXml.Append(sTag);
	sbXml.Append('>', '\r', '\n');

	if(m_LOGIC_ADDRESS != null) {
		foreach(ValreRex.ASLL.LOGIC_ADDRESS __xmlv in m_LOGIC_ADDRESS) {
			if(__xmlv != null) {
				__xmlv.ToXml(sbXml, "LOGIC-ADDRESS", "LOGIC-ADDRESS");
			}
		}
	}

	sbXml.AppendEndTag(sTag);
	return;
} // end XmlU_SerializeIt_LOGIC_ADDRESS


/* *******************************************
   XMLR_DESERIALIZE *(_XRSECTION_LOGIC_ADDRESS) */
public static SO_AD_CONFIGLOGIC_ADDRESSS FromXml(
	string sXml
	) {
	SO_AD_CONFIGLOGIC_ADDRESSS objRetval;
	using(global::Native.XmlStreamScanner fr = new global::Native.XmlStreamScanner(sXml, "LOGIC-ADDRESSS", false)) {
		bool bScanEndTag;
		objRetval = FromXml(fr, out bScanEndTag);
	}
return objRetval;
} // end XmlR_DeSerializeLOGIC_ADDRESS
internal static unsafe SO_AD_CONFIGLOGIC_ADDRESSS FromXml(
global::Native.XmlStreamScanner fr,
out bool bScanEndTag
) {
	SO_AD_CONFIGLOGIC_ADDRESSS objRetval = new SO_AD_CONFIGLOGIC_ADDRESSS();
	bScanEndTag = true;

	// For any character other than '>', FromXmlSeekParameterEnd decides. When it returns false,
	// the loop is skipped and an object with a null list is returned.
	if(fr.pChars[fr.uPos] == '>') { fr.uPos++; }
	else { bScanEndTag = fr.FromXmlSeekParameterEnd(); }

	if(bScanEndTag) {
		fr.iStackPos++;
		fr.asStackTags[fr.iStackPos] = "LOGIC-ADDRESS";
for(;;) {
	fr.MinimumPositionCache();
	// The 15 reserved characters are the 14 of "<LOGIC-ADDRESS" plus the character after them,
	// which _IsNotNCNChar(14u) tests.
	fr.EnsureCapacity(15);

	if(!(
	new string(fr.pChars, (int)fr.uPos, 14) == "<LOGIC-ADDRESS" &&
	fr._IsNotNCNChar(14u) ))
	{ break; }

	fr.uPos += 14u;

	// Repeated elements each add an entry, so duplicates are kept in order.
	if(objRetval.m_LOGIC_ADDRESS == null) {
		objRetval.m_LOGIC_ADDRESS = new System.Collections.Generic.List<ValreRex.ASLL.LOGIC_ADDRESS>();
	} // level 1 seek
	objRetval.m_LOGIC_ADDRESS.Add(ValreRex.ASLL.LOGIC_ADDRESS.FromXml(fr, out bool __sectionNext));

	if(__sectionNext) {
		fr.EnsureCapacity(16);

		if(!(
		new string(fr.pChars, (int)fr.uPos, 15) == "</LOGIC-ADDRESS" ))
		{ fr.FromXmlRaiseException("LOGIC-ADDRESS"); }

		// After the 15-character closing name, only '>' is accepted; EnsureCapacity(16) made that
		// character readable.
		fr.uPos += 15u;

		if(fr.pChars[fr.uPos] == '>') { fr.uPos++; }
		else { fr.FromXmlRaiseInvalidToken(); }
	}

} // for
if(objRetval.m_LOGIC_ADDRESS != null) {
	objRetval.m_LOGIC_ADDRESS.TrimExcess();
} // level 1 seek end
		// Pops the tag pushed before the loop; the else branch pushed nothing, so it pops nothing.
		fr.iStackPos--;
		fr.MinimumPositionCache();
	}
	else {
		fr.MinimumPositionCache();
	}

	return objRetval;
} // end XmlR_DeSerializeLOGIC_ADDRESS
}
} // ns
