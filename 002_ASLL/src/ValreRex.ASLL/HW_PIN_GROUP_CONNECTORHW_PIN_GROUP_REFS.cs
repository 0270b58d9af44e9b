/*
 * Serializes and parses an element that holds a list of HW-PIN-GROUP-REF children, each a
 * HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFSHW_PIN_GROUP_REF. Writing emits the opening tag, every
 * non-null entry and the closing tag. When writing, it passes the child's own type name, so the
 * child leaves out its xsi:type attribute. Reading runs through one scanner shared with the child
 * parser: it consumes the opening tag, loops over matching child start tags, and verifies each
 * child's closing tag. It then restores the scanner depth.
 */
using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFS
	{
		/// <summary>
		/// Null until a child is parsed or assigned; entries appear in document order.
		/// </summary>
		protected System.Collections.Generic.List<ValreRex.ASLL.HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFSHW_PIN_GROUP_REF> m_HW_PIN_GROUP_REF;

		#region Properties

		public System.Collections.Generic.List<ValreRex.ASLL.HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFSHW_PIN_GROUP_REF> HW_PIN_GROUP_REF { get { return m_HW_PIN_GROUP_REF; } set { m_HW_PIN_GROUP_REF=value; } } // HW_PIN_GROUP_REF 

		#endregion

		#region XMLOut

		/// <summary>
		/// Appends a line break after the closing tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag){
			ToXmlTagIntern(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		#pragma warning disable 0169
		#pragma warning disable 0219
		internal void ToXmlTagIntern(XmlStreamWriter sbXml, string sTag){
			// Five markup characters plus the tag name; for "HW-PIN-GROUP-REFS" (17 characters)
			// this reserves 22.
			int iLen = 5;
			iLen += sTag.Length;
			sbXml.ReserveLength((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_HW_PIN_GROUP_REF!=null){
				for (int i=0;i<m_HW_PIN_GROUP_REF.Count;i++){
					// The type argument matches the child's own type string, so the child writes
					// no xsi:type. Null entries produce nothing and are therefore lost on a round
					// trip.
					if (m_HW_PIN_GROUP_REF[i]!=null){
						m_HW_PIN_GROUP_REF[i].ToXml(sbXml, "HW-PIN-GROUP-REF", "HW-PIN-GROUP-CONNECTORHW-PIN-GROUP-REFSHW-PIN-GROUP-REF");
					}
				}
			}

			sbXml.XmlClose(sTag);
		} // ToXmlIntern


		#endregion

		#region XMLIn

		/// <summary>
		/// Builds a scanner over the whole string, parses, and disposes the scanner even when
		/// parsing throws.
		/// </summary>
		public static ValreRex.ASLL.HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFS FromXml(string sXml){
			using(ScanXml q = new ScanXml(sXml, "HW-PIN-GROUP-REFS", false)){ // Root-Knoten und Arrayzähler auf 1.
				bool bScanEndTag;
				return FromXmlScanIntern(q, out bScanEndTag);
			}
		} // FromXml

		#pragma warning disable 0162
		#pragma warning disable 0219
		/// <summary>
		/// The caller has already matched the tag name; this method completes the opening tag, then
		/// reads children until something other than a child start tag follows.
		/// </summary>
		internal static unsafe ValreRex.ASLL.HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFS FromXmlScanIntern(ScanXml s, out bool bScanEndTag){
			ValreRex.ASLL.HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFS oHW_PIN_GROUP_REF = new ValreRex.ASLL.HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFS(); // Das zurück zu gebende Objekt wird erzeugt.
			bScanEndTag=true;
			// A false result from ScanTagEnd means no child content is read and the list stays
			// null.
			if (s.m_pBuffer[s.m_uPos]=='>') // Extraktion des Tag Temrinators
				s.m_uPos++;
			else
				bScanEndTag=s.ScanTagEnd();
			if (bScanEndTag){
				// While children are read, the scanner records the expected child tag name one
				// level deeper; after the loop the level is decremented again.
				s.m_uDepth++;
				s.m_asTag[s.m_uDepth]="HW-PIN-GROUP-REF";
				for(;;){ // Schleife zum einlesen mehrerer XML-Elemente
					s.ScanSChar(); // optionale Leerzeichen

					// Room for '<', sixteen name characters and the terminator character checked
					// at offset 17.
					s.ScanCheckBufferSize(18);
					// After the 'H' precheck, four 64-bit reads compare sixteen UTF-16 characters.
					// ScanAsNameTerminator(17) then makes sure the name ends there rather than
					// being a prefix of a longer one.
					if(s.m_pBuffer[s.m_uPos]=='<' && ((ushort*)(s.m_pBuffer+s.m_uPos))[1]=='H' && 
					*((ulong*)(((ushort*)(s.m_pBuffer+s.m_uPos))+1))==0x0050002D00570048UL &&
					*((ulong*)(((ushort*)(s.m_pBuffer+s.m_uPos))+5))==0x0047002D004E0049UL &&
					*((ulong*)(((ushort*)(s.m_pBuffer+s.m_uPos))+9))==0x00500055004F0052UL &&
					*((ulong*)(((ushort*)(s.m_pBuffer+s.m_uPos))+13))==0x004600450052002DUL &&
					s.ScanAsNameTerminator(17)){
						s.m_uPos+=17;
						try{ // Objekt erzeugen der referenzierten Klasse und abarbeiten aufrufen.
							// Created on the first matching child only.
							if(oHW_PIN_GROUP_REF.m_HW_PIN_GROUP_REF==null)
								oHW_PIN_GROUP_REF.m_HW_PIN_GROUP_REF=new System.Collections.Generic.List<ValreRex.ASLL.HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFSHW_PIN_GROUP_REF>();
							bool bHW_PIN_GROUP_REF;
							// The child parser reads attributes and text, and its out flag reports
							// whether a separate end tag still has to be consumed here.
							oHW_PIN_GROUP_REF.m_HW_PIN_GROUP_REF.Add(ValreRex.ASLL.HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFSHW_PIN_GROUP_REF.FromXmlScanIntern(s, out bHW_PIN_GROUP_REF));
							if (bHW_PIN_GROUP_REF){
								// Nineteen characters are checked for: eighteen compared by one
								// 32-bit and four 64-bit reads, plus the one tested for '>'
								// afterwards.
								s.ScanCheckBufferSize(19);
								if((*(uint*)(s.m_pBuffer+s.m_uPos)!=0x002F003C) ||
									*((ulong*)(((ushort*)(s.m_pBuffer+s.m_uPos))+2))!=0x0050002D00570048UL ||
									*((ulong*)(((ushort*)(s.m_pBuffer+s.m_uPos))+6))!=0x0047002D004E0049UL ||
									*((ulong*)(((ushort*)(s.m_pBuffer+s.m_uPos))+10))!=0x00500055004F0052UL ||
									*((ulong*)(((ushort*)(s.m_pBuffer+s.m_uPos))+14))!=0x004600450052002DUL){
									// Called when the 18 characters do not match; the position
									// still advances by 18 afterwards.
									s.ScanTagEndmiss("HW-PIN-GROUP-REF");
								}
								s.m_uPos+=18;
								// The '>' is consumed directly; otherwise ScanTagEndclose handles
								// the rest of the closing tag.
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
					// Any other content ends the child list.
					break; // loop
				} //while
				// Releases unused list capacity after the last child.
				if (oHW_PIN_GROUP_REF.m_HW_PIN_GROUP_REF!=null)
					oHW_PIN_GROUP_REF.m_HW_PIN_GROUP_REF.TrimExcess();
				s.m_uDepth--;
				s.ScanSChar(); // optionale Leerzeichen
			}else{
				s.ScanSChar(); // Leerzeichen zwischen Tag-Ende und Inhalt-Anfang "<tagname>&lt;Inhalt"
			}
			return oHW_PIN_GROUP_REF;
		}
		#pragma warning restore 0219
		#pragma warning restore 0162

		#endregion
		public HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFS(){}
	} // Class: HW_PIN_GROUP_REFS
} // Namespace ValreRex.ASLL
