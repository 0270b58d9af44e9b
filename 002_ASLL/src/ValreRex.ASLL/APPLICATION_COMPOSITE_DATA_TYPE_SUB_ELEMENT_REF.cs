/*
 * Maps an XML element with optional S and T attributes and two optional child elements to and from
 * an object of this class. ToXml estimates a buffer size, writes the start tag and attributes,
 * then delegates each present child to its own ToXml. FromXml scans attributes in a loop, then
 * reads the children in a fixed order, handing the shared scanner and its Depth and EntryStack to
 * each child's FromXml. A child missing from the XML leaves its field null.
 */
using XmlScanRndr = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_COMPOSITE_DATA_TYPE_SUB_ELEMENT_REF;
using System;
using ValreRex.Xml.Helper;
using ValreRex.ASLL.Core;
using d.h;



namespace ValreRex.ASLL{
	public partial class APPLICATION_COMPOSITE_DATA_TYPE_SUB_ELEMENT_REF:ARObjectBase
	{
		// ==========begin in class body region===================
		protected VARIATION_POINT m_VARIATION_POINT;
		protected APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REF m_APPLICATION_COMPOSITE_ELEMENT_IREF;
		public VARIATION_POINT VARIATION_POINT
		{
			set { m_VARIATION_POINT = value; }
			get { return m_VARIATION_POINT; }
		}
		public APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REF APPLICATION_COMPOSITE_ELEMENT_IREF
		{
			set { m_APPLICATION_COMPOSITE_ELEMENT_IREF = value; }
			get { return m_APPLICATION_COMPOSITE_ELEMENT_IREF; }
		}
		// ==========end in class body region===================
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// EnterContext is called once per public entry point; ToXml_Core skips it so nested
			// writes reuse the same context.
			oop.EnterContext ();
			ToXml_Core(sbXml,sTag,sType);
			sbXml.Write ('\r');
			sbXml.Write ('\n');
		}
		internal void ToXml_Core(XmlStreamWriter sbXml,string sTag,string sType)
		{
			int iLen = 0;
			// Capacity estimate: a 1-character tag with S and T both null gives 6 + 10 + 59 = 75.
			// Each attribute character is counted as 8 bytes to leave room for escaping.
			iLen += 5 + sTag.Length;
			{
				iLen += 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0);
				iLen += 47 + 12;
			}

			sbXml.TryChangeCapacity ((uint)iLen);

			// ==========begin in ::local Write to XML region===================
			sbXml.Write ('<');
			sbXml.Write (sTag);
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type, so a subtype placed in a base-typed slot keeps its real type.
			if ("APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF" != sType) {
				sbXml.Write (" xsi");
				sbXml.Write (":type");
				sbXml.Write ('=');
				sbXml.Write ("\"APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF\"");
			}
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
			sbXml.Write ('>');
			sbXml.Write ('\r');
			sbXml.Write ('\n');
			// Children are written in the same order that FromXml expects to read them.
			if (null != m_VARIATION_POINT) {
				m_VARIATION_POINT.ToXml (sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (null != m_APPLICATION_COMPOSITE_ELEMENT_IREF) {
				m_APPLICATION_COMPOSITE_ELEMENT_IREF.ToXml (sbXml, "APPLICATION-COMPOSITE-ELEMENT-IREF", "APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REF");
			}
			sbXml.WriteEndTag (sTag);
			// ==========end in ::local Write to XML region===================
		}
		public static APPLICATION_COMPOSITE_DATA_TYPE_SUB_ELEMENT_REF FromXml(string sXml)
		{
			oop.EnterContext ();
			using (var xr = new XmlScanRndr (sXml, "APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF", false)) {
				// The end-tag flag is discarded because the root needs no closing-tag check by a
				// caller.
				return FromXml (xr, out var bScanEndTag);
			}
		}
		internal static unsafe APPLICATION_COMPOSITE_DATA_TYPE_SUB_ELEMENT_REF FromXml(XmlScanRndr s, out bool bScanEndTag)
		{
			var m = new APPLICATION_COMPOSITE_DATA_TYPE_SUB_ELEMENT_REF();
			bool bS = false;
			bool bT = false;
			while (true) {
				// ==========begin in ::local XML to field value mapping region===================
				// if prefix match (((S))), found attribute S
				s.IgnoreBlanks ();
				// CheckCapability is given the number of bytes the next pointer read covers, two
				// name characters plus the following ones, before the raw uint read.
				s.CheckCapability (2);
				s.Peek_n = "S";
				if (3997779u == *(uint*)(s.Peek + s.Index)) {
					s.Index += 2;
					// A repeated S attribute is rejected instead of overwriting the first value.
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
				// trap ">" ,end of start tag
				if (((int)'>' == s.Peek [s.Index]) || ((int)'/' == s.Peek [s.Index]) && ((int)'>' == s.Peek [s.Index + 1])) {
					break;
				}
				// Unrecognised attributes are skipped so the loop can continue; it ends only at
				// '>' or '/>'.
				s.SkipBadPrefixMatch ();
			}
			s.Peek_n = null;
			bScanEndTag = true;
			// When the start tag ends in '>', bScanEndTag stays true and the children are read.
			// Otherwise TrySkipToTagEnd's result decides whether content and a closing tag follow.
			if ((int)'>' == s.Peek [s.Index]) {
				s.Index ++;
			} else {
				bScanEndTag = s.TrySkipToTagEnd ();
			}
			if (bScanEndTag) {
				s.IgnoreBlanks ();
				// Depth and EntryStack record which child is being parsed, and Depth is restored
				// after each attempt whether or not the child matched.
				s.Depth ++;
				s.EntryStack [s.Depth] = "VARIATION-POINT";
				s.CheckCapability (17);
				// The chunk differences are OR-ed together, so the result is zero only when every
				// chunk equals the expected name. The 16 bytes consumed are '<' plus the
				// 15-character VARIATION-POINT.
				if ((((int)'<' == s.Peek [s.Index]) && ((int)'V' == s.Peek [s.Index + 1])) && 
				((*(long*)(s.Peek + s.Index + 1) - 20548025491456086L | 
				*(long*)(s.Peek + s.Index + 5) - 22236836698259521L | 
				*(long*)(s.Peek + s.Index + 9) - 22236866760474702L | 
				(long)(ulong)(*(uint*)(s.Peek + s.Index + 13) - 5111881u) | 
				(long)(ulong)(uint)(s.Peek [s.Index + 15] - 84)) == 0L) && s.BytesAvailable (16)) {
					s.Index += 16;
					bool b;
					m.m_VARIATION_POINT = VARIATION_POINT.FromXml (s, out b);
					// b is true when the child had content, so its closing tag must be checked. A
					// mismatch makes SkipEntry skip ahead before the 17 bytes of
					// "</VARIATION-POINT" are stepped over.
					if (b) {
						s.CheckCapability (18);
						if (((long)(ulong)(*(uint*)(s.Peek + s.Index) - 3080252u) | 
						*(long*)(s.Peek + s.Index + 2) - 20548025491456086L | 
						*(long*)(s.Peek + s.Index + 6) - 22236836698259521L | 
						*(long*)(s.Peek + s.Index + 10) - 22236866760474702L | 
						(long)(ulong)(*(uint*)(s.Peek + s.Index + 14) - 5111881u) | 
						(long)(ulong)(uint)(s.Peek [s.Index + 16] - 84)) != 0L) {
							s.SkipEntry ("VARIATION-POINT");
						}
						s.Index += 17;
						if (((int)'>' == s.Peek [s.Index])) {
							s.Index ++;
						} else {
							s.SkipToTagEnd ();
						}
					}
				}
				s.Depth --;
				s.IgnoreBlanks ();
				s.Depth ++;
				s.EntryStack [s.Depth] = "APPLICATION-COMPOSITE-ELEMENT-IREF";
				s.CheckCapability (36);
				// Same matching scheme as above: 35 bytes are '<' plus the 34-character child
				// name, and its closing tag below spans 36 bytes.
				if ((((int)'<' == s.Peek [s.Index]) && ((int)'A' == s.Peek [s.Index + 1])) && 
				((*(long*)(s.Peek + s.Index + 1) - 21392441832636481L | 
				*(long*)(s.Peek + s.Index + 5) - 23644177220960329L | 
				*(long*)(s.Peek + s.Index + 9) - 12666708964606025L | 
				*(long*)(s.Peek + s.Index + 13) - 22518328854511683L | 
				*(long*)(s.Peek + s.Index + 17) - 23644211581747279L | 
				*(long*)(s.Peek + s.Index + 21) - 21392394585702469L | 
				*(long*)(s.Peek + s.Index + 25) - 21955344541220933L | 
				*(long*)(s.Peek + s.Index + 29) - 23081261625835604L | 
				(long)(ulong)(*(uint*)(s.Peek + s.Index + 33) - 4587589u)) == 0L) && s.BytesAvailable (35)) {
					s.Index += 35;
					bool b;
					m.m_APPLICATION_COMPOSITE_ELEMENT_IREF = APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REF.FromXml (s, out b);
					if (b) {
						s.CheckCapability (37);
						if (((long)(ulong)(*(uint*)(s.Peek + s.Index) - 3080252u) | 
						*(long*)(s.Peek + s.Index + 2) - 21392441832636481L | 
						*(long*)(s.Peek + s.Index + 6) - 23644177220960329L | 
						*(long*)(s.Peek + s.Index + 10) - 12666708964606025L | 
						*(long*)(s.Peek + s.Index + 14) - 22518328854511683L | 
						*(long*)(s.Peek + s.Index + 18) - 23644211581747279L | 
						*(long*)(s.Peek + s.Index + 22) - 21392394585702469L | 
						*(long*)(s.Peek + s.Index + 26) - 21955344541220933L | 
						*(long*)(s.Peek + s.Index + 30) - 23081261625835604L | 
						(long)(ulong)(*(uint*)(s.Peek + s.Index + 34) - 4587589u)) != 0L) {
							s.SkipEntry ("APPLICATION-COMPOSITE-ELEMENT-IREF");
						}
						s.Index += 36;
						if (((int)'>' == s.Peek [s.Index])) {
							s.Index ++;
						} else {
							s.SkipToTagEnd ();
						}
					}
				}
				s.Depth --;
				s.IgnoreBlanks ();
			} else {
				// With no element content, only trailing blanks are consumed and m keeps its null
				// children.
				s.IgnoreBlanks ();
			}
			// ==========end in ::local XML to field value mapping region===================
			return m;
		}
	}
}
