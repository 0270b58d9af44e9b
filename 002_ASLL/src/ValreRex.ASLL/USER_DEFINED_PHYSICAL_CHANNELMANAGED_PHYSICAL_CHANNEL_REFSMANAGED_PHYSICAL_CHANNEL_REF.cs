using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
	public class USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF : ARRefBase {
		protected PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Represents the attribute: DEST. Required type: PHYSICAL-CHANNEL__SUBTYPES-ENUM
		/// </summary>
		public PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST {
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		protected string m_Value;
		/// <summary>
		/// Here the element containts free text or pure text, e.g, <XML-STRING>SOMEWHAT</XML-STRING>
		/// </summary>
		public string Value {
			get { return m_Value; }
			set { m_Value = value; }
		}
		/// <summary>
		/// This method serializes the content of this object to an XML-string. Use the empty string as a tag if you want to serialize this object as the root of an XML-document.
		/// This is a pure class with only fields (or properties) the special attributes of this object are ignored.
		/// </summary>
		/// <param name="sbXml">A writer for the result.</param>
		/// <param name="sTag">The tag or element to use.</param>
		/// <param name="sType">The string to treat as an xsi:type-attribute for polymorphism. Pass the criteria you use to distinguish inherited and the base-class.</param>
		/// <remarks>The special composition-exceptions are ignored! A composition becomes always part of this object.</remarks>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			Guard.Check();
			ToXmlP(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// This method serializes the content of this object to an XML-string. Use the empty string as a tag if you want to serialize this object as the root of an XML-document.
		/// This is a pure class with only fields (or properties) the special attributes of this object are ignored.
		/// </summary>
		/// <param name="sbXml">A writer for the result.</param>
		/// <param name="sTag">The tag or element to use.</param>
		/// <param name="sType">The string to treat as an xsi:type-attribute for polymorphism. Pass the criteria you use to distinguish inherited and the base-class.</param>
		/// <remarks>The special composition-exceptions are ignored! A composition becomes always part of this object.</remarks>
		internal void ToXmlP(XmlStreamWriter sbXml, string sTag, string sType) {
			int iR = 5 + sTag.Length // < tag >
				+ 8 + 29 // " xsi:type = "USER-DEFINED-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF""
				+ 5 + (m_S == null ? 0 : m_S.Length * 8) // " S=""
				+ 5 + (m_T == null ? 0 : m_T.Length * 8) // " T=""
				+ 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) // " BASE=""
				+ 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) // " BLUEPRINT-VALUE=""
				+ 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) // " INDEX=""
				+ 86 // " DEST=""
				+ 12 // </ > CR LF
			  ;
			sbXml.EnsureBuffer((uint)iR);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "USER-DEFINED-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF") {
				sbXml.Append(" xsi:type=\"USER-DEFINED-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 8) { sbXml.AppendAscii(CX.EnumStrings[(int)m_DEST]); }
			sbXml.Append('"');
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendXml(m_S);
				sbXml.Append('"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendXml(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null) {
				sbXml.Append(" BASE=\"");
				sbXml.AppendXml(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendXml(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null) {
				sbXml.Append(" INDEX=\"");
				sbXml.AppendXml(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null) {
				sbXml.AppendXml(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Deserialize an XML-string.
		/// </summary>
		public static USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF FromXml(string sXml) {
			Guard.Check();
			using (XmlScanner s = new XmlScanner(sXml, "MANAGED-PHYSICAL-CHANNEL-REF", false)) {
				return FromXmlP(s, out _);
			} // let go of the string when finished
		}
		/// <summary>
		/// Deserialize an XML-string.
		/// Use the deserialization of the root-element: <c>USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF</c> xoo = <c>USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF.FromXml</c>(sXml);
		/// This is the not-recursive function to deserialize a direct subelement of your intended content.
		/// Use it inside your top-down SAX-reader, if there is no xsi:type-attribute that says different.
		/// It is also the entry point for the deserialization of another element, which can be used directly to override the xsi:type-polymorphism.
		/// </summary>
		/// <param name="s">The state of the SAX-reader.</param>
		/// <param name="bScanEndTag">True, if the element continues after its start-tag with content or text.</param>
		/// <returns>The newly created object, which will otherwise be part of this object.</returns>
		internal static unsafe USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF FromXmlP(XmlScanner s, out bool bScanEndTag) {
			USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF thiz = new USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			// fill xml attributes into properties.
			for (; ; ) {
				s.SkipSpaces();
				s.EnsureBuffer(16);
				s.sError = "DEST";
				if (s.sLAST[s.iLAST + 1] == 69 && (*(long*)(s.sLAST + s.iLAST) - 23644254530502724L | s.sLAST[s.iLAST + 4] - '=') == 0L) { s.iLAST += 5;
					if (bDEST) { throw new XmlScanException(Error.XML_INVALID_ATTRIBUTE, "DEST", s.ExportText); }
					thiz.m_DEST = (PHYSICAL_CHANNEL__SUBTYPES_ENUM)s.ScanEnumDirect(CX.EnumStrings);
					bDEST = true;
				}
				else {
				s.sError = "S";
				if (*(int*)(s.sLAST + s.iLAST) == 3997779) { s.iLAST += 2;
					if (bS) { throw new XmlScanException(Error.XML_INVALID_ATTRIBUTE, "S", s.ExportText); }
					thiz.m_S = s.ScanIntegerStringUnsigned();
					bS = true;
				}
				else {
				s.sError = "T";
				if (*(int*)(s.sLAST + s.iLAST) == 3997780) { s.iLAST += 2;
					if (bT) { throw new XmlScanException(Error.XML_INVALID_ATTRIBUTE, "T", s.ExportText); }
					thiz.m_T = s.ScanIntegerStringUnsigned();
					bT = true;
				}
				else {
				s.sError = "BASE";
				if (s.sLAST[s.iLAST + 1] == 65 && (*(long*)(s.sLAST + s.iLAST) - 19422129879580738L | s.sLAST[s.iLAST + 4] - '=') == 0L) { s.iLAST += 5;
					if (bBASE) { throw new XmlScanException(Error.XML_INVALID_ATTRIBUTE, "BASE", s.ExportText); }
					thiz.m_BASE = s.ScanIntegerStringUnsigned();
					bBASE = true;
				}
				else {
				s.sError = "BLUEPRINT-VALUE";
				if (s.sLAST[s.iLAST + 1] == 76 && (*(long*)(s.sLAST + s.iLAST) - 19422138470236226L | *(long*)(s.sLAST + (s.iLAST + 4)) - 21955361721417808L | *(long*)(s.sLAST + (s.iLAST + 8)) - 18296242856329300L | *(long*)(s.sLAST + (s.iLAST + 12)) - 17170269937664076L) == 0L) { s.iLAST += 16;
					if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.XML_INVALID_ATTRIBUTE, "BLUEPRINT-VALUE", s.ExportText); }
					thiz.m_BLUEPRINT_VALUE = s.ScanIntegerStringUnsigned();
					bBLUEPRINT_VALUE = true;
				}
				else {
				s.sError = "INDEX";
				if (s.sLAST[s.iLAST + 1] == 78 && (*(long*)(s.sLAST + s.iLAST) - 19422065455923273L | *(int*)(s.sLAST + (s.iLAST + 4)) - 3997784) == 0L) { s.iLAST += 6;
					if (bINDEX) { throw new XmlScanException(Error.XML_INVALID_ATTRIBUTE, "INDEX", s.ExportText); }
					thiz.m_INDEX = s.ScanIntegerStringUnsigned();
					bINDEX = true;
				}
				else if (s.sLAST[s.iLAST] == '>' || *(ushort*)(s.sLAST + s.iLAST) == 47 && *(char*)(s.sLAST + (s.iLAST + 1)) == '>') {
					// fine, we end this loop
					break;
				} else { // we have to consume the xsi:type-attribute.
					s.ConsumeXsiAttribute(); // only xsi:[nil|type]="[...]" allowed.
				}
				}
				}
				}
				}
				}
			}
			s.sError = null;
			if (!bDEST) { throw new XmlScanException(Error.XML_ELEMENT_REQUIRED_BUT_MISSING, "USER-DEFINED-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF", s.ExportText); }
			// xml says this element ends here, no more content; so in that case it is advantageous to declare:
			bScanEndTag = true;
			if (*(ushort*)(s.sLAST + s.iLAST) == '>') s.iLAST++; else bScanEndTag = s.ConsumeEndLAST();

			// xml says the element continues, it has subelements(content) or text.
			if (bScanEndTag) { // we have to scan until an endtag
				// this could have xml-content as well, but it is optional!
				string sContent = s.Text();
				thiz.m_Value = sContent + s.TextToEndTag();
				s.SkipSpaces(); // action ConsumeWhiteSpaces
			} else {
				s.SkipSpaces(); // action ConsumeWhiteSpaces
			}
			return thiz;
		}
		}

	public partial class USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS {
		protected List<USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF> m_MANAGED_PHYSICAL_CHANNEL_REF;
		/// <summary>
		/// Represents the sub-element: MANAGED-PHYSICAL-CHANNEL-REF. Quantity = 0..* Type = USER-DEFINED-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF
		/// </summary>
		public List<USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF> MANAGED_PHYSICAL_CHANNEL_REF {
			get { return m_MANAGED_PHYSICAL_CHANNEL_REF; }
			set { m_MANAGED_PHYSICAL_CHANNEL_REF = value; }
			}
		/// <summary>
		/// This method serializes the content of this object to an XML-string. Use the empty string as a tag if you want to serialize this object as the root of an XML-document.
		/// This is a pure class, no subelement catches any information. The special attributes of this object are ignored.
		/// It is typical that the root of the serialization has not all elements filled. The consumer of the Xml shall state all given content as valid.
		/// </summary>
		/// <param name="sbXml">A writer for the result.</param>
		/// <param name="sTag">The tag or element to use.</param>
		/// <remarks>The special composition-exceptions are ignored! A composition becomes always part of this object.</remarks>
		/// <remarks>Elements without content are ignored, see <c>FromXml</c> for reverse operation.</remarks>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			Guard.Check();
			ToXmlP(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Here the internal: The recursive back end version of the serializer. Content element by content element.
		/// </summary>
		internal void ToXmlP(XmlStreamWriter sbXml, string sTag) {
			int iExtraBufferTagLength = 5 + sTag.Length; // < tag > at least for the buffer check
			sbXml.EnsureBuffer((uint)iExtraBufferTagLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_MANAGED_PHYSICAL_CHANNEL_REF != null) {
				// This Element is never part of a composition!
				foreach (USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF oSub in m_MANAGED_PHYSICAL_CHANNEL_REF) {
					if (oSub != null) {
						// serialize all given content of this element - no matter if that's conform to the specification (the specification is not checked)
						oSub.ToXml(sbXml, "MANAGED-PHYSICAL-CHANNEL-REF", "USER-DEFINED-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF");
					} // if
				} // foreach
			} // if list!= null
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Deserialize an XML-string.
		/// </summary>
		public static USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS FromXml(string sXml) {
			Guard.Check();
			using (XmlScanner s = new XmlScanner(sXml, "MANAGED-PHYSICAL-CHANNEL-REFS", false)) {
				return FromXmlP(s, out _);
			} // let go of the string when finished
		}
		/// <summary>
		/// Here the internal XML scan function for parsing another element inside the element tree. Content element by content element.
		/// </summary>
		internal static unsafe USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS FromXmlP(XmlScanner s, out bool bScanEndTag) {
			USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS thiz = new USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS();
			// xml says this element ends here, no more content; so in that case it is advantageous to declare:
			bScanEndTag = true;
			if (*(ushort*)(s.sLAST + s.iLAST) == '>') s.iLAST++; else bScanEndTag = s.ConsumeStartTagEnd();

			if(bScanEndTag) {
				// xml says the element continues, it has subelements(content) or text.
				// fill xml elements into properties. This is not a composition, no ObjectGraphReport tests for this object at this location.
				s.iSTACK++;
				s.sSTACK[s.iSTACK] = "MANAGED-PHYSICAL-CHANNEL-REF";
				for (; ; ) {
					s.SkipSpaces();
					s.EnsureBuffer(30);
					if (s.sLAST[s.iLAST] != '<' || s.sLAST[s.iLAST + 1] != 'M' || (*(long*)(s.sLAST + (s.iLAST + 1)) - 18296208497901645L | *(long*)(s.sLAST + (s.iLAST + 5)) - 12666666014277703L | *(long*)(s.sLAST + (s.iLAST + 9)) - 23362805323792464L | *(long*)(s.sLAST + (s.iLAST + 13)) - 21392377407275081L | *(long*)(s.sLAST + (s.iLAST + 17)) - 18296182728228909L | *(long*)(s.sLAST + (s.iLAST + 21)) - 21392394587865166L | *(long*)(s.sLAST + (s.iLAST + 25)) - 19703544727863341L) != 0L || !s.GrazeForEndTagCheckLast(29u)) break;
					s.iLAST += 29;
					if (thiz.m_MANAGED_PHYSICAL_CHANNEL_REF == null) { // the first one from several records.
						thiz.m_MANAGED_PHYSICAL_CHANNEL_REF = new List<USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF>();
					}
					thiz.m_MANAGED_PHYSICAL_CHANNEL_REF.Add(USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF.FromXmlP(s, out bool bScanEndTagSub));
					// Here we subelements are optional. An xml-comment or the end-tag could be possible. The next tag could be another sub-element although an end-tag was expected. If the sub-element scanned his own end-tag then we're out of sync.
					if (bScanEndTagSub) {
						s.EnsureBuffer(31);
						if (((*(int*)(s.sLAST + s.iLAST) - 3080252 | *(long*)(s.sLAST + (s.iLAST + 2)) - 18296208497901645L | *(long*)(s.sLAST + (s.iLAST + 6)) - 12666666014277703L | *(long*)(s.sLAST + (s.iLAST + 10)) - 23362805323792464L | *(long*)(s.sLAST + (s.iLAST + 14)) - 21392377407275081L | *(long*)(s.sLAST + (s.iLAST + 18)) - 18296182728228909L | *(long*)(s.sLAST + (s.iLAST + 22)) - 21392394587865166L | *(long*)(s.sLAST + (s.iLAST + 26)) - 19703544727863341L) != 0L)) { s.EndTagMismatch("MANAGED-PHYSICAL-CHANNEL-REF"); };
						s.iLAST += 30;
						// fine, we have to close this sub-element!
						if (*(ushort*)(s.sLAST + s.iLAST) == '>') s.iLAST++; else s.ConsumeSubEndLAST();
						// else: the end-tag for this subelement was consumed. We might have the next subelement or our end-tag.
					}
				} // for
				if (thiz.m_MANAGED_PHYSICAL_CHANNEL_REF != null) {
					thiz.m_MANAGED_PHYSICAL_CHANNEL_REF.TrimExcess();
				}
				s.iSTACK--;
				s.SkipSpaces(); // action ConsumeWhiteSpaces
			} else {
				s.SkipSpaces(); // action ConsumeWhiteSpaces
			}
			return thiz;
		}
		}

	public partial class USER_DEFINED_PHYSICAL_CHANNELPDU_TRIGGERINGS {
		protected List<PDU_TRIGGERING> m_PDU_TRIGGERING;
		/// <summary>
		/// Represents the sub-element: PDU-TRIGGERING. Quantity = 0..* Type = PDU-TRIGGERING
		/// </summary>
		public List<PDU_TRIGGERING> PDU_TRIGGERING {
			get { return m_PDU_TRIGGERING; }
			set { m_PDU_TRIGGERING = value; }
			}
		/// <summary>
		/// This method serializes the content of this object to an XML-string. Use the empty string as a tag if you want to serialize this object as the root of an XML-document.
		/// This is a pure class, no subelement catches any information. The special attributes of this object are ignored.
		/// It is typical that the root of the serialization has not all elements filled. The consumer of the Xml shall state all given content as valid.
		/// </summary>
		/// <param name="sbXml">A writer for the result.</param>
		/// <param name="sTag">The tag or element to use.</param>
		/// <remarks>The special composition-exceptions are ignored! A composition becomes always part of this object.</remarks>
		/// <remarks>Elements without content are ignored, see <c>FromXml</c> for reverse operation.</remarks>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			Guard.Check();
			ToXmlP(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Here the internal: The recursive back end version of the serializer. Content element by content element.
		/// </summary>
		internal void ToXmlP(XmlStreamWriter sbXml, string sTag) {
			int iExtraBufferTagLength = 5 + sTag.Length; // < tag > at least for the buffer check
			sbXml.EnsureBuffer((uint)iExtraBufferTagLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_PDU_TRIGGERING != null) {
				// This Element is never part of a composition!
				foreach (PDU_TRIGGERING oSub in m_PDU_TRIGGERING) {
					if (oSub != null) {
						// serialize all given content of this element - no matter if that's conform to the specification (the specification is not checked)
						oSub.ToXml(sbXml, "PDU-TRIGGERING", "PDU-TRIGGERING");
					} // if
				} // foreach
			} // if list!= null
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Deserialize an XML-string.
		/// </summary>
		public static USER_DEFINED_PHYSICAL_CHANNELPDU_TRIGGERINGS FromXml(string sXml) {
			Guard.Check();
			using (XmlScanner s = new XmlScanner(sXml, "PDU-TRIGGERINGS", false)) {
				return FromXmlP(s, out _);
			} // let go of the string when finished
		}
		/// <summary>
		/// Here the internal XML scan function for parsing another element inside the element tree. Content element by content element.
		/// </summary>
		internal static unsafe USER_DEFINED_PHYSICAL_CHANNELPDU_TRIGGERINGS FromXmlP(XmlScanner s, out bool bScanEndTag) {
			USER_DEFINED_PHYSICAL_CHANNELPDU_TRIGGERINGS thiz = new USER_DEFINED_PHYSICAL_CHANNELPDU_TRIGGERINGS();
			// xml says this element ends here, no more content; so in that case it is advantageous to declare:
			bScanEndTag = true;
			if (*(ushort*)(s.sLAST + s.iLAST) == '>') s.iLAST++; else bScanEndTag = s.ConsumeStartTagEnd();

			if(bScanEndTag) {
				// xml says the element continues, it has subelements(content) or text.
				// fill xml elements into properties. This is not a composition, no ObjectGraphReport tests for this object at this location.
				s.iSTACK++;
				s.sSTACK[s.iSTACK] = "PDU-TRIGGERING";
				for (; ; ) {
					s.SkipSpaces();
					s.EnsureBuffer(16);
					if (s.sLAST[s.iLAST] != '<' || s.sLAST[s.iLAST + 1] != 'P' || (*(long*)(s.sLAST + (s.iLAST + 1)) - 12666739028656208L | *(long*)(s.sLAST + (s.iLAST + 5)) - 19985036884443220L | *(long*)(s.sLAST + (s.iLAST + 9)) - 20548025491718215L | (long)(*(int*)(s.sLAST + (s.iLAST + 13)) - 4653134)) != 0L || !s.GrazeForEndTagCheckLast(15u)) break;
					s.iLAST += 15;
					if (thiz.m_PDU_TRIGGERING == null) { // the first one from several records.
						thiz.m_PDU_TRIGGERING = new List<PDU_TRIGGERING>();
					}
					thiz.m_PDU_TRIGGERING.Add(ValreRex.ASLL.PDU_TRIGGERING.FromXmlP(s, out bool bScanEndTagSub));
					// Here we subelements are optional. An xml-comment or the end-tag could be possible. The next tag could be another sub-element although an end-tag was expected. If the sub-element scanned his own end-tag then we're out of sync.
					if (bScanEndTagSub) {
						s.EnsureBuffer(17);
						if (((*(int*)(s.sLAST + s.iLAST) - 3080252 | *(long*)(s.sLAST + (s.iLAST + 2)) - 12666739028656208L | *(long*)(s.sLAST + (s.iLAST + 6)) - 19985036884443220L | *(long*)(s.sLAST + (s.iLAST + 10)) - 20548025491718215L | (long)(*(int*)(s.sLAST + (s.iLAST + 14)) - 4653134)) != 0L)) { s.EndTagMismatch("PDU-TRIGGERING"); };
						s.iLAST += 16;
						// fine, we have to close this sub-element!
						if (*(ushort*)(s.sLAST + s.iLAST) == '>') s.iLAST++; else s.ConsumeSubEndLAST();
						// else: the end-tag for this subelement was consumed. We might have the next subelement or our end-tag.
					}
				} // for
				if (thiz.m_PDU_TRIGGERING != null) {
					thiz.m_PDU_TRIGGERING.TrimExcess();
				}
				s.iSTACK--;
				s.SkipSpaces(); // action ConsumeWhiteSpaces
			} else {
				s.SkipSpaces(); // action ConsumeWhiteSpaces
			}
			return thiz;
		}
		}
	}
