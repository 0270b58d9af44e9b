/*
 * Converts two element types between objects and XML text. One is a container that holds a list of
 * SHORT-NAME-FRAGMENT children. The other is a reference element with a DEST enum attribute, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. Writing runs ToXml
 * then WriteXml into an XmlStreamWriter, and the container hands each child to that child's own
 * ToXml. Reading runs FromXml then ToObject over a shared scanner, which matches names by
 * comparing characters at fixed offsets from iScanner and then advancing it. ToObject's out flag
 * tells the caller whether a closing tag must still be consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;
	using System.Collections.Generic;


	using static ValreRex.ASLL.Enums;


	public partial class REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until parsing finds a child or a caller assigns a list. WriteXml treats null
		/// and empty the same way and writes no children.
		/// </summary>
		protected List< SHORT_NAME_FRAGMENT > m_SHORT_NAME_FRAGMENT=null;
		public List< SHORT_NAME_FRAGMENT > SHORT_NAME_FRAGMENT
		{
			get{ return m_SHORT_NAME_FRAGMENT; }
			set{ m_SHORT_NAME_FRAGMENT=value; }
		}

		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			Guard.Check();

			WriteXml(sbXml,sTag);
			// ToXml adds a CRLF after the element, while WriteXml stops right after the end tag.
			sbXml.Append('\r','\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml,string sTag)
		{
			// This reserve only covers the opening tag plus a few characters. For
			// "SHORT-NAME-FRAGMENTS" (20 characters) it reserves 25.
			int scount=5+sTag.Length;
			sbXml.Reserve((uint)scount);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			if( m_SHORT_NAME_FRAGMENT!=null ){
				foreach(var item in m_SHORT_NAME_FRAGMENT){
					// Null entries are skipped, so a list of three items with one null writes only
					// two children. Both the tag and the type argument are "SHORT-NAME-FRAGMENT".
					if( item!=null ) item.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Guard.Check();

			// The scanner is created for the root name "SHORT-NAME-FRAGMENTS" and is disposed by
			// the using block once ToObject returns.
			using( var objScanner = new XmlScanner(sXml,"SHORT-NAME-FRAGMENTS",false) ){
				bool bScanEndTag;
				return ToObject( objScanner,out bScanEndTag );
			}
		}
		internal static unsafe REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS ToObject(XmlScanner sxml,out bool bScanEndTag)
		{
			var xxx=new REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag=true;
			// If the next character is '>', the start tag ends here and children follow. Otherwise
			// ScanStartTagEnd decides. When it yields false, no children are read and an object
			// with a null list is returned.
			if    ( *(((char*)sxml.pSource)+sxml.iScanner)=='>' )
					sxml.iScanner+=1/*>*/;
			else	bScanEndTag=sxml.ScanStartTagEnd();
			if( bScanEndTag ){
				// The child tag name is pushed on TagStack before the children are parsed and
				// popped after the loop. That pop must stay paired with this push.
				sxml.iTagTop+=1;
				sxml.TagStack[sxml.iTagTop]="SHORT-NAME-FRAGMENT";

				while(true){
					sxml.ScanSpace();
					// The comparisons below read offsets 0 to 19, and IsTagEnd checks offset 20,
					// which makes 21 characters.
					sxml.Reserve(21);
					// This matches "<SHORT-NAME-FRAGMENT" only when a tag end follows, so a longer
					// name with the same prefix is not taken. Anything else, such as the
					// container's own closing tag, ends the loop with iScanner left on it.
					if ( *(((char*)sxml.pSource)+sxml.iScanner)=='<'
					 && *(((char*)sxml.pSource)+sxml.iScanner+1)=='S'
					 && *(((char*)sxml.pSource)+sxml.iScanner+2)=='H'
					 && *(((char*)sxml.pSource)+sxml.iScanner+3)=='O'
					 && *(((char*)sxml.pSource)+sxml.iScanner+4)=='R'
					 && *(((char*)sxml.pSource)+sxml.iScanner+5)=='T'
					 && *(((char*)sxml.pSource)+sxml.iScanner+6)=='-'
					 && *(((char*)sxml.pSource)+sxml.iScanner+7)=='N'
					 && *(((char*)sxml.pSource)+sxml.iScanner+8)=='A'
					 && *(((char*)sxml.pSource)+sxml.iScanner+9)=='M'
					 && *(((char*)sxml.pSource)+sxml.iScanner+10)=='E'
					 && *(((char*)sxml.pSource)+sxml.iScanner+11)=='-'
					 && *(((char*)sxml.pSource)+sxml.iScanner+12)=='F'
					 && *(((char*)sxml.pSource)+sxml.iScanner+13)=='R'
					 && *(((char*)sxml.pSource)+sxml.iScanner+14)=='A'
					 && *(((char*)sxml.pSource)+sxml.iScanner+15)=='G'
					 && *(((char*)sxml.pSource)+sxml.iScanner+16)=='M'
					 && *(((char*)sxml.pSource)+sxml.iScanner+17)=='E'
					 && *(((char*)sxml.pSource)+sxml.iScanner+18)=='N'
					 && *(((char*)sxml.pSource)+sxml.iScanner+19)=='T'
					 && sxml.IsTagEnd(20)
					){
						// Steps past the 20 characters of "<SHORT-NAME-FRAGMENT" so the child
						// parser starts at its attributes or '>'.
						sxml.iScanner+=20;
						// The list is created lazily, so a container with no children keeps a null
						// list.
						if( xxx.m_SHORT_NAME_FRAGMENT==null ) xxx.m_SHORT_NAME_FRAGMENT=new List< SHORT_NAME_FRAGMENT >( );

						bool ba;
						// The child parser sets ba to true when the child has a body, and then its
						// closing tag must be consumed here.
						xxx.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.ToObject( sxml,/*ScanEndTag*/out ba ));
						if( ba ){
							sxml.Reserve(22);
							// The next 21 characters must be "</SHORT-NAME-FRAGMENT", otherwise an
							// end-tag-expected error is thrown.
							if( !( *(((char*)sxml.pSource)+sxml.iScanner)=='<'
							 && *(((char*)sxml.pSource)+sxml.iScanner+1)=='/'
							 && *(((char*)sxml.pSource)+sxml.iScanner+2)=='S'
							 && *(((char*)sxml.pSource)+sxml.iScanner+3)=='H'
							 && *(((char*)sxml.pSource)+sxml.iScanner+4)=='O'
							 && *(((char*)sxml.pSource)+sxml.iScanner+5)=='R'
							 && *(((char*)sxml.pSource)+sxml.iScanner+6)=='T'
							 && *(((char*)sxml.pSource)+sxml.iScanner+7)=='-'
							 && *(((char*)sxml.pSource)+sxml.iScanner+8)=='N'
							 && *(((char*)sxml.pSource)+sxml.iScanner+9)=='A'
							 && *(((char*)sxml.pSource)+sxml.iScanner+10)=='M'
							 && *(((char*)sxml.pSource)+sxml.iScanner+11)=='E'
							 && *(((char*)sxml.pSource)+sxml.iScanner+12)=='-'
							 && *(((char*)sxml.pSource)+sxml.iScanner+13)=='F'
							 && *(((char*)sxml.pSource)+sxml.iScanner+14)=='R'
							 && *(((char*)sxml.pSource)+sxml.iScanner+15)=='A'
							 && *(((char*)sxml.pSource)+sxml.iScanner+16)=='G'
							 && *(((char*)sxml.pSource)+sxml.iScanner+17)=='M'
							 && *(((char*)sxml.pSource)+sxml.iScanner+18)=='E'
							 && *(((char*)sxml.pSource)+sxml.iScanner+19)=='N'
							 && *(((char*)sxml.pSource)+sxml.iScanner+20)=='T'
							) ){
								sxml.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
							}
							sxml.iScanner+=21/*</SHORT-NAME-FRAGMENT*/;
							// A '>' directly after the name is consumed here. Any other form, such
							// as whitespace before '>', goes to ScanEndTagClose.
							if    ( *(((char*)sxml.pSource)+sxml.iScanner)=='>' )
									sxml.iScanner+=1/*>*/;
							else	sxml.ScanEndTagClose();
						}
					}else{ break; }
				}
				// Shrinks the list's spare capacity after parsing, because no more items are added
				// here.
				if( xxx.m_SHORT_NAME_FRAGMENT!=null ) xxx.m_SHORT_NAME_FRAGMENT.TrimExcess();

				sxml.iTagTop-=1;
				sxml.ScanSpace();
			}else	sxml.ScanSpace();
			return xxx;
		}
	}
	public partial class REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGREQUIRED_SERVICE_INSTANCE_REF : ARRefBase
	{
		/// <summary>
		/// If DEST is never set, it holds the enum's zero value.
		/// </summary>
		protected REQUIRED_AP_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
		protected string m_Value=null;
		public REQUIRED_AP_SERVICE_INSTANCE__SUBTYPES_ENUM DEST
		{
			get{ return m_DEST; }
			set{ m_DEST=value; }
		}
		public string Value
		{
			get{ return m_Value; }
			set{ m_Value=value; }
		}

		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			Guard.Check();

			WriteXml(sbXml,sTag,sType);
			sbXml.Append('\r','\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml,string sTag,string sType){
			// A size estimate for the buffer. Each optional string is weighted at 8 per character,
			// plus fixed amounts for names and markup. With sTag "X" and all strings null, it sums
			// to 210.
			int scount=5+sTag.Length+
				8+38+
				5+(((m_S==null)?0:m_S.Length)*8)+
				5+(((m_T==null)?0:m_T.Length)*8)+
				8+(((m_BASE==null)?0:m_BASE.Length)*8)+
				19+(((m_BLUEPRINT_VALUE==null)?0:m_BLUEPRINT_VALUE.Length)*8)+
				9+(((m_INDEX==null)?0:m_INDEX.Length)*8)+
				100+12;
			sbXml.Reserve((uint)scount);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's type name differs from this element's own
			// type name.
			if( sType!="REQUIRED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-R-PORT-PROTOTYPE-MAPPINGREQUIRED-SERVICE-INSTANCE-REF" ) sbXml.Append(" xsi:type=\"REQUIRED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-R-PORT-PROTOTYPE-MAPPINGREQUIRED-SERVICE-INSTANCE-REF\"");
			// DEST is written by name from the RequiredApServiceInstanceSubtypes table only when
			// its integer value is below 4. A value of 4 or more produces DEST="".
			sbXml.Append(" DEST=\"");if( (int)m_DEST<4 ) sbXml.AppendName(EnumNames.RequiredApServiceInstanceSubtypes[(int)m_DEST]);
			sbXml.Append('\"');
			if( m_S!=null ){
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if( m_T!=null ){
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if( m_BASE!=null ){
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('\"');
			}
			if( m_BLUEPRINT_VALUE!=null ){
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if( m_INDEX!=null ){
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			// A null Value writes no text between the start and end tags. A non-null Value is
			// written escaped.
			if( m_Value!=null ) sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		public static REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGREQUIRED_SERVICE_INSTANCE_REF FromXml(string sXml)
		{
			Guard.Check();

			// The root name given to the scanner here is "REQUIRED-SERVICE-INSTANCE-REF".
			using( var objScanner= new XmlScanner(sXml,"REQUIRED-SERVICE-INSTANCE-REF",false) ){
				bool bScanEndTag;
				return ToObject( objScanner,out bScanEndTag );
			}
		}
		internal static unsafe REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGREQUIRED_SERVICE_INSTANCE_REF ToObject(XmlScanner sxml,out bool bScanEndTag)
		{
			var xxx=new REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGREQUIRED_SERVICE_INSTANCE_REF();
			bool	bDEST=false;
			bool	bS=false;
			bool	bT=false;
			bool	bBASE=false;
			bool	bBLUEPRINT_VALUE=false;
			bool	bINDEX=false;
			// Each pass reads one attribute and tries the known names in turn, each name including
			// its '='. So "SX=" matches none of them and is skipped as unknown. The pass ends at
			// '>' or "/>".
			while(true){
				sxml.ScanSpace();
		// "BLUEPRINT-VALUE=" is the longest name compared, at 16 characters.
		sxml.Reserve(16);
		sxml.zLocalText="DEST";
		if( *(((char*)sxml.pSource)+sxml.iScanner) =='D'
		 && *(((char*)sxml.pSource)+sxml.iScanner+1)=='E'
		 && *(((char*)sxml.pSource)+sxml.iScanner+2)=='S'
		 && *(((char*)sxml.pSource)+sxml.iScanner+3)=='T'
		 && *(((char*)sxml.pSource)+sxml.iScanner+4)=='='
		) {
			sxml.iScanner+=5;
			if( bDEST ){
				// A repeated attribute throws instead of overwriting the first value. Each
				// attribute has its own flag for this check.
				throw new XmlScanException(Error.DuplicateAttribute,"DEST",sxml.Location);
			}
			xxx.m_DEST=(REQUIRED_AP_SERVICE_INSTANCE__SUBTYPES_ENUM)sxml.ReadEnum(EnumNames.RequiredApServiceInstanceSubtypes);
			bDEST=true;
		}else {
		sxml.zLocalText="S";
		if( *(((char*)sxml.pSource)+sxml.iScanner) =='S'
		 && *(((char*)sxml.pSource)+sxml.iScanner+1)=='='
		) {
			sxml.iScanner+=2;
			if( bS ){
				throw new XmlScanException(Error.DuplicateAttribute,"S",sxml.Location);
			}
			xxx.m_S=sxml.ReadAttributeValue();
			bS=true;
		}else {
		sxml.zLocalText="T";
		if( *(((char*)sxml.pSource)+sxml.iScanner) =='T'
		 && *(((char*)sxml.pSource)+sxml.iScanner+1)=='='
		) {
			sxml.iScanner+=2;
			if( bT ){
				throw new XmlScanException(Error.DuplicateAttribute,"T",sxml.Location);
			}
			xxx.m_T=sxml.ReadAttributeValue();
			bT=true;
		}else {
		sxml.zLocalText="BASE";
		// BASE and BLUEPRINT-VALUE both start with 'B' but differ at the second character, so the
		// order in which they are tested does not change the result.
		if( *(((char*)sxml.pSource)+sxml.iScanner) =='B'
		 && *(((char*)sxml.pSource)+sxml.iScanner+1)=='A'
		 && *(((char*)sxml.pSource)+sxml.iScanner+2)=='S'
		 && *(((char*)sxml.pSource)+sxml.iScanner+3)=='E'
		 && *(((char*)sxml.pSource)+sxml.iScanner+4)=='='
		) {
			sxml.iScanner+=5;
			if( bBASE ){
				throw new XmlScanException(Error.DuplicateAttribute,"BASE",sxml.Location);
			}
			xxx.m_BASE=sxml.ReadAttributeValue();
			bBASE=true;
		}else {
		sxml.zLocalText="BLUEPRINT-VALUE";
		if( *(((char*)sxml.pSource)+sxml.iScanner) =='B'
		 && *(((char*)sxml.pSource)+sxml.iScanner+1)=='L'
		 && *(((char*)sxml.pSource)+sxml.iScanner+2)=='U'
		 && *(((char*)sxml.pSource)+sxml.iScanner+3)=='E'
		 && *(((char*)sxml.pSource)+sxml.iScanner+4)=='P'
		 && *(((char*)sxml.pSource)+sxml.iScanner+5)=='R'
		 && *(((char*)sxml.pSource)+sxml.iScanner+6)=='I'
		 && *(((char*)sxml.pSource)+sxml.iScanner+7)=='N'
		 && *(((char*)sxml.pSource)+sxml.iScanner+8)=='T'
		 && *(((char*)sxml.pSource)+sxml.iScanner+9)=='-'
		 && *(((char*)sxml.pSource)+sxml.iScanner+10)=='V'
		 && *(((char*)sxml.pSource)+sxml.iScanner+11)=='A'
		 && *(((char*)sxml.pSource)+sxml.iScanner+12)=='L'
		 && *(((char*)sxml.pSource)+sxml.iScanner+13)=='U'
		 && *(((char*)sxml.pSource)+sxml.iScanner+14)=='E'
		 && *(((char*)sxml.pSource)+sxml.iScanner+15)=='='
		) {
			sxml.iScanner+=16;
			if( bBLUEPRINT_VALUE ){
				throw new XmlScanException(Error.DuplicateAttribute,"BLUEPRINT-VALUE",sxml.Location);
			}
			xxx.m_BLUEPRINT_VALUE=sxml.ReadAttributeValue();
			bBLUEPRINT_VALUE=true;
		}else {
		sxml.zLocalText="INDEX";
		if( *(((char*)sxml.pSource)+sxml.iScanner) =='I'
		 && *(((char*)sxml.pSource)+sxml.iScanner+1)=='N'
		 && *(((char*)sxml.pSource)+sxml.iScanner+2)=='D'
		 && *(((char*)sxml.pSource)+sxml.iScanner+3)=='E'
		 && *(((char*)sxml.pSource)+sxml.iScanner+4)=='X'
		 && *(((char*)sxml.pSource)+sxml.iScanner+5)=='='
		) {
			sxml.iScanner+=6;
			if( bINDEX ){
				throw new XmlScanException(Error.DuplicateAttribute,"INDEX",sxml.Location);
			}
			xxx.m_INDEX=sxml.ReadAttributeValue();
			bINDEX=true;
		}else {
		// && binds tighter than ||, so this tests for either '>' or the two characters "/>".
		if( *(((char*)sxml.pSource)+sxml.iScanner)=='>' || *(((char*)sxml.pSource)+sxml.iScanner)=='/' && *(((char*)sxml.pSource)+sxml.iScanner+1)=='>' ){
			break;
		}
		// Unknown attributes are skipped so that the loop can go on to the next attribute.
		sxml.SkipUnknownAttribute();
		}}}}}}}
		sxml.zLocalText=null;
		// DEST is the only required attribute. Without it, parsing throws MissingAttribute with
		// this element's full type name.
		if( !bDEST ) {
			throw new XmlScanException(Error.MissingAttribute,"REQUIRED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-R-PORT-PROTOTYPE-MAPPINGREQUIRED-SERVICE-INSTANCE-REF",sxml.Location);
		}
		bScanEndTag=true;
		// The same end-of-start-tag handling as the container. When ScanTextStartTagEnd yields
		// false, no text is read and Value stays null.
		if    ( *(((char*)sxml.pSource)+sxml.iScanner)=='>' )
				sxml.iScanner+=1/*>*/;
		else	bScanEndTag=sxml.ScanTextStartTagEnd();
		if( bScanEndTag ){
			// Value is formed by joining what ReadText returns with what ReadRemainingText
			// returns.
			string z=sxml.ReadText();
			xxx.m_Value=z+
			sxml.ReadRemainingText();
			sxml.ScanSpace();
		}else	sxml.ScanSpace();
		return xxx;
	}
	}
}
