using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF;
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
///<remarks>
/// Complex Type CUSTOM-DOCUMENTATION-REF (64,5) has 7 xml 'property' tags.
/// Derived From ARRefBase (40, )
///	 *1:V ATTRIBUTE<S (String)>
///	 *2:V ATTRIBUTE<T (String)>
///	 *3:V ATTRIBUTE<BASE (String)>
///	 *4:V ATTRIBUTE<BLUEPRINT-VALUE (String)>
///	 *5:V ATTRIBUTE<INDEX (String)>
///	 @1:P <DEST (DOCUMENTATION__SUBTYPES_ENUM)>
///	 @2:P _innerText(Value)
///	 *n:A Availability Excluded
///</remarks>
public partial class SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF : ValreRex.ASLL.ARRefBase {
	#region Properties
	///<summary> @1: (0,0) ATTRIBUTE
	///<DEST (DOCUMENTATION__SUBTYPES_ENUM)> is a mandatory property.
	///</summary>
	public ValreRex.ASLL.DOCUMENTATION__SUBTYPES_ENUM DEST { get{return m_DEST;} set{m_DEST=value;} }
	protected ValreRex.ASLL.DOCUMENTATION__SUBTYPES_ENUM m_DEST;
	///<summary> @2: _innerText(Value)</summary>
	public string Value { get{return m_Value;} set{m_Value=value;} }
	protected string m_Value;
	#endregion
	///<summary>Serialize this SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF packet to XML.</summary>
	///<param name="sbXml">The XmlStreamWriter in which the XML is generated.</param>
	///<param name="sTag">The XML tag which encloses our data</param>
	///<param name="sType">The sTag or a derived XML sTag</param>
	[DebuggerHidden()]
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		ToXmlInner(sbXml,sTag,sType);
		sbXml.Append('\r','\n');
	}
	[DebuggerHidden()]
	///<summary>Internal Serialize this SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF packet to XML.</summary>
	///<remarks>For use only by <see cref="ToXml"/> and other code within our assembly.</remarks>
	internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType) {
		int lBuffReq=(int)0x05;
		lBuffReq+=sTag.Length;
		lBuffReq+=8; //' DEST=""'
		lBuffReq+=13; //DEST value
		lBuffReq+=5+(m_S!=null?m_S.Length*8:0); //' S="'
		lBuffReq+=5+(m_T!=null?m_T.Length*8:0); //' T="'
		lBuffReq+=8+(m_BASE!=null?m_BASE.Length*8:0); //' BASE="'
		lBuffReq+=19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0); //' BLUEPRINT-VALUE="'
		lBuffReq+=9+(m_INDEX!=null?m_INDEX.Length*8:0); //' INDEX="'
		lBuffReq+=52+12; //' xsi:type="SPECIFICATION-DOCUMENT-SCOPECUSTOM-DOCUMENTATION-REF"'
		sbXml.Allocate((uint)lBuffReq);
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (sType!="SPECIFICATION-DOCUMENT-SCOPECUSTOM-DOCUMENTATION-REF") sbXml.Append(" xsi:type=\"SPECIFICATION-DOCUMENT-SCOPECUSTOM-DOCUMENTATION-REF\"");
		sbXml.Append(" DEST=\"");
		if ((int)m_DEST<1) sbXml.AppendRaw(EnumNames.DocumentationSubtypes[(int)m_DEST]);
		sbXml.Append('\"');
		if (m_S!=null) {
			sbXml.Append(" S=\"");
			sbXml.AppendRK(m_S);
			sbXml.Append('\"');
		}
		if (m_T!=null) {
			sbXml.Append(" T=\"");
			sbXml.AppendRK(m_T);
			sbXml.Append('\"');
		}
		if (m_BASE!=null) {
			sbXml.Append(" BASE=\"");
			sbXml.AppendRK(m_BASE);
			sbXml.Append('\"');
		}
		if (m_BLUEPRINT_VALUE!=null) {
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.AppendRK(m_BLUEPRINT_VALUE);
			sbXml.Append('\"');
		}
		if (m_INDEX!=null) {
			sbXml.Append(" INDEX=\"");
			sbXml.AppendRK(m_INDEX);
			sbXml.Append('\"');
		}
		sbXml.Append('>');
		if (m_Value!=null) sbXml.AppendRK(m_Value);
		sbXml.AppendEndTag(sTag);
		return;
	} //end.Serialize

	///<summary>Deserialize an XML string into a SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF packet.</summary>
	///<param name="sXml">XML string containing a serialized SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF packet.</param>
	public static SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF FromXml(string sXml) {
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		using(var xs=new XmlStreamReader(sXml,"CUSTOM-DOCUMENTATION-REF",false)) return FromXmlInner(xs,out bool _);
	}
	///<summary>Deserialize SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF from input xs (XmlStreamReader). The end tag must also be scanned.</summary>
	///<param name="bScanEndTag">The callers 'ref var'. A true value indicates target class xterminated with a '/'.
	///The caller is responsible for recovering and processing the end tag.</param>
	///<returns>A new SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF packet.</returns>
	[DebuggerHidden()]
	internal static unsafe SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF FromXmlInner(XmlStreamReader s, out bool bScanEndTag) {
		SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF obj = new SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF();
		//
		// Scan for Attributes of 'CUSTOM-DOCUMENTATION-REF'
		//
		bool bXfound='D'==0;
		bool bSfound='S'==0;
		bool bTfound='T'==0;
		bool bBASEfound='B'==0;
		bool bBLUEPRINT_VALUEfound='B'==0;
		bool bINDEXfound='I'==0;
		while(true) {
			s.SKWS();
			s.ALLOC(16);
			s.sWhereAmI="DEST";
			if (*(s.pwc+(1+s.x))==0x0045 && (*(long*)(s.pwc+s.x)-0x0054005300450044L|*(ushort*)(s.pwc+(4+s.x))-0x003Du)==0) {
				s.x+=5;
				if (bXfound) throw new XmlScanException(Error.dupkey,"DEST",s.pwcStart);
				obj.m_DEST=(ValreRex.ASLL.DOCUMENTATION__SUBTYPES_ENUM)s.CASEX(EnumNames.DocumentationSubtypes);
				bXfound=true;
				continue;
			}
			s.sWhereAmI="S";
			if (*(uint*)(s.pwc+s.x)==0x3D0053u) {
				s.x+=2;
				if (bSfound) throw new XmlScanException(Error.dupkey,"S",s.pwcStart);
				obj.m_S=s.ScanSX();
				bSfound=true;
				continue;
			}
			s.sWhereAmI="T";
			if (*(uint*)(s.pwc+s.x)==0x3D0054u) {
				s.x+=2;
				if (bTfound) throw new XmlScanException(Error.dupkey,"T",s.pwcStart);
				obj.m_T=s.ScanSX();
				bTfound=true;
				continue;
			}
			s.sWhereAmI="BASE";
			if (*(s.pwc+(1+s.x))==0x0041 && (*(long*)(s.pwc+s.x)-0x0045005300410042L|*(ushort*)(s.pwc+(4+s.x))-0x003Du)==0) {
				s.x+=5;
				if (bBASEfound) throw new XmlScanException(Error.dupkey,"BASE",s.pwcStart);
				obj.m_BASE=s.ScanSX();
				bBASEfound=true;
				continue;
			}
			s.sWhereAmI="BLUEPRINT-VALUE";
			if (*(s.pwc+(1+s.x))==0x004C && (*(long*)(s.pwc+s.x)-0x00450055004C0042L|*(long*)(s.pwc+(4+s.x))-0x004E004900520050L|*(long*)(s.pwc+(8+s.x))-0x00410056002D0054L|*(long*)(s.pwc+(12+s.x))-0x003D00450055004CL)==0) {
				s.x+=16;  
				if (bBLUEPRINT_VALUEfound) throw new XmlScanException(Error.dupkey,"BLUEPRINT-VALUE",s.pwcStart);
				obj.m_BLUEPRINT_VALUE=s.ScanSX();
				bBLUEPRINT_VALUEfound=true;
				continue;
			}
			s.sWhereAmI="INDEX";
			if (*(s.pwc+(1+s.x))==0x004E && (*(long*)(s.pwc+s.x)-0x00450044004E0049L|*(uint*)(s.pwc+(4+s.x))-0x003D0058u)==0) {
				s.x+=6;
				if (bINDEXfound) throw new XmlScanException(Error.dupkey,"INDEX",s.pwcStart);
				obj.m_INDEX=s.ScanSX();
				bINDEXfound=true;
				continue;
			}
			if (*(s.pwc+s.x)=='>' || *(s.pwc+s.x)=='/' && *(s.pwc+(s.x+1))=='>') break; //No Tag Terminator.
			s.ERROR();
		}
		s.sWhereAmI=null;
		if (!bXfound) throw new XmlScanException(Error.missrqd,"SPECIFICATION-DOCUMENT-SCOPECUSTOM-DOCUMENTATION-REF",s.pwcStart);
		//
		// Scan for End of SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF KeyFieldName="Value"
		//
		bScanEndTag=true;
		if (*(s.pwc+s.x)=='>')s.x++;
		else bScanEndTag=s.ScanEndTagX();
		//
		// Scan for Contained Tags of 'SPECIFICATION-DOCUMENT-SCOPECUSTOM-DOCUMENTATION-REF'
		//
		if (bScanEndTag) {
			//
			// Value Scan
			//
			var tmp_C=s.ScanTextX();
			obj.m_Value=tmp_C+s.ScanRawDataX(); //Weird code to insure Left-To-Right evaluation.
			s.SKWS();
		} else s.SKWS();
		return obj;
	}//end.Deserialize
} //end.class.SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF
} //end.namespace.ValreRex.ASLL
