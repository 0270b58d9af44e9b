/*
 * Serializes and parses an element whose content is a sequence of HW-PIN-CONNECTOR children,
 * stored in one list. ToXml writes the opening tag, each non-null list entry through the child's
 * own ToXml, and then the closing tag. FromXml wraps the string in a scanner, and
 * FromXmlScanIntern reads child elements by comparing raw UTF-16 characters in the scanner buffer.
 * Each child is handed to HW_PIN_CONNECTOR.FromXmlScanIntern, and its closing tag is verified here
 * afterwards. The scanner's m_uPos, m_uDepth and m_asTag are shared with the child parser and must
 * be balanced on return.
 */
using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_PIN_GROUP_CONNECTORHW_PIN_CONNECTIONS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class HW_PIN_GROUP_CONNECTORHW_PIN_CONNECTIONS
	{
		/// <summary>
		/// Stays null until the first child is parsed or a caller assigns it, so a missing list and
		/// an empty element are both possible states.
		/// </summary>
		protected System.Collections.Generic.List<ValreRex.ASLL.HW_PIN_CONNECTOR> m_HW_PIN_CONNECTOR;

		#region Properties

		public System.Collections.Generic.List<ValreRex.ASLL.HW_PIN_CONNECTOR> HW_PIN_CONNECTOR { get { return m_HW_PIN_CONNECTOR; } set { m_HW_PIN_CONNECTOR=value; } } // HW_PIN_CONNECTOR 

		#endregion

		#region XMLOut

		/// <summary>
		/// Writes the element and then a line break, so consecutive siblings each start on their
		/// own line.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag){
			ToXmlTagIntern(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		#pragma warning disable 0169
		#pragma warning disable 0219
		internal void ToXmlTagIntern(XmlStreamWriter sbXml, string sTag){
			// Reserves space for the tag name plus five characters of markup; for a tag of 18
			// characters that is 23.
			int iLen = 5;
			iLen += sTag.Length;
			sbXml.ReserveLength((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			// Null entries are skipped, so a list holding only nulls writes the same empty element
			// as a null list.
			if (m_HW_PIN_CONNECTOR!=null){
				for (int i=0;i<m_HW_PIN_CONNECTOR.Count;i++){
					if (m_HW_PIN_CONNECTOR[i]!=null){
						m_HW_PIN_CONNECTOR[i].ToXml(sbXml, "HW-PIN-CONNECTOR", "HW-PIN-CONNECTOR");
					}
				}
			}

			sbXml.XmlClose(sTag);
		} // ToXmlIntern


		#endregion

		#region XMLIn

		/// <summary>
		/// The scanner is disposed when parsing returns or throws, and the end-tag flag is not
		/// needed at top level.
		/// </summary>
		public static ValreRex.ASLL.HW_PIN_GROUP_CONNECTORHW_PIN_CONNECTIONS FromXml(string sXml){
			using(ScanXml q = new ScanXml(sXml, "HW-PIN-CONNECTIONS", false)){ // Root-Knoten und Arrayzähler auf 1.
				bool bScanEndTag;
				return FromXmlScanIntern(q, out bScanEndTag);
			}
		} // FromXml

		#pragma warning disable 0162
		#pragma warning disable 0219
		/// <summary>
		/// Expects the scanner positioned just after the tag name. The opening tag is finished
		/// first, then children are read until the next content is not a matching child start tag.
		/// </summary>
		internal static unsafe ValreRex.ASLL.HW_PIN_GROUP_CONNECTORHW_PIN_CONNECTIONS FromXmlScanIntern(ScanXml s, out bool bScanEndTag){
			ValreRex.ASLL.HW_PIN_GROUP_CONNECTORHW_PIN_CONNECTIONS oByLeg = new ValreRex.ASLL.HW_PIN_GROUP_CONNECTORHW_PIN_CONNECTIONS(); // Das zurück zu gebende Objekt wird erzeugt.
			bScanEndTag=true;
			// A bare '>' is consumed directly; anything else goes to ScanTagEnd, whose false
			// result leaves the object without children.
			if (s.m_pBuffer[s.m_uPos]=='>') // Extraktion des Tag Temrinators
				s.m_uPos++;
			else
				bScanEndTag=s.ScanTagEnd();
			if (bScanEndTag){
				// The expected child tag name is registered one level deeper for the scanner while
				// the children are read, and the level is dropped again after the loop.
				s.m_uDepth++;
				s.m_asTag[s.m_uDepth]="HW-PIN-CONNECTOR";
				for(;;){ // Schleife zum einlesen mehrerer XML-Elemente
					s.ScanSChar(); // optionale Leerzeichen

					// Eighteen characters are needed: '<' plus sixteen name characters plus the
					// one checked by ScanAsNameTerminator.
					s.ScanCheckBufferSize(18);
					// The single 'H' test rejects most input cheaply. Four 64-bit reads then
					// compare sixteen characters at once, and ScanAsNameTerminator(17) requires
					// the name to end there, so longer names do not match.
					if(s.m_pBuffer[s.m_uPos]=='<' && ((ushort*)(s.m_pBuffer+s.m_uPos))[1]=='H' && 
					*((ulong*)(((ushort*)(s.m_pBuffer+s.m_uPos))+1))==0x0050002D00570048UL &&
					*((ulong*)(((ushort*)(s.m_pBuffer+s.m_uPos))+5))==0x0043002D004E0049UL &&
					*((ulong*)(((ushort*)(s.m_pBuffer+s.m_uPos))+9))==0x0045004E004E004FUL &&
					*((ulong*)(((ushort*)(s.m_pBuffer+s.m_uPos))+13))==0x0052004F00540043UL &&
					s.ScanAsNameTerminator(17)){
						s.m_uPos+=17;
						try{ // Objekt erzeugen der referenzierten Klasse und abarbeiten aufrufen.
							// The list is created only when a first child is found.
							if(oByLeg.m_HW_PIN_CONNECTOR==null)
								oByLeg.m_HW_PIN_CONNECTOR=new System.Collections.Generic.List<ValreRex.ASLL.HW_PIN_CONNECTOR>();
							bool bHW_PIN_CONNECTOR;
							oByLeg.m_HW_PIN_CONNECTOR.Add(ValreRex.ASLL.HW_PIN_CONNECTOR.FromXmlScanIntern(s, out bHW_PIN_CONNECTOR));
							if (bHW_PIN_CONNECTOR){
								// Only a child that reported a separate end tag needs its closing
								// tag checked. The 32-bit read and four 64-bit reads cover 18
								// characters, which is why m_uPos then advances by 18.
								s.ScanCheckBufferSize(19);
								if((*(uint*)(s.m_pBuffer+s.m_uPos)!=0x002F003C) ||
									*((ulong*)(((ushort*)(s.m_pBuffer+s.m_uPos))+2))!=0x0050002D00570048UL ||
									*((ulong*)(((ushort*)(s.m_pBuffer+s.m_uPos))+6))!=0x0043002D004E0049UL ||
									*((ulong*)(((ushort*)(s.m_pBuffer+s.m_uPos))+10))!=0x0045004E004E004FUL ||
									*((ulong*)(((ushort*)(s.m_pBuffer+s.m_uPos))+14))!=0x0052004F00540043UL){
									s.ScanTagEndmiss("HW-PIN-CONNECTOR");
								}
								s.m_uPos+=18;
								// The closing tag may carry more before its '>'; ScanTagEndclose
								// handles that case.
								if(s.m_pBuffer[s.m_uPos]=='>') // Extraktion des Tag Temrinators
									s.m_uPos++;
								else
									s.ScanTagEndclose();
							}
						}catch{
							throw;
						}
						continue; // while
					}
					// Reached when the next content is not a child start tag, typically this
					// element's own closing tag.
					break; // loop
				} //while
				// Shrinks the list capacity to the number of parsed children.
				if (oByLeg.m_HW_PIN_CONNECTOR!=null)
					oByLeg.m_HW_PIN_CONNECTOR.TrimExcess();
				s.m_uDepth--;
				s.ScanSChar(); // optionale Leerzeichen
			}else{
				s.ScanSChar(); // Leerzeichen zwischen Tag-Ende und Inhalt-Anfang "<tagname>&lt;Inhalt"
			}
			return oByLeg;
		}
		#pragma warning restore 0219
		#pragma warning restore 0162

		#endregion
		public HW_PIN_GROUP_CONNECTORHW_PIN_CONNECTIONS(){}
	} // Class: HW_PIN_CONNECTIONS
} // Namespace ValreRex.ASLL
