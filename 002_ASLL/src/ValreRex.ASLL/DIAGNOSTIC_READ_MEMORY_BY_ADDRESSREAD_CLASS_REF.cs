using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF;
using System.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
/// <summary>
/// This class holds the purely generated code of class DIAGNOSTIC-READ-MEMORY-BY-ADDRESSREAD-CLASS-REF + its serialization and de-serialization logic.
/// </summary>
public partial class DIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF : ARRefBase
{
	protected  DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS__SUBTYPES_ENUM m_DEST;
	public     DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS__SUBTYPES_ENUM DEST { get {return m_DEST;} set {m_DEST = value;} }
	protected  string m_Value;
	public     string Value { get {return m_Value;} set {m_Value = value;} }

	/// <summary>
	/// This function serializes the entire class + all subclasses to an XML string
	/// </summary>
	/// <param name="sbXml"></param>
	/// <param name="sTag"></param>
	/// <param name="sType"></param>
	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		RuntimeGuard.Check();
		this.CoreToXml(sbXml, sTag, sType);
		sbXml.Append('\r','\n');
	} // public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	/// <summary>
	/// This function serializes (without heading CR/LF) the entire class + all subclasses to an XML string.
	/// </summary>
	/// <param name="sbXml"></param>
	/// <param name="sTag"></param>
	/// <param name="sType"></param>
	internal void CoreToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		int iSizeNeeded = 5 + sTag.Length 
		+ 8 + 39 + 5 
		+ ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 
		+ ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 
		+ ((m_BASE == null) ? 0 : (m_BASE.Length * 8)) + 19 
		+ ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) + 9 
		+ ((m_INDEX == null) ? 0 : (m_INDEX.Length * 8)) 
		+ 47 + 12;
		sbXml.IncreaseBuffer((uint)iSizeNeeded);
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (sType != "DIAGNOSTIC-READ-MEMORY-BY-ADDRESSREAD-CLASS-"+"REF")
		{
			sbXml.Append(" xsi:type=\""+"DIAGNOSTIC-READ-MEMORY-BY-ADDRESSREAD-CLASS-"+"REF\"");
		}
		sbXml.Append(" DEST=\"");
		if ((int)m_DEST < 1)
			sbXml.AppendAscii(Members.s_aDIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS__SUBTYPES[(int)m_DEST]);
		sbXml.Append('"');
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendEscaped(m_S);
			sbXml.Append('"');
		} // if (m_S != null)
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped(m_T);
			sbXml.Append('"');
		} // if (m_T != null)
		if (m_BASE != null)
		{
			sbXml.Append(" BASE=\"");
			sbXml.AppendEscaped(m_BASE);
			sbXml.Append('"');
		} // if (m_BASE != null)
		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
			sbXml.Append('"');
		} // if (m_BLUEPRINT_VALUE != null)
		if (m_INDEX != null)
		{
			sbXml.Append(" INDEX=\"");
			sbXml.AppendEscaped(m_INDEX);
			sbXml.Append('"');
		} // if (m_INDEX != null)
		sbXml.Append('>');
		if (m_Value != null)
			sbXml.AppendEscaped(m_Value);
		sbXml.AppendEndTag(sTag);
	} // internal override void CoreToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	/// <summary>
	/// This function constructs a class DIAGNOSTIC-READ-MEMORY-BY-ADDRESSREAD-CLASS-REF instance and all its subclasses from an XML string.
	/// </summary>
	/// <param name="sXml">the xml string to de-serialize from</param>
	/// <returns>the constructed object</returns>
	public static DIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF FromXml(string sXml)
	{
		RuntimeGuard.Check();
		using (XmlScanner xs_ = new XmlScanner(sXml, "READ-CLASS-"+"REF", false))
		{
			bool bDummy_;
			return ScanDIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF(xs_, out bDummy_);
		}
	} // public static DIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF FromXml(string sXml)
	/// <summary>
	/// This function constructs a class DIAGNOSTIC-READ-MEMORY-BY-ADDRESSREAD-CLASS-REF instance and all its subclasses from an XmlScanner class instance.
	/// </summary>
	/// <param name="xs">the scanner to de-serialize from</param>
	/// <param name="bScanEndTag">true if the element has a body and an end tag</param>
	/// <returns>the constructed object</returns>
	internal static unsafe DIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF ScanDIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF(XmlScanner xs, out bool bScanEndTag)
	{
		DIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF o_result = new DIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF();
		bool bScanned_DEST_ = false;
		bool bScanned_S_ = false;
		bool bScanned_T_ = false;
		bool bScanned_BASE_ = false;
		bool bScanned_BLUEPRINT_VALUE_ = false;
		bool bScanned_INDEX_ = false;
		while(true)
		{
			xs.ScanWhiteSpaceCommentSgmlDecl();
			xs.IncreaseBuffer(16);
			char* p = xs.m_pText + xs.m_uPos;
			xs.m_sExpectedAttr = "DEST";
			if(*(long*)(p+0)==23644254530502724L && p[4]=='=')
			{ xs.m_uPos+=5; // "DEST="
				if(bScanned_DEST_)
					throw new XmlScanException (Error.AttrDupl, "DEST", xs.m_sXml);
				o_result.m_DEST = (DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS__SUBTYPES_ENUM) xs.ScanEnum(Members.s_aDIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS__SUBTYPES);
				bScanned_DEST_ = true;
			} // if(p[0]=='D' &&...
			else
			{ // attr "DEST" not found
				xs.m_sExpectedAttr = "S";
				if(*(uint*)(p+0)==3997779)
				{ xs.m_uPos+=2; // "S="
					if(bScanned_S_)
						throw new XmlScanException (Error.AttrDupl, "S", xs.m_sXml);
					o_result.m_S = xs.ScanString();
					bScanned_S_ = true;
				} // if(p[0]=='S' &&...
				else
				{ // attr "S" not found
					xs.m_sExpectedAttr = "T";
					if(*(uint*)(p+0)==3997780)
					{ xs.m_uPos+=2; // "T="
						if(bScanned_T_)
							throw new XmlScanException (Error.AttrDupl, "T", xs.m_sXml);
						o_result.m_T = xs.ScanString();
						bScanned_T_ = true;
					} // if(p[0]=='T' &&...
					else
					{ // attr "T" not found
						xs.m_sExpectedAttr = "BASE";
						if(*(long*)(p+0)==19422129879580738L && p[4]=='=')
						{ xs.m_uPos+=5; // "BASE="
							if(bScanned_BASE_)
								throw new XmlScanException (Error.AttrDupl, "BASE", xs.m_sXml);
							o_result.m_BASE = xs.ScanString();
							bScanned_BASE_ = true;
						} // if(p[0]=='B' &&...
						else
						{ // attr "BASE" not found
							xs.m_sExpectedAttr = "BLUEPRINT-VALUE";
							if(*(long*)(p+0)==19422138470236226L &&
								*(long*)(p+4)==21955361721417808L &&
								*(long*)(p+8)==18296242856329300L &&
								*(long*)(p+12)==17170269937664076L)
							{ xs.m_uPos+=16; // "BLUEPRINT-VALUE="
								if(bScanned_BLUEPRINT_VALUE_)
									throw new XmlScanException (Error.AttrDupl, "BLUEPRINT-VALUE", xs.m_sXml);
								o_result.m_BLUEPRINT_VALUE = xs.ScanString();
								bScanned_BLUEPRINT_VALUE_ = true;
							} // if(p[0]=='B' &&...
							else
							{ // attr "BLUEPRINT-VALUE" not found
								xs.m_sExpectedAttr = "INDEX";
								if(*(long*)(p+0)==19422065455923273L &&
									*(uint*)(p+4)==3997784)
								{ xs.m_uPos+=6; // "INDEX="
									if(bScanned_INDEX_)
										throw new XmlScanException (Error.AttrDupl, "INDEX", xs.m_sXml);
									o_result.m_INDEX = xs.ScanString();
									bScanned_INDEX_ = true;
								} // if(p[0]=='I' &&...
								else
								{ // attr "INDEX" not found
									if('>' == p[0] || ( '/' == p[0] && '>' == p[1]))
										break; // while(true) // no attribute found any more
									xs.UnknownAttr();
								} // else of if(p[0]=='I' &&...
							} // else of if(p[0]=='B' &&...
						} // else of if(p[0]=='B' &&...
					} // else of if(p[0]=='T' &&...
				} // else of if(p[0]=='S' &&...
			} // else of if(p[0]=='D' &&...
		} // while(anything found)
		xs.m_sExpectedAttr = null;
		if(!bScanned_DEST_)
			throw new XmlScanException(Error.AttrMissing, "DIAGNOSTIC-READ-MEMORY-BY-ADDRESSREAD-CLASS-"+"REF", xs.m_sXml);
		bScanEndTag = true;
		if('>' == xs.m_pText[xs.m_uPos])
			xs.m_uPos++;  // simple, core, good case: just skip one character !
		else
			bScanEndTag = xs.ScanTagClose();
		if(bScanEndTag)
		{
			string sResultFromGeneric = xs.ScanTagBodyAny();o_result.m_Value = sResultFromGeneric + xs.ScanCharData();xs.ScanWhiteSpaceCommentSgmlDecl();
		} // if(bScanEndTag)
		else
		{
			xs.ScanWhiteSpaceCommentSgmlDecl();
		} // if(bScanEndTag) else
		return o_result;
	} // internal static DIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF ScanDIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF(XmlScanner xs, out bool bScanEndTag)
} // public class DIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF : ARRefBase
} // namespace ValreRex.ASLL
