/*
 * Converts a reference element to and from XML. The element has a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. WriteXml writes the
 * attributes, then Value as the element text, then the end tag, and ToXml adds a trailing CRLF.
 * FromXml opens an XmlStreamScanner on the string and calls ScanXml. ScanXml reads attributes in
 * any order until '>' or "/>", rejects duplicates and a missing DEST, and reads the text only when
 * an end tag is expected. DEST is written and parsed through the same ms_saDEST table, so the
 * table's indices must stay aligned with EXCLUSIVE_AREA__SUBTYPES_ENUM.
 */
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF;
using System;
using System.Runtime;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
	public partial class RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF : ARRefBase {
		#region properties
		//RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF
		//Properties

		//DEST
		protected EXCLUSIVE_AREA__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// ScanXml requires DEST: if the attribute is absent, it throws Missing_attribute.
		/// </summary>
		public EXCLUSIVE_AREA__SUBTYPES_ENUM DEST {
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		//Properties

		#region _InnerValue
		//RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF
		protected string m_Value;
		/// <summary>
		/// This is the element's text content. On read it is the normalized string followed by
		/// whatever ScanTimeoutUntilStart returns.
		/// </summary>
		public string Value {
			get { return m_Value; }
			set { m_Value = value; }
		}
		#endregion
		#endregion
		#region method serialisation
		//RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			d.h.oop.Ooops();
			WriteXml(sbXml, sTag, sType);
			// A CRLF follows the element. WriteXml alone writes none.
			sbXml.Write('\r', '\n'); //autonewline
			return;
		} //ToXml()

		// Derivate complex subtype: code for root class
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			// The size hint gives each optional attribute's text 8 slots per character and uses
			// fixed counts for the names and markup; Value is not counted. Example: a tag of 30
			// characters with only S set, length 4, gives 5+30+8+14+5+32+5+8+19+9+76+12 = 223.
			int dwXmlSize = 5 + sTag.Length + 8+14+5+ ((null!=m_S)?(m_S.Length*8):0)+5+ ((null!=m_T)?(m_T.Length*8):0)+8+ ((null!=m_BASE)?(m_BASE.Length*8):0)+19+ ((null!=m_BLUEPRINT_VALUE)?(m_BLUEPRINT_VALUE.Length*8):0)+9+ ((null!=m_INDEX)?(m_INDEX.Length*8):0)+76+12;
			sbXml.Prepare((uint)dwXmlSize); //Preallocate
			sbXml.Write('<'); sbXml.Write(sTag);
			// xsi:type is written only when the expected type name sType differs from this type's
			// name. Passing exactly that name writes no type attribute.
			if("RUNNABLE-ENTITYRUNS-INSIDE-EXCLUSIVE-AREA-REFSRUNS-INSIDE-EXCLUSIVE-AREA-REF"!=sType) { sbXml.Write(" xsi:type=\"RUNNABLE-ENTITYRUNS-INSIDE-EXCLUSIVE-AREA-REFSRUNS-INSIDE-EXCLUSIVE-AREA-REF\""); }
			// DEST is always written as the first plain attribute. Its text comes from ms_saDEST,
			// indexed by the enum's integer value, when the check below passes.
			sbXml.Write(" DEST=\"");
			if(1>(int)m_DEST) {
				sbXml.WriteRaw(c.RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF.ms_saDEST[(int)m_DEST]);
			}
			sbXml.Write('"');
			//Attributes
			if(null!=m_S) {
				// Each optional attribute is written only when it is non-null, in the fixed order
				// S, T, BASE, BLUEPRINT-VALUE, INDEX, and its text goes through WriteAttribute.
				sbXml.Write(" S=\""); sbXml.WriteAttribute(m_S); sbXml.Write('"');
			} //if(null!=m_S)
			if(null!=m_T) {
				sbXml.Write(" T=\""); sbXml.WriteAttribute(m_T); sbXml.Write('"');
			} //if(null!=m_T)
			if(null!=m_BASE) {
				sbXml.Write(" BASE=\""); sbXml.WriteAttribute(m_BASE); sbXml.Write('"');
			} //if(null!=m_BASE)
			if(null!=m_BLUEPRINT_VALUE) {
				sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteAttribute(m_BLUEPRINT_VALUE); sbXml.Write('"');
			} //if(null!=m_BLUEPRINT_VALUE)
			if(null!=m_INDEX) {
				sbXml.Write(" INDEX=\""); sbXml.WriteAttribute(m_INDEX); sbXml.Write('"');
			} //if(null!=m_INDEX)
			sbXml.Write('>');
			// A null Value writes no text between the start tag and WriteEndTag. A non-null Value
			// goes through the same WriteAttribute path as the attributes.
			if(null != m_Value ) {
				sbXml.WriteAttribute(m_Value);
				} //if(null != m_Value)
			sbXml.WriteEndTag(sTag);
		} //WriteXml()


		public static RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF FromXml(string sXml) {
			d.h.oop.Ooops();
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "RUNS-INSIDE-EXCLUSIVE-AREA-REF", false)) {
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		} //FromXml()

		#endregion
		#region method XmlScanner
		//RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF

		// Derivate complex subtype: code for root class
		internal static unsafe RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			#region instance local data
			RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF result=new RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF();
			// These per-attribute flags turn a second occurrence of the same attribute into a
			// Duplicated_node exception.
			bool bFound_DEST=false;
			bool bFound_S=false;
			bool bFound_T=false;
			bool bFound_BASE=false;
			bool bFound_BLUEPRINT_VALUE=false;
			bool bFound_INDEX=false;
			char* p;
			#endregion
			//check all child elements and attributes
			while(true) {
				// Prepare(16) fits the longest test, "BLUEPRINT-VALUE=", which reads 16 characters
				// from the index.
				s.ScanWhiteSpace(); s.Prepare(16);
				p=(char*)(void*)s.m_pBuffer;
				#region check for possible attribute DEST
				s.m_sAttribute="DEST";
				// Each test compares the attribute name and its trailing '=' with packed character
				// reads. The advance is the name length plus one, for example 5 for DEST.
				if('E'==p[s.m_dwBufferIndex+1]&&0x0054005300450044L==*(long*)(p+s.m_dwBufferIndex)&&'='==p[s.m_dwBufferIndex+4]) {
					s.m_dwBufferIndex+=5; //DEST
					//enum
					if(bFound_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicated_node, "DEST", s.m_dwLineNo);
					// ScanEnum returns an index into ms_saDEST, which is cast directly to the
					// enum.
					result.m_DEST=(EXCLUSIVE_AREA__SUBTYPES_ENUM)s.ScanEnum(c.RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF.ms_saDEST);
					bFound_DEST=true;
				#endregion
				} else {
					#region check for possible attribute S
					s.m_sAttribute="S";
					// S and T are one letter each, so a single uint read covers the letter and
					// '=', and the advance is 2.
					if(0x003D0053u==*(uint*)(p+s.m_dwBufferIndex)) {
						s.m_dwBufferIndex+=2; //S
						if(bFound_S) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicated_node, "S", s.m_dwLineNo);
						result.m_S=s.ScanAttributeValue();
						bFound_S=true;
					#endregion
					} else {
						#region check for possible attribute T
						s.m_sAttribute="T";
						if(0x003D0054u==*(uint*)(p+s.m_dwBufferIndex)) {
							s.m_dwBufferIndex+=2; //T
							if(bFound_T) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicated_node, "T", s.m_dwLineNo);
							result.m_T=s.ScanAttributeValue();
							bFound_T=true;
						#endregion
						} else {
							#region check for possible attribute BASE
							s.m_sAttribute="BASE";
							if('A'==p[s.m_dwBufferIndex+1]&&0x0045005300410042L==*(long*)(p+s.m_dwBufferIndex)&&'='==p[s.m_dwBufferIndex+4]) {
								s.m_dwBufferIndex+=5; //BASE
								if(bFound_BASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicated_node, "BASE", s.m_dwLineNo);
								result.m_BASE=s.ScanAttributeValue();
								bFound_BASE=true;
							#endregion
							} else {
								#region check for possible attribute BLUEPRINT_VALUE
								s.m_sAttribute="BLUEPRINT-VALUE";
								if('L'==p[s.m_dwBufferIndex+1]&&0x00450055004C0042L==*(long*)(p+s.m_dwBufferIndex)&&0x004E004900520050L==*(long*)(p+s.m_dwBufferIndex+4)
								&&0x00410056002D0054L==*(long*)(p+s.m_dwBufferIndex+8)&&0x003D00450055004CL==*(long*)(p+s.m_dwBufferIndex+12)) {
									// 16 is the 15-character name plus '='.
									s.m_dwBufferIndex+=16; //BLUEPRINT_VALUE
									if(bFound_BLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicated_node, "BLUEPRINT-VALUE", s.m_dwLineNo);
									result.m_BLUEPRINT_VALUE=s.ScanAttributeValue();
									bFound_BLUEPRINT_VALUE=true;
								#endregion
								} else {
									#region check for possible attribute INDEX
									s.m_sAttribute="INDEX";
									// One long read and one uint read cover the six characters of
									// "INDEX=".
									if('N'==p[s.m_dwBufferIndex+1]&&0x00450044004E0049L==*(long*)(p+s.m_dwBufferIndex)&&0x003D0058u==*(uint*)(p+s.m_dwBufferIndex+4)) {
										s.m_dwBufferIndex+=6; //INDEX
										if(bFound_INDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicated_node, "INDEX", s.m_dwLineNo);
										result.m_INDEX=s.ScanAttributeValue();
										bFound_INDEX=true;
									#endregion
									} else {
										//end of (fast sub)element loop
										//check for end tag (fast)
										if('>'==p[s.m_dwBufferIndex] || '/'==p[s.m_dwBufferIndex]&&'>'==p[s.m_dwBufferIndex+1]) {
											// '>' or "/>" ends the attribute list. Any other
											// character goes to CheckFirstAttributeWhiteSpace, and
											// then the loop tests again.
											break;
										} else s.CheckFirstAttributeWhiteSpace();
									}
								}
							}
						}
					}
				}
			} //while
			// m_sAttribute is set before each name test and cleared here once attribute reading is
			// over.
			s.m_sAttribute=null;
			// DEST is checked only after the loop, so an earlier duplicate attribute is reported
			// first.
			if(!bFound_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Missing_attribute, "RUNNABLE-ENTITYRUNS-INSIDE-EXCLUSIVE-AREA-REFSRUNS-INSIDE-EXCLUSIVE-AREA-REF", s.m_dwLineNo);
			bScanEndTag=true;
			//WS: ScanWhiteSpace
			p=(char*)(void*)s.m_pBuffer;
			// A '>' here means content follows. Otherwise ScanTimeoutWhiteSpaceAfterAttributes
			// decides whether an end tag is expected.
			if('>'==p[s.m_dwBufferIndex]) s.m_dwBufferIndex++; else {
				//WS: ScanTimeoutWhiteSpace
				bScanEndTag=s.ScanTimeoutWhiteSpaceAfterAttributes();
			}
			if(bScanEndTag) {
				// The normalized text is joined with the result of ScanTimeoutUntilStart to form
				// Value.
				String sValue=s.ScanXmlNormalizedString();
				result.m_Value = sValue + s.ScanTimeoutUntilStart();
				// Leaves the index on the next tag so that the caller can check this element's end
				// tag.
				s.ScanWhiteSpace(); //needed to proper detect end tag
			} //if(bScanEndTag)
			else s.ScanWhiteSpace(); //needed to proper detect end tag

			return result;
		} //ScanXml()
		#endregion
	} //class RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF
} //ns
