/*
 * Converts an element with a required DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes and a text body to and from SWC_TO_ECU_MAPPINGPARTITION_REF objects. ToXml
 * hands the work to __ToXml, which sizes the writer up front and writes attributes in a set order,
 * omitting nulls. FromXml hands a scanner to mkn, which reads attributes by comparing characters
 * through a pointer into the scanner buffer, then collects the element text. A missing DEST makes
 * parsing fail.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TO_ECU_MAPPINGPARTITION_REF;
using System;
using System.Linq;

using ValreRex.Xml.Helper;
using Char = System.Char;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL {
		public partial class SWC_TO_ECU_MAPPINGPARTITION_REF : ValreRex.ASLL.ARRefBase {
				/// <summary>
				/// mkn requires this attribute on read, and __ToXml writes it every time.
				/// </summary>
				protected ECU_PARTITION__SUBTYPES_ENUM m_DEST;
				
				/// <summary>
				/// Text content of the element; null after reading an element with no body, and
				/// skipped on write when null.
				/// </summary>
				protected string m_Value;

		
				public ECU_PARTITION__SUBTYPES_ENUM DEST {
						get {
								return m_DEST;
						}
						set {
								m_DEST = value;
						}
				}
				/// <summary><code language="none">
				/// XML typ v XML Schema: String
				/// </code>
				/// </summary>
				public string Value {
						get {
								return m_Value;
						}
						set {
								m_Value = value;
						}
				}
				
		
				/// <summary>
				/// RuntimeGuard.Check runs before anything is written, and a CRLF follows the
				/// element, unlike a direct __ToXml call.
				/// </summary>
				public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
						RuntimeGuard.Check();
						this.__ToXml(sbXml, sTag, sType);
						sbXml.Append('\r', '\n');
				}
				internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
						// Space reserved before writing: constant parts plus eight per character
						// of each attribute that is set. With only DEST set and sTag
						// "PARTITION-REF" (13 characters) this comes to 128.
						int iLen = 5 + sTag.Length
										 + 8 + 13
										 + 5 + (m_S?.Length * 8 ?? 0)
										 + 5 + (m_T?.Length * 8 ?? 0)
										 + 8 + (m_BASE?.Length * 8 ?? 0)
										 + 19 + (m_BLUEPRINT_VALUE?.Length * 8 ?? 0)
										 + 9 + (m_INDEX?.Length * 8 ?? 0)
										 + 31
										 + 12;
						sbXml.EnsureCapacity((uint)iLen);
						sbXml.Append('<');
						sbXml.Append(sTag);
						// xsi:type is emitted only when sType is not this class's type name.
						if(sType != "SWC-TO-ECU-MAPPINGPARTITION-REF") {
								sbXml.Append(" xsi:type=\"SWC-TO-ECU-MAPPINGPARTITION-REF\"");
						}
						sbXml.Append(" DEST=\"");

						// DEST's text is s_aEnumNames at the enum's integer value; values of 1 or
						// more write nothing, giving DEST="".
						if((int)m_DEST < 1) {
								sbXml.AppendVariantEnumName(GroupEnums_ECU_PARTITION__SUBTYPES.s_aEnumNames[(int)m_DEST]);
						};
						sbXml.Append('"');
						if(m_S != null) {
							sbXml.Append(" S=\"");
							sbXml.AppendEscaped(m_S);
							sbXml.Append('"');
						}
						if(m_T != null) {
							sbXml.Append(" T=\"");
							sbXml.AppendEscaped(m_T);
							sbXml.Append('"');
						}
						if(m_BASE != null) {
							sbXml.Append(" BASE=\"");
							sbXml.AppendEscaped(m_BASE);
							sbXml.Append('"');
						}
						if(m_BLUEPRINT_VALUE != null) {
							sbXml.Append(" BLUEPRINT-VALUE=\"");
							sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
							sbXml.Append('"');
						}
						if(m_INDEX != null) {
							sbXml.Append(" INDEX=\"");
							sbXml.AppendEscaped(m_INDEX);
							sbXml.Append('"');
						}
						sbXml.Append('>');
						// With Value null the element is still written with an explicit end tag
						// and empty content.
						if(m_Value != null) { sbXml.AppendEscaped(m_Value); }
						sbXml.EndTag(sTag);
				}

		
				public static SWC_TO_ECU_MAPPINGPARTITION_REF FromXml(string sXml) {
						RuntimeGuard.Check();
						// The whole string is scanned with PARTITION-REF as the tag name, and
						// mkn's end-tag flag is dropped.
						using(XmlScanner src = new XmlScanner(sXml, "PARTITION-REF", false)) {
								bool bScanEndTag;
								return mkn(src, out bScanEndTag);
						}
				}

				internal static SWC_TO_ECU_MAPPINGPARTITION_REF mkn(XmlScanner s, out bool bScanEndTag) {
						unsafe {
								SWC_TO_ECU_MAPPINGPARTITION_REF x = new SWC_TO_ECU_MAPPINGPARTITION_REF();
								bool __b_m_DEST = false;
								bool __b_m_S = false;
								bool __b_m_T = false;
								bool __b_m_BASE = false;
								bool __b_m_BLUEPRINT_VALUE = false;
								bool __b_m_INDEX = false;
								while(true) {
										s.SkipWhitespace();
										// Ensures 16 characters at the cursor, the span of the
										// BLUEPRINT-VALUE test below including its '='.
										s.EnsureCapacity(16);
										char* w = (char*)s.Buffer + s.Position;
										s.CurrentAttribute = "DEST";
										// The tests check the characters at w against one
										// attribute name plus '=' each, with a one-character check
										// on w[1] before the full compare; the OR of differences
										// is zero only on an exact match. The cursor then moves
										// past the name and '=', throws DuplicateAttribute if that
										// attribute was already seen, and reads its value.
										if(w[1] == 'E' && 0 == (*(long*)w - 0x0054005300450044L | (long)(uint)(w[4] - '='))) { s.Position += 5; if(__b_m_DEST) { throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.LineNumber); } __b_m_DEST = true; x.m_DEST = (ECU_PARTITION__SUBTYPES_ENUM)s.ReadEnum(GroupEnums_ECU_PARTITION__SUBTYPES.s_aEnumNames); }
							 else { s.CurrentAttribute = "S"; if(*(uint*)w == 0x003D0053u) { s.Position += 2; if(__b_m_S) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.LineNumber); } __b_m_S = true; x.m_S = s.ReadAttributeValue(); }
							 else { s.CurrentAttribute = "T"; if(*(uint*)w == 0x003D0054u) { s.Position += 2; if(__b_m_T) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.LineNumber); } __b_m_T = true; x.m_T = s.ReadAttributeValue(); }
							 else { s.CurrentAttribute = "BASE"; if(w[1] == 'A' && 0 == (*(long*)w - 0x0045005300410042L | (long)(uint)(w[4] - '='))) { s.Position += 5; if(__b_m_BASE) { throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.LineNumber); } __b_m_BASE = true; x.m_BASE = s.ReadAttributeValue(); }
							 else { s.CurrentAttribute = "BLUEPRINT-VALUE"; if(w[1] == 'L' && 0 == (*(long*)w - 0x00450055004C0042L | *(long*)(w + 4) - 0x004E004900520050L | *(long*)(w + 8) - 0x00410056002D0054L | *(long*)(w + 12) - 0x003D00450055004CL)) { s.Position += 16; if(__b_m_BLUEPRINT_VALUE) { throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.LineNumber); } __b_m_BLUEPRINT_VALUE = true; x.m_BLUEPRINT_VALUE = s.ReadAttributeValue(); }
							 else { s.CurrentAttribute = "INDEX"; if(w[1] == 'N' && 0 == (*(long*)w - 0x00450044004E0049L | (long)(*(uint*)(w + 4) - 0x003D0058u))) { s.Position += 6; if(__b_m_INDEX) { throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.LineNumber); } __b_m_INDEX = true; x.m_INDEX = s.ReadAttributeValue(); }
							 else { if(w[0] == '>' || w[0] == '/' && w[1] == '>') { break; } s.SkipAttribute(); } } } } } }
								}
								s.CurrentAttribute = null;
								// This runs once the loop ends, so DEST may appear anywhere among
								// the attributes; the message names the type.
								if(!__b_m_DEST) { throw new XmlScanException(Error.MissingAttribute, "SWC-TO-ECU-MAPPINGPARTITION-REF", s.LineNumber); }
								bScanEndTag = true;
								// If the tag ends with '>' it is consumed directly; otherwise
								// ScanTagEnd decides, and when it returns false no text is read
								// and Value remains null.
								if(((char*)s.Buffer)[s.Position] == '>') { s.Position++; } else {
									bScanEndTag = s.ScanTagEnd();
								}
								if(bScanEndTag) {
										string sASLLVarNameHardCoded1 = s.ReadText();
										x.m_Value = sASLLVarNameHardCoded1 + s.ReadTextToEndTag();
										// Trailing whitespace is skipped whether or not body text
										// was read.
										s.SkipWhitespace();
								} else {
										s.SkipWhitespace();
								}
								return x;
						}
				}
		}
}
