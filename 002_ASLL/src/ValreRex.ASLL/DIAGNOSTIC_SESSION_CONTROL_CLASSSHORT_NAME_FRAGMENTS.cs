/*
 * Turns two reference-model element types to and from XML text, writing with an append-only stream
 * writer and reading by moving a shared cursor (_ilen) through the scanner's buffer (_text). The
 * fragments container writes its own tag around each non-null SHORT-NAME-FRAGMENT child, and reads
 * children one after another until the next tag is something else. The access-permission ref
 * writes a required DEST attribute, five optional string attributes and text content. It reads
 * attributes in any order, rejects repeats, and requires DEST. Every read step must advance _ilen
 * past exactly what it consumed, because the next match starts there.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using XmlScanException = ValreRex.Xml.Helper.XmlScanException;



namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return this.m_SHORT_NAME_FRAGMENT; }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			DebugHelper.PrintFunctionName();
			this_ToXml(sbXml, sTag);
			// finish the first line "\r\n"
			sbXml.Append('\r', '\n');
		}
		internal void this_ToXml(XmlStreamWriter sbXml,string sTag)
		{
			// Reserves room for "<", the tag, ">", CR and LF before appending. For tag
			// "SHORT-NAME-FRAGMENTS" (20 chars) that is 25.
			int num = 5 + sTag.Length;
			sbXml.EnsureBuffer((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// field: SHORT_NAME_FRAGMENT
			if (m_SHORT_NAME_FRAGMENT != null) {
				foreach (SHORT_NAME_FRAGMENT current in m_SHORT_NAME_FRAGMENT) {
					// Null list entries are skipped, so they do not survive a write-then-read
					// round trip.
					if (current == null) continue;
					current.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.append_slashOpenTag_nl(sTag);
		}
		public static DIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			DebugHelper.PrintFunctionName();
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				bool flag;
				return this_FromXml(xmlScanner, out flag);
			}
		}
		/// <summary>
		/// Compares text character by character, starting at _ilen + offset, without a bounds check
		/// of its own; callers call EnsureBuffer for at least text.Length first.
		/// </summary>
		private static unsafe bool MatchAt(XmlScanner s, uint offset, string text)
		{
			for (int i = 0; i < text.Length; i++) {
				if (s._text[s._ilen + offset + (uint)i] != text[i]) return false;
			}
			return true;
		}
		internal static unsafe DIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS this_FromXml(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS dIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS = new DIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A bare ">" closes the start tag directly. Otherwise scanTagEnd handles the rest, and
			// a false result means there is no content, so the object comes back with a null list.
			if (s._text[s._ilen] == '>') {
				s._ilen += 1u;
			} else {
				bScanEndTag = s.scanTagEnd();
			}
			if (!bScanEndTag) {
				s.__ScanSpaces();
				return dIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS;
			}
			// Pushes the expected child name for the duration of the loop; the matching pop is the
			// decrement of _stackPos near the end.
			s._elementNameStack[++s._stackPos] = "SHORT-NAME-FRAGMENT";
			for (;;) {
				s.__ScanSpaces();
				// 21 covers the 20 characters of "<SHORT-NAME-FRAGMENT" plus the character after
				// them, which isNameEnd(20) inspects.
				s.EnsureBuffer(21u);
				// Checking the character at offset 20 stops a longer name that shares the prefix,
				// such as "<SHORT-NAME-FRAGMENTS", from matching. Any other markup, including the
				// container's closing tag, ends the loop and is left unconsumed.
				if (!(MatchAt(s, 0u, "<SHORT-NAME-FRAGMENT") && s.isNameEnd(20u))) {
					break;
				}
				// Moves past the 20-character open-tag name, so the child parser starts at its
				// attributes or ">".
				s._ilen += 20u;
				// The list is created only when the first child appears, so an empty container
				// reads back as null, which ToXml also writes as no children.
				if (null == dIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT) {
					dIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
				}
				bool item;
				dIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.this_FromXml(s, out item));
				// A true result means the child had content, so its closing tag is consumed here;
				// a self-closed child needs nothing more.
				if (item) {
					s.EnsureBuffer(22u);
					// "</SHORT-NAME-FRAGMENT" is 21 characters, and EnsureBuffer(22) also covers
					// the ">" checked after it. If it does not match, scanEndTag is called, and
					// _ilen is then advanced by 21 regardless.
					if (!MatchAt(s, 0u, "</SHORT-NAME-FRAGMENT")) {
						s.scanEndTag("SHORT-NAME-FRAGMENT");
					}
					s._ilen += 21u;
					if (s._text[s._ilen] != '>') {
						s.skipTag();
					} else {
						s._ilen += 1u;
					}
				}
			}
			if (null != dIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT) {
				// Drops spare list capacity once no more children can be added.
				dIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
			}
			s._stackPos -= 1u;
			s.__ScanSpaces();
			return dIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS;
		}
	}

	public partial class DIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF : ARRefBase
	{
		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
		{
			get { return this.m_DEST; }
			set { this.m_DEST = value; }
		}
		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			DebugHelper.PrintFunctionName();
			this_ToXml(sbXml, sTag, sType);
			// finish the first line "\r\n"
			sbXml.Append('\r', '\n');
		}
		internal void this_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed constants cover the attribute names, quotes and tag punctuation. Each present
			// string attribute is counted at eight characters per source character, leaving room
			// for escaped output.
			int num = 5 + sTag.Length + 8 + 28 + 5 + ((this.m_S != null) ? this.m_S.Length * 8 : 0) + 5 + ((this.m_T != null) ? this.m_T.Length * 8 : 0) + 8 + ((this.m_BASE != null) ? this.m_BASE.Length * 8 : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((this.m_INDEX != null) ? this.m_INDEX.Length * 8 : 0) + 53 + 12;
			sbXml.EnsureBuffer((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's declared type differs from this class's
			// name.
			if (sType != "DIAGNOSTIC-SESSION-CONTROL-CLASSACCESS-PERMISSION-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-SESSION-CONTROL-CLASSACCESS-PERMISSION-REF\"");
			}
			// field: DEST
			sbXml.Append(" DEST=\"");
			// Only enum value 0 has a head string here; any other value produces an empty DEST="".
			if ((int)this.m_DEST < 1)
			{
				sbXml.Append_HeadString(DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_Helper.HeadStrings[(int)this.m_DEST]);
			}
			sbXml.Append('"');
			// field: S
			if (this.m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.Append_EscapeXml(this.m_S);
				sbXml.Append('"');
			}
			// field: T
			if (this.m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.Append_EscapeXml(this.m_T);
				sbXml.Append('"');
			}
			// field: BASE
			if (this.m_BASE != null) {
				sbXml.Append(" BASE=\"");
				sbXml.Append_EscapeXml(this.m_BASE);
				sbXml.Append('"');
			}
			// field: BLUEPRINT_VALUE
			if (this.m_BLUEPRINT_VALUE != null) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.Append_EscapeXml(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			// field: INDEX
			if (this.m_INDEX != null) {
				sbXml.Append(" INDEX=\"");
				sbXml.Append_EscapeXml(this.m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// field: Value
			if (this.m_Value != null) { sbXml.Append_EscapeXml(this.m_Value); }
			sbXml.append_slashOpenTag_nl(sTag);
		}
		public static DIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
		{
			DebugHelper.PrintFunctionName();
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false)) {
				bool flag;
				return this_FromXml(xmlScanner, out flag);
			}
		}
		private static unsafe bool MatchAt(XmlScanner s, uint offset, string text)
		{
			for (int i = 0; i < text.Length; i++) {
				if (s._text[s._ilen + offset + (uint)i] != text[i]) return false;
			}
			return true;
		}
		internal static unsafe DIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF this_FromXml(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF dIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF = new DIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF();
			// One seen-flag per attribute: flag for DEST, flag2 for S, flag3 for T, flag4 for
			// INDEX, flag5 for BASE and flag6 for BLUEPRINT-VALUE.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			for (;;) {
				s.__ScanSpaces();
				// 16 is the length of the longest candidate, "BLUEPRINT-VALUE=".
				s.EnsureBuffer(16u);
				// _fieldName is set before each attempt, so an exception raised while scanning
				// names the attribute being read; it is cleared after the loop.
				s._fieldName = "DEST";
				if (MatchAt(s, 0u, "DEST=")) {
					s._ilen += 5u;
					if (flag) {
						throw new XmlScanException(Error.FieldErrorDuplicateField, "DEST", s._len);
					}
					// scanHeadStrings returns the index of the matched head string, which is cast
					// straight to the enum.
					dIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.scanHeadStrings(DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_Helper.HeadStrings);
					flag = true;
				} else {
					s._fieldName = "S";
					if (MatchAt(s, 0u, "S=")) {
						s._ilen += 2u;
						if (flag2) {
							throw new XmlScanException(Error.FieldErrorDuplicateField, "S", s._len);
						}
						dIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF.m_S = s.scanAttributeValue();
						flag2 = true;
					} else {
						s._fieldName = "T";
						if (MatchAt(s, 0u, "T=")) {
							s._ilen += 2u;
							if (flag3) {
								throw new XmlScanException(Error.FieldErrorDuplicateField, "T", s._len);
							}
							dIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF.m_T = s.scanAttributeValue();
							flag3 = true;
						} else {
							s._fieldName = "BASE";
							if (MatchAt(s, 0u, "BASE=")) {
								s._ilen += 5u;
								if (flag5) {
									throw new XmlScanException(Error.FieldErrorDuplicateField, "BASE", s._len);
								}
								dIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF.m_BASE = s.scanAttributeValue();
								flag5 = true;
							} else {
								s._fieldName = "BLUEPRINT-VALUE";
								if (MatchAt(s, 0u, "BLUEPRINT-VALUE=")) {
									s._ilen += 16u;
									if (flag6) {
										throw new XmlScanException(Error.FieldErrorDuplicateField, "BLUEPRINT-VALUE", s._len);
									}
									dIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF.m_BLUEPRINT_VALUE = s.scanAttributeValue();
									flag6 = true;
								} else {
									s._fieldName = "INDEX";
									if (MatchAt(s, 0u, "INDEX=")) {
										s._ilen += 6u;
										if (flag4) {
											throw new XmlScanException(Error.FieldErrorDuplicateField, "INDEX", s._len);
										}
										dIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF.m_INDEX = s.scanAttributeValue();
										flag4 = true;
									} else {
										// The attribute list ends at ">" or "/>". Any other
										// attribute, such as an xsi:type, is skipped without being
										// stored.
										if (s._text[s._ilen] == '>' || (s._text[s._ilen] == '/' && s._text[s._ilen + 1u] == '>')) {
											break;
										}
										s.skipAttribute();
									}
								}
							}
						}
					}
				}
			}
			s._fieldName = null;
			// DEST is the only required attribute; the others stay null when absent.
			if (!flag) {
				throw new XmlScanException(Error.FieldErrorMissingField, "DIAGNOSTIC-SESSION-CONTROL-CLASSACCESS-PERMISSION-REF", s._len);
			}
			bScanEndTag = true;
			if (s._text[s._ilen] == '>') {
				s._ilen += 1u;
			} else {
				// For "/>" this returns false, which leaves Value null.
				bScanEndTag = s.scanEndTagSlashGT();
			}
			if (bScanEndTag) {
				// field: Value
				string functionReturnValue = s.scanFalseCharData();
				// The text content is the result of scanFalseCharData followed by the result of
				// ScanCharDataEnd.
				dIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF.m_Value = functionReturnValue + s.ScanCharDataEnd();
				s.__ScanSpaces();
			} else {
				s.__ScanSpaces();
			}
			return dIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF;
		}
	}
}
