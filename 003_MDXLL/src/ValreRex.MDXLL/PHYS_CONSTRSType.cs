using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHYS_CONSTRSType;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.MDXLL
{
	public class PHYS_CONSTRSType	
	{

		protected System.String m_S;
		protected System.String m_SI;
		protected System.String m_T;
		protected System.String m_VIEW;
		protected LOWER_LIMITType m_LOWER_LIMIT;
		protected UPPER_LIMITType m_UPPER_LIMIT;
		protected SCALE_CONSTRSType m_SCALE_CONSTRS;
		protected UNIT_REFType m_UNIT_REF;
	

		public System.String S { get { return this.m_S; } set { this.m_S = value; } }

		public System.String SI { get { return this.m_SI; } set { this.m_SI = value; } }

		public System.String T { get { return this.m_T; } set { this.m_T = value; } }

		public System.String VIEW { get { return this.m_VIEW; } set { this.m_VIEW = value; } }

		public LOWER_LIMITType LOWER_LIMIT { get { return this.m_LOWER_LIMIT; } set { this.m_LOWER_LIMIT = value; } }

		public UPPER_LIMITType UPPER_LIMIT { get { return this.m_UPPER_LIMIT; } set { this.m_UPPER_LIMIT = value; } }

		public SCALE_CONSTRSType SCALE_CONSTRS { get { return this.m_SCALE_CONSTRS; } set { this.m_SCALE_CONSTRS = value; } }

		public UNIT_REFType UNIT_REF { get { return this.m_UNIT_REF; } set { this.m_UNIT_REF = value; } }



		public void ToXml( XmlStreamWriter sbXml, System.String sTag)
		{


			this.ToXmlElement( sbXml, sTag);
			sbXml.Append( '\r', '\n');
		}

		internal void ToXmlElement(   XmlStreamWriter sbXml, System.String sTag)
		{		
			Int32 __cChars = 5 /* >" />" */ + sTag.Length +
				5 + (this.m_S != null ? (8 /* encoding size */ * this.m_S.Length) : 0)
				+ 6 + (this.m_SI != null ? (8 /* encoding size */ * this.m_SI.Length) : 0)
				+ 5 + (this.m_T != null ? (8 /* encoding size */ * this.m_T.Length) : 0)
				+ 8 + (this.m_VIEW != null ? (8 /* encoding size */ * this.m_VIEW.Length) : 0);


			sbXml.EnsureCapacity( (UInt32) __cChars);
			sbXml.Append( '<');
			sbXml.Append( sTag);
			if( this.m_S != null)
			{
				sbXml.Append( " S=\"");
				sbXml.AppendXmlEscaped( this.m_S);
				sbXml.Append( '"');
			}
			if( this.m_SI != null)
			{
				sbXml.Append( " SI=\"");
				sbXml.AppendXmlEscaped( this.m_SI);
				sbXml.Append( '"');
			}
			if( this.m_T != null)
			{
				sbXml.Append( " T=\"");
				sbXml.AppendXmlEscaped( this.m_T);
				sbXml.Append( '"');
			}
			if( this.m_VIEW != null)
			{
				sbXml.Append( " VIEW=\"");
				sbXml.AppendXmlEscaped( this.m_VIEW);
				sbXml.Append( '"');
			}
			sbXml.Append( '>', '\r', '\n');
			if( this.m_LOWER_LIMIT != null)
				this.m_LOWER_LIMIT.ToXml( sbXml, "LOWER-LIMIT");
			if( this.m_UPPER_LIMIT != null)
				this.m_UPPER_LIMIT.ToXml( sbXml, "UPPER-LIMIT");
			if( this.m_SCALE_CONSTRS != null)
				this.m_SCALE_CONSTRS.ToXml( sbXml, "SCALE-CONSTRS");
			if( this.m_UNIT_REF != null)
				this.m_UNIT_REF.ToXml( sbXml, "UNIT-REF");

            sbXml.AppendEndTag( sTag);
		}

		public static PHYS_CONSTRSType FromXml( System.String sXml)
		{
			using( XmlScanner s = new XmlScanner( sXml, "PHYS-CONSTRSType", false)) {
			return FromXml( s, out Boolean bDummy);
			}
		}

		internal unsafe static PHYS_CONSTRSType FromXml(  XmlScanner s, out Boolean bScanEndTag)
		{
			PHYS_CONSTRSType __type = new PHYS_CONSTRSType();
			
			Boolean __S_bRead = false;
			Boolean __SI_bRead = false;
			Boolean __T_bRead = false;
			Boolean __VIEW_bRead = false;

			while( true) 
			{
				s.SkipWhitespace();
				s.EnsureUnconsumedChars( 5);				// Assume minimal attribute name AND no entity reference.
				s.__current_name = "S";
				if( *(Int32*)(s.current + s.ichCurrent) == 3997779)
				{
					s.ichCurrent += 2;
					if( __S_bRead == true)
						throw new XmlScanException( Error.DuplicateAttribute, "S", s.inputString);
					__type.m_S = s.ScanAttributeContent();
					__S_bRead = true;
					continue;
				}
				s.__current_name = "SI";
				if( *(Int32*)(s.current + s.ichCurrent) == 4784211 
					&& s.current[ s.ichCurrent + 2] == '=')
				{
					s.ichCurrent += 3;
					if( __SI_bRead == true)
						throw new XmlScanException( Error.DuplicateAttribute, "SI", s.inputString);
					__type.m_SI = s.ScanAttributeContent();
					__SI_bRead = true;
					continue;
				}
				s.__current_name = "T";
				if( *(Int32*)(s.current + s.ichCurrent) == 3997780)
				{
					s.ichCurrent += 2;
					if( __T_bRead == true)
						throw new XmlScanException( Error.DuplicateAttribute, "T", s.inputString);
					__type.m_T = s.ScanAttributeContent();
					__T_bRead = true;
					continue;
				}
				s.__current_name = "VIEW";
				if( s.current[ s.ichCurrent] == 'V'
					&& *(Int64*)(s.current + s.ichCurrent) == (Int64) 24488619331354710
					&& (*((UInt16*) s.current + s.ichCurrent + 4) == (UInt16) '=')
					)
				{
					s.ichCurrent += 5;
					if( __VIEW_bRead == true)
						throw new XmlScanException( Error.DuplicateAttribute, "VIEW", s.inputString);
					__type.m_VIEW = s.ScanAttributeContent();
					__VIEW_bRead = true;
					continue;
				}

				if( s.current[ s.ichCurrent] == '>' || (s.current[ s.ichCurrent] == '/' && s.current[ s.ichCurrent + 1] == '>'))
					break;
				s.SkipAttributeContent();
			}
			s.__current_name = null;

			bScanEndTag = true;
			if( s.current[ s.ichCurrent] == '>')
				s.ichCurrent += 1;
			else bScanEndTag = s.ScanEndTag();
			if( bScanEndTag == true)
			{
				s.SkipWhitespace();
				s.PushElement( "LOWER-LIMIT");
				s.EnsureUnconsumedChars( 13);
				if( s.current[ s.ichCurrent] == '<'
					&& s.current[ s.ichCurrent + 2] == 'O'
					&& (*(Int64*)(s.current + s.ichCurrent + 1) == 19422147060367436
					&& *(Int64*)(s.current + s.ichCurrent + 5) == 20547999720341586)
					&& *(Int32*)(s.current + s.ichCurrent + 9) == (Int32) 'M' + ('I' << 16) 
					&& s.current[ s.ichCurrent + 11] == 'T' 
					&& s.isSignificant( 12))
				{
					s.ichCurrent += 12;
					System.Boolean __LOWER_LIMIT_bScanEndTag;
					__type.m_LOWER_LIMIT = LOWER_LIMITType.FromXml( s, out __LOWER_LIMIT_bScanEndTag);
					if( __LOWER_LIMIT_bScanEndTag == true)
					{
						s.EnsureUnconsumedChars( 14);
						if( *(Int32*) (s.current + s.ichCurrent) != (Int32) '<' + ('/' << 16)
							|| *(Int64*)(s.current + s.ichCurrent + 2) != 19422147060367436
							|| *(Int64*)(s.current + s.ichCurrent + 6) != 20547999720341586
							|| *(Int32*)(s.current + s.ichCurrent + 10) != (Int32) 'M' + ('I' << 16) 
							|| s.current[ s.ichCurrent + 12] != 'T')
							s.SyntaxErrorElementEndExpected( "LOWER-LIMIT");
						s.ichCurrent += 13;
						if( s.current[ s.ichCurrent] == '>')
							s.ichCurrent += 1;		// Optimize frequent case
						else
							s.ScanEndTagClose();

					}
				}
				s.PopElement();
				s.SkipWhitespace();
				s.PushElement( "UPPER-LIMIT");
				s.EnsureUnconsumedChars( 13);
				if( s.current[ s.ichCurrent] == '<'
					&& s.current[ s.ichCurrent + 2] == 'P'
					&& (*(Int64*)(s.current + s.ichCurrent + 1) == 19422116995661909
					&& *(Int64*)(s.current + s.ichCurrent + 5) == 20547999720341586)
					&& *(Int32*)(s.current + s.ichCurrent + 9) == (Int32) 'M' + ('I' << 16) 
					&& s.current[ s.ichCurrent + 11] == 'T' 
					&& s.isSignificant( 12))
				{
					s.ichCurrent += 12;
					System.Boolean __UPPER_LIMIT_bScanEndTag;
					__type.m_UPPER_LIMIT = UPPER_LIMITType.FromXml( s, out __UPPER_LIMIT_bScanEndTag);
					if( __UPPER_LIMIT_bScanEndTag == true)
					{
						s.EnsureUnconsumedChars( 14);
						if( *(Int32*) (s.current + s.ichCurrent) != (Int32) '<' + ('/' << 16)
							|| *(Int64*)(s.current + s.ichCurrent + 2) != 19422116995661909
							|| *(Int64*)(s.current + s.ichCurrent + 6) != 20547999720341586
							|| *(Int32*)(s.current + s.ichCurrent + 10) != (Int32) 'M' + ('I' << 16) 
							|| s.current[ s.ichCurrent + 12] != 'T')
							s.SyntaxErrorElementEndExpected( "UPPER-LIMIT");
						s.ichCurrent += 13;
						if( s.current[ s.ichCurrent] == '>')
							s.ichCurrent += 1;		// Optimize frequent case
						else
							s.ScanEndTagClose();

					}
				}
				s.PopElement();
				s.SkipWhitespace();
				s.PushElement( "SCALE-CONSTRS");
				s.EnsureUnconsumedChars( 15);
				if( s.current[ s.ichCurrent] == '<'
					&& s.current[ s.ichCurrent + 2] == 'C'
					&& (*(Int64*)(s.current + s.ichCurrent + 1) == 21392377407275091
					&& *(Int64*)(s.current + s.ichCurrent + 5) == 22236810925899845)
					&& *(Int64*)(s.current + s.ichCurrent + 9) == 23081308872966222
					&& s.current[ s.ichCurrent + 13] == 'S' 
					&& s.isSignificant( 14))
				{
					s.ichCurrent += 14;
					System.Boolean __SCALE_CONSTRS_bScanEndTag;
					__type.m_SCALE_CONSTRS = SCALE_CONSTRSType.FromXml( s, out __SCALE_CONSTRS_bScanEndTag);
					if( __SCALE_CONSTRS_bScanEndTag == true)
					{
						s.EnsureUnconsumedChars( 16);
						if( *(Int32*) (s.current + s.ichCurrent) != (Int32) '<' + ('/' << 16)
							|| *(Int64*)(s.current + s.ichCurrent + 2) != 21392377407275091
							|| *(Int64*)(s.current + s.ichCurrent + 6) != 22236810925899845
							|| *(Int64*)(s.current + s.ichCurrent + 10) != 23081308872966222
							|| s.current[ s.ichCurrent + 14] != 'S')
							s.SyntaxErrorElementEndExpected( "SCALE-CONSTRS");
						s.ichCurrent += 15;
						if( s.current[ s.ichCurrent] == '>')
							s.ichCurrent += 1;		// Optimize frequent case
						else
							s.ScanEndTagClose();

					}
				}
				s.PopElement();
				s.SkipWhitespace();
				s.PushElement( "UNIT-REF");
				s.EnsureUnconsumedChars( 10);
				if( s.current[ s.ichCurrent] == '<'
					&& s.current[ s.ichCurrent + 2] == 'N'
					&& (*(Int64*)(s.current + s.ichCurrent + 1) == 23644211581419605
					&& *(Int64*)(s.current + s.ichCurrent + 5) == 19703544727863341)
					&& s.isSignificant( 9))
				{
					s.ichCurrent += 9;
					System.Boolean __UNIT_REF_bScanEndTag;
					__type.m_UNIT_REF = UNIT_REFType.FromXml( s, out __UNIT_REF_bScanEndTag);
					if( __UNIT_REF_bScanEndTag == true)
					{
						s.EnsureUnconsumedChars( 11);
						if( *(Int32*) (s.current + s.ichCurrent) != (Int32) '<' + ('/' << 16)
							|| *(Int64*)(s.current + s.ichCurrent + 2) != 23644211581419605
							|| *(Int64*)(s.current + s.ichCurrent + 6) != 19703544727863341)
							s.SyntaxErrorElementEndExpected( "UNIT-REF");
						s.ichCurrent += 10;
						if( s.current[ s.ichCurrent] == '>')
							s.ichCurrent += 1;		// Optimize frequent case
						else
							s.ScanEndTagClose();

					}
				}
				s.PopElement();
				s.SkipWhitespace();		// skip trailing whitespaces

			}
			else s.SkipWhitespace();		// skip trailing whitespaces
			return __type;
		}

	}
}
