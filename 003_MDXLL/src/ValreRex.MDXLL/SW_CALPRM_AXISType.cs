using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CALPRM_AXISType;
using ValreRex.Xml.Helper;
using System;


namespace ValreRex.MDXLL
{
	public class SW_CALPRM_AXISType
	{
#pragma warning disable 1591
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected SW_AXIS_INDEXType m_SW_AXIS_INDEX;
		protected CATEGORYType m_CATEGORY;
		protected object m_Choice; // SW_AXIS_INDIVIDUALType or SW_AXIS_GROUPEDType
		protected SW_CALIBRATION_ACCESSType m_SW_CALIBRATION_ACCESS;
		protected DISPLAY_FORMATType m_DISPLAY_FORMAT;
		protected BASE_TYPE_REFType m_BASE_TYPE_REF;
#pragma warning restore 1591

		public string S
		{
			get { return m_S; }
			set { m_S = value;  }
		}
		
		public string SI
		{
			get { return m_SI; }
			set { m_SI = value;  }
		}
		
		public string T
		{
			get { return m_T; }
			set { m_T = value;  }
		}
		
		public string VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value;  }
		}
		
		public SW_AXIS_INDEXType SW_AXIS_INDEX
		{
			get { return m_SW_AXIS_INDEX; }
			set { m_SW_AXIS_INDEX = value;  }
		}
		
		public CATEGORYType CATEGORY
		{
			get { return m_CATEGORY; }
			set { m_CATEGORY = value;  }
		}
		
		public object Choice
		{
			get { return m_Choice; }
			set { m_Choice = value;  }
		}
		
		public SW_CALIBRATION_ACCESSType SW_CALIBRATION_ACCESS
		{
			get { return m_SW_CALIBRATION_ACCESS; }
			set { m_SW_CALIBRATION_ACCESS = value;  }
		}
		
		public DISPLAY_FORMATType DISPLAY_FORMAT
		{
			get { return m_DISPLAY_FORMAT; }
			set { m_DISPLAY_FORMAT = value;  }
		}
		
		public BASE_TYPE_REFType BASE_TYPE_REF
		{
			get { return m_BASE_TYPE_REF; }
			set { m_BASE_TYPE_REF = value;  }
		}
		
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			// Serialization               
			ToXmlInner( sbXml, sTag );
			sbXml.Append( '\r', '\n' );
		}

		internal void ToXmlInner( XmlStreamWriter sbXml, string sTag )
		{
			int nCap = 5 + sTag.Length + 5 + ( ( m_S == null ) ? 0 : ( m_S.Length * 8 ) )
				+ 6 + ( ( m_SI == null ) ? 0 : ( m_SI.Length * 8 ) )
				+ 5 + ( ( m_T == null ) ? 0 : ( m_T.Length * 8 ) )
				+ 8 + ( ( m_VIEW == null ) ? 0 : ( m_VIEW.Length * 8 ) );
			sbXml.Capacity( (uint)nCap );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			if ( m_S != null ) { sbXml.Append( " S=\""); sbXml.AppendEscaped( m_S ); sbXml.Append( '\"' ); }
			if ( m_SI != null ) { sbXml.Append( " SI=\""); sbXml.AppendEscaped( m_SI ); sbXml.Append( '\"' ); }
			if ( m_T != null ) { sbXml.Append( " T=\""); sbXml.AppendEscaped( m_T ); sbXml.Append( '\"' ); }
			if ( m_VIEW != null ) { sbXml.Append( " VIEW=\""); sbXml.AppendEscaped( m_VIEW ); sbXml.Append( '\"' ); }
            sbXml.Append( '>', '\r', '\n' );

			if ( m_SW_AXIS_INDEX != null ) { m_SW_AXIS_INDEX.ToXml( sbXml, "SW-AXIS-INDEX" ); }
			if ( m_CATEGORY != null ) { m_CATEGORY.ToXml( sbXml, "CATEGORY" ); }
			{
				var e = m_Choice as MDXLL.SW_AXIS_INDIVIDUALType;
				if( e != null ) { e.ToXml( sbXml, "SW-AXIS-INDIVIDUAL" ); }
			}
			{
				var e = m_Choice as MDXLL.SW_AXIS_GROUPEDType;
				if( e != null ) { e.ToXml( sbXml, "SW-AXIS-GROUPED" ); }
			}
			if ( m_SW_CALIBRATION_ACCESS != null ) { m_SW_CALIBRATION_ACCESS.ToXml( sbXml, "SW-CALIBRATION-ACCESS" ); }
			if ( m_DISPLAY_FORMAT != null ) { m_DISPLAY_FORMAT.ToXml( sbXml, "DISPLAY-FORMAT" ); }
			if ( m_BASE_TYPE_REF != null ) { m_BASE_TYPE_REF.ToXml( sbXml, "BASE-TYPE-REF" ); }
			sbXml.AppendEndTag( sTag );
		}

        public static SW_CALPRM_AXISType FromXml( string sXml )
        {
			using( var s = new XmlScanner( sXml, "SW-CALPRM-AXISType", false ) ){ bool bScanEndTag;  return FromXmlInner( s, out bScanEndTag ); }
        } 

        internal static unsafe SW_CALPRM_AXISType FromXmlInner( XmlScanner s, out bool bScanEndTag ) 
		{
			var o = new SW_CALPRM_AXISType();

			bool S_read = false;
			bool SI_read = false;
			bool T_read = false;
			bool VIEW_read = false;
			while( true ) 
			{
				s.SkipComments();
				s.AssureChars( 5 );
				s.NodeName = "S";
                if( IsAt( s, "S=" ) ) { s.Index += 2; if( S_read ) { throw new XmlScanException( Error.DuplicatedAttribute, "S", s.Frame ); } o.m_S = s.ReadAttributeString(); S_read = true; continue; } // S
				s.NodeName = "SI";
				if( IsAt( s, "SI=" ) ) { s.Index += 3; if( SI_read ) { throw new XmlScanException( Error.DuplicatedAttribute, "SI", s.Frame ); } o.m_SI = s.ReadAttributeString(); SI_read = true; continue; } // SI
				s.NodeName = "T";
				if( IsAt( s, "T=" ) ) { s.Index += 2; if( T_read ) { throw new XmlScanException( Error.DuplicatedAttribute, "T", s.Frame ); } o.m_T = s.ReadAttributeString(); T_read = true; continue; } // T
				s.NodeName = "VIEW";
				if( IsAt( s, "VIEW=" ) ) { s.Index += 5; if( VIEW_read ) { throw new XmlScanException( Error.DuplicatedAttribute, "VIEW", s.Frame ); } o.m_VIEW = s.ReadAttributeString(); VIEW_read = true; continue; } // VIEW
				if( '>' == s.Text[ s.Index ] || ( '/' == s.Text[ s.Index ] && '>' == s.Text[ s.Index + 1 ] ) ) break;
				s.SkipUnknownAttribute();
			}
            s.NodeName = null;
			bScanEndTag = true;
			if( '>' == s.Text[ s.Index ] ) { ++s.Index; }
			else { bScanEndTag = s.CheckCharE(); }
			if( bScanEndTag ) 
			{
				s.SkipComments();
				++s.Depth;
                s.NodeNames[ s.Depth ] = "SW-AXIS-INDEX";
				s.AssureChars( 15 );
				if( IsAt( s, "<SW-AXIS-INDEX" ) && s.NextMember( 14u ) ) 
				{
					s.Index += 14;
					bool bScanEndTag2;
					o.m_SW_AXIS_INDEX = SW_AXIS_INDEXType.FromXmlInner( s, out bScanEndTag2 );
					if( bScanEndTag2 ) 
					{
						s.AssureChars( 16 );
						if( !IsAt( s, "</SW-AXIS-INDEX" ) ) { s.ReportEndTagMismatch( "SW-AXIS-INDEX" ); }
						s.Index += 15;
						if( '>' == s.Text[ s.Index ] ) { ++s.Index; }
						else s.ReadCloseTag();
					}
				}
				--s.Depth;
				s.SkipComments();
				++s.Depth;
                s.NodeNames[ s.Depth ] = "CATEGORY";
				s.AssureChars( 10 );
				// CATEGORY
				if( IsAt( s, "<CATEGORY" ) && s.NextMember( 9u ) ) 
				{
					s.Index += 9;
					bool bScanEndTag2;
					o.m_CATEGORY = CATEGORYType.FromXmlInner( s, out bScanEndTag2 );
					if( bScanEndTag2 ) 
					{
						s.AssureChars( 11 );
						if( !IsAt( s, "</CATEGORY" ) ) { s.ReportEndTagMismatch( "CATEGORY" ); }
						s.Index += 10;
						if( '>' == s.Text[ s.Index ] ) { ++s.Index; }
						else s.ReadCloseTag();
					}
				}
				--s.Depth;

				s.SkipComments();
				object Choice = null;
				++s.Depth;
                s.NodeNames[ s.Depth ] = "SW-AXIS-INDIVIDUAL";
				s.AssureChars( 20 );
				if( IsAt( s, "<SW-AXIS-INDIVIDUAL" ) && s.NextMember( 19u ) ) 
				{
					s.Index += 19;
					if( Choice != null ) throw new XmlScanException( Error.ExclusiveMemberDuplicated, "SW-AXIS-INDIVIDUAL", s.Frame );
					bool bScanEndTag2;
					Choice = MDXLL.SW_AXIS_INDIVIDUALType.FromXmlInner( s, out bScanEndTag2 );
					if( bScanEndTag2 ) 
					{
						s.AssureChars( 21 );
						if( !IsAt( s, "</SW-AXIS-INDIVIDUAL" ) ) { s.ReportEndTagMismatch( "SW-AXIS-INDIVIDUAL" ); }
						s.Index += 20;
						if( '>' == s.Text[ s.Index ] ) { ++s.Index; }
						else s.ReadCloseTag();
					}
				}
				--s.Depth;
				++s.Depth;
                s.NodeNames[ s.Depth ] = "SW-AXIS-GROUPED";
				s.AssureChars( 17 );
				if( IsAt( s, "<SW-AXIS-GROUPED" ) && s.NextMember( 16u ) ) 
				{
					s.Index += 16;
					if( Choice != null ) throw new XmlScanException( Error.ExclusiveMemberDuplicated, "SW-AXIS-GROUPED", s.Frame );
					bool bScanEndTag2;
					Choice = MDXLL.SW_AXIS_GROUPEDType.FromXmlInner( s, out bScanEndTag2 );
					if( bScanEndTag2 ) 
					{
						s.AssureChars( 18 );
						if( !IsAt( s, "</SW-AXIS-GROUPED" ) ) { s.ReportEndTagMismatch( "SW-AXIS-GROUPED" ); }
						s.Index += 17;
						if( '>' == s.Text[ s.Index ] ) { ++s.Index; }
						else s.ReadCloseTag();
					}
				}
				--s.Depth;
				if( null == Choice ) throw new XmlScanException( Error.ChoiceMemberRequired, "SW-CALPRM-AXISType", s.Frame );
				o.m_Choice = Choice;

				s.SkipComments();
				++s.Depth;
                s.NodeNames[ s.Depth ] = "SW-CALIBRATION-ACCESS";
				s.AssureChars( 23 );
				if( IsAt( s, "<SW-CALIBRATION-ACCESS" ) && s.NextMember( 22u ) ) 
				{
					s.Index += 22;
					bool bScanEndTag2;
					o.m_SW_CALIBRATION_ACCESS = SW_CALIBRATION_ACCESSType.FromXmlInner( s, out bScanEndTag2 );
					if( bScanEndTag2 ) 
					{
						s.AssureChars( 24 );
						if( !IsAt( s, "</SW-CALIBRATION-ACCESS" ) ) { s.ReportEndTagMismatch( "SW-CALIBRATION-ACCESS" ); }
						s.Index += 23;
						if( '>' == s.Text[ s.Index ] ) { ++s.Index; }
						else s.ReadCloseTag();
					}
				}
				--s.Depth;
				
				s.SkipComments();
				++s.Depth;
                s.NodeNames[ s.Depth ] = "DISPLAY-FORMAT";
				s.AssureChars( 16 );
				if( IsAt( s, "<DISPLAY-FORMAT" ) && s.NextMember( 15u ) ) 
				{
					s.Index += 15;
					bool bScanEndTag2;
					o.m_DISPLAY_FORMAT = DISPLAY_FORMATType.FromXmlInner( s, out bScanEndTag2 );
					if( bScanEndTag2 ) 
					{
						s.AssureChars( 17 );
						if( !IsAt( s, "</DISPLAY-FORMAT" ) ) { s.ReportEndTagMismatch( "DISPLAY-FORMAT" ); }
						s.Index += 16;
						if( '>' == s.Text[ s.Index ] ) { ++s.Index; }
						else s.ReadCloseTag();
					}
				}
				--s.Depth;
				
				s.SkipComments();
				++s.Depth;
                s.NodeNames[ s.Depth ] = "BASE-TYPE-REF";
				s.AssureChars( 15 );
				if( IsAt( s, "<BASE-TYPE-REF" ) && s.NextMember( 14u ) ) 
				{
					s.Index += 14;
					bool bScanEndTag2;
					o.m_BASE_TYPE_REF = BASE_TYPE_REFType.FromXmlInner( s, out bScanEndTag2 );
					if( bScanEndTag2 ) 
					{
						s.AssureChars( 16 );
						if( !IsAt( s, "</BASE-TYPE-REF" ) ) { s.ReportEndTagMismatch( "BASE-TYPE-REF" ); }
						s.Index += 15;
						if( '>' == s.Text[ s.Index ] ) { ++s.Index; }
						else s.ReadCloseTag();
					}
				}
				--s.Depth;
				s.SkipComments();
			}
			else 
			{ 
				s.SkipComments();
			}
			return o;
		}

		private static unsafe bool IsAt( XmlScanner s, string sText )
		{
			char* p = s.Text + s.Index;
			for( int i = 0; i < sText.Length; ++i )
			{
				if( p[ i ] != sText[ i ] ) return false;
			}
			return true;
		}
	}
 
}
