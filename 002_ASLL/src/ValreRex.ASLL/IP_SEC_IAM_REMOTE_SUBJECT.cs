/*
 * Converts one XML element type to and from a C# object that holds three optional identifying
 * attributes and a fixed sequence of optional child elements. ToXml writes the start tag, then the
 * attributes that are set, then each non-null child in a fixed order, then the end tag. FromXml
 * reads the attributes in any order and then reads the children in that same fixed order. Each
 * child is handed to its own type's FromXml over one shared scanner. That scanner carries the
 * current character, an element-name stack and the property name used in error messages. The base
 * class supplies the fields m_S, m_T, m_UUID, m_SHORT_NAME and the other inherited child fields.
 */
using XmlInStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IP_SEC_IAM_REMOTE_SUBJECT;
using ValreRex.Xml.Helper;


using app = ValreRex.ASLL;

namespace ValreRex.ASLL {
/// <summary>
/// Adds three members to the inherited ones. A null member is left out when writing and stays null
/// when its element is absent on reading.
/// </summary>
public class IP_SEC_IAM_REMOTE_SUBJECT : ARIdentifiable {

protected IP_SEC_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS? m_SHORT_NAME_FRAGMENTS;
protected VARIATION_POINT? m_VARIATION_POINT;
protected IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFS? m_LOCAL_IP_SEC_RULE_REFS;

public IP_SEC_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS? SHORT_NAME_FRAGMENTS {
	get => m_SHORT_NAME_FRAGMENTS;
	set => m_SHORT_NAME_FRAGMENTS = value;
}

public VARIATION_POINT? VARIATION_POINT {
	get => m_VARIATION_POINT;
	set => m_VARIATION_POINT = value;
}

public IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFS? LOCAL_IP_SEC_RULE_REFS {
	get => m_LOCAL_IP_SEC_RULE_REFS;
	set => m_LOCAL_IP_SEC_RULE_REFS = value;
}

public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
	using var logger = DbugCallTracker.Enter();
	ToXmlElement(sbXml, sTag, sType);
	sbXml.EmitEndl();
}

internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType) {

// Only a size hint for the writer; child elements are not counted. Each attribute character is
// budgeted at 8. Example: sTag "X" with no attributes gives 5+1+5+5+8+25+12 = 61; an S of length 3
// adds 24, for 85.
int iLen = 5 + sTag.Length + 
5 + ((m_S is not null) ? m_S.Length * 8 : 0) + 
5 + ((m_T is not null) ? m_T.Length * 8 : 0) + 
8 + ((m_UUID is not null) ? m_UUID.Length * 8 : 0) + 
25 + 
12 +
0;
sbXml.HintSize((uint)iLen);
sbXml.Emit('<');
sbXml.Emit(sTag);

// The type attribute is written only when the caller's expected type differs from this one, so a
// plain slot of this type gets no xsi:type.
if(sType != "IP-SEC-IAM-REMOTE-SUBJECT") { 	// Suppress type attribute if expected type.
	sbXml.Emit(" xsi:type=\"IP-SEC-IAM-REMOTE-SUBJECT\"");
}
if(m_S is not null) {
	sbXml.Emit(" S=\"");
	sbXml.EmitEscaped(m_S);
	sbXml.Emit('"');
}
if(m_T is not null) {
	sbXml.Emit(" T=\"");
	sbXml.EmitEscaped(m_T);
	sbXml.Emit('"');
}
if(m_UUID is not null) {
	sbXml.Emit(" UUID=\"");
	sbXml.EmitEscaped(m_UUID);
	sbXml.Emit('"');
}
sbXml.EmitEndl('>');
// The children are written in the order FromXml reads them. FromXml looks for each child only at
// its own position, so any reordering here must be matched there, or the output will not read
// back.
if(m_SHORT_NAME is not null) {
	m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
}
if(m_SHORT_NAME_FRAGMENTS is not null) {
	// The wrapper types take no type name, unlike the other children, and are called with the tag
	// only.
	m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
}
if(m_LONG_NAME is not null) {
	m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
}
if(m_DESC is not null) {
	m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
}
if(m_CATEGORY is not null) {
	m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
}
if(m_ADMIN_DATA is not null) {
	m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
}
if(m_INTRODUCTION is not null) {
	m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
}
if(m_ANNOTATIONS is not null) {
	m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
}
if(m_VARIATION_POINT is not null) {
	m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
}
if(m_LOCAL_IP_SEC_RULE_REFS is not null) {
	m_LOCAL_IP_SEC_RULE_REFS.ToXml(sbXml, "LOCAL-IP-SEC-RULE-REFS");
}
sbXml.EmitEndTagElement(sTag);
}

/// <summary>
/// Parses a whole string whose root is this element or a derived one. The scanner is disposed on
/// return, and the end-tag flag is discarded because nothing follows the root.
/// </summary>
public static IP_SEC_IAM_REMOTE_SUBJECT? FromXml(string sXml) { // xml string: element of this or derived type.
	using var logger = DbugCallTracker.Enter(sXml);
	using var s = new XmlInStream(sXml, "IP-SEC-IAM-REMOTE-SUBJECT", false); 
	return FromXml(s, out bool bScanEndTag);
}

/// <summary>
/// Builds q step by step: attributes first, then children. The caller uses bScanEndTag to decide
/// whether it must still match this element's end tag.
/// </summary>
internal static unsafe  IP_SEC_IAM_REMOTE_SUBJECT? FromXml(XmlInStream s, out bool bScanEndTag) {
 
var q = new IP_SEC_IAM_REMOTE_SUBJECT();

bool bFoundS = false;
bool bFoundT = false;
bool bFoundUUID = false;

// Each pass first re-synchronises the scanner, then tests S, T and UUID in turn, setting
// s_sPropertyName before each test so an error names the attribute being read. A second S, T or
// UUID throws. Unknown attributes are skipped, and the loop ends only at '>' or "/>".
for(; ;) {	// Process attributes.
	s.XScanStartElement();
	s.TrackXuue(5);
	s.s_sPropertyName = "S";
	if(s.M(Xuu.S_)) {
		s.XS_();
		if(bFoundS) throw new XmlScanException(Error.ERROR_ATTRIBUTE_TWICE, "S", s.C);	// throws with position.
		q.m_S = s.XScanIdRef();
		bFoundS = true;
	}
	else {
		s.s_sPropertyName = "T";
		if(s.M(Xuu.T_)) {
			s.XS_();
			if(bFoundT) throw new XmlScanException(Error.ERROR_ATTRIBUTE_TWICE, "T", s.C);	// throws with position.
			q.m_T = s.XScanIdRef();
			bFoundT = true;
		}
		else {
			s.s_sPropertyName = "UUID";
			if(s.M(5, Xuu.U_U_I_D)) {
				s.Step(5);
				if(bFoundUUID) throw new XmlScanException(Error.ERROR_ATTRIBUTE_TWICE, "UUID", s.C);	// throws with position.
				q.m_UUID = s.XScanIdRef();
				bFoundUUID = true;
			}
			else {
				// && binds tighter than ||, so this exits on '>' or on a '/' that is followed by
				// '>'.
				if(s.c == '>' || s.c == '/' && s.cNext == '>') break;
				// Skip unknown attribute.
				s.SkipUnknownXmlAttribute();
			}
		}
	}
}

// Cleared so that errors in child elements are not reported against an attribute.
s.s_sPropertyName = null;
bScanEndTag = true;
// '>' means content follows, so children must be scanned. Otherwise XScanStartElementEnd consumes
// the rest of the start tag, and its result decides whether children are scanned.
if(s.c == '>') {
	s.Step(+1);
}
else {
	bScanEndTag = s.XScanStartElementEnd();
}

// Each child uses the same steps: push its name onto the element stack, match the start tag, step
// past it, and delegate to the child type. If the child reports true, match its end tag here. Then
// pop the name.
if(bScanEndTag) {
	s.XScanStartElement();
	// Pushing the name makes errors raised inside the child report this element path.
	s.s_aStackElements[++s.iStackElements] = "SHORT-NAME";
	s.TrackXuue(12);
	if(s.M(4, Xuu._LT, Xuu.S, Xuu.H, Xuu.O, Xuu.R, Xuu.T, Xuu.__N, Xuu.A, Xuu.M, Xuu.E, Xuu.GT)) {	// <SHORT-NAME>
		s.Step(11);
		bool bHasType;
		// bHasType true means the child's end tag is still unread and has to be matched by this
		// method.
		q.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bHasType);
		if(bHasType) {
			s.TrackXuue(13);
			if(s.M(6, Xuu.LT, Xuu.S, Xuu.S, Xuu.H, Xuu.O, Xuu.R, Xuu.T, Xuu.__N, Xuu.A, Xuu.M, Xuu.E, Xuu.GT)) {	// </SHORT-NAME>
				s.Step(12);
				// The end-tag name has matched; anything other than '>' after it is passed to
				// XScanEndElementError.
				if(s.c == '>') {
					s.Step(+1);
				}
				else {
					s.XScanEndElementError();
				}
			}
			else {// if(s.M(13.
				s.XUnexpectedEndTag("SHORT-NAME");
				// throws.
			}
		}
	}
	else {
		// SHORT-NAME is the only required child. Every other child that is missing simply leaves
		// its field null.
		throw new XmlScanException(Error.ERROR_EXPECTED_TAG, "SHORT-NAME", s.C); // throw with position.
	}
	// The pop balances the push above, so the stack depth is the same before and after each child.
	s.iStackElements--; // Unstack "SHORT-NAME".
	s.XScanStartElement();
	s.s_aStackElements[++s.iStackElements] = "SHORT-NAME-FRAGMENTS";
	s.TrackXuue(22);
	// If there is no match, m_SHORT_NAME_FRAGMENTS stays null and scanning moves on to LONG-NAME.
	// A child that appears out of this order is not consumed by any later step either.
	if(s.M(10, Xuu._LT, Xuu.S, Xuu.H, Xuu.O, Xuu.R, Xuu.T, Xuu.__N, Xuu.A, Xuu.M, Xuu.E, Xuu._M, Xuu.E, Xuu.N, Xuu.T, Xuu.S, Xuu.GT)) {	// <SHORT-NAME-FRAGMENTS>
		s.Step(21);
		bool bHasType;
		q.m_SHORT_NAME_FRAGMENTS = IP_SEC_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS.FromXml(s, out bHasType);
		if(bHasType) {
			s.TrackXuue(23);
			if(s.M(11, Xuu.LT, Xuu.S, Xuu.S, Xuu.H, Xuu.O, Xuu.R, Xuu.T, Xuu.__N, Xuu.A, Xuu.M, Xuu.E, Xuu._M, Xuu.E, Xuu.N, Xuu.T, Xuu.S, Xuu.GT)) {	// </SHORT-NAME-FRAGMENTS>
				s.Step(22);
				if(s.c == '>') {
					s.Step(+1);
				}
				else {
					s.XScanEndElementError();
				}
			}
			else {// if(s.M(23.
				s.XUnexpectedEndTag("SHORT-NAME-FRAGMENTS");
				// throws.
			}
		}
	}
	s.iStackElements--; // Unstack "SHORT-NAME-FRAGMENTS".
	s.XScanStartElement();
	s.s_aStackElements[++s.iStackElements] = "LONG-NAME";
	s.TrackXuue(11);
	if(s.M(6, Xuu._LT, Xuu.L, Xuu.O, Xuu.N, Xuu.G, Xuu._M, Xuu.E, Xuu.GT)) {	// <LONG-NAME>
		s.Step(10);
		bool bHasType;
		q.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bHasType);
		if(bHasType) {
			s.TrackXuue(12);
			if(s.M(7, Xuu.LT, Xuu.S, Xuu.L, Xuu.O, Xuu.N, Xuu.G, Xuu._M, Xuu.E, Xuu.GT)) {	// </LONG-NAME>
				s.Step(11);
				if(s.c == '>') {
					s.Step(+1);
				}
				else {
					s.XScanEndElementError();
				}
			}
			else {// if(s.M(12.
				s.XUnexpectedEndTag("LONG-NAME");
				// throws.
			}
		}
	}
	s.iStackElements--; // Unstack "LONG-NAME".
	s.XScanStartElement();
	s.s_aStackElements[++s.iStackElements] = "DESC";
	s.TrackXuue(6);
	if(s.M(4, Xuu._LT, Xuu.D, Xuu.E, Xuu.S, Xuu.C, Xuu.GT)) {	// <DESC>
		s.Step(5);
		bool bHasType;
		q.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bHasType);
		if(bHasType) {
			s.TrackXuue(7);
			if(s.M(5, Xuu.LT, Xuu.S, Xuu.D, Xuu.E, Xuu.S, Xuu.C, Xuu.GT)) {	// </DESC>
				s.Step(6);
				if(s.c == '>') {
					s.Step(+1);
				}
				else {
					s.XScanEndElementError();
				}
			}
			else {// if(s.M(7.
				s.XUnexpectedEndTag("DESC");
				// throws.
			}
		}
	}
	s.iStackElements--; // Unstack "DESC".
	s.XScanStartElement();
	s.s_aStackElements[++s.iStackElements] = "CATEGORY";
	s.TrackXuue(10);
	if(s.M(8, Xuu._LT, Xuu.C, Xuu.A, Xuu.T, Xuu.E, Xuu.G, Xuu.O, Xuu.R, Xuu.Y, Xuu.GT)) {	// <CATEGORY>
		s.Step(9);
		bool bHasType;
		q.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bHasType);
		if(bHasType) {
			s.TrackXuue(11);
			if(s.M(9, Xuu.LT, Xuu.S, Xuu.C, Xuu.A, Xuu.T, Xuu.E, Xuu.G, Xuu.O, Xuu.R, Xuu.Y, Xuu.GT)) {	// </CATEGORY>
				s.Step(10);
				if(s.c == '>') {
					s.Step(+1);
				}
				else {
					s.XScanEndElementError();
				}
			}
			else {// if(s.M(11.
				s.XUnexpectedEndTag("CATEGORY");
				// throws.
			}
		}
	}
	s.iStackElements--; // Unstack "CATEGORY".
	s.XScanStartElement();
	s.s_aStackElements[++s.iStackElements] = "ADMIN-DATA";
	s.TrackXuue(12);
	if(s.M(6, Xuu._LT, Xuu.A, Xuu.D, Xuu.M, Xuu.I, Xuu.N, Xuu.__D, Xuu.A, Xuu.T, Xuu.A, Xuu.GT)) {	// <ADMIN-DATA>
		s.Step(11);
		bool bHasType;
		// The app alias selects the type rather than the inherited member of the same name.
		q.m_ADMIN_DATA = app.ADMIN_DATA.FromXml(s, out bHasType);
		if(bHasType) {
			s.TrackXuue(13);
			if(s.M(7, Xuu.LT, Xuu.S, Xuu.A, Xuu.D, Xuu.M, Xuu.I, Xuu.N, Xuu.__D, Xuu.A, Xuu.T, Xuu.A, Xuu.GT)) {	// </ADMIN-DATA>
				s.Step(12);
				if(s.c == '>') {
					s.Step(+1);
				}
				else {
					s.XScanEndElementError();
				}
			}
			else {// if(s.M(13.
				s.XUnexpectedEndTag("ADMIN-DATA");
				// throws.
			}
		}
	}
	s.iStackElements--; // Unstack "ADMIN-DATA".
	s.XScanStartElement();
	s.s_aStackElements[++s.iStackElements] = "INTRODUCTION";
	s.TrackXuue(14);
	if(s.M(7, Xuu._LT, Xuu.I, Xuu.N, Xuu.T, Xuu.R, Xuu.O, Xuu.D, Xuu.U, Xuu.C, Xuu.T, Xuu.I, Xuu.O, Xuu.N, Xuu.GT)) {	// <INTRODUCTION>
		s.Step(13);
		bool bHasType;
		q.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bHasType);
		if(bHasType) {
			s.TrackXuue(15);
			if(s.M(8, Xuu.LT, Xuu.S, Xuu.I, Xuu.N, Xuu.T, Xuu.R, Xuu.O, Xuu.D, Xuu.U, Xuu.C, Xuu.T, Xuu.I, Xuu.O, Xuu.N, Xuu.GT)) {	// </INTRODUCTION>
				s.Step(14);
				if(s.c == '>') {
					s.Step(+1);
				}
				else {
					s.XScanEndElementError();
				}
			}
			else {// if(s.M(15.
				s.XUnexpectedEndTag("INTRODUCTION");
				// throws.
			}
		}
	}
	s.iStackElements--; // Unstack "INTRODUCTION".
	s.XScanStartElement();
	s.s_aStackElements[++s.iStackElements] = "ANNOTATIONS";
	s.TrackXuue(13);
	if(s.M(8, Xuu._LT, Xuu.A, Xuu.N, Xuu.N, Xuu.O, Xuu.T, Xuu.A, Xuu.T, Xuu.I, Xuu.O, Xuu.N, Xuu.S, Xuu.GT)) {	// <ANNOTATIONS>
		s.Step(12);
		bool bHasType;
		q.m_ANNOTATIONS = app.ANNOTATIONS.FromXml(s, out bHasType);
		if(bHasType) {
			s.TrackXuue(14);
			if(s.M(9, Xuu.LT, Xuu.S, Xuu.A, Xuu.N, Xuu.N, Xuu.O, Xuu.T, Xuu.A, Xuu.T, Xuu.I, Xuu.O, Xuu.N, Xuu.S, Xuu.GT)) {	// </ANNOTATIONS>
				s.Step(13);
				if(s.c == '>') {
					s.Step(+1);
				}
				else {
					s.XScanEndElementError();
				}
			}
			else {// if(s.M(14.
				s.XUnexpectedEndTag("ANNOTATIONS");
				// throws.
			}
		}
	}
	s.iStackElements--; // Unstack "ANNOTATIONS".
	s.XScanStartElement();
	s.s_aStackElements[++s.iStackElements] = "VARIATION-POINT";
	s.TrackXuue(17);
	if(s.M(9, Xuu._LT, Xuu.V, Xuu.A, Xuu.R, Xuu.I, Xuu.A, Xuu.T, Xuu.I, Xuu.O, Xuu.N, Xuu.__P, Xuu.O, Xuu.I, Xuu.N, Xuu.T, Xuu.GT)) {	// <VARIATION-POINT>
		s.Step(16);
		bool bHasType;
		q.m_VARIATION_POINT = app.VARIATION_POINT.FromXml(s, out bHasType);
		if(bHasType) {
			s.TrackXuue(18);
			if(s.M(10, Xuu.LT, Xuu.S, Xuu.V, Xuu.A, Xuu.R, Xuu.I, Xuu.A, Xuu.T, Xuu.I, Xuu.O, Xuu.N, Xuu.__P, Xuu.O, Xuu.I, Xuu.N, Xuu.T, Xuu.GT)) {	// </VARIATION-POINT>
				s.Step(17);
				if(s.c == '>') {
					s.Step(+1);
				}
				else {
					s.XScanEndElementError();
				}
			}
			else {// if(s.M(18.
				s.XUnexpectedEndTag("VARIATION-POINT");
				// throws.
			}
		}
	}
	s.iStackElements--; // Unstack "VARIATION-POINT".
	s.XScanStartElement();
	s.s_aStackElements[++s.iStackElements] = "LOCAL-IP-SEC-RULE-REFS";
	s.TrackXuue(24);
	if(s.M(12, Xuu._LT, Xuu.L, Xuu.O, Xuu.C, Xuu.A, Xuu.L, Xuu._M, Xuu.I, Xuu.N, Xuu.__S, Xuu.E, Xuu.C, Xuu.__R, Xuu.U, Xuu.L, Xuu.E, Xuu.__R, Xuu.E, Xuu.F, Xuu.S, Xuu.GT)) {	// <LOCAL-IP-SEC-RULE-REFS>
		s.Step(23);
		bool bHasType;
		q.m_LOCAL_IP_SEC_RULE_REFS = IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFS.FromXml(s, out bHasType);
		if(bHasType) {
			s.TrackXuue(25);
			if(s.M(13, Xuu.LT, Xuu.S, Xuu.L, Xuu.O, Xuu.C, Xuu.A, Xuu.L, Xuu._M, Xuu.I, Xuu.N, Xuu.__S, Xuu.E, Xuu.C, Xuu.__R, Xuu.U, Xuu.L, Xuu.E, Xuu.__R, Xuu.E, Xuu.F, Xuu.S, Xuu.GT)) {	// </LOCAL-IP-SEC-RULE-REFS>
				s.Step(24);
				if(s.c == '>') {
					s.Step(+1);
				}
				else {
					s.XScanEndElementError();
				}
			}
			else {// if(s.M(25.
				s.XUnexpectedEndTag("LOCAL-IP-SEC-RULE-REFS");
				// throws.
			}
		}
	}
	s.iStackElements--; // Unstack "LOCAL-IP-SEC-RULE-REFS".
	// This element's own end tag is not consumed here. As with the children above, the caller
	// matches it after a true bScanEndTag.
	s.XScanStartElement();
}
else {
	// With no content there are no children to read, and q keeps only its attributes.
	s.XScanStartElement();
}

	// Any element left unmatched in the sequence is still ahead of the scanner for the caller to
	// handle.
	return q;
}

} // public class IP_SEC_IAM_REMOTE_SUBJECT

}
