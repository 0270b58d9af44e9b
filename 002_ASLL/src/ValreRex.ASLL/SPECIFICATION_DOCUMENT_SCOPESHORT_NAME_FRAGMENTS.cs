using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
///<remarks>
/// Complex Type SHORT-NAME-FRAGMENTS (91,4) has 1 xml 'property' tags.
///  SHORT-NAME-FRAGMENT Type: SHORT-NAME-FRAGMENT [0..*]
///</remarks>
public partial class SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS {
	#region Properties
	///<summary> (0,0) SHORT-NAME-FRAGMENT  [0..*]
	/// Complex Type SHORT-NAME-FRAGMENT (91,2) has 2 xml 'property' tags. [SCOPING]
	///  TYPE 1st: ATTRIBUTE 
	///  TARGET 2nd: ATTRIBUTE 
	///</summary>
	public List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get{return m_SHORT_NAME_FRAGMENT;} set{m_SHORT_NAME_FRAGMENT=value;} }
	protected List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	#endregion
	///<summary>Serialize this SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS packet to XML.</summary>
	[DebuggerHidden()]
	///<param name="sbXml">The XmlStreamWriter in which the XML is generated.</param>
	///<param name="sTag">The XML tag which encloses our data</param>
	public void ToXml(XmlStreamWriter sbXml, string sTag) {
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		ToXmlInner(sbXml,sTag);
		sbXml.Append('\r','\n');
	}
	[DebuggerHidden()]
	///<summary>Internal Serialize this SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS packet to XML.</summary>
	///<remarks>For use only by <see cref="ToXml"/> and other code within our assembly.</remarks>
	internal void ToXmlInner(XmlStreamWriter sbXml, string sTag) {
		int lBuffReq=(int)0x05;
		lBuffReq+=sTag.Length;
		sbXml.Allocate((uint)lBuffReq);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>','\r','\n');
		if (m_SHORT_NAME_FRAGMENT != null) 
			foreach(var item in m_SHORT_NAME_FRAGMENT) {
				if (item != null) item.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
			}
		sbXml.AppendEndTag(sTag);
		return;
	} //end.Serialize

	///<summary>Deserialize an XML string into a SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS packet.</summary>
	///<param name="sXml">XML string containing a serialized SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS packet.</param>
	public static SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS FromXml(string sXml) {
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		using(var xs=new XmlStreamReader(sXml,"SHORT-NAME-FRAGMENTS",false)) return FromXmlInner(xs,out bool _);
	}
	///<summary>Deserialize SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS from input xs (XmlStreamReader). The end tag must also be scanned.</summary>
	///<param name="bScanEndTag">The callers 'ref var'. A true value indicates target class xterminated with a '/'.
	///The caller is responsible for recovering and processing the end tag.</param>
	///<returns>A new SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS packet.</returns>
	[DebuggerHidden()]
	internal static unsafe SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS FromXmlInner(XmlStreamReader s, out bool bScanEndTag) {
		SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS obj = new SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS();
		//
		// Scan for Attributes of 'SHORT-NAME-FRAGMENTS'
		//
		// Scan for End of SHORT-NAME-FRAGMENTS KeyFieldName=""
		bScanEndTag=true;
		if (*(s.pwc+s.x)=='>')s.x++;
		else bScanEndTag=s.ScanGTX();
		//
		// Scan for Contained Tags of 'SHORT-NAME-FRAGMENTS'
		//
		if (bScanEndTag) {
			s.nStack++;
			s.aStack[s.nStack]="SHORT-NAME-FRAGMENT";
			while(true) {
				s.SKWS();
				s.ALLOC(21);
				if (*(s.pwc+s.x)=='<' && *(s.pwc+(s.x+1))=='S' && (*(long*)(s.pwc+(s.x+1))-0x0052004F00480053L|*(long*)(s.pwc+(5+s.x))-0x0041004E002D0054L|*(long*)(s.pwc+(9+s.x))-0x0046002D0045004DL|*(long*)(s.pwc+(13+s.x))-0x004D004700410052L|*(uint*)(s.pwc+(17+s.x))-0x004E0045u|*(ushort*)(s.pwc+(19+s.x))-0x0054u)==0 && s.TagEnd(20u)) {
					s.x+=0x14u;
					if (obj.m_SHORT_NAME_FRAGMENT==null) obj.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
					var tmp_me=ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInner(s, out bool _XML_s);
					obj.m_SHORT_NAME_FRAGMENT.Add(tmp_me);
					if (_XML_s) {
						s.ALLOC(22);
						if ((*(uint*)(s.pwc+s.x)-0x002F003Cu|*(long*)(s.pwc+(2+s.x))-0x0052004F00480053L|*(long*)(s.pwc+(6+s.x))-0x0041004E002D0054L|*(long*)(s.pwc+(10+s.x))-0x0046002D0045004DL|*(long*)(s.pwc+(14+s.x))-0x004D004700410052L|*(uint*)(s.pwc+(18+s.x))-0x004E0045u|*(ushort*)(s.pwc+(20+s.x))-0x0054u) != 0)
							s.Recover("SHORT-NAME-FRAGMENT");
						s.x+=0x15u;
						if (*(s.pwc+s.x)=='>')s.x++;
						else s.Recover();
					}
				} else break;
			} //end.while.
			if (obj.m_SHORT_NAME_FRAGMENT != null) obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
			s.nStack--;
			s.SKWS();
		} else s.SKWS();
		return obj;
	}//end.Deserialize
} //end.class.SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS
} //end.namespace.ValreRex.ASLL
