/*
 * Converts a PROVIDED_SERVICE_INSTANCE object to and from XML text. ToXml writes the start tag
 * with its optional S, T and UUID attributes and then each non-null child element. FromXml wraps
 * the string in an XScanner and hands it to DoScan, which reads the attributes in any order and
 * then the children in one fixed sequence. DoScan advances a shared cursor, s.uiCurrent, over the
 * raw character buffer with the IsAt helper, and pushes each expected child name onto the
 * scanner's tag stack while that child is being read. ToXmlImpl writes children in the same order
 * DoScan reads them, so a change to one order must also be made in the other.
 */
using XScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_SERVICE_INSTANCE;
using System.Xml;
using ValreRex.Xml.Helper;
using ValreRex.ASLL ;

namespace ValreRex.ASLL {
	public partial class PROVIDED_SERVICE_INSTANCE : ARIdentifiable {
		/// <summary>
		/// The fields are protected, and DoScan assigns them directly rather than through the
		/// properties. A null field means the element was absent: ToXmlImpl skips it and DoScan
		/// leaves it null.
		/// </summary>
		protected PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
		public PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS 	SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value ;} }
		protected PROVIDED_SERVICE_INSTANCECAPABILITY_RECORDS	m_CAPABILITY_RECORDS;
		public PROVIDED_SERVICE_INSTANCECAPABILITY_RECORDS 	CAPABILITY_RECORDS { get { return m_CAPABILITY_RECORDS; } set { m_CAPABILITY_RECORDS = value ;} }
		protected POSITIVE_INTEGER	m_MAJOR_VERSION;
		public POSITIVE_INTEGER 	MAJOR_VERSION { get { return m_MAJOR_VERSION; } set { m_MAJOR_VERSION = value ;} }
		protected PROVIDED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS	m_METHOD_ACTIVATION_ROUTING_GROUPS;
		public PROVIDED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS 	METHOD_ACTIVATION_ROUTING_GROUPS { get { return m_METHOD_ACTIVATION_ROUTING_GROUPS; } set { m_METHOD_ACTIVATION_ROUTING_GROUPS = value ;} }
		protected PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFS	m_ROUTING_GROUP_REFS;
		public PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFS 	ROUTING_GROUP_REFS { get { return m_ROUTING_GROUP_REFS; } set { m_ROUTING_GROUP_REFS = value ;} }
		protected VARIATION_POINT	m_VARIATION_POINT;
		public VARIATION_POINT 	VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value ;} }
		protected BOOLEAN	m_AUTO_AVAILABLE;
		public BOOLEAN 	AUTO_AVAILABLE { get { return m_AUTO_AVAILABLE; } set { m_AUTO_AVAILABLE = value ;} }
		protected PROVIDED_SERVICE_INSTANCEEVENT_HANDLERS	m_EVENT_HANDLERS;
		public PROVIDED_SERVICE_INSTANCEEVENT_HANDLERS 	EVENT_HANDLERS { get { return m_EVENT_HANDLERS; } set { m_EVENT_HANDLERS = value ;} }
		protected POSITIVE_INTEGER	m_INSTANCE_IDENTIFIER;
		public POSITIVE_INTEGER 	INSTANCE_IDENTIFIER { get { return m_INSTANCE_IDENTIFIER; } set { m_INSTANCE_IDENTIFIER = value ;} }
		protected POSITIVE_INTEGER	m_LOAD_BALANCING_PRIORITY;
		public POSITIVE_INTEGER 	LOAD_BALANCING_PRIORITY { get { return m_LOAD_BALANCING_PRIORITY; } set { m_LOAD_BALANCING_PRIORITY = value ;} }
		protected POSITIVE_INTEGER	m_LOAD_BALANCING_WEIGHT;
		public POSITIVE_INTEGER 	LOAD_BALANCING_WEIGHT { get { return m_LOAD_BALANCING_WEIGHT; } set { m_LOAD_BALANCING_WEIGHT = value ;} }
		protected PROVIDED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS	m_LOCAL_UNICAST_ADDRESSS;
		public PROVIDED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS 	LOCAL_UNICAST_ADDRESSS { get { return m_LOCAL_UNICAST_ADDRESSS; } set { m_LOCAL_UNICAST_ADDRESSS = value ;} }
		protected POSITIVE_INTEGER	m_MINOR_VERSION;
		public POSITIVE_INTEGER 	MINOR_VERSION { get { return m_MINOR_VERSION; } set { m_MINOR_VERSION = value ;} }
		protected POSITIVE_INTEGER	m_PRIORITY;
		public POSITIVE_INTEGER 	PRIORITY { get { return m_PRIORITY; } set { m_PRIORITY = value ;} }
		protected PROVIDED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS	m_REMOTE_UNICAST_ADDRESSS;
		public PROVIDED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS 	REMOTE_UNICAST_ADDRESSS { get { return m_REMOTE_UNICAST_ADDRESSS; } set { m_REMOTE_UNICAST_ADDRESSS = value ;} }
		protected SD_SERVER_CONFIG	m_SD_SERVER_CONFIG;
		public SD_SERVER_CONFIG 	SD_SERVER_CONFIG { get { return m_SD_SERVER_CONFIG; } set { m_SD_SERVER_CONFIG = value ;} }
		protected PROVIDED_SERVICE_INSTANCESD_SERVER_TIMER_CONFIGS	m_SD_SERVER_TIMER_CONFIGS;
		public PROVIDED_SERVICE_INSTANCESD_SERVER_TIMER_CONFIGS 	SD_SERVER_TIMER_CONFIGS { get { return m_SD_SERVER_TIMER_CONFIGS; } set { m_SD_SERVER_TIMER_CONFIGS = value ;} }
		protected POSITIVE_INTEGER	m_SERVICE_IDENTIFIER;
		public POSITIVE_INTEGER 	SERVICE_IDENTIFIER { get { return m_SERVICE_IDENTIFIER; } set { m_SERVICE_IDENTIFIER = value ;} }
		/// <summary>
		/// Public entry point for writing. It runs the protection check, writes the element through
		/// ToXmlImpl, then ends the line.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Runs before anything is written, so no partial output exists if this call throws.
			ProtectionCheck.CheckPid();
			ToXmlImpl(sbXml, sTag, sType);
			// Only the public path appends CR LF after the closing tag; nested writes through
			// ToXmlImpl do not.
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Writes the element under the caller's tag name sTag. sType is the type the caller
		/// expects at that position, and it decides whether an xsi:type attribute is needed.
		/// </summary>
		internal void ToXmlImpl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Calculate length of attributes and element name for a better size guess of the element tag.
			int length = 5 + sTag.Length + 5 + (null == m_S ? 0 : m_S.Length * 8) + 5 + (null == m_T ? 0 : m_T.Length * 8) + 8 + (null == m_UUID ? 0 : m_UUID.Length * 8) + 25 + 12;

			// The estimate counts 8 per attribute character as room for escaping. Example: sTag
			// "PROVIDED-SERVICE-INSTANCE" (25 chars), null S and T, and a 36-char UUID give
			// 5+25+5+5+8+288+25+12 = 373.
			sbXml.EstimatedChars((uint)length);
			sbXml.Write('<');
			// The xsi:type attribute is written only when the expected type differs from this
			// class's own type name. A caller passing "PROVIDED-SERVICE-INSTANCE" therefore gets a
			// bare tag.
			sbXml.Write(sTag); if (sType != "PROVIDED-SERVICE-INSTANCE") sbXml.Write(" xsi:type=\"PROVIDED-SERVICE-INSTANCE\"");
			// Each attribute is written only when it is non-null, and its value goes through
			// WriteEscaped so that quotes and markup characters in it do not break the attribute.
			if (null != m_S)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (null != m_T)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (null != m_UUID)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscaped(m_UUID);
				sbXml.Write('"');
			}
			// The start tag always ends with '>' and a line break, even when no child follows, so
			// this writer never produces a self-closing tag.
			sbXml.Write('>', '\r', '\n');
			// The types passed as the third argument match the child classes DoScan uses for the
			// same tags. The collection-style children take only a tag name.
			if (null != m_SHORT_NAME) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (null != m_SHORT_NAME_FRAGMENTS) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (null != m_LONG_NAME) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (null != m_DESC) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (null != m_CATEGORY) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (null != m_ADMIN_DATA) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (null != m_INTRODUCTION) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (null != m_ANNOTATIONS) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (null != m_CAPABILITY_RECORDS) m_CAPABILITY_RECORDS.ToXml(sbXml, "CAPABILITY-RECORDS");
			if (null != m_MAJOR_VERSION) m_MAJOR_VERSION.ToXml(sbXml, "MAJOR-VERSION", "POSITIVE-INTEGER");
			if (null != m_METHOD_ACTIVATION_ROUTING_GROUPS) m_METHOD_ACTIVATION_ROUTING_GROUPS.ToXml(sbXml, "METHOD-ACTIVATION-ROUTING-GROUPS");
			if (null != m_ROUTING_GROUP_REFS) m_ROUTING_GROUP_REFS.ToXml(sbXml, "ROUTING-GROUP-REFS");
			if (null != m_VARIATION_POINT) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (null != m_AUTO_AVAILABLE) m_AUTO_AVAILABLE.ToXml(sbXml, "AUTO-AVAILABLE", "BOOLEAN");
			if (null != m_EVENT_HANDLERS) m_EVENT_HANDLERS.ToXml(sbXml, "EVENT-HANDLERS");
			if (null != m_INSTANCE_IDENTIFIER) m_INSTANCE_IDENTIFIER.ToXml(sbXml, "INSTANCE-IDENTIFIER", "POSITIVE-INTEGER");
			if (null != m_LOAD_BALANCING_PRIORITY) m_LOAD_BALANCING_PRIORITY.ToXml(sbXml, "LOAD-BALANCING-PRIORITY", "POSITIVE-INTEGER");
			if (null != m_LOAD_BALANCING_WEIGHT) m_LOAD_BALANCING_WEIGHT.ToXml(sbXml, "LOAD-BALANCING-WEIGHT", "POSITIVE-INTEGER");
			if (null != m_LOCAL_UNICAST_ADDRESSS) m_LOCAL_UNICAST_ADDRESSS.ToXml(sbXml, "LOCAL-UNICAST-ADDRESSS");
			if (null != m_MINOR_VERSION) m_MINOR_VERSION.ToXml(sbXml, "MINOR-VERSION", "POSITIVE-INTEGER");
			if (null != m_PRIORITY) m_PRIORITY.ToXml(sbXml, "PRIORITY", "POSITIVE-INTEGER");
			if (null != m_REMOTE_UNICAST_ADDRESSS) m_REMOTE_UNICAST_ADDRESSS.ToXml(sbXml, "REMOTE-UNICAST-ADDRESSS");
			if (null != m_SD_SERVER_CONFIG) m_SD_SERVER_CONFIG.ToXml(sbXml, "SD-SERVER-CONFIG", "SD-SERVER-CONFIG");
			if (null != m_SD_SERVER_TIMER_CONFIGS) m_SD_SERVER_TIMER_CONFIGS.ToXml(sbXml, "SD-SERVER-TIMER-CONFIGS");
			if (null != m_SERVICE_IDENTIFIER) m_SERVICE_IDENTIFIER.ToXml(sbXml, "SERVICE-IDENTIFIER", "POSITIVE-INTEGER");
			// Closes the element with the same sTag used for the start tag, not the class name.
			sbXml.Close(sTag);
		}

		/// <summary>
		/// Parses a complete XML string whose root element is PROVIDED-SERVICE-INSTANCE and returns
		/// the new object.
		/// </summary>
		public static PROVIDED_SERVICE_INSTANCE FromXml(string sXml)
		{
			ProtectionCheck.CheckPid();
			// The using block disposes the scanner whether DoScan returns or throws an
			// XmlScanException.
			using (XScanner s = new XScanner(sXml, "PROVIDED-SERVICE-INSTANCE", false)) {
				bool bScanEndTag;
				// At the root there is no enclosing element to close, so the bScanEndTag result is
				// read and then discarded.
				return DoScan(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads one element whose opening name the caller has already consumed, so the cursor sits
		/// just after "&lt;PROVIDED-SERVICE-INSTANCE". bScanEndTag tells the caller whether a
		/// closing tag still has to be matched. The method is unsafe because it indexes the
		/// scanner's char pointer pchBuf.
		/// </summary>
		internal static unsafe PROVIDED_SERVICE_INSTANCE DoScan(XScanner s, out bool bScanEndTag)
		{
			// Every field starts null and is set only when its attribute or element is found.
			PROVIDED_SERVICE_INSTANCE o = new PROVIDED_SERVICE_INSTANCE();
			// The flags record which attributes have been seen, so a repeated one can be rejected
			// with Error.dup_att.
			bool b_S = false;
			bool b_T = false;
			bool b_UUID = false;
			// Attributes may appear in any order. Each pass handles one attribute and the loop
			// stops at the end of the start tag.
			while (true) {
				s.SkipBlanks();
				// The count 5 is the longest text tested in this pass, "UUID=".
				s.MoveBoundary(5);
				// sAttrName is set before each test so that the scanner knows which attribute it
				// is working on if reading the value fails.
				s.sAttrName = "S";
				// Example: for ` S="x"` SkipBlanks moves past the space, "S=" matches, the cursor
				// advances 2, and ScanCharData reads the value. A second S in the same tag throws
				// dup_att.
				if (IsAt(s, 0, "S=")) { s.uiCurrent += 2; if (b_S) throw new XmlScanException(Error.dup_att, "S", s.sRoot); o.m_S = s.ScanCharData(); b_S = true; }
				else { s.sAttrName = "T";
				if (IsAt(s, 0, "T=")) { s.uiCurrent += 2; if (b_T) throw new XmlScanException(Error.dup_att, "T", s.sRoot); o.m_T = s.ScanCharData(); b_T = true; }
				else { s.sAttrName = "UUID";
				if (IsAt(s, 0, "UUID=")) { s.uiCurrent += 5; if (b_UUID) throw new XmlScanException(Error.dup_att, "UUID", s.sRoot); o.m_UUID = s.ScanCharData(); b_UUID = true; }
				else {
					// '>' ends the start tag and leaves room for children, while "/>" marks an
					// empty element. Either one stops the loop.
					if ( // >
						s.pchBuf[s.uiCurrent] == '>' || IsAt(s, 0, "/>")
					) break;
					// Any other attribute goes to ScanUnknownAttribute, and the loop continues
					// after it.
					s.ScanUnknownAttribute();
					}
				}
				}
			}
			// Cleared so that errors raised while reading children are not reported against the
			// last attribute.
			s.sAttrName = null;

			// A plain '>' is consumed here, and children follow. Otherwise EndElementAttr decides
			// the result, and a false value skips all child scanning.
			bScanEndTag = true;
			if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent;
			else bScanEndTag = s.EndElementAttr();
			// Only in this branch are children read. An element without children keeps only its
			// attributes, and even SHORT-NAME is not demanded.
			if (bScanEndTag) {
				s.SkipBlanks();
				// Each child follows the same pattern: push its name onto the tag stack, test for
				// it, read it, then pop.
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "SHORT-NAME";
				// The count 12 is the 11 characters of "<SHORT-NAME" plus one more for the
				// IsNameEnd test at offset 11.
				s.MoveBoundary(12);
				// IsNameEnd makes the match exact. "<SHORT-NAME-FRAGMENTS" also starts with
				// "<SHORT-NAME", but its character at offset 11 is '-', so IsNameEnd rejects it
				// here.
				if (IsAt(s, 0, "<SHORT-NAME") && s.IsNameEnd(11u)) { // <SHORT-NAME>
					s.uiCurrent += 11;
					bool bChild;
					// The child's DoScan reports through bChild whether it has consumed its own
					// end. When bChild is false, no closing tag is looked for.
					o.m_SHORT_NAME = IDENTIFIER.DoScan(s, out bChild);
					if (bChild) {
						// The count 13 is the 12 characters of "</SHORT-NAME" plus the '>' tested
						// after them. If the '>' is not there, EndTag handles whatever precedes
						// it.
						s.MoveBoundary(13);
						if (!IsAt(s, 0, "</SHORT-NAME")) { s.ErrEleExpect("SHORT-NAME"); }
						s.uiCurrent += 12;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				} else {
					// SHORT-NAME is the only required child. Every other child below is optional
					// and is simply left null when its tag is not found.
					throw new XmlScanException(Error.child_expected, "SHORT-NAME", s.sRoot);
				}
				// The pop matches the push on every path that does not throw, so the stack depth
				// is the same after each child.
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "SHORT-NAME-FRAGMENTS";
				s.MoveBoundary(22);
				// The optional children follow the same pattern. They are matched only in this
				// order, so a tag found where a different name is expected is not consumed by that
				// test.
				if (IsAt(s, 0, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21u)) { // <SHORT-NAME-FRAGMENTS>
					s.uiCurrent += 21;
					bool bChild;
					o.m_SHORT_NAME_FRAGMENTS = PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(23);
						if (!IsAt(s, 0, "</SHORT-NAME-FRAGMENTS")) { s.ErrEleExpect("SHORT-NAME-FRAGMENTS"); }
						s.uiCurrent += 22;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "LONG-NAME";
				s.MoveBoundary(11);
				if (IsAt(s, 0, "<LONG-NAME") && s.IsNameEnd(10u)) { // <LONG-NAME>
					s.uiCurrent += 10;
					bool bChild;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(12);
						if (!IsAt(s, 0, "</LONG-NAME")) { s.ErrEleExpect("LONG-NAME"); }
						s.uiCurrent += 11;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "DESC";
				s.MoveBoundary(6);
				if (IsAt(s, 0, "<DESC") && s.IsNameEnd(5u)) { // <DESC>
					s.uiCurrent += 5;
					bool bChild;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(7);
						if (!IsAt(s, 0, "</DESC")) { s.ErrEleExpect("DESC"); }
						s.uiCurrent += 6;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "CATEGORY";
				s.MoveBoundary(10);
				if (IsAt(s, 0, "<CATEGORY") && s.IsNameEnd(9u)) { // <CATEGORY>
					s.uiCurrent += 9;
					bool bChild;
					o.m_CATEGORY = CATEGORY_STRING.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(11);
						if (!IsAt(s, 0, "</CATEGORY")) { s.ErrEleExpect("CATEGORY"); }
						s.uiCurrent += 10;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "ADMIN-DATA";
				s.MoveBoundary(12);
				if (IsAt(s, 0, "<ADMIN-DATA") && s.IsNameEnd(11u)) { // <ADMIN-DATA>
					s.uiCurrent += 11;
					bool bChild;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(13);
						if (!IsAt(s, 0, "</ADMIN-DATA")) { s.ErrEleExpect("ADMIN-DATA"); }
						s.uiCurrent += 12;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "INTRODUCTION";
				s.MoveBoundary(14);
				if (IsAt(s, 0, "<INTRODUCTION") && s.IsNameEnd(13u)) { // <INTRODUCTION>
					s.uiCurrent += 13;
					bool bChild;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(15);
						if (!IsAt(s, 0, "</INTRODUCTION")) { s.ErrEleExpect("INTRODUCTION"); }
						s.uiCurrent += 14;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "ANNOTATIONS";
				s.MoveBoundary(13);
				if (IsAt(s, 0, "<ANNOTATIONS") && s.IsNameEnd(12u)) { // <ANNOTATIONS>
					s.uiCurrent += 12;
					bool bChild;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(14);
						if (!IsAt(s, 0, "</ANNOTATIONS")) { s.ErrEleExpect("ANNOTATIONS"); }
						s.uiCurrent += 13;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "CAPABILITY-RECORDS";
				s.MoveBoundary(20);
				if (IsAt(s, 0, "<CAPABILITY-RECORDS") && s.IsNameEnd(19u)) { // <CAPABILITY-RECORDS>
					s.uiCurrent += 19;
					bool bChild;
					o.m_CAPABILITY_RECORDS = PROVIDED_SERVICE_INSTANCECAPABILITY_RECORDS.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(21);
						if (!IsAt(s, 0, "</CAPABILITY-RECORDS")) { s.ErrEleExpect("CAPABILITY-RECORDS"); }
						s.uiCurrent += 20;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "MAJOR-VERSION";
				s.MoveBoundary(15);
				// MAJOR-VERSION, INSTANCE-IDENTIFIER, LOAD-BALANCING-PRIORITY,
				// LOAD-BALANCING-WEIGHT, MINOR-VERSION, PRIORITY and SERVICE-IDENTIFIER are all
				// read by POSITIVE_INTEGER.DoScan and differ only in tag name and length counts.
				if (IsAt(s, 0, "<MAJOR-VERSION") && s.IsNameEnd(14u)) { // <MAJOR-VERSION>
					s.uiCurrent += 14;
					bool bChild;
					o.m_MAJOR_VERSION = POSITIVE_INTEGER.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(16);
						if (!IsAt(s, 0, "</MAJOR-VERSION")) { s.ErrEleExpect("MAJOR-VERSION"); }
						s.uiCurrent += 15;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "METHOD-ACTIVATION-ROUTING-GROUPS";
				s.MoveBoundary(34);
				// For the longest name the counts are 33 characters of tag text, 34 with the
				// name-end test, and 35 for the closing tag with its '>'.
				if (IsAt(s, 0, "<METHOD-ACTIVATION-ROUTING-GROUPS") && s.IsNameEnd(33u)) { // <METHOD-ACTIVATION-ROUTING-GROUPS>
					s.uiCurrent += 33;
					bool bChild;
					o.m_METHOD_ACTIVATION_ROUTING_GROUPS = PROVIDED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(35);
						if (!IsAt(s, 0, "</METHOD-ACTIVATION-ROUTING-GROUPS")) { s.ErrEleExpect("METHOD-ACTIVATION-ROUTING-GROUPS"); }
						s.uiCurrent += 34;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "ROUTING-GROUP-REFS";
				s.MoveBoundary(20);
				if (IsAt(s, 0, "<ROUTING-GROUP-REFS") && s.IsNameEnd(19u)) { // <ROUTING-GROUP-REFS>
					s.uiCurrent += 19;
					bool bChild;
					o.m_ROUTING_GROUP_REFS = PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFS.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(21);
						if (!IsAt(s, 0, "</ROUTING-GROUP-REFS")) { s.ErrEleExpect("ROUTING-GROUP-REFS"); }
						s.uiCurrent += 20;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "VARIATION-POINT";
				s.MoveBoundary(17);
				if (IsAt(s, 0, "<VARIATION-POINT") && s.IsNameEnd(16u)) { // <VARIATION-POINT>
					s.uiCurrent += 16;
					bool bChild;
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(18);
						if (!IsAt(s, 0, "</VARIATION-POINT")) { s.ErrEleExpect("VARIATION-POINT"); }
						s.uiCurrent += 17;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "AUTO-AVAILABLE";
				s.MoveBoundary(16);
				if (IsAt(s, 0, "<AUTO-AVAILABLE") && s.IsNameEnd(15u)) { // <AUTO-AVAILABLE>
					s.uiCurrent += 15;
					bool bChild;
					o.m_AUTO_AVAILABLE = BOOLEAN.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(17);
						if (!IsAt(s, 0, "</AUTO-AVAILABLE")) { s.ErrEleExpect("AUTO-AVAILABLE"); }
						s.uiCurrent += 16;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "EVENT-HANDLERS";
				s.MoveBoundary(16);
				if (IsAt(s, 0, "<EVENT-HANDLERS") && s.IsNameEnd(15u)) { // <EVENT-HANDLERS>
					s.uiCurrent += 15;
					bool bChild;
					o.m_EVENT_HANDLERS = PROVIDED_SERVICE_INSTANCEEVENT_HANDLERS.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(17);
						if (!IsAt(s, 0, "</EVENT-HANDLERS")) { s.ErrEleExpect("EVENT-HANDLERS"); }
						s.uiCurrent += 16;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "INSTANCE-IDENTIFIER";
				s.MoveBoundary(21);
				// The counts follow the rule used throughout: 20 characters of
				// "<INSTANCE-IDENTIFIER", 21 with the name-end test, and 21 and 22 for
				// "</INSTANCE-IDENTIFIER" and its '>'.
				if (IsAt(s, 0, "<INSTANCE-IDENTIFIER") && s.IsNameEnd(20u)) { // <INSTANCE-IDENTIFIER>
					s.uiCurrent += 20;
					bool bChild;
					o.m_INSTANCE_IDENTIFIER = POSITIVE_INTEGER.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(22);
						if (!IsAt(s, 0, "</INSTANCE-IDENTIFIER")) { s.ErrEleExpect("INSTANCE-IDENTIFIER"); }
						s.uiCurrent += 21;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "LOAD-BALANCING-PRIORITY";
				s.MoveBoundary(25);
				if (IsAt(s, 0, "<LOAD-BALANCING-PRIORITY") && s.IsNameEnd(24u)) { // <LOAD-BALANCING-PRIORITY>
					s.uiCurrent += 24;
					bool bChild;
					o.m_LOAD_BALANCING_PRIORITY = POSITIVE_INTEGER.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(26);
						if (!IsAt(s, 0, "</LOAD-BALANCING-PRIORITY")) { s.ErrEleExpect("LOAD-BALANCING-PRIORITY"); }
						s.uiCurrent += 25;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "LOAD-BALANCING-WEIGHT";
				s.MoveBoundary(23);
				if (IsAt(s, 0, "<LOAD-BALANCING-WEIGHT") && s.IsNameEnd(22u)) { // <LOAD-BALANCING-WEIGHT>
					s.uiCurrent += 22;
					bool bChild;
					o.m_LOAD_BALANCING_WEIGHT = POSITIVE_INTEGER.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(24);
						if (!IsAt(s, 0, "</LOAD-BALANCING-WEIGHT")) { s.ErrEleExpect("LOAD-BALANCING-WEIGHT"); }
						s.uiCurrent += 23;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "LOCAL-UNICAST-ADDRESSS";
				s.MoveBoundary(24);
				if (IsAt(s, 0, "<LOCAL-UNICAST-ADDRESSS") && s.IsNameEnd(23u)) { // <LOCAL-UNICAST-ADDRESSS>
					s.uiCurrent += 23;
					bool bChild;
					o.m_LOCAL_UNICAST_ADDRESSS = PROVIDED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(25);
						if (!IsAt(s, 0, "</LOCAL-UNICAST-ADDRESSS")) { s.ErrEleExpect("LOCAL-UNICAST-ADDRESSS"); }
						s.uiCurrent += 24;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "MINOR-VERSION";
				s.MoveBoundary(15);
				if (IsAt(s, 0, "<MINOR-VERSION") && s.IsNameEnd(14u)) { // <MINOR-VERSION>
					s.uiCurrent += 14;
					bool bChild;
					o.m_MINOR_VERSION = POSITIVE_INTEGER.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(16);
						if (!IsAt(s, 0, "</MINOR-VERSION")) { s.ErrEleExpect("MINOR-VERSION"); }
						s.uiCurrent += 15;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "PRIORITY";
				s.MoveBoundary(10);
				if (IsAt(s, 0, "<PRIORITY") && s.IsNameEnd(9u)) { // <PRIORITY>
					s.uiCurrent += 9;
					bool bChild;
					o.m_PRIORITY = POSITIVE_INTEGER.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(11);
						if (!IsAt(s, 0, "</PRIORITY")) { s.ErrEleExpect("PRIORITY"); }
						s.uiCurrent += 10;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "REMOTE-UNICAST-ADDRESSS";
				s.MoveBoundary(25);
				// Tag names such as REMOTE-UNICAST-ADDRESSS must match ToXmlImpl character for
				// character, since matching is an exact compare of the buffer.
				if (IsAt(s, 0, "<REMOTE-UNICAST-ADDRESSS") && s.IsNameEnd(24u)) { // <REMOTE-UNICAST-ADDRESSS>
					s.uiCurrent += 24;
					bool bChild;
					o.m_REMOTE_UNICAST_ADDRESSS = PROVIDED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(26);
						if (!IsAt(s, 0, "</REMOTE-UNICAST-ADDRESSS")) { s.ErrEleExpect("REMOTE-UNICAST-ADDRESSS"); }
						s.uiCurrent += 25;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "SD-SERVER-CONFIG";
				s.MoveBoundary(18);
				if (IsAt(s, 0, "<SD-SERVER-CONFIG") && s.IsNameEnd(17u)) { // <SD-SERVER-CONFIG>
					s.uiCurrent += 17;
					bool bChild;
					o.m_SD_SERVER_CONFIG = ValreRex.ASLL.SD_SERVER_CONFIG.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(19);
						if (!IsAt(s, 0, "</SD-SERVER-CONFIG")) { s.ErrEleExpect("SD-SERVER-CONFIG"); }
						s.uiCurrent += 18;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "SD-SERVER-TIMER-CONFIGS";
				s.MoveBoundary(25);
				if (IsAt(s, 0, "<SD-SERVER-TIMER-CONFIGS") && s.IsNameEnd(24u)) { // <SD-SERVER-TIMER-CONFIGS>
					s.uiCurrent += 24;
					bool bChild;
					o.m_SD_SERVER_TIMER_CONFIGS = PROVIDED_SERVICE_INSTANCESD_SERVER_TIMER_CONFIGS.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(26);
						if (!IsAt(s, 0, "</SD-SERVER-TIMER-CONFIGS")) { s.ErrEleExpect("SD-SERVER-TIMER-CONFIGS"); }
						s.uiCurrent += 25;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				s.uiTgstk--;
				s.SkipBlanks();
				s.uiTgstk++;
				s.astkTgStk[s.uiTgstk] = "SERVICE-IDENTIFIER";
				s.MoveBoundary(20);
				// SERVICE-IDENTIFIER is the last child tested, and anything after it is left for
				// the caller to handle as this element's end.
				if (IsAt(s, 0, "<SERVICE-IDENTIFIER") && s.IsNameEnd(19u)) { // <SERVICE-IDENTIFIER>
					s.uiCurrent += 19;
					bool bChild;
					o.m_SERVICE_IDENTIFIER = POSITIVE_INTEGER.DoScan(s, out bChild);
					if (bChild) {
						s.MoveBoundary(21);
						if (!IsAt(s, 0, "</SERVICE-IDENTIFIER")) { s.ErrEleExpect("SERVICE-IDENTIFIER"); }
						s.uiCurrent += 20;
						if (s.pchBuf[s.uiCurrent] == '>') ++s.uiCurrent; else s.EndTag();
					}
				}
				// Blanks are skipped after the last pop, so the caller finds the cursor at the
				// next markup.
				s.uiTgstk--;
				s.SkipBlanks();
			} else {
				// For an element with no children, only the blanks after it are skipped.
				s.SkipBlanks();
			}
			// The object is returned with whatever attributes and children were found, and the
			// rest stay null.
			return o;
		}

		// True if the scanner buffer holds sText at the current position plus uiOffset.
		private static unsafe bool IsAt(XScanner s, uint uiOffset, string sText)
		{
			// Every call in this file passes offset 0. The compare reads raw characters through
			// the pointer and checks no length itself; each caller first calls MoveBoundary with a
			// count at least as long as sText.
			char* p = s.pchBuf + s.uiCurrent + uiOffset;
			for (int i = 0; i < sText.Length; ++i) {
				// It returns false at the first character that differs. An empty sText compares
				// nothing and returns true.
				if (p[i] != sText[i]) return false;
			}
			return true;
		}
	}
}
