/*
 * Reads and writes one reference element that carries a required DEST enum attribute, five
 * optional string attributes and optional text content. ToXml writes the element through the
 * writer and FromXml builds a new instance from a scanner. DEST is written as a label looked up in
 * LabelTables.cS and read back by ScanEnum against the same table. Attributes may arrive in any
 * order, duplicates throw and a missing DEST throws after the attribute loop.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_RECEIVED_EVENTSTART_ON_EVENT_REF;
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;


namespace ValreRex.ASLL {
public partial class DATA_RECEIVED_EVENTSTART_ON_EVENT_REF : ARRefBase {

	#region Accessors

	protected RUNNABLE_ENTITY__SUBTYPES_ENUM m_DEST;
	public RUNNABLE_ENTITY__SUBTYPES_ENUM DEST {
		get { return m_DEST; }
		set { m_DEST = value; }
	}
	protected string m_Value;
	public string Value {
		get { return m_Value; }
		set { m_Value = value; }
	}
	#endregion

	#region Xml Operations

	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
		if(System.Diagnostics.Debugger.IsLogging()) System.Diagnostics.Debugger.Log(0, "Marshal", "ToXml " + GetType().FullName + " tag=" + sTag + "\n");
		ToXml__143CFAA7(sbXml, sTag, sType);
		// Only the public entry point ends the element with a line break; the internal writer adds
		// none.
		sbXml.Append('\r', '\n');
	}
	internal void ToXml__143CFAA7(XmlStreamWriter sbXml, string sTag, string sType) {
		// The estimate is fixed widths plus 8 per character of each present string; with a
		// 10-character tag and every string null it is 5+10+8+15+5+5+8+19+9+37+12 = 133.
		uint uiXmlSize = (uint)(5 + sTag.Length + 8 + 15 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 37 + 12);
		sbXml.Reserve(uiXmlSize);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is written only when the caller's expected type differs from this element's own
		// type name.
		if(sType != "DATA-RECEIVED-EVENTSTART-ON-EVENT-REF") { sbXml.Append(" xsi:type=\"DATA-RECEIVED-EVENTSTART-ON-EVENT-REF\""); }
		sbXml.Append(" DEST=\"");
		// Only enum values below 1 are looked up in LabelTables.cS; for any other value the DEST
		// attribute is written with empty quotes.
		if ((int)m_DEST < 1) { sbXml.Append(LabelTables.cS[(int)m_DEST]);}
		sbXml.Append('"');
		if (m_S != null) {
			sbXml.Append(" S=\"");
			sbXml.AppendXmlText(m_S);
			sbXml.Append('"');
		}
		if (m_T != null) {
			sbXml.Append(" T=\"");
			sbXml.AppendXmlText(m_T);
			sbXml.Append('"');
		}
		if (m_BASE != null) {
			sbXml.Append(" BASE=\"");
			sbXml.AppendXmlText(m_BASE);
			sbXml.Append('"');
		}
		if (m_BLUEPRINT_VALUE != null) {
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.AppendXmlText(m_BLUEPRINT_VALUE);
			sbXml.Append('"');
		}
		if (m_INDEX != null) {
			sbXml.Append(" INDEX=\"");
			sbXml.AppendXmlText(m_INDEX);
			sbXml.Append('"');
		}
		sbXml.Append('>');
		// A null Value gives an element with no content, but both the start and end tags are still
		// written.
		if (m_Value != null){ 
			sbXml.AppendXmlText(m_Value); 
		}
		sbXml.AppendEndTag(sTag);
	}

	public static DATA_RECEIVED_EVENTSTART_ON_EVENT_REF FromXml(string sXml) {
		if(System.Diagnostics.Debugger.IsLogging()) System.Diagnostics.Debugger.Log(0, "Marshal", "FromXml DATA_RECEIVED_EVENTSTART_ON_EVENT_REF");
		// The scanner is disposed when parsing returns or throws; the end-tag flag is discarded
		// here.
		using (XmlScan scan = new XmlScan(sXml, "START-ON-EVENT-REF", false)) {
			bool bScanEndTag;
			return FromXml__7EB0CFF7(scan, out bScanEndTag);
		}
	}
	internal unsafe static DATA_RECEIVED_EVENTSTART_ON_EVENT_REF FromXml__7EB0CFF7(XmlScan s, out bool bScanEndTag) {
		DATA_RECEIVED_EVENTSTART_ON_EVENT_REF a = new DATA_RECEIVED_EVENTSTART_ON_EVENT_REF();
		// One flag per attribute detects repeats, and the DEST flag also enforces that DEST is
		// required.
		bool fDEST=false, fS=false, fT=false, fBASE=false, fBLUEPRINT_VALUE=false, fINDEX=false;

		for(;;) {
			s.FirstAttribute();
			// Reserves 16 positions, the width of the widest comparison below, which advances the
			// position by 16.
			s.Reserve(16);
			s.m_Name = "DEST";
			// Each branch compares raw characters at the current position in wide reads; on a
			// match the position skips past exactly the width tested before the value is scanned.
			if(*((((UInt16*)s.m_cptr)+s.m_uiPos+1))==0x45 &&	(*((Int64*)(((UInt16*)s.m_cptr)+s.m_uiPos))^(Int64)23644254530502724L | (Int64)(((uint)*((((UInt16*)s.m_cptr)+s.m_uiPos+4)))-0x3d) )==0) {
				s.m_uiPos+=5;
				// A repeated attribute throws with its name and the current line number instead of
				// overwriting the earlier value.
				if(fDEST) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.m_iLineNo); }
				a.m_DEST = (RUNNABLE_ENTITY__SUBTYPES_ENUM)s.ScanEnum(LabelTables.cS);
				fDEST = true;
			} else {
				 s.m_Name = "S";
				if(*(UInt32*)(((UInt16*)s.m_cptr)+s.m_uiPos)==0x3d0053U) {
					s.m_uiPos+=2;
					if(fS) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.m_iLineNo); }
					a.m_S = s.ScanString();
					fS = true;
				} else {
					 s.m_Name = "T";
					if(*(UInt32*)(((UInt16*)s.m_cptr)+s.m_uiPos)==0x3d0054U) {
						s.m_uiPos+=2;
						if(fT) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.m_iLineNo); }
						a.m_T = s.ScanString();
						fT = true;
					} else {
						 s.m_Name = "BASE";
						if(*((((UInt16*)s.m_cptr)+s.m_uiPos+1))==0x41 &&	(*((Int64*)(((UInt16*)s.m_cptr)+s.m_uiPos))^(Int64)19422129879580738L | (Int64)(((uint)*((((UInt16*)s.m_cptr)+s.m_uiPos+4)))-0x3d) )==0) {
							s.m_uiPos+=5;
							if(fBASE) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.m_iLineNo); }
							a.m_BASE = s.ScanString();
							fBASE = true;
						} else {
							 s.m_Name = "BLUEPRINT-VALUE";
							if(*((((UInt16*)s.m_cptr)+s.m_uiPos+1))==0x4c &&	(*((Int64*)(((UInt16*)s.m_cptr)+s.m_uiPos))^(Int64)19422138470236226L | *((Int64*)(((UInt16*)s.m_cptr)+s.m_uiPos+4))^(Int64)21955361721417808L | *((Int64*)(((UInt16*)s.m_cptr)+s.m_uiPos+8))^(Int64)18296242856329300L | *((Int64*)(((UInt16*)s.m_cptr)+s.m_uiPos+12))^(Int64)17170269937664076L )==0) {
								s.m_uiPos+=16;
								if(fBLUEPRINT_VALUE) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.m_iLineNo); }
								a.m_BLUEPRINT_VALUE = s.ScanString();
								fBLUEPRINT_VALUE = true;
							} else {
								 s.m_Name = "INDEX";
								if(*((((UInt16*)s.m_cptr)+s.m_uiPos+1))==0x4e &&	(*((Int64*)(((UInt16*)s.m_cptr)+s.m_uiPos))^(Int64)19422065455923273L | (Int64)(((uint)*(UInt32*)(((UInt16*)s.m_cptr)+s.m_uiPos+4))-0x3d0058U) )==0) {
									s.m_uiPos+=6;
									if(fINDEX) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.m_iLineNo); }
									a.m_INDEX = s.ScanString();
									fINDEX = true;
								} else {
									// When no known name matched, the loop ends on one of these
									// checked characters; otherwise the unknown attribute is
									// skipped and matching restarts.
									if(*((UInt16*)s.m_cptr+s.m_uiPos)==0x3e || (*((UInt16*)s.m_cptr+s.m_uiPos)==0x2f && *((UInt16*)s.m_cptr+s.m_uiPos+1)==0x3e)) break;
									s.SkipUnknownAttribute();
								}
							}
						}
					}
				}
			}
		}
		// The name used while matching is cleared so that later scanning does not carry the last
		// attempted attribute.
		s.m_Name = null;
		if(!fDEST) { throw new XmlScanException(Error.MISSING_ATTRIBUTE, "DATA-RECEIVED-EVENTSTART-ON-EVENT-REF", s.m_iLineNo); }
		bScanEndTag=true;
		// The first character case consumes one character and keeps bScanEndTag true; any other
		// case lets ScanTagEndO decide whether content and a closing tag follow.
		if(*((UInt16*)s.m_cptr+s.m_uiPos) == 0x3e) {
			s.m_uiPos++;
		}
		   else {
			   bScanEndTag=s.ScanTagEndO();
		   }
		if(bScanEndTag) {
			string Value = s.ScanStringContents();
			// The stored text is the scanned contents joined with whatever ScanTagEndC returns.
			a.m_Value = Value + s.ScanTagEndC();
			s.FirstAttribute();
		}else{
			s.FirstAttribute();
		}
		return a;
	}
	#endregion

	#region Constructors

	public DATA_RECEIVED_EVENTSTART_ON_EVENT_REF() {
	}
	#endregion
}

}
