/*
 * Holds a reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and a text value, and converts it to and from XML. ToXml_
 * writes the start tag, the attributes that are set, the value and the end tag into an
 * XmlStreamWriter. FromXml_ reads the attributes from an XmlScan by comparing characters at the
 * current offset, then reads the text content. FromXml wraps FromXml_ with a scanner built from a
 * string.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_TP_NODETP_ADDRESS_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CAN_TP_NODETP_ADDRESS_REF : ARRefBase
	{
	protected CAN_TP_ADDRESS__SUBTYPES_ENUM m_DEST ;

	protected string m_Value ;

	public CAN_TP_ADDRESS__SUBTYPES_ENUM DEST {
			get {
				return m_DEST; 
			} set {
				m_DEST = value;
			}
	}

	public string Value {
			get {
				return m_Value; 
			} set {
				m_Value = value;
			}
	}

	public
	override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		h.oop._();
		ToXml_(sbXml, sTag, sType);
		sbXml._('\r','\n');
	}

	internal 
	void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Estimates the output size before writing: each optional attribute adds its fixed
		// overhead plus eight per character, so an m_S of length 3 adds 5 + 24 = 29.
		int i = (
			5 +
			sTag.Length +
			8 +
			14 +
			5 + ( m_S == null ? 0: m_S.Length *8 ) +
			5 + ( m_T == null ? 0: m_T.Length *8 ) +
			8 + ( m_BASE == null ? 0: m_BASE.Length *8 ) +
			19 + ( m_BLUEPRINT_VALUE == null ? 0: m_BLUEPRINT_VALUE.Length *8 ) +
			9 + ( m_INDEX == null ? 0: m_INDEX.Length *8 ) +
			25 +
			12
		);
		sbXml.SetScanLengthRel((uint)i);

		sbXml._('<');
		sbXml._( sTag );

	// xsi:type is written only when the caller's expected type differs from this element's type.
	if( sType != "CAN-TP-NODETP-ADDRESS-REF" ){
		sbXml._(" xsi:type=\"CAN-TP-NODETP-ADDRESS-REF\"");
	}

		// The enum text is looked up in EnumFromXml.es only when the numeric value is below 1;
		// otherwise DEST is written with an empty value.
		sbXml._(" DEST=\""); if( (int)m_DEST < 1 ) { sbXml._(EnumFromXml.es[(int)m_DEST]); }
		sbXml._('\"');

		if( m_S != null ){
			sbXml._(" S=\"");
			sbXml.XmlValue( m_S );
			sbXml._('\"');
		}

		if( m_T != null ){
			sbXml._(" T=\"");
			sbXml.XmlValue( m_T );
			sbXml._('\"');
		}

		if( m_BASE != null ){
			sbXml._(" BASE=\"");
			sbXml.XmlValue( m_BASE );
			sbXml._('\"');
		}

		if( m_BLUEPRINT_VALUE != null ){
			sbXml._(" BLUEPRINT-VALUE=\"");
			sbXml.XmlValue( m_BLUEPRINT_VALUE );
			sbXml._('\"');
		}

		if( m_INDEX != null ){
			sbXml._(" INDEX=\"");
			sbXml.XmlValue( m_INDEX );
			sbXml._('\"');
		}

		sbXml._('>');
		// A null value still produces an element, with no content between the start and end tags.
		if( m_Value != null )
		{
			sbXml.XmlValue( m_Value );
		}
		sbXml.  _end( sTag );
	}


	public static
	CAN_TP_NODETP_ADDRESS_REF FromXml( String sXml )
	{
		h.oop._();
		// The using block disposes the scanner once FromXml_ returns or throws.
		using( XmlScan s = new XmlScan( sXml, "TP-ADDRESS-REF", false ) )
		{
			return FromXml_( s, out _ );
		}
	}

	internal unsafe
	static
	CAN_TP_NODETP_ADDRESS_REF FromXml_( XmlScan s, out bool bScanEndTag )
	{
		CAN_TP_NODETP_ADDRESS_REF me = new CAN_TP_NODETP_ADDRESS_REF();
		bool b_DEST = false;
		bool b_S = false;
		bool b_T = false;
		bool b_BASE = false;
		bool b_BLUEPRINT_VALUE = false;
		bool b_INDEX = false;

		// Each pass matches one attribute name including its '=', skips it, throws if that
		// attribute was already read, stores the value and starts over.
		for(;;)
		{
			s.SkipWhiteSpaces();
			// 16 is the length of "BLUEPRINT-VALUE=", the longest name this loop compares.
			s.SetScanLengthMax( 16 );

			s.m_TagLast="DEST";
			if((
				s.m_pc[s.m_off] == 'D' &&
				s.m_pc[s.m_off + 1u] == 'E' &&
				s.m_pc[s.m_off + 2u] == 'S' &&
				s.m_pc[s.m_off + 3u] == 'T' &&
				s.m_pc[s.m_off + 4u] == '='
			)){
				s.m_off += 5u;
				if( b_DEST ) { throw new XmlScanException( Error.attributAlreadyAssigned, "DEST", s.m_filename ); }
				    me.m_DEST = (CAN_TP_ADDRESS__SUBTYPES_ENUM)s.EnumFromXml(EnumFromXml.es);
				b_DEST = true;
				continue;
			}

			s.m_TagLast="S";
			if((
				s.m_pc[s.m_off] == 'S' &&
				s.m_pc[s.m_off + 1u] == '='
			)){
				s.m_off += 2u;
				if( b_S ) { throw new XmlScanException( Error.attributAlreadyAssigned, "S", s.m_filename ); }
				me.m_S = s.AttributValueFromXml();
				b_S = true;
				continue;
			}

			s.m_TagLast="T";
			if((
				s.m_pc[s.m_off] == 'T' &&
				s.m_pc[s.m_off + 1u] == '='
			)){
				s.m_off += 2u;
				if( b_T ) { throw new XmlScanException( Error.attributAlreadyAssigned, "T", s.m_filename ); }
				me.m_T = s.AttributValueFromXml();
				b_T = true;
				continue;
			}

			s.m_TagLast="BASE";
			if((
				s.m_pc[s.m_off] == 'B' &&
				s.m_pc[s.m_off + 1u] == 'A' &&
				s.m_pc[s.m_off + 2u] == 'S' &&
				s.m_pc[s.m_off + 3u] == 'E' &&
				s.m_pc[s.m_off + 4u] == '='
			)){
				s.m_off += 5u;
				if( b_BASE ) { throw new XmlScanException( Error.attributAlreadyAssigned, "BASE", s.m_filename ); }
				me.m_BASE = s.AttributValueFromXml();
				b_BASE = true;
				continue;
			}

			s.m_TagLast="BLUEPRINT-VALUE";
			if((
				s.m_pc[s.m_off] == 'B' &&
				s.m_pc[s.m_off + 1u] == 'L' &&
				s.m_pc[s.m_off + 2u] == 'U' &&
				s.m_pc[s.m_off + 3u] == 'E' &&
				s.m_pc[s.m_off + 4u] == 'P' &&
				s.m_pc[s.m_off + 5u] == 'R' &&
				s.m_pc[s.m_off + 6u] == 'I' &&
				s.m_pc[s.m_off + 7u] == 'N' &&
				s.m_pc[s.m_off + 8u] == 'T' &&
				s.m_pc[s.m_off + 9u] == '-' &&
				s.m_pc[s.m_off + 10u] == 'V' &&
				s.m_pc[s.m_off + 11u] == 'A' &&
				s.m_pc[s.m_off + 12u] == 'L' &&
				s.m_pc[s.m_off + 13u] == 'U' &&
				s.m_pc[s.m_off + 14u] == 'E' &&
				s.m_pc[s.m_off + 15u] == '='
			)){
				s.m_off += 16u;
				if( b_BLUEPRINT_VALUE ) { throw new XmlScanException( Error.attributAlreadyAssigned, "BLUEPRINT-VALUE", s.m_filename ); }
				me.m_BLUEPRINT_VALUE = s.AttributValueFromXml();
				b_BLUEPRINT_VALUE = true;
				continue;
			}

			s.m_TagLast="INDEX";
			if((
				s.m_pc[s.m_off] == 'I' &&
				s.m_pc[s.m_off + 1u] == 'N' &&
				s.m_pc[s.m_off + 2u] == 'D' &&
				s.m_pc[s.m_off + 3u] == 'E' &&
				s.m_pc[s.m_off + 4u] == 'X' &&
				s.m_pc[s.m_off + 5u] == '='
			)){
				s.m_off += 6u;
				if( b_INDEX ) { throw new XmlScanException( Error.attributAlreadyAssigned, "INDEX", s.m_filename ); }
				me.m_INDEX = s.AttributValueFromXml();
				b_INDEX = true;
				continue;
			}

			// Stops at '>' or '/>'; any attribute not matched above is skipped and the loop
			// continues.
			if(s.m_pc[s.m_off]=='>' || (s.m_pc[s.m_off]=='/' && s.m_pc[s.m_off + 1u]=='>') ) { break; }
			s.SkipAttribute();
		}
		s.m_TagLast = null;

		// DEST is the only required attribute; a missing DEST throws.
		if(!b_DEST) { throw new XmlScanException( Error.attributNotAssigned, "CAN-TP-NODETP-ADDRESS-REF", s.m_filename ); }

		// After '>', content is always read; after '/>', ScanEndTag decides whether content
		// follows.
		bScanEndTag = true;
		if(s.m_pc[s.m_off] == '>') { s.m_off++; }
		else { bScanEndTag = s.ScanEndTag(); }

		if( bScanEndTag ) {
			// The value is the scanned text joined with any text that follows it before the next
			// tag.
			String sBuffer = s.XmlValue();
			me.m_Value =  sBuffer + s.TextBetweenTags();
			s.SkipWhiteSpaces();
		} else s.SkipWhiteSpaces();

		return  me;
	}
	}
}
