/*
 * Five classes each wrap one enumeration value and convert it to and from an XML element whose
 * text is that value's literal in a shared EnumText.Literals table. The classes differ only in
 * type name, literal table and literal count. Writing runs ToXml then WriteElement, which emits
 * the start tag with an optional xsi:type and the S and T attributes, then the literal, then the
 * end tag. Reading runs FromXml then Scan on a scanner placed just after the start-tag name: it
 * collects S and T, skips other attributes, and reads the enum text unless the tag closed itself.
 * Both public entry points call Internal.Runtime.Instance.EnsureInitialized before doing any work.
 */
using ValreRex.Xml.Dialects.File_SimpleTypes_SO_AD_SOFTWARE_PACKAGE;
using ValreRex.ASLL;

#nullable enable
namespace ValreRex.ASLL {
public partial class SO_AD_PROTOCOL_TYPE : ARObjectBase {
	/// <summary>
	/// Scan sets this from the element text and WriteElement turns it back into text; a new
	/// instance holds the enum's zero value until it is set.
	/// </summary>
	protected SO_AD_PROTOCOL_TYPE__SIMPLE m_Value;

	public SO_AD_PROTOCOL_TYPE__SIMPLE Value {
		get {
			return m_Value;
		}
		set {
			m_Value = value;
		}
	}

	/// <summary>
	/// Writes the whole element through WriteElement, then a carriage return and line feed, so
	/// consecutive calls put each element on its own line.
	/// </summary>
	public  override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
		// Every public entry point here calls this first, before it touches the writer or the
		// literal tables.
		Internal.Runtime.Instance.EnsureInitialized();
		WriteElement(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
		// Reserves an estimated capacity before appending: fixed markup allowances, the tag
		// length, eight units per character of S and T, 19 (the length of "SO-AD-PROTOCOL-TYPE",
		// which covers the xsi:type value) and 12 more. For tag "X", S "ab" and no T:
		// 5+1+5+16+5+0+19+12 = 63.
		int nLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 19 + 12;
		sbXml.EnsureCapacity((uint)nLength);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is written only when the caller's expected type name differs from this class's,
		// so an element in its declared slot carries no type annotation.
		if (sType != "SO-AD-PROTOCOL-TYPE") {
			sbXml.Append(" xsi:type=\"SO-AD-PROTOCOL-TYPE\"");
		}
		if (m_S != null) {
			sbXml.Append(" S=\"");
			sbXml.AppendAttributeValue(m_S);
			sbXml.Append('"');
		}
		if (m_T != null) {
			sbXml.Append(" T=\"");
			sbXml.AppendAttributeValue(m_T);
			sbXml.Append('"');
		}
		sbXml.Append('>');
		// This table has two literals, so only indexes 0 and 1 produce text; any other value
		// leaves the element empty between its tags.
		if ((int)m_Value < 2) {
			sbXml.AppendContent(EnumText.Literals.SoAdProtocolType[(int)m_Value]);
		}
		sbXml.AppendEndTag(sTag);
	}

	/// <summary>
	/// Parses a standalone string whose root is expected to be "SO-AD-PROTOCOL-TYPE". The scanner
	/// is disposed on return, and whether content was read is discarded.
	/// </summary>
	public static SO_AD_PROTOCOL_TYPE FromXml(string sXml) {
		Internal.Runtime.Instance.EnsureInitialized();
		using global::Native.XmlStreamScanner helper = new global::Native.XmlStreamScanner(sXml, "SO-AD-PROTOCOL-TYPE", false);
		return Scan(helper, out bool _);
	}

	/// <summary>
	/// bScanEndTag is true when the start tag ended with a plain closing character and the content
	/// was read; otherwise it carries the result of ConsumeTagEnd.
	/// </summary>
	internal static SO_AD_PROTOCOL_TYPE Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
	SO_AD_PROTOCOL_TYPE result = new SO_AD_PROTOCOL_TYPE();
		bool bHasS = false;
		bool bHasT = false;
		while (true) {
			s.SkipWhitespace();
			// Two positions must be available because a match below advances Position by two.
			s.EnsureCapacity(2u);
			// CurrentName names the attribute being tried during each check and is reset to null
			// once the loop ends.
			s.CurrentName = "S";
			// The fixed constant identifies attribute S at this position. On a match, Position
			// moves past it and ReadAttributeValue takes the value.
			if (s.PeekUInt32() == 3997779) {
				s.Position += 2u;
				// A second S on the same element throws a Duplicate XmlScanException at the
				// scanner's location instead of overwriting the first value.
				if (bHasS) {
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "S", s.Location);
				}
				result.m_S = s.ReadAttributeValue();
				bHasS = true;
				continue;
			}
			s.CurrentName = "T";
			if (s.PeekUInt32() == 3997780) {
				s.Position += 2u;
				if (bHasT) {
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "T", s.Location);
				}
				result.m_T = s.ReadAttributeValue();
				bHasT = true;
				continue;
			}
			// The attribute loop ends at the start tag's '>' (62) or at a self-closing "/>" (47
			// then 62). Anything else is an unrecognized attribute and is skipped whole.
			if (s.PeekChar() == 62 || (s.PeekChar() == 47 && s.PeekNextChar() == 62)) {
				break;
			}
			s.SkipAttribute();
		}
		s.CurrentName = null;
		bScanEndTag = true;
		// A plain '>' is consumed here, and content follows. Otherwise ConsumeTagEnd handles the
		// rest of the tag, and its result decides whether content is read.
		if (s.PeekChar() == 62) {
			s.Position += 1u;
		} else {
			bScanEndTag = s.ConsumeTagEnd();
		}
		// When there is content, the text between optional whitespace is matched against the same
		// literal table WriteElement uses and cast to the enum. Without content, Value keeps its
		// zero default.
		if (bScanEndTag) {
			s.SkipWhitespace();
			result.m_Value = (SO_AD_PROTOCOL_TYPE__SIMPLE)s.ReadEnumValue(EnumText.Literals.SoAdProtocolType);
			s.SkipWhitespace();
		} else {
			s.SkipWhitespace();
		}
		return result;
	}
} // Class SO_AD_PROTOCOL_TYPE
} // Namespace ValreRex.ASLL
namespace ValreRex.ASLL {
public partial class SOFTWARE_CLUSTER_DEPENDENCY_LOGICAL_OPERATOR_ENUM : ARObjectBase {
	protected SOFTWARE_CLUSTER_DEPENDENCY_LOGICAL_OPERATOR_ENUM__SIMPLE m_Value;

	public SOFTWARE_CLUSTER_DEPENDENCY_LOGICAL_OPERATOR_ENUM__SIMPLE Value {
		get {
			return m_Value;
		}
		set {
			m_Value = value;
		}
	}

	public  override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
		Internal.Runtime.Instance.EnsureInitialized();
		WriteElement(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
		// The estimate has the same form as in the other classes; 49 is the length of
		// "SOFTWARE-CLUSTER-DEPENDENCY-LOGICAL-OPERATOR-ENUM". For a ten-character tag with no S
		// or T: 5+10+5+0+5+0+49+12 = 86.
		int nLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 49 + 12;
		sbXml.EnsureCapacity((uint)nLength);
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (sType != "SOFTWARE-CLUSTER-DEPENDENCY-LOGICAL-OPERATOR-ENUM") {
			sbXml.Append(" xsi:type=\"SOFTWARE-CLUSTER-DEPENDENCY-LOGICAL-OPERATOR-ENUM\"");
		}
		if (m_S != null) {
			sbXml.Append(" S=\"");
			sbXml.AppendAttributeValue(m_S);
			sbXml.Append('"');
		}
		if (m_T != null) {
			sbXml.Append(" T=\"");
			sbXml.AppendAttributeValue(m_T);
			sbXml.Append('"');
		}
		sbXml.Append('>');
		// Two literals exist here, so values 0 and 1 produce text and any other value leaves the
		// element empty.
		if ((int)m_Value < 2) {
			sbXml.AppendContent(EnumText.Literals.SoftwareClusterDependencyLogicalOperator[(int)m_Value]);
		}
		sbXml.AppendEndTag(sTag);
	}

	/// <summary>
	/// Entry point for a document whose root is
	/// "SOFTWARE-CLUSTER-DEPENDENCY-LOGICAL-OPERATOR-ENUM". Scanning and disposal follow the same
	/// path as in the other classes.
	/// </summary>
	public static SOFTWARE_CLUSTER_DEPENDENCY_LOGICAL_OPERATOR_ENUM FromXml(string sXml) {
		Internal.Runtime.Instance.EnsureInitialized();
		using global::Native.XmlStreamScanner helper = new global::Native.XmlStreamScanner(sXml, "SOFTWARE-CLUSTER-DEPENDENCY-LOGICAL-OPERATOR-ENUM", false);
		return Scan(helper, out bool _);
	}

	internal static SOFTWARE_CLUSTER_DEPENDENCY_LOGICAL_OPERATOR_ENUM Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
	SOFTWARE_CLUSTER_DEPENDENCY_LOGICAL_OPERATOR_ENUM result = new SOFTWARE_CLUSTER_DEPENDENCY_LOGICAL_OPERATOR_ENUM();
		bool bHasS = false;
		bool bHasT = false;
		while (true) {
			s.SkipWhitespace();
			s.EnsureCapacity(2u);
			s.CurrentName = "S";
			if (s.PeekUInt32() == 3997779) {
				s.Position += 2u;
				if (bHasS) {
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "S", s.Location);
				}
				result.m_S = s.ReadAttributeValue();
				bHasS = true;
				continue;
			}
			s.CurrentName = "T";
			if (s.PeekUInt32() == 3997780) {
				s.Position += 2u;
				// The bHasT flag, set only after a value is read, makes any repeated T throw
				// Duplicate before the first value could be replaced.
				if (bHasT) {
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "T", s.Location);
				}
				result.m_T = s.ReadAttributeValue();
				bHasT = true;
				continue;
			}
			if (s.PeekChar() == 62 || (s.PeekChar() == 47 && s.PeekNextChar() == 62)) {
				break;
			}
			// Any attribute other than S and T is consumed here, so unknown attributes do not stop
			// parsing.
			s.SkipAttribute();
		}
		s.CurrentName = null;
		bScanEndTag = true;
		if (s.PeekChar() == 62) {
			s.Position += 1u;
		} else {
			bScanEndTag = s.ConsumeTagEnd();
		}
		if (bScanEndTag) {
			s.SkipWhitespace();
			result.m_Value = (SOFTWARE_CLUSTER_DEPENDENCY_LOGICAL_OPERATOR_ENUM__SIMPLE)s.ReadEnumValue(EnumText.Literals.SoftwareClusterDependencyLogicalOperator);
			s.SkipWhitespace();
		} else {
			s.SkipWhitespace();
		}
		return result;
	}
} // Class SOFTWARE_CLUSTER_DEPENDENCY_LOGICAL_OPERATOR_ENUM
} // Namespace ValreRex.ASLL
namespace ValreRex.ASLL {
public partial class SOFTWARE_CLUSTER_DEPENDENCY_OPERATOR_ENUM : ARObjectBase {
	protected SOFTWARE_CLUSTER_DEPENDENCY_OPERATOR_ENUM__SIMPLE m_Value;

	public SOFTWARE_CLUSTER_DEPENDENCY_OPERATOR_ENUM__SIMPLE Value {
		get {
			return m_Value;
		}
		set {
			m_Value = value;
		}
	}

	public  override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
		Internal.Runtime.Instance.EnsureInitialized();
		WriteElement(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
		// 41 is the length of "SOFTWARE-CLUSTER-DEPENDENCY-OPERATOR-ENUM". For tag "OP" with T "x"
		// and no S: 5+2+5+0+5+8+41+12 = 78.
		int nLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 41 + 12;
		sbXml.EnsureCapacity((uint)nLength);
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (sType != "SOFTWARE-CLUSTER-DEPENDENCY-OPERATOR-ENUM") {
			sbXml.Append(" xsi:type=\"SOFTWARE-CLUSTER-DEPENDENCY-OPERATOR-ENUM\"");
		}
		if (m_S != null) {
			sbXml.Append(" S=\"");
			sbXml.AppendAttributeValue(m_S);
			sbXml.Append('"');
		}
		if (m_T != null) {
			sbXml.Append(" T=\"");
			sbXml.AppendAttributeValue(m_T);
			sbXml.Append('"');
		}
		sbXml.Append('>');
		// This enum has five literals, indexes 0 through 4; a value of 5 or above writes no text.
		if ((int)m_Value < 5) {
			sbXml.AppendContent(EnumText.Literals.SoftwareClusterDependencyOperator[(int)m_Value]);
		}
		sbXml.AppendEndTag(sTag);
	}

	public static SOFTWARE_CLUSTER_DEPENDENCY_OPERATOR_ENUM FromXml(string sXml) {
		Internal.Runtime.Instance.EnsureInitialized();
		using global::Native.XmlStreamScanner helper = new global::Native.XmlStreamScanner(sXml, "SOFTWARE-CLUSTER-DEPENDENCY-OPERATOR-ENUM", false);
		return Scan(helper, out bool _);
	}

	internal static SOFTWARE_CLUSTER_DEPENDENCY_OPERATOR_ENUM Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
	SOFTWARE_CLUSTER_DEPENDENCY_OPERATOR_ENUM result = new SOFTWARE_CLUSTER_DEPENDENCY_OPERATOR_ENUM();
		bool bHasS = false;
		bool bHasT = false;
		while (true) {
			s.SkipWhitespace();
			s.EnsureCapacity(2u);
			s.CurrentName = "S";
			if (s.PeekUInt32() == 3997779) {
				s.Position += 2u;
				if (bHasS) {
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "S", s.Location);
				}
				result.m_S = s.ReadAttributeValue();
				bHasS = true;
				continue;
			}
			s.CurrentName = "T";
			if (s.PeekUInt32() == 3997780) {
				s.Position += 2u;
				if (bHasT) {
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "T", s.Location);
				}
				result.m_T = s.ReadAttributeValue();
				bHasT = true;
				continue;
			}
			if (s.PeekChar() == 62 || (s.PeekChar() == 47 && s.PeekNextChar() == 62)) {
				break;
			}
			s.SkipAttribute();
		}
		s.CurrentName = null;
		bScanEndTag = true;
		if (s.PeekChar() == 62) {
			s.Position += 1u;
		} else {
			// When the tag did not end with a plain '>', the scanner's own tag-end handling
			// decides whether content follows. A false result skips ReadEnumValue.
			bScanEndTag = s.ConsumeTagEnd();
		}
		if (bScanEndTag) {
			s.SkipWhitespace();
			// ReadEnumValue's result is cast directly, so an entry's position in
			// SoftwareClusterDependencyOperator is its enum value. WriteElement indexes the table
			// by that same position.
			result.m_Value = (SOFTWARE_CLUSTER_DEPENDENCY_OPERATOR_ENUM__SIMPLE)s.ReadEnumValue(EnumText.Literals.SoftwareClusterDependencyOperator);
			s.SkipWhitespace();
		} else {
			s.SkipWhitespace();
		}
		return result;
	}
} // Class SOFTWARE_CLUSTER_DEPENDENCY_OPERATOR_ENUM
} // Namespace ValreRex.ASLL
namespace ValreRex.ASLL {
public partial class SOFTWARE_CLUSTER_DIAGNOSTIC_ADDRESS_SEMANTICS_ENUM : ARObjectBase {
	protected SOFTWARE_CLUSTER_DIAGNOSTIC_ADDRESS_SEMANTICS_ENUM__SIMPLE m_Value;

	public SOFTWARE_CLUSTER_DIAGNOSTIC_ADDRESS_SEMANTICS_ENUM__SIMPLE Value {
		get {
			return m_Value;
		}
		set {
			m_Value = value;
		}
	}

	public  override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
		Internal.Runtime.Instance.EnsureInitialized();
		WriteElement(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
		// 50 is the length of "SOFTWARE-CLUSTER-DIAGNOSTIC-ADDRESS-SEMANTICS-ENUM", reserved for
		// the xsi:type value in the same estimate.
		int nLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 50 + 12;
		sbXml.EnsureCapacity((uint)nLength);
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (sType != "SOFTWARE-CLUSTER-DIAGNOSTIC-ADDRESS-SEMANTICS-ENUM") {
			sbXml.Append(" xsi:type=\"SOFTWARE-CLUSTER-DIAGNOSTIC-ADDRESS-SEMANTICS-ENUM\"");
		}
		if (m_S != null) {
			sbXml.Append(" S=\"");
			sbXml.AppendAttributeValue(m_S);
			sbXml.Append('"');
		}
		if (m_T != null) {
			sbXml.Append(" T=\"");
			sbXml.AppendAttributeValue(m_T);
			sbXml.Append('"');
		}
		sbXml.Append('>');
		// Only two literals exist for this enum, so values above 1 produce an element with no
		// text.
		if ((int)m_Value < 2) {
			sbXml.AppendContent(EnumText.Literals.SoftwareClusterDiagnosticAddressSemantics[(int)m_Value]);
		}
		sbXml.AppendEndTag(sTag);
	}

	public static SOFTWARE_CLUSTER_DIAGNOSTIC_ADDRESS_SEMANTICS_ENUM FromXml(string sXml) {
		Internal.Runtime.Instance.EnsureInitialized();
		using global::Native.XmlStreamScanner helper = new global::Native.XmlStreamScanner(sXml, "SOFTWARE-CLUSTER-DIAGNOSTIC-ADDRESS-SEMANTICS-ENUM", false);
		return Scan(helper, out bool _);
	}

	internal static SOFTWARE_CLUSTER_DIAGNOSTIC_ADDRESS_SEMANTICS_ENUM Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
	SOFTWARE_CLUSTER_DIAGNOSTIC_ADDRESS_SEMANTICS_ENUM result = new SOFTWARE_CLUSTER_DIAGNOSTIC_ADDRESS_SEMANTICS_ENUM();
		bool bHasS = false;
		bool bHasT = false;
		while (true) {
			s.SkipWhitespace();
			s.EnsureCapacity(2u);
			s.CurrentName = "S";
			if (s.PeekUInt32() == 3997779) {
				s.Position += 2u;
				// Duplicate detection uses the flag, so a repeated S throws even if the value of
				// the first S was empty.
				if (bHasS) {
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "S", s.Location);
				}
				result.m_S = s.ReadAttributeValue();
				bHasS = true;
				continue;
			}
			s.CurrentName = "T";
			if (s.PeekUInt32() == 3997780) {
				s.Position += 2u;
				if (bHasT) {
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "T", s.Location);
				}
				result.m_T = s.ReadAttributeValue();
				bHasT = true;
				continue;
			}
			if (s.PeekChar() == 62 || (s.PeekChar() == 47 && s.PeekNextChar() == 62)) {
				break;
			}
			s.SkipAttribute();
		}
		// Cleared once attribute matching is done, because the content read below is not an
		// attribute.
		s.CurrentName = null;
		bScanEndTag = true;
		if (s.PeekChar() == 62) {
			s.Position += 1u;
		} else {
			bScanEndTag = s.ConsumeTagEnd();
		}
		if (bScanEndTag) {
			s.SkipWhitespace();
			result.m_Value = (SOFTWARE_CLUSTER_DIAGNOSTIC_ADDRESS_SEMANTICS_ENUM__SIMPLE)s.ReadEnumValue(EnumText.Literals.SoftwareClusterDiagnosticAddressSemantics);
			s.SkipWhitespace();
		} else {
			s.SkipWhitespace();
		}
		return result;
	}
} // Class SOFTWARE_CLUSTER_DIAGNOSTIC_ADDRESS_SEMANTICS_ENUM
} // Namespace ValreRex.ASLL
namespace ValreRex.ASLL {
public partial class SOFTWARE_PACKAGE_ACTION_TYPE_ENUM : ARObjectBase {
	protected SOFTWARE_PACKAGE_ACTION_TYPE_ENUM__SIMPLE m_Value;

	public SOFTWARE_PACKAGE_ACTION_TYPE_ENUM__SIMPLE Value {
		get {
			return m_Value;
		}
		set {
			m_Value = value;
		}
	}

	public  override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
		Internal.Runtime.Instance.EnsureInitialized();
		WriteElement(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
		// 33 is the length of "SOFTWARE-PACKAGE-ACTION-TYPE-ENUM". For tag "ACTION" with no
		// attributes: 5+6+5+0+5+0+33+12 = 66.
		int nLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 33 + 12;
		sbXml.EnsureCapacity((uint)nLength);
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (sType != "SOFTWARE-PACKAGE-ACTION-TYPE-ENUM") {
			sbXml.Append(" xsi:type=\"SOFTWARE-PACKAGE-ACTION-TYPE-ENUM\"");
		}
		if (m_S != null) {
			sbXml.Append(" S=\"");
			sbXml.AppendAttributeValue(m_S);
			sbXml.Append('"');
		}
		if (m_T != null) {
			sbXml.Append(" T=\"");
			sbXml.AppendAttributeValue(m_T);
			sbXml.Append('"');
		}
		sbXml.Append('>');
		// This table holds three literals, indexes 0 to 2; any larger value leaves the element
		// empty.
		if ((int)m_Value < 3) {
			sbXml.AppendContent(EnumText.Literals.SoftwarePackageActionType[(int)m_Value]);
		}
		sbXml.AppendEndTag(sTag);
	}

	public static SOFTWARE_PACKAGE_ACTION_TYPE_ENUM FromXml(string sXml) {
		Internal.Runtime.Instance.EnsureInitialized();
		using global::Native.XmlStreamScanner helper = new global::Native.XmlStreamScanner(sXml, "SOFTWARE-PACKAGE-ACTION-TYPE-ENUM", false);
		// Only the parsed object is returned; the flag that says whether content was read is
		// dropped here.
		return Scan(helper, out bool _);
	}

	internal static SOFTWARE_PACKAGE_ACTION_TYPE_ENUM Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
	SOFTWARE_PACKAGE_ACTION_TYPE_ENUM result = new SOFTWARE_PACKAGE_ACTION_TYPE_ENUM();
		bool bHasS = false;
		bool bHasT = false;
		while (true) {
			s.SkipWhitespace();
			s.EnsureCapacity(2u);
			s.CurrentName = "S";
			if (s.PeekUInt32() == 3997779) {
				s.Position += 2u;
				if (bHasS) {
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "S", s.Location);
				}
				result.m_S = s.ReadAttributeValue();
				bHasS = true;
				continue;
			}
			s.CurrentName = "T";
			if (s.PeekUInt32() == 3997780) {
				s.Position += 2u;
				if (bHasT) {
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "T", s.Location);
				}
				result.m_T = s.ReadAttributeValue();
				bHasT = true;
				continue;
			}
			if (s.PeekChar() == 62 || (s.PeekChar() == 47 && s.PeekNextChar() == 62)) {
				break;
			}
			s.SkipAttribute();
		}
		s.CurrentName = null;
		bScanEndTag = true;
		// A plain '>' ends the start tag with content to follow, so bScanEndTag stays true and one
		// position is consumed.
		if (s.PeekChar() == 62) {
			s.Position += 1u;
		} else {
			bScanEndTag = s.ConsumeTagEnd();
		}
		if (bScanEndTag) {
			s.SkipWhitespace();
			result.m_Value = (SOFTWARE_PACKAGE_ACTION_TYPE_ENUM__SIMPLE)s.ReadEnumValue(EnumText.Literals.SoftwarePackageActionType);
			s.SkipWhitespace();
		} else {
			s.SkipWhitespace();
		}
		// For a self-closing element, the returned instance has only whatever S and T were
		// present, and Value stays at zero.
		return result;
	}
} // Class SOFTWARE_PACKAGE_ACTION_TYPE_ENUM
} // Namespace ValreRex.ASLL
