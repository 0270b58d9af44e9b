/*
 * Writes and reads one XML reference element that carries a required enum DEST attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and escaped text content.
 * ToXml hands its work to ToXml_Core, which presizes the writer and then emits the start tag, the
 * attributes, the text and the end tag. The string FromXml opens a scanner and passes it to the
 * scanner overload, which reads the attributes in a loop and then the text content. Both public
 * entry points call oop.EnterContext first.
 */
using XmlScanRndr = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF;
using System;
using ValreRex.Xml.Helper;
using ValreRex.ASLL.Core;
using d.h;



namespace ValreRex.ASLL{
	public partial class APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF:ARRefBase
	{
		// ==========begin in class body region===================
		protected AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		protected string m_Value; // return from <A1.0>
		/// <summary>
		/// DEST is always written by ToXml_Core, and FromXml throws if the attribute is absent.
		/// </summary>
		public AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			set { m_DEST = value; }
			get { return m_DEST; }
		}
		public string Value
		{
			set { m_Value = value; }
			get { return m_Value; }
		}
		// ==========end in class body region===================
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			oop.EnterContext ();
			ToXml_Core(sbXml,sTag,sType);
			// Only ToXml appends CR LF, so a caller that uses ToXml_Core directly gets the element
			// with no line break after it.
			sbXml.Write ('\r');
			sbXml.Write ('\n');
		}
		internal void ToXml_Core(XmlStreamWriter sbXml,string sTag,string sType)
		{
			int iLen = 0;
			// The length is an estimate made of fixed overheads plus each non-null attribute
			// length times 8. With sTag "ROOT-DATA-PROTOTYPE-REF" (23 chars) and only m_S set to
			// 10 chars, the sum is 28, then 60, then 186, then 281.
			iLen += 5 + sTag.Length;
			{
				iLen += 8 + 24;
				iLen += 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_BASE ? m_BASE.Length * 8 : 0) + 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0);
				iLen += 83 + 12;
			}

			// The writer is grown once here, before the many small writes that follow.
			sbXml.TryChangeCapacity ((uint)iLen);

			// ==========begin in ::local Write to XML region===================
			sbXml.Write ('<');
			sbXml.Write (sTag);
			// xsi:type is added only when the requested type name differs from this element's own
			// name.
			if ("APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-REF" != sType) {
				sbXml.Write (" xsi");
				sbXml.Write (":type");
				sbXml.Write ('=');
				sbXml.Write ("\"APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-REF\"");
			}
			sbXml.Write (" DEST");
			sbXml.Write ('=');
			sbXml.Write ('"');
			// Enum values of 6 and above write no text, which leaves DEST="".
			if ((int)m_DEST < 6) {
				sbXml.WriteEnumText (EnumTexts.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM_R_Text [(int) m_DEST]);
			}
			sbXml.Write ('"');
			// Null attributes are left out entirely, and set attributes are escaped before they
			// are written.
			if (null != m_S) {
				sbXml.Write (" S");
				sbXml.Write ('=');
				sbXml.Write ('"');
				sbXml.WriteEscaped (m_S);
				sbXml.Write ('"');
			}
			if (null != m_T) {
				sbXml.Write (" T");
				sbXml.Write ('=');
				sbXml.Write ('"');
				sbXml.WriteEscaped (m_T);
				sbXml.Write ('"');
			}
			if (null != m_BASE) {
				sbXml.Write (" BASE");
				sbXml.Write ('=');
				sbXml.Write ('"');
				sbXml.WriteEscaped (m_BASE);
				sbXml.Write ('"');
			}
			if (null != m_BLUEPRINT_VALUE) {
				sbXml.Write (" BLUEPRINT-VALUE");
				sbXml.Write ('=');
				sbXml.Write ('"');
				sbXml.WriteEscaped (m_BLUEPRINT_VALUE);
				sbXml.Write ('"');
			}
			if (null != m_INDEX) {
				sbXml.Write (" INDEX");
				sbXml.Write ('=');
				sbXml.Write ('"');
				sbXml.WriteEscaped (m_INDEX);
				sbXml.Write ('"');
			}
			sbXml.Write ('>');
			// The open tag is closed with '>' even when m_Value is null, so the output always has
			// an explicit end tag and never the self-closing form.
			if (null != m_Value) { // !!!last step before end element !!!
				sbXml.WriteEscaped (m_Value);
			}
			sbXml.WriteEndTag (sTag);
			// ==========end in ::local Write to XML region===================
		}
		public static APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF FromXml(string sXml)
		{
			oop.EnterContext ();
			// The using block disposes the scanner after the parse.
			using (var xr = new XmlScanRndr (sXml, "ROOT-DATA-PROTOTYPE-REF", false)) {
				// This overload discards the end-tag flag.
				return FromXml (xr, out var bScanEndTag);
			}
		}
		internal static unsafe APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF FromXml(XmlScanRndr s, out bool bScanEndTag)
		{
			var m = new APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF();
			// Each flag records that its attribute has been seen, so that a repeat can be rejected
			// and a missing DEST can be detected.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			// Each pass tests the cursor against every attribute name in turn, and a match
			// consumes the name and its value and then restarts the loop.
			while (true) {
				// ==========begin in ::local XML to field value mapping region===================
				// if prefix match ((DEST), found attribute
				s.IgnoreBlanks ();
				// Capacity is checked before the unaligned multi-byte reads at s.Index below.
				s.CheckCapability (16);
				s.Peek_n = "DEST";
				// The single-character test runs before the wider compare, so most non-matching
				// input is rejected cheaply.
				if ((((int)'E' == s.Peek [s.Index+1]) && (*(long*)(s.Peek + s.Index) - 23644254530502724L | (long)(ulong)(uint)(s.Peek [s.Index + 4] - 61)) == 0L)) {
					s.Index += 5;
					// A second occurrence of DEST throws AttributeRedundant rather than
					// overwriting the earlier value.
					if (bDEST) {
						throw new XmlScanException (Error.AttributeRedundant, "DEST", s.Xml);
					}
					// ScanEnum uses the same text table that ToXml_Core writes from, so the enum
					// index round-trips.
					m.m_DEST = (AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM) s.ScanEnum (EnumTexts.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM_R_Text);
					bDEST = true;
					continue;
				}
				// if prefix match (((S))), found attribute S
				s.Peek_n = "S";
				if (3997779u == *(uint*)(s.Peek + s.Index)) {
					s.Index += 2;
					if (bS) {
						throw new XmlScanException (Error.AttributeRedundant, "S", s.Xml);
					}
					m.m_S = s.Scan_normalizedString ();
					bS = true;
					continue;
				}
				// if prefix match (((T))), found attribute T
				s.Peek_n = "T";
				if (3997780u == *(uint*)(s.Peek + s.Index)) {
					s.Index += 2;
					if (bT) {
						throw new XmlScanException (Error.AttributeRedundant, "T", s.Xml);
					}
					m.m_T = s.Scan_normalizedString ();
					bT = true;
					continue;
				}
				// if prefix match ((BASE), found attribute
				s.Peek_n = "BASE";
				if ((((int)'A' == s.Peek [s.Index+1]) && (*(long*)(s.Peek + s.Index) - 19422129879580738L | (long)(ulong)(uint)(s.Peek [s.Index + 4] - 61)) == 0L)) {
					s.Index += 5;
					if (bBASE) {
						throw new XmlScanException (Error.AttributeRedundant, "BASE", s.Xml);
					}
					m.m_BASE = s.Scan_normalizedString ();
					bBASE = true;
					continue;
				}
				// if prefix match ((BLUEPRINT-VALUE), found attribute
				s.Peek_n = "BLUEPRINT-VALUE";
				// The longest name is compared as four overlapping 8-byte words, and all of them
				// must match for the combined difference to be zero.
				if ((((int)'L' == s.Peek [s.Index+1]) && 
					(*(long*)(s.Peek + s.Index) - 19422138470236226L | 
					*(long*)(s.Peek + s.Index + 4) - 21955361721417808L | 
					*(long*)(s.Peek + s.Index + 8) - 18296242856329300L | 
					*(long*)(s.Peek + s.Index + 12) - 17170269937664076L) == 0L)) {
					s.Index += 16;
					if (bBLUEPRINT_VALUE) {
						throw new XmlScanException (Error.AttributeRedundant, "BLUEPRINT-VALUE", s.Xml);
					}
					m.m_BLUEPRINT_VALUE = s.Scan_normalizedString ();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				// if prefix match ((INDEX), found attribute
				s.Peek_n = "INDEX";
				if ((((int)'N' == s.Peek [s.Index+1]) && (*(long*)(s.Peek + s.Index) - 19422065455923273L | (long)(ulong)(*(uint*)(s.Peek + s.Index + 4) - 3997784u)) == 0L)) {
					s.Index += 6;
					if (bINDEX) {
						throw new XmlScanException (Error.AttributeRedundant, "INDEX", s.Xml);
					}
					m.m_INDEX = s.Scan_normalizedString ();
					bINDEX = true;
					continue;
				}
				// trap ">" ,end of start tag
				if (((int)'>' == s.Peek [s.Index]) || ((int)'/' == s.Peek [s.Index]) && ((int)'>' == s.Peek [s.Index + 1])) {
					// Both '>' and "/>" end the attribute loop here, and the two cases are told
					// apart below.
					break;
				}
				// Input that matches no known name goes to SkipBadPrefixMatch before the next
				// pass.
				s.SkipBadPrefixMatch ();
			}
			s.Peek_n = null;
			// The check runs only after the loop ends, so DEST may appear in any position among
			// the attributes.
			if (!bDEST) {
				throw new XmlScanException (Error.AttributeMissing, "APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-REF", s.Xml);
			}
			// The flag starts as true for the plain '>' case, and any other ending lets
			// TrySkipToTagEnd decide whether element content follows.
			bScanEndTag = true;
			if ((int)'>' == s.Peek [s.Index]) {
				s.Index ++;
			} else {
				bScanEndTag = s.TrySkipToTagEnd ();
			}
			if (bScanEndTag) {
				// The text content is the concatenation of the two scans, in this order.
				string sA = s.ScanA10 ();
				m.m_Value = string.Concat (sA ,  s.ScanA0 ());
				s.IgnoreBlanks ();
			} else {
				// Blanks are skipped on both paths, so the scanner always leaves this method past
				// any trailing whitespace.
				s.IgnoreBlanks ();
			}
			// ==========end in ::local XML to field value mapping region===================
			return m;
		}
	}
}
