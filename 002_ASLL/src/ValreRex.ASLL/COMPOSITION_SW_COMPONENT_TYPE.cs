/*
 * Converts a composition software component element to and from XML text. It maps the S, T and
 * UUID attributes and up to twenty-one child elements onto fields declared here and inherited
 * fields. ToXml calls XmlCount.Start, then ToXml1 writes the start tag, the attributes and every
 * non-null child in a fixed order, closing with the end tag. FromXml wraps a string in an
 * XmlStreamScanner, and FromXml1 reads attributes in any order and then children strictly in that
 * same order, handing each child to its own type's FromXml1. ToXml1 and FromXml1 are internal and
 * work on an already positioned writer or scanner, so they can also handle a nested element.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	/// <summary>
	/// Describes the software composition.
	/// <para>
	/// <see cref="ARATPBluePrint"/>
	/// </para>
	/// </summary>
	public class COMPOSITION_SW_COMPONENT_TYPE : ARATPBluePrint {
		#region Properties (13)

		/// <summary>
		/// Thirteen fields hold the children specific to this type. The name, description,
		/// category, admin, introduction, annotation and pattern children and the S, T and UUID
		/// attributes are not declared in this class and are inherited. A null field means the
		/// element is absent: ToXml1 skips it, and FromXml1 leaves it null when the input has no
		/// such element.
		/// </summary>
		protected COMPOSITION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS  m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT  m_VARIATION_POINT;
		protected COMPOSITION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS  m_BLUEPRINT_POLICYS;
		protected COMPOSITION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS  m_SW_COMPONENT_DOCUMENTATIONS;
		protected COMPOSITION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS  m_CONSISTENCY_NEEDSS;
		protected COMPOSITION_SW_COMPONENT_TYPEPORTS  m_PORTS;
		protected COMPOSITION_SW_COMPONENT_TYPEPORT_GROUPS  m_PORT_GROUPS;
		protected COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFS  m_UNIT_GROUP_REFS;
		protected COMPOSITION_SW_COMPONENT_TYPECOMPONENTS  m_COMPONENTS;
		protected COMPOSITION_SW_COMPONENT_TYPECONNECTORS  m_CONNECTORS;
		protected COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFS  m_CONSTANT_VALUE_MAPPING_REFS;
		protected COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS  m_DATA_TYPE_MAPPING_REFS;
		protected COMPOSITION_SW_COMPONENT_TYPEINSTANTIATION_RTE_EVENT_PROPSS  m_INSTANTIATION_RTE_EVENT_PROPSS;
		/// <summary>
		/// <para>
		/// <see cref="COMPOSITION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS"/>
		/// </para>
		/// </summary>
		public COMPOSITION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			// Returns the stored field as is; null means no SHORT-NAME-FRAGMENTS element was read
			// or will be written.
			get {
				return this.m_SHORT_NAME_FRAGMENTS;
			}
			// There is no validation; assigning null drops the element from the next ToXml output.
			set {
				this.m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		/// <summary>
		/// <para>
		/// <see cref="VARIATION_POINT"/>
		/// </para>
		/// </summary>
		public VARIATION_POINT VARIATION_POINT {
			get {
				return this.m_VARIATION_POINT;
			}
			set {
				this.m_VARIATION_POINT = value;
			}
		}

		/// <summary>
		/// <para>
		/// <see cref="COMPOSITION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS"/>
		/// </para>
		/// </summary>
		public COMPOSITION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS {
			get {
				return this.m_BLUEPRINT_POLICYS;
			}
			set {
				this.m_BLUEPRINT_POLICYS = value;
			}
		}

		/// <summary>
		/// <para>
		/// <see cref="COMPOSITION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS"/>
		/// </para>
		/// </summary>
		public COMPOSITION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS SW_COMPONENT_DOCUMENTATIONS {
			get {
				return this.m_SW_COMPONENT_DOCUMENTATIONS;
			}
			set {
				this.m_SW_COMPONENT_DOCUMENTATIONS = value;
			}
		}

		/// <summary>
		/// <para>
		/// <see cref="COMPOSITION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS"/>
		/// </para>
		/// </summary>
		public COMPOSITION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS CONSISTENCY_NEEDSS {
			get {
				return this.m_CONSISTENCY_NEEDSS;
			}
			set {
				this.m_CONSISTENCY_NEEDSS = value;
			}
		}

		/// <summary>
		/// Ports of the composition.
		/// <para>
		/// <see cref="COMPOSITION_SW_COMPONENT_TYPEPORTS"/>
		/// </para>
		/// </summary>
		public COMPOSITION_SW_COMPONENT_TYPEPORTS PORTS {
			get {
				return this.m_PORTS;
			}
			// Setting null here removes PORTS from the output, since ToXml1 writes it only when
			// non-null.
			set {
				this.m_PORTS = value;
			}
		}

		/// <summary>
		/// Port groups of this composition.
		/// <para>
		/// <see cref="COMPOSITION_SW_COMPONENT_TYPEPORT_GROUPS"/>
		/// </para>
		/// </summary>
		public COMPOSITION_SW_COMPONENT_TYPEPORT_GROUPS PORT_GROUPS {
			get {
				return this.m_PORT_GROUPS;
			}
			set {
				this.m_PORT_GROUPS = value;
			}
		}

		/// <summary>
		/// <para>
		/// <see cref="COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFS"/>
		/// </para>
		/// </summary>
		public COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFS UNIT_GROUP_REFS {
			get {
				return this.m_UNIT_GROUP_REFS;
			}
			set {
				this.m_UNIT_GROUP_REFS = value;
			}
		}

		/// <summary>
		/// <para>
		/// <see cref="COMPOSITION_SW_COMPONENT_TYPECOMPONENTS"/>
		/// </para>
		/// </summary>
		public COMPOSITION_SW_COMPONENT_TYPECOMPONENTS COMPONENTS {
			get {
				return this.m_COMPONENTS;
			}
			set {
				this.m_COMPONENTS = value;
			}
		}

		/// <summary>
		/// Connectors of the composition.
		/// <para>
		/// <see cref="COMPOSITION_SW_COMPONENT_TYPECONNECTORS"/>
		/// </para>
		/// </summary>
		public COMPOSITION_SW_COMPONENT_TYPECONNECTORS CONNECTORS {
			get {
				return this.m_CONNECTORS;
			}
			set {
				this.m_CONNECTORS = value;
			}
		}

		/// <summary>
		/// <para>
		/// <see cref="COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFS"/>
		/// </para>
		/// </summary>
		public COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFS CONSTANT_VALUE_MAPPING_REFS {
			get {
				return this.m_CONSTANT_VALUE_MAPPING_REFS;
			}
			set {
				this.m_CONSTANT_VALUE_MAPPING_REFS = value;
			}
		}

		/// <summary>
		/// <para>
		/// <see cref="COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS"/>
		/// </para>
		/// </summary>
		public COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS DATA_TYPE_MAPPING_REFS {
			get {
				return this.m_DATA_TYPE_MAPPING_REFS;
			}
			set {
				this.m_DATA_TYPE_MAPPING_REFS = value;
			}
		}

		/// <summary>
		/// <para>
		/// <see cref="COMPOSITION_SW_COMPONENT_TYPEINSTANTIATION_RTE_EVENT_PROPSS"/>
		/// </para>
		/// </summary>
		public COMPOSITION_SW_COMPONENT_TYPEINSTANTIATION_RTE_EVENT_PROPSS INSTANTIATION_RTE_EVENT_PROPSS {
			get {
				return this.m_INSTANTIATION_RTE_EVENT_PROPSS;
			}
			set {
				this.m_INSTANTIATION_RTE_EVENT_PROPSS = value;
			}
		}
		#endregion Properties

		#region Methods (4)

		/// <summary>
		/// Writes a whole element: XmlCount.Start runs before anything is written, ToXml1 does the
		/// work, and a CRLF follows the end tag. sType is the type the surrounding context expects,
		/// and ToXml1 compares it to decide on xsi:type.
		/// </summary>
		public override unsafe void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
                                                {
			   XmlCount.Start();
			   ToXml1(sbXml, sTag, sType);
			   sbXml.XmlAppendString("\r\n");
		}

		internal unsafe void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
                                             {
			  // Upper bound on the characters of the start tag, reserved in one call before any
			  // appending. It is made of fixed terms plus the tag length plus eight characters for
			  // each attribute character. Example: tag "ELEMENT" (7 chars), S and T null and a
			  // 36-char UUID give 5+7+5+0+5+0+8+288+29+12 = 359. A new attribute written below
			  // needs its own term here.
			  int xnChars =	5 + sTag.Length + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 8 + (this.m_UUID == null ? 0 : this.m_UUID.Length * 8) + 29 + 12;
			  sbXml.XmlEnsureChars((uint)xnChars);
			  sbXml.XmlAppendChar('<');
			  sbXml.XmlAppendString(sTag);
			  // xsi:type is added only when the expected sType differs from this element's own
			  // type name. When sType already equals "COMPOSITION-SW-COMPONENT-TYPE" the attribute
			  // is left out.
			  if (sType != "COMPOSITION-SW-COMPONENT-TYPE") {
				  sbXml.XmlAppendString(" xsi:type=\"COMPOSITION-SW-COMPONENT-TYPE\"");
			  }
			  // Each attribute is written only when non-null, as name, opening quote, value
			  // through XmlAppendAttribute, and closing quote.
			  if (this.m_S != null) {
				  sbXml.XmlAppendString(" S=\"");
				  sbXml.XmlAppendAttribute(this.m_S);
				  sbXml.XmlAppendChar('\"');
			  }
			  if (this.m_T != null) {
				  sbXml.XmlAppendString(" T=\"");
				  sbXml.XmlAppendAttribute(this.m_T);
				  sbXml.XmlAppendChar('\"');
			  }
			  if (this.m_UUID != null) {
				  sbXml.XmlAppendString(" UUID=\"");
				  sbXml.XmlAppendAttribute(this.m_UUID);
				  sbXml.XmlAppendChar('\"');
			  }
			  // The start tag is always closed with '>' and a line break, never self-closed, even
			  // when no child follows.
			  sbXml.XmlAppendString(">\r\n");
			// Children are written in the one order FromXml1 accepts. The reader tests each name
			// once and in sequence, so a block moved here but not there would not be picked up
			// when read back.
			if (m_SHORT_NAME != null) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", @"IDENTIFIER");
			}

			// Collection wrappers like this one take only the tag name. Single-valued children
			// like SHORT-NAME also receive a type name as sType.
			if (m_SHORT_NAME_FRAGMENTS != null) {
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");
			}

			if (m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", @"MULTILANGUAGE-LONG-NAME");
			}

			if (m_DESC != null) {
				m_DESC.ToXml(sbXml, "DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if (m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", @"CATEGORY-STRING");
			}

			if (m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", @"ADMIN-DATA");
			}

			if (m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", @"DOCUMENTATION-BLOCK");
			}

			if (m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
			}

			if (m_VARIATION_POINT != null) {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", @"VARIATION-POINT");
			}

			if (m_BLUEPRINT_POLICYS != null) {
				m_BLUEPRINT_POLICYS.ToXml(sbXml, @"BLUEPRINT-POLICYS");
			}

			if (m_SHORT_NAME_PATTERN != null) {
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", @"STRING");
			}

			if (m_SW_COMPONENT_DOCUMENTATIONS != null) {
				m_SW_COMPONENT_DOCUMENTATIONS.ToXml(sbXml, @"SW-COMPONENT-DOCUMENTATIONS");
			}

			if (m_CONSISTENCY_NEEDSS != null) {
				m_CONSISTENCY_NEEDSS.ToXml(sbXml, @"CONSISTENCY-NEEDSS");
			}

			if (m_PORTS != null) {
				m_PORTS.ToXml(sbXml, @"PORTS");
			}

			if (m_PORT_GROUPS != null) {
				m_PORT_GROUPS.ToXml(sbXml, @"PORT-GROUPS");
			}

			if (m_UNIT_GROUP_REFS != null) {
				m_UNIT_GROUP_REFS.ToXml(sbXml, @"UNIT-GROUP-REFS");
			}

			if (m_COMPONENTS != null) {
				m_COMPONENTS.ToXml(sbXml, @"COMPONENTS");
			}

			if (m_CONNECTORS != null) {
				m_CONNECTORS.ToXml(sbXml, @"CONNECTORS");
			}

			if (m_CONSTANT_VALUE_MAPPING_REFS != null) {
				m_CONSTANT_VALUE_MAPPING_REFS.ToXml(sbXml, @"CONSTANT-VALUE-MAPPING-REFS");
			}

			if (m_DATA_TYPE_MAPPING_REFS != null) {
				m_DATA_TYPE_MAPPING_REFS.ToXml(sbXml, @"DATA-TYPE-MAPPING-REFS");
			}

			if (m_INSTANTIATION_RTE_EVENT_PROPSS != null) {
				m_INSTANTIATION_RTE_EVENT_PROPSS.ToXml(sbXml, @"INSTANTIATION-RTE-EVENT-PROPSS");
			}

			// Closes with the same sTag used for the start tag, so the element name is whatever
			// the caller passed.
			sbXml.XmlAppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a complete string whose root element is COMPOSITION-SW-COMPONENT-TYPE, calling
		/// XmlCount.Start first as ToXml does. The using block disposes the scanner. The end-tag
		/// flag from FromXml1 is discarded because no enclosing element remains to close.
		/// </summary>
		public static COMPOSITION_SW_COMPONENT_TYPE FromXml(string sXml)
                                   {
			XmlCount.Start();
			using (XmlStreamScanner st = new XmlStreamScanner(sXml, "COMPOSITION-SW-COMPONENT-TYPE", false)) {
				bool f_bEndScan;
				return FromXml1(st, out f_bEndScan);
			}
		}

		/// <summary>
		/// Reads one element whose opening name has already been consumed, attributes first and
		/// then children. bScanEndTag tells the caller whether a closing tag is still to be read,
		/// and the child blocks below show the caller's side of this contract.
		/// </summary>
		internal static unsafe COMPOSITION_SW_COMPONENT_TYPE FromXml1(XmlStreamScanner st, out bool bScanEndTag) {
		   COMPOSITION_SW_COMPONENT_TYPE xc = new COMPOSITION_SW_COMPONENT_TYPE();
		   bool b_S = false;
		   bool b_T = false;
		   bool b_UUID = false;
				// Scan attributes of type COMPOSITION_SW_COMPONENT_TYPE
				for(;;) {
					st.SkipBlanks();
					if (st.Avail() < st.MaxAhead()) st.Reload();
					// AttrName is set before each name test and cleared to null after the loop;
					// keep it in step with the name being tested.
					st.AttrName = "S";
					if (st.HasName("S=")) {
						// Skip(2) consumes exactly "S=", leaving the scanner where GetAttrString
						// reads the value; "UUID=" below needs Skip(5).
						st.Skip(2);
						// A repeated S throws XmlScanException with Error.Attr and the current
						// row; b_S records that the first one was seen.
						if (b_S) throw new XmlScanException(Error.Attr, "S", st.Row());
						xc.m_S = st.GetAttrString();
						b_S = true;
						continue;
					}
					st.AttrName = "T";
					if (st.HasName("T=")) {
						st.Skip(2);
						if (b_T) throw new XmlScanException(Error.Attr, "T", st.Row());
						xc.m_T = st.GetAttrString();
						b_T = true;
						continue;
					}
					st.AttrName = "UUID";
					if (st.HasName("UUID=")) {
						st.Skip(5);
						if (b_UUID) throw new XmlScanException(Error.Attr, "UUID", st.Row());
						xc.m_UUID = st.GetAttrString();
						b_UUID = true;
						continue;
					}
					if (st.HasName(">") || st.HasName("/>")) {
												break;
					}
					st.ScanIgnoreAttribute();
				}

				st.AttrName = null;
				// A plain '>' means the element has content, so children are scanned and true is
				// returned. Otherwise ScanEndTag's result decides both whether children are
				// scanned and what the caller sees. When children are skipped, only the attributes
				// are set on the returned object.
				bScanEndTag = true;
				if (!st.ScanChar('>')) bScanEndTag = st.ScanEndTag();
				 if (bScanEndTag) {
					st.SkipBlanks();
					// Every child follows one pattern. AddTagLevel takes its name, the buffer is
					// topped up, and "<NAME" must match through both HasName and SkipStartTag with
					// the length of "<NAME". That length is skipped and the child type's FromXml1
					// parses it. If a closing tag remains, "</NAME" and then '>' are required, and
					// SetTagLevel follows. Each candidate is tried once, in this order.
					st.AddTagLevel("SHORT-NAME"); // "SHORT-NAME"
					if (st.MaxAhead() > st.Avail()) st.Reload();
					// "<SHORT-NAME" is 11 characters and also a prefix of "<SHORT-NAME-FRAGMENTS"
					// and "<SHORT-NAME-PATTERN", so the match rests on HasName and
					// SkipStartTag(11) together. This is the only required child: if it is absent,
					// the else branch throws XmlScanException with Error.Elem.
					if (st.HasName("<SHORT-NAME") && st.SkipStartTag(11)) {
						st.Skip(11);
						bool f_SHORT_NAME;
						xc.m_SHORT_NAME = IDENTIFIER.FromXml1(st, out f_SHORT_NAME);
						if (f_SHORT_NAME) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</SHORT-NAME")) {
				 				st.SyntaxError("SHORT-NAME");
							}
							// Skip(12) covers "</SHORT-NAME"; only '>' may follow it, otherwise
							// ScanEndTagError is called.
							st.Skip(12);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					else throw new XmlScanException(Error.Elem, "SHORT-NAME", st.Row());
					st.SetTagLevel();
					st.SkipBlanks();
					st.AddTagLevel("SHORT-NAME-FRAGMENTS"); // "SHORT-NAME-FRAGMENTS"
					if (st.MaxAhead() > st.Avail()) st.Reload();
					// From here on every child is optional. When the name does not match, the
					// field stays null and scanning moves to the next candidate, so an element
					// that is out of order is not consumed at this point.
					if (st.HasName("<SHORT-NAME-FRAGMENTS") && st.SkipStartTag(21)) {
						st.Skip(21);
						bool f_SHORT_NAME_FRAGMENTS;
						xc.m_SHORT_NAME_FRAGMENTS = COMPOSITION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.FromXml1(st, out f_SHORT_NAME_FRAGMENTS);
						if (f_SHORT_NAME_FRAGMENTS) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</SHORT-NAME-FRAGMENTS")) {
				 				st.SyntaxError("SHORT-NAME-FRAGMENTS");
							}
							// Each closing skip is the opening length plus one for the slash, here
							// 21 for "<SHORT-NAME-FRAGMENTS" becoming 22.
							st.Skip(22);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					// From LONG-NAME on, the buffer is topped up before AddTagLevel rather than
					// after it; either way it is ready before HasName looks ahead.
					st.AddTagLevel("LONG-NAME"); // "LONG-NAME"
					if (st.HasName("<LONG-NAME")&& st.SkipStartTag(10)) {
						st.Skip(10);
						bool f_LONG_NAME;
						xc.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml1(st, out f_LONG_NAME);
						if (f_LONG_NAME) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</LONG-NAME")) {
				 				st.SyntaxError("LONG-NAME");
							}
							st.Skip(11);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("DESC"); // "DESC"
					if (st.HasName("<DESC")&& st.SkipStartTag(5)) {
						st.Skip(5);
						bool f_DESC;
						xc.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml1(st, out f_DESC);
						if (f_DESC) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</DESC")) {
				 				st.SyntaxError("DESC");
							}
							st.Skip(6);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("CATEGORY"); // "CATEGORY"
					if (st.HasName("<CATEGORY")&& st.SkipStartTag(9)) {
						st.Skip(9);
						bool f_CATEGORY;
						xc.m_CATEGORY = CATEGORY_STRING.FromXml1(st, out f_CATEGORY);
						if (f_CATEGORY) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</CATEGORY")) {
				 				st.SyntaxError("CATEGORY");
							}
							st.Skip(10);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("ADMIN-DATA"); // "ADMIN-DATA"
					if (st.HasName("<ADMIN-DATA")&& st.SkipStartTag(11)) {
						st.Skip(11);
						bool f_ADMIN_DATA;
						xc.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml1(st, out f_ADMIN_DATA);
						if (f_ADMIN_DATA) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</ADMIN-DATA")) {
				 				st.SyntaxError("ADMIN-DATA");
							}
							st.Skip(12);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("INTRODUCTION"); // "INTRODUCTION"
					if (st.HasName("<INTRODUCTION")&& st.SkipStartTag(13)) {
						st.Skip(13);
						bool f_INTRODUCTION;
						xc.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml1(st, out f_INTRODUCTION);
						if (f_INTRODUCTION) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</INTRODUCTION")) {
				 				st.SyntaxError("INTRODUCTION");
							}
							st.Skip(14);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("ANNOTATIONS"); // "ANNOTATIONS"
					if (st.HasName("<ANNOTATIONS")&& st.SkipStartTag(12)) {
						st.Skip(12);
						bool f_ANNOTATIONS;
						xc.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml1(st, out f_ANNOTATIONS);
						if (f_ANNOTATIONS) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</ANNOTATIONS")) {
				 				st.SyntaxError("ANNOTATIONS");
							}
							st.Skip(13);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("VARIATION-POINT"); // "VARIATION-POINT"
					if (st.HasName("<VARIATION-POINT")&& st.SkipStartTag(16)) {
						st.Skip(16);
						bool f_VARIATION_POINT;
						// Inside this static method VARIATION_POINT binds to the type, not to the
						// property of the same name, so this calls the type's static FromXml1.
						xc.m_VARIATION_POINT = VARIATION_POINT.FromXml1(st, out f_VARIATION_POINT);
						if (f_VARIATION_POINT) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</VARIATION-POINT")) {
				 				st.SyntaxError("VARIATION-POINT");
							}
							st.Skip(17);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("BLUEPRINT-POLICYS"); // "BLUEPRINT-POLICYS"
					if (st.HasName("<BLUEPRINT-POLICYS")&& st.SkipStartTag(18)) {
						st.Skip(18);
						bool f_BLUEPRINT_POLICYS;
						xc.m_BLUEPRINT_POLICYS = COMPOSITION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.FromXml1(st, out f_BLUEPRINT_POLICYS);
						if (f_BLUEPRINT_POLICYS) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</BLUEPRINT-POLICYS")) {
				 				st.SyntaxError("BLUEPRINT-POLICYS");
							}
							st.Skip(19);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("SHORT-NAME-PATTERN"); // "SHORT-NAME-PATTERN"
					if (st.HasName("<SHORT-NAME-PATTERN")&& st.SkipStartTag(19)) {
						st.Skip(19);
						bool f_SHORT_NAME_PATTERN;
						xc.m_SHORT_NAME_PATTERN = STRING.FromXml1(st, out f_SHORT_NAME_PATTERN);
						if (f_SHORT_NAME_PATTERN) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</SHORT-NAME-PATTERN")) {
				 				st.SyntaxError("SHORT-NAME-PATTERN");
							}
							st.Skip(20);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("SW-COMPONENT-DOCUMENTATIONS"); // "SW-COMPONENT-DOCUMENTATIONS"
					// "<SW-COMPONENT-DOCUMENTATIONS" is 28 characters, 1 for '<' plus 27 for the
					// name. Renaming a tag means changing the HasName text, the SkipStartTag and
					// Skip lengths, the closing text and its Skip together.
					if (st.HasName("<SW-COMPONENT-DOCUMENTATIONS")&& st.SkipStartTag(28)) {
						st.Skip(28);
						bool f_SW_COMPONENT_DOCUMENTATIONS;
						xc.m_SW_COMPONENT_DOCUMENTATIONS = COMPOSITION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.FromXml1(st, out f_SW_COMPONENT_DOCUMENTATIONS);
						if (f_SW_COMPONENT_DOCUMENTATIONS) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</SW-COMPONENT-DOCUMENTATIONS")) {
				 				st.SyntaxError("SW-COMPONENT-DOCUMENTATIONS");
							}
							st.Skip(29);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("CONSISTENCY-NEEDSS"); // "CONSISTENCY-NEEDSS"
					if (st.HasName("<CONSISTENCY-NEEDSS")&& st.SkipStartTag(19)) {
						st.Skip(19);
						bool f_CONSISTENCY_NEEDSS;
						xc.m_CONSISTENCY_NEEDSS = COMPOSITION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.FromXml1(st, out f_CONSISTENCY_NEEDSS);
						if (f_CONSISTENCY_NEEDSS) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</CONSISTENCY-NEEDSS")) {
				 				st.SyntaxError("CONSISTENCY-NEEDSS");
							}
							st.Skip(20);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("PORTS"); // "PORTS"
					if (st.HasName("<PORTS")&& st.SkipStartTag(6)) {
						st.Skip(6);
						bool f_PORTS;
						xc.m_PORTS = COMPOSITION_SW_COMPONENT_TYPEPORTS.FromXml1(st, out f_PORTS);
						if (f_PORTS) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</PORTS")) {
				 				st.SyntaxError("PORTS");
							}
							st.Skip(7);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("PORT-GROUPS"); // "PORT-GROUPS"
					if (st.HasName("<PORT-GROUPS")&& st.SkipStartTag(12)) {
						st.Skip(12);
						bool f_PORT_GROUPS;
						xc.m_PORT_GROUPS = COMPOSITION_SW_COMPONENT_TYPEPORT_GROUPS.FromXml1(st, out f_PORT_GROUPS);
						if (f_PORT_GROUPS) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</PORT-GROUPS")) {
				 				st.SyntaxError("PORT-GROUPS");
							}
							st.Skip(13);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("UNIT-GROUP-REFS"); // "UNIT-GROUP-REFS"
					if (st.HasName("<UNIT-GROUP-REFS")&& st.SkipStartTag(16)) {
						st.Skip(16);
						bool f_UNIT_GROUP_REFS;
						xc.m_UNIT_GROUP_REFS = COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFS.FromXml1(st, out f_UNIT_GROUP_REFS);
						if (f_UNIT_GROUP_REFS) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</UNIT-GROUP-REFS")) {
				 				st.SyntaxError("UNIT-GROUP-REFS");
							}
							st.Skip(17);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("COMPONENTS"); // "COMPONENTS"
					if (st.HasName("<COMPONENTS")&& st.SkipStartTag(11)) {
						st.Skip(11);
						bool f_COMPONENTS;
						xc.m_COMPONENTS = COMPOSITION_SW_COMPONENT_TYPECOMPONENTS.FromXml1(st, out f_COMPONENTS);
						if (f_COMPONENTS) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</COMPONENTS")) {
				 				st.SyntaxError("COMPONENTS");
							}
							st.Skip(12);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("CONNECTORS"); // "CONNECTORS"
					if (st.HasName("<CONNECTORS")&& st.SkipStartTag(11)) {
						st.Skip(11);
						bool f_CONNECTORS;
						xc.m_CONNECTORS = COMPOSITION_SW_COMPONENT_TYPECONNECTORS.FromXml1(st, out f_CONNECTORS);
						if (f_CONNECTORS) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</CONNECTORS")) {
				 				st.SyntaxError("CONNECTORS");
							}
							st.Skip(12);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("CONSTANT-VALUE-MAPPING-REFS"); // "CONSTANT-VALUE-MAPPING-REFS"
					if (st.HasName("<CONSTANT-VALUE-MAPPING-REFS")&& st.SkipStartTag(28)) {
						st.Skip(28);
						bool f_CONSTANT_VALUE_MAPPING_REFS;
						xc.m_CONSTANT_VALUE_MAPPING_REFS = COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFS.FromXml1(st, out f_CONSTANT_VALUE_MAPPING_REFS);
						if (f_CONSTANT_VALUE_MAPPING_REFS) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</CONSTANT-VALUE-MAPPING-REFS")) {
				 				st.SyntaxError("CONSTANT-VALUE-MAPPING-REFS");
							}
							st.Skip(29);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("DATA-TYPE-MAPPING-REFS"); // "DATA-TYPE-MAPPING-REFS"
					if (st.HasName("<DATA-TYPE-MAPPING-REFS")&& st.SkipStartTag(23)) {
						st.Skip(23);
						bool f_DATA_TYPE_MAPPING_REFS;
						xc.m_DATA_TYPE_MAPPING_REFS = COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS.FromXml1(st, out f_DATA_TYPE_MAPPING_REFS);
						if (f_DATA_TYPE_MAPPING_REFS) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</DATA-TYPE-MAPPING-REFS")) {
				 				st.SyntaxError("DATA-TYPE-MAPPING-REFS");
							}
							st.Skip(24);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
					if (st.MaxAhead() > st.Avail()) st.Reload();
					st.AddTagLevel("INSTANTIATION-RTE-EVENT-PROPSS"); // "INSTANTIATION-RTE-EVENT-PROPSS"
					// Last candidate child; after its SetTagLevel, any further content before the
					// enclosing closing tag is not read by this method.
					if (st.HasName("<INSTANTIATION-RTE-EVENT-PROPSS")&& st.SkipStartTag(31)) {
						st.Skip(31);
						bool f_INSTANTIATION_RTE_EVENT_PROPSS;
						xc.m_INSTANTIATION_RTE_EVENT_PROPSS = COMPOSITION_SW_COMPONENT_TYPEINSTANTIATION_RTE_EVENT_PROPSS.FromXml1(st, out f_INSTANTIATION_RTE_EVENT_PROPSS);
						if (f_INSTANTIATION_RTE_EVENT_PROPSS) {
							if (st.MaxAhead() > st.Avail()) st.Reload();
							if (!st.HasName("</INSTANTIATION-RTE-EVENT-PROPSS")) {
				 				st.SyntaxError("INSTANTIATION-RTE-EVENT-PROPSS");
							}
							st.Skip(32);
							if (!st.ScanChar('>')) st.ScanEndTagError();
						}
					}
					st.SetTagLevel();
					st.SkipBlanks();
				}
				else st.SkipBlanks();
			// Every child that was absent is null in the returned object, and SHORT-NAME is
			// enforced only when children were scanned.
			return xc;
		}
		#endregion Methods

	}
}
