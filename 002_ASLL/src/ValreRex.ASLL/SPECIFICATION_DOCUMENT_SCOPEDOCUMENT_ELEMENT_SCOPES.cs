using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
///<remarks>
/// Complex Type DOCUMENT-ELEMENT-SCOPES (92,6) has 1 xml 'property' tags.
///  DOCUMENT-ELEMENT-SCOPE Type: DOCUMENT-ELEMENT-SCOPE [0..*]
///</remarks>
public partial class SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES {
	#region Properties
	///<summary> (0,0) DOCUMENT-ELEMENT-SCOPE  [0..*]
	/// Complex Type DOCUMENT-ELEMENT-SCOPE (92,2) has 1 xml 'property' tags. [SCOPING]
	///  PATH 1st: ATTRIBUTE 
	///</summary>
	public List<ValreRex.ASLL.DOCUMENT_ELEMENT_SCOPE> DOCUMENT_ELEMENT_SCOPE { get{return m_DOCUMENT_ELEMENT_SCOPE;} set{m_DOCUMENT_ELEMENT_SCOPE=value;} }
	protected List<ValreRex.ASLL.DOCUMENT_ELEMENT_SCOPE> m_DOCUMENT_ELEMENT_SCOPE;
	#endregion
	///<summary>Serialize this SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES packet to XML.</summary>
	[DebuggerHidden()]
	///<param name="sbXml">The XmlStreamWriter in which the XML is generated.</param>
	///<param name="sTag">The XML tag which encloses our data</param>
	public void ToXml(XmlStreamWriter sbXml, string sTag) {
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		ToXmlInner(sbXml,sTag);
		sbXml.Append('\r','\n');
	}
	[DebuggerHidden()]
	///<summary>Internal Serialize this SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES packet to XML.</summary>
	///<remarks>For use only by <see cref="ToXml"/> and other code within our assembly.</remarks>
	internal void ToXmlInner(XmlStreamWriter sbXml, string sTag) {
		int lBuffReq=(int)0x05;
		lBuffReq+=sTag.Length;
		sbXml.Allocate((uint)lBuffReq);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>','\r','\n');
		if (m_DOCUMENT_ELEMENT_SCOPE != null) 
			foreach(var item in m_DOCUMENT_ELEMENT_SCOPE) {
				if (item != null) item.ToXml(sbXml,"DOCUMENT-ELEMENT-SCOPE","DOCUMENT-ELEMENT-SCOPE");
			}
		sbXml.AppendEndTag(sTag);
		return;
	} //end.Serialize

    ///<summary>Deserialize an XML string into a SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES packet.</summary>
    ///<param name="sXml">XML string containing a serialized SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES packet.</param>
    public static SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES FromXml(string sXml) {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        using (var xs = new XmlStreamReader(sXml, "DOCUMENT-ELEMENT-SCOPES", false)) return FromXmlInner(xs, out bool _);
    }
	///<summary>Deserialize SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES from input xs (XmlStreamReader). The end tag must also be scanned.</summary>
	///<param name="bScanEndTag">The callers 'ref var'. A true value indicates target class xterminated with a '/'.
	///The caller is responsible for recovering and processing the end tag.</param>
	///<returns>A new SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES packet.</returns>
	[DebuggerHidden()]
	internal static unsafe SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES FromXmlInner(XmlStreamReader s, out bool bScanEndTag) {
		SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES obj = new SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES();
		//
		// Scan for Attributes of 'DOCUMENT-ELEMENT-SCOPES'
		//
		// Scan for End of DOCUMENT-ELEMENT-SCOPES KeyFieldName=""
		bScanEndTag=true;
		if (*(s.pwc+s.x)=='>')s.x++;
		else bScanEndTag=s.ScanGTX();
		//
		// Scan for Contained Tags of 'DOCUMENT-ELEMENT-SCOPES'
		//
		if (bScanEndTag) {
			s.nStack++;
			s.aStack[s.nStack]="DOCUMENT-ELEMENT-SCOPE";
			while(true) {
				s.SKWS();
				s.ALLOC(24);
				if (*(s.pwc+s.x)=='<' && *(s.pwc+(s.x+1))=='D' && (*(long*)(s.pwc+(1+s.x))-0x00550043004F0044L|*(long*)(s.pwc+(5+s.x))-0x0054004E0045004DL|*(long*)(s.pwc+(9+s.x))-0x0045004C0045002DL|*(long*)(s.pwc+(13+s.x))-0x0054004E0045004DL|*(long*)(s.pwc+(17+s.x))-0x004F00430053002DL|*(uint*)(s.pwc+(21+s.x))-0x00450050u)==0 && s.TagEnd(23u)) {
					s.x+=0x17u;
					if (obj.m_DOCUMENT_ELEMENT_SCOPE==null) obj.m_DOCUMENT_ELEMENT_SCOPE=new List<DOCUMENT_ELEMENT_SCOPE>();
					var tmp_me=ValreRex.ASLL.DOCUMENT_ELEMENT_SCOPE.FromXmlInner(s, out bool _XML_s);
					obj.m_DOCUMENT_ELEMENT_SCOPE.Add(tmp_me);
					if (_XML_s) {
						s.ALLOC(25);
						if ((*(uint*)(s.pwc+s.x)-0x002F003Cu|*(long*)(s.pwc+(2+s.x))-0x00550043004F0044L|*(long*)(s.pwc+(6+s.x))-0x0054004E0045004DL|*(long*)(s.pwc+(10+s.x))-0x0045004C0045002DL|*(long*)(s.pwc+(14+s.x))-0x0054004E0045004DL|*(long*)(s.pwc+(18+s.x))-0x004F00430053002DL|*(uint*)(s.pwc+(22+s.x))-0x00450050u) != 0)
							s.Recover("DOCUMENT-ELEMENT-SCOPE");
						s.x+=0x18u;
						if (*(s.pwc+s.x)=='>')s.x++;
						else s.Recover();
					}
				} else break;
			} //end.while.
			if (obj.m_DOCUMENT_ELEMENT_SCOPE != null) obj.m_DOCUMENT_ELEMENT_SCOPE.TrimExcess();
			s.nStack--;
			s.SKWS();
		} else s.SKWS();
		return obj;
	}//end.Deserialize
} //end.class.SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES
} //end.namespace.ValreRex.ASLL
